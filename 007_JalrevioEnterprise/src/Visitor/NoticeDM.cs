/*
 * Holds one notice: company and notice ids, title, content, display start and end times, a popup
 * flag, the register, a registration time, and an integer division code. Every property is a plain
 * get/set with no checks.
 */
using System;

namespace Jalrevio.Enterprise.Visitor
{
    public class NoticeDM
    {
        private int _CompanyID;
        private int _NoticeID;
        private string _Title;
        private string _Content;
        /// <summary>
        /// DateTime is a value type, so an unset start, end or registration time is
        /// DateTime.MinValue rather than null. Nothing checks that the start comes before the end.
        /// </summary>
        private DateTime _NoticeStartDT;
        private DateTime _NoticeEndDT;        
        /// <summary>
        /// PopupYN is a bool, so it is false until it is set.
        /// </summary>
        private bool _PopupYN;
        private string _Register;
        private DateTime _RegDT;
        /// <summary>
        /// Integer code that defaults to 0, and any value is accepted.
        /// </summary>
        private int _NoticeDivision;        

        public NoticeDM()
        {
        }

        public int CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }

        public int NoticeID
        {
            get { return _NoticeID; }
            set { _NoticeID = value; }
        }

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        public string Content
        {
            get { return _Content; }
            set { _Content = value; }
        }

        public DateTime NoticeStartDT
        {
            get { return _NoticeStartDT; }
            set { _NoticeStartDT = value; }
        }

        public DateTime NoticeEndDT
        {
            get { return _NoticeEndDT; }
            set { _NoticeEndDT = value; }
        }

        public bool PopupYN
        {
            get { return _PopupYN; }
            set { _PopupYN = value; }
        }

        public string Register
        {
            get { return _Register; }
            set { _Register = value; }
        }

        public DateTime RegDT
        {
            get { return _RegDT; }
            set { _RegDT = value; }
        }

        //공지사항 구분
        public int NoticeDivision
        {
            get { return _NoticeDivision; }
            set { _NoticeDivision = value; }
        }
    }
}
