/*
 * Gathers one device's configuration in a single object. It holds identity and location integers,
 * a long run of device options kept as strings, lift reader settings, a packet encryption value,
 * Xo-prefixed display texts, and a dictionary of event entries. The class does no parsing,
 * conversion or validation, and each property reads or writes only its own field. A caller that
 * loads or saves a device must therefore fill and read every option itself. UpdateDeviceID is the
 * only method with a rule, and it accepts only positive IDs.
 */
using System.Collections.Generic;

namespace Jalrevio.Enterprise.Setting
{
	/// <summary>
	/// DeviceDM에 대한 요약 설명입니다.
	/// </summary>
	public class DeviceDM
	{
        #region 변수

        /// <summary>
        /// SiteId, LoopId, DeviceId, DeviceIdx and DeviceAddress are independent integers that
        /// default to 0, and changing one never updates another.
        /// </summary>
        private int _SiteId;
        private int _LoopId;
        private int _DeviceId;
        /// <summary>
        /// DeviceIdx is a separate field from DeviceId. UpdateDeviceID touches only DeviceId, so
        /// any value kept in DeviceIdx is left alone.
        /// </summary>
        private int _DeviceIdx;
        private int _DeviceAddress;
        private string _DeviceSection;
        private string _DeviceType;
        private string _DoorType;
        private string _DeviceName;
        /// <summary>
        /// Active is an int, not a bool, so any integer can be stored, and this class gives no
        /// meaning to particular values.
        /// </summary>
        private int _Active;
        /// <summary>
        /// CardMemory and TransactionMemory are strings, as are most settings below. Any numeric
        /// use needs the caller to parse them, and null or empty values pass through unchanged.
        /// </summary>
        private string _CardMemory;
        private string _TransactionMemory;
        private string _Description;

        /// <summary>
        /// Product and module versions are stored as raw strings. Nothing here compares or orders
        /// them, so ordering by version would need separate parsing.
        /// </summary>
        private string _ProductName;
        private string _ProductVersion;
        private string _FingerModuleVersion;
        private string _VideoModuleVersion;

        /// <summary>
        /// The options from Antipassback through VoiceDescription are held as strings whether they
        /// look numeric or on/off. Null, empty and arbitrary text all reach callers unchanged.
        /// </summary>
        private string _Antipassback;
        private string _DoorOpenAlarmTime;
        private string _VoiceMode;
        private string _VoiceModeTS;
        private string _DuressMode;
        /// <summary>
        /// DuressPassword, ArmCode and DisarmCode are held as plain strings like the other options
        /// and are returned exactly as stored.
        /// </summary>
        private string _DuressPassword;
        private string _ArmDisarmUsed;
        private string _ArmDisarmInput;
        private string _ArmCode;
        private string _DisarmCode;
        private string _TwoMenUse;
        private string _VoiceDescription;

        /// <summary>
        /// Each of these output, display, keypad and printer options has one field per property,
        /// with no default other than null.
        /// </summary>
        private string _OutputExtension;
        private string _StandAlone;
        private string _LCDDisplay;
        private string _OutputTime;
        private string _KeypadInputUsage;
        private string _LanguageSet;
        private string _KeypadInputUsageCode;
        private string _KeypadInputMode;
        private string _WiegandOutput;
        private string _DuplicatedEventChecking;
        private string _UserNameDisplay;
        private string _TcpipDisplay;
        private string _OutputTimescheduleMode;
        private string _SerialPrinter;
        private string _DataByteType;
        private string _DisplayBrightness;

        /// <summary>
        /// The fingerprint registration, quality and level options are strings too, and none of the
        /// quality or level values is range-checked here.
        /// </summary>
        private string _RegOpMode;
        private string _FingerprintRegMethod;
        private string _Adaptive;
        private string _AuthFingerprint;
        private string _OutputFormat;
        private string _OutputRunMode;
        private string _LCDMessageDisplayType;
        private string _KeyPadUse;
        private string _AuthenticationSetp;
        private string _FingerprintOperationType;
        private string _Exposure;
        private string _RegisterQuality;
        private string _VerifyQuality;
        private string _IdentifyLevel;
        private string _VerifyLevel;
        private string _FingerprintStatus;
        private string _HighSecurity;

        /// <summary>
        /// The lift settings mix types: LiftFloorTimeSchedule and LiftReaderModeTimeSchedule are
        /// ints that default to 0, while the other lift settings are strings that default to null.
        /// </summary>
        private string _LiftKeyPadUse;
        private string _LiftCardType;
        private string _LiftByteType;
        private int _LiftFloorTimeSchedule;
        private string _LiftReaderMode;
        private int _LiftReaderModeTimeSchedule;

        /// <summary>
        /// PacketEncryption is an int rather than a bool, and any value is stored and returned
        /// unchanged.
        /// </summary>
        private int _packetEncryption;

        /// <summary>
        /// The field has no initializer, so it is null until DeviceEventDic is assigned. Adding
        /// entries through the property before that throws a NullReferenceException.
        /// </summary>
        private Dictionary<int, DeviceEventDM> _deviceEventDic;

        private int _DeviceSaveType;

        /// <summary>
        /// The Xo-prefixed texts, such as the logo text, the two popup messages and the three
        /// notice slots, are strings with no length limit enforced here.
        /// </summary>
        private string _xoMainTimeAttendanceKey;
        private string _xoTimeAttendanceKeyFix;
        private string _xoLogoTxt;
        private string _xoCertifyPopupFailMessage;
        private string _xoCertifyPopupSuccessMessage;
        private string _xoNotice1;
        private string _xoNotice2;
        private string _xoNotice3;
        private string _xoTimeScheduleNotice;
         #endregion

        /// <summary>
        /// From here on, each property is a one-line accessor over a field above. Their order
        /// differs from the field order, so match them by name, not by position.
        /// </summary>
        public int DeviceSaveType { get { return _DeviceSaveType; } set { _DeviceSaveType = value; } }
        public int PacketEncryption { get { return _packetEncryption; } set { _packetEncryption = value; } }

        public string XoMainTimeAttendanceKey { get { return _xoMainTimeAttendanceKey; } set { _xoMainTimeAttendanceKey = value; } }
        public string XoTimeAttendanceKeyFix { get { return _xoTimeAttendanceKeyFix; } set { _xoTimeAttendanceKeyFix = value; } }
        public string XoLogoTxt { get { return _xoLogoTxt; } set { _xoLogoTxt = value; } }
        public string XoCertifyPopupFailMessage { get { return _xoCertifyPopupFailMessage; } set { _xoCertifyPopupFailMessage = value; } }
        public string XoCertifyPopupSuccessMessage { get { return _xoCertifyPopupSuccessMessage; } set { _xoCertifyPopupSuccessMessage = value; } }
        public string XoNotice1 { get { return _xoNotice1; } set { _xoNotice1 = value; } }
        public string XoNotice2 { get { return _xoNotice2; } set { _xoNotice2 = value; } }
        public string XoNotice3 { get { return _xoNotice3; } set { _xoNotice3 = value; } }
        public string XoTimeScheduleNotice { get { return _xoTimeScheduleNotice; } set { _xoTimeScheduleNotice = value; } }

        public int SiteId { get { return _SiteId; } set { _SiteId = value; } }
        public int LoopId { get { return _LoopId; } set { _LoopId = value; } }
        public int DeviceId { get { return _DeviceId; } set { _DeviceId = value; } }
        public int DeviceIdx { get { return _DeviceIdx; } set { _DeviceIdx = value; } }
        public int DeviceAddress { get { return _DeviceAddress; } set { _DeviceAddress = value; } }
        public string DeviceType { get { return _DeviceType; } set { _DeviceType = value; } }
        public string DeviceSection { get { return _DeviceSection; } set { _DeviceSection = value; } }
        public string DoorType { get { return _DoorType; } set { _DoorType = value; } }
        public string DeviceName { get { return _DeviceName; } set { _DeviceName = value; } }
        public int Active { get { return _Active; } set { _Active = value; } }
        public string CardMemory { get { return _CardMemory; } set { _CardMemory = value; } }
        public string TransactionMemory { get { return _TransactionMemory; } set { _TransactionMemory = value; } }
        public string Description { get { return _Description; } set { _Description = value; } }

        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }
        public string ProductVersion { get { return _ProductVersion; } set { _ProductVersion = value; } }
        public string FingerModuleVersion { get { return _FingerModuleVersion; } set { _FingerModuleVersion = value; } }
        public string VideoModuleVersion { get { return _VideoModuleVersion; } set { _VideoModuleVersion = value; } }

        public string Antipassback { get { return _Antipassback; } set { _Antipassback = value; } }
        public string DoorOpenAlarmTime { get { return _DoorOpenAlarmTime; } set { _DoorOpenAlarmTime = value; } }
        public string VoiceMode { get { return _VoiceMode; } set { _VoiceMode = value; } }
        public string VoiceModeTS { get { return _VoiceModeTS; } set { _VoiceModeTS = value; } }
        public string DuressMode { get { return _DuressMode; } set { _DuressMode = value; } }
        public string DuressPassword { get { return _DuressPassword; } set { _DuressPassword = value; } }

        public string ArmDisarmUsed { get { return _ArmDisarmUsed; } set { _ArmDisarmUsed = value; } }
        public string ArmDisarmInput { get { return _ArmDisarmInput; } set { _ArmDisarmInput = value; } }
        public string ArmCode { get { return _ArmCode; } set { _ArmCode = value; } }
        public string DisarmCode { get { return _DisarmCode; } set { _DisarmCode = value; } }

        public string TwoMenUse { get { return _TwoMenUse; } set { _TwoMenUse = value; } }

        public string OutputExtension { get { return _OutputExtension; } set { _OutputExtension = value; } }
        public string StandAlone { get { return _StandAlone; } set { _StandAlone = value; } }
        public string LCDDisplay { get { return _LCDDisplay; } set { _LCDDisplay = value; } }
        public string OutputTime { get { return _OutputTime; } set { _OutputTime = value; } }
        public string KeypadInputUsage { get { return _KeypadInputUsage; } set { _KeypadInputUsage = value; } }
        public string LanguageSet { get { return _LanguageSet; } set { _LanguageSet = value; } }
        public string KeypadInputUsageCode { get { return _KeypadInputUsageCode; } set { _KeypadInputUsageCode = value; } }
        public string KeypadInputMode { get { return _KeypadInputMode; } set { _KeypadInputMode = value; } }
        public string WiegandOutput { get { return _WiegandOutput; } set { _WiegandOutput = value; } }
        public string DuplicatedEventChecking { get { return _DuplicatedEventChecking; } set { _DuplicatedEventChecking = value; } }
        public string UserNameDisplay { get { return _UserNameDisplay; } set { _UserNameDisplay = value; } }
        public string TcpipDisplay { get { return _TcpipDisplay; } set { _TcpipDisplay = value; } }
        public string OutputTimescheduleMode { get { return _OutputTimescheduleMode; } set { _OutputTimescheduleMode = value; } }
        public string SerialPrinter { get { return _SerialPrinter; } set { _SerialPrinter = value; } }
        public string DataByteType { get { return _DataByteType; } set { _DataByteType = value; } }
        /// <summary>
        /// The field is _DisplayBrightness, but its property is DisplayBrihtness, so code that
        /// binds or serializes by property name must use the property's name.
        /// </summary>
        public string DisplayBrihtness { get { return _DisplayBrightness; } set { _DisplayBrightness = value; } }
        public string VoiceDescription { get { return _VoiceDescription; } set { _VoiceDescription = value; } }

        public string RegOpMode { get { return _RegOpMode; } set { _RegOpMode = value; } }
        public string FingerprintRegMethod { get { return _FingerprintRegMethod; } set { _FingerprintRegMethod = value; } }
        public string Adaptive { get { return _Adaptive; } set { _Adaptive = value; } }
        public string AuthFingerprint { get { return _AuthFingerprint; } set { _AuthFingerprint = value; } }
        public string OutputFormat { get { return _OutputFormat; } set { _OutputFormat = value; } }
        public string OutputRunMode { get { return _OutputRunMode; } set { _OutputRunMode = value; } }
        public string LCDMessageDisplayType { get { return _LCDMessageDisplayType; } set { _LCDMessageDisplayType = value; } }
        public string KeyPadUse { get { return _KeyPadUse; } set { _KeyPadUse = value; } }
        public string AuthenticationSetp { get { return _AuthenticationSetp; } set { _AuthenticationSetp = value; } }
        public string FingerprintOperationType { get { return _FingerprintOperationType; } set { _FingerprintOperationType = value; } }
        public string Exposure { get { return _Exposure; } set { _Exposure = value; } }
        public string RegisterQuality { get { return _RegisterQuality; } set { _RegisterQuality = value; } }
        public string VerifyQuality { get { return _VerifyQuality; } set { _VerifyQuality = value; } }
        public string IdentifyLevel { get { return _IdentifyLevel; } set { _IdentifyLevel = value; } }
        public string VerifyLevel { get { return _VerifyLevel; } set { _VerifyLevel = value; } }
        public string FingerprintStatus { get { return _FingerprintStatus; } set { _FingerprintStatus = value; } }
        public string HighSecurity { get { return _HighSecurity; } set { _HighSecurity = value; } }

        //Lift Reader Control 추가 
        public string LiftKeyPadUse { get { return _LiftKeyPadUse; } set { _LiftKeyPadUse = value; } }
        public string LiftCardType { get { return _LiftCardType; } set { _LiftCardType = value; } }
        public string LiftByteType { get { return _LiftByteType; } set { _LiftByteType = value; } }
        public int LiftFloorTimeSchedule { get { return _LiftFloorTimeSchedule; } set { _LiftFloorTimeSchedule = value; } }
        public string LiftReaderMode { get { return _LiftReaderMode; } set { _LiftReaderMode = value; } }
        public int LiftReaderModeTimeSchedule { get { return _LiftReaderModeTimeSchedule; } set { _LiftReaderModeTimeSchedule = value; } }

        /// <summary>
        /// The getter hands out the stored dictionary itself, so entries added through it change
        /// this device's events. The setter replaces the whole dictionary rather than merging into
        /// it. Keys are ints chosen by the caller, and Dictionary.Add throws if the key is already
        /// present.
        /// </summary>
        public Dictionary<int, DeviceEventDM> DeviceEventDic { get { return _deviceEventDic; } set { _deviceEventDic = value; } }

        /// <summary>
        /// Call UpdateDeviceID rather than the DeviceId setter when a zero or negative ID must not
        /// overwrite the stored one, because the setter accepts any value.
        /// </summary>
        public void UpdateDeviceID(int DeviceID)
        {        
            // UpdateDeviceID(7) sets DeviceId to 7, while UpdateDeviceID(0) or UpdateDeviceID(-2)
            // leaves it unchanged. This is stricter than SiteDM.UpdateSiteID, which skips only
            // zero.
            if (DeviceID> 0)
            {
                _DeviceId = DeviceID;
            }
        }
    }
}
