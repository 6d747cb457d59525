/*
 * Shows one visitor from the bad-visitor list, with photo and contact details, and records why the
 * visitor was registered and whether and why that registration was cleared. The constructor builds
 * an empty column layout for the visitor drop-down grid, fills it from RegPoorVisitorsDAL, and can
 * narrow it to a given set of visitors or to a single one. Choosing a row, or picking a visitor
 * from the search dialog, sets m_visitorID and m_vstTypeCode. The visitor's type code then selects
 * the detail query, and SetVisitDataInfo copies the first row of the result into the controls.
 * Save and delete are attached to the base form's DataSave and DataDelete events. Both read the
 * same m_visitorID, and after a successful save or delete the list is reloaded so it follows the
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form.Data;
using System.Data.OleDb;

using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Application;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Enterprise.StringEncryter;
using Jalrevio.Enterprise.Functions.Control;

using Jalrevio.Localization;
using Infragistics.Win.UltraWinGrid;


namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// Child form built on the base form's action plumbing, which exposes DataSave and DataDelete
    /// as result-returning events and the _tooltipMgr used in Localize.
    /// </summary>
    public class RegPoorVisitorsForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// With no table, the drop-down keeps every visitor that searchFastPoorVisitor returns.
        /// </summary>
        public RegPoorVisitorsForm()
            : this(null)
        {
        }

        /// <summary>
        /// Filters the list to the visitors in dtpvs, without narrowing it to one visitor.
        /// </summary>
        public RegPoorVisitorsForm(DataTable dtpvs)
            : this(dtpvs, null)
        {
        }

        /// <summary>
        /// One data object is reused for every save and delete. Each handler overwrites the fields
        /// it needs before passing it to the DAL.
        /// </summary>
        PoorVisitorsDM m_poorData = new PoorVisitorsDM();
        private int m_pvsID = 0;
        private int m_visitorID = 0;      //방문자코드
        private int m_division = 0;
        /// <summary>
        /// "1" routes detail loading to GetVisitorVisitDetailInfo and any other non-null value
        /// routes it to GetCardHolderVisitDetailInfo. InitializeControl does not reset it.
        /// </summary>
        private string m_vstTypeCode;
        /// <summary>
        /// Raw bytes of the photo currently shown. Set in SetVisitDataInfo and cleared by
        /// InitializeControl.
        /// </summary>
        private byte[] m_photo = null;
        /// <summary>
        /// Cleared flag as it was loaded from the database. It is sent with each save alongside the
        /// checkbox state.
        /// </summary>
        private bool m_ChkPreData = false;

        /// <summary>
        /// Used only to decrypt the VSTJUMIN value before it is shown.
        /// </summary>
        Jalrevio.Enterprise.StringEncryter.StringEncrypter _encrypter =
            new StringEncryter.StringEncrypter("Key", "Vector");

        public RegPoorVisitorsForm(DataTable dtpvs, object param)
        {
            // The controls must exist before the handlers below are attached and before the grid
            // is filled.
            InitializeComponent();
            InitializeAddToolBar();
            // Width works out to 842 (819 + 23) by 600.
            this.Size = new System.Drawing.Size(819 + 23, 600);

            // 데이타 처리
            this.DataSave      += new ActionHandlerHavingResult(PoorVisitorsForm_DataSave);
            // Both handlers return an ActionResult. Each returns null when nothing was sent to the
            // database.
            this.DataDelete    += new ActionHandlerHavingResult(PoorVisitorsForm_DataDelete);
            // Every change of the selected row reloads the detail panel through this handler.
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            // Keeps the clear-reason editor usable only while the cleared box is ticked.
            this.chkIsPoorClear.CheckedChanged += new EventHandler(chkIsPoorClear_CheckedChanged);

            // 기타 이벤트 처리
            this.btnEmpSearch.Click += new EventHandler(btnVisitorSearch_Click);


            // Order matters: the column schema and hidden columns must be in place before
            // SetControlData fills the rows, and InitializeForFirst then blanks the detail
            // controls.
            this.InitVisitListGridCombo();
            this.InitFillVisitFastGridCombo();

            this.InitializeForFirst();

            // Keeps only combo rows whose VSTID also appears in dtpvs. For example, a combo with
            // VSTIDs 5, 7 and 9 and a dtpvs holding only 7 ends with the single row 7.
            if (dtpvs != null)
            {
                DataTable dtCombo = (DataTable)this.DataViewGridCombo.DataSource;
                // Walks backwards so that deleting row i never shifts a row still to be visited.
                for (int i = dtCombo.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow[] drs = dtpvs.Select(string.Format("VSTID = '{0}'",
                        dtCombo.Rows[i]["VSTID"].ToString()));
                    if (drs == null || drs.Length == 0)
                    {
                        dtCombo.Rows[i].Delete();
                    }
                }
                // Commits the deletions so that the removed rows leave the table. Reading a row
                // still marked Deleted would throw in the next loop.
                dtCombo.AcceptChanges();

                // An optional param narrows the list further to the one row whose VSTID text
                // equals param.ToString().
                if (param != null)
                {
                    for (int i = dtCombo.Rows.Count - 1; i >= 0; i--)
                    {
                        if (!dtCombo.Rows[i]["VSTID"].ToString().Equals(param.ToString()))
                        {
                            dtCombo.Rows[i].Delete();
                        }
                    }
                }

                // Preselects the first remaining row, which loads that visitor's details.
                if (this.DataViewGridCombo.Rows.Count > 0)
                {
                    this.DataViewGridCombo.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Returns the form to its blank state: fields cleared, required fields coloured and length
        /// limits set.
        /// </summary>
        private void InitializeForFirst()
        {
            this.InitializeControl();
            this.InitializeColor();
            this.InitializeMaxLength();
        }

        /// <summary>
        /// Clears every displayed detail, drops the photo and zeroes m_visitorID. The reason
        /// editors and the cleared checkbox stay disabled until SetVisitDataInfo loads a visitor.
        /// </summary>
        private void InitializeControl()
        {
            tbxCompanyName.Clear();
            tbxVisitorName.Clear();
            tbxPhoneMobile.Clear();
            tbxEmail.Clear();
            tbxJuminNo.Clear();
            tbxPoorRegReason.Clear();

            tbxPoorClearReason.Clear();
            chkIsPoorClear.Checked = false;

            chkIsPoorClear.Enabled = false;
            tbxPoorRegReason.Enabled = false;
            tbxPoorClearReason.Enabled = false; 

            m_visitorID = 0;                          // 방문자코드

            picVisitorImg.Image = null;
            m_photo = null;
        }

        /// <summary>
        /// Gives both reason editors the colour for required fields; Validation checks these same
        /// two fields.
        /// </summary>
        private void InitializeColor()
        {
            tbxPoorRegReason.Appearance.BackColor = Colors.EssentialItemColor;
            tbxPoorClearReason.Appearance.BackColor = Colors.EssentialItemColor;
        }

        /// <summary>
        /// Both reasons are limited to 500 characters of input.
        /// </summary>
        private void InitializeMaxLength()
        {
            tbxPoorRegReason.MaxLength = 500;
            tbxPoorClearReason.MaxLength = 500;
        }

        /// <summary>
        /// Replaces the combo's data source with a new, empty six-column table. The band Tag holds
        /// one caption key per column in column order; the first two entries are plain column names
        /// for the columns hidden below.
        /// </summary>
        private void InitVisitListGridCombo()
        {
            DataTable dtabList = new DataTable();
            dtabList.Columns.Add("VSTID", typeof(int));
            dtabList.Columns.Add("VSTTYPECODE", typeof(string));
            dtabList.Columns.Add("VSTNAME", typeof(string));
            dtabList.Columns.Add("VSTCMPNAME", typeof(string));
            dtabList.Columns.Add("VSTPHONEMOBILE", typeof(string));
            dtabList.Columns.Add("VSTEMAIL", typeof(string));

            this.DataViewGridCombo.DataSource = dtabList;
            this.DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] {
                "VSTID", "VSTTYPECODE", "Cmn_VisitName", "Cmn_CompanyName", "Cmn_PhoneMobile", "Cmn_Email"};


            // Hides band 0 columns 0 and 1, which are VSTID and VSTTYPECODE, so only name,
            // company, phone and email are visible.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.DataViewGridCombo, 0, new int[] { 0, 1});
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.DataViewGridCombo);
        }

        private void InitFillVisitFastGridCombo()
        {
            // Fills the combo from the DAL, with VSTID as the value and VSTNAME as the displayed
            // text. It is called again after a save, a delete or a failed existence check so the
            // list stays current.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo,
                    new RegPoorVisitorsDAL().searchFastPoorVisitor(),
                    "VSTID", "VSTNAME");
        }

        //combo 선택
        public void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // When no row is selected, nothing changes.
            if (DataViewGridCombo.SelectedRow != null)
            {
                // Reset first, because InitializeControl zeroes m_visitorID; the ID is then read
                // from the selected row.
                this.InitializeControl();
                m_visitorID = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["VSTID"].Value);
                m_vstTypeCode = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["VSTTYPECODE"].Value);

                // Only a positive ID is checked against V_VISIT_BAD. An ID of 0 skips the check
                // and the detail query still runs with 0.
                if ((m_visitorID > 0) && (m_visitorID != 0))
                {
                    CommonDAL dal = new CommonDAL();

                    Dictionary<string, OleDbType> paramtype = new Dictionary<string, OleDbType>();
                    paramtype.Add("VSTID", OleDbType.Integer);

                    // Returns false when V_VISIT_BAD has no row for this VSTID. The user is then
                    // told the entry is already gone, the ID is reset and the list is reloaded
                    // without loading details.
                    bool blnDataCount = dal.IsDataCount("V_VISIT_BAD", paramtype, new string[] { m_visitorID.ToString() });

                    if (!blnDataCount)
                    {
                        StarMessageBox.Show(Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                        m_visitorID = 0;

                        this.InitFillVisitFastGridCombo();
                        return;
                    }
                }

                this.SetSelectedData();
            }
        }

        /// <summary>
        /// A type code other than "1" loads card-holder details; "1" or a null code loads visitor
        /// details.
        /// </summary>
        public void SetSelectedData()
        {
            if ((m_vstTypeCode != null) && (!m_vstTypeCode.Equals("1")))
                this.SetVisitDataInfo(new RegPoorVisitorsDAL().GetCardHolderVisitDetailInfo(this.m_visitorID));
            else
                this.SetVisitDataInfo(new RegPoorVisitorsDAL().GetVisitorVisitDetailInfo(this.m_visitorID));
        }

        /// <summary>
        /// Uses only row 0 of the result, and a null table leaves the blank state from
        /// InitializeControl. An empty table fails on Rows[0], and that failure goes to the catch
        /// below, as does any other error in this block.
        /// </summary>
        private void SetVisitDataInfo(DataTable dtInfo)
        {
            try
            {
                if (dtInfo != null)
                {
                    //Visit Image
                    picVisitorImg.Image = null;
                    m_photo = null;
                    // The photo is decoded only when the stored length is above zero; otherwise
                    // the picture stays empty.
                    if (Func.ConvInt(dtInfo.Rows[0]["VSTPHOTOLENGTH"]) > 0)
                    {
                        m_photo = (byte[])dtInfo.Rows[0]["VSTPHOTO"];
                        // Draws a copy of the decoded bitmap so that the temporary bitmap can be
                        // disposed while the picture box keeps showing the image.
                        System.IO.MemoryStream memStream = new System.IO.MemoryStream(m_photo);
                        System.Drawing.Bitmap bit = new System.Drawing.Bitmap(memStream);
                        picVisitorImg.Image = new System.Drawing.Bitmap(bit);
                        bit.Dispose();
                        // The picture box holds its own copy, so the stream can be closed here.
                        // Any failure in this block is caught below and shown as a message box.
                        memStream.Close();
                    }

                    tbxCompanyName.Text = Func.ConvStr(dtInfo.Rows[0]["VSTCMPNAME"]);
                    tbxVisitorName.Text = Func.ConvStr(dtInfo.Rows[0]["VSTNAME"]);
                    tbxPhoneMobile.Text = Func.ConvStr(dtInfo.Rows[0]["VSTPHONEMOBILE"]);
                    tbxEmail.Text = Func.ConvStr(dtInfo.Rows[0]["VSTEMAIL"]);
                    // An empty value is not passed to Decrypt, and the text box keeps the blank
                    // text set by InitializeControl.
                    if (Func.ConvStr(dtInfo.Rows[0]["VSTJUMIN"]).Length > 0)
                    {
                        tbxJuminNo.Text = this._encrypter.Decrypt(Func.ConvStr(dtInfo.Rows[0]["VSTJUMIN"]));
                    }

                    // A database null counts as not cleared. Setting Checked fires
                    // chkIsPoorClear_CheckedChanged before the enabling rules below run.
                    chkIsPoorClear.Checked = (dtInfo.Rows[0]["ISCLEAR"].Equals(DBNull.Value) ? false : Convert.ToBoolean(dtInfo.Rows[0]["ISCLEAR"]));
                    // Snapshot of the loaded state, taken independently of later checkbox changes.
                    m_ChkPreData = (dtInfo.Rows[0]["ISCLEAR"].Equals(DBNull.Value) ? false : Convert.ToBoolean(dtInfo.Rows[0]["ISCLEAR"]));

                    tbxPoorRegReason.Text = Func.ConvStr(dtInfo.Rows[0]["REGREASON"]);
                    tbxPoorClearReason.Text = Func.ConvStr(dtInfo.Rows[0]["CLEARREASON"]);

                    // Enabling rules: a cleared visitor gets both the checkbox and the clear
                    // reason. An uncleared visitor with no registration reason gets neither. An
                    // uncleared visitor with a reason gets the checkbox only, and ticking it then
                    // enables the clear reason.
                    tbxPoorRegReason.Enabled = true;
                    if (chkIsPoorClear.Checked)
                    {
                        chkIsPoorClear.Enabled = true;
                        tbxPoorClearReason.Enabled = true;
                    }
                    else
                    {
                        if ((tbxPoorRegReason.Text == null) || (tbxPoorRegReason.Text.Trim().Length < 1))
                        {
                            chkIsPoorClear.Enabled = false;
                            tbxPoorClearReason.Enabled = false;
                        }

                        else
                        {
                            chkIsPoorClear.Enabled = true;
                            tbxPoorClearReason.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text and leaves whatever controls were already filled.
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Opens the search list as a modal dialog. Its selection event is subscribed only while
        /// the dialog is open, and the subscription is removed before the dialog is disposed.
        /// </summary>
        private void btnVisitorSearch_Click(object sender, EventArgs e)
        {
            ListPoorVisitorsForm form = new ListPoorVisitorsForm();
            form.AutoScanRequest += new ListPoorVisitorsForm.AutoScanEventHandler(ListPoorVisitorsForm_AutoScanRequest);
            form.ShowDialog(this);
            form.AutoScanRequest -= new ListPoorVisitorsForm.AutoScanEventHandler(ListPoorVisitorsForm_AutoScanRequest);
            form.Dispose();
        }

        /// <summary>
        /// The dialog hands over its selection as a DataTable.
        /// </summary>
        private void ListPoorVisitorsForm_AutoScanRequest(ListPoorVisitorsForm.AutoScanEventArgs e)
        {
            GetVSTData(e.AutoScanData);
        }

        /// <summary>
        /// Uses only the first row. A null table, an empty table or a VSTID of 0 leaves the form
        /// unchanged.
        /// </summary>
        private void GetVSTData(DataTable dt)
        {
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                if (Func.ConvInt(dr["VSTID"]) != 0)
                {
                    // Rebuilds the combo schema and refills it before loading details, so that the
                    // value assigned at the end can match a row in the fresh list.
                    this.InitVisitListGridCombo();
                    this.InitFillVisitFastGridCombo();
                    m_visitorID = Func.ConvInt(dr["VSTID"]);
                    m_vstTypeCode = Func.ConvStr(dr["VSTTYPECODE"]);
                    this.SetSelectedData();
                    DataViewGridCombo.Value = m_visitorID;
                }
            }
        }


        /// <summary>
        /// Returns null when validation fails; otherwise it returns the DAL result.
        /// </summary>
        public ActionResult PoorVisitorsForm_DataSave(ActionArgs e)
        {
            ActionResult result = null;
            if (Validation())
            {
                this.m_poorData.VisitorID = m_visitorID;
                this.m_poorData.VisitorName = tbxVisitorName.Text;
                this.m_poorData.PoorRegReason = tbxPoorRegReason.Text;
                this.m_poorData.PoorClearReason = tbxPoorClearReason.Text;
                this.m_poorData.PoorIsClear = chkIsPoorClear.Checked;
                this.m_poorData.ChkPreData = m_ChkPreData;

                // The DAL receives the visitor ID and name, both reasons, the checkbox state and
                // the loaded cleared state.
                result = new RegPoorVisitorsDAL().Save(m_poorData);
                if (result.IsSucceed)
                {
                    // Reloads details from the database and refreshes the list.
                    this.ReplaceDataAfterSucceed();
                    this.InitFillVisitFastGridCombo();

                    // When the visitor is still uncleared, reselects the saved entry using the
                    // DAL's ResultValue converted to an int. When the visitor is cleared, the form
                    // is blanked instead.
                    if (!chkIsPoorClear.Checked)
                        this.DataViewGridCombo.Value = Convert.ToInt32(result.ResultValue);

                    else
                    {
                        this.InitializeForFirst();
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Deleting needs a loaded visitor and a Yes answer to a confirmation that names the
        /// action. Any other answer, or no visitor, returns null.
        /// </summary>
        private ActionResult PoorVisitorsForm_DataDelete(ActionArgs e)
        {
            ActionResult result = null;

            if (m_visitorID != 0)
            {
                StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
                // Fills the @@ActionName placeholder with the localized name of the action that
                // raised the event.
                message.AddMessagePiece("@@ActionName", Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                DialogResult selectResult = StarMessageBox.Show(message);

                if (selectResult == DialogResult.Yes)
                {
                    this.m_poorData.VisitorID = m_visitorID;
                    this.m_poorData.VisitorName = tbxVisitorName.Text;
                    result = new RegPoorVisitorsDAL().Delete(m_poorData);
                    if (result.IsSucceed)
                    {
                        // After a successful delete, the details are blanked and the list is
                        // reloaded.
                        this.InitializeControl();
                        this.InitFillVisitFastGridCombo();
                    }
                }
            }
            else
            {
                StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(message);
            }

            return result;
        }

        /// <summary>
        /// Reloads details after a save using the same type-code routing as SetSelectedData. With a
        /// null type code or an ID of 0 or below, nothing is reloaded.
        /// </summary>
        private void ReplaceDataAfterSucceed()
        {
            if ((m_visitorID > 0) && (m_vstTypeCode != null) && (m_vstTypeCode.Equals("1")))
            {
                this.SetVisitDataInfo(new RegPoorVisitorsDAL().GetVisitorVisitDetailInfo(this.m_visitorID));
            }

            else if ((m_visitorID > 0) && (m_vstTypeCode != null) && (!m_vstTypeCode.Equals("1")))
            {
                this.SetVisitDataInfo(new RegPoorVisitorsDAL().GetCardHolderVisitDetailInfo(this.m_visitorID));
            }
        }

        /// <summary>
        /// Only the editor's enabled state changes; text already typed stays in the box.
        /// </summary>
        private void chkIsPoorClear_CheckedChanged(object sender, EventArgs e)
        {

            if (chkIsPoorClear.Checked)
            {
                this.tbxPoorClearReason.Enabled = true;
            }
            else
            {
                this.tbxPoorClearReason.Enabled = false;
            }
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a message, moves focus to the field
        /// concerned and returns false.
        /// </summary>
        private bool Validation()
        {
            if (this.m_visitorID < 1)
            {
                StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_NotVisitorInfo");
                StarMessageBox.Show(message);
                this.btnEmpSearch.Focus();
                return false;
            }

            // Only null or "" fails. A reason made of spaces, such as "  ", passes.
            if ((tbxPoorRegReason.Text == null) || (tbxPoorRegReason.Text == ""))
            {
                StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_PoorRegReason");
                message.AddMessagePiece("@@Value", strValue);
                StarMessageBox.Show(message);
                this.tbxPoorRegReason.Focus();
                return false;
            }

            // A clear reason is required only while the cleared box is ticked.
            if (chkIsPoorClear.Checked)
            {
                if ((tbxPoorClearReason.Text == null) || (tbxPoorClearReason.Text == ""))
                {
                    StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string strValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_PoorClearReason");
                    message.AddMessagePiece("@@Value", strValue);
                    StarMessageBox.Show(message);
                    this.tbxPoorClearReason.Focus();
                    return false;
                }

            }

            return true;

        }

        /// <summary>
        /// The base controls are localized first, then the grid combo, then this form's titles,
        /// labels and tooltips.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            // The grid combo uses SysVariable.Localizer rather than the localizer argument.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(Jalrevio.Enterprise.SysVariable.Localizer, this.DataViewGridCombo);

            this.ttlPoorVisitorReg.Text = localizer.GetLocalizedForm("Cmn_PoorVisitorReg");
            this.ttlVisitorImg.Text = localizer.GetLocalizedForm("Cmn_VisitorImg");
            this.ttlVisitorAlarmInfo.Text = localizer.GetLocalizedForm("Cmn_VisitorAlarmInfo");
            this.lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            this.lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
            this.lblPhoneMobile.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");
            this.lblEmail.Text = localizer.GetLocalizedForm("Cmn_Email");
            this.lblJuminNo.Text = localizer.GetLocalizedForm("Cmn_JuminNo");

            this.ttlPoorVRegInfo.Text = localizer.GetLocalizedForm("Cmn_PoorRegInfo");
            this.lblPoorRegReason.Text = localizer.GetLocalizedForm("Cmn_PoorRegReason");
            this.ttlPoorClearInfo.Text = localizer.GetLocalizedForm("Cmn_PoorClearInfo");
            this.chkIsPoorClear.Text = localizer.GetLocalizedForm("Cmn_IsPoorClear");
            this.lblPoorClearReason.Text = localizer.GetLocalizedForm("Cmn_PoorClearReason");

            // Attaches localized tooltips to the reason editors, the cleared checkbox and the
            // search button.
            this._tooltipMgr.SetUltraToolTip(tbxPoorRegReason,  ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPoorRegReason"));
            this._tooltipMgr.SetUltraToolTip(chkIsPoorClear,    ControlData.GetLocalizedToolTipInfo("Ctrl_chkPoorClearReason"));
            this._tooltipMgr.SetUltraToolTip(tbxPoorClearReason, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPoorClearReason"));
            this._tooltipMgr.SetUltraToolTip(btnEmpSearch,  ControlData.GetLocalizedToolTipInfo("Ctrl_btnPoorTSearch"));
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container before handing off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the controls out in a 9-column, 23-row table inside the base panel. Controls
        /// created with Visible set to false take grid cells but are never shown.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegPoorVisitorsForm));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlPoorClearInfo = new Jalrevio.Forms.StarControls.Titler();
            this.ttlPoorVRegInfo = new Jalrevio.Forms.StarControls.Titler();
            this.tbxPoorClearReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ttlPoorVisitorReg = new Jalrevio.Forms.StarControls.Titler();
            this.ttlVisitorImg = new Jalrevio.Forms.StarControls.Titler();
            this.picVisitorImg = new System.Windows.Forms.PictureBox();
            this.ttlVisitorAlarmInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblCompanyName = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitorName = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhoneMobile = new Infragistics.Win.Misc.UltraLabel();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.lblJuminNo = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPhoneMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxJuminNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblReason = new Infragistics.Win.Misc.UltraLabel();
            this.lblPoorRegClear = new Infragistics.Win.Misc.UltraLabel();
            this.ttlPoorRegInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblPurposeToVisit = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPurposeToVisit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVisitPeriod = new Infragistics.Win.Misc.UltraLabel();
            this.dteRegisterDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteRegisterTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.dteExpireDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteExpireTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.tbxPoorRegReason = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.rbtnPoorReg = new System.Windows.Forms.RadioButton();
            this.rbtnPoorClear = new System.Windows.Forms.RadioButton();
            this.btnEmpSearch = new Infragistics.Win.Misc.UltraButton();
            this.gridAnti_VHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.chkPoorRegReason = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIsPoorClear = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblPoorRegReason = new Infragistics.Win.Misc.UltraLabel();
            this.lblPoorClearReason = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPoorClearReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVisitorImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJuminNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPurposeToVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRegisterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRegisterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpireTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPoorRegReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnti_VHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(792, 554);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 42);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(792, 554);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 157F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 214F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.33745F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.19753F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.584362F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.74897F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.48971F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.436214F));
            this.tableLayoutPanel1.Controls.Add(this.ttlPoorClearInfo, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.ttlPoorVRegInfo, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.tbxPoorClearReason, 3, 14);
            this.tableLayoutPanel1.Controls.Add(this.ttlPoorVisitorReg, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ttlVisitorImg, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.picVisitorImg, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ttlVisitorAlarmInfo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyName, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorName, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPhoneMobile, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEmail, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblJuminNo, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.tbxCompanyName, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxVisitorName, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbxPhoneMobile, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbxEmail, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.tbxJuminNo, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.tbxReason, 3, 18);
            this.tableLayoutPanel1.Controls.Add(this.lblReason, 2, 18);
            this.tableLayoutPanel1.Controls.Add(this.lblPoorRegClear, 2, 17);
            this.tableLayoutPanel1.Controls.Add(this.ttlPoorRegInfo, 2, 16);
            this.tableLayoutPanel1.Controls.Add(this.lblPurposeToVisit, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.tbxPurposeToVisit, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitPeriod, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.dteRegisterDate, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.dteRegisterTime, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.label3, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.dteExpireDate, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.dteExpireTime, 7, 8);
            this.tableLayoutPanel1.Controls.Add(this.tbxPoorRegReason, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.rbtnPoorReg, 3, 17);
            this.tableLayoutPanel1.Controls.Add(this.rbtnPoorClear, 4, 17);
            this.tableLayoutPanel1.Controls.Add(this.btnEmpSearch, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridAnti_VHistory, 2, 20);
            this.tableLayoutPanel1.Controls.Add(this.chkPoorRegReason, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.chkIsPoorClear, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblPoorRegReason, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblPoorClearReason, 2, 14);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 23;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 348F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(792, 554);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // ttlPoorClearInfo
            // 
            this.ttlPoorClearInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlPoorClearInfo, 7);
            this.ttlPoorClearInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlPoorClearInfo.Location = new System.Drawing.Point(173, 347);
            this.ttlPoorClearInfo.Name = "ttlPoorClearInfo";
            this.ttlPoorClearInfo.Size = new System.Drawing.Size(616, 28);
            this.ttlPoorClearInfo.TabIndex = 185;
            this.ttlPoorClearInfo.Text = "ttlPoorClearInfo";
            // 
            // ttlPoorVRegInfo
            // 
            this.ttlPoorVRegInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlPoorVRegInfo, 7);
            this.ttlPoorVRegInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlPoorVRegInfo.Location = new System.Drawing.Point(173, 261);
            this.ttlPoorVRegInfo.Name = "ttlPoorVRegInfo";
            this.ttlPoorVRegInfo.Size = new System.Drawing.Size(616, 28);
            this.ttlPoorVRegInfo.TabIndex = 184;
            this.ttlPoorVRegInfo.Text = "ttlPoorVRegInfo";
            // 
            // tbxPoorClearReason
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxPoorClearReason, 6);
            this.tbxPoorClearReason.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPoorClearReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPoorClearReason.Location = new System.Drawing.Point(387, 406);
            this.tbxPoorClearReason.Multiline = true;
            this.tbxPoorClearReason.Name = "tbxPoorClearReason";
            this.tableLayoutPanel1.SetRowSpan(this.tbxPoorClearReason, 2);
            this.tbxPoorClearReason.Size = new System.Drawing.Size(402, 59);
            this.tbxPoorClearReason.TabIndex = 178;
            this.tbxPoorClearReason.Text = " ";
            // 
            // ttlPoorVisitorReg
            // 
            this.ttlPoorVisitorReg.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlPoorVisitorReg, 6);
            this.ttlPoorVisitorReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlPoorVisitorReg.Location = new System.Drawing.Point(19, 6);
            this.ttlPoorVisitorReg.Margin = new System.Windows.Forms.Padding(6, 6, 9, 0);
            this.ttlPoorVisitorReg.Name = "ttlPoorVisitorReg";
            this.ttlPoorVisitorReg.Size = new System.Drawing.Size(656, 23);
            this.ttlPoorVisitorReg.TabIndex = 139;
            this.ttlPoorVisitorReg.Text = "ttlPoorVisitorReg";
            // 
            // ttlVisitorImg
            // 
            this.ttlVisitorImg.BackColor = System.Drawing.Color.Transparent;
            this.ttlVisitorImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlVisitorImg.Location = new System.Drawing.Point(16, 29);
            this.ttlVisitorImg.Name = "ttlVisitorImg";
            this.ttlVisitorImg.Size = new System.Drawing.Size(151, 29);
            this.ttlVisitorImg.TabIndex = 140;
            this.ttlVisitorImg.Text = "ttlVisitorImg";
            // 
            // picVisitorImg
            // 
            this.picVisitorImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picVisitorImg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picVisitorImg.Location = new System.Drawing.Point(16, 61);
            this.picVisitorImg.Name = "picVisitorImg";
            this.tableLayoutPanel1.SetRowSpan(this.picVisitorImg, 5);
            this.picVisitorImg.Size = new System.Drawing.Size(151, 139);
            this.picVisitorImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picVisitorImg.TabIndex = 141;
            this.picVisitorImg.TabStop = false;
            // 
            // ttlVisitorAlarmInfo
            // 
            this.ttlVisitorAlarmInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlVisitorAlarmInfo, 7);
            this.ttlVisitorAlarmInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlVisitorAlarmInfo.Location = new System.Drawing.Point(173, 29);
            this.ttlVisitorAlarmInfo.Name = "ttlVisitorAlarmInfo";
            this.ttlVisitorAlarmInfo.Size = new System.Drawing.Size(616, 29);
            this.ttlVisitorAlarmInfo.TabIndex = 142;
            this.ttlVisitorAlarmInfo.Text = "ttlVisitorAlarmInfo";
            // 
            // lblCompanyName
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.lblCompanyName.Appearance = appearance2;
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyName.Location = new System.Drawing.Point(173, 61);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(208, 23);
            this.lblCompanyName.TabIndex = 143;
            this.lblCompanyName.Text = "lblCompanyName";
            // 
            // lblVisitorName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitorName.Appearance = appearance3;
            this.lblVisitorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorName.Location = new System.Drawing.Point(173, 90);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(208, 23);
            this.lblVisitorName.TabIndex = 144;
            this.lblVisitorName.Text = "lblVisitorName";
            // 
            // lblPhoneMobile
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.lblPhoneMobile.Appearance = appearance4;
            this.lblPhoneMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhoneMobile.Location = new System.Drawing.Point(173, 119);
            this.lblPhoneMobile.Name = "lblPhoneMobile";
            this.lblPhoneMobile.Size = new System.Drawing.Size(208, 23);
            this.lblPhoneMobile.TabIndex = 145;
            this.lblPhoneMobile.Text = "lblPhoneMobile";
            // 
            // lblEmail
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Appearance = appearance5;
            this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmail.Location = new System.Drawing.Point(173, 148);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(208, 23);
            this.lblEmail.TabIndex = 146;
            this.lblEmail.Text = "lblEmail";
            // 
            // lblJuminNo
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.lblJuminNo.Appearance = appearance6;
            this.lblJuminNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJuminNo.Location = new System.Drawing.Point(173, 177);
            this.lblJuminNo.Name = "lblJuminNo";
            this.lblJuminNo.Size = new System.Drawing.Size(208, 23);
            this.lblJuminNo.TabIndex = 147;
            this.lblJuminNo.Text = "lblJuminNo";
            // 
            // tbxCompanyName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxCompanyName, 6);
            this.tbxCompanyName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCompanyName.Location = new System.Drawing.Point(387, 61);
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxCompanyName.ReadOnly = true;
            this.tbxCompanyName.Size = new System.Drawing.Size(402, 23);
            this.tbxCompanyName.TabIndex = 156;
            // 
            // tbxVisitorName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxVisitorName, 6);
            this.tbxVisitorName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxVisitorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxVisitorName.Location = new System.Drawing.Point(387, 90);
            this.tbxVisitorName.Name = "tbxVisitorName";
            this.tbxVisitorName.ReadOnly = true;
            this.tbxVisitorName.Size = new System.Drawing.Size(402, 23);
            this.tbxVisitorName.TabIndex = 157;
            // 
            // tbxPhoneMobile
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxPhoneMobile, 6);
            this.tbxPhoneMobile.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPhoneMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPhoneMobile.Location = new System.Drawing.Point(387, 119);
            this.tbxPhoneMobile.Name = "tbxPhoneMobile";
            this.tbxPhoneMobile.ReadOnly = true;
            this.tbxPhoneMobile.Size = new System.Drawing.Size(402, 23);
            this.tbxPhoneMobile.TabIndex = 158;
            // 
            // tbxEmail
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxEmail, 6);
            this.tbxEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmail.Location = new System.Drawing.Point(387, 148);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.ReadOnly = true;
            this.tbxEmail.Size = new System.Drawing.Size(402, 23);
            this.tbxEmail.TabIndex = 159;
            // 
            // tbxJuminNo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxJuminNo, 6);
            this.tbxJuminNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxJuminNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxJuminNo.Location = new System.Drawing.Point(387, 177);
            this.tbxJuminNo.Name = "tbxJuminNo";
            this.tbxJuminNo.ReadOnly = true;
            this.tbxJuminNo.Size = new System.Drawing.Size(402, 23);
            this.tbxJuminNo.TabIndex = 160;
            // 
            // tbxReason
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbxReason.Appearance = appearance7;
            this.tbxReason.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tableLayoutPanel1.SetColumnSpan(this.tbxReason, 6);
            this.tbxReason.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxReason.Location = new System.Drawing.Point(387, 575);
            this.tbxReason.Multiline = true;
            this.tbxReason.Name = "tbxReason";
            this.tbxReason.Size = new System.Drawing.Size(402, 104);
            this.tbxReason.TabIndex = 168;
            this.tbxReason.Visible = false;
            // 
            // lblReason
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.Appearance = appearance8;
            this.lblReason.Location = new System.Drawing.Point(173, 575);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(161, 104);
            this.lblReason.TabIndex = 167;
            this.lblReason.Text = "lblReason";
            this.lblReason.Visible = false;
            // 
            // lblPoorRegClear
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            this.lblPoorRegClear.Appearance = appearance9;
            this.lblPoorRegClear.Location = new System.Drawing.Point(173, 507);
            this.lblPoorRegClear.Name = "lblPoorRegClear";
            this.lblPoorRegClear.Size = new System.Drawing.Size(161, 23);
            this.lblPoorRegClear.TabIndex = 165;
            this.lblPoorRegClear.Text = "lblPoorRegClear";
            this.lblPoorRegClear.Visible = false;
            // 
            // ttlPoorRegInfo
            // 
            this.ttlPoorRegInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlPoorRegInfo, 7);
            this.ttlPoorRegInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlPoorRegInfo.Location = new System.Drawing.Point(173, 468);
            this.ttlPoorRegInfo.Name = "ttlPoorRegInfo";
            this.ttlPoorRegInfo.Size = new System.Drawing.Size(616, 36);
            this.ttlPoorRegInfo.TabIndex = 163;
            this.ttlPoorRegInfo.Text = "ttlPoorRegInfo";
            this.ttlPoorRegInfo.Visible = false;
            // 
            // lblPurposeToVisit
            // 
            this.lblPurposeToVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPurposeToVisit.Location = new System.Drawing.Point(173, 206);
            this.lblPurposeToVisit.Name = "lblPurposeToVisit";
            this.lblPurposeToVisit.Size = new System.Drawing.Size(208, 24);
            this.lblPurposeToVisit.TabIndex = 176;
            this.lblPurposeToVisit.Text = "lblPurposeToVisit";
            this.lblPurposeToVisit.Visible = false;
            // 
            // tbxPurposeToVisit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxPurposeToVisit, 6);
            this.tbxPurposeToVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPurposeToVisit.Location = new System.Drawing.Point(387, 206);
            this.tbxPurposeToVisit.Multiline = true;
            this.tbxPurposeToVisit.Name = "tbxPurposeToVisit";
            this.tbxPurposeToVisit.ReadOnly = true;
            this.tbxPurposeToVisit.Size = new System.Drawing.Size(402, 24);
            this.tbxPurposeToVisit.TabIndex = 177;
            this.tbxPurposeToVisit.Visible = false;
            // 
            // lblVisitPeriod
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.lblVisitPeriod.Appearance = appearance10;
            this.lblVisitPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitPeriod.Location = new System.Drawing.Point(173, 236);
            this.lblVisitPeriod.Name = "lblVisitPeriod";
            this.lblVisitPeriod.Size = new System.Drawing.Size(208, 22);
            this.lblVisitPeriod.TabIndex = 164;
            this.lblVisitPeriod.Text = "lblVisitPeriod";
            this.lblVisitPeriod.Visible = false;
            // 
            // dteRegisterDate
            // 
            this.dteRegisterDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dteRegisterDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteRegisterDate.Location = new System.Drawing.Point(387, 236);
            this.dteRegisterDate.MaskInput = "{date}";
            this.dteRegisterDate.Name = "dteRegisterDate";
            this.dteRegisterDate.ReadOnly = true;
            this.dteRegisterDate.Size = new System.Drawing.Size(101, 23);
            this.dteRegisterDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteRegisterDate.TabIndex = 174;
            this.dteRegisterDate.Value = null;
            this.dteRegisterDate.Visible = false;
            // 
            // dteRegisterTime
            // 
            this.dteRegisterTime.AutoSize = false;
            this.dteRegisterTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dteRegisterTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dteRegisterTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteRegisterTime.Location = new System.Drawing.Point(494, 236);
            this.dteRegisterTime.MaskInput = "{LOC}hh:mm";
            this.dteRegisterTime.Name = "dteRegisterTime";
            this.dteRegisterTime.ReadOnly = true;
            this.dteRegisterTime.Size = new System.Drawing.Size(52, 22);
            this.dteRegisterTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteRegisterTime.TabIndex = 169;
            this.dteRegisterTime.Value = null;
            this.dteRegisterTime.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(552, 233);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 28);
            this.label3.TabIndex = 173;
            this.label3.Text = "~";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Visible = false;
            // 
            // dteExpireDate
            // 
            this.dteExpireDate.DateTime = new System.DateTime(2010, 11, 5, 0, 0, 0, 0);
            this.dteExpireDate.Location = new System.Drawing.Point(578, 236);
            this.dteExpireDate.Name = "dteExpireDate";
            this.dteExpireDate.ReadOnly = true;
            this.dteExpireDate.Size = new System.Drawing.Size(103, 23);
            this.dteExpireDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteExpireDate.TabIndex = 175;
            this.dteExpireDate.Value = new System.DateTime(2010, 11, 5, 0, 0, 0, 0);
            this.dteExpireDate.Visible = false;
            // 
            // dteExpireTime
            // 
            this.dteExpireTime.AutoSize = false;
            this.dteExpireTime.DateTime = new System.DateTime(2010, 11, 5, 0, 0, 0, 0);
            this.dteExpireTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dteExpireTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteExpireTime.Location = new System.Drawing.Point(687, 236);
            this.dteExpireTime.MaskInput = "{LOC}hh:mm";
            this.dteExpireTime.Name = "dteExpireTime";
            this.dteExpireTime.ReadOnly = true;
            this.dteExpireTime.Size = new System.Drawing.Size(65, 22);
            this.dteExpireTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteExpireTime.TabIndex = 172;
            this.dteExpireTime.Value = new System.DateTime(2010, 11, 5, 0, 0, 0, 0);
            this.dteExpireTime.Visible = false;
            // 
            // tbxPoorRegReason
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxPoorRegReason, 6);
            this.tbxPoorRegReason.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPoorRegReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPoorRegReason.Location = new System.Drawing.Point(387, 292);
            this.tbxPoorRegReason.Multiline = true;
            this.tbxPoorRegReason.Name = "tbxPoorRegReason";
            this.tableLayoutPanel1.SetRowSpan(this.tbxPoorRegReason, 2);
            this.tbxPoorRegReason.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxPoorRegReason.Size = new System.Drawing.Size(402, 52);
            this.tbxPoorRegReason.TabIndex = 161;
            // 
            // rbtnPoorReg
            // 
            this.rbtnPoorReg.AutoSize = true;
            this.rbtnPoorReg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnPoorReg.Location = new System.Drawing.Point(387, 507);
            this.rbtnPoorReg.Margin = new System.Windows.Forms.Padding(3, 3, 40, 3);
            this.rbtnPoorReg.Name = "rbtnPoorReg";
            this.rbtnPoorReg.Size = new System.Drawing.Size(64, 62);
            this.rbtnPoorReg.TabIndex = 179;
            this.rbtnPoorReg.TabStop = true;
            this.rbtnPoorReg.Text = "rbtnPoorReg";
            this.rbtnPoorReg.UseVisualStyleBackColor = true;
            this.rbtnPoorReg.Visible = false;
            // 
            // rbtnPoorClear
            // 
            this.rbtnPoorClear.AutoSize = true;
            this.rbtnPoorClear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbtnPoorClear.Location = new System.Drawing.Point(494, 507);
            this.rbtnPoorClear.Name = "rbtnPoorClear";
            this.rbtnPoorClear.Size = new System.Drawing.Size(52, 62);
            this.rbtnPoorClear.TabIndex = 180;
            this.rbtnPoorClear.TabStop = true;
            this.rbtnPoorClear.Text = "rbtnPoorClear";
            this.rbtnPoorClear.UseVisualStyleBackColor = true;
            this.rbtnPoorClear.Visible = false;
            // 
            // btnEmpSearch
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.btnEmpSearch.Appearance = appearance1;
            this.btnEmpSearch.ImageSize = new System.Drawing.Size(34, 16);
            this.btnEmpSearch.Location = new System.Drawing.Point(687, 3);
            this.btnEmpSearch.Name = "btnEmpSearch";
            this.btnEmpSearch.Size = new System.Drawing.Size(40, 22);
            this.btnEmpSearch.TabIndex = 181;
            // 
            // gridAnti_VHistory
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridAnti_VHistory, 6);
            this.gridAnti_VHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAnti_VHistory.Location = new System.Drawing.Point(173, 720);
            this.gridAnti_VHistory.Name = "gridAnti_VHistory";
            this.gridAnti_VHistory.Size = new System.Drawing.Size(579, 342);
            this.gridAnti_VHistory.TabIndex = 183;
            this.gridAnti_VHistory.Visible = false;
            // 
            // chkPoorRegReason
            // 
            this.chkPoorRegReason.Location = new System.Drawing.Point(16, 292);
            this.chkPoorRegReason.Name = "chkPoorRegReason";
            this.tableLayoutPanel1.SetRowSpan(this.chkPoorRegReason, 2);
            this.chkPoorRegReason.Size = new System.Drawing.Size(151, 52);
            this.chkPoorRegReason.TabIndex = 154;
            this.chkPoorRegReason.Text = "chkPoorRegReason";
            this.chkPoorRegReason.Visible = false;
            // 
            // chkIsPoorClear
            // 
            this.chkIsPoorClear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan(this.chkIsPoorClear, 2);
            this.chkIsPoorClear.Location = new System.Drawing.Point(173, 378);
            this.chkIsPoorClear.Name = "chkIsPoorClear";
            this.chkIsPoorClear.Size = new System.Drawing.Size(231, 22);
            this.chkIsPoorClear.TabIndex = 155;
            this.chkIsPoorClear.Text = "chkIsPoorClear";
            // 
            // lblPoorRegReason
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.lblPoorRegReason.Appearance = appearance11;
            this.lblPoorRegReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPoorRegReason.Location = new System.Drawing.Point(173, 292);
            this.lblPoorRegReason.Name = "lblPoorRegReason";
            this.tableLayoutPanel1.SetRowSpan(this.lblPoorRegReason, 2);
            this.lblPoorRegReason.Size = new System.Drawing.Size(208, 52);
            this.lblPoorRegReason.TabIndex = 164;
            this.lblPoorRegReason.Text = "lblPoorRegReason";
            // 
            // lblPoorClearReason
            // 
            this.lblPoorClearReason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPoorClearReason.Location = new System.Drawing.Point(173, 406);
            this.lblPoorClearReason.Name = "lblPoorClearReason";
            this.lblPoorClearReason.Size = new System.Drawing.Size(208, 22);
            this.lblPoorClearReason.TabIndex = 176;
            this.lblPoorClearReason.Text = "lblPoorClearReason";
            // 
            // RegPoorVisitorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "RegPoorVisitorsForm";
            this.Text = "RegPoorVisitorsForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPoorClearReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVisitorImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJuminNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPurposeToVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRegisterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRegisterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpireTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPoorRegReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnti_VHistory)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Control fields created in InitializeComponent. The methods above use the reason editors,
        /// the detail text boxes, the picture box, the cleared checkbox and the search button.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlPoorClearInfo;
        private Jalrevio.Forms.StarControls.Titler ttlPoorVRegInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPoorClearReason;
        private Jalrevio.Forms.StarControls.Titler ttlPoorVisitorReg;
        private Jalrevio.Forms.StarControls.Titler ttlVisitorImg;
        private System.Windows.Forms.PictureBox picVisitorImg;
        private Jalrevio.Forms.StarControls.Titler ttlVisitorAlarmInfo;
        private Infragistics.Win.Misc.UltraLabel lblCompanyName;
        private Infragistics.Win.Misc.UltraLabel lblVisitorName;
        private Infragistics.Win.Misc.UltraLabel lblPhoneMobile;
        private Infragistics.Win.Misc.UltraLabel lblEmail;
        private Infragistics.Win.Misc.UltraLabel lblJuminNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCompanyName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxVisitorName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPhoneMobile;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmail;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxJuminNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxReason;
        private Infragistics.Win.Misc.UltraLabel lblReason;
        private Infragistics.Win.Misc.UltraLabel lblPoorRegClear;
        private Jalrevio.Forms.StarControls.Titler ttlPoorRegInfo;
        private Infragistics.Win.Misc.UltraLabel lblPurposeToVisit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPurposeToVisit;
        private Infragistics.Win.Misc.UltraLabel lblVisitPeriod;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteRegisterDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteRegisterTime;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteExpireDate;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dteExpireTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPoorRegReason;
        private System.Windows.Forms.RadioButton rbtnPoorReg;
        private System.Windows.Forms.RadioButton rbtnPoorClear;
        private Infragistics.Win.Misc.UltraButton btnEmpSearch;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridAnti_VHistory;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPoorRegReason;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsPoorClear;
        private Infragistics.Win.Misc.UltraLabel lblPoorRegReason;
        private Infragistics.Win.Misc.UltraLabel lblPoorClearReason;
    }
}
