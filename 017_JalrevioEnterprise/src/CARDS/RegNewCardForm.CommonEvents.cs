/*
 * Wires the card designer's controls to their handlers and holds a group of general handlers:
 * change tracking, loading employee or visitor data, filtering numeric input, switching the
 * background between color and image, printing, and moving the selected shape to the front or
 * back. setEvents attaches every subscription with +=, so it must run once before any handler here
 * can fire. A second call would attach each handler again and make every event run it twice.
 * modify_state is set by many edits and read by btnPrint_Click to decide whether a save has to
 * come first, while rdoEmployee and rdoVisitor choose both the data tables and the print form. The
 * shape dictionaries, one front and one _Back set per shape kind, and the _Sh* selected-shape
 * references are read or reset here.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using Jalrevio.Functions;
using Jalrevio.Forms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Neodynamic.WinControls.BarcodeProfessional;

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 공통 이벤트 & 버튼 이벤트
        /// <summary>
        /// 이벤트 셋팅
        /// </summary>
        private void setEvents()
        {

            //캔버스 이벤트
            picCanvas1.Paint += new System.Windows.Forms.PaintEventHandler(this.picCanvas1_Paint);
            picCanvas1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCanvas1_MouseDown);
            picCanvas1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picCanvas1_MouseMove);
            picCanvas1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCanvas1_MouseUp);
            picCanvas1.Click += new System.EventHandler(this.picCanvas1_Click);
            // Each canvas has its own Paint, MouseDown, MouseMove, MouseUp and Click handlers, but
            // MouseLeave on both canvases goes to the single picCanvas_MouseLeave.
            picCanvas1.MouseLeave += new System.EventHandler(this.picCanvas_MouseLeave);

            // The second canvas gets a parallel set of handlers with the 2 suffix, and its
            // MouseLeave reuses the shared handler attached above.
            picCanvas2.Paint += new System.Windows.Forms.PaintEventHandler(this.picCanvas2_Paint);
            picCanvas2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCanvas2_MouseDown);
            picCanvas2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picCanvas2_MouseMove);
            picCanvas2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCanvas2_MouseUp);
            picCanvas2.Click += new System.EventHandler(this.picCanvas2_Click);
            picCanvas2.MouseLeave += new System.EventHandler(this.picCanvas_MouseLeave);

            //셋팅 탭 이벤트
            tableLayoutPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanel2_MouseMove);
            // The two layout panels only watch MouseMove, while panel5 and panel6 below also take
            // Click.
            tableLayoutPanel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanel3_MouseMove);

            panel5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel5_MouseMove);
            panel5.Click += new System.EventHandler(this.panel5_Click);

            panel6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel6_MouseMove);
            panel6.Click += new System.EventHandler(this.panel6_Click);

            //display setting
            rdoGridLineNo.CheckedChanged += new System.EventHandler(this.rdoGridLineNo_CheckedChanged);
            rdoGridLineYes.CheckedChanged += new System.EventHandler(this.rdoGridLineYes_CheckedChanged);

            rdoRulerNo.CheckedChanged += new System.EventHandler(this.rdoRulerNo_CheckedChanged);
            rdoRulerYes.CheckedChanged += new System.EventHandler(this.rdoRulerYes_CheckedChanged);

            // A ruler unit change arrives through the dropdown's ValueChanged, separately from the
            // two ruler radios.
            ddlRulerUnits.ValueChanged += new System.EventHandler(this.ddlRulerUnits_ValueChanged);

            //design orientation
            rdoFront.CheckedChanged += new System.EventHandler(this.rdoFront_CheckedChanged);
            rdoBack.CheckedChanged += new System.EventHandler(this.rdoBack_CheckedChanged);

            // rdoDual, rdoSingle and rdoDouble each get their own handler, apart from the rdoFront
            // and rdoBack pair above.
            rdoDual.CheckedChanged += new System.EventHandler(this.rdoDual_CheckedChanged);
            rdoSingle.CheckedChanged += new System.EventHandler(this.rdoSingle_CheckedChanged);
            rdoDouble.CheckedChanged += new System.EventHandler(this.rdoDouble_CheckedChanged);

            //background setting
            btnCVSColor.Click += new System.EventHandler(this.btnCVSColor_Click);
            btnPath.Click += new System.EventHandler(this.btnPath_Click);

            tbxTransparency.TextChanged += new System.EventHandler(this.tbxTransparency_TextChanged);
            // traTransparency, traBrightness, traSaturat and traContrast all raise the same
            // trackBar_Scroll, and its sender tells which trackbar moved. Each paired textbox has
            // its own TextChanged handler.
            traTransparency.Scroll += new System.EventHandler(this.trackBar_Scroll);

            tbxBrightness.TextChanged += new System.EventHandler(this.tbxBrightness_TextChanged);
            traBrightness.Scroll += new System.EventHandler(this.trackBar_Scroll);

            tbxSaturat.TextChanged += new System.EventHandler(this.tbxSaturat_TextChanged);
            traSaturat.Scroll += new System.EventHandler(this.trackBar_Scroll);

            tbxContrast.TextChanged += new System.EventHandler(this.tbxContrast_TextChanged);
            traContrast.Scroll += new System.EventHandler(this.trackBar_Scroll);

            rdoColor.CheckedChanged += new System.EventHandler(this.rdoColor_CheckedChanged);
            rdoImg.CheckedChanged += new System.EventHandler(this.rdoImg_CheckedChanged);

            // btnImgReset_Click writes "0" into the four adjustment textboxes, so the reset goes
            // through their TextChanged handlers wired above.
            btnImgReset.Click += new System.EventHandler(this.btnImgReset_Click);

            rdoCard.CheckedChanged += new System.EventHandler(this.rdoCard_CheckedChanged);
            rdoLabel.CheckedChanged += new System.EventHandler(this.rdoLabel_CheckedChanged);

            rdoUser.CheckedChanged += new System.EventHandler(this.rdoUser_CheckedChanged);

            // Width and height share CVSSize_TextChanged, so an edit in either box runs the same
            // code.
            tbxCVSWidth.TextChanged += new System.EventHandler(this.CVSSize_TextChanged);
            tbxCVSHeight.TextChanged += new System.EventHandler(this.CVSSize_TextChanged);

            //ListBox
            cmbCard.SelectionChanged += new System.EventHandler(this.cmbCard_SelectionChanged);
            // cmbLabel reuses cmbCard_SelectionChanged, so a selection in either list runs one
            // handler.
            cmbLabel.SelectionChanged += new System.EventHandler(this.cmbCard_SelectionChanged);

            //DisPlay ListView Click
            picSel01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSel01_MouseDown);
            picSel01.MouseLeave += new System.EventHandler(this.picSel01_MouseLeave);
            picSel01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSel01_MouseMove);
            picSel01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSel01_MouseUp);

            picSel02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSel02_MouseDown);
            picSel02.MouseLeave += new System.EventHandler(this.picSel02_MouseLeave);
            picSel02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSel02_MouseMove);
            picSel02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSel02_MouseUp);

            picSel03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSel03_MouseDown);
            picSel03.MouseLeave += new System.EventHandler(this.picSel03_MouseLeave);
            picSel03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSel03_MouseMove);
            picSel03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSel03_MouseUp);

            picSel04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSel04_MouseDown);
            picSel04.MouseLeave += new System.EventHandler(this.picSel04_MouseLeave);
            picSel04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSel04_MouseMove);
            picSel04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSel04_MouseUp);

            // picSel05 to picSel08 reuse the handlers of picSel01 to picSel04 in that order, so
            // picSel05 runs the picSel01 handlers, picSel06 the picSel02 ones, and so on. A change
            // to one of those handlers affects both pictures of its pair.
            picSel05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSel01_MouseDown);
            picSel05.MouseLeave += new System.EventHandler(this.picSel01_MouseLeave);
            picSel05.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSel01_MouseMove);
            picSel05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSel01_MouseUp);

            picSel06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSel02_MouseDown);
            picSel06.MouseLeave += new System.EventHandler(this.picSel02_MouseLeave);
            picSel06.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSel02_MouseMove);
            picSel06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSel02_MouseUp);

            picSel07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSel03_MouseDown);
            picSel07.MouseLeave += new System.EventHandler(this.picSel03_MouseLeave);
            picSel07.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSel03_MouseMove);
            picSel07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSel03_MouseUp);

            picSel08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picSel04_MouseDown);
            picSel08.MouseLeave += new System.EventHandler(this.picSel04_MouseLeave);
            picSel08.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picSel04_MouseMove);
            picSel08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picSel04_MouseUp);


            //도구버튼
            btnArrow.Click += new System.EventHandler(this.btnArrow_Click);
            btnLine.Click += new System.EventHandler(this.btnLine_Click);
            btnRect.Click += new System.EventHandler(this.btnRect_Click);
            btnCircle.Click += new System.EventHandler(this.btnCircle_Click);
            btnText.Click += new System.EventHandler(this.btnText_Click);
            btnImg.Click += new System.EventHandler(this.btnImg_Click);
            btn1D.Click += new System.EventHandler(this.btn1D_Click);
            btn2D.Click += new System.EventHandler(this.btn2D_Click);

            btnCut.Click += new System.EventHandler(this.btnCut_Click);
            btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            btnPaste.Click += new System.EventHandler(this.btnPaste_Click);

            btnLeft_Align.Click += new System.EventHandler(this.btnLeft_Align_Click);
            btnCenter_Align.Click += new System.EventHandler(this.btnCenter_Align_Click);
            btnRight_Align.Click += new System.EventHandler(this.btnRight_Align_Click);

            btnFront.Click += new System.EventHandler(this.btnFront_Click);
            btnBack.Click += new System.EventHandler(this.btnBack_Click);

            btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            btnRedo.Click += new System.EventHandler(this.btnRedo_Click);

            // Zoom listens to the combo's TextChanged, so typed text is handled as well as the in
            // and out buttons.
            cmbZoom.TextChanged += new System.EventHandler(this.cmbZoom_TextChanged);
            btnZoomIn.Click += new System.EventHandler(this.btnZoomIn_Click);
            btnZoomOut.Click += new System.EventHandler(this.btnZoomOut_Click);

            //기본 속성 설정 이벤트
            txtCardLineColor.BackColorChanged += new System.EventHandler(this.txtLineColor_BackColorChanged);
            txtCardFillColor.BackColorChanged += new System.EventHandler(this.txtFillColor_BackColorChanged);

            // The line style combo reports through SelectionChanged but is handled by
            // ddlStyle_ValueChanged.
            cmbCardLineStyle.SelectionChanged += new System.EventHandler(this.ddlStyle_ValueChanged);
            udCardLineSize.ValueChanged += new System.EventHandler(this.udLineSize_ValueChanged);

            btnLineColorSelect.Click += new System.EventHandler(this.btnLineColorSelect_Click);
            btnColorSelect.Click += new System.EventHandler(this.btnColorSelect_Click);

            // Each coordinate and size box has its own TextChanged handler, while the KeyPress
            // filter and the Leave handler below are shared by all six boxes.
            txtCardStartX.TextChanged += new System.EventHandler(this.txtStartX_TextChanged);
            txtCardStartY.TextChanged += new System.EventHandler(this.txtStartY_TextChanged);

            txtCardWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
            txtCardHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);

            txtCardEndX.TextChanged += new System.EventHandler(this.txtEndX_TextChanged);
            txtCardEndY.TextChanged += new System.EventHandler(this.txtEndY_TextChanged);

            // All six position and size textboxes share one KeyPress filter, so only digit keys
            // and Backspace reach them.
            txtCardStartX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardStartX_KeyPress);
            txtCardStartY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardStartX_KeyPress);
            txtCardEndX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardStartX_KeyPress);
            txtCardEndY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardStartX_KeyPress);
            txtCardWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardStartX_KeyPress);
            txtCardHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardStartX_KeyPress);

            // Leaving any of the six boxes runs txtCardPosition_Leave, which clears the state flag
            // on every shape.
            txtCardStartX.Leave += new System.EventHandler(this.txtCardPosition_Leave);
            txtCardStartY.Leave += new System.EventHandler(this.txtCardPosition_Leave);
            txtCardWidth.Leave += new System.EventHandler(this.txtCardPosition_Leave);
            txtCardHeight.Leave += new System.EventHandler(this.txtCardPosition_Leave);
            txtCardEndX.Leave += new System.EventHandler(this.txtCardPosition_Leave);
            txtCardEndY.Leave += new System.EventHandler(this.txtCardPosition_Leave);

            cmbCardFontName.ValueChanged += new System.EventHandler(this.cmbCardFontName_ValueChanged);
            cmbCardFontSize.ValueChanged += new System.EventHandler(this.cmbCardFontSize_ValueChanged);
            txtCardTextColor.BackColorChanged += new System.EventHandler(this.txtCardTextColor_BackColorChanged);
            btnCardFontColor.Click += new System.EventHandler(this.btnCardFontColor_Click);

            chkFontB.CheckedChanged += new System.EventHandler(this.chkFontB_CheckedChanged);
            chkFontI.CheckedChanged += new System.EventHandler(this.chkFontI_CheckedChanged);
            chkFontU.CheckedChanged += new System.EventHandler(this.chkFontU_CheckedChanged);

            rdoAlignLeft.CheckedChanged += new System.EventHandler(this.rdoAlignLeft_CheckedChanged);
            rdoAlignCenter.CheckedChanged += new System.EventHandler(this.rdoAlignCenter_CheckedChanged);
            rdoAlignRight.CheckedChanged += new System.EventHandler(this.rdoAlignRight_CheckedChanged);
            rdoAlignTop.CheckedChanged += new System.EventHandler(this.rdoAlignTop_CheckedChanged);
            rdoAlignMiddle.CheckedChanged += new System.EventHandler(this.rdoAlignMiddle_CheckedChanged);
            rdoAlignBottom.CheckedChanged += new System.EventHandler(this.rdoAlignBottom_CheckedChanged);

            // Each image-source radio (file, employee image, visitor image) has its own handler,
            // and the file and webcam buttons and the two image combos follow.
            rbtnFile.CheckedChanged += new System.EventHandler(this.rbtnFile_CheckedChanged);
            rbtnEmp_Img.CheckedChanged += new System.EventHandler(this.rbtnEmp_Img_CheckedChanged);
            rbtnVisit_Img.CheckedChanged += new System.EventHandler(this.rbtnVisit_Img_CheckedChanged);

            btnImgFile.Click += new System.EventHandler(this.btnImgFile_Click);
            btnWebCam.Click += new System.EventHandler(this.btnWebCam_Click);
            tbxCardImgFile.TextChanged += new EventHandler(this.tbxCardImgFile_TextChanged);

            cmbEmp_Img.ValueChanged += new System.EventHandler(this.cmbEmp_Img_ValueChanged);
            cmbVisit_Img.ValueChanged += new System.EventHandler(this.cmbVisit_Img_ValueChanged);
            cmbBarcode.ValueChanged += new System.EventHandler(this.cmbBarcode_ValueChanged);

            txtBarColor.BackColorChanged += new System.EventHandler(this.txtBarColor_BackColorChanged);
            btnBarColor.Click += new System.EventHandler(this.btnBarColor_Click);

            // Each text-source radio has its own handler, and typed text arrives through
            // tbxCardTextUser.
            rbtnUser.CheckedChanged += new System.EventHandler(this.rbtnUser_CheckedChanged);
            rbtnEmployee.CheckedChanged += new System.EventHandler(this.rbtnEmployee_CheckedChanged);
            rbtnVisitor.CheckedChanged += new System.EventHandler(this.rbtnVisitor_CheckedChanged);
            tbxCardTextUser.TextChanged += new System.EventHandler(this.txtCardTextUser_TextChanged);

            cmbEmplyeeDB.ValueChanged += new System.EventHandler(this.cmbEmplyeeDB_ValueChanged);
            cmbVisitorDB.ValueChanged += new System.EventHandler(this.cmbVisitorDB_ValueChanged);

            btnSearchDB.Click += new System.EventHandler(this.btnSearchDB_Click);
            cmbSearchType.ValueChanged += new System.EventHandler(this.cmbSearchType_ValueChanged);
            btnSelDown.Click += new System.EventHandler(this.btnSelDown_Click);
            btnSelUp.Click += new System.EventHandler(this.btnSelUp_Click);
            cmbCompanyName.ValueChanged += new System.EventHandler(this.cmbCompanyName_ValueChanged);

            // rdoEmployee and rdoVisitor decide which tables cmbCompanyName_ValueChanged reloads
            // and which print form btnPrint_Click opens.
            rdoEmployee.CheckedChanged += new System.EventHandler(this.rdoEmployee_CheckedChanged);
            rdoVisitor.CheckedChanged += new System.EventHandler(this.rdoVisitor_CheckedChanged);

            // Editing the design name or the description does nothing except set modify_state.
            tbxDesignName.TextChanged += new System.EventHandler(this.tbxDesignName_TextChanged);
            tbxDescription.TextChanged += new System.EventHandler(this.tbxDescription_TextChanged);
            btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
        }

        /// <summary>
        /// Any edit marks the design as modified, so btnPrint_Click asks to save before it prints.
        /// </summary>
        private void tbxDescription_TextChanged(object sender, EventArgs e)
        {
            modify_state = true;
        }

        private void tbxDesignName_TextChanged(object sender, EventArgs e)
        {
            modify_state = true;
        }

        /// <summary>
        /// Reloads employee or visitor data for the chosen company, depending on whether
        /// rdoEmployee or rdoVisitor is checked. Both queries also take the search text and the
        /// search type, so the company filter is combined with whatever is in tbxDBSearch. If
        /// neither radio is checked, no query runs, but getDBInfo and both canvas refreshes still
        /// happen.
        /// </summary>
        private void cmbCompanyName_ValueChanged(object sender, EventArgs e)
        {
            modify_state = true;
            if (rdoEmployee.Checked)
            {
                // Convert.ToInt32 turns a null combo Value into 0, so an unset search type or
                // company is passed as 0. The first query supplies the count, read from its first
                // row's MAXNUM column. The second replaces dt_e_All with the full list.
                DataTable dt_e = new RegCardFormDAL().GetEmployeeMaxNum(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));
                dt_e_All = new RegCardFormDAL().GetEmployeeAll(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));

                // Rows[0] requires the count query to return at least one row, and an empty table
                // throws here. A count such as 37 is shown as "37", and the selection counter
                // restarts at "0" because the list behind it was just replaced.
                lblMaxNum.Text = Func.ConvStr(dt_e.Rows[0]["MAXNUM"]);
                lblSelNum.Text = "0";                
            }
            else if (rdoVisitor.Checked)
            {
                // The visitor branch mirrors the employee branch, using GetVisitorMaxNum for the
                // count and GetVisitorAll to refill dt_v_All.
                DataTable dt_v = new RegCardFormDAL().GetVisitorMaxNum(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));
                dt_v_All = new RegCardFormDAL().GetVisitorAll(tbxDBSearch.Text, Convert.ToInt32(cmbSearchType.Value), Convert.ToInt32(cmbCompanyName.Value));

                lblMaxNum.Text = Func.ConvStr(dt_v.Rows[0]["MAXNUM"]);
                lblSelNum.Text = "0";
            }
            // getDBInfo runs only after the tables above are reloaded. Both canvases are refreshed
            // afterwards so they repaint once it has finished.
            getDBInfo();
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

        /// <summary>
        /// char.IsNumber rejects minus signs, decimal points and control keys, so Backspace is let
        /// through separately and these boxes accept only non-negative whole numbers.
        /// </summary>
        private void txtCardStartX_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                // Setting Handled stops the character before the textbox inserts it, so the
                // TextChanged handlers wired in setEvents never see a rejected key such as '-' or
                // '.'.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Clears the state flag of every shape in all twelve dictionaries (six shape kinds on the
        /// front and six on the back) when focus leaves any position or size box. Only the flags
        /// change: the _Sh* selection references are left alone, and no canvas is refreshed here.
        /// </summary>
        private void txtCardPosition_Leave(object sender, EventArgs e)
        {            
            foreach (Shape_Line _tempShLine in DicLine.Values)
            {
                _tempShLine.state = false;
            }
            foreach (Shape_Rect _tempShRect in DicRect.Values)
            {
                _tempShRect.state = false;

            }
            foreach (Shape_Circle _tempShCircle in DicCircle.Values)
            {
                _tempShCircle.state = false;
            }
            foreach (Shape_Text _tempShText in DicText.Values)
            {
                _tempShText.state = false;
            }
            foreach (Shape_Image _tempShImage in DicImage.Values)
            {
                _tempShImage.state = false;
            }
            foreach (Shape_Barcode _tempShBar in DicBarcode.Values)
            {
                _tempShBar.state = false;
            }

            //Back
            foreach (Shape_Line _tempShLine in DicLine_Back.Values)
            {
                _tempShLine.state = false;
            }
            foreach (Shape_Rect _tempShRect in DicRect_Back.Values)
            {
                _tempShRect.state = false;

            }
            foreach (Shape_Circle _tempShCircle in DicCircle_Back.Values)
            {
                _tempShCircle.state = false;
            }
            foreach (Shape_Text _tempShText in DicText_Back.Values)
            {
                _tempShText.state = false;
            }
            foreach (Shape_Image _tempShImage in DicImage_Back.Values)
            {
                _tempShImage.state = false;
            }
            foreach (Shape_Barcode _tempShBar in DicBarcode_Back.Values)
            {
                _tempShBar.state = false;
            }
        }

        /// <summary>
        /// Changing the search type empties the search text, so the next query does not reuse text
        /// typed for a different type.
        /// </summary>
        private void cmbSearchType_ValueChanged(object sender, EventArgs e)
        {
            tbxDBSearch.Text = "";
        }        

        /// <summary>
        /// Resets the four image adjustments through their textboxes. TextChanged is raised only
        /// when the text actually changes, so a box that already holds "0" does not run its handler
        /// again.
        /// </summary>
        private void btnImgReset_Click(object sender, EventArgs e)
        {
            tbxBrightness.Text = "0";
            tbxContrast.Text = "0";
            tbxSaturat.Text = "0";
            tbxTransparency.Text = "0";
        }

        /// <summary>
        /// Image mode disables the background color button and enables the path button, the reset
        /// button, the four trackbars and their textboxes. The handler does not read
        /// rdoImg.Checked, so it applies this state on every CheckedChanged of rdoImg, whether the
        /// radio became checked or unchecked.
        /// </summary>
        private void rdoImg_CheckedChanged(object sender, EventArgs e)
        {
            btnCVSColor.Enabled = false;
            btnPath.Enabled = true;
            btnImgReset.Enabled = true;
            traBrightness.Enabled = true;
            traSaturat.Enabled = true;
            traContrast.Enabled = true;
            traTransparency.Enabled = true;
            tbxBrightness.Enabled = true;
            tbxContrast.Enabled = true;
            tbxSaturat.Enabled = true;
            tbxTransparency.Enabled = true;
        }

        /// <summary>
        /// Color mode is the exact inverse of rdoImg_CheckedChanged: only btnCVSColor is enabled,
        /// and every image control is disabled. This handler does not read Checked either.
        /// </summary>
        private void rdoColor_CheckedChanged(object sender, EventArgs e)
        {
            btnCVSColor.Enabled = true;
            btnPath.Enabled = false;
            btnImgReset.Enabled = false;
            traBrightness.Enabled = false;
            traSaturat.Enabled = false;
            traContrast.Enabled = false;
            traTransparency.Enabled = false;

            tbxBrightness.Enabled = false;
            tbxContrast.Enabled = false;
            tbxSaturat.Enabled = false;
            tbxTransparency.Enabled = false;
        }

        #endregion

        #region Property 이벤트들
        /// <summary>
        /// With unsaved changes, the user is asked first. Only a Yes answer followed by a
        /// successful save opens a print form, and any other answer or a failed save opens nothing
        /// and leaves modify_state set. Without changes, Validation() must pass instead. On both
        /// paths rdoEmployee selects the staff print form and rdoVisitor the visitor one, each
        /// receiving Designdt as its single argument; if neither is checked, nothing opens.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (modify_state)
            {
                // The result is compared only with DialogResult.Yes, so No, Cancel or closing the
                // box all end the click without printing.
                DialogResult result = StarMessageBox.Show(Localizer.GetLocalizedMessage("Card_DesignUpdate"));

                if (result == DialogResult.Yes)
                {
                    // The save goes through the same action as the Save tool. modify_state is
                    // cleared only when the save succeeds.
                    ActionResult ar = RegNewCardForm_DataSave(new ActionArgs("Tool_Save", null));
                    // A null ActionResult counts as failure, the same as IsSucceed being false.
                    if (ar != null && ar.IsSucceed == true)
                    {
                        modify_state = false;
                        if (rdoEmployee.Checked)
                        {
                            // The print form's menu data carries Designdt in its argument array,
                            // and its Tag holds menu data for this design form. These statements
                            // repeat those in the unmodified branch below, so a change to the
                            // target form or its arguments has to be made in both places.
                            BaseForms.MenuExecutionData MenuData = new BaseForms.MenuExecutionData("Task_NewStaffCardPrint", "Menu_StaffCardPrint", "Starwatch.Enterprise.CARDS.PrintStaffCardForm", BaseForms.FormDisplayType.NoSingleInstance, new object[] { Designdt });
                            MenuData.Tag = new BaseForms.MenuExecutionData("Task_NewRegCardDesign", "Menu_NewRegCardDesign", "Starwatch.Enterprise.CARDS.RegNewCardForm", BaseForms.FormDisplayType.NoMultipleInstance);
                            Launcher.MainFrame.CreateForm(MenuData);
                        }
                        else if (rdoVisitor.Checked)
                        {
                            BaseForms.MenuExecutionData MenuData = new BaseForms.MenuExecutionData("Task_NewVisiterCardPrint", "Menu_VisitorCardPrint", "Starwatch.Enterprise.CARDS.PrintVisiterCardForm", BaseForms.FormDisplayType.NoSingleInstance, new object[] { Designdt });
                            MenuData.Tag = new BaseForms.MenuExecutionData("Task_NewRegCardDesign", "Menu_NewRegCardDesignt", "Starwatch.Enterprise.CARDS.RegNewCardForm", BaseForms.FormDisplayType.NoMultipleInstance);
                            Launcher.MainFrame.CreateForm(MenuData);
                        }
                    }
                }
            }
            else
            {
                // Validation() is called only on this branch; the branch above goes through the
                // save action alone.
                if (Validation())
                {
                    if (rdoEmployee.Checked)
                    {
                        BaseForms.MenuExecutionData MenuData = new BaseForms.MenuExecutionData("Task_NewStaffCardPrint", "Menu_StaffCardPrint", "Starwatch.Enterprise.CARDS.PrintStaffCardForm", BaseForms.FormDisplayType.NoSingleInstance, new object[] { Designdt });
                        MenuData.Tag = new BaseForms.MenuExecutionData("Task_NewRegCardDesign", "Menu_NewRegCardDesign", "Starwatch.Enterprise.CARDS.RegNewCardForm", BaseForms.FormDisplayType.NoMultipleInstance);
                        Launcher.MainFrame.CreateForm(MenuData);
                    }
                    else if (rdoVisitor.Checked)
                    {
                        BaseForms.MenuExecutionData MenuData = new BaseForms.MenuExecutionData("Task_NewVisiterCardPrint", "Menu_VisitorCardPrint", "Starwatch.Enterprise.CARDS.PrintVisiterCardForm", BaseForms.FormDisplayType.NoSingleInstance, new object[] { Designdt });
                        MenuData.Tag = new BaseForms.MenuExecutionData("Task_NewRegCardDesign", "Menu_NewRegCardDesignt", "Starwatch.Enterprise.CARDS.RegNewCardForm", BaseForms.FormDisplayType.NoMultipleInstance);
                        Launcher.MainFrame.CreateForm(MenuData);
                    }
                }
            }
        }
        #endregion

        #region 툴버튼 이벤트
        /// <summary>
        /// Calls the BackClick_* method of each shape kind whose _Sh* reference is non-null. If
        /// several references are set, each gets its call, in the order line, rect, circle, text,
        /// image, barcode. Btn_State is set to 2 before those calls, and toolStatus is reset to
        /// Arrow before Update_Button runs. modify_state is set even when every reference is null
        /// and nothing is moved.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            modify_state = true;
            Btn_State = 2;
            if (_ShLine != null) BackClick_Line();
            if (_ShRect != null) BackClick_Rect();
            if (_ShCircle != null) BackClick_Circle();
            if (_ShText != null) BackClick_Text();
            if (_ShImage != null) BackClick_Image();
            if (_ShBar != null) BackClick_Barcode();
            toolStatus = Tool_Status.Arrow;
            Update_Button();

        }

        /// <summary>
        /// Mirrors btnBack_Click with Btn_State set to 1 and the FrontClick_* methods, called in
        /// the same shape order and followed by the same return to the Arrow tool and Update_Button
        /// call.
        /// </summary>
        private void btnFront_Click(object sender, EventArgs e)
        {
            modify_state = true;
            Btn_State = 1;
            if (_ShLine != null) FrontClick_Line();
            if (_ShRect != null) FrontClick_Rect();
            if (_ShCircle != null) FrontClick_Circle();
            if (_ShText != null) FrontClick_Text();
            if (_ShImage != null) FrontClick_Image();
            if (_ShBar != null) FrontClick_Barcode();

            toolStatus = Tool_Status.Arrow;
            Update_Button();

        }
        #endregion
    }
}
