/*
 * Holds search filters for notices: a selection string, search text, a popup view string, a start
 * and end date, and a company id. Each filter is a plain property with no checks.
 */
using System;

namespace Jalrevio.Enterprise.Visitor
{
    public class SearchNoticeDM
    {
        private string _selectionGB;
        private string _selectText;
        private string _popupView;
        /// <summary>
        /// An unset date is DateTime.MinValue, and nothing compares the start date with the end
        /// date.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        private int _companyID;     

        public SearchNoticeDM()
        {
        }

        /// <summary>
        /// Sets only the search text. Every other field keeps its default: null strings, MinValue
        /// dates and a company id of 0.
        /// </summary>
        public SearchNoticeDM(string SelectText)
        {
            _selectText = SelectText;
        }

        /// <summary>
        /// This is the only property whose name starts with a lowercase letter, so callers must
        /// write companyID, not CompanyID.
        /// </summary>
        public int companyID
        {
            get { return _companyID; }
            set { _companyID = value; }
        }

        public string SelectionGB
        {
            get { return _selectionGB; }
            set { _selectionGB = value; }
        }

        public string SelectText
        {
            get { return _selectText; }
            set { _selectText = value; }
        }

        public string PopupView
        {
            get { return _popupView; }
            set { _popupView = value; }
        }      

        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
    }
}
