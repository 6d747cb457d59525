/*
 * Carries one lift access group entry as a flat, mutable record: numeric identifiers for the lift,
 * floor, lift group, TSCID and CMPID, plus display strings and a Key/ParentKey pair. Every
 * property reads and writes its own field directly, and nothing keeps the fields consistent with
 * one another. UpdateLiftGroupID is the one member with a rule: it skips zero, so a caller can
 * pass a possibly empty group identifier without clearing one already set.
 */
namespace Jalrevio.Enterprise.Lift
{
    public class LiftAccessGroupDM
    {
        #region Start - Properties

        /// <summary>
        /// No field has an initializer, so a new instance starts with every int at 0 and every
        /// string at null.
        /// </summary>
        int _Level;
        int _LiftID;
        int _BLFID;
        int _LiftGroupID;
        int _TSCID;
        int _CMPID;
        string _LiftName;
        string _FloorName;
        string _Key;
        string _ParentKey;
        string _Name;
        string _Icon;
        string _LIftGroupName;
        string _Description;
        string _Flag;

        #endregion Start - Properties

        public LiftAccessGroupDM()
        {
        }

        public int Level
        {
            get
            {
                return _Level;
            }

            set
            {
                _Level = value;
            }
        }

        public int LiftID
        {
            get
            {
                return _LiftID;
            }

            set
            {
                _LiftID = value;
            }
        }

        public int BLFID
        {
            get
            {
                return _BLFID;
            }

            set
            {
                _BLFID = value;
            }
        }

        /// <summary>
        /// Unlike UpdateLiftGroupID, this setter also accepts 0, which overwrites any group already
        /// stored.
        /// </summary>
        public int LiftGroupID
        {
            get
            {
                return _LiftGroupID;
            }

            set
            {
                _LiftGroupID = value;
            }
        }

        public int TSCID
        {
            get
            {
                return _TSCID;
            }

            set
            {
                _TSCID = value;
            }
        }

        public int CMPID
        {
            get
            {
                return _CMPID;
            }

            set
            {
                _CMPID = value;
            }
        }

        public string LiftName
        {
            get
            {
                return _LiftName;
            }

            set
            {
                _LiftName = value;
            }
        }

        public string FloorName
        {
            get
            {
                return _FloorName;
            }

            set
            {
                _FloorName = value;
            }
        }

        public string Key
        {
            get
            {
                return _Key;
            }

            set
            {
                _Key = value;
            }
        }

        /// <summary>
        /// ParentKey is a free string; nothing checks that it matches the Key of any other
        /// instance, or that it differs from this one's Key.
        /// </summary>
        public string ParentKey
        {
            get
            {
                return _ParentKey;
            }

            set
            {
                _ParentKey = value;
            }
        }

        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
            }
        }

        public string Icon
        {
            get
            {
                return _Icon;
            }

            set
            {
                _Icon = value;
            }
        }

        /// <summary>
        /// This group name is stored apart from Name, and setting one does not change the other.
        /// </summary>
        public string LIftGroupName
        {
            get
            {
                return _LIftGroupName;
            }

            set
            {
                _LIftGroupName = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
            }
        }

        /// <summary>
        /// Flag is an unrestricted string, and the class does not limit which values it may hold.
        /// </summary>
        public string Flag
        {
            get
            {
                return _Flag;
            }

            set
            {
                _Flag = value;
            }
        }

        /// <summary>
        /// Any nonzero value replaces the stored group, negatives included: with LiftGroupID at 5,
        /// passing 0 keeps 5, while passing -3 sets -3.
        /// </summary>
        public void UpdateLiftGroupID(int liftGroupID)
        {
            if (liftGroupID != 0)
            {
                _LiftGroupID = liftGroupID;
            }
        }
    }
}
