/*
 * Holds a title's ID and name for SearchTitleDAL, which uses it both as the search filter and as
 * each item to delete.
 */
using System;
using Jalrevio.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    public class SearchTitleDM
    {
        /// <summary>
        /// Stays 0 when the object is built with the parameterless or the name-only constructor.
        /// </summary>
        private int _TitleID;
        private string _TitleName;

        #region 建構子

        public SearchTitleDM()
        {
        }

        /// <summary>
        /// The name passes through Text.TrimEnd here, unlike a value assigned through the TitleName
        /// setter.
        /// </summary>
        public SearchTitleDM(string titleName)
        {
            _TitleName = Text.TrimEnd(titleName);
        }

        public SearchTitleDM(int TitleID, string titleName)
        {
            _TitleID = TitleID;
            _TitleName = Text.TrimEnd(titleName);
        }
        #endregion
        #region 屬性存取

        public string TitleName
        {
            set
            {
                // Stored as given, with no Text.TrimEnd.
                _TitleName = value;
            }
            get
            {
                return _TitleName;
            }
        }

        public int TitleID
        {
            set
            {
                _TitleID = value;
            }
            get
            {
                return _TitleID;
            }
        }
        #endregion
    }
}
