/*
 * Provides an options page for the screen lock: whether locking is on and after how many minutes,
 * chosen from a drop-down of 1 to 99. On construction it reads the lockmode element of the config
 * file into the controls, then attaches change handlers so later user edits set IsChanged. Apply
 * writes both attributes back to that element, creating it under setup if absent, and copies the
 * values into SysVariable. A hidden, disabled minute text box keeps its input filters and tooltip,
 * but only the combo is loaded and saved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using Jalrevio.Localization;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Data;
using static Jalrevio.Data.XmlFileManager;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// 21. 화면 잠금 설정
    /// </summary>
    public class SetLockModeForm : BaseSettingForm
    {
        /// <summary>
        /// Shared by every instance; FillLockMode and Apply both read and write the config file
        /// through it.
        /// </summary>
        private static XmlFileManager _XmlManager = new XmlFileManager();

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel lblSetTime;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMinute;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkUse;
        private Infragistics.Win.Misc.UltraLabel lblMinute;
        private Infragistics.Win.Misc.UltraLabel lblIsUse;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLockTime;

        public SetLockModeForm()
        {
            InitializeComponent();
            this._tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            // The delay setting is in seconds and AutoPopDelay in milliseconds, so a setting of 5
            // gives 5000.
            this._tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            // This subscription is removed again in Dispose.
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            this.txtMinute.Visible = false;

            // fix 어짜피 1분이상부터 데이타 넣을것이 아닌가!
            for (int i = 1; i < 100; i++)
            {
                // Each item's value and display text are the minute as a string, e.g. "15",
                // matching the settime attribute so FillLockMode can select an item by that value.
                this.cmbLockTime.Items.Add(i.ToString(), string.Format("{0}", i));
            }

            // Attached before FillLockMode, but it only clears a lone zero, so loading never sets
            // IsChanged through it.
            this.txtMinute.TextChanged += new EventHandler(txtMinute_TextChanged);
            // The change handlers are attached after FillLockMode, so loading the stored values does not mark
            // the page changed.
            FillLockMode();
            this.cmbLockTime.ValueChanged += new EventHandler(cmbLockTime_ValueChanged);

            this.txtMinute.ValueChanged += new System.EventHandler(this.txtMinute_ValueChanged);
            this.chkUse.CheckedChanged += new System.EventHandler(this.chkUse_CheckedChanged);
            this.txtMinute.KeyPress += new KeyPressEventHandler(txtMinute_KeyPress);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.lblSetTime = new Infragistics.Win.Misc.UltraLabel();
            this.txtMinute = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblMinute = new Infragistics.Win.Misc.UltraLabel();
            this.lblIsUse = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.cmbLockTime = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinute)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLockTime)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSetTime
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblSetTime.Appearance = appearance1;
            this.lblSetTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSetTime.Location = new System.Drawing.Point(3, 63);
            this.lblSetTime.Name = "lblSetTime";
            this.lblSetTime.Size = new System.Drawing.Size(144, 22);
            this.lblSetTime.TabIndex = 0;
            this.lblSetTime.Text = "lblSetTime";
            // 
            // txtMinute
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.txtMinute.Appearance = appearance2;
            this.txtMinute.Enabled = false;
            this.txtMinute.Location = new System.Drawing.Point(263, 35);
            this.txtMinute.MaxLength = 2;
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.Size = new System.Drawing.Size(29, 21);
            this.txtMinute.TabIndex = 1;
            this.txtMinute.Visible = false;
            // 
            // chkUse
            // 
            this.chkUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUse.Location = new System.Drawing.Point(153, 35);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new System.Drawing.Size(104, 22);
            this.chkUse.TabIndex = 2;
            // 
            // lblMinute
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblMinute.Appearance = appearance3;
            this.lblMinute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMinute.Location = new System.Drawing.Point(263, 63);
            this.lblMinute.Name = "lblMinute";
            this.lblMinute.Size = new System.Drawing.Size(94, 22);
            this.lblMinute.TabIndex = 0;
            this.lblMinute.Text = "lblMinute";
            // 
            // lblIsUse
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.lblIsUse.Appearance = appearance4;
            this.lblIsUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIsUse.Location = new System.Drawing.Point(3, 35);
            this.lblIsUse.Name = "lblIsUse";
            this.lblIsUse.Size = new System.Drawing.Size(144, 22);
            this.lblIsUse.TabIndex = 0;
            this.lblIsUse.Text = "lblIsUse";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIsUse, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkUse, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSetTime, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMinute, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtMinute, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbLockTime, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(525, 473);
            this.tableLayoutPanel1.TabIndex = 103;
            // 
            // ttlTitle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ttlTitle, 4);
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 4);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(519, 28);
            this.ttlTitle.TabIndex = 104;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // cmbLockTime
            // 
            this.cmbLockTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLockTime.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLockTime.Location = new System.Drawing.Point(153, 63);
            this.cmbLockTime.Name = "cmbLockTime";
            this.cmbLockTime.Size = new System.Drawing.Size(104, 21);
            this.cmbLockTime.TabIndex = 107;
            // 
            // SetLockModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SetLockModeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(525, 473);
            ((System.ComponentModel.ISupportInitialize)(this.txtMinute)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLockTime)).EndInit();
            this.ResumeLayout(false);
        }


        void cmbLockTime_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        void txtMinute_TextChanged(object sender, EventArgs e)
        {
            // A lone "0" reached other than by typing is cleared, so the box never holds zero
            // minutes.
            if (this.txtMinute.Text.Trim().Length == 1 && this.txtMinute.Text.Trim() == "0")
            {
                this.txtMinute.Clear();
            }
        }

        void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        void txtMinute_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects any key that is neither a digit nor a control key such as Backspace.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            // A first '0' in an empty box is refused; with MaxLength 2 this leaves 1 to 99, the
            // same range as the combo.
            if (this.txtMinute.Text.Trim().Length == 0 && e.KeyChar == '0')
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            SysEnv.Application.ToolTipDelayTimeChanged -= new EventHandler(Application_ToolTipDelayTimeChanged);

            base.Dispose(disposing);
        }

        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        private void txtMinute_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_SetLockMode");
            this.lblIsUse.Text = localizer.GetLocalizedForm("Cmn_LockUse");
            this.lblSetTime.Text = localizer.GetLocalizedForm("Cmn_SetTime");
            this.lblMinute.Text = localizer.GetLocalizedForm("Cmn_Minute");

            // The text box and the combo both show the minute setting, so they share one tooltip
            // key.
            this._tooltipMgr.SetUltraToolTip(this.txtMinute, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_tbxSetMin"));
            this._tooltipMgr.SetUltraToolTip(this.chkUse, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_chkUseLock"));
            this._tooltipMgr.SetUltraToolTip(this.cmbLockTime, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_tbxSetMin"));
        }

        private void FillLockMode()
        {
            string st = string.Empty;
            bool b = false;

            // A missing element means no lock setting has been saved yet.
            StarXmlElement elem = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "lockmode");
            if (elem != null)
            {
                st = elem.AttributeList["settime"];
                b = Convert.ToString(elem.AttributeList["isuse"]).ToLower() == "true" ? true : false;
            }
            else
            {
                // Marks the page changed so the defaults shown, 10 minutes with locking off, count
                // as unsaved values.
                IsChanged = true;
            }

            // A stored "0" becomes the 10 minute default because the combo has no 0 item; an empty
            // value gets the same default on the next line.
            if (st == "0")
            {
                st = "10";
            }
            this.cmbLockTime.Value = (st.Equals(string.Empty) ? "10" : st);
            this.chkUse.Checked = b.Equals(string.Empty) ? false : b;
        }

        public override void Apply()
        {
            StarXmlElement elem = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "lockmode");
            StarXmlAttributeList attrs = new StarXmlAttributeList();
            String booleanValue = this.chkUse.Checked ? "true" : "false";

            // The combo value is stored as text, e.g. "15".
            attrs.Add("settime", this.cmbLockTime.Value.ToString());
            attrs.Add("isuse", booleanValue);

            // An existing element keeps its place and only its attributes are replaced; otherwise
            // a new element is added under setup.
            if (elem != null)
            {
                _XmlManager.SetAttributes(SysConstant.Path.ConfigFile, "lockmode", attrs);
            }
            else
            {
                elem = new StarXmlElement("lockmode", attrs);
                _XmlManager.SetElement(SysConstant.Path.ConfigFile, "setup", elem);
            }


            // Also copies the saved values into SysVariable, e.g. settime "15" gives LockTime 15
            // via Func.ConvInt.
            SysVariable.LockTime = Func.ConvInt(this.cmbLockTime.Value);
            SysVariable.LockUse = this.chkUse.Checked;
        }
    }
}
