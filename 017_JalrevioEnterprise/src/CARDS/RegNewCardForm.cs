/*
 * Declares the state of a card design form as fields of one partial class. The fields cover a
 * front and a back design canvas (bitmaps, sizes and background adjustment values for each side),
 * drawing-tool and mouse state, shape objects in pairs, alignment counters, per-shape position and
 * style values, and the Windows Forms, Infragistics and barcode controls the form lays out. Value
 * fields start at zero or false and reference fields at null until something assigns them. The
 * parameterless constructor forwards to the one-argument constructor with null, so both ways of
 * creating the form end in that overload.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Neodynamic.WinControls.BarcodeProfessional;     // barcode 기능 구현을 위한 dll using
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms.StarControls;

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        private int m_ntcID;
        // Card DesignCanvas 변수 정의
        private List<CardDesign_CvsDM> _CvsList;
        /// <summary>
        /// Neither list has an initializer, so both are null until assigned, and enumerating them
        /// before that throws NullReferenceException.
        /// </summary>
        private List<CardDesign_DetailDM> _DetailList;
        //카드디자인등록 DM에서 List로 받아서 출력하자~
        #region ------ init. DesignCanvas ------
        private System.Drawing.Bitmap CVSFrontImg;
        /// <summary>
        /// Each side has two Bitmap fields. Bitmap wraps unmanaged GDI+ memory, so replacing one
        /// without calling Dispose on the old instance keeps that memory alive until finalization.
        /// </summary>
        private System.Drawing.Bitmap CVSFrontImg_copy; 
        private System.Drawing.Bitmap CVSBackImg;
        private System.Drawing.Bitmap CVSBackImg_copy;
        /// <summary>
        /// Declared as Image rather than Bitmap, so it can hold any Image subclass, not only the
        /// canvas bitmaps above.
        /// </summary>
        private System.Drawing.Image imgCanvas;
        private bool modify_state;
        public bool Ctrl_state;
        private bool GridLine_YN;
        /// <summary>
        /// Front and back sizes are stored as separate width and height pairs, so each side can
        /// have its own dimensions. All four start at 0 until set.
        /// </summary>
        private int CVSFront_Size_Width;
        private int CVSFront_Size_Height;
        private int CVSBack_Size_Width;
        private int CVSBack_Size_Height;
        /// <summary>
        /// These four front values have a matching _Back_ set below, so changing an adjustment on
        /// one side leaves the other side's values untouched. All eight are ints that start at 0.
        /// </summary>
        private int Transparency_Value;
        private int Brightness_Value;
        private int Saturat_Value;
        private int Contrast_Value;
        private int Transparency_Back_Value;
        private int Brightness_Back_Value;
        private int Saturat_Back_Value;
        private int Contrast_Back_Value;
        private float a40, a41, a42;
        /// <summary>
        /// A Bitmap kept apart from the per-side canvas bitmaps above. The same disposal rule
        /// applies when it is replaced.
        /// </summary>
        private Bitmap bit;
        /// <summary>
        /// Three doubles that start at 0.0. Nothing here constrains their range.
        /// </summary>
        private double col_hue;
        private double col_saturation;
        private double col_value;
        //카드디자인 도구 변수
        public Tool_Status toolStatus;
        /// <summary>
        /// Two separate mouse-down flags, so one press can be tracked independently of the other.
        /// Both start false.
        /// </summary>
        private bool bMouseDown;
        private bool bSelectMouseDown;
        public bool ArrowValue;
        /// <summary>
        /// Point is a value type, so these three fields are never null and start at (0, 0).
        /// Assigning one copies the coordinates rather than sharing them.
        /// </summary>
        private Point Move_Point;
        private Point Move_Key_St;
        private Point Move_Key_Wh;
        /// <summary>
        /// Public int starting at 0. Code outside the form can read or change it.
        /// </summary>
        public int Undo_count;

        private int pic_Left;            //picCanvas 의 좌표, 가로, 세로 길이(위치더하기용)
        private int pic_Top;
        private int pic_Right;
        private int pic_Bottom;
        private int pic_Width;
        private int pic_Height;

        public bool Undo_Push_State;   //되돌리기 스텍에 오브젝트를 추가했는지를 확인하다.
        public int DicObj_State;       //새로만든 오브젝트인지 되돌리기 오브젝트인지 확인
        /// <summary>
        /// Public ints starting at 0, readable and writable from outside the form.
        /// </summary>
        public int state_Arrow;
        public int count_Sum;
        #region ----------줄맞춤 관련-----------
        /// <summary>
        /// Public alignment key and flag, starting at 0 and false.
        /// </summary>
        public int _LineKey;
        public bool _Line_State;
        /// <summary>
        /// Three alignment positions plus a fallback position, all ints starting at 0.
        /// </summary>
        private int _LeftPoint;
        private int _CenterPoint;
        private int _RightPoint;
        private int Line_null_position;
        /// <summary>
        /// Six independent int counters (count_L through count_B), all starting at 0.
        /// </summary>
        private int count_L;
        private int count_R;
        private int count_C;
        private int count_T;
        private int count_I;
        private int count_B;
        //줄맞춤을 위한 변수
        #endregion

        #region ------Shape_Index 변수-------
        private int Line_index;
        private int Rect_index;
        private int Circle_index;
        private int Text_index;
        private int Image_index;
        private int Barcode_index;
        #endregion

        #region ------ Shape 개체 ------
        /// <summary>
        /// Each shape type has two public fields of the same type, one plain and one with a leading
        /// underscore. All fourteen start null, so each must be assigned before any of its members
        /// are used.
        /// </summary>
        public Shape_Arrow ShArrow;
        public Shape_Arrow _ShArrow;
        public Shape_Line ShLine;
        public Shape_Line _ShLine;
        public Shape_Rect ShRect;
        public Shape_Rect _ShRect;
        public Shape_Circle ShCircle;
        public Shape_Circle _ShCircle;
        public Shape_Text ShText;
        public Shape_Text _ShText;
        public Shape_Image ShImage;
        public Shape_Image _ShImage;
        public Shape_Barcode ShBar;
        public Shape_Barcode _ShBar;
        #endregion

        #region ------ 바코드 글꼴 기본 설정 ------
        /// <summary>
        /// 바코드 기본 폰트 정의
        /// </summary>
        public Neodynamic.WinControls.BarcodeProfessional.Symbology BarcodeFont;
        public bool b;
        public bool i;
        public bool u;
        #endregion

        #region ------ 배경 관련 ------
        /// <summary>
        /// The private background image and the public _Image are separate fields. Assigning one
        /// does not change the other.
        /// </summary>
        private Image imgBack;
        public Image _Image;

        #endregion
        #region --------인쇄 관련---------
        /// <summary>
        /// Public print-related ints that start at 0, so a copy count or size read before
        /// assignment is 0.
        /// </summary>
        public int CopyCount;
        public int CVSWidth;
        public int CVSHeight;
        #endregion
        #region -------------
        //전면 디자인 캔버스 그려짐을 확인
        public int Pic1_Draw_State;
        //뒷면 디자인 캔버스 그려짐을 확인
        public int Pic2_Draw_State;
        #endregion
        #region -------------
        //Line Shape Line_Separate 변수 추가
        public int Line_separate;
        #endregion

        #region -------------
        /// <summary>
        /// Public int starting at 0.
        /// </summary>
        public int Btn_State;
        #endregion
        #region -----------
        /// <summary>
        /// Public DataTable, null until assigned. The employee and visitor tables below are
        /// private, so only this one is reachable from outside the form.
        /// </summary>
        public DataTable Designdt;
        //Employee, Visitor Data Table
        private DataTable dt_e_All;
        private DataTable dt_v_All;
        #endregion
        /// <summary>
        /// Private flags for selection, an active object and the save event. All start false.
        /// </summary>
        private bool bSelectObject;
        private bool activeObject;
        private bool SaveYN;    //저장 이벤트를 발생시켰는지 확인
        #region --------객체 파일--------
        #region -----------CvsLine-------------
        /// <summary>
        /// Line values: position (C_Lx, C_Ly), size (C_Lw, C_Lh), an int C_LS and a DashStyle C_LD.
        /// DashStyle.Solid is the enum's zero value, so C_LD is Solid until set.
        /// </summary>
        public int C_Lx;
        public int C_Ly;
        public int C_Lw;
        public int C_Lh;
        public int C_LS;
        public DashStyle C_LD;
        #endregion
        #region -----------CvsRect-------------
        /// <summary>
        /// Same layout as the line values, for the rectangle. C_RD also defaults to
        /// DashStyle.Solid.
        /// </summary>
        public int C_Rx;
        public int C_Ry;
        public int C_Rw;
        public int C_Rh;
        public int C_RS;
        public DashStyle C_RD;
        #endregion
        #region -----------CvsCircle-------------
        /// <summary>
        /// Same layout again, for the circle. C_CD defaults to DashStyle.Solid.
        /// </summary>
        public int C_Cx;
        public int C_Cy;
        public int C_Cw;
        public int C_Ch;
        public int C_CS;
        public DashStyle C_CD;
        #endregion
        #region -----------CvsText-------------
        /// <summary>
        /// Text position and size, then an int content type and two int values that all start at 0.
        /// </summary>
        public int C_Tx;
        public int C_Ty;
        public int C_Tw;
        public int C_Th;
        public int C_TContentType;
        public bool C_b;
        public bool C_i;
        public bool C_u;
        public int C_txtHNum;
        public int C_txtVNum;
        #endregion
        #region -----------CvsImage-------------
        /// <summary>
        /// Image position and size as ints, plus an Image reference that is null until assigned.
        /// </summary>
        public int C_Ix;
        public int C_Iy;
        public int C_Iw;
        public int C_Ih;
        public Image C_Iimg;
        #endregion
        #region -----------CvsBarcode-------------
        /// <summary>
        /// Barcode position and size, a Symbology value and an int content type that starts at 0.
        /// </summary>
        public int C_Bx;
        public int C_By;
        public int C_Bw;
        public int C_Bh;
        public Symbology C_Bname;
        public int C_BContentType;
        #endregion
        #endregion

        #endregion

        #region ------ Controls ------
        /// <summary>
        /// IContainer from System.ComponentModel. It is null until assigned, so it holds nothing
        /// for disposal before then.
        /// </summary>
        private IContainer components;
        private Panel pnlCardInfo;
        /// <summary>
        /// The dock manager and the auto-hide control and four unpinned tab areas (top, bottom,
        /// left, right) come from Infragistics UltraWinDock.
        /// </summary>
        private UltraDockManager _dockManager;
        private AutoHideControl _BaseChildAuthActionExplorableFormAutoHideControl;
        private UnpinnedTabArea _BaseChildAuthActionExplorableFormUnpinnedTabAreaTop;
        private UnpinnedTabArea _BaseChildAuthActionExplorableFormUnpinnedTabAreaBottom;
        private UnpinnedTabArea _BaseChildAuthActionExplorableFormUnpinnedTabAreaLeft;
        private UnpinnedTabArea _BaseChildAuthActionExplorableFormUnpinnedTabAreaRight;
        private Panel pnlOBJProperty;
        private Panel pnlCVSProperty;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// A SplitContainer, which has two panels separated by a movable splitter.
        /// </summary>
        private SplitContainer sptCanvas;
        private UltraGroupBox grbCardBackground;
        /// <summary>
        /// Four TrackBars. A TrackBar's Value is an int kept within its Minimum and Maximum.
        /// </summary>
        private TrackBar traTransparency;
        private TrackBar traSaturat;
        private TrackBar traContrast;
        private TrackBar traBrightness;
        private RadioButton rdoImg;
        private RadioButton rdoColor;
        private UltraButton btnCVSColor;
        private UltraButton btnPath;
        private UltraGroupBox grbGridlineRuler;
        private Panel panel3;
        private RadioButton rdoRulerNo;
        private RadioButton rdoRulerYes;
        private Panel panel2;
        private RadioButton rdoGridLineNo;
        private RadioButton rdoGridLineYes;
        private UltraComboEditor ddlRulerUnits;
        private UltraGroupBox grbCardSize;
        private UltraComboEditor cmbLabel;
        private UltraComboEditor cmbCard;
        private RadioButton rdoUser;
        private RadioButton rdoLabel;
        private RadioButton rdoCard;
        private UltraGroupBox grbWorkSpace;
        private RadioButton rdoBack;
        private RadioButton rdoFront;
        private RadioButton rdoDual;
        private TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Ruler controls declared as a front pair (rulerFrontH here, rulerFrontW further down) and
        /// a back pair (rulerBackH, rulerBackW).
        /// </summary>
        private Ruler rulerFrontH;
        private TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// One of the two DoubleBufferPicture canvases; picCanvas1 is declared further down.
        /// </summary>
        private DoubleBufferPicture picCanvas2;
        private Ruler rulerBackH;
        private Ruler rulerBackW;
        /// <summary>
        /// OpenFileDialog returns DialogResult.OK from ShowDialog only when the user confirms a
        /// file. Its FileName is meaningful only in that case.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow2;
        private DockableWindow dockableWindow3;
        private WindowDockingArea windowDockingArea2;
        private DockableWindow dockableWindow1;
        private TableLayoutPanel tableLayoutPanel4;
        private UltraListView lvFireDoor;
        private UltraListView lvDoor;
        private Titler ttlFireGroupBasicInfo;
        private TableLayoutPanel tableLayoutPanel5;
        private UltraComboEditor cmbCompanyName;
        private Panel panel1;
        private RadioButton rdoVisitor;
        private RadioButton rdoEmployee;
        private Panel panel4;
        private RadioButton rdoDouble;
        private RadioButton rdoSingle;
        private UltraLabel lblDescription;
        private ToolStrip tsMenu;
        private ToolStripButton btnArrow;
        private ToolStripButton btnRect;
        private ToolStripButton btnCircle;
        private UltraGroupBox grbCardFont;
        private UltraFontNameEditor cmbCardFontName;
        private UltraCheckEditor chkFontU;
        private UltraCheckEditor chkFontI;
        private UltraCheckEditor chkFontB;
        private UltraNumericEditor cmbCardFontSize;
        private Label txtCardTextColor;
        private Label lblFontStyle;
        private Label lblFontColor;
        private Label lblFontSize;
        private Label lblFontType;
        private UltraGroupBox grbCardEntFill;
        private Label lblColor;
        private Label txtCardFillColor;
        private UltraGroupBox grbCardLine;
        private UltraComboEditor cmbCardLineStyle;
        private UltraNumericEditor udCardLineSize;
        private Label txtCardLineColor;
        private Label lblLineColor;
        private Label lblLineSize;
        private Label lblLineStyle;
        private UltraGroupBox grbCardEntSize;
        /// <summary>
        /// The one UltraNumericEditor in this group named generically rather than for its field.
        /// </summary>
        private UltraNumericEditor ultraNumericEditor1;
        private Label lblSizeHeight;
        private Label lblSizeWidth;
        private Label lblEndPoint;
        private Label lblEndY;
        private Label lblEndX;
        private Label lblStartY;
        private Label lblStartX;
        private Label lblStartPoint;
        private Panel panel5;
        private Panel panel6;
        private PictureBox picSel03;
        private PictureBox picSel04;
        private PictureBox picSel02;
        private PictureBox picSel01;
        private UltraLabel lblPosition;
        private ToolStripButton btnText;
        /// <summary>
        /// Six numeric editors: start X/Y, end X/Y, height and width.
        /// </summary>
        private UltraNumericEditor txtCardEndY;
        private UltraNumericEditor txtCardEndX;
        private UltraNumericEditor txtCardStartY;
        private UltraNumericEditor txtCardStartX;
        private UltraNumericEditor txtCardHeight;
        private UltraNumericEditor txtCardWidth;
        /// <summary>
        /// A plain TextBox, separate from the other text editors on the form.
        /// </summary>
        private TextBox focusBox;
        /// <summary>
        /// Toolbar buttons for 2D, 1D and image, sitting alongside the arrow, line, rect, circle
        /// and text buttons.
        /// </summary>
        private ToolStripButton btn2D;
        private ToolStripButton btn1D;
        private ToolStripButton btnImg;
        private Panel panel7;
        private GroupBox grbDataSearch;
        private GroupBox grbEdit;
        private UltraButton btnUndo;
        private UltraButton btnRedo;
        private UltraButton btnPaste;
        private UltraButton btnCut;
        private UltraButton btnCopy;
        private UltraButton btnSearchDB;
        private UltraButton btnSelUp;
        private UltraButton btnSelDown;
        private UltraComboEditor cmbSearchType;
        private UltraButton btnZoomIn;
        private UltraButton btnZoomOut;
        private Label lblTransparent;
        private Label lblSaturat;
        private Label lblContrast;
        private Label lblBrightness;
        private Label lblUnit;
        private Label lblRuler;
        private Label lblGridline;
        private Label lblCardHeight;
        private Label lblCardWidth;
        private UltraButton btnRight_Align;
        private UltraButton btnLeft_Align;
        private UltraButton btnCenter_Align;
        private UltraGroupBox grbCardImg;
        private UltraTextEditor tbxCardImgFile;
        private UltraGroupBox grbCardFontAlign;
        private Panel panel8;
        private RadioButton rdoAlignMiddle;
        private RadioButton rdoAlignTop;
        private RadioButton rdoAlignBottom;
        private Panel panel9;
        private RadioButton rdoAlignCenter;
        private RadioButton rdoAlignLeft;
        private RadioButton rdoAlignRight;
        private Label lblAlignWidth;
        private Label lblAlignHeight;
        private Label label28;
        private UltraButton btnImgFile;
        private UltraButton btnColorSelect;
        private UltraButton btnLineColorSelect;
        private UltraButton btnCardFontColor;
        private UltraComboEditor cmbZoom;
        private UltraButton btnFront;
        private UltraButton btnBack;
        private UltraGroupBox grbCardContents;
        private UltraComboEditor cmbVisitorDB;
        private RadioButton rbtnVisitor;
        private UltraComboEditor cmbEmplyeeDB;
        private RadioButton rbtnEmployee;
        private RadioButton rbtnUser;
        private UltraTextEditor tbxCardTextUser;
        private Label label15;
        private UltraGroupBox grbCardBarcode;
        private UltraComboEditor cmbBarcode;
        private Label txtBarColor;
        private Label lblBarcodeColor;
        private Label lblBarcodeType;
        private UltraButton btnPrint;
        private RadioButton rbtnVisit_Img;
        private RadioButton rbtnEmp_Img;
        private UltraComboEditor cmbEmp_Img;
        private RadioButton rbtnFile;
        private UltraComboEditor cmbVisit_Img;
        private PictureBox picSel07;
        private PictureBox picSel08;
        private PictureBox picSel06;
        private PictureBox picSel05;
        /// <summary>
        /// Second DoubleBufferPicture canvas, declared apart from picCanvas2 above.
        /// </summary>
        private DoubleBufferPicture picCanvas1;
        private Ruler rulerFrontW;
        private Label lblCVSImage;
        private Label lblCVSColor;
        private UltraButton btnBarColor;
        private UltraLabel lblExUnit;
        private UltraLabel ultraLabel3;
        private UltraButton btnImgReset;
        private UltraButton btnWebCam;
        private Label lblCVSStatus;
        private Label label1;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label8;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel6;
        private UltraLabel lblPositionHeader;
        private Label lblSelNum;
        private Label label10;
        private Label lblMaxNum;
        /// <summary>
        /// Four TextBoxes named after the four trackbars. Their Text is a string, so any value
        /// taken from them must be parsed to a number before use.
        /// </summary>
        private TextBox tbxTransparency;
        private TextBox tbxSaturat;
        private TextBox tbxContrast;
        private TextBox tbxBrightness;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel13;
        private TableLayoutPanel tableLayoutPanel15;
        private TableLayoutPanel tableLayoutPanel14;
        private TableLayoutPanel tableLayoutPanel16;
        private TableLayoutPanel tableLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel18;
        private TableLayoutPanel tableLayoutPanel20;
        private TableLayoutPanel tableLayoutPanel19;
        private TableLayoutPanel tableLayoutPanel21;
        private TableLayoutPanel tableLayoutPanel22;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanel26;
        private TableLayoutPanel tableLayoutPanel25;
        private Panel panel13;
        private TableLayoutPanel tableLayoutPanel24;
        private Panel panel12;
        private TableLayoutPanel tableLayoutPanel27;
        private Panel panel14;
        private Panel panel16;
        private TableLayoutPanel tableLayoutPanel28;
        private Panel panel15;
        private TableLayoutPanel tableLayoutPanel29;
        private TableLayoutPanel tableLayoutPanel30;
        private ToolStripButton btnLine;
        private UltraLabel lblCompanyName;
        private Titler ttlBasicInfo;
        private UltraLabel lblDesignName;
        private UltraLabel lblUserType;
        private UltraLabel lblSideType;
        private UltraNumericEditor tbxCVSHeight;
        private UltraNumericEditor tbxCVSWidth;
        private UltraLabel ultraLabel1;
        private UltraTextEditor tbxDesignName;
        private UltraTextEditor tbxDBSearch;
        private UltraTextEditor tbxDescription;
        #endregion

        #region ------ Constructors ------
        /// <summary>
        /// The parameterless constructor has no body. All setup runs in the one-argument overload,
        /// which receives null here.
        /// </summary>
        public RegNewCardForm()
            : this(null)
        {
        }
        #endregion
    }
}
