/*
 * Defines the numeric code sets the client works with: error results, packet versions, protocol
 * command identifiers and protocol error codes. None of it runs on its own. The numbers matter
 * wherever an integer or byte is cast to or from these enums, so changing a value changes what is
 * sent, matched or reported. Only enumProtocolError has a member equal to 0. A defaulted field of
 * any other type here therefore holds a value that names no member.
 */
namespace UsClient
{
    
    
    /// <summary>
    /// Error results are grouped by thousands: 1000s for general outcomes, 2000s for connection and
    /// protocol checks, 3000s for serial port steps, 4000s for TCP, 5000s for UDP plus file
    /// opening, 6000s for the database, 7000s for configuration and 8000 for module lookup. No
    /// member is 0, so a success must be set to errNone explicitly; default(enumLastError) is not a
    /// member.
    /// </summary>
    public enum enumLastError
    {
        
        errNone = 1000,
        
        errUnknown = 1001,
        
        errTimeout = 1002,
        
        errBusy = 1003,
        
        /// <summary>
        /// Starts the 2000 block, whose values run without gaps up to 2016, so the next free value
        /// in this block is 2017.
        /// </summary>
        errNotConnectServer = 2000,
        
        errNotConnectDevice = 2001,
        
        errNotValidPacket = 2002,
        
        errNotValidParameter = 2003,
        
        errLoopIsNotExist = 2004,
        
        errLoopAlreadyExist = 2005,
        
        errResourceAlreadyUse = 2006,
        
        errPacketParsing = 2007,
        
        errLoopInActvie = 2008,
        
        errLoopDisconnect = 2009,
        
        errProtocolError = 2010,
        
        /// <summary>
        /// The codes 2011 to 2016 split the general errProtocolError (2010) into more specific
        /// cases.
        /// </summary>
        errProtocolZeroByteError = 2011,
        
        errProtocolLengthError = 2012,
        
        errProtocolFirstByteError = 2013,
        
        errProtocolLastByteError = 2014,
        
        errProtocolChecksumError = 2015,
        
        errProtocolWrongDeviceID = 2016,
        
        /// <summary>
        /// The serial port codes 3000 to 3011 are consecutive.
        /// </summary>
        errComSend = 3000,
        
        errComRecv = 3001,
        
        errComComPort = 3002,
        
        errComStopEvent = 3003,
        
        errComTimeout = 3004,
        
        errComOpen = 3005,
        
        errComSetPort = 3006,
        
        errComSetHandshake = 3007,
        
        errComSetmask = 3008,
        
        errComSetTimeout = 3009,
        
        errComSetOverlap = 3010,
        
        errComSetStopEvent = 3011,
        
        errTcpCreate = 4000,
        
        errTcpConnect = 4001,
        
        errUDPCreate = 5000,
        
        errUDPConnect = 5001,
        
        /// <summary>
        /// Sits at 5002 inside the UDP block, so a range test such as value / 1000 == 5 groups it
        /// with the UDP codes.
        /// </summary>
        errFileOpenFail = 5002,
        
        errDBConnectionFail = 6000,
        
        errDBInsertFail = 6001,
        
        errDBSelectFail = 6002,
        
        errDBUpdateFail = 6003,
        
        errDBDeviceLoad = 6004,
        
        errLoadConfig = 7000,
        
        errSaveConfig = 7001,
        
        /// <summary>
        /// The only member of the 8000 block.
        /// </summary>
        errModuleNotFound = 8000,
    }
    
    /// <summary>
    /// Packet versions are whole multiples of 1000, from 1000 (pvSTAR) to 12000 (pvTwo). The nth
    /// member is n*1000, and default 0 is no member.
    /// </summary>
    public enum enumPacketVersion
    {
        
        pvSTAR = 1000,
        
        pvITDC = 2000,
        
        pvLX = 3000,
        
        pvFGR = 4000,
        
        pvNS = 5000,
        
        pvIMDC = 6000,
        
        pvMAC = 7000,
        
        pvRIM = 8000,
        
        pvEL = 9000,
        
        pvRFL200C = 10000,
        
        pvIEDC = 11000,
        
        pvTwo = 12000,
    }
    
    /// <summary>
    /// Command identifiers come from three ranges. The first is 1000 to 1090 without gaps. The
    /// second is 148 to 155. The third is the pmdc set, whose values are all below 256 and fit in
    /// one byte. No value repeats across the ranges, so ToString and Enum.IsDefined map each number
    /// to exactly one name.
    /// </summary>
    public enum enumProtocolCommand
    {
        
        pNoneCommand = 1000,
        
        pControllerInformation = 1001,
        
        pCardIDWrite = 1002,
        
        pCardIDDelete = 1003,
        
        pCardIDRead = 1004,
        
        pCardIDCountRead = 1005,
        
        pTimeScheduleWrite = 1006,
        
        pTimeScheduleRead = 1007,
        
        pHolidayWrite = 1008,
        
        pHolidayRead = 1009,
        
        pMasterCardReadWrite = 1010,
        
        pFunctionKeyChangeWrite = 1011,
        
        pModeChangeReadWrite = 1012,
        
        pDuressModeReadWrite = 1013,
        
        pDateTimeWrite = 1014,
        
        pDateTimeRead = 1015,
        
        pSetCardIDMemoryWrite = 1016,
        
        pCardIDBatchWriteNR = 1017,
        
        pCardIDBatchWriteSR = 1018,
        
        pSystemChageReadWrite = 1019,
        
        pSystemInitialize = 1020,
        
        pOutputPortWrite = 1021,
        
        pEventRetransmissionSetting = 1022,
        
        pEventRetransmission = 1023,
        
        pDataByteTypeReadWrite = 1024,
        
        pPolling = 1025,
        
        pInOutTableReadWrite = 1026,
        
        pDoorOpenAlarmTimeReadWrite = 1027,
        
        pDoorSettingReadWrite = 1028,
        
        pInputOutputStatusRead = 1029,
        
        pKeyInputModeReadWrite = 1030,
        
        pFunctionSettingReadWrite = 1031,
        
        pConfirmEventDelation = 1032,
        
        pArmDisarmReadWrite = 1033,
        
        pAntipassbackReadWrite = 1034,
        
        pCommSpeedReadWrite = 1035,
        
        pKeypadInputUsageReadWrite = 1036,
        
        pGlobalAntipassbackWrite = 1037,
        
        pIDBatchRead = 1038,
        
        pGlobalArmDisarmReadWrite = 1039,
        
        pFingerIDBatchRead = 1040,
        
        pFunctionKeyAutoConversionUsageReadWrite = 1041,
        
        pFacePowerDownWakeupWrite = 1042,
        
        pFaceDataWrite = 1043,
        
        pFaceDataRead = 1044,
        
        pFingerDataWrite = 1045,
        
        pFingerDataRead = 1046,
        
        pCardIDAdjustment = 1047,
        
        pFaceModuleBypassProtocol = 1048,
        
        pFingerInputAndUpload = 1049,
        
        pBioInfoWrite = 1050,
        
        pBioInfoRead = 1051,
        
        pNonAckCommand = 1052,
        
        pFingerInputAndQualityUpload = 1053,
        
        pFingerQualityRead = 1054,
        
        pLanguageReadWrite = 1055,
        
        pVoiceVolumeReadWrite = 1056,
        
        pIDEventMemoryReadWrite = 1057,
        
        pFingerIDBatchReadEx = 1058,
        
        pVersionInformationDownload = 1059,
        
        pVersionInformationUpload = 1060,
        
        pArmDisarmInputReadWrite = 1061,
        
        pFunctionNameWrite = 1062,
        
        pGlobalNoticeReadWrite = 1063,
        
        pUserNoticeReadWrite = 1064,
        
        pTCPIPSettingReadWrite = 1065,
        
        pFileWrite = 1066,
        
        pFileRead = 1067,
        
        pUserbackgroundImageWrite = 1068,
        
        pFirmwareUpgradeFileWrite = 1069,
        
        pFunctionEnglishNameWrite = 1070,
        
        pFunctionImageNameWrite = 1071,
        
        pNoticeDeleteWrite = 1072,
        
        pPriorityEventReadWrite = 1073,
        
        pImageEventReadWrite = 1074,
        
        pCardTypeReadWrite = 1075,
        
        pOutputTimeschedule = 1076,
        
        pFingerDownloadOnly = 1077,
        
        pContInfoUpload = 1078,
        
        pMaxFingerCntUpload = 1079,
        
        pFingerTestRetUpload = 1080,
        
        pVoiceDownload = 1081,
        
        pJumpMonitorProgram = 1082,
        
        pJumpVoiceUpgrade = 1083,
        
        pBoardIdSetting = 1084,
        
        pBoardIdDisplay = 1085,
        
        pVarifyRegistration = 1086,
        
        pChkStatus = 1087,
        
        pOutputControl = 1088,
        
        pLEDControl = 1089,
        
        pDoorSetting = 1090,
        
        /// <summary>
        /// Drops from 1090 to 148. These eight values sit between the pmdc Ack value 143 and the
        /// next pmdc value 170, clear of every pmdc number.
        /// </summary>
        pLoopPollingStatus = 148,
        
        pDatabaseError = 149,
        
        pSerialPortSearch = 150,
        
        pSerialAutoDetect = 151,
        
        pDeviceStatusRead = 152,
        
        pDeviceStatusChange = 153,
        
        pLoopPollingStart = 154,
        
        pLoopPollingStop = 155,
        
        /// <summary>
        /// From here each request is followed by its Ack. For requests 1 to 15, the Ack is the
        /// request plus 128: for example, 1 pairs with 129 and 15 with 143.
        /// </summary>
        pmdcPolling = 1,
        
        pmdcPollingAck = 129,
        
        pmdcDateTimeWrite = 2,
        
        pmdcDateTimeWriteAck = 130,
        
        pmdcSystemInit = 3,
        
        pmdcSystemInitAck = 131,
        
        pmdcTotalIdDel = 4,
        
        pmdcTotalIdDelAck = 132,
        
        pmdcEventDel = 5,
        
        pmdcEventDelAck = 133,
        
        pmdcTotalEventDel = 6,
        
        pmdcTotalEventDelAck = 134,
        
        pmdcRestart = 7,
        
        pmdcRestartAck = 135,
        
        pmdcCardIdRegister = 8,
        
        pmdcCardIdRegisterAck = 136,
        
        pmdcCardIdUnregister = 9,
        
        pmdcCardIdUnregisterAck = 137,
        
        pmdcCardIdSearch = 10,
        
        pmdcCardIdSearchAck = 138,
        
        pmdcCardIdNumberRead = 11,
        
        pmdcCardIdNumberReadAck = 139,
        
        pmdcCardIdDataFileSave = 12,
        
        pmdcCardIdDataFileSaveAck = 140,
        
        pmdcEventDataFileSave = 13,
        
        pmdcEventDataFileSaveAck = 141,
        
        /// <summary>
        /// 14 is skipped, so 15 pairs with 143 and 142 names no member.
        /// </summary>
        pmdcFileTransmitFormat = 15,
        
        pmdcFileTransmitFormatAck = 143,
        
        /// <summary>
        /// From 17 to 31, the Ack is the request plus 96: for example, 17 pairs with 113 and 31
        /// with 127. The value 16 is skipped.
        /// </summary>
        pmdcIoPortStatusWrite = 17,
        
        pmdcIoPortStatusWriteAck = 113,
        
        pmdcCardIdRegisterPc = 18,
        
        pmdcCardIdRegisterPcAck = 114,
        
        pmdcMacAddrRead = 19,
        
        pmdcMacAddrReadAck = 115,
        
        pmdcModuleCountRead = 20,
        
        pmdcModuleCountReadAck = 116,
        
        pmdcAntiPassbackInit = 21,
        
        pmdcAntiPassbackInitAck = 117,
        
        pmdcIoPortStatusRead = 22,
        
        pmdcIoPortStatusReadAck = 118,
        
        /// <summary>
        /// 23 has no Ack member, so 119, which the plus-96 rule would give, names nothing.
        /// </summary>
        pmdcAliveMessage = 23,
        
        pmdcBroadcastDownload = 24,
        
        pmdcBroadcastDownloadAck = 120,
        
        pmdcControllerIPDownload = 25,
        
        pmdcControllerIPDownloadAck = 121,
        
        pmdcTotalTimeScheduleDel = 26,
        
        pmdcTotalTimeScheduleDelAck = 122,
        
        pmdcCardIDDataBatchUpload = 27,
        
        pmdcCardIDDataBatchUploadAck = 123,
        
        pmdcEventTypeDownload = 28,
        
        pmdcEventTypeDownloadAck = 124,
        
        pmdcCardIdRegisterELV = 29,
        
        pmdcCardIdRegisterELVAck = 125,
        
        pmdcCardIdSearchELV = 30,
        
        pmdcCardIdSearchELVAck = 126,
        
        pmdcRedundantDownload = 31,
        
        pmdcRedundantDownloadAck = 127,
        
        /// <summary>
        /// Breaks the numeric order: 170 pairs with 186, a difference of 16.
        /// </summary>
        pmdcEnvironmentFlagDownload = 170,
        
        pmdcEnvironmentFlagDownloadAck = 186,
        
        /// <summary>
        /// 32 pairs with 96, a difference of 64. 34 and 35 follow the same rule, pairing with 98
        /// and 99.
        /// </summary>
        pmdcCardIDDataBatchUploadELV = 32,
        
        pmdcCardIDDataBatchUploadELVAck = 96,
        
        pmdcBackupToUsb = 33,
        
        pmdcBackupToUsbAck = 111,
        
        pmdcRedundantRimSettingDownload = 34,
        
        pmdcRedundantRimSettingDownloadAck = 98,
        
        pmdcOutputPortStsDwnld = 35,
        
        pmdcOutputPortStsDwnldAck = 99,
        
        /// <summary>
        /// Requests 49 to 53 pair with Acks 32 higher, from 49 with 81 through 53 with 85.
        /// </summary>
        pmdcEventCountUpload = 49,
        
        pmdcEventCountUploadAck = 81,
        
        pmdcDateTimeDataUpload = 50,
        
        pmdcDateTimeDataUploadAck = 82,
        
        pmdcIP6BroadcastDownload = 51,
        
        pmdcIP6BroadcastDownloadAck = 83,
        
        pmdcIP6NetworkSetting = 52,
        
        pmdcIP6NetworkSettingAck = 84,
        
        pmdcUimUomVersionUpload = 53,
        
        pmdcUimUomVersionUploadAck = 85,
    }
    
    /// <summary>
    /// Protocol error codes run without gaps from 0 to 30. Any byte in that range casts to a
    /// member, and Enum.IsDefined rejects 31 and above.
    /// </summary>
    public enum enumProtocolError
    {
        
        e0 = 0,
        
        e1 = 1,
        
        e2 = 2,
        
        e3 = 3,
        
        /// <summary>
        /// The letter names do not follow their letters' character codes. eA is 4 because it comes
        /// after e0 to e3, and the letters end with eZ at 29.
        /// </summary>
        eA = 4,
        
        eB = 5,
        
        eC = 6,
        
        eD = 7,
        
        eE = 8,
        
        eF = 9,
        
        eG = 10,
        
        eH = 11,
        
        eI = 12,
        
        eJ = 13,
        
        eK = 14,
        
        eL = 15,
        
        eM = 16,
        
        eN = 17,
        
        eO = 18,
        
        eP = 19,
        
        eQ = 20,
        
        eR = 21,
        
        eS = 22,
        
        eT = 23,
        
        eU = 24,
        
        eV = 25,
        
        eW = 26,
        
        eX = 27,
        
        eY = 28,
        
        eZ = 29,
        
        /// <summary>
        /// DLE takes 30, the value right after eZ, and is the largest code in this enum.
        /// </summary>
        DLE = 30,
    }
}
