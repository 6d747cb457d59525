namespace UsClient
{
    /// <summary>
    /// Command builders of one controller family, reached through CUsPacket.PacketSTAR, PacketLX,
    /// ... Each call MakeInit(loop, device, type) then one command fills the packet that
    /// IUsClient.ExecutePacket sends. A Read command's reply carries results named as the
    /// parameters of the Write command it reads back.
    /// </summary>
    public interface IPacketFamily
    {
        void MakeInit(short nLoop, short nDevice, enumDeviceType deviceType);
        int Timeouts { get; set; }
    }

    public interface IPacketSTAR : IPacketFamily
    {
        void AntiPassbackRead();
        void AntiPassbackWrite(string Flag);
        void CardIDCountRead(string IDDigit);
        void CardIDDelete(string CardID);
        void CardIDMemoryWrite(string Flag);
        void CardIDRead(string CardID);
        void CardIDWrite(string CardID, string Password, string TS, string Reader, string UseFinger);
        void ControllerInfomationRead();
        void DataByteTypeRead();
        void DataByteTypeWrite(string Flag);
        void DateTimeWrite(string Date, string Time);
        void DoorOpenAlarmTimeRead();
        void DoorOpenAlarmTimeWrite(string Time);
        void DuressModeWrite(string Pin, bool Flag);
        void FingerDataRead(string CardID);
        void FingerDataWrite(string CardID, string MasterFlag, string FingerData);
        void FingerIDBatchRead(enumBatchFlag flag);
        void FingerIDBatchReadEx(enumBatchFlag flag);
        void FunctionSettingRead(string Function);
        void FunctionSettingWrite(string Function, string Status);
        void HolidayRead(string IndexNo);
        void HolidayWrite(string IndexNo, string HolidayData);
        void InoutTableRead(string IndexNo);
        void InoutTableWrite(string IndexNo, string TS, string InputData);
        void KeypadInputUsageRead();
        void KeypadInputUsageWrite(string Flag);
        void MasterCardWrite(string CardID, string Password);
        void ModeChangeRead();
        void ModeChangeWrite(string Mode, string TS);
        void OutputPortWrite(string OutputPortNo, string OutputStatus, string OutputTime);
        void SystemInitialize(string Type);
        void TimscheduleRead(string IndexNo);
        void TimscheduleWrite(string IndexNo, string TS, string HolidayNo);
    }

    public interface IPacketLX : IPacketFamily
    {
        void AntiPassbackRead();
        void AntiPassbackWrite(string Flag);
        void ArmDisarmRead();
        void ArmDisarmWrite(string ArmCode, string DisarmCode);
        void CardIDCountRead(string IDDigit);
        void CardIDDelete(string IDDigit, string CardID);
        void CardIDRead(string IDDigit, string CardID);
        void CardIDWrite(string IDDigit, string CardID, string Password, string TS1, string TS2, string Reader, string Mode1, string Mode2, string Level, string UseFinger, string Code);
        void CardIDWriteEx(string IDDigit, string CardID, string Password, string TS1, string TS2, string Reader, string Mode1, string Mode2, string Level, string UseFinger, string Code, string Name);
        void ControllerInfomationRead();
        void DateTimeWrite(string Date, string Time);
        void DoorOpenAlarmTimeRead();
        void DoorOpenAlarmTimeWrite(string Time);
        void DuressModeRead();
        void DuressModeWrite(string Pin, bool Flag);
        void FingerDataRead(string IDDigit, string CardID);
        void FingerDataWrite(string IDDigit, string CardID, string MasterFlag, string FingerData);
        void FingerIDBatchRead(enumBatchFlag flag);
        void FunctionEnglishNameWrite(string Flag, string FunctionNo, string FunctionName, string Length);
        void FunctionImageNameWrite(string Flag, string FunctionNo, string FunctionName);
        void FunctionSettingRead(string Function);
        void FunctionSettingWrite(string Function, string Status);
        void HolidayRead(string IndexNo);
        void HolidayWrite(string IndexNo, string HolidayData);
        void IDEventMemoryWrite(string Flag);
        void InOutStatusRead();
        void InoutTableRead(string IndexNo);
        void InoutTableWrite(string IndexNo, string TS, string InputData);
        void KeypadInputUsageRead(string Reader);
        void KeypadInputUsageWrite(string Reader, string Flag);
        void LanguageRead();
        void LanguageWrite(string Mode);
        void MasterCardWrite(string IDDigit, string CardID, string Password, string MasterFlag, string Reserved, string MasterIndex);
        void ModeChangeRead(string Reader);
        void ModeChangeWrite(string Reader, string Mode, string TS);
        void OutputPortWrite(string OutputPortNo, string OutputStatus, string OutputTime);
        void SystemInitialize(string Type);
        void TempFingerDelete();
        void TempFingerDeleteQuality();
        void TempFingerInput();
        void TempFingerInputQuality();
        void TempFingerRead();
        void TempFingerReadQuality();
        void TimscheduleRead(string IndexNo);
        void TimscheduleWrite(string IndexNo, string TS, string HolidayNo);
        void VoiceVolumeRead();
        void VoiceVolumeWrite(string Volume, string TS);
    }

    public interface IPacketFGR : IPacketFamily
    {
        void CardIDCountRead(string IDDigit);
        void CardIDDelete(string CardID);
        void CardIDRead(string CardID);
        void CardIDWrite(string CardID, string Password, string TS, string Reader, string UseFinger);
        void ControllerInfomationRead();
        void DateTimeWrite(string Date, string Time);
        void FingerDataRead(string CardID);
        void FingerDataWrite(string CardID, string MasterFlag, string FingerData);
        void FingerIDBatchRead(enumBatchFlag flag);
        void Flush();
        void FunctionSettingRead(string Function);
        void FunctionSettingWrite(string Function, string Status);
        void KeypadInputUsageWrite(string Flag);
        void MasterCardWrite(string CardID, string Password);
        void ModeChangeRead();
        void ModeChangeWrite(string Mode, string TS);
        void SystemChangeRead();
        void SystemChangeWrite(string Status);
        void SystemInitialize(string Type);
        void TempFingerDelete();
        void TempFingerDeleteQuality();
        void TempFingerInput();
        void TempFingerInputQuality();
        void TempFingerRead();
        void TempFingerReadQuality();
    }

    public interface IPacketMAC : IPacketFamily
    {
        void AntiPassbackRead();
        void AntiPassbackWrite(string Flag);
        void ArmDisarmRead();
        void ArmDisarmWrite(string ArmCode, string DisarmCode);
        void CardIDCountRead(string IDDigit);
        void CardIDDelete(string IDDigit, string CardID);
        void CardIDRead(string IDDigit, string CardID);
        void CardIDWrite(string IDDigit, string CardID, string Password, string TS1, string TS2, string Mode1, string Mode2, string Level1, string Level2, string UseFinger, string Code, string Name,
            string Option1, string Option2, string Option3, string FingerCount, string Option4, string IssueDate, string StartDate, string EndDate, string Option5, string Option6, string Option7,
            string Photo, string Option8, string Option9, string Option10, string Option11, string Option12);
        void ControllerInfomationRead();
        void DateTimeWrite(string Date, string Time);
        void DoorOpenAlarmTimeRead();
        void DoorOpenAlarmTimeWrite(string Time);
        void DuressModeRead();
        void DuressModeWrite(string Pin, bool Flag);
        void FaceDataRead(string IDDigit, string CardID, string FaceIndex);
        void FaceDataWrite(string IDDigit, string CardID, string FaceIndex, string FaceData);
        void FileWrite(string FileName, string FileSize, string IDDigit, string CardID, short RequestCmd, string Code);
        void FingerDataRead(string IDDigit, string CardID, string FingerIndex);
        void FingerDataWrite(string IDDigit, string CardID, string MasterFlag, string FingerData);
        void FingerIDBatchRead(enumBatchFlag flag);
        void FunctionSettingRead(string Function);
        void FunctionSettingWrite(string Function, string Status);
        void HolidayRead(string IndexNo);
        void HolidayWrite(string IndexNo, string HolidayData);
        void ImageEventDownload(string EventOrder);
        void ImageEventUpload();
        void InOutStatusRead();
        void InoutTableRead(string IndexNo);
        void InoutTableWrite(string IndexNo, string TS, string InputData);
        void KeypadInputUsageRead(string Reader);
        void KeypadInputUsageWrite(string Reader, string Flag);
        void LanguageRead();
        void LanguageWrite(string Mode);
        void MasterCardWrite(string IDDigit, string CardID, string Password, string UseFinger, string Option1, string FingerCount, string Option2, string Option3, string Option4,
            string Option5, string Option6, string Option7, string Option8, string Option9);
        void ModeChangeRead(string Reader);
        void ModeChangeWrite(string Reader, string Mode, string TS);
        void OutputPortWrite(string OutputPortNo, string OutputStatus, string OutputTime);
        void PriorityEventDownload(string EventOrder);
        void PriorityEventUpload();
        void SystemInitialize(string Type);
        void TimescheduleRead(string IndexNo);
        void TimescheduleWrite(string IndexNo, string TS, string HolidayNo);
        void VoiceVolumeRead();
    }

    public interface IPacketITDC : IPacketFamily
    {
        void AntiPassbackRead();
        void AntiPassbackWrite(string Flag);
        void ArmDisarmInputTwoMenRead();
        void ArmDisarmInputTwoMenWrite(string Index, string Flag);
        void ArmDisarmRead();
        void ArmDisarmWrite(string ArmCode, string DisarmCode);
        void CardIDCountRead();
        void CardIDDelete(string CardID);
        void CardIDMemoryWrite(string Flag);
        void CardIDRead(string CardID);
        void CardIDWrite(string CardID, string Password, string TS1, string TS2, string TS3, string TS4, string Reader1, string Reader2, string Reader3, string Reader4, string Flag);
        void ControllerInfomationRead();
        void DataByteTypeRead();
        void DataByteTypeWrite(string Flag);
        void DateTimeWrite(string Date, string Time);
        void DoorOpenAlarmTimeRead();
        void DoorOpenAlarmTimeWrite(string Time);
        void DoorSettingRead();
        void DoorSettingWrite(string Flag);
        void DuressModeWrite(string Reader, string Pin, bool Flag);
        void HolidayRead(string IndexNo);
        void HolidayWrite(string IndexNo, string HolidayData);
        void IDBatchRead(enumBatchFlag flag);
        void InOutStatusRead();
        void InoutTableRead(string IndexNo);
        void InoutTableWrite(string IndexNo, string InputData);
        void KeyInputModeRead();
        void KeyInputModeWrite(string Flag, string Code);
        void KeypadInputUsageRead(string Reader);
        void KeypadInputUsageWrite(string Reader, string Flag);
        void LoopPollingStatus(string Loop, string Devices);
        void ModeChangeRead(string Reader);
        void ModeChangeWrite(string Reader, string Mode, string TS);
        void OutputPortWrite(string OutputPortNo, string OutputStatus, string OutputTime);
        void SerialAutoDetect(string ComPort, int ComSpeed, string ComParity, string ComDatabits, string ComStopbits, short Loop, short StartDevice, short EndDevice);
        void SystemInitialize(string Type);
        void TimscheduleRead(string IndexNo);
        void TimscheduleWrite(string IndexNo, string TS, string HolidayNo);
    }

    public interface IPacketEL : IPacketFamily
    {
        void CardIDCountRead();
        void CardIDDelete(string CardID);
        void CardIDMemoryWrite(string Flag);
        void CardIDWrite(string CardID, string Password, string TS, string Output);
        void CardTypeWrite(string Flag);
        void ControllerInfomationRead();
        void DataByteTypeWrite(string Flag);
        void DateTimeWrite(string Date, string Time);
        void HolidayWrite(string IndexNo, string HolidayData);
        void InoutTableWrite(string IndexNo, string TS, string InputData);
        void KeypadInputUsageWrite(string Reader, string Flag);
        void ModeChangeWrite(string Reader, string Mode, string TS);
        void OutputTimescheduleWrite(string Status);
        void SystemInitialize(string Type);
        void TimescheduleWrite(string IndexNo, string TS, string HolidayNo);
    }

    public interface IPacketIMDC : IPacketFamily
    {
        short CommType { get; set; }
        void CardIdDataFileSave();
        void CardIdRegister(string CardID, string IDLength, string Password, string TsIndex, string TsHolidayIndex, string AccessReader, string PrivilegeCode, string LostCard,
            string StartTime, string EndTime, string ReaderID, string ReaderNo);
        void CardIdSearch(string CardID);
        void CardIdUnregister(string CardID);
        void DeviceStatusRead();
        void Restart();
        void AntiPassbackInit();
    }
}
