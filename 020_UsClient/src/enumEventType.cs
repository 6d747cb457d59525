namespace UsClient
{
    /// <summary>
    /// Several groups of codes share one numeric range, so many names alias the same value. For
    /// example, eventIOStatus and emdcArmSet are both 1. Enum.ToString may return either name, and
    /// a switch cannot hold two aliased labels.
    /// </summary>
    public enum enumEventType
    {
        eventIOStatus = 1,
        eventCard,
        eventOvertimeDoorOpen,
        eventInput,
        eventForcedDoorOpen,
        eventChanges,
        eventOutput,
        eventLineCut,
        /// <summary>
        /// Value 9 is skipped, so eventRTCError restarts at 10. The implicit run then carries up to
        /// eventCommandAck = 26.
        /// </summary>
        eventRTCError = 10,
        eventRTCAutoSetting,
        eventPollingError,
        eventEventDeleteError,
        eventEventDeleteOK,
        eventZeroByteError,
        eventLengthError,
        eventFirstByteError,
        eventLastByteError,
        eventChecksumError,
        eventMasterMode,
        eventPollingNotStart,
        eventWrongDeviceID,
        eventLoopDisconnected,
        eventGoodBye,
        eventNone,
        eventCommandAck,
        /// <summary>
        /// 0x5F equals emdcEventCountUpload. 0x62 and 0x63 equal emdcDateTimeDataUploadAck and
        /// emdcIP6BroadcastDownload.
        /// </summary>
        eventDatabaseError = 0x5F,
        eventSerialPortSearch = 0x62,
        eventDeviceStatusChange = 0x63,
        /// <summary>
        /// The emdc codes restart at 0 and overlap the event codes above. For example,
        /// emdcArmReadKey is 23, the same as eventLoopDisconnected.
        /// </summary>
        emdcNone = 0,
        emdcArmSet,
        emdcArmMode,
        emdcFreeArmSet,
        emdcDelayArmTimeSet,
        emdcTimedAPBTimeSet,
        emdcDuressSet,
        emdcUnregisterID,
        emdcLostCard,
        emdcExpireCard,
        emdcPasswordError,
        emdcWorkTimeScheduleError,
        emdcHolidayTimeScheduleError,
        emdcAntipassBackError,
        emdcDoorError,
        emdcDoorOpenAlarm,
        emdcForceDoorOpenAlarm,
        emdcPasswordTimeOut,
        emdcDuressTimeOut,
        emdcTwoMenTimeOut,
        emdcArmTimeOut,
        emdcDisarmTimeOut,
        emdcArmReadCard,
        emdcArmReadKey,
        /// <summary>
        /// Value 24 is skipped. The run from 25 continues to emdcSuperVisorSignal = 32.
        /// </summary>
        emdcSoftAPB = 0x19,
        emdcArmModeFree,
        emdcAbsenceModeSet,
        emdcAbsenceReadCard,
        emdcAbsenceReadKey,
        emdcAbsenceTimeOut,
        emdcAbsenceFreeTimeOut,
        emdcSuperVisorSignal,
        /// <summary>
        /// 0x94 is 148, one past emdcPatrolAccessOk. The next member resets to 129, so the run 129
        /// to 147 ends just below this value.
        /// </summary>
        emdcAbsenceManagerRelease = 0x94,
        emdcFirstManager = 129,
        emdcFirstVisitor,
        emdcGeneralAccessOk,
        emdcMasterAccessOk,
        emdcManagerAccessOk,
        emdcVisitorAccessOk,
        emdcSpecialAccessOk,
        emdcFreeDisarmAccessOk,
        emdcRealAccessOk,
        emdcExpireReaderReading,
        emdcSpecial01AccessOk,
        emdcSpecial02AccessOk,
        emdcSpecial03AccessOk,
        emdcSpecial04AccessOk,
        emdcSpecial05AccessOk,
        emdcSpecial06AccessOk,
        emdcSpecial07AccessOk,
        emdcSpecial08AccessOk,
        emdcPatrolAccessOk,
        /// <summary>
        /// 0xC1 is 193, so emdcInputLineCutTwo is 195. The run from 0xE1 (225) ends at
        /// emdcUimUomReconnect = 232.
        /// </summary>
        emdcArmReadInput = 0xC1,
        emdcInputLineCut,
        emdcInputLineCutTwo,
        emdcDoorContactLow = 0xE1,
        emdcExitButtonLow,
        emdcSensorLow,
        emdcDoorContactHigh,
        emdcExitButtonHigh,
        emdcSensorHigh,
        emdcUimUomDisconnect,
        emdcUimUomReconnect,
        /// <summary>
        /// Runs from 240 to emdcSystemInitialize = 245, then 250 and 251.
        /// </summary>
        emdcAnyFileError = 240,
        emdcRimConnectError,
        emdcReaderConnectError,
        emdcTemperInputError,
        emdcBootingMessage,
        emdcSystemInitialize,
        emdcIOStatus = 250,
        emdcAliveMessage = 0xFB,
        /// <summary>
        /// The acknowledge and command codes restart at 0x31 (49). They are written in mixed
        /// decimal and hex but stay consecutive up to 0x68.
        /// </summary>
        emdcPollingAck = 0x31,
        emdcDateTimeWriteAck = 50,
        emdcSystemInitAck = 0x33,
        emdcTotalIdDelAck = 0x34,
        emdcEventDelAck = 0x35,
        emdcTotalEventDelAck = 0x36,
        emdcRestartAck = 0x37,
        emdcCardIdRegisterAck = 0x38,
        emdcCardIdUnregisterAck = 0x39,
        emdcCardIdSearchAck = 0x3A,
        emdcCardIdNumberReadAck = 0x3B,
        emdcCardIdDataFileSaveAck = 60,
        emdcEventDataFileSaveAck = 0x3D,
        emdcFileSendStartAck = 0x3E,
        emdcFileSendDataAck = 0x3F,
        emdcFileSendEndAck = 0x40,
        emdcFileSendErrorAck = 0x41,
        emdcFileSendCancelAck = 0x42,
        emdcFileSendRequestAck = 0x43,
        emdcFileReceiveStartAck = 0x44,
        emdcFileReceiveDataAck = 0x45,
        emdcFileReceiveEndAck = 70,
        emdcFileReceiveCancelAck = 0x47,
        emdcFileReceiveRequestAck = 0x48,
        emdcFileTransmitErrorAck = 0x49,
        emdcIoPortStatusWriteAck = 0x4A,
        emdcCardIdRegisterPcAck = 0x4B,
        emdcMacAddrReadAck = 0x4C,
        emdcModuleCountReadAck = 0x4D,
        emdcAntiPassbackInitAck,
        emdcIoPortStatusReadAck = 0x4F,
        emdcFileTransmitFormatAck = 80,
        emdcBroadcastDownloadAck = 0x51,
        emdcControllerIPDownloadAck = 0x52,
        emdcBroadcastDownload = 0x53,
        emdcControllerIPDownload = 0x54,
        emdcTotalTimeScheduleDel = 0x55,
        emdcTotalTimeScheduleDelAck = 0x56,
        emdcCardIDDataBatchUpload = 0x57,
        emdcCardIDDataBatchUploadAck = 0x58,
        emdcEventTypeDownload = 0x59,
        emdcEventTypeDownloadAck = 90,
        emdcEnvironmentFlagDownload = 0x5B,
        emdcEnvironmentFlagDownloadAck = 0x5C,
        emdcCardIdRegisterELV = 0x5D,
        emdcCardIdRegisterELVAck = 0x5E,
        emdcEventCountUpload = 0x5F,
        emdcEventCountUploadAck = 0x60,
        emdcDateTimeDataUpload = 0x61,
        emdcDateTimeDataUploadAck = 0x62,
        emdcIP6BroadcastDownload = 0x63,
        emdcIP6BroadcastDownloadAck = 100,
        emdcIP6NetworkSetting = 0x65,
        emdcIP6NetworkSettingAck = 0x66,
        emdcUimUomVersionUpload = 0x67,
        emdcUimUomVersionUploadAck = 0x68,
        /// <summary>
        /// The codes from 0xB1 to 0xBC keep alternating request and Ack pairs. Each Ack is the
        /// request value plus one.
        /// </summary>
        emdcCardIdSearchELV = 0xB1,
        emdcCardIdSearchELVAck = 0xB2,
        emdcRedundantDownload = 0xB3,
        emdcRedundantDownloadAck = 180,
        emdcCardIDDataBatchUploadELV = 0xB5,
        emdcCardIDDataBatchUploadELVAck = 0xB6,
        emdcRedundantRimSettingDownload = 0xB7,
        emdcRedundantRimSettingDownloadAck = 0xB8,
        emdcBackupToUsb = 0xB9,
        emdcBackupToUsbAck = 0xBA,
        emdcOutputPortStsDwnld = 0xBB,
        emdcOutputPortStsDwnldAck = 0xBC,
        /// <summary>
        /// The erim codes follow on from 301. erimSuccess is 302 and erimSvrPortErr is 323. The
        /// emac codes continue from 324 to 330, so inserting a name here renumbers all of them.
        /// </summary>
        emdcPollingError = 300,
        erimUnknown = 0x12D,
        erimSuccess,
        erimGeneralFail,
        erimFileNameErr,
        erimFileBlkLenErr,
        erimFileRecvTmoutErr,
        erimSerialFlashEraseErr,
        erimSerialFlashWriteErr,
        erimSerialFlashWriteCmpltErr,
        erimCrcErr,
        erimLengthErr,
        erimMacAddrErr,
        erimIpAddrErr,
        erimSubnetMskErr,
        erimGatewayErr,
        erimDnsErr,
        erimPortErr,
        erimBrdIdErr,
        erimTypeErr,
        erimImdcIpErr,
        erimImdcPortErr,
        erimSvrIpErr,
        erimSvrPortErr,
        emacSuccess,
        emacGeneralFail,
        emacFileNameErr,
        emacFileBlkLenErr,
        emacFileRecvTmoutErr,
        emacLengthErr,
        emacIpAddrErr
    }
}
