/*
 * Groups a device, reader and output number with seven InOutEventTimeConfigDM entries. There is
 * one each for access OK, special ID, unregistered ID, time schedule error, door error,
 * anti-passback error and ARM. The constructor creates every entry up front, so callers can set
 * their fields directly without a null check until a setter replaces one.
 */
namespace Jalrevio.Enterprise.Setting
{
    public class InOutEventTimeDM
    {
        #region Private member variables
        private int m_DevID;
        /// <summary>
        /// RdrID and OutNum here are separate from the RDRID and OutNum inside each entry; nothing
        /// copies values between them.
        /// </summary>
        private int m_RdrID;
        private int m_OutNum;

        private InOutEventTimeConfigDM m_ConfigAccessOK;
        private InOutEventTimeConfigDM m_ConfigSpecialID;
        private InOutEventTimeConfigDM m_ConfigUnregisterID;
        private InOutEventTimeConfigDM m_ConfigTimescheduleError;
        private InOutEventTimeConfigDM m_ConfigDoorError;
        private InOutEventTimeConfigDM m_ConfigAntiPassbackError;
        private InOutEventTimeConfigDM m_ConfigARM;
        #endregion

        /// <summary>
        /// Each entry is a separate instance, so editing one never changes another; assigning the
        /// same instance to two properties would make them share it.
        /// </summary>
        public InOutEventTimeDM()
        {
            m_ConfigAccessOK = new InOutEventTimeConfigDM();
            m_ConfigSpecialID = new InOutEventTimeConfigDM();
            m_ConfigUnregisterID = new InOutEventTimeConfigDM();
            m_ConfigTimescheduleError = new InOutEventTimeConfigDM();
            m_ConfigDoorError = new InOutEventTimeConfigDM();
            m_ConfigAntiPassbackError = new InOutEventTimeConfigDM();
            m_ConfigARM = new InOutEventTimeConfigDM();
        }

        #region Public property
        /// <summary>
        /// DevID has no counterpart in the entries, which carry only reader and output numbers.
        /// </summary>
        public int DevID 
        {
            get { return m_DevID; }
            set 
            {
                m_DevID = value; 
            }
        }
        public int RdrID 
        {
            get { return m_RdrID; }
            set 
            {
                m_RdrID = value;
            }
        }
        public int OutNum
        {
            get { return m_OutNum; }
            set 
            { 
                m_OutNum = value; 
            }
        }

        /// <summary>
        /// Setters accept null, after which the matching getter returns null.
        /// </summary>
        public InOutEventTimeConfigDM ConfigAccessOK
        {
            get { return m_ConfigAccessOK; }
            set
            {
                m_ConfigAccessOK = value;
            }
        }
        public InOutEventTimeConfigDM ConfigSpecialID
        {
            get { return m_ConfigSpecialID; }
            set
            {
                m_ConfigSpecialID = value;
            }
        }
        public InOutEventTimeConfigDM ConfigUnregisterID
        {
            get { return m_ConfigUnregisterID; }
            set
            {
                m_ConfigUnregisterID = value;
            }
        }

        public InOutEventTimeConfigDM ConfigTimescheduleError
        {
            get { return m_ConfigTimescheduleError; }
            set
            {
                m_ConfigTimescheduleError = value;
            }
        }

        public InOutEventTimeConfigDM ConfigDoorError
        {
            get { return m_ConfigDoorError; }
            set
            {
                m_ConfigDoorError = value;
            }
        }

        public InOutEventTimeConfigDM ConfigAntiPassbackError
        {
            get { return m_ConfigAntiPassbackError; }
            set
            {
                m_ConfigAntiPassbackError = value;
            }
        }

        public InOutEventTimeConfigDM ConfigARM
        {
            get { return m_ConfigARM; }
            set
            {
                m_ConfigARM = value;
            }
        }
        #endregion
    }
}
