/*
 * Holds one entry keyed by RDRID and OutNum with a Code, POCode, CodeValue and Description, all
 * plainly settable. InOutEventTimeDM holds seven of these, one per event kind.
 */
namespace Jalrevio.Enterprise.Setting
{
    public class InOutEventTimeConfigDM
    {
        #region Private member variables
        private int m_RdrID;
        private int m_OutNum;

        private string m_Code;
        private string m_POCode;
        private string m_CodeValue;
        private string m_Description;
        #endregion
        /// <summary>
        /// The constructor sets nothing, so both numbers start at 0 and all four strings at null.
        /// </summary>
        public InOutEventTimeConfigDM()
        {

        }

        #region Public property
        public int RDRID 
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

        public string Code 
        {
            get { return m_Code; }
            set
            {
                m_Code = value;
            }
        }
        public string POCode
        {
            get { return m_POCode; }
            set
            {
                m_POCode = value;
            }
        }

        /// <summary>
        /// CodeValue is kept as text; nothing here parses or range-checks it.
        /// </summary>
        public string CodeValue 
        {
            get { return m_CodeValue; }
            set
            {
                m_CodeValue = value;
            }
        }

        public string Description 
        {
            get { return m_Description; }
            set
            {
                m_Description = value;
            }
        }
        #endregion
    }
}
