/*
 * Holds one object placed on a card design. It stores the object's id, type and two ordering
 * numbers, its start and end points and size, and its line, fill and font styling. It also holds
 * image bytes with their own length, extension, quality and adjustments, plus content, barcode and
 * column text and five spare strings. DetailList holds more instances of this same type, so one
 * object can carry a whole set of detail rows. Every property is a plain get/set over its private
 * field, so no value is checked or worked out from another.
 */
using System.Collections.Generic;
using System.Data.SqlClient;


namespace Jalrevio.Enterprise.CARDS
{
    public class CardDesign_DetailDM
    {
        /// <summary>
        /// DetailList stays null until it is assigned, because the constructor does not create it.
        /// </summary>
        private List<CardDesign_DetailDM> _detailList;
        /// <summary>
        /// Has the same name and type as Designid in CardDesign_HeaderDM and CardDesign_CvsDM.
        /// </summary>
        private int _designid;
        private int _workspacetype;
        private int _objid;
        private string _objtype;
        /// <summary>
        /// Objseq and Objdrawseq are two separate integers, and nothing here keeps them equal or
        /// ordered against each other.
        /// </summary>
        private int _objseq;
        private int _objdrawseq;
        /// <summary>
        /// The start and end points and the width and height are stored separately. For example,
        /// start x 10 and end x 40 with Objwidth left at 0 is kept as is, because nothing derives
        /// 30 from the points.
        /// </summary>
        private float _objstartx;
        private float _objstarty;
        private float _objendx;
        private float _objendy;
        private float _objwidth;
        private float _objheight;
        /// <summary>
        /// Line type and line size are plain integers with no range check. Negative values are
        /// stored as given.
        /// </summary>
        private int _objlinetype;
        private int _objlinesize;
        private string _objlinecolor;
        private string _objfillcolor;
        private string _objfonttype;
        private int _objfontsize;
        private string _objfontcolor;
        /// <summary>
        /// The bold, italic and underline style flags are bools, so each is false until it is set.
        /// </summary>
        private bool _objfontb;
        private bool _objfonti;
        private bool _objfontu;
        private string _objalignwidth;
        private string _objalingheight;
        private string _objimagetype;
        /// <summary>
        /// The setter stores the array reference, not a copy. Objimgefilelen is a separate value
        /// that the caller must keep in step with the array's length.
        /// </summary>
        private byte[] _objimage;
        private int _objimgefilelen;
        private string _objimgext;
        private string _objimgquality;
        /// <summary>
        /// The rotation and the four image adjustments are integers that default to 0, and any
        /// value, negative or not, is stored as given.
        /// </summary>
        private int _objrotation;
        private int _objbrightness;
        private int _objcontrast;
        private int _objsaturation;
        private int _objtransparency;
        /// <summary>
        /// Content type, content, barcode type and column are free strings that stay null until
        /// they are set.
        /// </summary>
        private string _objcontenttype;
        private string _objcontent;
        private string _barcodetype;
        private string _Objcolumn;
        /// <summary>
        /// Temp1 to Temp5 are spare strings. Nothing in this class gives them a meaning or a
        /// format.
        /// </summary>
        private string _temp1;
        private string _temp2;
        private string _temp3;
        private string _temp4;
        private string _temp5;
        
        /// <summary>
        /// Leaves every field at its default: null for strings, arrays and the list, 0 for numbers,
        /// and false for flags.
        /// </summary>
        public CardDesign_DetailDM()
        { }

        public List<CardDesign_DetailDM> DetailList
        {
            get { return _detailList; }
            set { _detailList = value; }
        }
        

        public int Designid
        {
            get { return _designid; }
            set { _designid = value; }
        }

        /// <summary>
        /// Start=1, Static=2, End=3
        /// </summary>
        public int Workspacetype
        {
            // The setter accepts any int, not only the three codes in the summary above.
            get { return _workspacetype; }
            set { _workspacetype = value; }
        }

        public int Objid
        {
            get { return _objid; }
            set { _objid = value; }
        }

        /// <summary>
        /// lineobj=2, rectobj=3, ellipseobj=4, textobj=5, imageobj=6, barobj=7 rectimgobj=8, ellipseimgobj=9, btnobj=10, chkobj
        /// </summary>
        public string Objtype
        {
            get { return _objtype; }
            set { _objtype = value; }
        }

        public int Objseq
        {
            get { return _objseq; }
            set { _objseq = value; }
        }

        public int Objdrawseq
        {
            get { return _objdrawseq; }
            set { _objdrawseq = value; }
        }

        public float Objstartx
        {
            get { return _objstartx; }
            set { _objstartx = value; }
        }

        public float Objstarty
        {
            get { return _objstarty; }
            set { _objstarty = value; }
        }

        public float Objendx
        {
            get { return _objendx; }
            set { _objendx = value; }
        }

        public float Objendy
        {
            get { return _objendy; }
            set { _objendy = value; }
        }

        public float Objwidth
        {
            get { return _objwidth; }
            set { _objwidth = value; }
        }

        public float Objheight
        {
            get { return _objheight; }
            set { _objheight = value; }
        }

        public int Objlinetype
        {
            get { return _objlinetype; }
            set { _objlinetype = value; }
        }

        public int Objlinesize
        {
            get { return _objlinesize; }
            set { _objlinesize = value; }
        }

        public string Objlinecolor
        {
            get { return _objlinecolor; }
            set { _objlinecolor = value; }
        }

        public string Objfillcolor
        {
            get { return _objfillcolor; }
            set { _objfillcolor = value; }
        }

        public string Objfonttype
        {
            get { return _objfonttype; }
            set { _objfonttype = value; }
        }

        public int Objfontsize
        {
            get { return _objfontsize; }
            set { _objfontsize = value; }
        }

        public string Objfontcolor
        {
            get { return _objfontcolor; }
            set { _objfontcolor = value; }
        }

        public bool Objfontb
        {
            get { return _objfontb; }
            set { _objfontb = value; }
        }

        public bool Objfonti
        {
            get { return _objfonti; }
            set { _objfonti = value; }
        }

        public bool Objfontu
        {
            get { return _objfontu; }
            set { _objfontu = value; }
        }

        public string Objalignwidth
        {
            get { return _objalignwidth; }
            set { _objalignwidth = value; }
        }

        public string Objalingheight
        {
            get { return _objalingheight; }
            set { _objalingheight = value; }
        }

        public string Objimagetype
        {
            get { return _objimagetype; }
            set { _objimagetype = value; }
        }

        public byte[] Objimage
        {
            get { return _objimage; }
            set { _objimage = value; }
        }

        public int Objimgefilelen
        {
            get { return _objimgefilelen; }
            set { _objimgefilelen = value; }
        }

        public string Objimgext
        {
            get { return _objimgext; }
            set { _objimgext = value; }
        }

        public string Objimgquality
        {
            get { return _objimgquality; }
            set { _objimgquality = value; }
        }

        public int Objrotation
        {
            get { return _objrotation; }
            set { _objrotation = value; }
        }

        public int Objbrightness
        {
            get { return _objbrightness; }
            set { _objbrightness = value; }
        }

        public int Objcontrast
        {
            get { return _objcontrast; }
            set { _objcontrast = value; }
        }

        public int Objsaturation
        {
            get { return _objsaturation; }
            set { _objsaturation = value; }
        }

        public int Objtransparency
        {
            get { return _objtransparency; }
            set { _objtransparency = value; }
        }

        public string Objcontenttype
        {
            get { return _objcontenttype; }
            set { _objcontenttype = value; }
        }

        public string Objcontent
        {
            get { return _objcontent; }
            set { _objcontent = value; }
        }

        public string Barcodetype
        {
            get { return _barcodetype; }
            set { _barcodetype = value; }
        }

        public string Objcolumn
        {
            get { return _Objcolumn; }
            set { _Objcolumn = value; }
        }

        public string Temp1
        {
            get { return _temp1; }
            set { _temp1 = value; }
        }

        public string Temp2
        {
            get { return _temp2; }
            set { _temp2 = value; }
        }

        public string Temp3
        {
            get { return _temp3; }
            set { _temp3 = value; }
        }

        public string Temp4
        {
            get { return _temp4; }
            set { _temp4 = value; }
        }

        public string Temp5
        {
            get { return _temp5; }
            set { _temp5 = value; }
        }
    }
}
