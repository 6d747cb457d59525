/*
 * Holds one design's Cvs settings: a design id, a workspace type, a colour string, an image byte
 * array with its length and extension, and four integer adjustments for brightness, contrast,
 * saturation and transparency. Each property reads and writes its own private field directly, with
 * no checks, so nulls and negative numbers are stored as given.
 */
using System.Data.SqlClient;

namespace Jalrevio.Enterprise.CARDS
{
    public class CardDesign_CvsDM
    {
        private int _designid;
        private int _workspacetype;
        private string _cvscolor;
        /// <summary>
        /// The setter stores the caller's array reference, so later changes to that array show
        /// through Cvsimg.
        /// </summary>
        private byte[] _cvsimg;
        /// <summary>
        /// Nothing links this to Cvsimg.Length, so the two stay in step only if the caller keeps
        /// them so.
        /// </summary>
        private int _cvsfilelength;
        private string _cvsextention;
        private int _cvsbrigtness;
        private int _cvscontrast;
        private int _cvssaturation;
        private int _cvstransparency;

        public CardDesign_CvsDM()
        { }

        public int Designid
        {
            get { return _designid; }
            set { _designid = value; }
        }

        public int Workspacetype
        {
            get { return _workspacetype; }
            set { _workspacetype = value; }
        }

        public string Cvscolor
        {
            get { return _cvscolor; }
            set { _cvscolor = value; }
        }

        public byte[] Cvsimg
        {
            get { return _cvsimg; }
            set { _cvsimg = value; }
        }

        public int Cvsfilelength
        {
            get { return _cvsfilelength; }
            set { _cvsfilelength = value; }
        }

        public string Cvsextention
        {
            get { return _cvsextention; }
            set { _cvsextention = value; }
        }

        public int Cvsbrigtness
        {
            get { return _cvsbrigtness; }
            set { _cvsbrigtness = value; }
        }

        public int Cvscontrast
        {
            get { return _cvscontrast; }
            set { _cvscontrast = value; }
        }

        public int Cvssaturation
        {
            get { return _cvssaturation; }
            set { _cvssaturation = value; }
        }

        public int Cvstransparency
        {
            get { return _cvstransparency; }
            set { _cvstransparency = value; }
        }        
    }
}
