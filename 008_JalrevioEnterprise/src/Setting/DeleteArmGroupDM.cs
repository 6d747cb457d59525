/*
 * Holds one row to remove from arm group setup: a Gubun string that picks the action, plus the
 * group ID, group name and reader ID, all as strings. SearchArmGroupDAL.Delete takes a list of
 * these and runs them in one transaction.
 */
namespace Jalrevio.Enterprise.Setting
{
    public class DeleteArmGroupDM
    {
        #region Private Member

        /// <summary>
        /// DeleteArmGroup matches this against "A" (remove the whole group by ArmGroupID) or "R"
        /// (detach the reader given by ReaderID). Any other value runs nothing for that row.
        /// </summary>
        private string _Gubun;
        private string _ArmGroupID;
        private string _ArmGroupName;
        private string _ReaderID;

        #endregion

        #region Constructor

        public DeleteArmGroupDM()
        {
            // Do Nothing..

        }

        public DeleteArmGroupDM(string Gubun,
                                   string ArmGroupID,
                                   string ArmGroupName,
                                   string ReaderID)
        {
            _Gubun = Gubun;
            _ArmGroupID = ArmGroupID;
            _ArmGroupName = ArmGroupName;
            _ReaderID = ReaderID;
        }

        #endregion

        #region Public Properties

        public string Gubun
        {
            get { return _Gubun; }
            set { _Gubun = value; }
        }

        public string ArmGroupID
        {
            get { return _ArmGroupID; }
            set { _ArmGroupID = value; }
        }

        public string ArmGroupName
        {
            get { return _ArmGroupName; }
            set { _ArmGroupName = value; }
        }

        public string ReaderID
        {
            get { return _ReaderID; }
            set { _ReaderID = value; }
        }
        #endregion
    }
}
