/*
 * Holds one employee's data for publishing. It has the same company id, employee id, name,
 * department, position and title as PrintEmployeeDM, without the card id range. Each property is a
 * plain get/set over its field.
 */
using System.Data.SqlClient;


namespace Jalrevio.Enterprise.CARDS
{
    public class PublishEmployeeDM
    {
        /// <summary>
        /// Cmpid is the only numeric field and defaults to 0. Every other field is a string that
        /// stays null until it is set.
        /// </summary>
        private int          _cmpid;
        private string       _employeeid;        
        private string       _employeename;
        private string       _department;
        private string       _postion;
        private string       _title;

        public PublishEmployeeDM()
        { }

        public int Cmpid
        {
            get { return _cmpid; }
            set { _cmpid = value; }
        }

        public string Employeeid
        {
            get { return _employeeid; }
            set { _employeeid = value; }
        }

        public string Employeename
        {
            get { return _employeename; }
            set { _employeename = value; }
        }

        public string Department
        {
            get { return _department; }
            set { _department = value; }
        }

        public string Postion
        {
            get { return _postion; }
            set { _postion = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }
        
    }
}
