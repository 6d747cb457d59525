/*
 * Edits one company's general time-attendance settings: whether attendance uses function keys, and
 * whether an automatic closing runs daily at a set time. The constructor wires the events, then
 * InitializeForFirst loads the settings through FillGeneral and binds the company list through
 * FillCmbCompany. A company change, from the application or from the combo, updates _cmpId and
 * reloads the settings. On save the controls are copied into a SetGeneralDM, validated, and stored
 * through SetGeneralDAL. If the auto-closing inputs were edited, the closing SQL job is also
 * rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Data;
using Jalrevio.Localization;
using StarFunc = Jalrevio.Functions.Func;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public class SetGeneralForm : BaseChildAuthActionForm
    {
        private System.ComponentModel.IContainer components;
        private Titler titTimeDisplayType;
        private Infragistics.Win.Misc.UltraLabel lblUse;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxUse;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit tbxAutoClosing;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private TableLayoutPanel tableLayoutPanel1;
        private Titler titAutoClosing;
        private Infragistics.Win.Misc.UltraLabel lblAttendanceType;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet rbtAttendanceType;

        /// <summary>
        /// The company whose settings are shown and saved. It starts as the application's current
        /// company, and ValidateDataAction treats 0 or -1 as no company chosen.
        /// </summary>
        private int _cmpId = SysEnv.Application.CompanyId;
        /// <summary>
        /// Set by the auto-closing checkbox and time handlers. After a successful save it triggers
        /// CreateJobSchedule and is then cleared.
        /// </summary>
        private bool m_bValueChanged;

        /// <summary>
        /// Unsubscribes from the application-wide CompanyChanged event that the constructor
        /// attached, so the form no longer receives company changes after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-column table: 150px labels, a 20px checkbox column and the rest. The
        /// option set's data values "rbtNotUsingFunctionKey" and "rbtUsingFunctionKey" are compared
        /// as literal strings on load and save.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.titTimeDisplayType = new Jalrevio.Forms.StarControls.Titler();
            this.cbxUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUse = new Infragistics.Win.Misc.UltraLabel();
            this.tbxAutoClosing = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.titAutoClosing = new Jalrevio.Forms.StarControls.Titler();
            this.lblAttendanceType = new Infragistics.Win.Misc.UltraLabel();
            this.rbtAttendanceType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtAttendanceType)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(405, 234);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(405, 234);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // titTimeDisplayType
            // 
            this.titTimeDisplayType.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.titTimeDisplayType, 13);
            this.titTimeDisplayType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titTimeDisplayType.Location = new System.Drawing.Point(3, 0);
            this.titTimeDisplayType.Name = "titTimeDisplayType";
            this.titTimeDisplayType.Size = new System.Drawing.Size(399, 30);
            this.titTimeDisplayType.TabIndex = 41;
            this.titTimeDisplayType.Text = null;
            // 
            // cbxUse
            // 
            this.cbxUse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.cbxUse.Appearance = appearance1;
            this.cbxUse.BackColor = System.Drawing.Color.Transparent;
            this.cbxUse.BackColorInternal = System.Drawing.Color.Transparent;
            this.cbxUse.Location = new System.Drawing.Point(153, 153);
            this.cbxUse.Name = "cbxUse";
            this.cbxUse.Size = new System.Drawing.Size(14, 20);
            this.cbxUse.TabIndex = 2;
            // 
            // lblUse
            // 
            this.lblUse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextVAlignAsString = "Middle";
            this.lblUse.Appearance = appearance2;
            this.lblUse.Location = new System.Drawing.Point(3, 153);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(144, 23);
            this.lblUse.TabIndex = 46;
            this.lblUse.Text = "lblUse";
            // 
            // tbxAutoClosing
            // 
            appearance3.TextHAlignAsString = "Center";
            this.tbxAutoClosing.Appearance = appearance3;
            this.tbxAutoClosing.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.DateTime;
            this.tbxAutoClosing.InputMask = "{LOC}hh:mm";
            this.tbxAutoClosing.Location = new System.Drawing.Point(173, 153);
            this.tbxAutoClosing.Name = "tbxAutoClosing";
            this.tbxAutoClosing.Size = new System.Drawing.Size(42, 22);
            this.tbxAutoClosing.TabIndex = 3;
            this.tbxAutoClosing.Text = ":";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.cmbCompany, 2);
            this.cmbCompany.Location = new System.Drawing.Point(153, 33);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(249, 23);
            this.cmbCompany.TabIndex = 0;
            // 
            // lblCompany
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.lblCompany.Appearance = appearance4;
            this.lblCompany.Location = new System.Drawing.Point(3, 33);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(103, 23);
            this.lblCompany.TabIndex = 53;
            this.lblCompany.Text = "lblCompany";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tbxAutoClosing, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.titTimeDisplayType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompany, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbxUse, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblUse, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.titAutoClosing, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblAttendanceType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rbtAttendanceType, 2, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(405, 234);
            this.tableLayoutPanel1.TabIndex = 55;
            // 
            // titAutoClosing
            // 
            this.titAutoClosing.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.titAutoClosing, 3);
            this.titAutoClosing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titAutoClosing.Location = new System.Drawing.Point(3, 120);
            this.titAutoClosing.Name = "titAutoClosing";
            this.titAutoClosing.Size = new System.Drawing.Size(399, 30);
            this.titAutoClosing.TabIndex = 43;
            this.titAutoClosing.Text = null;
            // 
            // lblAttendanceType
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.lblAttendanceType.Appearance = appearance5;
            this.lblAttendanceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAttendanceType.Location = new System.Drawing.Point(3, 63);
            this.lblAttendanceType.Name = "lblAttendanceType";
            this.lblAttendanceType.Size = new System.Drawing.Size(144, 24);
            this.lblAttendanceType.TabIndex = 54;
            this.lblAttendanceType.Text = "lblAttendanceType";
            // 
            // rbtAttendanceType
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.rbtAttendanceType.Appearance = appearance6;
            this.rbtAttendanceType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.rbtAttendanceType.Dock = System.Windows.Forms.DockStyle.Fill;
            valueListItem1.DataValue = "rbtNotUsingFunctionKey";
            valueListItem1.DisplayText = "rbtNotUsingFunctionKey";
            valueListItem2.DataValue = "rbtUsingFunctionKey";
            valueListItem2.DisplayText = "rbtUsingFunctionKey";
            this.rbtAttendanceType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.rbtAttendanceType.ItemSpacingVertical = 9;
            this.rbtAttendanceType.Location = new System.Drawing.Point(171, 63);
            this.rbtAttendanceType.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rbtAttendanceType.Name = "rbtAttendanceType";
            this.tableLayoutPanel1.SetRowSpan(this.rbtAttendanceType, 2);
            this.rbtAttendanceType.Size = new System.Drawing.Size(233, 54);
            this.rbtAttendanceType.TabIndex = 55;
            // 
            // SetGeneralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 283);
            this.Name = "SetGeneralForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtAttendanceType)).EndInit();
            this.ResumeLayout(false);

        }

        public SetGeneralForm()
        {
            this.InitializeComponent();

            this.DataSave += new ActionHandlerHavingResult(SetGeneralForm_DataSave);

            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
            this.cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
            this.cbxUse.CheckedChanged += new EventHandler(cbxUse_CheckedChanged);
            this.tbxAutoClosing.ValueChanged += new EventHandler(tbxAutoClosing_ValueChanged);
            // Runs after the handlers are attached, so the values it assigns raise those handlers.
            this.InitializeForFirst();

            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
        }

        /// <summary>
        /// Without the TimePro license, the attendance-type controls are hidden. Settings load for
        /// _cmpId before the company list is bound, and setting the combo's value can raise
        /// cmbCompany_ValueChanged and reload them.
        /// </summary>
        private void InitializeForFirst()
        {
            if (!SysEnv.Application.IsLicenseTimePro)
            {
                rbtAttendanceType.Visible = false;
                lblAttendanceType.Visible = false;
            }
            m_bValueChanged = false;

            this.cmbCompany.Text = string.Empty;
            this.cbxUse.Checked = false;

            this.CheckAutoClosing();

            this.cmbCompany.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.FillGeneral();
            this.FillCmbCompany(_cmpId);
        }

        /// <summary>
        /// Returns null when validation fails, because actResult is only assigned by the save.
        /// </summary>
        private ActionResult SetGeneralForm_DataSave(ActionArgs e)
        {
            ActionResult actResult = null;

            SetGeneralDM SGAI = new SetGeneralDM();
            SGAI.CmpId = _cmpId;
            if (cbxUse.Checked) { SGAI.AutoConclude = true; }
            else { SGAI.AutoConclude = false; }
            // Any value other than the not-using item, including null, counts as using function
            // keys.
            if (StarFunc.ConvStr(rbtAttendanceType.Value) == "rbtNotUsingFunctionKey") { SGAI.GenIsFunction = false; }
            else { SGAI.GenIsFunction = true; }
            // Without the TimePro license, the flag is always stored as false.
            if (!SysEnv.Application.IsLicenseTimePro) SGAI.GenIsFunction = false;
            // Strips the separator, so "08:30" becomes "0830" and the empty mask text ":" becomes
            // "", which validation rejects when auto closing is on.
            SGAI.AutoTime = StarFunc.ConvStr(tbxAutoClosing.Text.Replace(":", ""));

            if (this.ValidateDataAction(SGAI))
            {
                SetGeneralDAL SGD = new SetGeneralDAL();
                actResult = SGD.Save(SGAI);
                if (actResult.IsSucceed)
                {
                    // The job is rebuilt only when the checkbox or time changed since the last
                    // successful save.
                    if (this.m_bValueChanged)
                    {
                        this.CreateJobSchedule();
                        this.m_bValueChanged = false;
                    }
                    this.FillGeneral();
                    // With company id 0, IsFuncKey is forced true whatever option is selected.
                    if (SysEnv.Application.CompanyId == 0) SysEnv.Application.IsFuncKey = true;
                    else
                    {
                        if (StarFunc.ConvStr(rbtAttendanceType.Value) == "rbtNotUsingFunctionKey") SysEnv.Application.IsFuncKey = false;
                        else SysEnv.Application.IsFuncKey = true;
                    }
                }
            }

            return actResult;
        }

        /// <summary>
        /// Follows the application's company switch by reloading both the settings and the company
        /// list.
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            this._cmpId = SysEnv.Application.CompanyId;
            this.FillGeneral();
            this.FillCmbCompany(_cmpId);
        }

        /// <summary>
        /// A null value is ignored. Otherwise the bound CMPID, or -1 in all-company mode, becomes
        /// _cmpId and the settings reload.
        /// </summary>
        private void cmbCompany_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompany.Value != null)
            {
                _cmpId = Convert.ToInt32(cmbCompany.Value);
                this.FillGeneral();
            }
        }

        private void cbxUse_CheckedChanged(object sender, EventArgs e)
        {
            this.m_bValueChanged = true;
            this.CheckAutoClosing();
        }

        private void tbxAutoClosing_ValueChanged(object sender, EventArgs e)
        {
            this.m_bValueChanged = true;
        }

        /// <summary>
        /// Unchecking clears the time as well as disabling it, so the saved AutoTime becomes empty.
        /// </summary>
        private void CheckAutoClosing()
        {
            if (this.cbxUse.Checked)
            {
                this.tbxAutoClosing.Enabled = true;
            }
            else
            {
                this.tbxAutoClosing.Enabled = false;
                this.tbxAutoClosing.Text = string.Empty;
            }
        }

        /// <summary>
        /// Deletes every auto-closing job for the company, then creates one only if a time is
        /// entered. The job name embeds the company id and the formatted time, so each company gets
        /// its own job. Errors propagate to the save handler.
        /// </summary>
        private void CreateJobSchedule()
        {
            try
            {
                SQLJob mySQLJob = new SQLJob();
                mySQLJob.DeleteAllAutoClosing(this._cmpId);

                if (this.tbxAutoClosing.Value != null)
                {
                    if (this.tbxAutoClosing.Value.ToString().Length > 0)
                    {
                        string strAutoClosingJob = string.Format("STARWATCH_ENTERPRISE_CLOSING_{0}_{1}", this._cmpId, StarFunc.TimeToString(this.tbxAutoClosing.Text));
                        mySQLJob.CreateAutoClosing(strAutoClosingJob, SysEnv.Database.DBName, this._cmpId, (DateTime)(this.tbxAutoClosing.Value));
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the first settings row for _cmpId. When there is no row, only the checkbox and
        /// time are reset, and the attendance type keeps its current value.
        /// </summary>
        private void FillGeneral()
        {
            DataTable tblData = new SetGeneralDAL().GetGeneral(_cmpId);
            if(tblData.Rows.Count != 0)
            {
                if (Convert.ToBoolean(tblData.Rows[0]["GENISFUNCTION"])) rbtAttendanceType.Value = "rbtUsingFunctionKey";
                else rbtAttendanceType.Value = "rbtNotUsingFunctionKey";
                if (Convert.ToBoolean(tblData.Rows[0]["GENISAUTOCONCLUDE"])) this.cbxUse.Checked = true;
                else this.cbxUse.Checked = false;
                this.tbxAutoClosing.Text = StarFunc.ConvStr(tblData.Rows[0]["GENAUTOTIME1"]);
            }
            else
            {
                this.cbxUse.Checked = false;
                this.tbxAutoClosing.Text = string.Empty;
            }
        }

        /// <summary>
        /// With an active company, the combo shows the first returned row and is locked. With
        /// company id 0, the value is -1 and the combo is enabled, so the user must choose before
        /// saving.
        /// </summary>
        private void FillCmbCompany(int cmpid)
        {
            DataTable tblData = new SetGeneralDAL().GetCompany(cmpid);
            this.cmbCompany.DataSource = tblData;
            cmbCompany.ValueMember = "CMPID";
            cmbCompany.DisplayMember = "CMPNAME";
            this.cmbCompany.DataBind();
            if (SysEnv.Application.CompanyId != 0)
            {
                this.cmbCompany.Value = StarFunc.ConvStr(tblData.Rows[0]["CMPID"]);
                this.cmbCompany.Enabled = false;
            }
            else
            {
                this.cmbCompany.Value = -1;
                this.cmbCompany.Enabled = true;
            }
        }

        /// <summary>
        /// Checks the company first, then that an auto-closing time exists when auto closing is on.
        /// Each failure shows a localized warning, focuses the relevant control and returns false.
        /// </summary>
        private bool ValidateDataAction(SetGeneralDM generalDm)
        {
            if ((this._cmpId == 0) || (this._cmpId == -1))
            {
                StarMessage errorMessage = SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
                StarMessageBox.Show(errorMessage);
                this.cmbCompany.Focus();
                return false;
            }
            if ((generalDm.AutoConclude) && (generalDm.AutoTime.Length == 0))
            {
                StarMessage errorMessage = SysVariable.Localizer.GetLocalizableMessage("Wrn_AutoTime_Enter");
                StarMessageBox.Show(errorMessage);
                this.tbxAutoClosing.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Replaces the designer placeholder texts. Items[0] and Items[1] rely on the designer
        /// order, not-using first.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            this.lblUse.Text = localizer.GetLocalizedForm("Cmn_Use");
            this.titTimeDisplayType.Text = localizer.GetLocalizedForm("Cmn_TitleSelectCompany");
            this.titAutoClosing.Text = localizer.GetLocalizedForm("Cmn_AutoClosing");
            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            this.lblAttendanceType.Text = localizer.GetLocalizedForm("Cmn_AttendanceType");
            this.rbtAttendanceType.Items[0].DisplayText = localizer.GetLocalizedForm("Cmn_NotUsingFunctionKey");
            this.rbtAttendanceType.Items[1].DisplayText = localizer.GetLocalizedForm("Cmn_UsingFunctionKey");

            this._tooltipMgr.SetUltraToolTip(this.cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
            this._tooltipMgr.SetUltraToolTip(this.cbxUse, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxAutoClosingUse"));
            this._tooltipMgr.SetUltraToolTip(this.tbxAutoClosing, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxAutoClosing"));
            this._tooltipMgr.SetUltraToolTip(this.rbtAttendanceType, ControlData.GetLocalizedToolTipInfo("Ctrl_Fnk_rbtAttendanceType"));
        }
    }
}
