/*
 * Holds one work schedule: its id, company id, name, description, and seven flags, a biweekly off
 * flag, five numbered biweekly flags and a holiday off flag. All flags default to false. Every
 * property is a plain get/set with no checks between the flags. The nested stWorkScheduleDM struct
 * pairs a name with an id as a small value type.
 */
using Jalrevio.Functions;
using System.Data.SqlClient;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public class WorkScheduleDM
    {
        private int _wrsId;
        private int _cmpId;
        private string _wrsName;
        /// <summary>
        /// The biweekly flags are independent bools, so any mix of them, including all of them true
        /// while WrsIsBiweeklyOff is false, is stored as given.
        /// </summary>
        private bool _wrsIsBiweeklyOff;
        private bool _wrsIsBiweekly1;
        private bool _wrsIsBiweekly2;
        private bool _wrsIsBiweekly3;
        private bool _wrsIsBiweekly4;
        private bool _wrsIsBiweekly5;
        private bool _wrsIsHolidayOff;
        private string _wrsDescription;

        /// <summary>
        /// 전송 구조체
        /// </summary>
        public struct stWorkScheduleDM
        {
            /// <summary>
            /// As struct fields, these are copied on every assignment or pass. Changing a copy does
            /// not change the original, and the struct is not linked to the outer class's _wrsName
            /// or _wrsId.
            /// </summary>
            public string _wrsName;
            public int _wrsId;
        };

        /// <summary>
        /// Defaults to 0 because the class declares no constructor.
        /// </summary>
        public int WrsId
        {
            get { return _wrsId; }
            set { _wrsId = value; }
        }

        public int CmpId
        {
            get { return _cmpId; }
            set { _cmpId = value; }
        }

        public string WrsName
        {
            get { return _wrsName; }
            set { _wrsName = value; }
        }

        public bool WrsIsBiweeklyOff
        {
            get { return _wrsIsBiweeklyOff; }
            set { _wrsIsBiweeklyOff = value; }
        }

        public bool WrsIsBiweekly1
        {
            get { return _wrsIsBiweekly1; }
            set { _wrsIsBiweekly1 = value; }
        }

        public bool WrsIsBiweekly2
        {
            get { return _wrsIsBiweekly2; }
            set { _wrsIsBiweekly2 = value; }
        }

        public bool WrsIsBiweekly3
        {
            get { return _wrsIsBiweekly3; }
            set { _wrsIsBiweekly3 = value; }
        }

        public bool WrsIsBiweekly4
        {
            get { return _wrsIsBiweekly4; }
            set { _wrsIsBiweekly4 = value; }
        }

        public bool WrsIsBiweekly5
        {
            get { return _wrsIsBiweekly5; }
            set { _wrsIsBiweekly5 = value; }
        }

        public bool WrsIsHolidayOff
        {
            get { return _wrsIsHolidayOff; }
            set { _wrsIsHolidayOff = value; }
        }

        public string WrsDescription
        {
            get { return _wrsDescription; }
            set { _wrsDescription = value; }
        }

    }
}
