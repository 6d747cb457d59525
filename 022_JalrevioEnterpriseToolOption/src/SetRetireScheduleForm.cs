/*
 * Shows and saves two scheduled-job settings, "retire" and "delid". Each is an on/off flag and an
 * hh:mm time, kept as attributes of an element in the configuration file. The constructor fills
 * the controls from the file before hooking the change handlers, so only user edits or a missing
 * element set IsChanged. Apply writes both elements back, creating any missing one under "setup",
 * and copies the values into SysEnv.Application; turning either flag on turns both on. Localize
 * supplies the captions and tooltips, and Dispose detaches the application-wide tooltip delay
 * handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolTip;
using Jalrevio.Data;
using static Jalrevio.Data.XmlFileManager;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class SetRetireScheduleForm : BaseSettingForm
    {
        /// <summary>
        /// One manager is shared by every instance of the form, and each read and write passes the
        /// config file path explicitly.
        /// </summary>
        private static XmlFileManager _XmlManager = new XmlFileManager();

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlRetireSet;
        private Jalrevio.Forms.StarControls.Titler ttlDelIdSet;
        private Infragistics.Win.Misc.UltraLabel lblRetireUse;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkRetireUse;
        private Infragistics.Win.Misc.UltraLabel lblRetireTime;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mskRetireTime;
        private Infragistics.Win.Misc.UltraLabel lblDelIdUse;
        private Infragistics.Win.Misc.UltraLabel lblDelIdTime;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDelIdUse;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mskDelIdTime;

        public SetRetireScheduleForm()
        {
            InitializeComponent();

            // Passing components places the tooltip manager in the container that Dispose
            // releases. The delay setting is in seconds, so a value of 3 becomes 3000 ms.
            _tooltipMgr = new UltraToolTipManager(components);
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(this.Application_ToolTipDelayTimeChanged);

            // Both time editors get the same setup: a right-side spin button, time editing, an
            // hh:mm mask, and "00:00" shown when the value is null.
            mskRetireTime.Text = @":";
            mskRetireTime.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            mskRetireTime.EditAs = EditAsType.Time;
            mskRetireTime.InputMask = "{LOC}hh:mm";
            mskRetireTime.NullText = "00:00";

            mskDelIdTime.Text = @":";
            mskDelIdTime.SpinButtonDisplayStyle = Infragistics.Win.SpinButtonDisplayStyle.OnRight;
            mskDelIdTime.EditAs = EditAsType.Time;
            mskDelIdTime.InputMask = "{LOC}hh:mm";
            mskDelIdTime.NullText = "00:00";

            // Values are loaded before the four handlers below are attached; attaching them first
            // would make loading itself set IsChanged.
            FillRetireInfo();
            FillAutoDeleteInfo();
            chkRetireUse.CheckedChanged += new EventHandler(chkRetireUse_CheckedChanged);
            mskRetireTime.ValueChanged += new EventHandler(mskRetireTime_ValueChanged);
            chkDelIdUse.CheckedChanged += new EventHandler(chkDelIdUse_CheckedChanged);
            mskDelIdTime.ValueChanged += new EventHandler(mskDelIdTime_ValueChanged);
        }

        /// <summary>
        /// Reads the "retire" element. The isuse flag counts as on only when it reads "true" in any
        /// letter case, and an empty settime falls back to "09:00". With no element at all, the
        /// defaults off and 09:00 are shown, and IsChanged is set so they count as unsaved.
        /// </summary>
        private void FillRetireInfo()
        {
            bool retireUseYn = false;
            string resrveTime = string.Empty;

            StarXmlElement xe = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "retire");

            if (xe != null)
            {
                retireUseYn = Func.ConvStr(xe.AttributeList["isuse"]).ToLower() == "true" ? true : false;
                resrveTime = xe.AttributeList["settime"];
            }
            else
            {
                IsChanged = true;
            }

            chkRetireUse.Checked = retireUseYn.Equals(string.Empty) ? false : retireUseYn;
            mskRetireTime.Text = resrveTime.Equals(string.Empty) ? "09:00" : resrveTime;
        }

        /// <summary>
        /// Same reading as FillRetireInfo, applied to the "delid" element and its two controls.
        /// </summary>
        private void FillAutoDeleteInfo()
        {
            bool deleteIDUseYn = false;
            string deleteTime = string.Empty;

            StarXmlElement xe = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "delid");

            if (xe != null)
            {
                deleteIDUseYn = Func.ConvStr(xe.AttributeList["isuse"]).ToLower() == "true" ? true : false;
                deleteTime = xe.AttributeList["settime"];
            }
            else
            {
                IsChanged = true;
            }

            chkDelIdUse.Checked = deleteIDUseYn.Equals(string.Empty) ? false : deleteIDUseYn;
            mskDelIdTime.Text = deleteTime.Equals(string.Empty) ? "09:00" : deleteTime;
        }

        /// <summary>
        /// Saves the retire section and then the delid section. Each goes through SetAttributes
        /// when its element exists and SetElement otherwise, and its values are then mirrored into
        /// SysEnv.Application.
        /// </summary>
        public override void Apply()
        {
            //Retire
            StarXmlElement _retireElement = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "retire");
            StarXmlAttributeList _retireAttributeList = new StarXmlAttributeList();

            // The two flags are tied: if either box is checked, both are saved as on. For example,
            // retire off with delid on writes isuse="true" to both elements; only when both are
            // off do both stay off. Changing a box here also fires its CheckedChanged handler,
            // which sets IsChanged.
            if (chkRetireUse.Checked == true || chkDelIdUse.Checked == true)
            {
                chkRetireUse.Checked = true;
                chkDelIdUse.Checked = true;
            }

            string retireUse = chkRetireUse.Checked ? "true" : "false";

            _retireAttributeList.Add("isuse", retireUse);
            // The file receives the mask text as displayed, while the copy stored in
            // SysEnv.Application below is trimmed.
            _retireAttributeList.Add("settime", mskRetireTime.Text);

            if (_retireElement != null)
            {
                _XmlManager.SetAttributes(SysConstant.Path.ConfigFile, "retire", _retireAttributeList);
            }
            else
            {
                // When no "retire" element exists, it is added under "setup".
                _retireElement = new StarXmlElement("retire", _retireAttributeList);
                _XmlManager.SetElement(SysConstant.Path.ConfigFile, "setup", _retireElement);
            }

            SysEnv.Application.RetireUse = chkRetireUse.Checked;
            SysEnv.Application.RetireTime = mskRetireTime.Text.Trim();


            //Auto Delete ID
            StarXmlElement _DelidElement = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "delid");
            StarXmlAttributeList _DelidAttributeList = new StarXmlAttributeList();

            // chkDelIdUse already reflects the coupling applied above, so this is "true" whenever
            // the retire box was checked.
            string DelidUse = chkDelIdUse.Checked ? "true" : "false";

            _DelidAttributeList.Add("isuse", DelidUse);
            _DelidAttributeList.Add("settime", mskDelIdTime.Text);

            if (_DelidElement != null)
            {
                _XmlManager.SetAttributes(SysConstant.Path.ConfigFile, "delid", _DelidAttributeList);
            }
            else
            {
                // As with "retire", a missing "delid" element is added under "setup".
                _DelidElement = new StarXmlElement("delid", _DelidAttributeList);
                _XmlManager.SetElement(SysConstant.Path.ConfigFile, "setup", _DelidElement);
            }

            SysEnv.Application.DeleteIDUse = chkDelIdUse.Checked;
            SysEnv.Application.DeleteIDTime = mskDelIdTime.Text.Trim();
        }

        #region Local Event

        /// <summary>
        /// Keeps the tooltip display time in step with the application setting, again converting
        /// seconds to milliseconds.
        /// </summary>
        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        /// <summary>
        /// Each of the four edit handlers only flags the form as changed; nothing is written until
        /// Apply runs.
        /// </summary>
        private void mskDelIdTime_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        private void chkDelIdUse_CheckedChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        private void chkRetireUse_CheckedChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        void mskRetireTime_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Both use labels share the Cmn_IsUse caption, while the time labels differ: reserve time
        /// for retire and process time for delid. The placeholder texts set in InitializeComponent
        /// are replaced here.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            ttlRetireSet.Text = localizer.GetLocalizedForm("Cmn_TitleRetireSet");
            lblRetireUse.Text = localizer.GetLocalizedForm("Cmn_IsUse");
            lblRetireTime.Text = localizer.GetLocalizedForm("Cmn_ReserveTime");

            ttlDelIdSet.Text = localizer.GetLocalizedForm("Cmn_TitleDelIdSet");
            lblDelIdUse.Text = localizer.GetLocalizedForm("Cmn_IsUse");
            lblDelIdTime.Text = localizer.GetLocalizedForm("Cmn_ProcessTime");

            _tooltipMgr.SetUltraToolTip(chkRetireUse, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_ChkRetireUse"));
            _tooltipMgr.SetUltraToolTip(mskRetireTime, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_MskRetireTime"));
            _tooltipMgr.SetUltraToolTip(chkDelIdUse, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_ChkDelIdUse"));
            _tooltipMgr.SetUltraToolTip(mskDelIdTime, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_MskDelIdTime"));
            
        }
        #endregion

        #region Disposer
        /// <summary>
        /// The handler is removed because SysEnv.Application holds a reference to this form through
        /// the event. A new delegate for the same method and instance is equal to the attached one,
        /// which is enough to detach it. Disposing components also disposes the tooltip manager
        /// created in the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SysEnv.Application.ToolTipDelayTimeChanged -= new EventHandler(this.Application_ToolTipDelayTimeChanged);
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Lays out a three-column table: 150 px labels, 100 px editors and a filler taking the
        /// rest. It has eight rows, each 30 px except the last, which fills. Rows 0 to 2 hold the
        /// retire title, flag and time, row 3 stays empty as a gap, and rows 4 to 6 hold the delid
        /// section; both titles span all three columns.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlRetireSet = new Jalrevio.Forms.StarControls.Titler();
            this.ttlDelIdSet = new Jalrevio.Forms.StarControls.Titler();
            this.lblRetireUse = new Infragistics.Win.Misc.UltraLabel();
            this.chkRetireUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblRetireTime = new Infragistics.Win.Misc.UltraLabel();
            this.mskRetireTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblDelIdUse = new Infragistics.Win.Misc.UltraLabel();
            this.lblDelIdTime = new Infragistics.Win.Misc.UltraLabel();
            this.chkDelIdUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.mskDelIdTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ttlRetireSet, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ttlDelIdSet, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblRetireUse, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkRetireUse, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRetireTime, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.mskRetireTime, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDelIdUse, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDelIdTime, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkDelIdUse, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.mskDelIdTime, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(436, 438);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ttlRetireSet
            // 
            this.ttlRetireSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlRetireSet, 3);
            this.ttlRetireSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlRetireSet.Location = new System.Drawing.Point(3, 0);
            this.ttlRetireSet.Name = "ttlRetireSet";
            this.ttlRetireSet.Size = new System.Drawing.Size(430, 30);
            this.ttlRetireSet.TabIndex = 100;
            this.ttlRetireSet.Text = "ttlRetireSet";
            // 
            // ttlDelIdSet
            // 
            this.ttlDelIdSet.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlDelIdSet, 3);
            this.ttlDelIdSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlDelIdSet.Location = new System.Drawing.Point(3, 120);
            this.ttlDelIdSet.Name = "ttlDelIdSet";
            this.ttlDelIdSet.Size = new System.Drawing.Size(430, 30);
            this.ttlDelIdSet.TabIndex = 100;
            this.ttlDelIdSet.Text = "ttlDelIdSet";
            // 
            // lblRetireUse
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblRetireUse.Appearance = appearance1;
            this.lblRetireUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetireUse.Location = new System.Drawing.Point(3, 33);
            this.lblRetireUse.Name = "lblRetireUse";
            this.lblRetireUse.Size = new System.Drawing.Size(144, 24);
            this.lblRetireUse.TabIndex = 101;
            this.lblRetireUse.Text = "lblRetireUse";
            // 
            // chkRetireUse
            // 
            this.chkRetireUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRetireUse.Location = new System.Drawing.Point(153, 33);
            this.chkRetireUse.Name = "chkRetireUse";
            this.chkRetireUse.Size = new System.Drawing.Size(94, 24);
            this.chkRetireUse.TabIndex = 102;
            // 
            // lblRetireTime
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblRetireTime.Appearance = appearance2;
            this.lblRetireTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRetireTime.Location = new System.Drawing.Point(3, 63);
            this.lblRetireTime.Name = "lblRetireTime";
            this.lblRetireTime.Size = new System.Drawing.Size(144, 24);
            this.lblRetireTime.TabIndex = 103;
            this.lblRetireTime.Text = "lblRetireTime";
            // 
            // mskRetireTime
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.mskRetireTime.Appearance = appearance3;
            this.mskRetireTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mskRetireTime.Location = new System.Drawing.Point(153, 63);
            this.mskRetireTime.Name = "mskRetireTime";
            this.mskRetireTime.Size = new System.Drawing.Size(94, 21);
            this.mskRetireTime.TabIndex = 104;
            this.mskRetireTime.Text = "mskRetireTime";
            // 
            // lblDelIdUse
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.lblDelIdUse.Appearance = appearance4;
            this.lblDelIdUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDelIdUse.Location = new System.Drawing.Point(3, 153);
            this.lblDelIdUse.Name = "lblDelIdUse";
            this.lblDelIdUse.Size = new System.Drawing.Size(144, 24);
            this.lblDelIdUse.TabIndex = 105;
            this.lblDelIdUse.Text = "lblDelIdUse";
            // 
            // lblDelIdTime
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblDelIdTime.Appearance = appearance5;
            this.lblDelIdTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDelIdTime.Location = new System.Drawing.Point(3, 183);
            this.lblDelIdTime.Name = "lblDelIdTime";
            this.lblDelIdTime.Size = new System.Drawing.Size(144, 24);
            this.lblDelIdTime.TabIndex = 106;
            this.lblDelIdTime.Text = "lblDelIdTime";
            // 
            // chkDelIdUse
            // 
            this.chkDelIdUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDelIdUse.Location = new System.Drawing.Point(153, 153);
            this.chkDelIdUse.Name = "chkDelIdUse";
            this.chkDelIdUse.Size = new System.Drawing.Size(94, 24);
            this.chkDelIdUse.TabIndex = 107;
            // 
            // mskDelIdTime
            // 
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.mskDelIdTime.Appearance = appearance6;
            this.mskDelIdTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mskDelIdTime.Location = new System.Drawing.Point(153, 183);
            this.mskDelIdTime.Name = "mskDelIdTime";
            this.mskDelIdTime.Size = new System.Drawing.Size(94, 21);
            this.mskDelIdTime.TabIndex = 108;
            this.mskDelIdTime.Text = "mskDelIdTime";
            // 
            // SetRetireScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SetRetireScheduleForm";
            this.Size = new System.Drawing.Size(436, 438);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
