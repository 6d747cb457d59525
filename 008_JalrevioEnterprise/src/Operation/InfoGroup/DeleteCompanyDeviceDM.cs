/*
 * Carries one row to delete for the list overload of SearchCompanyDeviceDAL.Delete. All values are
 * held as text. The DAL switches on Gubun ("C" for a whole company; "D", "E", "I" and "O" for a
 * door, reader, input or output) and int.Parses the ids it needs. CompanyName is only read for the
 * log messages written after a successful commit.
 */
namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    public class DeleteCompanyDeviceDM
    {
        private string _Gubun;

        private string _CompanyID;

        private string _CompanyName;

        private string _DeviceIDX;

        private string _DeviceID;
        public DeleteCompanyDeviceDM()
        {
        }
        /// <summary>
        /// Stores the values as given, with no checks. Text that is not an integer fails only
        /// later, at int.Parse inside the delete transaction, which then rolls back the whole list.
        /// </summary>
        public DeleteCompanyDeviceDM(string Gubun, string CompanyID, string CompanyName, string DeviceIDX, string DeviceID)
        {
            _Gubun = Gubun;
            _CompanyID = CompanyID;
            _CompanyName = CompanyName;
            _DeviceIDX = DeviceIDX;
            _DeviceID = DeviceID;
        }

        public string Gubun
        {
            get
            {
                return _Gubun;
            }
            set
            {
                _Gubun = value;
            }
        }

        public string CompanyID
        {
            get
            {
                return _CompanyID;
            }
            set
            {
                _CompanyID = value;
            }
        }
        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                _CompanyName = value;
            }
        }
        public string DeviceIDX
        {
            get
            {
                return _DeviceIDX;
            }
            set
            {
                _DeviceIDX = value;
            }
        }
        public string DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                _DeviceID = value;
            }
        }
    }
}
