/*
 * Holds the settings of one card reader: its device, door, address and type, and many feature
 * switches and schedule values, most of them stored as strings. Each field has a public getter and
 * setter with no checks. The reader ID can also be read through the read-only RDRID and set
 * through UpdateReaderId, which keeps the current ID when given zero or a negative value. The
 * object computes nothing; it only carries what its caller sets.
 */
using System;

namespace Jalrevio.Enterprise.Setting
{
    public class ReaderDM
    {
        /// <summary>
        /// ReaderID
        /// </summary>
        private int _ReaderId;
        /// <summary>
        /// DEVICEID Devive ID
        /// </summary>
        private int _DeviceId;
        /// <summary>
        /// DOORID Door ID
        /// </summary>
        private int _DoorId;
        /// <summary>
        /// READERNAME(리더기 이름)
        /// </summary>
        private string _ReaderName;
        /// <summary>
        /// 리더기 연결 주소
        /// </summary>
        private int _ReaderAddress;
        /// <summary>
        /// READERTYPE(리더기 타입)
        /// </summary>
        private string _ReaderType;
        /// <summary>
        /// REFDEVIDX Reference Device Index
        /// </summary>
        private int _RefDeviceIDX;
        /// <summary>
        /// GroupID
        /// </summary>
        private int _GroupId;
        /// <summary>
        /// READERINOUT
        /// </summary>
        private string _InOut;
        /// <summary>
        /// The access mode of the reader, exposed through ReaderMode and stored as a string with no
        /// fixed set of values.
        /// </summary>
        private string _ReaderMode;
        /// <summary>
        /// KEYPADUSE
        /// </summary>
        private string _KeypadUse;
        /// <summary>
        /// DURESSMODEUSE
        /// </summary>
        private string _DuressModeUse;
        /// <summary>
        /// DURESSCODE
        /// </summary>
        private string _DuressCode;
        /// <summary>
        /// READER2MENUSE
        /// </summary>
        private string _Reader2MenUse;
        /// <summary>
        /// PLANUSE
        /// </summary>
        private string _PlanUse;
        /// <summary>
        /// TSINDEXUSE
        /// </summary>
        private string _TSIndexUse;
        /// <summary>
        /// TSINDEX
        /// </summary>
        private string _TSIndex;
        /// <summary>
        /// HOLIDAYTS1USE
        /// </summary>
        private string _HolidayTS1Use;
        /// <summary>
        /// HOLIDAYTS1
        /// </summary>
        private string _HolidayTS1;
        /// <summary>
        /// HOLIDAYTS2USE
        /// </summary>
        private string _HolidayTS2Use;
        /// <summary>
        /// HOLIDAYTS2
        /// </summary>
        private string _HolidayTS2;
        /// <summary>
        /// HOLIDAYTS3USE
        /// </summary>
        private string _HolidayTS3Use;
        /// <summary>
        /// HOLIDAYTS3
        /// </summary>
        private string _HolidayTS3;
        /// <summary>
        /// ALIVEUSE
        /// </summary>
        private string _AliveUse;
        /// <summary>
        /// ICONUSE
        /// </summary>
        private string _IconUse;
        /// <summary>
        /// APBUSE
        /// </summary>
        private string _APBUse;
        /// <summary>
        /// ANTIPASSBACKUSE
        /// </summary>
        private string _AntipassbackUse;
        /// <summary>
        /// ANTIPASSBACKTIME
        /// </summary>
        private string _AntipassbackTime;
        /// <summary>
        /// ARMTIME
        /// </summary>
        private string _ARMTime;
        /// <summary>
        /// ReaderSupervisor
        /// </summary>
        private int _ReaderSupervisor;
        /// <summary>
        /// ArmGroupID
        /// </summary>
        private int _ArmGroupID;
        /// <summary>
        /// USEEXPIRE
        /// </summary>
        private string _UseExpire;
        /// <summary>
        /// DESCRIPTION
        /// </summary>
        private string _Description;
        /// <summary>
        /// Leaves every int at 0 and every string null, so a reader that has never been saved
        /// reports ReaderId 0.
        /// </summary>
        public ReaderDM()
        {
        }
        /// <summary>
        /// Only positive IDs are stored: 15 replaces the current ID, while 0 or -1 leave it
        /// unchanged. The ReaderId setter has no such check and accepts any value.
        /// </summary>
        public void UpdateReaderId(int rdrId)
        {
            if (rdrId > 0)
            {
                _ReaderId = rdrId;
            }
        }
        /// <summary>
        /// Reader ID
        /// </summary>
        public int RDRID
        {
            // Read-only alias of the same field as ReaderId, so the two always return the same
            // number.
            get { return _ReaderId; }
        }
        /// <summary>
        /// Reader ID
        /// </summary>
        public int ReaderId
        {
            get { return _ReaderId; }
            set { _ReaderId = value; }
        }

        /// <summary>
        /// Device ID
        /// </summary>
        public int DeviceId
        {
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }

        /// <summary>
        /// Door ID
        /// </summary>
        public int DoorId
        {
            get { return _DoorId; }
            set { _DoorId = value; }
        }

        /// <summary>
        /// 리더기명
        /// </summary>
        public string ReaderName
        {
            get { return _ReaderName; }
            set { _ReaderName = value; }
        }
         /// <summary>
        /// 리더기 연결 주소
        /// </summary>
        public int ReaderAddress
        {
            get { return _ReaderAddress; }
            set { _ReaderAddress = value; }
        }
        /// <summary>
        /// 리더기 타입
        /// </summary>
        public string ReaderType
        {
            get { return _ReaderType; }
            set { _ReaderType = value; }
        }
        /// <summary>
        /// Stored separately from DeviceId; nothing here checks that the two agree.
        /// </summary>
        public int RefDeviceIDX
        {
            get { return _RefDeviceIDX; }
            set { _RefDeviceIDX = value; }
        }
        /// <summary>
        /// A plain int, separate from ArmGroupID; setting one does not change the other.
        /// </summary>
        public int GroupId
        {
            get { return _GroupId; }
            set { _GroupId = value; }
        }
        /// <summary>
        /// 리더기 입출입
        /// </summary>
        public string InOut
        {
            get { return _InOut; }
            set { _InOut = value; }
        }
        /// <summary>
        /// 리더기 출입 모드
        /// </summary>
        public string ReaderMode
        {
            get { return _ReaderMode; }
            set { _ReaderMode = value; }
        }
        /// <summary>
        /// Reader 2 Men Use
        /// </summary>
        public string Reader2MenUse
        {
            get { return _Reader2MenUse; }
            set { _Reader2MenUse = value; }
        }
        /// <summary>
        /// Duress Mode Use
        /// </summary>
        public string DuressModeUse
        {
            get { return _DuressModeUse; }
            set { _DuressModeUse = value; }
        }
        /// <summary>
        /// DuressCode
        /// </summary>
        public string DuressCode
        {
            // Stored independently of DuressModeUse, so a code can be present while the duress
            // switch holds any value.
            get { return _DuressCode; }
            set { _DuressCode = value; }
        }
        /// <summary>
        /// Use Keypad(Y or N)
        /// </summary>
        public string KeypadUse
        {
            // Nothing here enforces the Y or N values named above; the setter stores any string,
            // null included.
            get { return _KeypadUse; }
            set { _KeypadUse = value; }
        }
        public string PlanUse
        {
            get { return _PlanUse; }
            set { _PlanUse = value; }
        }
        /// <summary>
        /// The switch and its value form a pair. TSIndex is kept as a string, so any parsing is
        /// left to the caller.
        /// </summary>
        public string TSIndexUse
        {
            get { return _TSIndexUse; }
            set { _TSIndexUse = value; }
        }
        public string TSIndex
        {
            get { return _TSIndex; }
            set { _TSIndex = value; }
        }
        /// <summary>
        /// Each of the three holiday pairs follows the same pattern: a use switch and a schedule
        /// value, both strings and set independently.
        /// </summary>
        public string HolidayTS1use
        {
            get { return _HolidayTS1Use; }
            set { _HolidayTS1Use = value; }
        }
        public string HolidayTS1
        {
            get { return _HolidayTS1; }
            set { _HolidayTS1 = value; }
        }
        public string HolidayTS2use
        {
            get { return _HolidayTS2Use; }
            set { _HolidayTS2Use = value; }
        }
        public string HolidayTS2
        {
            get { return _HolidayTS2; }
            set { _HolidayTS2 = value; }
        }
        public string HolidayTS3use
        {
            get { return _HolidayTS3Use; }
            set { _HolidayTS3Use = value; }
        }
        public string HolidayTS3
        {
            get { return _HolidayTS3; }
            set { _HolidayTS3 = value; }
        }
        public string AliveUse
        {
            get { return _AliveUse; }
            set { _AliveUse = value; }
        }
        public string IconUse
        {
            get { return _IconUse; }
            set { _IconUse = value; }
        }
        /// <summary>
        /// APBUse and AntipassbackUse are two separate fields; setting one does not change the
        /// other.
        /// </summary>
        public string APBUse
        {
            get { return _APBUse; }
            set { _APBUse = value; }
        }
        public string AntipassbackUse
        {
            get { return _AntipassbackUse; }
            set { _AntipassbackUse = value; }
        }
        /// <summary>
        /// Both this and ARMTime are strings, so no unit, format or range is enforced here.
        /// </summary>
        public string AntipassbackTime
        {
            get { return _AntipassbackTime; }
            set { _AntipassbackTime = value; }
        }
        public string ARMTime
        {
            get { return _ARMTime; }
            set { _ARMTime = value; }
        }
        /// <summary>
        /// A plain int with no range check.
        /// </summary>
        public int ReaderSupervisor
        {
            get { return _ReaderSupervisor; }
            set { _ReaderSupervisor = value; }
        }
        public int ArmGroupID
        {
            get { return _ArmGroupID; }
            set { _ArmGroupID = value; }
        }
        /// <summary>
        /// Stored as a string like the other switches, with no fixed set of values.
        /// </summary>
        public string UseExpire
        {
            get { return _UseExpire; }
            set { _UseExpire = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
    }
}
