/*
 * Carries loop criteria and keys into SearchLoopDAL: Search reads LoopName and CommType, and the
 * list overload of Delete reads LoopID and LoopName.
 */
using System;

using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 弌嶕專坻
    /// </summary>
    public class SearchLoopDM
    {
        #region 茼跡
        private int _loopID;
        private string _loopName;
        /// <summary>
        /// Null unless set; Search treats any value other than "A", null included, as a type
        /// filter.
        /// </summary>
        private string _commType;

        #endregion
        /// <summary>
        /// 构宎置弌嶕專坻
        /// </summary>
        public SearchLoopDM()
        {
        }
        /// <summary>
        /// 构宎置弌嶕專坻
        /// </summary>
        /// <param name="LoopID">弌嶕index</param>
        /// <param name="LoopName">弌嶕兒</param>
        public SearchLoopDM(int LoopID, string LoopName)
        {
            this._loopID = LoopID;
            // Constructors pass names through Text.TrimEnd, but the property setters below store
            // values exactly as given.
            this._loopName = Text.TrimEnd(LoopName);
        }

        /// <summary>
        /// Builds search criteria only, so LoopID stays 0.
        /// </summary>
        public SearchLoopDM(string loopName, string commType)
        {
            this._loopName = Text.TrimEnd(loopName);
            this._commType = Text.TrimEnd(commType);
        }

        /// <summary>
        /// 弌嶕index
        /// </summary>
        public int LoopID
        {
            set { this._loopID = value; }
            get { return this._loopID; }
        }
        /// <summary>
        /// 弌嶕兒
        /// </summary>
        public string LoopName
        {
            set { this._loopName = value; }
            get { return this._loopName; }
        }

        public string CommType
        {
            set { this._commType = value; }
            get { return this._commType; }
        }
    }
}
