/*
 * Makes a clicked image or barcode shape the active object of the card designer and copies its
 * settings into the property panel. Each entry point clears the current-shape fields and resets
 * the tool buttons, and it draws selection handles only for a plain single click. The rest of the
 * work depends on CpSet: side 1 looks the shape up in DicImage or DicBarcode and highlights the
 * first canvas panel, and side 2 uses the _Back dictionaries and the second panel. Holding Ctrl
 * adds the shape to the DicI or DicB group or removes it, and count_I, count_B and count_Sum
 * change with each step. Panel handlers are detached while the controls are filled by code and
 * attached again afterwards, and a group of more than one shape leaves the property panel empty.
 */
#region UsingDirective
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;

using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;

using System.Data.OleDb;
using WebCamLib;
using System.Net.Sockets;
using Neodynamic.WinControls.BarcodeProfessional;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
#endregion

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        #region Image_Section

        /// <summary>
        /// Activates ShImage as the selected image shape. The parameter supplies the content type
        /// and column binding. The selection flag, group membership and position come from the
        /// instance found by key in the side's dictionary, which is held in _ShImage. If a side
        /// block throws, for example on a missing key or a duplicate group entry, the catch block
        /// swallows the exception and runs the recovery steps.
        /// </summary>
        public void ActiveObject_Image(Shape_Image ShImage)
        {
            // All current-shape references are cleared so that only _ShImage points at a shape
            // once the dictionary lookup below assigns it.
            _ShLine = null;
            _ShRect = null;
            _ShCircle = null;
            _ShText = null;
            _ShBar = null;
            _ShImage = null;
            _ShArrow = null;

            activeObject = true;

            Edit_Enable_3();
            Edit_Enable_2();

            btnWebCam.Enabled = true;

            txtCardWidth.Enabled = true;
            txtCardHeight.Enabled = true;

            // Only the image tool button stays checked, so the toolbar matches the kind of shape
            // that is now active.
            btnArrow.Checked = false;

            btnLine.Checked = false;
            btnRect.Checked = false;
            btnCircle.Checked = false;
            btnText.Checked = false;
            btnImg.Checked = true;
            btn1D.Checked = false;
            btn2D.Checked = false;

            // Image is a provisional tool setting. The side blocks switch it to Arrow when the
            // shape is already part of a Ctrl group.
            toolStatus = Tool_Status.Image;
            focusBox.Focus();
            // Handles are drawn only when Ctrl is not held, the shape is not already grouped, and
            // at most one shape is selected. For example, with count_Sum at 2 the handles stay
            // hidden and the panel is emptied at the end of the method.
            if (ShImage.ArrowState_Check == false && Ctrl_state == false && count_Sum <= 1)
            {
                SelectVisible(true, Convert.ToInt32(ShImage.Left), Convert.ToInt32(ShImage.Top), Convert.ToInt32(ShImage.Right), Convert.ToInt32(ShImage.Bottom));
                bSelectObject = true;
            }

            // These handlers are detached because the steps below set the radio buttons, combos
            // and file box by code. While attached, each of those assignments would fire a handler
            // as if the user had edited the shape. They are attached again at the end, and that
            // also happens when the catch block has run.
            tbxCardImgFile.TextChanged -= new EventHandler(tbxCardImgFile_TextChanged);
            cmbEmp_Img.ValueChanged -= new EventHandler(cmbEmp_Img_ValueChanged);
            cmbVisit_Img.ValueChanged -= new EventHandler(cmbVisit_Img_ValueChanged);
            rbtnFile.CheckedChanged -= new EventHandler(rbtnFile_CheckedChanged);
            rbtnEmp_Img.CheckedChanged -= new EventHandler(rbtnEmp_Img_CheckedChanged);
            rbtnVisit_Img.CheckedChanged -= new EventHandler(rbtnVisit_Img_CheckedChanged);


            // A click on a shape from the other side resets the group state, so a group never
            // mixes shapes from both sides. Example: with SpaceSet 1 and CpSet 2, SpaceSet becomes
            // 2, DicObj_State becomes 0 and the selection is cleared.
            if (SpaceSet != CpSet)
            {
                SpaceSet = CpSet;
                DicObj_State = 0;
                Select_Obj_Clear();
            }

            // Side 1 works on DicImage and colours the first canvas panel as the active one.
            if (SpaceSet == 1)
            {
                try
                {
                    // An ungrouped shape loads its properties into the panel. An already grouped
                    // shape only switches the tool to Arrow.
                    if (ShImage.ArrowState_Check == false)
                    {
                        Property_Image();
                    }
                    else
                    {
                        toolStatus = Tool_Status.Arrow;
                    }
                    // The indexer throws when the key is absent, which sends control to the catch
                    // block. The selection changes below apply to this dictionary instance, not to
                    // the parameter.
                    _ShImage = DicImage[ShImage.Key];

                    sptCanvas.Panel1.BackColor = Colors.EssentialItemColor;
                    sptCanvas.Panel2.BackColor = Color.WhiteSmoke;

                    // The four cases come from Ctrl_state and the shape's flag. Ctrl adds an
                    // unselected shape to the group, and Ctrl on a selected shape removes it. A
                    // plain click on a grouped shape keeps the group. A plain click on an
                    // ungrouped shape replaces the whole selection with this one shape.
                    if (Ctrl_state == true && _ShImage.ArrowState_Check == false)
                    {
                        // On the first Ctrl click (count_Sum 0), the current single selection is
                        // cleared so that the group starts out empty.
                        if (count_Sum == 0)
                        {
                            Select_Obj_Clear();
                        }
                        _ShImage.ArrowState_Check = true;
                        // Dictionary.Add throws for a key that is already present, and that would
                        // send control to the catch block. The flag check in the condition above
                        // is what normally prevents a second add.
                        DicI.Add(_ShImage.Key, _ShImage);
                        // DicObj_State records which side the group belongs to: 1 here, 2 in the
                        // side 2 block.
                        DicObj_State = 1;
                        // count_I counts grouped images and count_Sum counts all grouped shapes.
                        // Adding a shape and then removing it with a second Ctrl click returns
                        // both counters to their earlier values.
                        count_I += 1;
                        count_Sum += 1;
                        // A group has no single bounding box, so this side's handles are hidden.
                        picSel01.Visible = false;
                        picSel02.Visible = false;
                        picSel03.Visible = false;
                        picSel04.Visible = false;
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == true && _ShImage.ArrowState_Check == true)
                    {
                        _ShImage.ArrowState_Check = false;
                        // Remove does not throw for an absent key, and the counters are lowered
                        // either way. This means the flags and DicI must stay in step for the
                        // counts to be right.
                        DicI.Remove(_ShImage.Key);
                        count_I -= 1;
                        count_Sum -= 1;
                        picSel01.Visible = false;
                        picSel02.Visible = false;
                        picSel03.Visible = false;
                        picSel04.Visible = false;
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == false && _ShImage.ArrowState_Check == true)
                    {
                        // A plain click on a shape that is already grouped leaves the group
                        // intact. Only the edit controls are refreshed.
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == false && _ShImage.ArrowState_Check == false)
                    {
                        // A plain click on an ungrouped shape drops any group and loads this shape
                        // as the only selection.
                        Select_Obj_Clear();
                        DicObj_State = 0;
                        Property_Image();
                    }

                    // The other side's handles are hidden in every case, so only one side can show
                    // handles.
                    picSel05.Visible = false;
                    picSel06.Visible = false;
                    picSel07.Visible = false;
                    picSel08.Visible = false;


                    // Content type 0 is an image taken from a file. Its database binding is wiped,
                    // the column combos are cleared and disabled, and the file and webcam buttons
                    // are enabled.
                    if (ShImage._imgContentType == 0)
                    {
                        rbtnFile.Checked = true;
                        ShImage._ContentValue = null;
                        ShImage._columnm = "";
                        cmbEmp_Img.Clear();
                        cmbVisit_Img.Clear();
                        cmbEmp_Img.Enabled = false;
                        cmbVisit_Img.Enabled = false;
                        btnImgFile.Enabled = true;
                        btnWebCam.Enabled = true;
                    }
                    else if (ShImage._imgContentType == 1)
                    {
                        // Type 1 binds the image to an employee column. The combo is refilled from
                        // the option list each time, so its entries are current before the stored
                        // column is applied.
                        rbtnEmp_Img.Checked = true;

                        cmbEmp_Img.Enabled = true;
                        cmbVisit_Img.Enabled = false;
                        btnImgFile.Enabled = false;
                        btnWebCam.Enabled = false;

                        cmbEmp_Img.Items.Clear();
                        ListControl.SetControlData(cmbEmp_Img, new DeviceProtocol().GetOptionList("BEmpDBimage", "EmpDBimage"), false);
                        // Selecting index 0 first gives Value a default for a shape that has no
                        // stored column.
                        cmbEmp_Img.SelectedIndex = 0;

                        // An empty column means the shape was never bound, so it takes the first
                        // option as both content value and column. Otherwise the stored column is
                        // shown through the combo text. If Value is null, ToString throws and the
                        // catch block runs.
                        if (ShImage._columnm == "")
                        {
                            ShImage._ContentValue = cmbEmp_Img.Value.ToString();
                            ShImage._columnm = cmbEmp_Img.Value.ToString();
                        }
                        else
                        {
                            cmbEmp_Img.Text = ShImage._columnm;
                        }
                    }
                    else
                    {
                        // Any content type other than 0 or 1, for example 2, is treated as a
                        // visitor column.
                        rbtnVisit_Img.Checked = true;

                        cmbEmp_Img.Enabled = false;
                        cmbVisit_Img.Enabled = true;
                        btnImgFile.Enabled = false;
                        btnWebCam.Enabled = false;

                        cmbVisit_Img.Items.Clear();
                        // The visitor options are fetched fresh, and any row whose VALUE column
                        // equals PICSIGN is removed before binding.
                        DataTable dt = new DeviceProtocol().GetOptionList("BVisitDBimage", "VisitDBimage");
                        // The loop walks backwards so that the indices still to be visited remain
                        // valid if Delete takes a row out of the collection.
                        for (int a = dt.Rows.Count - 1; a >= 0; a--)
                        {
                            if (Func.ConvStr(dt.Rows[a]["VALUE"]).Equals("PICSIGN"))
                            {
                                dt.Rows[a].Delete();
                            }
                        }
                        // Only the filtered table reaches the combo, so the PICSIGN option cannot
                        // be chosen as an image column.
                        ListControl.SetControlData(cmbVisit_Img, dt, false);
                        cmbVisit_Img.SelectedIndex = 0;

                        if (ShImage._columnm == "")
                        {
                            ShImage._ContentValue = cmbVisit_Img.Value.ToString();
                            ShImage._columnm = cmbVisit_Img.Value.ToString();
                        }
                        else
                        {
                            cmbVisit_Img.Text = ShImage._columnm;
                        }
                    }

                    // Position fields are filled from the dictionary instance, which is the one
                    // the selection changes were applied to.
                    SetPosition_Image(_ShImage);
                }
                catch (Exception ee)
                {
                    // On failure the side is reset to 0. On the next call, unless CpSet has
                    // changed by then, SpaceSet becomes 0 and both side blocks are skipped.
                    CpSet = 0;
                    // Both references are passed because the exception may have been raised before
                    // _ShImage was assigned. In that case _ShImage still holds the null set at the
                    // top of the method.
                    setVisible_Image(_ShImage);
                    setVisible_Image(ShImage);
                    // Assigning null to the parameter changes only this call's copy of the
                    // reference. The caller still holds its own reference.
                    ShImage = null;
                    _ShImage = null;
                    focusBox.Focus();
                    pnlCVSProperty.Select();
                }
            }

            // Side 2 uses DicImage_Back and swaps the panel colours. A group started here sets
            // DicObj_State to 2, and the roles of handles picSel01 to picSel04 and picSel05 to
            // picSel08 are exchanged.
            if (SpaceSet == 2)
            {
                try
                {
                    if (ShImage.ArrowState_Check == false)
                    {
                        Property_Image();
                    }
                    else
                    {
                        toolStatus = Tool_Status.Arrow;
                    }
                    // A key that exists only in the front dictionary is not found here, so a side
                    // mismatch also ends in the catch block.
                    _ShImage = DicImage_Back[ShImage.Key];

                    sptCanvas.Panel1.BackColor = Color.WhiteSmoke;
                    sptCanvas.Panel2.BackColor = Colors.EssentialItemColor;

                    if (Ctrl_state == true && _ShImage.ArrowState_Check == false)
                    {
                        if (count_Sum == 0)
                        {
                            Select_Obj_Clear();
                        }
                        _ShImage.ArrowState_Check = true;
                        DicI.Add(_ShImage.Key, _ShImage);
                        // The value 2 tells other code that the group lives on the second side.
                        DicObj_State = 2;
                        count_I += 1;
                        count_Sum += 1;
                        picSel05.Visible = false;
                        picSel06.Visible = false;
                        picSel07.Visible = false;
                        picSel08.Visible = false;
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == true && _ShImage.ArrowState_Check == true)
                    {
                        _ShImage.ArrowState_Check = false;
                        DicI.Remove(_ShImage.Key);
                        count_I -= 1;
                        count_Sum -= 1;
                        picSel05.Visible = false;
                        picSel06.Visible = false;
                        picSel07.Visible = false;
                        picSel08.Visible = false;
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == false && _ShImage.ArrowState_Check == true)
                    {
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == false && _ShImage.ArrowState_Check == false)
                    {
                        Select_Obj_Clear();
                        DicObj_State = 0;
                        Property_Image();
                    }

                    // The first side's handles are hidden here, mirroring how side 1 hides
                    // picSel05 to picSel08.
                    picSel01.Visible = false;
                    picSel02.Visible = false;
                    picSel03.Visible = false;
                    picSel04.Visible = false;


                    // The content type handling matches side 1: 0 is a file, 1 is an employee
                    // column, and anything else is a visitor column.
                    if (ShImage._imgContentType == 0)
                    {
                        rbtnFile.Checked = true;
                        ShImage._ContentValue = null;
                        ShImage._columnm = "";
                        cmbEmp_Img.Clear();
                        cmbVisit_Img.Clear();
                        cmbEmp_Img.Enabled = false;
                        cmbVisit_Img.Enabled = false;
                        btnImgFile.Enabled = true;
                        btnWebCam.Enabled = true;
                    }
                    else if (ShImage._imgContentType == 1)
                    {
                        rbtnEmp_Img.Checked = true;

                        cmbEmp_Img.Enabled = true;
                        cmbVisit_Img.Enabled = false;
                        btnImgFile.Enabled = false;
                        btnWebCam.Enabled = false;

                        cmbEmp_Img.Items.Clear();
                        ListControl.SetControlData(cmbEmp_Img, new DeviceProtocol().GetOptionList("BEmpDBimage", "EmpDBimage"), false);
                        cmbEmp_Img.SelectedIndex = 0;

                        if (ShImage._columnm == "")
                        {
                            ShImage._ContentValue = cmbEmp_Img.Value.ToString();
                            ShImage._columnm = cmbEmp_Img.Value.ToString();
                        }
                        else
                        {
                            cmbEmp_Img.Text = ShImage._columnm;
                        }
                    }
                    else
                    {
                        rbtnVisit_Img.Checked = true;

                        cmbEmp_Img.Enabled = false;
                        cmbVisit_Img.Enabled = true;
                        btnImgFile.Enabled = false;
                        btnWebCam.Enabled = false;

                        // The visitor combo is filled before the column is read. For a shape
                        // without a column, the default is taken from the first option.
                        cmbVisit_Img.Items.Clear();
                        DataTable dtVisit = new DeviceProtocol().GetOptionList("BVisitDBimage", "VisitDBimage");
                        for (int a = dtVisit.Rows.Count - 1; a >= 0; a--)
                        {
                            if (Func.ConvStr(dtVisit.Rows[a]["VALUE"]).Equals("PICSIGN"))
                            {
                                dtVisit.Rows[a].Delete();
                            }
                        }
                        ListControl.SetControlData(cmbVisit_Img, dtVisit, false);
                        cmbVisit_Img.SelectedIndex = 0;

                        // An unbound shape takes the default from the list filled above.
                        if (ShImage._columnm == "")
                        {
                            ShImage._ContentValue = cmbVisit_Img.Value.ToString();
                            ShImage._columnm = cmbVisit_Img.Value.ToString();
                        }
                        else
                        {
                            // A shape with a stored column goes through the radio, enable and
                            // binding steps a second time. The same empty-column check follows
                            // before the stored column is shown.
                            rbtnVisit_Img.Checked = true;

                            cmbEmp_Img.Enabled = false;
                            cmbVisit_Img.Enabled = true;
                            btnImgFile.Enabled = false;
                            btnWebCam.Enabled = false;

                            cmbVisit_Img.Items.Clear();
                            DataTable dt = new DeviceProtocol().GetOptionList("BVisitDBimage", "VisitDBimage");
                            for (int a = dt.Rows.Count - 1; a >= 0; a--)
                            {
                                if (Func.ConvStr(dt.Rows[a]["VALUE"]).Equals("PICSIGN"))
                                {
                                    dt.Rows[a].Delete();
                                }
                            }
                            ListControl.SetControlData(cmbVisit_Img, dt, false);
                            cmbVisit_Img.SelectedIndex = 0;

                            if (ShImage._columnm == "")
                            {
                                ShImage._ContentValue = cmbVisit_Img.Value.ToString();
                                ShImage._columnm = cmbVisit_Img.Value.ToString();
                            }
                            else
                            {
                                // The stored column is applied through the combo's Text after the
                                // list has been rebound.
                                cmbVisit_Img.Text = ShImage._columnm;
                            }
                        }
                    }

                    // Positions come from the back dictionary instance, just as side 1 uses the
                    // front one.
                    SetPosition_Image(_ShImage);
                }
                catch (Exception ee)
                {
                    // Recovery matches side 1. The side drops to 0 and both shape references are
                    // hidden and released.
                    CpSet = 0;
                    setVisible_Image(_ShImage);
                    setVisible_Image(ShImage);
                    ShImage = null;
                    _ShImage = null;
                    focusBox.Focus();
                    pnlCVSProperty.Select();
                }
            }

            // Handlers are attached again only after every panel control holds the shape's values,
            // so later user edits reach the shape.
            tbxCardImgFile.TextChanged += new EventHandler(tbxCardImgFile_TextChanged);
            cmbEmp_Img.ValueChanged += new EventHandler(cmbEmp_Img_ValueChanged);
            cmbVisit_Img.ValueChanged += new EventHandler(cmbVisit_Img_ValueChanged);
            rbtnFile.CheckedChanged += new EventHandler(rbtnFile_CheckedChanged);
            rbtnEmp_Img.CheckedChanged += new EventHandler(rbtnEmp_Img_CheckedChanged);
            rbtnVisit_Img.CheckedChanged += new EventHandler(rbtnVisit_Img_CheckedChanged);

            // When more than one shape is grouped, no single shape's properties apply, so the
            // panel is emptied. With zero or one shape selected, it keeps the values loaded above.
            if (count_Sum > 1)
            {
                Property_Null();
                pnlCVSProperty.Select();
            }
        }

        #endregion

        #region BarCodeSection

        /// <summary>
        /// Activates ShBar as the selected barcode shape. It follows the same side, group and
        /// recovery steps as the image version, and grouped barcodes go into DicB with count_B.
        /// After the group step it picks the 1D or 2D panel from the symbology and shows the
        /// colours and content source.
        /// </summary>
        public void ActiveObject_Barcode(Shape_Barcode ShBar)
        {
            // The current-shape references are cleared so that the later dictionary lookup is the
            // only source of _ShBar.
            _ShLine = null;
            _ShRect = null;
            _ShCircle = null;
            _ShText = null;
            _ShImage = null;
            _ShBar = null;

            activeObject = true;

            Edit_Enable_3();
            Edit_Enable_2();

            txtCardWidth.Enabled = true;
            txtCardHeight.Enabled = true;

            btnArrow.Checked = false;

            btnLine.Checked = false;
            btnRect.Checked = false;
            btnCircle.Checked = false;
            btnText.Checked = false;
            // Every tool button starts unchecked here, including 1D and 2D. Only the button that
            // matches the symbology is checked again further down.
            btnImg.Checked = false;
            btn1D.Checked = false;
            btn2D.Checked = false;
            focusBox.Focus();
            // Handles appear only for a plain, single, ungrouped selection. This is the same rule
            // as for images.
            if (ShBar.ArrowState_Check == false && Ctrl_state == false && count_Sum <= 1)
            {
                SelectVisible(true, Convert.ToInt32(ShBar.Left), Convert.ToInt32(ShBar.Top), Convert.ToInt32(ShBar.Right), Convert.ToInt32(ShBar.Bottom));
                bSelectObject = true;
            }

            // The barcode panel handlers are detached so that setting the symbology, colours, text
            // and source controls by code does not write back into the shape.
            cmbBarcode.ValueChanged -= new EventHandler(cmbBarcode_ValueChanged);
            txtBarColor.BackColorChanged -= new EventHandler(txtBarColor_BackColorChanged);
            tbxCardTextUser.TextChanged -= new EventHandler(txtCardTextUser_TextChanged);
            txtCardFillColor.BackColorChanged -= new EventHandler(txtFillColor_BackColorChanged);
            tbxCardTextUser.TextChanged -= new EventHandler(txtCardTextUser_TextChanged);
            cmbEmplyeeDB.ValueChanged -= new EventHandler(cmbEmplyeeDB_ValueChanged);
            cmbVisitorDB.ValueChanged -= new EventHandler(cmbVisitorDB_ValueChanged);
            rbtnUser.CheckedChanged -= new EventHandler(rbtnUser_CheckedChanged);

            // Switching to the other side clears the group and resets DicObj_State before any
            // lookup.
            if (SpaceSet != CpSet)
            {
                SpaceSet = CpSet;
                DicObj_State = 0;
                Select_Obj_Clear();
            }

            if (SpaceSet == 1)
            {
                try
                {
                    // Unlike the image version, no Arrow switch happens at this point. The tool is
                    // decided after the symbology check further down.
                    if (ShBar.ArrowState_Check == false)
                    {
                        Property_Barcode();
                    }
                    // A missing key throws here and sends control to the catch block.
                    _ShBar = DicBarcode[ShBar.Key];

                    sptCanvas.Panel1.BackColor = Colors.EssentialItemColor;
                    sptCanvas.Panel2.BackColor = Color.WhiteSmoke;

                    // The Ctrl and flag cases match the image version, but they use DicB and
                    // count_B.
                    if (Ctrl_state == true && _ShBar.ArrowState_Check == false)
                    {
                        if (count_Sum == 0)
                        {
                            Select_Obj_Clear();
                        }
                        _ShBar.ArrowState_Check = true;
                        // A duplicate key makes Add throw. The unselected-flag condition normally
                        // rules that out.
                        DicB.Add(_ShBar.Key, _ShBar);
                        DicObj_State = 1;
                        count_B += 1;
                        count_Sum += 1;
                        picSel01.Visible = false;
                        picSel02.Visible = false;
                        picSel03.Visible = false;
                        picSel04.Visible = false;
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == true && _ShBar.ArrowState_Check == true)
                    {
                        _ShBar.ArrowState_Check = false;
                        // The counters are lowered even if the key was absent, because Remove does
                        // not throw.
                        DicB.Remove(_ShBar.Key);
                        count_B -= 1;
                        count_Sum -= 1;
                        picSel01.Visible = false;
                        picSel02.Visible = false;
                        picSel03.Visible = false;
                        picSel04.Visible = false;
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == false && _ShBar.ArrowState_Check == true)
                    {
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == false && _ShBar.ArrowState_Check == false)
                    {
                        // A plain click on an ungrouped barcode resets the group and loads this
                        // barcode alone.
                        Select_Obj_Clear();
                        DicObj_State = 0;
                        Property_Barcode();
                    }

                    // The second side's handles are hidden whichever case ran on the first side.
                    picSel05.Visible = false;
                    picSel06.Visible = false;
                    picSel07.Visible = false;
                    picSel08.Visible = false;

                    // BarcodeName is cast to Symbology. The ten symbologies listed here select the
                    // 1D panel, and every other value selects the 2D panel. Example: a shape whose
                    // BarcodeName holds EAN13 runs Barcode_1D, checks btn1D and sets the tool to
                    // Bar1D.
                    if (((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Code39WithChecksum)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.EAN8)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.EAN13)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Postnet)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.LAPostnet)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.IntelligentMail)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Interleaved2of5WithChecksum)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Standard2of5WithChecksum)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Matrix2of5WithChecksum)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.UPCDisplayA)
                    )
                    {
                        Barcode_1D();
                        btn1D.Checked = true;
                        toolStatus = Tool_Status.Bar1D;
                    }
                    else
                    {
                        Barcode_2D();
                        btn2D.Checked = true;
                        toolStatus = Tool_Status.Bar2D;
                    }

                    // A grouped shape keeps the Arrow tool, overriding the Bar1D or Bar2D value
                    // just set. The 1D or 2D button stays checked.
                    if (ShBar.ArrowState_Check == true)
                    {
                        toolStatus = Tool_Status.Arrow;
                    }

                    // The combo is given the enum member's name as text, for example EAN13.
                    cmbBarcode.Text = ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).ToString();
                    // Both colour boxes take the shape's colours while their BackColorChanged
                    // handlers are detached, so the shape is not updated from itself.
                    txtBarColor.BackColor = ShBar.BarcodeColor;
                    txtCardFillColor.BackColor = ShBar.BarcodeBackColor;


                    // All three source buttons are unchecked first so that the branch below leaves
                    // exactly one of them checked.
                    rbtnUser.Checked = false;
                    rbtnEmployee.Checked = false;
                    rbtnVisitor.Checked = false;

                    // Type 0 is free text. The database combos are cleared, the text box is
                    // enabled and shows the stored contents, and the column binding is wiped.
                    if (ShBar._BarContentType == 0)
                    {
                        rbtnUser.Checked = true;
                        cmbEmplyeeDB.Clear();
                        cmbVisitorDB.Clear();
                        rbtnEmployee.Checked = false;
                        rbtnVisitor.Checked = false;
                        tbxCardTextUser.Enabled = true;
                        tbxCardTextUser.Text = ShBar.BarcodeContents;

                        ShBar._ContentValue = null;
                        ShBar._columnm = "";
                    }
                    else if (ShBar._BarContentType == 1)
                    {
                        // Type 1 takes its content from an employee column. The text box shows
                        // first_text and is disabled.
                        rbtnUser.Checked = false;
                        rbtnEmployee.Checked = true;
                        rbtnVisitor.Checked = false;
                        tbxCardTextUser.Text = first_text;
                        tbxCardTextUser.Enabled = false;

                        // Unlike the image version, the employee combo is not refilled here, so an
                        // unbound shape takes whatever Value the combo currently holds. A null
                        // Value makes ToString throw, and the catch block handles that.
                        if (ShBar._columnm == "")
                        {
                            ShBar._ContentValue = cmbEmplyeeDB.Value.ToString();
                            ShBar._columnm = cmbEmplyeeDB.Value.ToString();
                        }
                        else
                        {
                            cmbEmplyeeDB.Text = ShBar._columnm;
                        }
                    }
                    else
                    {
                        // Any type other than 0 or 1 is a visitor column and is handled like type
                        // 1, using cmbVisitorDB.
                        rbtnUser.Checked = false;
                        rbtnEmployee.Checked = false;
                        rbtnVisitor.Checked = true;
                        tbxCardTextUser.Text = first_text;
                        tbxCardTextUser.Enabled = false;

                        if (ShBar._columnm == "")
                        {
                            ShBar._ContentValue = cmbVisitorDB.Value.ToString();
                            ShBar._columnm = cmbVisitorDB.Value.ToString();
                        }
                        else
                        {
                            cmbVisitorDB.Text = ShBar._columnm;
                        }
                    }

                    // Position fields are read from the dictionary instance that holds the
                    // selection state.
                    SetPosition_Barcode(_ShBar);
                }
                catch (Exception ee)
                {
                    // On failure the side resets to 0, and both barcode references are hidden and
                    // released. The parameter null only affects this call.
                    CpSet = 0;
                    setVisible_Barcode(_ShBar);
                    setVisible_Barcode(ShBar);
                    ShBar = null;
                    _ShBar = null;
                    focusBox.Focus();
                    pnlCVSProperty.Select();
                }
            }

            // Side 2 repeats the barcode steps against DicBarcode_Back, with the panel colours
            // swapped and DicObj_State set to 2.
            if (SpaceSet == 2)
            {
                try
                {
                    if (ShBar.ArrowState_Check == false)
                    {
                        Property_Barcode();
                    }
                    _ShBar = DicBarcode_Back[ShBar.Key];

                    sptCanvas.Panel1.BackColor = Color.WhiteSmoke;
                    sptCanvas.Panel2.BackColor = Colors.EssentialItemColor;

                    if (Ctrl_state == true && _ShBar.ArrowState_Check == false)
                    {
                        if (count_Sum == 0)
                        {
                            Select_Obj_Clear();
                        }
                        _ShBar.ArrowState_Check = true;
                        DicB.Add(_ShBar.Key, _ShBar);
                        DicObj_State = 2;
                        count_B += 1;
                        count_Sum += 1;
                        picSel05.Visible = false;
                        picSel06.Visible = false;
                        picSel07.Visible = false;
                        picSel08.Visible = false;
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == true && _ShBar.ArrowState_Check == true)
                    {
                        _ShBar.ArrowState_Check = false;
                        DicB.Remove(_ShBar.Key);
                        count_B -= 1;
                        count_Sum -= 1;
                        picSel05.Visible = false;
                        picSel06.Visible = false;
                        picSel07.Visible = false;
                        picSel08.Visible = false;
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == false && _ShBar.ArrowState_Check == true)
                    {
                        Edit_Enable();
                        Edit_Enable_2();
                    }
                    else if (Ctrl_state == false && _ShBar.ArrowState_Check == false)
                    {
                        Select_Obj_Clear();
                        DicObj_State = 0;
                        Property_Barcode();
                    }

                    // The first side's handles are hidden whenever a back-side barcode is
                    // activated.
                    picSel01.Visible = false;
                    picSel02.Visible = false;
                    picSel03.Visible = false;
                    picSel04.Visible = false;

                    // The same ten symbologies pick the 1D panel on the back side. Any other value
                    // picks the 2D panel.
                    if (((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Code39WithChecksum)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.EAN8)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.EAN13)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Postnet)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.LAPostnet)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.IntelligentMail)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Interleaved2of5WithChecksum)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Standard2of5WithChecksum)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.Matrix2of5WithChecksum)
                    || ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).Equals(Neodynamic.WinControls.BarcodeProfessional.Symbology.UPCDisplayA)
                    )
                    {
                        Barcode_1D();
                        btn1D.Checked = true;
                        toolStatus = Tool_Status.Bar1D;
                    }
                    else
                    {
                        Barcode_2D();
                        btn2D.Checked = true;
                        toolStatus = Tool_Status.Bar2D;
                    }

                    // Grouped back-side barcodes also end with the Arrow tool.
                    if (ShBar.ArrowState_Check == true)
                    {
                        toolStatus = Tool_Status.Arrow;
                    }

                    cmbBarcode.Text = ((Neodynamic.WinControls.BarcodeProfessional.Symbology)ShBar.BarcodeName).ToString();
                    txtBarColor.BackColor = ShBar.BarcodeColor;
                    txtCardFillColor.BackColor = ShBar.BarcodeBackColor;


                    rbtnUser.Checked = false;
                    rbtnEmployee.Checked = false;
                    rbtnVisitor.Checked = false;

                    // The content source handling matches side 1: 0 is user text, 1 is an employee
                    // column, and anything else is a visitor column.
                    if (ShBar._BarContentType == 0)
                    {
                        rbtnUser.Checked = true;
                        cmbEmplyeeDB.Clear();
                        cmbVisitorDB.Clear();
                        rbtnEmployee.Checked = false;
                        rbtnVisitor.Checked = false;
                        tbxCardTextUser.Enabled = true;
                        tbxCardTextUser.Text = ShBar.BarcodeContents;

                        ShBar._ContentValue = null;
                        ShBar._columnm = "";
                    }
                    else if (ShBar._BarContentType == 1)
                    {
                        rbtnUser.Checked = false;
                        rbtnEmployee.Checked = true;
                        rbtnVisitor.Checked = false;
                        tbxCardTextUser.Text = first_text;
                        tbxCardTextUser.Enabled = false;

                        if (ShBar._columnm == "")
                        {
                            ShBar._ContentValue = cmbEmplyeeDB.Value.ToString();
                            ShBar._columnm = cmbEmplyeeDB.Value.ToString();
                        }
                        else
                        {
                            cmbEmplyeeDB.Text = ShBar._columnm;
                        }
                    }
                    else
                    {
                        rbtnUser.Checked = false;
                        rbtnEmployee.Checked = false;
                        rbtnVisitor.Checked = true;
                        tbxCardTextUser.Text = first_text;
                        tbxCardTextUser.Enabled = false;

                        if (ShBar._columnm == "")
                        {
                            ShBar._ContentValue = cmbVisitorDB.Value.ToString();
                            ShBar._columnm = cmbVisitorDB.Value.ToString();
                        }
                        else
                        {
                            cmbVisitorDB.Text = ShBar._columnm;
                        }
                    }

                    SetPosition_Barcode(_ShBar);
                }
                catch (Exception ee)
                {
                    CpSet = 0;
                    setVisible_Barcode(_ShBar);
                    setVisible_Barcode(ShBar);
                    ShBar = null;
                    _ShBar = null;
                    focusBox.Focus();
                    pnlCVSProperty.Select();
                }
            }

            // The barcode handlers are attached again only after all controls hold the shape's
            // values, whether the side block finished or the catch block ran.
            cmbBarcode.ValueChanged += new EventHandler(cmbBarcode_ValueChanged);
            txtBarColor.BackColorChanged += new EventHandler(txtBarColor_BackColorChanged);
            tbxCardTextUser.TextChanged += new EventHandler(txtCardTextUser_TextChanged);
            txtCardFillColor.BackColorChanged += new EventHandler(txtFillColor_BackColorChanged);
            tbxCardTextUser.TextChanged += new EventHandler(txtCardTextUser_TextChanged);
            cmbEmplyeeDB.ValueChanged += new EventHandler(cmbEmplyeeDB_ValueChanged);
            cmbVisitorDB.ValueChanged += new EventHandler(cmbVisitorDB_ValueChanged);
            rbtnUser.CheckedChanged += new EventHandler(rbtnUser_CheckedChanged);

            // With more than one shape grouped, the panel is emptied and focus moves to the
            // property panel, because no single barcode's settings apply.
            if (count_Sum > 1)
            {
                Property_Null();
                pnlCVSProperty.Select();
            }
        }

        #endregion
    }
}
