/*
 * Holds one door entry of an access group: the device, the door, the time schedule that applies
 * there, and a string flag. The two constructors fill different fields, and every field can be
 * changed later through its property. Nothing is checked or computed.
 */
using System.Data.Odbc;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.AccessGroup
{
    /// <summary>
    /// AccessGroup Door DM : Data Model for AccessGroup Door
    /// AccessGroupDoorDM
    /// </summary>
    public class AccessGroupDoorDM
    {
        private int _AccessGroupID;
        private int _DeviceID;
        private int _DoorID;
        private int _TimeScheduleID;
        private string _Flag;

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public AccessGroupDoorDM()
        {
        }
        /// <summary>
        /// 기본 생성자
        /// </summary>
        public AccessGroupDoorDM(int AccessGroupID, int DeviceID, int DoorID, int TimeScheduleID)
        {
            _AccessGroupID = AccessGroupID;
            _DeviceID = DeviceID;
            _DoorID = DoorID;
            _TimeScheduleID = TimeScheduleID;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public AccessGroupDoorDM(int DeviceID, int DoorID, int TimeScheduleID, string sFlag) {
            _DeviceID = DeviceID;
            _DoorID = DoorID;
            _TimeScheduleID = TimeScheduleID;
            _Flag = sFlag;
        }
        /// <summary>
        /// _AccessGroupID
        /// </summary>
        public int AccessGroupID
        {
            get { return _AccessGroupID; }
            set { _AccessGroupID = value; }
        }
        public int DeviceID
        {
            get { return _DeviceID; }
            set { _DeviceID = value; }
        }
        public int DoorID
        {
            get { return _DoorID; }
            set { _DoorID = value; }
        }
        public int TimeScheduleID
        {
            get { return _TimeScheduleID; }
            set { _TimeScheduleID = value; }
        }

        public string Flag
        {
            get { return _Flag; }
            set { _Flag = value; }
        }
    }
}
