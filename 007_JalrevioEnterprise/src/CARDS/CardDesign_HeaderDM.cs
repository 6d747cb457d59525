/*
 * Holds the header of one card design. It stores the design id and name, the company id, the user
 * type, grid and ruler display settings, the Cvs type, id, size and workspace, front and back
 * preview images with their lengths and extensions, a description, and registration and update
 * stamps. Only New_Designid adds logic: it replaces the id only when given a positive value, while
 * the Designid setter stores anything. Every other property is a plain get/set with no validation.
 */
using System.Data.SqlClient;

namespace Jalrevio.Enterprise.CARDS
{
    public class CardDesign_HeaderDM
    {
        /// <summary>
        /// Starts at 0 until it is set through the Designid setter or New_Designid.
        /// </summary>
        private int _designid;
        private string _designname;
        private int _cmpid;
        private string _usertype;
        /// <summary>
        /// The grid and ruler flags default to false, and the grid size defaults to 0f.
        /// </summary>
        private bool _cvsgridlineyn;
        private float _cvsgridlinesize;
        private bool _cvsrularsyn;
        private string _cvsrularsunit;
        private string _cvstype;        
        private int _cvsid;
        /// <summary>
        /// Width and height are floats with no unit or range stored here. Any units come from how
        /// the caller reads Cvsrularsunit.
        /// </summary>
        private float _cvswidth;
        private float _cvsheight;
        private string _cvsworkspace;        
        /// <summary>
        /// The preview images are stored by reference. Each one's length and extension are separate
        /// fields that must be kept in step by the caller.
        /// </summary>
        private byte[] _prvfrontimg;
        private int _prvfrontfilelen;
        private string _prvfrontext;
        private byte[] _prvbackimg;
        private int _prvbackfilelen;
        private string _prvbackext;
        private string _description;
        /// <summary>
        /// The registration and update dates are strings, so no date parsing or format check
        /// happens in this class.
        /// </summary>
        private string _regdate;
        private string _regname;
        private string _udtdate;
        private string _updateid;

        /// <summary>
        /// Leaves every field at its default: null for strings and arrays, 0 for numbers, and false
        /// for flags.
        /// </summary>
        public CardDesign_HeaderDM()
        { }

        /// <summary>
        /// Update 후 Designid 업데이트하기
        /// </summary>
        public void New_Designid(int Designid)
        {
            // Only positive ids are taken. For example, New_Designid(0) or New_Designid(-3) keeps
            // the current id, while New_Designid(57) sets it to 57.
            if (Designid > 0)
            {
                _designid = Designid;
            }
        }

        public int Designid  
        {
            get { return _designid; }
            set { _designid = value; }
        }

        public string Designname
        {
            get { return _designname; }
            set { _designname = value; }
        }

        public int Cmpid
        {
            get { return _cmpid; }
            set { _cmpid = value; }
        }

        public string Usertype
        {
            get { return _usertype; }
            set { _usertype = value; }
        }

        /// <summary>
        /// 그리드라인 표시
        /// </summary>
        public bool Cvsgridlineyn
        {
            get { return _cvsgridlineyn; }
            set { _cvsgridlineyn = value; }
        }

        /// <summary>
        /// 그리드 사이즈
        /// </summary>
        public float Cvsgridlinesize
        {
            get { return _cvsgridlinesize; }
            set { _cvsgridlinesize = value; }
        }

        /// <summary>
        /// 룰라 표시
        /// </summary>
        public bool Cvsrularsyn
        {
            get { return _cvsrularsyn; }
            set { _cvsrularsyn = value; }
        }

        /// <summary>
        /// 룰러 측정단위 inch, cm
        /// </summary>
        public string Cvsrularsunit
        {
            get { return _cvsrularsunit; }
            set { _cvsrularsunit = value; }
        }

        /// <summary>
        /// CVS사용타입 All, Start, Static, End
        /// </summary>
        public string Cvstype
        {
            get { return _cvstype; }
            set { _cvstype = value; }
        }
               
        public int Cvsid
        {
            get { return _cvsid; }
            set { _cvsid = value; }
        }

        public float Cvswidth
        {
            get { return _cvswidth; }
            set { _cvswidth = value; }
        }

        public float Cvsheight
        {
            get { return _cvsheight; }
            set { _cvsheight = value; }
        }

        /// <summary>
        /// 공간타입
        /// </summary>
        public string Cvsworkspace
        {
            get { return _cvsworkspace; }
            set { _cvsworkspace = value; }
        }       
        
        /// <summary>
        /// 프리뷰이미지 앞면
        /// </summary>
        public byte[] Prvfrontimg
        {
            get { return _prvfrontimg; }
            set { _prvfrontimg = value; }
        }
        
        /// <summary>
        /// 파일이미지 길이
        /// </summary>
        public int Prvfrontfilelen
        {
            get { return _prvfrontfilelen; }
            set { _prvfrontfilelen = value; }
        }
        
        /// <summary>
        /// 파일이미지 확장자
        /// </summary>
        public string Prvfrontext
        {
            get { return _prvfrontext; }
            set { _prvfrontext = value; }
        }
        
        /// <summary>
        /// 프리뷰이미지 뒷면
        /// </summary>
        public byte[] Prvbackimg
        {
            get { return _prvbackimg; }
            set { _prvbackimg = value; }
        }
        
        /// <summary>
        /// 파일이미지 길이
        /// </summary>
        public int Prvbackfilelen
        {
            get { return _prvbackfilelen; }
            set { _prvbackfilelen = value; }
        }
        
        /// <summary>
        /// 파일이미지 확장자
        /// </summary>
        public string Prvbackext
        {
            get { return _prvbackext; }
            set { _prvbackext = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string Regdate
        {
            get { return _regdate; }
            set { _regdate = value; }
        }

        public string Regname
        {
            get { return _regname; }
            set { _regname = value; }
        }

        public string Udtdate
        {
            get { return _udtdate; }
            set { _udtdate = value; }
        }

        public string Updateid
        {
            get { return _updateid; }
            set { _updateid = value; }
        }        
        
    }
}
