/*
 * Holds one function key's settings: a company number, key number, a PcdId, a FncStartEnd value,
 * and the text and image shown for the key. It can be built empty and filled through setters, or
 * filled at once through the six-argument constructor.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    public class FunctionKeyDM
    {
        #region Private Member Variables
        private int _cmpId;
        private int _fncNo;
        private int _pcdId;
        private int _fncStartEnd;
        private string _fncDispText;
        private string _fncDispImage; 
        #endregion

        /// <summary>
        /// Leaves all four ints at 0 and both strings null.
        /// </summary>
        public FunctionKeyDM()
        {
            
        }

        /// <summary>
        /// Four int parameters come first in a fixed order, so swapping cmpid and fncno compiles
        /// but stores each in the other's field.
        /// </summary>
        public FunctionKeyDM(int cmpid, 
                             int fncno, 
                             int pcdid, 
                             int fncstartend, 
                             string disptext, 
                             string dispimage)
        {
            _cmpId = cmpid;            
            _fncNo = fncno;
            _pcdId = pcdid;
            _fncStartEnd = fncstartend;
            _fncDispText = disptext;
            _fncDispImage = dispimage;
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
        public int FncNo
        {
            set
            {
                _fncNo = value;
            }
            get
            {
                return _fncNo;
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
        /// <summary>
        /// FncStartEnd is an int with no range check; any value is stored.
        /// </summary>
        public int FncStartEnd
        {
            set
            {
                _fncStartEnd = value;
            }
            get
            {
                return _fncStartEnd;
            }
        }
        public string FncDispText
        {
            set
            {
                _fncDispText = value;
            }
            get
            {
                return _fncDispText;
            }
        }
        /// <summary>
        /// The image is kept as a string; it is not loaded or checked here.
        /// </summary>
        public string FncDispImage
        {
            set
            {
                _fncDispImage = value;
            }
            get
            {
                return _fncDispImage;
            }
        }
        #endregion        
    }
}
