/*
 * Holds one company holiday: id, name, description, its date and a previous date, plus a small
 * name-and-id struct. Properties store values as given, and UpdateHolidayId keeps the current id
 * unless the new one is positive.
 */
using System;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public class TAHolidayDM
    {
        /// <summary>
        /// A struct with public fields; copies are independent, so editing one leaves the others
        /// unchanged.
        /// </summary>
        public struct stTAHolidayDM 
        {
            public string _holidayName;
            public int _holidayId;
        }
        #region Private member variables
        private int _cmpId;
        private int _holId;
        private string _holName;
        private string _description;
        private DateTime _holDate;        
        /// <summary>
        /// OldHolDate is kept beside HolDate and is never filled from it here; both are
        /// DateTime.MinValue until set.
        /// </summary>
        private DateTime _oldholDate;        
        #endregion

        public TAHolidayDM()
        {

        }

        #region Public Property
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
        public int HolidayId
        {
            set
            {
                _holId = value; 
            }
            get 
            {
                return _holId;
            }
        }
        public string HolidayName
        {
            set
            {
                _holName = value;
            }
            get
            {
                return _holName;
            }
        }

        public DateTime HolDate
        {
            set
            {
                _holDate = value;
            }
            get
            {
                return _holDate;
            }
        }
        public DateTime OldHolDate
        {
            set
            {
                _oldholDate = value;
            }
            get
            {
                return _oldholDate;
            }
        }
        public string Description 
        {
            set
            {
                _description = value;
            }
            get
            {
                return _description;
            }
        }
        #endregion

        /// <summary>
        /// UpdateHolidayId(4) stores 4; a later UpdateHolidayId(0) keeps 4, while HolidayId = 0
        /// would store 0.
        /// </summary>
        public void UpdateHolidayId(int holid)
        {
            if (holid > 0)
            {
                _holId = holid;
            }
        }
    }
}
