/*
 * Holds the card designer form's drawing state and handles opening and closing the form. The state
 * covers front and back shape dictionaries with their index counters, undo and redo stacks, and
 * default line, fill and text values. The constructor sets the form's size and double buffering,
 * keeps the design table passed in, and wires load, key, save, delete and closing handlers,
 * including one on the main launcher window. Closing this form or the main window asks to save
 * while modify_state is set, and cancels the close if the save does not succeed. SearchCombo
 * reloads the design grid and trims it to the designs in that table. UsingDB_YN reports whether
 * any text, image or barcode shape on either side has a content type other than "0".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.StringEncryter;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Infragistics.Win.Misc;

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        private StringEncrypter _encrypter = new StringEncrypter("Key", "Vector");

        System.Drawing.Color CVSFrontColor = System.Drawing.Color.FromArgb(255, 255, 255);
        System.Drawing.Color CVSBackColor = System.Drawing.Color.FromArgb(255, 255, 255);

        /// <summary>
        /// Two translucent black pens 0.1 wide; the second is darker, with alpha 80 of 255 against
        /// 30 for the first.
        /// </summary>
        System.Drawing.Pen GridLine_Pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(30, 0, 0, 0), 0.1F);
        System.Drawing.Pen GridLine_Pen2 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(80, 0, 0, 0), 0.1F);

        string first_text = "TEXT";

        string FrontSetting = "";
        string BackSetting = "";
        string FrontPosition = "";
        string BackPosition = "";
        private System.Drawing.Imaging.ImageAttributes imageAtt = new System.Drawing.Imaging.ImageAttributes();
        private float a00 = 1.0F;
        private float a11 = 1.0F;
        private float a22 = 1.0F;
        private float a33 = 1.0F;

        //---- 그리기에 사용될 변수 --------
        public Stack<List<object>> Undo = new Stack<List<object>>(); //리스트를 스택에 저장 , 스택에는 Shape정보가 리스트에 저장되어 있다.

        //-------- Undo, Redo ------
        public Stack<List<object>> Redo = new Stack<List<object>>(); //item에는 각 shape들의 정보(리스트로 각각의 shape들이 가지고 있는 멤버들의 정보들이 저장된다.)

        //-------- 작업 했던 걸 되돌리기 ----------
        public Stack<System.Drawing.Point> Undo_Move = new Stack<Point>();
        /// <summary>
        /// The point stacks are kept apart from Undo and Redo, so they can be pushed and popped
        /// without touching the shape-list history.
        /// </summary>
        public Stack<System.Drawing.Point> Redo_Move = new Stack<Point>();
        public Stack<List<System.Drawing.Point>> Undo_Key = new Stack<List<Point>>();
        public Stack<List<System.Drawing.Point>> Redo_Key = new Stack<List<Point>>();

        private Dictionary<int, Shape_Arrow> DicArrow = new Dictionary<int, Shape_Arrow>();
        private Dictionary<int, Shape_Line> DicL = new Dictionary<int, Shape_Line>();
        private Dictionary<int, Shape_Rect> DicR = new Dictionary<int, Shape_Rect>();
        private Dictionary<int, Shape_Circle> DicC = new Dictionary<int, Shape_Circle>();
        private Dictionary<int, Shape_Text> DicT = new Dictionary<int, Shape_Text>();
        private Dictionary<int, Shape_Image> DicI = new Dictionary<int, Shape_Image>();
        private Dictionary<int, Shape_Barcode> DicB = new Dictionary<int, Shape_Barcode>();

        public Dictionary<int, Shape_Line> DicLine = new Dictionary<int, Shape_Line>(); //Key, Shape_Line Dictionary 추가
        public Dictionary<int, Shape_Rect> DicRect = new Dictionary<int, Shape_Rect>(); //Dictionary으로 Rect를 넣고 빼고
        public Dictionary<int, Shape_Circle> DicCircle = new Dictionary<int, Shape_Circle>();
        public Dictionary<int, Shape_Text> DicText = new Dictionary<int, Shape_Text>();
        public Dictionary<int, Shape_Image> DicImage = new Dictionary<int, Shape_Image>();
        public Dictionary<int, Shape_Barcode> DicBarcode = new Dictionary<int, Shape_Barcode>();
        
        //--------- 카드 뒷면 -------------
        public Dictionary<int, Shape_Line> DicLine_Back = new Dictionary<int, Shape_Line>();
        /// <summary>
        /// The back-side counters all start at 1000.
        /// </summary>
        private int Line_index_Back = 1000; //Line에 사용될 인덱스
        public Dictionary<int, Shape_Rect> DicRect_Back = new Dictionary<int, Shape_Rect>();
        private int Rect_index_Back = 1000; //Rect에 사용될 인덱스
        public Dictionary<int, Shape_Circle> DicCircle_Back = new Dictionary<int, Shape_Circle>();
        private int Circle_index_Back = 1000; //Circle에 사용될 인덱스
        public Dictionary<int, Shape_Text> DicText_Back = new Dictionary<int, Shape_Text>();
        private int Text_index_Back = 1000; //Text에 사용될 인덱스
        public Dictionary<int, Shape_Image> DicImage_Back = new Dictionary<int, Shape_Image>();
        private int Image_index_Back = 1000; //Image에 사용될 인덱스
        public Dictionary<int, Shape_Barcode> DicBarcode_Back = new Dictionary<int, Shape_Barcode>();
        private int Barcode_index_Back = 1000; //Barcode에 사용될 인덱스

        public string CopySet = "";
        //---- Zoom ----
        public float zoom = 1f;

        //------ Content_Value 저장 -----
        public string Content_Value = " ";
        public string Column_Name = " ";
        public int SpaceSet = 1;
        public int CpSet = 1;

        /// <summary>
        /// Three starting values spaced 5000 apart (20000, 15000, 10000), repeated unchanged for
        /// the back side below.
        /// </summary>
        public int Total_F_index = 20000;
        public int Total_index = 15000;
        public int Total_B_index = 10000;
        public int Total_F_index_Back = 20000;
        public int Total_index_Back = 15000;
        public int Total_B_index_Back = 10000;

        //-------- 폰트 값 저장 -----
        public int C_Lsize = 1;
        public Color C_LLine = Color.Black;
        public int C_Rsize = 1;
        public Color C_RLine = Color.Black;
        public Color C_RFill = Color.Transparent;
        public int C_Csize = 1;
        public Color C_CLine = Color.Black;
        public Color C_CFill = Color.Transparent;
        public Color C_TFill = Color.Transparent;
        public Color C_TFont = Color.Black;
        public string C_TName = "";
        public int C_TSize = 10;
        public string C_TContents = "";
        public string C_TContentValue = "";
        public string C_columns = "";
        public Color C_BFont = Color.Black;
        public string C_BContents = "";
        public Color C_BFill = Color.White;
        public string C_BContentValue = "";


        /// <summary>
        /// Designdt is replaced only when a non-null table is given; otherwise it keeps its earlier
        /// value, and SearchCombo then skips its filtering step.
        /// </summary>
        public RegNewCardForm(System.Data.DataTable dtntc)
        {
            InitializeComponent();
            InitializeAddToolBar();

            this.MinimumSize = new System.Drawing.Size(1024, 768);                        
            this.Size = new System.Drawing.Size(1024, 768);

            if (dtntc != null)
            {
                Designdt = dtntc;
            }
            // KeyPreview lets the form's KeyDown and KeyUp handlers see keys before the focused
            // control does.
            this.KeyPreview = true;
            this.Load += new EventHandler(RegNewCardForm_Load);
            this.KeyDown += new KeyEventHandler(RegNewCardForm_KeyDown);
            this.KeyUp += new KeyEventHandler(RegNewCardForm_KeyUp);
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            // Ties this form to the launcher's closing, so shutting the main window also runs the
            // unsaved-changes prompt below.
            Jalrevio.Enterprise.Launcher.MainFrm.FormClosing += new FormClosingEventHandler(ActiveForm_FormClosing);
            // User painting with double buffering keeps the canvas redraws from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            setEvents();
            setItems();

            picSel01.BorderStyle = BorderStyle.None;
            picSel01.BackColor = Color.Transparent;
            picSel02.BorderStyle = BorderStyle.None;
            picSel02.BackColor = Color.Transparent;
            picSel03.BorderStyle = BorderStyle.None;
            picSel03.BackColor = Color.Transparent;
            picSel04.BorderStyle = BorderStyle.None;
            picSel04.BackColor = Color.Transparent;
            picSel05.BorderStyle = BorderStyle.None;
            picSel05.BackColor = Color.Transparent;
            picSel06.BorderStyle = BorderStyle.None;
            picSel06.BackColor = Color.Transparent;
            picSel07.BorderStyle = BorderStyle.None;
            picSel07.BackColor = Color.Transparent;
            picSel08.BorderStyle = BorderStyle.None;
            picSel08.BackColor = Color.Transparent;

            DataNew += new ActionHandler(Form_DataInitialize);
            DataSave += new ActionHandlerHavingResult(RegNewCardForm_DataSave);
            DataDelete += new ActionHandlerHavingResult(RegNewCardForm_DataDelete);
            this.FormClosed += new FormClosedEventHandler(RegNewCardForm_FormClosed);
            this.FormClosing += new FormClosingEventHandler(RegNewCardForm_FormClosing);
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);

            // Card width and height entries are limited to the range 0 to 1150.
            this.txtCardWidth.MaxValue = 1150;
            this.txtCardWidth.MinValue = 0;
            this.txtCardHeight.MaxValue = 1150;
            this.txtCardHeight.MinValue = 0;
        }

        /// <summary>
        /// Clearing the flag here stops the handler on the main window from asking again about a
        /// form that is already closed.
        /// </summary>
        private void RegNewCardForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            modify_state = false;
        }

        /// <summary>
        /// Runs when the main window is closing. If the user declines, the close goes ahead and
        /// modify_state stays set. After a save attempt the flag is cleared first, then restored,
        /// with the close cancelled, when SaveYN reports failure.
        /// </summary>
        private void ActiveForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modify_state)
            {
                DialogResult result = StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Card_DesignUpdate"));

                if (result == DialogResult.Yes)
                {
                    RegNewCardForm_DataSave(new ActionArgs("Tool_Save", null));
                    modify_state = false;
                    if (SaveYN == false)
                    {
                        e.Cancel = true;
                        modify_state = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same prompt for this form's own close. The flag is cleared only after a save that
        /// succeeded.
        /// </summary>
        private void RegNewCardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (modify_state)
            {
                DialogResult result = StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Card_DesignUpdate"));

                if (result == DialogResult.Yes)
                {
                    RegNewCardForm_DataSave(new ActionArgs("Tool_Save", null));

                    // As in the application-level handler, a failed save cancels the close and
                    // keeps modify_state set, so a second close attempt asks again.
                    if (SaveYN == false)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        modify_state = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the grid from InitializeForFirst and FillGridFastSearch, then, if a design table
        /// is present, keeps only rows whose DESIGNID appears in it. It then selects the first
        /// remaining row and repaints both canvases.
        /// </summary>
        public void SearchCombo()
        {
            //콤보 구현
            InitializeForFirst();

            FillGridFastSearch();

            if (Designdt != null)
            {
                DataTable tempts = (DataTable)DataViewGridCombo.DataSource;

                // The loop walks backwards because deleting a row that was added and never
                // committed removes it from the collection at once. A forward index would then
                // skip the row that shifts into its place.
                for (int i = tempts.Rows.Count - 1; i >= 0; i--)
                {
                    // Single quotes are doubled for the filter syntax, so an id of O'B becomes
                    // DESIGNID = 'O''B'. A null or empty result means the design is not in
                    // Designdt.
                    System.Data.DataRow[] temprow = Designdt.Select(string.Format("DESIGNID = '{0}' ", tempts.Rows[i]["DESIGNID"].ToString().Replace("'", "''")));

                    if (temprow == null || temprow.Length == 0)
                    {
                        tempts.Rows[i].Delete();
                    }
                }

                // The filtered table is handed back to the grid; the grid's row count below
                // leaves out rows marked deleted.
                FillGridSearch(tempts);

                // Selecting row 0 only happens when at least one design survived the filter; focus
                // then moves to focusBox.
                if (DataViewGridCombo.Rows.Count > 0)
                {
                    DataViewGridCombo.Rows[0].Selected = true;
                    focusBox.Focus();
                }
                picCanvas1.Refresh();
                picCanvas2.Refresh();
            }
        }

        //-------------------- DB에 연결되어 있는지 여부 
        public bool UsingDB_YN()
        {
            bool YN = false;

            if (Text_index >= 1)
            {
                foreach (Shape_Text t in DicText.Values)
                {
                    // The content type is compared through its string form, so only a value that
                    // prints as "0" counts as not linked.
                    if (t._txtContentType.ToString() != "0")
                    {
                        YN = true;
                    }
                }
            }

            if (Image_index >= 1)
            {
                foreach (Shape_Image i in DicImage.Values)
                {
                    if (i._imgContentType.ToString() != "0")
                    {
                        YN = true;
                    }
                }
            }

            if (Barcode_index >= 1)
            {
                foreach (Shape_Barcode b in DicBarcode.Values)
                {
                    if (b._BarContentType.ToString() != "0")
                    {
                        YN = true;
                    }
                }
            }
            //--------- Back
            if (Text_index_Back >= 1)
            {
                foreach (Shape_Text t in DicText_Back.Values)
                {
                    if (t._txtContentType.ToString() != "0")
                    {
                        YN = true;
                    }
                }
            }

            if (Image_index_Back >= 1)
            {
                foreach (Shape_Image i in DicImage_Back.Values)
                {
                    if (i._imgContentType.ToString() != "0")
                    {
                        YN = true;
                    }
                }
            }

            if (Barcode_index_Back >= 1)
            {
                foreach (Shape_Barcode b in DicBarcode_Back.Values)
                {
                    if (b._BarContentType.ToString() != "0")
                    {
                        YN = true;
                    }
                }
            }
            return YN;
        }

    }
}
