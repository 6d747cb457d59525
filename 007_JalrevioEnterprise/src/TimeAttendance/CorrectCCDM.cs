/*
 * Holds one correction record for a person's attendance. It carries company and person ids, a
 * date, a date range, a time code with its sequence, a work code, start, end and total times, a
 * changed flag, a reason, a lock flag and a state. Several values come in current and Old pairs
 * (the date, the time code id, its sequence and the work code), so one object can carry both the
 * value being replaced and its replacement. Descriptive fields such as person number and name,
 * department, position and time code name travel with the ids. Every member is a plain property
 * with no checks or derived values.
 */
using System;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// CorrectCCDM 的摘要說明。
    /// </summary>
    public class CorrectCCDM
    {
        private int _cmpId;
        private int _psnId;
        /// <summary>
        /// Current date of the record. OldCCDDate holds the earlier value, and both are
        /// DateTime.MinValue when unset.
        /// </summary>
        private DateTime _ccdDate;
        private DateTime _oldccdDate;
        /// <summary>
        /// Start and end of a date range, kept apart from CCDDate, and nothing here checks that the
        /// start comes before the end.
        /// </summary>
        private DateTime _ccdDateStart;
        private DateTime _ccdDateEnd;
        private int _pcdId;
        /// <summary>
        /// Earlier time code id, held beside the current one, and the same current and old pairing
        /// is used for the sequence and the work code.
        /// </summary>
        private int _oldpcdId;
        /// <summary>
        /// Sequence number that goes with the time code, with _oldPcdIdSeq as its earlier
        /// counterpart.
        /// </summary>
        private int _pcdidSeq;
        private int _oldPcdIdSeq;
        private int _wrcId;
        private int _oldwrcId;
        /// <summary>
        /// Start, end and total times are strings, not DateTime or TimeSpan, so their format is set
        /// by whoever fills them and no time arithmetic happens here.
        /// </summary>
        private string _ccdTimeStart;
        private string _ccdTimeEnd;
        private string _ccdTimeTotal;
        /// <summary>
        /// Defaults to false, and nothing in this class sets it, so it reflects only what a caller
        /// assigns.
        /// </summary>
        private bool _ccdIsChanged;
        private string _ccdReason;
        /// <summary>
        /// Display values carried with the ids: the person number, department, position and names
        /// are copied in, not looked up by this class.
        /// </summary>
        private string _psnNo;
        private int _depId;
        private string _depName;
        private int _posId;
        private string _posName;
        /// <summary>
        /// _ttlId and _parId are plain integer ids that read 0 when a caller leaves them unset.
        /// </summary>
        private int _ttlId;
        private string _psnType;
        private int _parId;
        private string _psnName;
        private string _pcdName;
        /// <summary>
        /// Lock flag that defaults to false. It is only stored, and no setter in this class reads
        /// it.
        /// </summary>
        private bool _ccdLockFlag;
        /// <summary>
        /// Free-text state that is null until assigned.
        /// </summary>
        private string _state;

        public int CmpId
        {
            set
            {
                _cmpId = value;
            }
            get
            {
                return _cmpId;
            }
        }
        public int PsnId
        {
            set
            {
                _psnId = value;
            }
            get
            {
                return _psnId;
            }
        }
        public DateTime CCDDate
        {
            set
            {
                _ccdDate = value;
            }
            get
            {
                return _ccdDate;
            }
        }
        /// <summary>
        /// Setting OldCCDDate does not change CCDDate, and setting CCDDate does not change
        /// OldCCDDate.
        /// </summary>
        public DateTime OldCCDDate
        {
            set
            {
                _oldccdDate = value;
            }
            get
            {
                return _oldccdDate;
            }
        }



        public DateTime CCDDateStart
        {
            set
            {
                _ccdDateStart = value;
            }
            get
            {
                return _ccdDateStart;
            }
        }
        public DateTime CCDDateEnd
        {
            set
            {
                _ccdDateEnd = value;
            }
            get
            {
                return _ccdDateEnd;
            }
        }

        public int PcdId
        {
            set
            {
                _pcdId = value;
            }
            get
            {
                return _pcdId;
            }
        }
        public int OldPcdId
        {
            set
            {
                _oldpcdId = value;
            }
            get
            {
                return _oldpcdId;
            }
        }

        public int PcdIdSeq
        {
            set
            {
                _pcdidSeq = value;
            }
            get
            {
                return _pcdidSeq;
            }
        }

        public int OldPcdIdSeq
        {
            set
            {
                _oldPcdIdSeq = value;
            }
            get
            {
                return _oldPcdIdSeq;
            }
        }

        public int WrcId
        {
            set
            {
                _wrcId = value;
            }
            get
            {
                return _wrcId;
            }
        }
        public int OldWrcId
        {
            set
            {
                _oldwrcId = value;
            }
            get
            {
                return _oldwrcId;
            }
        }

        public string CCDTimeStart
        {
            set
            {
                _ccdTimeStart = value;
            }
            get
            {
                return _ccdTimeStart;
            }
        }

        public string CCDTimeEnd
        {
            set
            {
                _ccdTimeEnd = value;
            }
            get
            {
                return _ccdTimeEnd;
            }
        }

        /// <summary>
        /// The total is stored as given and is not computed from CCDTimeStart and CCDTimeEnd.
        /// </summary>
        public string CCDTimeTotal
        {
            set
            {
                _ccdTimeTotal = value;
            }
            get
            {
                return _ccdTimeTotal;
            }
        }

        /// <summary>
        /// No setter updates this flag when times or codes change, so callers set it themselves.
        /// </summary>
        public bool CCDIsChanged
        {
            set
            {
                _ccdIsChanged = value;
            }
            get
            {
                return _ccdIsChanged;
            }
        }

        public string CCDReason
        {
            set
            {
                _ccdReason = value;
            }
            get
            {
                return _ccdReason;
            }
        }
        public string PsnNo
        {
            set
            {
                _psnNo = value;
            }
            get
            {
                return _psnNo;
            }
        }
        public int DepId
        {
            set
            {
                _depId = value;
            }
            get
            {
                return _depId;
            }
        }
        public string DepName
        {
            set
            {
                _depName = value;
            }
            get
            {
                return _depName;
            }
        }
        public int PosId
        {
            set
            {
                _posId = value;
            }
            get
            {
                return _posId;
            }
        }
        public string PosName
        {
            set
            {
                _posName = value;
            }
            get
            {
                return _posName;
            }
        }
        public int TtlId
        {
            set
            {
                _ttlId = value;
            }
            get
            {
                return _ttlId;
            }
        }
        public string PsnType
        {
            set
            {
                _psnType = value;
            }
            get
            {
                return _psnType;
            }
        }
        public int ParId
        {
            set
            {
                _parId = value;
            }
            get
            {
                return _parId;
            }
        }
        public string PsnName
        {
            set
            {
                _psnName = value;
            }
            get
            {
                return _psnName;
            }
        }
        public string PcdName
        {
            set
            {
                _pcdName = value;
            }
            get
            {
                return _pcdName;
            }
        }
        public bool CCDLockFlag
        {
            set
            {
                _ccdLockFlag = value;
            }
            get
            {
                return _ccdLockFlag;
            }
        }
        public string State
        {
            set
            {
                _state = value;
            }
            get
            {
                return _state;
            }
        }


    }
}
