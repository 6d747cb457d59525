/*
 * Holds one holiday record (identifier, name, date, description) along with fields for the
 * holiday-management group it belongs to, a company identifier, a save key and a DataTable, all as
 * plain get/set properties. The four-argument constructor fills only the holiday fields, so
 * callers set the rest through properties. The class does no validation except in UpdateSaveKey,
 * which ignores non-positive keys.
 */
using System;
using System.Data;
namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday
{
    public class HolidayDM
    {
        #region
        private int _HolidayId;
        private string _HolidayName;
        private DateTime _HolidayDate;
        private string _HolidayDescription;
        /// <summary>
        /// The DataTable is kept by reference: the HolInfo property stores and returns the same
        /// instance, so changes made through either side show up on the other.
        /// </summary>
        private DataTable _HolInfo;
        private int _HolidayManagementId;
        private string _HolidayManagementName;
        private string _HolidayManagementDescription;
        private int _CmpId;
        private int _SaveKey;
        #endregion
        #region Start - Constructor

        public HolidayDM()
        {
        }

        /// <summary>
        /// Only the four holiday fields are set here; the management fields, CmpId, SaveKey and
        /// HolInfo keep their defaults (0 or null) until assigned.
        /// </summary>
        public HolidayDM(int holid, string holname, DateTime holdate, string holdescription)
        {
            _HolidayId = holid;
            _HolidayName = holname;
            _HolidayDate = holdate;
            _HolidayDescription = holdescription;
        }
        #endregion

        #region Start - Properties

        public int HolidayId
        {
            get
            {
                return _HolidayId;
            }

            set
            {
                _HolidayId = value;
            }
        }

        public string HolidayName
        {
            get
            {
                return _HolidayName;
            }

            set
            {
                _HolidayName = value;
            }
        }

        public DateTime HolidayDate
        {
            get
            {
                return _HolidayDate;
            }

            set
            {
                _HolidayDate = value;
            }
        }

        public string HolidayDescription
        {
            get
            {
                return _HolidayDescription;
            }
            set
            {

                _HolidayDescription = value;
            }
        }

        /// <summary>
        /// Returns the holiday name alone, so any text formatting of this object shows that name,
        /// or null if it was never set.
        /// </summary>
        public override string ToString()
        {
            return _HolidayName;
        }

        public DataTable HolInfo
        {
            get
            {
                return _HolInfo;
            }
            set
            {
                _HolInfo = value;
            }

        }

        public int HolidayManagementId
        {
            get
            {
                return _HolidayManagementId;
            }
            set
            {
                _HolidayManagementId = value;
            }
        }

        public string HolidayManagementName
        {
            get
            {
                return _HolidayManagementName;
            }
            set
            {
                _HolidayManagementName = value;
            }
        }

        public string HolidayManagementDescription
        {
            get
            {
                return _HolidayManagementDescription;
            }
            set
            {
                _HolidayManagementDescription = value;
            }
        }

        public int CmpId
        {
            get
            {
                return _CmpId;
            }
            set
            {
                _CmpId = value;
            }
        }

        /// <summary>
        /// The setter takes any value, including 0 or negatives, without the check that
        /// UpdateSaveKey applies.
        /// </summary>
        public int SaveKey
        {
            get
            {
                return _SaveKey;
            }
            set
            {
                _SaveKey = value;
            }
        }

        /// <summary>
        /// Only positive keys replace the stored one: with SaveKey at 7, UpdateSaveKey(0) or
        /// UpdateSaveKey(-2) leaves 7, while UpdateSaveKey(12) sets 12.
        /// </summary>
        public void UpdateSaveKey(int savekey)
        {
            if (savekey > 0)
            {
                _SaveKey = savekey;
            }
        }

        #endregion
    }
}
