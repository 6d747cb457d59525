/*
 * Holds one Milestone camera's settings as plain get/set properties, which RegMileStoneCameraDAL
 * reads to build its insert, update and delete parameters. Flag chooses between insert and update
 * in Save, and Save writes a newly assigned CameraId back into the object. The plan-deletion flags
 * and PlanID tell Save which plan items to remove. The nested struct carries the ids and name of
 * each camera in a batch delete.
 */
using System.Data;

namespace Jalrevio.Enterprise.ViewPro.Setting
{
    class RegMileStoneCameraDM
    {
        private DataTable _dtCameraInfo;
        private int _mileStoneServerId;
        private int _cameraId;
        private string _cameraObjectId;
        private string _cameraName;
        private bool _isUse;
        private bool _isPtz;
        private int _buildingFloorId;
        private bool _isUseMap;
        private bool _isUseIcon;
        private int _iconGroupId;
        private string _description;
        /// <summary>
        /// False means the camera is new and Save inserts it; true means it is already stored and
        /// Save updates it.
        /// </summary>
        private bool _flag;
        private byte[] _cameraIcon;
        private bool _availablePTZ;

        /// <summary>
        /// Checked before _isDeletePlanItem, so when both are true only the all-items deletion
        /// runs.
        /// </summary>
        private bool _isDeletePlanAllItem;
        /// <summary>
        /// Passed to RegPlanDAL only when the single-plan deletion applies.
        /// </summary>
        private int _planID;
        private bool _isDeletePlanItem;

        public int MilestoneServerId
        {
            get { return _mileStoneServerId; }
            set { _mileStoneServerId = value; }
        }

        public int CameraId
        {
            get { return _cameraId; }
            set { _cameraId = value; }
        }

        public string CameraObjectId
        {
            get { return _cameraObjectId; }
            set { _cameraObjectId = value; }
        }

        public string CameraName
        {
            get { return _cameraName; }
            set { _cameraName = value; }
        }

        public bool IsUse
        {
            get { return _isUse; }
            set { _isUse = value; }
        }

        public bool IsPtz
        {
            get { return _isPtz; }
            set { _isPtz = value; }
        }

        public bool AvailablePTZ
        {
            get { return _availablePTZ; }
            set { _availablePTZ = value; }
        }

        public int BuildingFloorId
        {
            get { return _buildingFloorId; }
            set { _buildingFloorId = value; }
        }

        public bool IsUseMap
        {
            get { return _isUseMap; }
            set { _isUseMap = value; }
        }

        public bool IsUseIcon
        {
            get { return _isUseIcon; }
            set { _isUseIcon = value; }
        }

        public byte[] CameraIcon
        {
            get { return _cameraIcon; }
            set { _cameraIcon = value; }
        }

        public int IconGroupId
        {
            get { return _iconGroupId; }
            set { _iconGroupId = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public bool Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        public DataTable DtCameraInfo
        {
            get { return _dtCameraInfo; }
            set { _dtCameraInfo = value; }
        }

        public bool IsDeletePlanAllItem
        {
            get { return _isDeletePlanAllItem; }
            set { _isDeletePlanAllItem = value; }
        }

        public int PlanID
        {
            get { return _planID; }
            set { _planID = value; }
        }

        public bool IsDeletePlanItem
        {
            get { return _isDeletePlanItem; }
            set { _isDeletePlanItem = value; }
        }

        /// <summary>
        /// A value type, so each list entry passed to SearchDelete is a copy. The underscore names
        /// are public fields, not properties.
        /// </summary>
        public struct stMileStoneCameraDM
        {
            public int _MileStoneServerId;
            public int _CameraId;
            public string _CameraName;
        }
    }
}
