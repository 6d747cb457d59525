using System.Collections.Generic;
using System.Data.Odbc;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup
{
    /// <summary>
    /// AccessGroup DM : Data Model for AccessGroup
    /// AccessGroupDM
    /// </summary>
    public class AccessGroupDM
    {
        /// <summary>
        /// 출입그룹 ID
        /// </summary>
        private int _AccessGroupID;
        /// <summary>
        /// 회사 ID
        /// </summary>
        private int _CompanyID;
        /// <summary>
        /// 출입그룹 명
        /// </summary>
        private string _AccessGroupName;
        /// <summary>
        /// 출입그룹 설명
        /// </summary>
        private string _AccessGroupDescrition;
        /// <summary>
        /// The list is null until it is assigned, so callers must check for null before walking it.
        /// </summary>
        private List<AccessGroupDoorDM> _accessGroupDoorCollection;

        /// <summary>
        /// 기본생성자
        /// </summary>
        public AccessGroupDM()
        {
        }
        /// <summary>
        /// 기본 생성자
        /// </summary>
        /// <param name="AccessGroupName"></param>
        public AccessGroupDM(string AccessGroupName)
        {
            // Only the name is set; the ID stays zero until UpdateAccessGroupID gets a positive
            // value.
            _AccessGroupName = AccessGroupName;
        }
        /// <summary>
        /// 출입그룹 ID
        /// </summary>
        public int AccessGroupID
        {
            get { return _AccessGroupID; }
            set { _AccessGroupID = value; }
        }
        /// <summary>
        /// 회사 ID
        /// </summary>
        public int CompanyID
        {
            get { return _CompanyID; }
            set { _CompanyID = value; }
        }
        /// <summary>
        /// 출입그룹 명
        /// </summary>
        public string AccessGroupName
        {
            get { return _AccessGroupName; }
            set { _AccessGroupName = value; }
        }
        /// <summary>
        /// 출입그룹 설명
        /// </summary>
        public string AccessGroupDescription
        {
            get { return _AccessGroupDescrition; }
            set { _AccessGroupDescrition = value; }
        }
        /// <summary>
        /// AccessGroupDoorDM Collection
        /// </summary>
        public List<AccessGroupDoorDM> AccessGroupDoorCollection
        {
            get { return _accessGroupDoorCollection; }
            set { _accessGroupDoorCollection = value; }
        }

        /// <summary>
        /// UpdateAccessGroupID
        /// </summary>
        /// <param name="AccessGroupID"></param>
        public void UpdateAccessGroupID(int AccessGroupID)
        {
            // Zero and negative values are ignored, so an earlier valid ID is kept.
            if (AccessGroupID > 0)
            {
                _AccessGroupID = AccessGroupID;
            }
        }
    }
}
