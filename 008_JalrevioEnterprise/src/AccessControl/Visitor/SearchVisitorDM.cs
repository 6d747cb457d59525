/*
 * Holds the three filters SelectVisitorHistory reads: a name, a VSTJUMINNO text and a company id.
 * A null string or a company of 0 leaves that filter out.
 */
using System;
using Jalrevio.Functions;
using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.AccessControl.Visitor
{
    public class SearchVisitorDM
    {
        string _visitorName;
        string _visitorJumin;
        int _visitorCmp;

        public SearchVisitorDM()
        {
        }

        /// <summary>
        /// Only this constructor passes the strings through Text.TrimEnd. The property setters
        /// store values as given.
        /// </summary>
        public SearchVisitorDM(string visitorName, string visitorJumin, int cmpId)
        {
            this._visitorName = Text.TrimEnd(visitorName);
            this._visitorJumin = Text.TrimEnd(visitorJumin);
            this._visitorCmp = cmpId;
        }

        #region Property

        public string VisitorName
        {
            get { return _visitorName; }
            set { _visitorName = value; }
        }

        public string VisitorJumin
        {
            get { return _visitorJumin; }
            set { _visitorJumin = value; }
        }

        public int VisitorCmp
        {
            get { return _visitorCmp; }
            set { _visitorCmp = value; }
        }

        #endregion

    }
}
