/*
 * Carries one position's id and name between the search and delete code. The name-taking
 * constructors pass the name through Text.TrimEnd, while the PositionName setter stores it
 * unchanged.
 */
using System;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Operation.Basic
{
    public class SearchPositionDM
    {
        public SearchPositionDM()
        {
        }

        #region 字段

        /// <summary>
        /// Stays 0 when only a name is given.
        /// </summary>
        private int _PositionID;

        private string _PositionName;
        #endregion


        public SearchPositionDM(string posName)
        {
            this._PositionName = Text.TrimEnd(posName);
        }

        public SearchPositionDM(int PositionID,string posName)
        {
            this._PositionID = PositionID;
            this._PositionName = Text.TrimEnd(posName);
        }

        public string PositionName
        {
            get { return _PositionName; }
            set { _PositionName = value; }
        }

        public int PositionID
        {
            get { return _PositionID; }
            set { _PositionID = value; }
        }
    }
}
