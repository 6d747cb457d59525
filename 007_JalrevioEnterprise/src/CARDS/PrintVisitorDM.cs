/*
 * Holds one visitor's data for printing: company id, name, email, mobile phone and company name.
 * Each property is a plain get/set with no checks.
 */
using System.Data.SqlClient;


namespace Jalrevio.Enterprise.CARDS
{
    public class PrintVisitorDM
    {
        private int         _Cmpid;
        private string      _vstname;
        /// <summary>
        /// Email and phone are plain strings with no format check, so any text, empty or null, is
        /// stored.
        /// </summary>
        private string      _vstemail;
        private string      _vstphonemobile;
        private string      _vstcmpname;
        

        /// <summary>
        /// Leaves the strings null and Cmpid at 0.
        /// </summary>
        public PrintVisitorDM()
        { }

        public int Cmpid
        {
            get { return _Cmpid; }
            set { _Cmpid = value; }
        }

        public string Vstname
        {
            get { return _vstname; }
            set { _vstname = value; }
        }

        public string Vstemail
        {
            get { return _vstemail; }
            set { _vstemail = value; }
        }

        public string Vstphonemobile
        {
            get { return _vstphonemobile; }
            set { _vstphonemobile = value; }
        }

        public string Vstcmpname
        {
            get { return _vstcmpname; }
            set { _vstcmpname = value; }
        }        
        
    }
}
