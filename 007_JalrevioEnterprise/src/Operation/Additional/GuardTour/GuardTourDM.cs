/*
 * Models one guard tour: its ID, name and sequence flag, two company IDs, a time, early and late
 * allowances, and three flags. The three constructors fill different subsets of these. Only the
 * four-argument one passes the name through Jalrevio.Functions.Text.TrimEnd, while the
 * two-argument one stores the name as given. UpdateGuardTourID changes the ID only for nonzero
 * values.
 */
using System;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    public class GuardTourDM
    {
        #region Constructor
        /// <summary>
        /// Leaves every field at its default: IDs and allowances 0, name null, flags false, and
        /// GuardTourTime at DateTime.MinValue.
        /// </summary>
        public GuardTourDM()
        {
        }
        /// <summary>
        /// Sets only the ID and the name. Unlike the four-argument constructor, it does not pass
        /// the name through TrimEnd, and SaveCMPID stays 0.
        /// </summary>
        public GuardTourDM(int id, string guardName)
        {
            _guardTourId = id;
            _guardTourName = guardName;
        }
        public GuardTourDM(int id, int saveCmpId, string name, bool sequence)
        {
            _guardTourId = id;
            _saveCmpId = saveCmpId;
            _guardTourName = Jalrevio.Functions.Text.TrimEnd(name);
            _guardTourSequence = sequence;
        }
        #endregion

        #region var
        private int _guardTourId;
        private string _guardTourName;
        private bool _guardTourSequence;
        /// <summary>
        /// CMPID and SaveCMPID are separate fields. Only the four-argument constructor sets
        /// SaveCMPID, and nothing here copies one into the other.
        /// </summary>
        private int _cmpId;
        private int _saveCmpId;
        private DateTime _guardTourTime;
        private int _allowedMinuteForEarly;
        private int _allowedMinuteForLate;
        private bool _flag;

        private bool _saveCheckGT;
        private bool _saveCheckGTM;
        #endregion

        #region properties
        public int GuardTourId
        {
            get { return _guardTourId; }
            set { _guardTourId = value; }
        }

        public int SaveCMPID
        {
            get { return _saveCmpId; }
            set { _saveCmpId = value; }
        }

        public int CMPID
        {
            get { return _cmpId; }
            set { _cmpId = value; }
        }

        public string GuardTourName
        {
            get { return _guardTourName; }
            set { _guardTourName = value; }
        }

        public bool GuardTourSequence
        {
            get { return _guardTourSequence; }
            set { _guardTourSequence = value; }
        }

        public DateTime GuardTourTime
        {
            get { return _guardTourTime; }
            set { _guardTourTime = value; }
        }

        /// <summary>
        /// AllowedTimeForEarly returns _allowedMinuteForEarly as a plain int with no range check,
        /// and AllowedTimeForLate does the same for its own field.
        /// </summary>
        public int AllowedTimeForEarly
        {
            get { return _allowedMinuteForEarly; }
            set { _allowedMinuteForEarly = value; }
        }

        public int AllowedTimeForLate
        {
            get { return _allowedMinuteForLate; }
            set { _allowedMinuteForLate = value; }
        }

        public bool Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        public bool saveCheckGT
        {
            get { return _saveCheckGT; }
            set { _saveCheckGT = value; }
        }
        public bool saveCheckGTM
        {
            get { return _saveCheckGTM; }
            set { _saveCheckGTM = value; }
        }
        #endregion
     
        public void UpdateGuardTourID(int GuardTourID)
        {
            // Zero is treated as no ID: UpdateGuardTourID(0) keeps the current value, while
            // negative values are accepted.
            if (GuardTourID != 0)
            {
                _guardTourId = GuardTourID;
            }
        }
    }
}
