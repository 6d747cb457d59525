/*
 * Models one access type with a company id, name, description and id, plus a struct that pairs an
 * id with a name. The id can be set freely through AccTypeId or, for positive values only, through
 * UpdateAcctypeId.
 */
namespace Jalrevio.Enterprise.Operation.Basic
{
    public class AccessTypeDM
    {
        #region Private Member Variable
        private int _cmpid;
        private string _acctypeName;
        private string _Description;
        private int _acctypeid;
        #endregion

        #region Class Constructor
        public AccessTypeDM()
        {
        }
        #endregion

        #region Properties
        public int Cmpid
        {
            get { return _cmpid; }
            set { _cmpid = value; }
        }

        public string AccTypeName
        {
            get { return _acctypeName; }
            set { _acctypeName = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public int AccTypeId
        {
            get { return _acctypeid; }
            set { _acctypeid = value; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Only a positive id replaces the stored one, so passing 0 leaves AccTypeId as it was.
        /// </summary>
        public void UpdateAcctypeId(int acctypeid)
        {
            if (acctypeid > 0)
            {
                _acctypeid = acctypeid;
            }
        }
        #endregion

        /// <summary>
        /// Carries just an id and a name, without the description or company id of the full model.
        /// </summary>
        public struct stAccessTypeDM
        {
            public int _AcctypeId;
            public string _AcctypeName;
        }
    }
}
