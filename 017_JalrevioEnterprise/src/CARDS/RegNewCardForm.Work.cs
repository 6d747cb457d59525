using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Data;
using Neodynamic.WinControls.BarcodeProfessional;
using static Jalrevio.Enterprise.SysVariable;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using GridControl = Jalrevio.Functions.Form.Data.GridControl;
using Convert = System.Convert;

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// The card designer's drawing, selection, property, file and database steps that the other pieces of
    /// RegNewCardForm call: drawing a shape on a canvas with the mouse, selecting and resizing it through the
    /// handles, filling the property panel from it, z-order, clipboard, zoom, and saving the design rows.
    /// </summary>
    public partial class RegNewCardForm
    {
        /// <summary>Content source of a text box (OBJCONTENTTYPE): 0 fixed text, 1 employee field, 2 visitor field.</summary>
        public enum textEnum { DataBaseAD_NON = 0, DataBaseEV_NON = 0, DataBaseAD = 1, DataBaseEV = 2 }
        /// <summary>Source of a picture: 0 file, 1 employee photo, 2 visitor photo.</summary>
        public enum imgEnum { DataBaseAD_NON = 0, DataBaseEV_NON = 0, DataBaseAD = 1, DataBaseEV = 2 }
        /// <summary>Content source of a barcode: 0 fixed text, 1 employee field, 2 visitor field.</summary>
        public enum barcodeEnum { DataBaseAD_NON = 0, DataBaseEV_NON = 0, DataBaseAD = 1, DataBaseEV = 2 }

        private static readonly Symbology[] Symbologies_1D = { Symbology.Code39WithChecksum, Symbology.EAN8, Symbology.EAN13, Symbology.UPCDisplayA,
            Symbology.Interleaved2of5WithChecksum, Symbology.Standard2of5WithChecksum, Symbology.Matrix2of5WithChecksum, Symbology.Postnet,
            Symbology.LAPostnet, Symbology.IntelligentMail };
        private static readonly Symbology[] Symbologies_2D = { Symbology.QRCode, Symbology.DataMatrix, Symbology.PDF417 };

        /// <summary>The shape kept by Copy/Cut for Paste.</summary>
        private Control clipShape;

        #region Layout helper
        /// <summary>Lays the controls out left to right in the host, wrapping at its width, and fits the host's height.</summary>
        private static void Flow(Control host, params Control[] items)
        {
            int width = host.Width;
            int x = 6, y = host is GroupBox ? 18 : 4, rowHeight = 0;
            foreach (Control c in items)
            {
                if (c is GroupBox || c is Panel)
                {
                    // keeps the width the designer gave it
                }
                else if (c is Jalrevio.Forms.StarControls.Titler)
                    c.Width = width - 16;
                else if (c is Label || c is Infragistics.Win.Misc.UltraLabel || c is RadioButton || c is CheckBox)
                    c.Size = new Size(88, 22);
                else if (c is Button)
                    c.Size = new Size(c.Text.Length > 6 ? 80 : 60, 24);
                else if (c is TrackBar)
                    c.Size = new Size(110, 30);
                else
                    c.Size = new Size(150, 22);
                if (x + c.Width > width - 6 && x > 6)
                {
                    x = 6;
                    y += rowHeight + 4;
                    rowHeight = 0;
                }
                c.Location = new Point(x, y);
                host.Controls.Add(c);
                x += c.Width + 4;
                rowHeight = Math.Max(rowHeight, c.Height);
            }
            host.Height = y + rowHeight + 8;
        }
        #endregion

        #region Start, company, design list
        private void RegNewCardForm_Load(object sender, EventArgs e)
        {
            SearchCombo();
            if (Designdt == null)
                InitializeControl();
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            FillCmbCompany();
            FillGridFastSearch();
        }

        private void InitializeForFirst()
        {
            setItems();
            FillCmbCompany();
            FillDBSearchType();
            rdoColor.Checked = true;
            rdoGridLineNo.Checked = true;
            rdoRulerYes.Checked = true;
            rdoFront.Checked = true;
            rdoEmployee.Checked = true;
            rdoSingle.Checked = true;
            rdoCard.Checked = true;
            Property_Null();
        }

        /// <summary>The fixed lists: zoom steps, ruler units, line styles, 1D barcodes, standard card and label sizes.</summary>
        private void setItems()
        {
            if (cmbZoom.Items.Count > 0)
                return;
            foreach (string z in new[] { "50", "75", "100", "150", "200", "300" })
                cmbZoom.Items.Add(z, z);
            foreach (string u in new[] { "Pixel", "Inch", "Cm" })
                ddlRulerUnits.Items.Add(u, u);
            // The index is the DashStyle the shapes take (0 Solid, 1 Dash, 2 Dot, 3 DashDot).
            foreach (string s in new[] { "Solid", "Dash", "Dot", "DashDot" })
                cmbCardLineStyle.Items.Add(s, s);
            Barcode_1D();
            ListControl.SetControlData(cmbCard, new CardWizardDAL().getCardType0(), false);
            ListControl.SetControlData(cmbLabel, new CardWizardDAL().getCardType1(), false);
        }

        private void FillCmbCompany()
        {
            ListControl.SetControlData(cmbCompanyName, new SearchCardFormDAL().getAllCompany(), false);
            if (SysEnv.Application.CompanyId == 0)
            {
                if (cmbCompanyName.Items.Count > 0)
                    cmbCompanyName.SelectedIndex = 0;
                cmbCompanyName.Enabled = true;
            }
            else
            {
                cmbCompanyName.Value = SysEnv.Application.CompanyId;
                cmbCompanyName.Enabled = false;
            }
        }

        /// <summary>The search kinds of the person search (GetEmployeeMaxNum/GetVisitorMaxNum cmbType 0, 1, 2).</summary>
        private void FillDBSearchType()
        {
            cmbSearchType.Items.Clear();
            if (rdoVisitor.Checked)
            {
                cmbSearchType.Items.Add(0, Localizer.GetLocalizedForm("Cmn_Name"));
                cmbSearchType.Items.Add(1, Localizer.GetLocalizedForm("Cmn_JuminNo"));
                cmbSearchType.Items.Add(2, Localizer.GetLocalizedForm("Cmn_Email"));
            }
            else
            {
                cmbSearchType.Items.Add(0, Localizer.GetLocalizedForm("Cmn_Name"));
                cmbSearchType.Items.Add(1, Localizer.GetLocalizedForm("Cmn_PersonNo"));
                cmbSearchType.Items.Add(2, Localizer.GetLocalizedForm("Cmn_CardNo"));
            }
            cmbSearchType.SelectedIndex = 0;
        }

        private void FillGridFastSearch()
        {
            FillGridSearch(new RegCardFormDAL().FastSearch(SysEnv.Application.CompanyId));
        }

        private void FillGridSearch(DataTable dt)
        {
            DataViewGridCombo.ValueChanged -= new EventHandler(DataViewGridCombo_ValueChanged);
            GridControl.SetControlData(DataViewGridCombo, dt, "DESIGNID", "DESIGNNAME");
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
        }

        /// <summary>A new, empty design: default card settings and no shapes.</summary>
        private void InitializeControl()
        {
            m_ntcID = 0;
            DataViewGridCombo.ValueChanged -= new EventHandler(DataViewGridCombo_ValueChanged);
            DataViewGridCombo.Value = null;
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            tbxDesignName.Text = "";
            tbxDescription.Text = "";
            cmbZoom.Text = "100";
            zoom = 1f;
            CVSFrontColor = Color.White;
            CVSBackColor = Color.White;
            CVSFrontImg = CVSFrontImg_copy = CVSBackImg = CVSBackImg_copy = null;
            Transparency_Value = Brightness_Value = Saturat_Value = Contrast_Value = 0;
            Transparency_Back_Value = Brightness_Back_Value = Saturat_Back_Value = Contrast_Back_Value = 0;
            lblCVSColor.BackColor = Color.White;
            lblSelNum.Text = "0";
            lblMaxNum.Text = "0";
            if (cmbCard.Items.Count > 0)
                cmbCard.SelectedIndex = 0;
            else
                CVSSize_set(324, 204);
            Reset_Object();
            modify_state = false;
        }

        private void Form_DataInitialize(ActionArgs e)
        {
            InitializeControl();
            FillGridFastSearch();
        }
        #endregion

        #region Canvas settings
        private void rdoSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdoSingle.Checked)
                return;
            modify_state = true;
            rdoBack.Enabled = false;
            rdoDual.Enabled = false;
            rdoFront.Checked = true;
        }

        private void rdoDouble_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdoDouble.Checked)
                return;
            modify_state = true;
            rdoBack.Enabled = true;
            rdoDual.Enabled = true;
        }

        private void rdoCard_CheckedChanged(object sender, EventArgs e)
        {
            Card_Size_Mode();
            if (rdoCard.Checked)
                cmbCard_SelectionChanged(cmbCard, e);
        }

        private void rdoLabel_CheckedChanged(object sender, EventArgs e)
        {
            Card_Size_Mode();
            if (rdoLabel.Checked)
                cmbCard_SelectionChanged(cmbLabel, e);
        }

        private void rdoUser_CheckedChanged(object sender, EventArgs e)
        {
            Card_Size_Mode();
            if (rdoUser.Checked)
                CVSSize_TextChanged(tbxCVSWidth, e);
        }

        private void Card_Size_Mode()
        {
            modify_state = true;
            cmbCard.Enabled = rdoCard.Checked;
            cmbLabel.Enabled = rdoLabel.Checked;
            tbxCVSWidth.Enabled = rdoUser.Checked;
            tbxCVSHeight.Enabled = rdoUser.Checked;
        }

        /// <summary>A standard card or label size picked: the canvas takes its width and height (B_CVS_STD_INFO).</summary>
        private void cmbCard_SelectionChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor combo = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            if (combo.Value == null || !combo.Enabled)
                return;
            DataTable dt = new RegCardFormDAL().GetCVSInfo(Convert.ToInt32(combo.Value));
            if (dt.Rows.Count == 0)
                return;
            modify_state = true;
            int width = Func.ConvInt(dt.Rows[0]["CVSSTDWIDTH"]);
            int height = Func.ConvInt(dt.Rows[0]["CVSSTDHEIGHT"]);
            tbxCVSWidth.TextChanged -= new EventHandler(CVSSize_TextChanged);
            tbxCVSHeight.TextChanged -= new EventHandler(CVSSize_TextChanged);
            tbxCVSWidth.Text = width.ToString();
            tbxCVSHeight.Text = height.ToString();
            tbxCVSWidth.TextChanged += new EventHandler(CVSSize_TextChanged);
            tbxCVSHeight.TextChanged += new EventHandler(CVSSize_TextChanged);
            CVSSize_set(width, height);
        }

        private void Background_Value(TextBox box, TrackBar bar, ref int front, ref int back)
        {
            int value;
            if (!int.TryParse(box.Text, out value))
                return;
            value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, value));
            bar.Value = value;
            if (SpaceSet == 2)
                back = value;
            else
                front = value;
            modify_state = true;
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

        private void tbxTransparency_TextChanged(object sender, EventArgs e) { Background_Value(tbxTransparency, traTransparency, ref Transparency_Value, ref Transparency_Back_Value); }
        private void tbxBrightness_TextChanged(object sender, EventArgs e) { Background_Value(tbxBrightness, traBrightness, ref Brightness_Value, ref Brightness_Back_Value); }
        private void tbxSaturat_TextChanged(object sender, EventArgs e) { Background_Value(tbxSaturat, traSaturat, ref Saturat_Value, ref Saturat_Back_Value); }
        private void tbxContrast_TextChanged(object sender, EventArgs e) { Background_Value(tbxContrast, traContrast, ref Contrast_Value, ref Contrast_Back_Value); }

        private void trackBar_Scroll(object sender, EventArgs e)
        {
            TrackBar bar = (TrackBar)sender;
            TextBox box = bar == traTransparency ? tbxTransparency : bar == traBrightness ? tbxBrightness : bar == traSaturat ? tbxSaturat : tbxContrast;
            box.Text = bar.Value.ToString();
        }
        #endregion

        #region Canvas painting and drawing with the mouse
        public int Side_Of(Control shape)
        {
            return shape.Parent == picCanvas2 ? 2 : 1;
        }

        private void Canvas_Paint(int side, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            Color back = side == 1 ? CVSFrontColor : CVSBackColor;
            using (SolidBrush b = new SolidBrush(back))
                g.FillRectangle(b, (side == 1 ? picCanvas1 : picCanvas2).ClientRectangle);
            if (side == 1 && CVSFrontImg != null)
                Image_reset(Transparency_Value, Brightness_Value, Contrast_Value, g);
            if (side == 2 && CVSBackImg != null)
                Image_reset_Back(Transparency_Back_Value, Brightness_Back_Value, Contrast_Back_Value, g);
            if (GridLine_YN)
            {
                if (side == 1) GridLine_View(g); else GridLine_View_back(g);
            }
            // The shape being drawn, as a rubber band.
            if (bMouseDown && SpaceSet == side)
            {
                if (ShLine != null) ShLine.Draw_Line(g);
                if (ShRect != null) ShRect.Draw_Rectangle(g);
                if (ShCircle != null) { ShCircle._Copystate = "C0"; ShCircle.Draw_Circle(g); }
                if (ShText != null) ShText.Draw_Text(g);
                if (ShImage != null) ShImage.Draw_Image(g);
                if (ShBar != null) ShBar.Draw_Barcode(g);
            }
        }

        private void picCanvas1_Paint(object sender, PaintEventArgs e) { Canvas_Paint(1, e); }
        private void picCanvas2_Paint(object sender, PaintEventArgs e) { Canvas_Paint(2, e); }

        /// <summary>Starts a new shape of the current tool where the mouse went down; the arrow tool clears the selection.</summary>
        private void Canvas_MouseDown(int side, MouseEventArgs e)
        {
            SpaceSet = side;
            CpSet = side;
            sptCanvas.Panel1.BackColor = side == 1 ? SysConstant.Colors.EssentialItemColor : Color.WhiteSmoke;
            sptCanvas.Panel2.BackColor = side == 2 ? SysConstant.Colors.EssentialItemColor : Color.WhiteSmoke;
            if (e.Button != MouseButtons.Left)
                return;
            if (toolStatus == Tool_Status.None || toolStatus == Tool_Status.Arrow)
            {
                Deselect();
                return;
            }
            int total = side == 1 ? ++Total_index : ++Total_index_Back;
            int x = e.X, y = e.Y;
            bMouseDown = true;
            switch (toolStatus)
            {
                case Tool_Status.Line:
                    if (side == 1) Line_index++; else Line_index_Back++;
                    ShLine = new Shape_Line(total, zoom, x, y, x, y, this, C_LLine, 0, C_Lsize, "L0");
                    break;
                case Tool_Status.Rectangle:
                    if (side == 1) Rect_index++; else Rect_index_Back++;
                    ShRect = new Shape_Rect(total, zoom, x, y, x, y, this, C_RLine, C_RFill, 0, C_Rsize, "R0");
                    break;
                case Tool_Status.Circle:
                    if (side == 1) Circle_index++; else Circle_index_Back++;
                    ShCircle = new Shape_Circle(total, zoom, x, y, x, y, this, C_CLine, C_CFill, 0, C_Csize, "C0");
                    break;
                case Tool_Status.Text:
                    if (side == 1) Text_index++; else Text_index_Back++;
                    ShText = new Shape_Text(total, zoom, x, y, x, y, this, C_TName == "" ? "Arial" : C_TName, C_TSize, C_TFont, first_text, C_TFill,
                        false, false, false, "T0", 0, null, "");
                    break;
                case Tool_Status.Image:
                    if (side == 1) Image_index++; else Image_index_Back++;
                    ShImage = new Shape_Image(total, zoom, x, y, x, y, this, null, "I0", 0, null, "");
                    break;
                case Tool_Status.Bar1D:
                case Tool_Status.Bar2D:
                    if (side == 1) Barcode_index++; else Barcode_index_Back++;
                    ShBar = new Shape_Barcode(total, zoom, x, y, x, y, this, toolStatus == Tool_Status.Bar1D ? Symbology.Code39WithChecksum : Symbology.QRCode,
                        C_BFont, first_text, C_BFill, "B0", 0, null, "");
                    break;
            }
        }

        private void Canvas_MouseMove(int side, MouseEventArgs e)
        {
            CpSet = side;
            Card_FrontPosition(Convert.ToInt32(e.X / zoom), Convert.ToInt32(e.Y / zoom));
            if (!bMouseDown)
                return;
            Point end = e.Location;
            if (ShLine != null) ShLine.ptEnd = end;
            if (ShRect != null) ShRect.ptEnd = end;
            if (ShCircle != null) ShCircle.ptEnd = end;
            if (ShText != null) ShText.ptEnd = end;
            if (ShImage != null) ShImage.ptEnd = end;
            if (ShBar != null) ShBar.ptEnd = end;
            (side == 1 ? picCanvas1 : picCanvas2).Invalidate();
        }

        /// <summary>Ends the drag: the dragged box becomes a shape on the canvas (new shapes start at the "?0" copy mode).</summary>
        private void Canvas_MouseUp(int side, MouseEventArgs e)
        {
            if (!bMouseDown)
                return;
            Canvas_MouseMove(side, e);
            bMouseDown = false;
            using (Graphics g = (side == 1 ? picCanvas1 : picCanvas2).CreateGraphics())
            {
                if (ShLine != null)
                {
                    ShLine.Draw_Line(g);
                    CopySet = "L0";
                    MakeLine_Control();
                }
                else if (ShRect != null)
                {
                    ShRect.Draw_Rectangle(g);
                    CopySet = "R0";
                    MakeRectangle_Control();
                }
                else if (ShCircle != null)
                {
                    ShCircle._Copystate = "C0";
                    ShCircle.Draw_Circle(g);
                    CopySet = "C0";
                    MakeCircle_Control();
                }
                else if (ShText != null)
                {
                    ShText.Draw_Text(g);
                    CopySet = "T0";
                    MakeText_Control();
                }
                else if (ShImage != null)
                {
                    ShImage.Draw_Image(g);
                    MakeImage_Control();
                }
                else if (ShBar != null)
                {
                    ShBar.Draw_Barcode(g);
                    MakeBarcode_Control();
                }
            }
            modify_state = true;
            (side == 1 ? picCanvas1 : picCanvas2).Refresh();
        }

        private void picCanvas1_MouseDown(object sender, MouseEventArgs e) { Canvas_MouseDown(1, e); }
        private void picCanvas1_MouseMove(object sender, MouseEventArgs e) { Canvas_MouseMove(1, e); }
        private void picCanvas1_MouseUp(object sender, MouseEventArgs e) { Canvas_MouseUp(1, e); }
        private void picCanvas2_MouseDown(object sender, MouseEventArgs e) { Canvas_MouseDown(2, e); }
        private void picCanvas2_MouseMove(object sender, MouseEventArgs e) { Canvas_MouseMove(2, e); }
        private void picCanvas2_MouseUp(object sender, MouseEventArgs e) { Canvas_MouseUp(2, e); }
        private void picCanvas1_Click(object sender, EventArgs e) { focusBox.Focus(); }
        private void picCanvas2_Click(object sender, EventArgs e) { focusBox.Focus(); }

        private void picCanvas_MouseLeave(object sender, EventArgs e)
        {
            lblPosition.Text = "";
        }

        private void tableLayoutPanel2_MouseMove(object sender, MouseEventArgs e) { CpSet = 1; }
        private void tableLayoutPanel3_MouseMove(object sender, MouseEventArgs e) { CpSet = 2; }
        private void panel5_MouseMove(object sender, MouseEventArgs e) { CpSet = 1; }
        private void panel6_MouseMove(object sender, MouseEventArgs e) { CpSet = 2; }
        private void panel5_Click(object sender, EventArgs e) { Deselect(); }
        private void panel6_Click(object sender, EventArgs e) { Deselect(); }

        /// <summary>A click on an empty area: nothing selected, arrow tool.</summary>
        private void Deselect()
        {
            Select_Obj_Clear();
            picSel_Visble();
            _ShLine = null; _ShRect = null; _ShCircle = null; _ShText = null; _ShImage = null; _ShBar = null;
            bSelectObject = false;
            activeObject = false;
            Property_Null();
            focusBox.Focus();
        }

        /// <summary>Registers a drawn or pasted shape of kind T on the active side: key, dictionary, canvas, mouse handlers.</summary>
        private void Add_Shape<T>(T shape, Dictionary<int, T> front, Dictionary<int, T> back, int frontKey, int backKey) where T : Shape_Base
        {
            shape.BackColor = Color.Transparent;
            shape.Key = SpaceSet == 2 ? backKey : frontKey;
            (SpaceSet == 2 ? back : front).Add(shape.Key, shape);
            (SpaceSet == 2 ? picCanvas2 : picCanvas1).Controls.Add(shape);
            Hook_Shape(shape);
            shape.BringToFront();
            if (SpaceSet == 2) Pic2_Draw_State = 1; else Pic1_Draw_State = 1;
        }

        /// <summary>Connects a shape's paint and mouse handlers.</summary>
        private static void Hook_Shape(Shape_Base shape)
        {
            shape.Paint += new PaintEventHandler((s, pe) => Paint_Shape(shape, pe));
            shape.MouseDown += new MouseEventHandler(shape.Shape_MouseDown);
            shape.MouseMove += new MouseEventHandler(shape.Shape_MouseMove);
            shape.MouseLeave += new EventHandler(shape.Shape_MouseLeave);
            shape.MouseUp += new MouseEventHandler(shape.Shape_MouseUp);
        }

        private static void Paint_Shape(Shape_Base shape, PaintEventArgs e)
        {
            if (shape is Shape_Line) ((Shape_Line)shape).Shape_Line_Paint(shape, e);
            else if (shape is Shape_Rect) ((Shape_Rect)shape).Shape_Rect_Paint(shape, e);
            else if (shape is Shape_Text) ((Shape_Text)shape).Shape_Text_Paint(shape, e);
            else if (shape is Shape_Image) ((Shape_Image)shape).Shape_Image_Paint(shape, e);
            else if (shape is Shape_Barcode) ((Shape_Barcode)shape).Shape_Barcode_Paint(shape, e);
        }

        /// <summary>
        /// A drawn line: its direction (separate) comes from the drag; its box is the dragged box, at least the line
        /// width plus a grip of 4 px across the line.
        /// </summary>
        private void MakeLine_Control()
        {
            ShLine.separate = Shape_Line.Direction(ShLine.ptStart, ShLine.ptEnd);
            int grip = ShLine.setLineSize + 4;
            ShLine.Left = ShLine.intXPos;
            ShLine.Top = ShLine.intYPos;
            ShLine.Width = ShLine.separate == 3 ? grip : Math.Max(ShLine.intWidth, grip);
            ShLine.Height = ShLine.separate == 1 ? grip : Math.Max(ShLine.intHeight, grip);
            if (ShLine.separate == 3) ShLine.Left -= grip / 2;
            if (ShLine.separate == 1) ShLine.Top -= grip / 2;
            setSize_Line(ShLine);
            if (Math.Max(ShLine.intWidth, ShLine.intHeight) >= 3)
                Add_Shape(ShLine, DicLine, DicLine_Back, Line_index, Line_index_Back);
            ShLine = null;
        }

        private void MakeImage_Control()
        {
            Shape_Box(ShImage);
            setSize_Image(ShImage);
            if (ShImage.Width >= 3 && ShImage.Height >= 3)
                Add_Shape(ShImage, DicImage, DicImage_Back, Image_index, Image_index_Back);
            ShImage = null;
        }

        private void MakeBarcode_Control()
        {
            Shape_Box(ShBar);
            setSize_Barcode(ShBar);
            if (ShBar.Width >= 3 && ShBar.Height >= 3)
                Add_Shape(ShBar, DicBarcode, DicBarcode_Back, Barcode_index, Barcode_index_Back);
            ShBar = null;
        }

        private static void Shape_Box(Shape_Base s)
        {
            s.Left = s.intXPos;
            s.Top = s.intYPos;
            s.Width = s.intWidth;
            s.Height = s.intHeight;
        }
        #endregion

        #region Tools
        private void Tool_Click(Tool_Status status)
        {
            toolStatus = status;
            Update_Button();
            Select_Obj_Clear();
            picSel_Visble();
            _ShLine = null; _ShRect = null; _ShCircle = null; _ShText = null; _ShImage = null; _ShBar = null;
            if (status == Tool_Status.Bar1D) Barcode_1D();
            if (status == Tool_Status.Bar2D) Barcode_2D();
        }

        private void btnArrow_Click(object sender, EventArgs e) { Tool_Click(Tool_Status.Arrow); }
        private void btnLine_Click(object sender, EventArgs e) { Tool_Click(Tool_Status.Line); }
        private void btnRect_Click(object sender, EventArgs e) { Tool_Click(Tool_Status.Rectangle); }
        private void btnCircle_Click(object sender, EventArgs e) { Tool_Click(Tool_Status.Circle); }
        private void btnText_Click(object sender, EventArgs e) { Tool_Click(Tool_Status.Text); }
        private void btnImg_Click(object sender, EventArgs e) { Tool_Click(Tool_Status.Image); }
        private void btn1D_Click(object sender, EventArgs e) { Tool_Click(Tool_Status.Bar1D); }
        private void btn2D_Click(object sender, EventArgs e) { Tool_Click(Tool_Status.Bar2D); }

        /// <summary>The tool buttons show the current tool.</summary>
        private void Update_Button()
        {
            btnArrow.Checked = toolStatus == Tool_Status.Arrow;
            btnLine.Checked = toolStatus == Tool_Status.Line;
            btnRect.Checked = toolStatus == Tool_Status.Rectangle;
            btnCircle.Checked = toolStatus == Tool_Status.Circle;
            btnText.Checked = toolStatus == Tool_Status.Text;
            btnImg.Checked = toolStatus == Tool_Status.Image;
            btn1D.Checked = toolStatus == Tool_Status.Bar1D;
            btn2D.Checked = toolStatus == Tool_Status.Bar2D;
        }

        /// <summary>The barcode type list holds the linear symbologies.</summary>
        private void Barcode_1D()
        {
            Fill_Barcode(Symbologies_1D);
        }

        /// <summary>The barcode type list holds the two-dimensional symbologies.</summary>
        private void Barcode_2D()
        {
            Fill_Barcode(Symbologies_2D);
        }

        private void Fill_Barcode(Symbology[] list)
        {
            cmbBarcode.ValueChanged -= new EventHandler(cmbBarcode_ValueChanged);
            cmbBarcode.Items.Clear();
            foreach (Symbology s in list)
                cmbBarcode.Items.Add(s, s.ToString());
            cmbBarcode.SelectedIndex = 0;
            cmbBarcode.ValueChanged += new EventHandler(cmbBarcode_ValueChanged);
        }
        #endregion

        #region Selection
        private IEnumerable<Control> Side_Shapes(int side)
        {
            foreach (Shape_Base s in Selectable_Shapes(side)) yield return s;
            foreach (Shape_Circle c in (side == 2 ? DicCircle_Back : DicCircle).Values) yield return c;
        }

        /// <summary>The lines, rectangles, texts, images and barcodes of a side (circles are kept apart).</summary>
        public IEnumerable<Shape_Base> Selectable_Shapes(int side)
        {
            foreach (Shape_Base s in (side == 2 ? DicLine_Back : DicLine).Values) yield return s;
            foreach (Shape_Base s in (side == 2 ? DicRect_Back : DicRect).Values) yield return s;
            foreach (Shape_Base s in (side == 2 ? DicText_Back : DicText).Values) yield return s;
            foreach (Shape_Base s in (side == 2 ? DicImage_Back : DicImage).Values) yield return s;
            foreach (Shape_Base s in (side == 2 ? DicBarcode_Back : DicBarcode).Values) yield return s;
        }

        private static bool Is_Checked(Control c)
        {
            return c is Shape_Base ? ((Shape_Base)c).ArrowState_Check : ((Shape_Circle)c).ArrowState_Check;
        }

        /// <summary>Drops the multi-selection (Ctrl-clicked shapes) on both sides.</summary>
        private void Select_Obj_Clear()
        {
            for (int side = 1; side <= 2; side++)
            {
                foreach (Shape_Base s in Selectable_Shapes(side)) s.ArrowState_Check = false;
                foreach (Shape_Circle c in (side == 2 ? DicCircle_Back : DicCircle).Values) c.ArrowState_Check = false;
            }
            DicL.Clear(); DicR.Clear(); DicC.Clear(); DicT.Clear(); DicI.Clear(); DicB.Clear();
            count_L = count_R = count_C = count_T = count_I = count_B = 0;
            count_Sum = 0;
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

        /// <summary>Shows (or hides) the four resize handles of the active side at the corners of the given box.</summary>
        private void SelectVisible(bool visible, int left, int top, int right, int bottom)
        {
            // The side clicked or pointed at last (CpSet) holds the shape; SpaceSet may still name the previous side.
            int side = CpSet == 1 || CpSet == 2 ? CpSet : SpaceSet;
            PictureBox[] handles = side == 2 ? new[] { picSel05, picSel06, picSel07, picSel08 } : new[] { picSel01, picSel02, picSel03, picSel04 };
            Point[] corners = { new Point(left - 3, top - 3), new Point(right - 4, top - 3), new Point(left - 3, bottom - 4), new Point(right - 4, bottom - 4) };
            Control canvas = side == 2 ? picCanvas2 : picCanvas1;
            for (int i = 0; i < 4; i++)
            {
                if (handles[i].Parent != canvas)
                    canvas.Controls.Add(handles[i]);
                handles[i].Location = corners[i];
                handles[i].BackColor = Color.Black;
                handles[i].Visible = visible;
                if (visible)
                    handles[i].BringToFront();
            }
        }

        /// <summary>Hides all eight resize handles.</summary>
        private void picSel_Visble()
        {
            foreach (PictureBox p in new[] { picSel01, picSel02, picSel03, picSel04, picSel05, picSel06, picSel07, picSel08 })
                p.Visible = false;
        }

        /// <summary>The shape being edited (one of the _Sh fields), or null.</summary>
        private Control Active_Shape()
        {
            return (Control)_ShLine ?? (Control)_ShRect ?? (Control)_ShCircle ?? (Control)_ShText ?? (Control)_ShImage ?? (Control)_ShBar;
        }

        private void Refresh_Handles()
        {
            Control s = Active_Shape();
            if (s != null && s.Parent != null && count_Sum <= 1 && !Is_Checked(s))
                SelectVisible(true, s.Left, s.Top, s.Right, s.Bottom);
            else
                picSel_Visble();
        }

        /// <summary>Handle i: 0 top-left (picSel01/05), 3 top-right (02/06), 2 bottom-left (03/07), 1 bottom-right (04/08).</summary>
        private void Handle_Down(MouseEventArgs e)
        {
            Control s = Active_Shape();
            if (s == null)
                return;
            bSelectMouseDown = true;
            Move_Point = e.Location;
            pic_Left = s.Left; pic_Top = s.Top; pic_Width = s.Width; pic_Height = s.Height; pic_Right = s.Right; pic_Bottom = s.Bottom;
            if (s is Shape_Base) ((Shape_Base)s).state = true; else ((Shape_Circle)s).state = true;
        }

        private void Handle_Move(int position, MouseEventArgs e)
        {
            Control s = Active_Shape();
            if (!bSelectMouseDown || s == null)
                return;
            int dx = e.X - Move_Point.X, dy = e.Y - Move_Point.Y;
            if (dx == 0 && dy == 0)
                return;
            if (s is Shape_Base) ((Shape_Base)s).SetSelectPosition(position, dx, dy);
            else ((Shape_Circle)s).SetSelectPosition_Circle(position, dx, dy);
            SelectVisible(true, s.Left, s.Top, s.Right, s.Bottom);
            s.Refresh();
            modify_state = true;
        }

        private void Handle_Up()
        {
            Control s = Active_Shape();
            bSelectMouseDown = false;
            if (s == null)
                return;
            s.Refresh();
            if (s is Shape_Base)
            {
                ((Shape_Base)s).state = false;
                SetPosition_Shape((Shape_Base)s);
            }
            else
            {
                ((Shape_Circle)s).state = false;
                SetPosition_Circle((Shape_Circle)s);
            }
            Refresh_Handles();
        }

        private void picSel01_MouseDown(object sender, MouseEventArgs e) { Handle_Down(e); }
        private void picSel02_MouseDown(object sender, MouseEventArgs e) { Handle_Down(e); }
        private void picSel03_MouseDown(object sender, MouseEventArgs e) { Handle_Down(e); }
        private void picSel04_MouseDown(object sender, MouseEventArgs e) { Handle_Down(e); }
        private void picSel01_MouseMove(object sender, MouseEventArgs e) { ((Control)sender).Cursor = Cursors.SizeNWSE; Handle_Move(0, e); }
        private void picSel02_MouseMove(object sender, MouseEventArgs e) { ((Control)sender).Cursor = Cursors.SizeNESW; Handle_Move(3, e); }
        private void picSel03_MouseMove(object sender, MouseEventArgs e) { ((Control)sender).Cursor = Cursors.SizeNESW; Handle_Move(2, e); }
        private void picSel04_MouseMove(object sender, MouseEventArgs e) { ((Control)sender).Cursor = Cursors.SizeNWSE; Handle_Move(1, e); }
        private void picSel01_MouseUp(object sender, MouseEventArgs e) { Handle_Up(); }
        private void picSel02_MouseUp(object sender, MouseEventArgs e) { Handle_Up(); }
        private void picSel03_MouseUp(object sender, MouseEventArgs e) { Handle_Up(); }
        private void picSel04_MouseUp(object sender, MouseEventArgs e) { Handle_Up(); }
        private void picSel01_MouseLeave(object sender, EventArgs e) { ((Control)sender).Cursor = Cursors.Default; }
        private void picSel02_MouseLeave(object sender, EventArgs e) { ((Control)sender).Cursor = Cursors.Default; }
        private void picSel03_MouseLeave(object sender, EventArgs e) { ((Control)sender).Cursor = Cursors.Default; }
        private void picSel04_MouseLeave(object sender, EventArgs e) { ((Control)sender).Cursor = Cursors.Default; }

        /// <summary>
        /// A click on a shape: the shape becomes the one edited (property panel, handles), or with Ctrl held it
        /// joins or leaves the multi-selection kept in group. Returns the live shape, or null when its key is gone.
        /// </summary>
        private T Select_Shape<T>(T shape, int key, Dictionary<int, T> front, Dictionary<int, T> back, Dictionary<int, T> group,
            ref int count, Func<T, bool> isChecked, System.Action<T, bool> setChecked, System.Action property, Tool_Status tool) where T : Control
        {
            _ShLine = null; _ShRect = null; _ShCircle = null; _ShText = null; _ShImage = null; _ShBar = null; _ShArrow = null;
            activeObject = true;
            Edit_Enable_3();
            Edit_Enable_2();
            txtCardWidth.Enabled = true;
            txtCardHeight.Enabled = true;
            toolStatus = tool;
            Update_Button();
            focusBox.Focus();
            CpSet = Side_Of(shape);
            if (SpaceSet != CpSet)
            {
                SpaceSet = CpSet;
                DicObj_State = 0;
                Select_Obj_Clear();
            }
            T live;
            if (!(SpaceSet == 2 ? back : front).TryGetValue(key, out live))
            {
                CpSet = 0;
                picSel_Visble();
                return null;
            }
            sptCanvas.Panel1.BackColor = SpaceSet == 1 ? SysConstant.Colors.EssentialItemColor : Color.WhiteSmoke;
            sptCanvas.Panel2.BackColor = SpaceSet == 2 ? SysConstant.Colors.EssentialItemColor : Color.WhiteSmoke;
            if (Ctrl_state && !isChecked(live))
            {
                if (count_Sum == 0)
                    Select_Obj_Clear();
                setChecked(live, true);
                group.Add(key, live);
                DicObj_State = SpaceSet;
                count += 1;
                count_Sum += 1;
                picSel_Visble();
                Edit_Enable();
                Edit_Enable_2();
            }
            else if (Ctrl_state && isChecked(live))
            {
                setChecked(live, false);
                group.Remove(key);
                count -= 1;
                count_Sum -= 1;
                picSel_Visble();
                Edit_Enable();
                Edit_Enable_2();
            }
            else if (isChecked(live))
            {
                toolStatus = Tool_Status.Arrow;
                Edit_Enable();
                Edit_Enable_2();
            }
            else
            {
                Select_Obj_Clear();
                DicObj_State = 0;
                property();
                picSel_Visble();
                SelectVisible(true, live.Left, live.Top, live.Right, live.Bottom);
                bSelectObject = true;
            }
            if (count_Sum > 1)
                Property_Null();
            return live;
        }

        private void Line_Fields(DashStyle style, int size, Color line)
        {
            cmbCardLineStyle.SelectionChanged -= new EventHandler(ddlStyle_ValueChanged);
            udCardLineSize.ValueChanged -= new EventHandler(udLineSize_ValueChanged);
            txtCardLineColor.BackColorChanged -= new EventHandler(txtLineColor_BackColorChanged);
            cmbCardLineStyle.SelectedIndex = Math.Min((int)style, cmbCardLineStyle.Items.Count - 1);
            udCardLineSize.Value = size;
            txtCardLineColor.BackColor = line;
            cmbCardLineStyle.SelectionChanged += new EventHandler(ddlStyle_ValueChanged);
            udCardLineSize.ValueChanged += new EventHandler(udLineSize_ValueChanged);
            txtCardLineColor.BackColorChanged += new EventHandler(txtLineColor_BackColorChanged);
        }

        private void Fill_Field(Color fill)
        {
            txtCardFillColor.BackColorChanged -= new EventHandler(txtFillColor_BackColorChanged);
            txtCardFillColor.BackColor = fill;
            txtCardFillColor.BackColorChanged += new EventHandler(txtFillColor_BackColorChanged);
        }

        public void ActiveObject_Line(Shape_Line ShLine)
        {
            Shape_Line live = Select_Shape(ShLine, ShLine.Key, DicLine, DicLine_Back, DicL, ref count_L, s => s.ArrowState_Check, (s, v) => s.ArrowState_Check = v,
                () => Property_Shape(grbCardLine), Tool_Status.Line);
            if (live == null)
                return;
            _ShLine = live;
            Line_Fields(live.setLineStyle, live.setLineSize, live.setLineColor);
            SetPosition_Line(live);
        }

        public void ActiveObject_Rect(Shape_Rect ShRect)
        {
            Shape_Rect live = Select_Shape(ShRect, ShRect.Key, DicRect, DicRect_Back, DicR, ref count_R, s => s.ArrowState_Check, (s, v) => s.ArrowState_Check = v,
                () => Property_Shape(grbCardLine, grbCardEntFill), Tool_Status.Rectangle);
            if (live == null)
                return;
            _ShRect = live;
            Line_Fields(live.setLineStyle, live.setLineSize, live.setLineColor);
            Fill_Field(live.setFillColor);
            SetPosition_Rect(live);
        }

        public void ActiveObject_Circle(Shape_Circle ShCircle)
        {
            Shape_Circle live = Select_Shape(ShCircle, ShCircle.Key, DicCircle, DicCircle_Back, DicC, ref count_C, s => s.ArrowState_Check, (s, v) => s.ArrowState_Check = v,
                () => Property_Shape(grbCardLine, grbCardEntFill), Tool_Status.Circle);
            if (live == null)
                return;
            _ShCircle = live;
            Line_Fields(live.setLineStyle, live.setLineSize, live.setLineColor);
            Fill_Field(live.setFillColor);
            SetPosition_Circle(live);
        }

        public void ActiveObject_Text(Shape_Text ShText)
        {
            Shape_Text live = Select_Shape(ShText, ShText.Key, DicText, DicText_Back, DicT, ref count_T, s => s.ArrowState_Check, (s, v) => s.ArrowState_Check = v,
                () => Property_Shape(grbCardFont, grbCardFontAlign, grbCardContents, grbCardEntFill), Tool_Status.Text);
            if (live == null)
                return;
            cmbCardFontName.ValueChanged -= new EventHandler(cmbCardFontName_ValueChanged);
            cmbCardFontSize.ValueChanged -= new EventHandler(cmbCardFontSize_ValueChanged);
            txtCardTextColor.BackColorChanged -= new EventHandler(txtCardTextColor_BackColorChanged);
            chkFontB.CheckedChanged -= new EventHandler(chkFontB_CheckedChanged);
            chkFontI.CheckedChanged -= new EventHandler(chkFontI_CheckedChanged);
            chkFontU.CheckedChanged -= new EventHandler(chkFontU_CheckedChanged);
            cmbCardFontName.Text = live.textName;
            cmbCardFontSize.Value = Math.Max(1, live.textSize);
            txtCardTextColor.BackColor = live.setTextColor;
            chkFontB.Checked = (live.fontst & FontStyle.Bold) != 0;
            chkFontI.Checked = (live.fontst & FontStyle.Italic) != 0;
            chkFontU.Checked = (live.fontst & FontStyle.Underline) != 0;
            cmbCardFontName.ValueChanged += new EventHandler(cmbCardFontName_ValueChanged);
            cmbCardFontSize.ValueChanged += new EventHandler(cmbCardFontSize_ValueChanged);
            txtCardTextColor.BackColorChanged += new EventHandler(txtCardTextColor_BackColorChanged);
            chkFontB.CheckedChanged += new EventHandler(chkFontB_CheckedChanged);
            chkFontI.CheckedChanged += new EventHandler(chkFontI_CheckedChanged);
            chkFontU.CheckedChanged += new EventHandler(chkFontU_CheckedChanged);
            Fill_Field(live.setTextBackColor);
            // The alignment radios are set before _ShText, so their handlers leave the shape as it is.
            (live._txtVNum == 1 ? rdoAlignCenter : live._txtVNum == 2 ? rdoAlignRight : rdoAlignLeft).Checked = true;
            (live._txtHNum == 1 ? rdoAlignMiddle : live._txtHNum == 2 ? rdoAlignBottom : rdoAlignTop).Checked = true;
            Content_Fields(live._txtContentType, live.textContents, live._columnm);
            _ShText = live;
            SetPosition_Text(live);
        }

        /// <summary>Shows a text box's or barcode's content source (fixed text, employee or visitor field).</summary>
        private void Content_Fields(int contentType, string contents, string column)
        {
            rbtnUser.CheckedChanged -= new EventHandler(rbtnUser_CheckedChanged);
            rbtnEmployee.CheckedChanged -= new EventHandler(rbtnEmployee_CheckedChanged);
            rbtnVisitor.CheckedChanged -= new EventHandler(rbtnVisitor_CheckedChanged);
            tbxCardTextUser.TextChanged -= new EventHandler(txtCardTextUser_TextChanged);
            cmbEmplyeeDB.ValueChanged -= new EventHandler(cmbEmplyeeDB_ValueChanged);
            cmbVisitorDB.ValueChanged -= new EventHandler(cmbVisitorDB_ValueChanged);
            rbtnUser.Checked = contentType == 0;
            rbtnEmployee.Checked = contentType == 1;
            rbtnVisitor.Checked = contentType == 2;
            tbxCardTextUser.Enabled = contentType == 0;
            tbxCardTextUser.Text = contentType == 0 ? contents : "";
            Fill_DB_List(contentType);
            if (contentType == 1) cmbEmplyeeDB.Value = column;
            if (contentType == 2) cmbVisitorDB.Value = column;
            rbtnUser.CheckedChanged += new EventHandler(rbtnUser_CheckedChanged);
            rbtnEmployee.CheckedChanged += new EventHandler(rbtnEmployee_CheckedChanged);
            rbtnVisitor.CheckedChanged += new EventHandler(rbtnVisitor_CheckedChanged);
            tbxCardTextUser.TextChanged += new EventHandler(txtCardTextUser_TextChanged);
            cmbEmplyeeDB.ValueChanged += new EventHandler(cmbEmplyeeDB_ValueChanged);
            cmbVisitorDB.ValueChanged += new EventHandler(cmbVisitorDB_ValueChanged);
        }

        /// <summary>Fills the field list of the content source (1 employee, 2 visitor) and enables only its combo.</summary>
        private void Fill_DB_List(int contentType)
        {
            cmbEmplyeeDB.Enabled = contentType == 1;
            cmbVisitorDB.Enabled = contentType == 2;
            if (contentType == 1 && cmbEmplyeeDB.Items.Count == 0)
                ListControl.SetControlData(cmbEmplyeeDB, new RegCardFormDAL().GetDBEmpList("BEmpDBtext", "EmpDBtext"), false);
            if (contentType == 2 && cmbVisitorDB.Items.Count == 0)
                ListControl.SetControlData(cmbVisitorDB, new RegCardFormDAL().GetDBVstList("BVisitDBtext", "VisitDBtext"), false);
        }

        /// <summary>Keeps the other selected shapes in step while one of a multi-selection is dragged.</summary>
        public void Move_Shape(Control moved, int dx, int dy)
        {
            modify_state = true;
            if (Is_Checked(moved) && count_Sum > 1)
            {
                foreach (Control c in Side_Shapes(Side_Of(moved)))
                {
                    if (c != moved && Is_Checked(c))
                    {
                        c.Left += dx;
                        c.Top += dy;
                    }
                }
            }
            else
            {
                Refresh_Handles();
            }
        }

        public void MoveCircle(Shape_Circle circle)
        {
            Move_Shape(circle, circle.mouseX, circle.mouseY);
        }

        public void SetPosition_Shape(Shape_Base shape)
        {
            if (shape is Shape_Line) SetPosition_Line((Shape_Line)shape);
            else if (shape is Shape_Rect) SetPosition_Rect((Shape_Rect)shape);
            else if (shape is Shape_Text) SetPosition_Text((Shape_Text)shape);
            else if (shape is Shape_Image) SetPosition_Image((Shape_Image)shape);
            else if (shape is Shape_Barcode) SetPosition_Barcode((Shape_Barcode)shape);
            Refresh_Handles();
        }

        /// <summary>Writes a shape's bounds at zoom 1 into the position fields (start, size, end) and returns them.</summary>
        private void Show_Position(Control s, out int left, out int top, out int width, out int height)
        {
            txtCardStartX.TextChanged -= new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new EventHandler(txtEndY_TextChanged);
            left = Convert.ToInt32(s.Left / zoom);
            top = Convert.ToInt32(s.Top / zoom);
            width = Convert.ToInt32(s.Width / zoom);
            height = Convert.ToInt32(s.Height / zoom);
            txtCardStartX.Text = left.ToString();
            txtCardStartY.Text = top.ToString();
            txtCardWidth.Text = width.ToString();
            txtCardHeight.Text = height.ToString();
            txtCardEndX.Text = (left + width).ToString();
            txtCardEndY.Text = (top + height).ToString();
            grbCardEntSize.Refresh();
            txtCardStartX.TextChanged += new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new EventHandler(txtEndY_TextChanged);
        }

        public void SetPosition_Circle(Shape_Circle s)
        {
            if (CpSet == 0) return;
            setSize_Circle(s);
            Show_Position(s, out s.init_Left, out s.init_Top, out s.init_Width, out s.init_Height);
        }

        public void SetPosition_Text(Shape_Text s)
        {
            if (CpSet == 0) return;
            setSize_Text(s);
            Show_Position(s, out s.init_Left, out s.init_Top, out s.init_Width, out s.init_Height);
        }

        public void SetPosition_Image(Shape_Image s)
        {
            if (CpSet == 0) return;
            setSize_Image(s);
            Show_Position(s, out s.init_Left, out s.init_Top, out s.init_Width, out s.init_Height);
        }

        public void SetPosition_Barcode(Shape_Barcode s)
        {
            if (CpSet == 0) return;
            setSize_Barcode(s);
            Show_Position(s, out s.init_Left, out s.init_Top, out s.init_Width, out s.init_Height);
        }

        /// <summary>A circle's bounds at zoom 1, refreshed whenever it paints.</summary>
        public void init_Circle(Shape_Circle s)
        {
            s.init_Left = Convert.ToInt32(s.Left / zoom);
            s.init_Top = Convert.ToInt32(s.Top / zoom);
            s.init_Width = Convert.ToInt32(s.Width / zoom);
            s.init_Height = Convert.ToInt32(s.Height / zoom);
        }

        private void init_Rect(Shape_Rect s)
        {
            s.init_Left = Convert.ToInt32(s.Left / zoom);
            s.init_Top = Convert.ToInt32(s.Top / zoom);
            s.init_Width = Convert.ToInt32(s.Width / zoom);
            s.init_Height = Convert.ToInt32(s.Height / zoom);
        }

        /// <summary>A loaded line's position fields; the direction it runs (separate) is kept in the shape.</summary>
        private void Line_Visible_Set(int separate, Shape_Line line)
        {
            line.separate = separate;
            line.Visible = true;
            line.Refresh();
        }

        /// <summary>After a shape changed or left its canvas: repaints it and shows the handles only while it is the selected shape on a canvas.</summary>
        private void Shape_Visible(Control s)
        {
            if (s != null && s.Parent != null)
            {
                s.Refresh();
                Refresh_Handles();
            }
            else
            {
                picSel_Visble();
            }
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

        private void setVisible_Line(Shape_Line s) { Shape_Visible(s); }
        private void setVisible_Rect(Shape_Rect s) { Shape_Visible(s); }
        private void setVisible_Circle(Shape_Circle s) { Shape_Visible(s); }
        private void setVisible_Text(Shape_Text s) { Shape_Visible(s); }
        private void setVisible_Image(Shape_Image s) { Shape_Visible(s); }
        private void setVisible_Barcode(Shape_Barcode s) { Shape_Visible(s); }
        #endregion

        #region Property panel
        private Control[] Property_Groups()
        {
            return new Control[] { grbCardEntSize, grbCardLine, grbCardEntFill, grbCardFont, grbCardFontAlign, grbCardContents, grbCardImg, grbCardBarcode };
        }

        /// <summary>Only the position group and the given groups are enabled.</summary>
        private void Property_Shape(params Control[] groups)
        {
            foreach (Control g in Property_Groups())
                g.Enabled = g == grbCardEntSize || Array.IndexOf(groups, g) >= 0;
        }

        private void Property_Image()
        {
            Property_Shape(grbCardImg);
        }

        private void Property_Barcode()
        {
            Property_Shape(grbCardBarcode, grbCardContents, grbCardEntFill);
        }

        /// <summary>No single shape edited: every property group off and the position fields empty.</summary>
        private void Property_Null()
        {
            foreach (Control g in Property_Groups())
                g.Enabled = false;
            txtCardStartX.TextChanged -= new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new EventHandler(txtEndY_TextChanged);
            foreach (Infragistics.Win.UltraWinEditors.UltraNumericEditor n in new[] { txtCardStartX, txtCardStartY, txtCardWidth, txtCardHeight, txtCardEndX, txtCardEndY })
                n.Text = "";
            txtCardStartX.TextChanged += new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new EventHandler(txtEndY_TextChanged);
        }

        /// <summary>With several shapes selected only whole-selection edits stay open; the position fields close.</summary>
        private void Edit_Enable()
        {
            grbCardEntSize.Enabled = count_Sum <= 1;
            btnLeft_Align.Enabled = btnCenter_Align.Enabled = btnRight_Align.Enabled = count_Sum > 1;
        }

        /// <summary>The edit buttons that act on the selected shape(s).</summary>
        private void Edit_Enable_2()
        {
            bool any = Active_Shape() != null || count_Sum > 0 || activeObject;
            btnCut.Enabled = btnCopy.Enabled = btnFront.Enabled = btnBack.Enabled = any;
            btnPaste.Enabled = clipShape != null;
            btnLeft_Align.Enabled = btnCenter_Align.Enabled = btnRight_Align.Enabled = count_Sum > 1;
        }

        /// <summary>All property groups off, before the clicked shape's groups are opened.</summary>
        private void Edit_Enable_3()
        {
            foreach (Control g in Property_Groups())
                g.Enabled = false;
        }
        #endregion

        #region Property edits
        private Color Pick_Color(Color current)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = current;
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Color : current;
            }
        }

        private void btnLineColorSelect_Click(object sender, EventArgs e) { txtCardLineColor.BackColor = Pick_Color(txtCardLineColor.BackColor); }
        private void btnColorSelect_Click(object sender, EventArgs e) { txtCardFillColor.BackColor = Pick_Color(txtCardFillColor.BackColor); }
        private void btnCardFontColor_Click(object sender, EventArgs e) { txtCardTextColor.BackColor = Pick_Color(txtCardTextColor.BackColor); }
        private void btnBarColor_Click(object sender, EventArgs e) { txtBarColor.BackColor = Pick_Color(txtBarColor.BackColor); }

        /// <summary>Pushes an undo snapshot of the edited shape as it was ("Change"), for a property edit.</summary>
        private void Undo_Change(Shape_Base s)
        {
            Shape_Base before = s.Copy();
            before.Key = s.Key;
            before.obj_state = "Change";
            before.space_state = SpaceSet;
            undo_in(new List<object> { before });
            Redo_Clear();
        }

        private void Font_Style(FontStyle style, bool on)
        {
            if (_ShText == null)
                return;
            Undo_Change(_ShText);
            _ShText.fontst = on ? _ShText.fontst | style : _ShText.fontst & ~style;
            _ShText._b = (_ShText.fontst & FontStyle.Bold) != 0;
            _ShText._i = (_ShText.fontst & FontStyle.Italic) != 0;
            _ShText._u = (_ShText.fontst & FontStyle.Underline) != 0;
            _ShText.Refresh();
        }

        private void chkFontB_CheckedChanged(object sender, EventArgs e) { Font_Style(FontStyle.Bold, chkFontB.Checked); }
        private void chkFontI_CheckedChanged(object sender, EventArgs e) { Font_Style(FontStyle.Italic, chkFontI.Checked); }
        private void chkFontU_CheckedChanged(object sender, EventArgs e) { Font_Style(FontStyle.Underline, chkFontU.Checked); }

        /// <summary>Horizontal (0 left, 1 centre, 2 right) or vertical (0 top, 1 middle, 2 bottom) text alignment.</summary>
        private void Text_Align(RadioButton radio, bool horizontal, int value)
        {
            if (_ShText == null || !radio.Checked)
                return;
            Undo_Change(_ShText);
            if (horizontal) _ShText._txtVNum = value; else _ShText._txtHNum = value;
            _ShText.Refresh();
        }

        private void rdoAlignLeft_CheckedChanged(object sender, EventArgs e) { Text_Align(rdoAlignLeft, true, 0); }
        private void rdoAlignCenter_CheckedChanged(object sender, EventArgs e) { Text_Align(rdoAlignCenter, true, 1); }
        private void rdoAlignRight_CheckedChanged(object sender, EventArgs e) { Text_Align(rdoAlignRight, true, 2); }
        private void rdoAlignTop_CheckedChanged(object sender, EventArgs e) { Text_Align(rdoAlignTop, false, 0); }
        private void rdoAlignMiddle_CheckedChanged(object sender, EventArgs e) { Text_Align(rdoAlignMiddle, false, 1); }
        private void rdoAlignBottom_CheckedChanged(object sender, EventArgs e) { Text_Align(rdoAlignBottom, false, 2); }

        /// <summary>The text typed for a fixed-content text box or barcode.</summary>
        private string Content_text()
        {
            return tbxCardTextUser.Text;
        }

        /// <summary>The content source of the edited text box or barcode changed: 0 typed text, 1 employee field, 2 visitor field.</summary>
        private void Content_Source(RadioButton radio, int contentType)
        {
            if (!radio.Checked)
                return;
            modify_state = true;
            tbxCardTextUser.Enabled = contentType == 0;
            Fill_DB_List(contentType);
            if (_ShText != null)
            {
                _ShText._txtContentType = contentType;
                _ShText._ContentValue = null;
                _ShText._columnm = "";
                _ShText.textContents = contentType == 0 && Content_text() != "" ? Content_text() : first_text;
                _ShText.Refresh();
            }
            if (_ShBar != null)
            {
                _ShBar._BarContentType = contentType;
                _ShBar._ContentValue = null;
                _ShBar._columnm = "";
                _ShBar.BarcodeContents = contentType == 0 && Content_text() != "" ? Content_text() : first_text;
                _ShBar.Refresh();
            }
        }

        private void rbtnUser_CheckedChanged(object sender, EventArgs e) { Content_Source(rbtnUser, 0); }
        private void rbtnEmployee_CheckedChanged(object sender, EventArgs e) { Content_Source(rbtnEmployee, 1); }
        private void rbtnVisitor_CheckedChanged(object sender, EventArgs e) { Content_Source(rbtnVisitor, 2); }

        /// <summary>The source of the edited picture changed: 0 file, 1 employee photo, 2 visitor photo.</summary>
        private void Image_Source(RadioButton radio, int contentType)
        {
            if (!radio.Checked)
                return;
            btnImgFile.Enabled = contentType == 0;
            btnWebCam.Enabled = contentType == 0;
            cmbEmp_Img.Enabled = contentType == 1;
            cmbVisit_Img.Enabled = contentType == 2;
            if (contentType == 1 && cmbEmp_Img.Items.Count == 0)
                ListControl.SetControlData(cmbEmp_Img, new DeviceProtocol().GetOptionList("BEmpDBimage", "EmpDBimage"), false);
            if (contentType == 2 && cmbVisit_Img.Items.Count == 0)
            {
                DataTable dt = new DeviceProtocol().GetOptionList("BVisitDBimage", "VisitDBimage");
                for (int a = dt.Rows.Count - 1; a >= 0; a--)
                    if (Func.ConvStr(dt.Rows[a]["VALUE"]).Equals("PICSIGN"))
                        dt.Rows[a].Delete();
                ListControl.SetControlData(cmbVisit_Img, dt, false);
            }
            if (_ShImage == null)
                return;
            modify_state = true;
            _ShImage._imgContentType = contentType;
            _ShImage._ContentValue = null;
            _ShImage._columnm = "";
            _ShImage.Refresh();
        }

        private void rbtnFile_CheckedChanged(object sender, EventArgs e) { Image_Source(rbtnFile, 0); }
        private void rbtnEmp_Img_CheckedChanged(object sender, EventArgs e) { Image_Source(rbtnEmp_Img, 1); }
        private void rbtnVisit_Img_CheckedChanged(object sender, EventArgs e) { Image_Source(rbtnVisit_Img, 2); }

        private void btnImgFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png)|*.bmp; *.gif; *.jpg; *.jpeg; *.png";
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = null;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                modify_state = true;
                tbxCardImgFile.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>A camera picture for the edited image; without an attached camera the user is told so.</summary>
        private void btnWebCam_Click(object sender, EventArgs e)
        {
            Jalrevio.Enterprise.Common.PhotoBox.Capture();
        }

        private void cmbBarcode_ValueChanged(object sender, EventArgs e)
        {
            if (_ShBar == null || cmbBarcode.SelectedItem == null)
                return;
            Symbology symbology = (Symbology)Enum.Parse(typeof(Symbology), cmbBarcode.SelectedItem.ToString(), true);
            if (symbology == _ShBar.BarcodeName)
                return;
            Undo_Change(_ShBar);
            _ShBar.BarcodeName = symbology;
            _ShBar.Refresh();
        }

        private void txtBarColor_BackColorChanged(object sender, EventArgs e)
        {
            if (_ShBar == null || _ShBar.BarcodeColor == txtBarColor.BackColor)
                return;
            Undo_Change(_ShBar);
            _ShBar.BarcodeColor = txtBarColor.BackColor;
            C_BFont = txtBarColor.BackColor;
            _ShBar.Refresh();
        }
        #endregion

        #region Z-order, delete, clipboard, align, zoom
        /// <summary>Brings the shape to the top: highest drawing order (_total_index) of its side and top of the canvas.</summary>
        private int To_Front(Control s)
        {
            s.BringToFront();
            return Side_Of(s) == 2 ? ++Total_F_index_Back : ++Total_F_index;
        }

        /// <summary>Sends the shape to the bottom: lowest drawing order of its side and bottom of the canvas.</summary>
        private int To_Back(Control s)
        {
            s.SendToBack();
            return Side_Of(s) == 2 ? --Total_B_index_Back : --Total_B_index;
        }

        private void FrontClick_Line() { _ShLine._total_index = To_Front(_ShLine); }
        private void FrontClick_Rect() { _ShRect._total_index = To_Front(_ShRect); }
        private void FrontClick_Circle() { _ShCircle._total_index = To_Front(_ShCircle); }
        private void FrontClick_Text() { _ShText._total_index = To_Front(_ShText); }
        private void FrontClick_Image() { _ShImage._total_index = To_Front(_ShImage); }
        private void FrontClick_Barcode() { _ShBar._total_index = To_Front(_ShBar); }
        private void BackClick_Line() { _ShLine._total_index = To_Back(_ShLine); }
        private void BackClick_Rect() { _ShRect._total_index = To_Back(_ShRect); }
        private void BackClick_Circle() { _ShCircle._total_index = To_Back(_ShCircle); }
        private void BackClick_Text() { _ShText._total_index = To_Back(_ShText); }
        private void BackClick_Image() { _ShImage._total_index = To_Back(_ShImage); }
        private void BackClick_Barcode() { _ShBar._total_index = To_Back(_ShBar); }

        /// <summary>A snapshot of a circle (Shape_Circle keeps no copy method of its own).</summary>
        private Shape_Circle Copy_Circle(Shape_Circle c)
        {
            return new Shape_Circle(c._total_index, c.zoomValue, c.Left, c.Top, c.Right, c.Bottom, this, c.setLineColor, c.setFillColor,
                Line_Style_Change(c), c.setLineSize, c._Copystate);
        }

        /// <summary>Removes the shape from its side's dictionary and canvas.</summary>
        private void Remove_Shape(Control s)
        {
            int side = Side_Of(s);
            int key = s is Shape_Base ? ((Shape_Base)s).Key : ((Shape_Circle)s).Key;
            if (s is Shape_Line) (side == 2 ? DicLine_Back : DicLine).Remove(key);
            else if (s is Shape_Rect) (side == 2 ? DicRect_Back : DicRect).Remove(key);
            else if (s is Shape_Circle) (side == 2 ? DicCircle_Back : DicCircle).Remove(key);
            else if (s is Shape_Text) (side == 2 ? DicText_Back : DicText).Remove(key);
            else if (s is Shape_Image) (side == 2 ? DicImage_Back : DicImage).Remove(key);
            else if (s is Shape_Barcode) (side == 2 ? DicBarcode_Back : DicBarcode).Remove(key);
            if (s.Parent != null)
                s.Parent.Controls.Remove(s);
        }

        /// <summary>Deletes every shape of the multi-selection on the active side, as one undo step ("Del").</summary>
        private void del_ObJ()
        {
            List<object> undo = new List<object>();
            List<Control> doomed = new List<Control>();
            foreach (Control c in Side_Shapes(SpaceSet))
                if (Is_Checked(c))
                    doomed.Add(c);
            foreach (Control c in doomed)
            {
                object snap;
                if (c is Shape_Base)
                {
                    Shape_Base s = ((Shape_Base)c).Copy();
                    s.Key = ((Shape_Base)c).Key;
                    s.space_state = SpaceSet;
                    s.obj_state = "Del";
                    snap = s;
                }
                else
                {
                    Shape_Circle s = Copy_Circle((Shape_Circle)c);
                    s.Key = ((Shape_Circle)c).Key;
                    s.space_state = SpaceSet;
                    s.obj_state = "Del";
                    snap = s;
                }
                undo.Add(snap);
                Remove_Shape(c);
            }
            undo_in(undo);
            Redo_Clear();
            Select_Obj_Clear();
            picSel_Visble();
            _ShLine = null; _ShRect = null; _ShCircle = null; _ShText = null; _ShImage = null; _ShBar = null;
            Property_Null();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Control s = Active_Shape();
            if (s == null)
                return;
            clipShape = s is Shape_Base ? (Control)((Shape_Base)s).Copy() : Copy_Circle((Shape_Circle)s);
            if (s is Shape_Line) ((Shape_Line)clipShape).separate = ((Shape_Line)s).separate;
            clipShape.Bounds = s.Bounds;
            CopyCount = 0;
            btnPaste.Enabled = true;
        }

        private void btnCut_Click(object sender, EventArgs e)
        {
            Control s = Active_Shape();
            if (s == null)
                return;
            btnCopy_Click(sender, e);
            Remove_Shape(s);
            modify_state = true;
            Deselect();
            btnPaste.Enabled = true;
        }

        /// <summary>Pastes the copied shape on the active side, each paste 5 px further from the original.</summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            if (clipShape == null)
                return;
            CopyCount++;
            int offset = CopyCount * 5;
            if (clipShape is Shape_Circle)
            {
                ShCircle = Copy_Circle((Shape_Circle)clipShape);
                ShCircle.intXPos = clipShape.Left + offset;
                ShCircle.intYPos = clipShape.Top + offset;
                ShCircle.intWidth = clipShape.Width;
                ShCircle.intHeight = clipShape.Height;
                CopySet = "C1";
                MakeCircle_Control();
                ShCircle = null;
            }
            else if (clipShape is Shape_Rect)
            {
                ShRect = (Shape_Rect)((Shape_Rect)clipShape).Copy();
                ShRect.intXPos = clipShape.Left + offset;
                ShRect.intYPos = clipShape.Top + offset;
                CopySet = "R1";
                MakeRectangle_Control();
                ShRect = null;
            }
            else if (clipShape is Shape_Text)
            {
                ShText = (Shape_Text)((Shape_Text)clipShape).Copy();
                ShText.intXPos = clipShape.Left + offset;
                ShText.intYPos = clipShape.Top + offset;
                CopySet = "T1";
                MakeText_Control();
                ShText = null;
            }
            else
            {
                Shape_Base s = ((Shape_Base)clipShape).Copy();
                if (s is Shape_Line) ((Shape_Line)s).separate = ((Shape_Line)clipShape).separate;
                s.Bounds = new Rectangle(clipShape.Left + offset, clipShape.Top + offset, clipShape.Width, clipShape.Height);
                s._total_index = SpaceSet == 2 ? ++Total_index_Back : ++Total_index;
                if (s is Shape_Line)
                    Add_Shape((Shape_Line)s, DicLine, DicLine_Back, ++Line_index, ++Line_index_Back);
                else if (s is Shape_Image)
                    Add_Shape((Shape_Image)s, DicImage, DicImage_Back, ++Image_index, ++Image_index_Back);
                else
                    Add_Shape((Shape_Barcode)s, DicBarcode, DicBarcode_Back, ++Barcode_index, ++Barcode_index_Back);
                Shape_Base snap = s.Copy();
                snap.Key = s.Key;
                snap.space_state = SpaceSet;
                snap.obj_state = "New";
                undo_in(new List<object> { snap });
            }
            modify_state = true;
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

        /// <summary>Aligns the selected shapes of the active side: 0 left edges, 1 centres, 2 right edges (to the selection's extreme or mean).</summary>
        private void Align_Selected(int mode)
        {
            List<Control> sel = new List<Control>();
            foreach (Control c in Side_Shapes(SpaceSet))
                if (Is_Checked(c))
                    sel.Add(c);
            if (sel.Count < 2)
                return;
            int left = int.MaxValue, right = int.MinValue, centre = 0;
            foreach (Control c in sel)
            {
                left = Math.Min(left, c.Left);
                right = Math.Max(right, c.Right);
                centre += c.Left + c.Width / 2;
            }
            centre /= sel.Count;
            foreach (Control c in sel)
                c.Left = mode == 0 ? left : mode == 2 ? right - c.Width : centre - c.Width / 2;
            modify_state = true;
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

        private void btnLeft_Align_Click(object sender, EventArgs e) { Align_Selected(0); }
        private void btnCenter_Align_Click(object sender, EventArgs e) { Align_Selected(1); }
        private void btnRight_Align_Click(object sender, EventArgs e) { Align_Selected(2); }

        private void btnZoomIn_Click(object sender, EventArgs e) { cmbZoom.Text = Convert.ToString(Math.Min(400, Convert.ToInt32(zoom * 100) + 25)); }
        private void btnZoomOut_Click(object sender, EventArgs e) { cmbZoom.Text = Convert.ToString(Math.Max(25, Convert.ToInt32(zoom * 100) - 25)); }

        /// <summary>A new zoom (percent): canvases and every shape are scaled from their bounds at zoom 1.</summary>
        private void cmbZoom_TextChanged(object sender, EventArgs e)
        {
            int percent;
            if (!int.TryParse(cmbZoom.Text.Trim().TrimEnd('%'), out percent) || percent <= 0)
                return;
            float z = percent / 100f;
            if (z == zoom)
                return;
            zoom = z;
            picCanvas1.Size = picCanvas2.Size = new Size(Convert.ToInt32(CVSWidth * zoom), Convert.ToInt32(CVSHeight * zoom));
            for (int side = 1; side <= 2; side++)
            {
                foreach (Shape_Base s in Selectable_Shapes(side))
                {
                    s.zoomValue = zoom;
                    s.Bounds = new Rectangle(Convert.ToInt32(s.init_Left * zoom), Convert.ToInt32(s.init_Top * zoom), Convert.ToInt32(s.init_Width * zoom), Convert.ToInt32(s.init_Height * zoom));
                }
                foreach (Shape_Circle c in (side == 2 ? DicCircle_Back : DicCircle).Values)
                {
                    int l = c.init_Left, t = c.init_Top, w = c.init_Width, h = c.init_Height;
                    c.zoomValue = zoom;
                    c.Bounds = new Rectangle(Convert.ToInt32(l * zoom), Convert.ToInt32(t * zoom), Convert.ToInt32(w * zoom), Convert.ToInt32(h * zoom));
                }
            }
            Refresh_Handles();
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }
        #endregion

        #region Clear, database record, save
        /// <summary>Removes every shape of both sides and empties the selection and the undo history.</summary>
        private void Reset_Object()
        {
            picCanvas1.Controls.Clear();
            picCanvas2.Controls.Clear();
            picCanvas1.Controls.AddRange(new Control[] { picSel01, picSel02, picSel03, picSel04 });
            picCanvas2.Controls.AddRange(new Control[] { picSel05, picSel06, picSel07, picSel08 });
            picSel_Visble();
            DicLine.Clear(); DicRect.Clear(); DicCircle.Clear(); DicText.Clear(); DicImage.Clear(); DicBarcode.Clear();
            DicLine_Back.Clear(); DicRect_Back.Clear(); DicCircle_Back.Clear(); DicText_Back.Clear(); DicImage_Back.Clear(); DicBarcode_Back.Clear();
            DicL.Clear(); DicR.Clear(); DicC.Clear(); DicT.Clear(); DicI.Clear(); DicB.Clear();
            count_L = count_R = count_C = count_T = count_I = count_B = count_Sum = 0;
            Line_index = Rect_index = Circle_index = Text_index = Image_index = Barcode_index = 0;
            Line_index_Back = Rect_index_Back = Circle_index_Back = Text_index_Back = Image_index_Back = Barcode_index_Back = 1000;
            Total_index = Total_index_Back = 15000;
            Total_F_index = Total_F_index_Back = 20000;
            Total_B_index = Total_B_index_Back = 10000;
            Pic1_Draw_State = Pic2_Draw_State = 0;
            _ShLine = null; _ShRect = null; _ShCircle = null; _ShText = null; _ShImage = null; _ShBar = null;
            ShLine = null; ShRect = null; ShCircle = null; ShText = null; ShImage = null; ShBar = null;
            clipShape = null;
            Undo.Clear(); Redo.Clear(); Undo_Move.Clear(); Redo_Move.Clear(); Undo_Key.Clear(); Redo_Key.Clear();
            btnUndo.Enabled = false;
            btnRedo.Enabled = false;
            toolStatus = Tool_Status.Arrow;
            Update_Button();
            Property_Null();
        }

        /// <summary>The value of one employee or visitor field: a user field is "^" + its number, any other is a column of the person's row.</summary>
        private string Field_Value(DataRow person, int id, bool employee, string column)
        {
            if (string.IsNullOrEmpty(column))
                return "";
            if (column.StartsWith("^"))
            {
                DataTable uf = employee ? new RegCardFormDAL().GetSelEmployee_UF(id, column.Substring(1)) : new RegCardFormDAL().GetSelVisit_UF(id, column.Substring(1));
                return uf.Rows.Count > 0 ? Func.ConvStr(uf.Rows[0]["FIELDVALUE"]) : "";
            }
            return person != null && person.Table.Columns.Contains(column) ? Func.ConvStr(person[column]) : "";
        }

        /// <summary>
        /// Fills the fields bound to the database with the values of the person at position lblSelNum of the last
        /// search (1 = first), so the design shows a real card; position 0 shows the field names.
        /// </summary>
        private void getDBInfo()
        {
            bool employee = rdoEmployee.Checked;
            DataTable all = employee ? dt_e_All : dt_v_All;
            int type = employee ? 1 : 2;
            int pos = Func.ConvInt(lblSelNum.Text);
            DataRow person = null;
            int id = 0;
            if (all != null && pos > 0)
            {
                DataRow[] rows = all.Select("ROW_NUM = " + pos);
                if (rows.Length > 0)
                {
                    id = Func.ConvInt(rows[0][employee ? "PSNID" : "VSTID"]);
                    DataTable dt = employee ? new RegCardFormDAL().GetSelEmployee(id, Func.ConvStr(rows[0]["PSCCARDNO"])) : new RegCardFormDAL().GetSelVisitor(id);
                    if (dt.Rows.Count > 0)
                        person = dt.Rows[0];
                }
            }
            for (int side = 1; side <= 2; side++)
            {
                foreach (Shape_Text t in (side == 2 ? DicText_Back : DicText).Values)
                {
                    if (t._txtContentType != type || string.IsNullOrEmpty(t._columnm))
                        continue;
                    t.textContents = person == null ? Field_Label(employee, t._columnm) : Field_Value(person, id, employee, t._columnm);
                    t.Refresh();
                }
                foreach (Shape_Barcode b in (side == 2 ? DicBarcode_Back : DicBarcode).Values)
                {
                    if (b._BarContentType != type || string.IsNullOrEmpty(b._columnm))
                        continue;
                    string value = person == null ? "" : Field_Value(person, id, employee, b._columnm);
                    b.BarcodeContents = value == "" ? "DB_" + b._columnm : value;
                    b.DBError_State = person != null && b.barcodeImage == null;
                    b.Refresh();
                }
                foreach (Shape_Image i in (side == 2 ? DicImage_Back : DicImage).Values)
                {
                    if (i._imgContentType != type || string.IsNullOrEmpty(i._columnm) || id == 0)
                        continue;
                    DataTable img = employee ? new RegCardFormDAL().GetEmpImg(id, i._columnm) : new RegCardFormDAL().GetOutImage(id, i._columnm);
                    byte[] bytes = img.Rows.Count > 0 ? img.Rows[0][0] as byte[] : null;
                    i._simg = bytes == null || bytes.Length == 0 ? null : new Bitmap(new MemoryStream(bytes));
                    i.Refresh();
                }
            }
        }

        /// <summary>The label of a field ("DB_" + name) shown while no person is loaded.</summary>
        private string Field_Label(bool employee, string column)
        {
            DataTable dt = employee ? new RegCardFormDAL().GetFirstEmp("BEmpDBtext", "EmpDBtext", column) : new RegCardFormDAL().GetFirstVst("BVisitDBtext", "VisitDBtext", column);
            return dt.Rows.Count > 0 ? Func.ConvStr(dt.Rows[0][0]) : first_text;
        }

        /// <summary>Colours as the design rows keep them: "r.g.b", or "a.r.g.b" with alpha.</summary>
        private static string Color_Text(Color c, bool alpha)
        {
            return alpha ? string.Format("{0}.{1}.{2}.{3}", c.A, c.R, c.G, c.B) : string.Format("{0}.{1}.{2}", c.R, c.G, c.B);
        }

        private static byte[] Image_Bytes(Image image)
        {
            if (image == null)
                return null;
            using (MemoryStream ms = new MemoryStream())
            using (Bitmap copy = new Bitmap(image))
            {
                copy.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>A picture of one side of the card at zoom 1 (background and shapes), for the design preview.</summary>
        private Bitmap Side_Preview(int side)
        {
            Bitmap bmp = new Bitmap(Math.Max(1, CVSWidth), Math.Max(1, CVSHeight));
            float z = zoom;
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(side == 1 ? CVSFrontColor : CVSBackColor);
                Image back = side == 1 ? CVSFrontImg : CVSBackImg;
                if (back != null)
                    g.DrawImage(back, 0, 0, bmp.Width, bmp.Height);
                g.ScaleTransform(1 / z, 1 / z);
                if (side == 1) pic1_Draw(g); else pic2_Draw(g);
            }
            return bmp;
        }

        /// <summary>One design row of a shape (B_CARD_DESIGN_DETAIL); numbers the load reads are never left empty.</summary>
        private CardDesign_DetailDM Detail_Row(Control s, int workspace, int seq)
        {
            CardDesign_DetailDM d = new CardDesign_DetailDM();
            d.Workspacetype = workspace;
            d.Objseq = seq;
            d.Objstartx = Convert.ToInt32(s.Left / zoom);
            d.Objstarty = Convert.ToInt32(s.Top / zoom);
            d.Objwidth = Convert.ToInt32(s.Width / zoom);
            d.Objheight = Convert.ToInt32(s.Height / zoom);
            d.Objendx = d.Objstartx + d.Objwidth;
            d.Objendy = d.Objstarty + d.Objheight;
            d.Objlinesize = 0;
            d.Objfontsize = 0;
            d.Objalignwidth = "0";
            d.Objalingheight = "0";
            d.Objcontenttype = "0";
            d.Objcontent = "";
            d.Objcolumn = "";
            d.Objlinecolor = "";
            d.Objfillcolor = "";
            d.Objfontcolor = "";
            d.Objfonttype = "";
            d.Barcodetype = "";
            d.Objimgquality = "";
            d.Objimagetype = "";
            d.Objimgext = "";
            if (s is Shape_Base)
            {
                d.Objid = ((Shape_Base)s).Key;
                d.Objdrawseq = ((Shape_Base)s)._total_index;
            }
            if (s is Shape_Line)
            {
                Shape_Line l = (Shape_Line)s;
                d.Objtype = "01";
                d.Objlinetype = Line_Style_Change(l);
                d.Objlinesize = l.setLineSize;
                d.Objlinecolor = Color_Text(l.setLineColor, false);
                d.Objcontenttype = l.separate.ToString();
            }
            else if (s is Shape_Rect)
            {
                Shape_Rect r = (Shape_Rect)s;
                d.Objtype = "02";
                d.Objlinetype = Line_Style_Change(r);
                d.Objlinesize = r.setLineSize;
                d.Objlinecolor = Color_Text(r.setLineColor, false);
                d.Objfillcolor = Color_Text(r.setFillColor, true);
            }
            else if (s is Shape_Circle)
            {
                Shape_Circle c = (Shape_Circle)s;
                d.Objtype = "03";
                d.Objid = c.Key;
                d.Objdrawseq = c._total_index;
                d.Objlinetype = Line_Style_Change(c);
                d.Objlinesize = c.setLineSize;
                d.Objlinecolor = Color_Text(c.setLineColor, false);
                d.Objfillcolor = Color_Text(c.setFillColor, true);
            }
            else if (s is Shape_Text)
            {
                Shape_Text t = (Shape_Text)s;
                d.Objtype = "04";
                d.Objfonttype = t.textName;
                d.Objfontsize = t.textSize;
                d.Objfontcolor = Color_Text(t.setTextColor, false);
                d.Objfillcolor = Color_Text(t.setTextBackColor, true);
                d.Objfontb = (t.fontst & FontStyle.Bold) != 0;
                d.Objfonti = (t.fontst & FontStyle.Italic) != 0;
                d.Objfontu = (t.fontst & FontStyle.Underline) != 0;
                d.Objalignwidth = t._txtVNum.ToString();
                d.Objalingheight = t._txtHNum.ToString();
                d.Objcontenttype = t._txtContentType.ToString();
                d.Objcontent = t._txtContentType == 0 || string.IsNullOrEmpty(t._columnm) ? t.textContents : t._columnm;
                d.Objcolumn = t._columnm ?? "";
            }
            else if (s is Shape_Image)
            {
                Shape_Image i = (Shape_Image)s;
                d.Objtype = "05";
                d.Objcontenttype = i._imgContentType.ToString();
                d.Objcontent = i._columnm ?? "";
                d.Objcolumn = i._columnm ?? "";
                if (i._imgContentType == 0 && i._simg != null)
                {
                    d.Objimage = Image_Bytes(i._simg);
                    d.Objimgefilelen = d.Objimage.Length;
                    d.Objimgext = ".png";
                }
            }
            else if (s is Shape_Barcode)
            {
                Shape_Barcode b = (Shape_Barcode)s;
                d.Objtype = "06";
                d.Barcodetype = ((int)b.BarcodeName).ToString();
                d.Objlinecolor = Color_Text(b.BarcodeColor, false);
                d.Objfillcolor = Color_Text(b.BarcodeBackColor, true);
                d.Objcontenttype = b._BarContentType.ToString();
                d.Objcontent = b._BarContentType == 0 || string.IsNullOrEmpty(b._columnm) ? b.BarcodeContents : b._columnm;
                d.Objcolumn = b._columnm ?? "";
            }
            return d;
        }

        private CardDesign_CvsDM Cvs_Row(int workspace)
        {
            CardDesign_CvsDM c = new CardDesign_CvsDM();
            c.Workspacetype = workspace;
            c.Cvscolor = Color_Text(workspace == 0 ? CVSFrontColor : CVSBackColor, true);
            c.Cvsimg = Image_Bytes(workspace == 0 ? CVSFrontImg_copy : CVSBackImg_copy);
            c.Cvsfilelength = c.Cvsimg == null ? 0 : c.Cvsimg.Length;
            c.Cvsextention = c.Cvsimg == null ? "" : ".png";
            c.Cvsbrigtness = workspace == 0 ? Brightness_Value : Brightness_Back_Value;
            c.Cvscontrast = workspace == 0 ? Contrast_Value : Contrast_Back_Value;
            c.Cvssaturation = workspace == 0 ? Saturat_Value : Saturat_Back_Value;
            c.Cvstransparency = workspace == 0 ? Transparency_Value : Transparency_Back_Value;
            return c;
        }

        /// <summary>Saves the design: header, the canvas rows of both sides and one row per shape (RegCardFormDAL.Save).</summary>
        private ActionResult RegNewCardForm_DataSave(ActionArgs e)
        {
            SaveYN = false;
            if (!Validation())
                return null;
            CardDesign_HeaderDM header = new CardDesign_HeaderDM();
            header.Designid = m_ntcID;
            header.Designname = tbxDesignName.Text;
            header.Cmpid = Func.ConvInt(cmbCompanyName.Value);
            header.Usertype = rdoEmployee.Checked ? "1" : "2";
            header.Cvsgridlineyn = GridLine_YN;
            header.Cvsgridlinesize = 0.1f;
            header.Cvsrularsyn = rdoRulerYes.Checked;
            header.Cvsrularsunit = Convert.ToString(Math.Max(0, ddlRulerUnits.SelectedIndex));
            header.Cvstype = rdoSingle.Checked ? "1" : "2";
            header.Cvsid = rdoCard.Checked ? Func.ConvInt(cmbCard.Value) : rdoLabel.Checked ? Func.ConvInt(cmbLabel.Value) : 0;
            header.Cvswidth = CVSWidth;
            header.Cvsheight = CVSHeight;
            header.Cvsworkspace = rdoBack.Checked ? "2" : rdoDual.Checked ? "3" : "1";
            using (Bitmap front = Side_Preview(1))
                header.Prvfrontimg = Image_Bytes(front);
            header.Prvfrontfilelen = header.Prvfrontimg.Length;
            header.Prvfrontext = ".png";
            if (!rdoSingle.Checked)
            {
                using (Bitmap back = Side_Preview(2))
                    header.Prvbackimg = Image_Bytes(back);
                header.Prvbackfilelen = header.Prvbackimg.Length;
                header.Prvbackext = ".png";
            }
            header.Description = tbxDescription.Text;
            header.Regdate = header.Udtdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            List<CardDesign_CvsDM> cvsList = new List<CardDesign_CvsDM> { Cvs_Row(0) };
            List<CardDesign_DetailDM> detailList = new List<CardDesign_DetailDM>();
            for (int side = 1; side <= (rdoSingle.Checked ? 1 : 2); side++)
            {
                if (side == 2)
                    cvsList.Add(Cvs_Row(1));
                List<Control> shapes = new List<Control>(Side_Shapes(side));
                // Rows go in drawing order, so loading them back keeps the stacking.
                shapes.Sort((a, b) => Draw_Order(a).CompareTo(Draw_Order(b)));
                foreach (Control s in shapes)
                    detailList.Add(Detail_Row(s, side - 1, detailList.Count + 1));
            }
            ActionResult ar = new RegCardFormDAL().Save(header, new CardDesign_CvsDM(), new CardDesign_DetailDM(), cvsList, detailList);
            if (ar.IsSucceed)
            {
                SaveYN = true;
                modify_state = false;
                m_ntcID = header.Designid;
                Designdt = new DataTable();
                Designdt.Columns.Add("CMPID", typeof(int));
                Designdt.Columns.Add("DESIGNID", typeof(int));
                Designdt.Rows.Add(header.Cmpid, m_ntcID);
                FillGridFastSearch();
                DataViewGridCombo.ValueChanged -= new EventHandler(DataViewGridCombo_ValueChanged);
                DataViewGridCombo.Value = m_ntcID;
                DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            }
            return ar;
        }

        private static int Draw_Order(Control s)
        {
            return s is Shape_Base ? ((Shape_Base)s)._total_index : ((Shape_Circle)s)._total_index;
        }
        #endregion
    }
}
