/*
 * Carries search and delete requests for absence groups to SearchAbsGroupDAL. SearchAbsGroupDM
 * holds a fixed name filter, and DeleteArmGroupDM holds one item to delete, with Gubun choosing
 * whether its group or its reader is handled.
 */
using System;

using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Absence
{
    public class SearchAbsGroupDM
    {
        private readonly string _ArmGroupName;

        public SearchAbsGroupDM(string ArmGroupName)
        {
            // The name is end-trimmed once here by Text.TrimEnd and cannot change afterwards.
            _ArmGroupName = Text.TrimEnd(ArmGroupName);
        }

        public string ArmGroupName
        {
            get { return _ArmGroupName; }
        }
    }

    public class DeleteArmGroupDM
    {
        /// <summary>
        /// Ids are kept as strings; DeleteArmGroup converts them with Func.ConvInt when it builds
        /// the statements.
        /// </summary>
        private string _Gubun;
        private string _ArmGroupID;
        private string _ArmGroupName;
        private string _ReaderID;

        public DeleteArmGroupDM()
        {
        }

        public DeleteArmGroupDM(string Gubun, string ArmGroupID, string ArmGroupName, string ReaderID)
        {
            _Gubun = Gubun;
            _ArmGroupID = ArmGroupID;
            _ArmGroupName = ArmGroupName;
            _ReaderID = ReaderID;
        }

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
    }
}
