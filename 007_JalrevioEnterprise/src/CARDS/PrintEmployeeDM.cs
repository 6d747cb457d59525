/*
 * Holds one employee's data for printing: company id, employee id and name, department, position
 * and title, plus a start and end card id. Each property is a plain get/set over its private field
 * with no validation.
 */
using System.Data.SqlClient;


namespace Jalrevio.Enterprise.CARDS
{
    public class PrintEmployeeDM
    {
        private int _cmpid;
        private string _employeeid;
        private string _employeename;
        private string _department;
        private string _postion;
        private string _title;
        /// <summary>
        /// The card ids are doubles, not strings or integers. Nothing checks that Startcardid is
        /// less than or equal to Endcardid, so a start of 500 and an end of 100 is kept as given.
        /// </summary>
        private double _startcardid;
        private double _endcardid;

        /// <summary>
        /// Leaves the strings null and the numbers at 0.
        /// </summary>
        public PrintEmployeeDM()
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

        public double Startcardid
        {
            get { return _startcardid; }
            set { _startcardid = value; }
        }

        public double Endcardid
        {
            get { return _endcardid; }
            set { _endcardid = value; }
        }        
    }
}
