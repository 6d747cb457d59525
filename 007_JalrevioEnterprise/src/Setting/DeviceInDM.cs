using System;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 장치 입력포인트 데이터모델
    /// </summary>
    public class DeviceInDM
    {
        /// <summary>
        /// DevID(Device ID)
        /// </summary>
        private int _DevID;
        /// <summary>
        /// InpNo(Input Point Number)
        /// </summary>
        private int _InpNo;
        /// <summary>
        /// InpItem(Input Device Item)
        /// </summary>
        private string _InpItem;
        /// <summary>
        /// InpNum
        /// </summary>
        private int _InpNum;
        /// <summary>
        /// InpName(장치명)
        /// </summary>
        private string _InpName;
        /// <summary> 
        /// InpType(장치 타입)
        /// </summary>
        private string _InpType;
        /// <summary>
        /// InpSignalType(장치 Signal Type)
        /// </summary>
        private string _InpSignalType;
        /// <summary>
        /// IsUse(장치 사용유무)
        /// </summary>
        private string _IsUse;
        /// <summary>
        /// InpSerialPort
        /// </summary>
        private int _InpSerialPort;
        /// <summary>
        /// InpIp
        /// </summary>
        private string _InpIp;
        /// <summary>
        /// InpPort
        /// </summary>
        private int _InpPort;

        /// <summary>
        /// InpTimeScheduleUse
        /// </summary>
        private string _InpTimeScheduleUse;
        /// <summary>
        /// InpTimeShcedule
        /// </summary>
        private int _InpTimeShcedule;

        /// <summary>
        /// Input DRBF Option
        /// </summary>
        private int _InpDRBFOption;
        /// <summary>
        /// InpDoor(입력연동 도어) 
        /// </summary>
        private int _InpDoor;

        /// <summary>
        /// InpBlfId(장치감시에 사용하는 BuildingFloor ID)
        /// </summary>
        private int _InpBlfId;
        /// <summary>
        /// PlanUse(Device with Plan to use)
        /// </summary>
        private string _PlanUse;
        /// <summary>
        /// Icon
        /// </summary>
        private int _InpIcon;
        /// <summary>
        /// Input Description
        /// </summary>
        private string _InpDescription;

        /// <summary>
        /// OutputNo_01
        /// </summary>
        private int _OutputNo_01;
        /// <summary>
        /// OutputNo_02
        /// </summary>
        private int _OutputNo_02;
        /// <summary>
        /// OutputNo_03
        /// </summary>
        private int _OutputNo_03;
        /// <summary>
        /// OutputNo_04
        /// </summary>
        private int _OutputNo_04;
        /// <summary>
        /// OutputNo_05
        /// </summary>
        private int _OutputNo_05;
        /// <summary>
        /// OutputNo_06
        /// </summary>
        private int _OutputNo_06;
        /// <summary>
        /// OutputNo_07
        /// </summary>
        private int _OutputNo_07;
        /// <summary>
        /// OutputNo_08
        /// </summary>
        private int _OutputNo_08;
        /// <summary>
        /// OutputNo_09
        /// </summary>
        private int _OutputNo_09;
        /// <summary>
        /// OutputNo_10
        /// </summary>
        private int _OutputNo_10;
        /// <summary>
        /// OutputNo_11
        /// </summary>
        private int _OutputNo_11;
        /// <summary>
        /// OutputNo_12
        /// </summary>
        private int _OutputNo_12;
        /// <summary>
        /// OutputNo_13
        /// </summary>
        private int _OutputNo_13;
        /// <summary>
        /// OutputNo_14
        /// </summary>
        private int _OutputNo_14;
        /// <summary>
        /// OutputNo_15
        /// </summary>
        private int _OutputNo_15;

        /// <summary>
        /// IsDeletePlanAllItem
        /// </summary>
        private bool _isDeletePlanAllItem;
        /// <summary>
        /// PlanID
        /// </summary>
        private int _planID;
        /// <summary>
        /// IsDeletePlanItem
        /// </summary>
        private bool _isDeletePlanItem;
        /// <summary>
        /// DevID(Device ID)
        /// </summary>
        public int DevId {
            // The device and input point numbers together identify one input point, and the
            // fifteen OutputNo values and the plan flags all hang off that pair.
            get { return _DevID; }
            set { _DevID = value; }
        }
        /// <summary>
        /// InpNo(Input Point Number)
        /// </summary>
        public int InpNo {
            // Input point number on the device named by DevId; the class itself never checks that
            // the number is in range.
            get { return _InpNo; }
            set { _InpNo = value; }
        }
        /// <summary>
        /// InpItem(Input Device Item)
        /// </summary>
        public string InpItem {
            get { return _InpItem; }
            set { _InpItem = value; }
        }
        /// <summary>
        /// InpNum
        /// </summary>
        public int InpNum {
            get { return _InpNum; }
            set { _InpNum = value; }
        }
        /// <summary>
        /// InpName(장치명)
        /// </summary>
        public string InpName {
            get { return _InpName; }
            set { _InpName = value; }
        }
        /// <summary>
        /// InpType(장치 타입)
        /// </summary>
        public string InpType {
            get { return _InpType; }
            set { _InpType = value; }
        }
        /// <summary>
        /// InpSignalType(장치 Signal Type)
        /// </summary>
        public string InpSignalType {
            get { return _InpSignalType; }
            set { _InpSignalType = value; }
        }
        /// <summary>
        /// IsUse(장치 사용유무)
        /// </summary>
        public string IsUse {
            // Usage flags on this model are strings rather than bools, so callers must agree on
            // the stored text value.
            get { return _IsUse; }
            set { _IsUse = value; }
        }
        /// <summary>
        /// InpSerialPort
        /// </summary>
        public int InpSerialPort {
            get { return _InpSerialPort; }
            set { _InpSerialPort = value; }
        }
        /// <summary>
        /// InpIp
        /// </summary>
        public string InpIp {
            get { return _InpIp; }
            set { _InpIp = value; }
        }
        /// <summary>
        /// InpPort
        /// </summary>
        public int InpPort {
            get { return _InpPort; }
            set { _InpPort = value; }
        }
        /// <summary>
        /// InpTimeScheduleUse
        /// </summary>
        public string InpTimeScheduleUse
        {
            get { return _InpTimeScheduleUse; }
            set { _InpTimeScheduleUse = value; }
        }
        /// <summary>
        /// InpTimeShcedule
        /// </summary>
        public int InpTimeSchedule {
            // The property name is spelled correctly, but the backing field keeps the misspelling,
            // so a search by the field name will not find the property.
            get { return _InpTimeShcedule; }
            set { _InpTimeShcedule = value; }
        }
        /// <summary>
        /// Input DRBF Option
        /// </summary>
        public int InpDRBFOption
        {
            get { return _InpDRBFOption; }
            set { _InpDRBFOption = value; }
        }
        /// <summary>
        /// InpDoor(입력연동 도어)
        /// </summary>
        public int InpDoor {
            // Door tied to this input; an int field left unset reads as zero.
            get { return _InpDoor; }
            set { _InpDoor = value; }
        }
        /// <summary>
        /// InpBlfId(장치감시에 사용하는 BuildingFloor ID)
        /// </summary>
        public int InpBlfId {
            // Building floor used when this input is monitored on a plan; it is read together with
            // PlanUse and PlanID.
            get { return _InpBlfId; }
            set { _InpBlfId = value; }
        }
        /// <summary>
        /// PlanUse(Device with Plan to use)
        /// </summary>
        public string PlanUse {
            get { return _PlanUse; }
            set { _PlanUse = value; }
        }
        /// <summary>
        /// Icon
        /// </summary>
        public int InpIcon {
            get { return _InpIcon; }
            set { _InpIcon = value; }
        }
        /// <summary>
        /// Input Description
        /// </summary>
        public string InpDescription {
            get { return _InpDescription; }
            set { _InpDescription = value; }
        }

        /// <summary>
        /// OutputNo_01
        /// </summary>
        public int OutputNo_01
        {
            // The fifteen output slots are separate fields, not an array, so adding a slot means
            // adding a field, a property and every mapping that copies them.
            get { return _OutputNo_01; }
            set { _OutputNo_01 = value; }
        }
        /// <summary>
        /// OutputNo_02
        /// </summary>
        public int OutputNo_02
        {
            get { return _OutputNo_02; }
            set { _OutputNo_02 = value; }
        }
        /// <summary>
        /// OutputNo_03
        /// </summary>
        public int OutputNo_03
        {
            get { return _OutputNo_03; }
            set { _OutputNo_03 = value; }
        }
        /// <summary>
        /// OutputNo_04
        /// </summary>
        public int OutputNo_04
        {
            get { return _OutputNo_04; }
            set { _OutputNo_04 = value; }
        }
        /// <summary>
        /// OutputNo_05
        /// </summary>
        public int OutputNo_05
        {
            get { return _OutputNo_05; }
            set { _OutputNo_05 = value; }
        }
        /// <summary>
        /// OutputNo_06
        /// </summary>
        public int OutputNo_06
        {
            get { return _OutputNo_06; }
            set { _OutputNo_06 = value; }
        }
        /// <summary>
        /// OutputNo_07
        /// </summary>
        public int OutputNo_07
        {
            get { return _OutputNo_07; }
            set { _OutputNo_07 = value; }
        }
        /// <summary>
        /// OutputNo_08
        /// </summary>
        public int OutputNo_08
        {
            get { return _OutputNo_08; }
            set { _OutputNo_08 = value; }
        }
        /// <summary>
        /// OutputNo_09
        /// </summary>
        public int OutputNo_09
        {
            get { return _OutputNo_09; }
            set { _OutputNo_09 = value; }
        }
        /// <summary>
        /// OutputNo_10
        /// </summary>
        public int OutputNo_10
        {
            get { return _OutputNo_10; }
            set { _OutputNo_10 = value; }
        }
        /// <summary>
        /// OutputNo_11
        /// </summary>
        public int OutputNo_11
        {
            get { return _OutputNo_11; }
            set { _OutputNo_11 = value; }
        }
        /// <summary>
        /// OutputNo_12
        /// </summary>
        public int OutputNo_12
        {
            get { return _OutputNo_12; }
            set { _OutputNo_12 = value; }
        }
        /// <summary>
        /// OutputNo_13
        /// </summary>
        public int OutputNo_13
        {
            get { return _OutputNo_13; }
            set { _OutputNo_13 = value; }
        }
        /// <summary>
        /// OutputNo_14
        /// </summary>
        public int OutputNo_14
        {
            get { return _OutputNo_14; }
            set { _OutputNo_14 = value; }
        }
        /// <summary>
        /// OutputNo_15
        /// </summary>
        public int OutputNo_15
        {
            get { return _OutputNo_15; }
            set { _OutputNo_15 = value; }
        }
        /// <summary>
        /// Set to ask that every plan item for this input be removed; it defaults to false.
        /// </summary>
        public bool IsDeletePlanAllItem {
            get { return _isDeletePlanAllItem; }
            set { _isDeletePlanAllItem = value; }
        }
        public int PlanID {
            get { return _planID; }
            set { _planID = value; }
        }
        /// <summary>
        /// Set to remove only the plan item for this input on PlanID; it defaults to false.
        /// </summary>
        public bool IsDeletePlanItem {
            get { return _isDeletePlanItem; }
            set { _isDeletePlanItem = value; }
        }
    }
}
