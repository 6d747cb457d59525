namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// CompanyDM
    /// </summary>
    public class CompanyDM
    {
        /// <summary>
        /// Company Structure
        /// </summary>
        public struct stCompany
        {
            /// <summary>
            /// The name comes first because the combo box shows the name, while the ID is carried
            /// along with it.
            /// </summary>
            public string _cmpName; //ComboBox에는 이름이 나와야 하므로..
            public int _cmpId;
        }

        /// <summary>
        /// CMPID
        /// </summary>
        private int _CMPId;
        /// <summary>
        /// CMPSEQ
        /// </summary>
        private int _CMPSeq;
        /// <summary>
        /// CMPCODE
        /// </summary>
        private string _CMPCode;
        /// <summary>
        /// CMPNAME
        /// </summary>
        private string _CMPName;
        /// <summary>
        /// CMPADDRESS
        /// </summary>
        private string _CMPAddress;
        /// <summary>
        /// CMPZIPCODE
        /// </summary>
        private string _CMPZipCode;
        /// <summary>
        /// CMPPHONE
        /// </summary>
        private string _CMPPhone;
        /// <summary>
        /// CMPFAX
        /// </summary>
        private string _CMPFax;
        /// <summary>
        /// CMPEMAIL
        /// </summary>
        private string _CMPEmail;
        /// <summary>
        /// CMPLOGO
        /// </summary>
        private byte[] _CMPLogo;
        /// <summary>
        /// CMPLOGOFILENAME
        /// </summary>
        private string _CMPLogoFileName;
        /// <summary>
        /// CMPLOGOFILELENGTH
        /// </summary>
        private int _CMPLogoFileLength;
        /// <summary>
        /// CMPDESCRIPTION
        /// </summary>
        private string _CMPDescription;

        public CompanyDM() {
        }

        /// <summary>
        /// The logo bytes are not taken here; only the file name and length are set, so CMPLogo
        /// stays null until it is assigned.
        /// </summary>
        public CompanyDM(int CMPID, int CmpSeq, string CmpCode, string CmpName, string CmpAddress, string CmpZipCode, string CmpPhone, string CmpFax, string CmpEmail, string CmpFileName, int CmpFileLength, string CmpDesc) {
            _CMPId = CMPID;
            _CMPSeq = CmpSeq;
            _CMPCode = CmpCode;
            _CMPName = CmpName;
            _CMPAddress = CmpAddress;
            _CMPZipCode = CmpZipCode;
            _CMPPhone = CmpPhone;
            _CMPFax = CmpFax;
            _CMPEmail = CmpEmail;
            _CMPLogoFileName = CmpFileName;
            _CMPLogoFileLength = CmpFileLength;
            _CMPDescription = CmpDesc;
        }

        /// <summary>
        /// CMPID
        /// </summary>
        public int CMPId {
            get { return _CMPId; }
            set { _CMPId = value; }
        }
        /// <summary>
        /// CMPSEQ
        /// </summary>
        public int CMPSeq {
            get { return _CMPSeq; }
            set { _CMPSeq = value; }
        }
        /// <summary>
        /// CMPCODE
        /// </summary>
        public string CMPCode {
            get { return _CMPCode; }
            set { _CMPCode = value; }
        }
        /// <summary>
        /// CMPNAME
        /// </summary>
        public string CMPName {
            get { return _CMPName; }
            set { _CMPName = value; }
        }
        /// <summary>
        /// CMPADDRESS
        /// </summary>
        public string CMPAddress {
            get { return _CMPAddress; }
            set { _CMPAddress = value; }
        }
        /// <summary>
        /// CMPZIPCODE
        /// </summary>
        public string CMPZipCode {
            get { return _CMPZipCode; }
            set { _CMPZipCode = value; }
        }
        /// <summary>
        /// CMPPHONE
        /// </summary>
        public string CMPPhone {
            get { return _CMPPhone; }
            set { _CMPPhone = value; }
        }
        /// <summary>
        /// CMPFAX
        /// </summary>
        public string CMPFax {
            get { return _CMPFax; }
            set { _CMPFax = value; }
        }
        /// <summary>
        /// CMPEMAIL
        /// </summary>
        public string CMPEmail {
            get { return _CMPEmail; }
            set { _CMPEmail = value; }
        }
        /// <summary>
        /// CMPLOGO
        /// </summary>
        public byte[] CMPLogo {
            get { return _CMPLogo; }
            set { _CMPLogo = value; }
        }
        /// <summary>
        /// CMPLOGOFILENAME
        /// </summary>
        public string CMPLogoFileName {
            get { return _CMPLogoFileName; }
            set { _CMPLogoFileName = value; }
        }
        /// <summary>
        /// CMPLOGOFILELENGTH
        /// </summary>
        public int CMPLogoFileLength {
            get { return _CMPLogoFileLength; }
            set { _CMPLogoFileLength = value; }
        }
        /// <summary>
        /// CMPDESCRIPTION
        /// </summary>
        public string CMPDescription {
            get { return _CMPDescription; }
            set { _CMPDescription = value; }
        }
        /// <summary>
        /// Update CmpId
        /// </summary>
        /// <param name="cmpid"></param>
        public void UpdateCmpId(int cmpid) {
            // Only positive IDs are taken, so an insert that returns zero or a negative value
            // leaves the current ID.
            if (cmpid > 0) {
                _CMPId = cmpid;
            }
        }

        /// <summary>
        /// Combo boxes show this text, so a null name shows as empty.
        /// </summary>
        public override string ToString() {
            return _CMPName;
        }
    }
}
