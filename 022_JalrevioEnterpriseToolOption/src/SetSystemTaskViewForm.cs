/*
 * Option page with a single checkbox whose value is stored as the isnotview attribute of the
 * systemtask element in the application config file. The constructor loads the current value, then
 * hooks CheckedChanged so that loading does not mark the page as changed. Apply writes the
 * attribute back, creating the element under setup if it is absent, and copies the choice into
 * SysVariable.SystemTaskNotView.
 */
using Jalrevio.Forms ;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Data;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class SetSystemTaskViewForm : BaseSettingForm
    {
        System.ComponentModel.IContainer components;

        #region Variable

        /// <summary>
        /// Static, so all instances share one XmlFileManager.
        /// </summary>
        static XmlFileManager _XmlManager = new XmlFileManager();

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsNotViewNext;
        private Infragistics.Win.Misc.UltraLabel lblIsNotView;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            SysEnv.Application.ToolTipDelayTimeChanged -= new System.EventHandler(Application_ToolTipDelayTimeChanged);

            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.chkIsNotViewNext = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblIsNotView = new Infragistics.Win.Misc.UltraLabel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkIsNotViewNext
            // 
            this.chkIsNotViewNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsNotViewNext.Location = new System.Drawing.Point(3, 35);
            this.chkIsNotViewNext.Name = "chkIsNotViewNext";
            this.chkIsNotViewNext.Size = new System.Drawing.Size(24, 22);
            this.chkIsNotViewNext.TabIndex = 2;
            // 
            // lblIsNotView
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblIsNotView.Appearance = appearance1;
            this.lblIsNotView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIsNotView.Location = new System.Drawing.Point(33, 35);
            this.lblIsNotView.Name = "lblIsNotView";
            this.lblIsNotView.Size = new System.Drawing.Size(489, 22);
            this.lblIsNotView.TabIndex = 0;
            this.lblIsNotView.Text = "lblIsNotView";
            // 
            // ttlTitle
            // 
            this.ttlTitle.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlTitle, 2);
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 4);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(519, 28);
            this.ttlTitle.TabIndex = 104;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkIsNotViewNext, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblIsNotView, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(525, 473);
            this.tableLayoutPanel1.TabIndex = 105;
            // 
            // SetSystemTaskViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SetSystemTaskViewForm";
            this.Size = new System.Drawing.Size(525, 473);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructor
        public SetSystemTaskViewForm()
            : base()
        {
            InitializeComponent();
            // Replaces the tooltip manager made by the base constructor with one owned by this
            // class's container, which Dispose releases. The delay is the application setting
            // times 1000, so 5 becomes 5000.
            this.components = new System.ComponentModel.Container();
            this._tooltipMgr = new UltraToolTipManager(this.components);
            this._tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += new System.EventHandler(Application_ToolTipDelayTimeChanged);

            FillNotView();
            // Attached after FillNotView, so setting Checked from the file does not raise
            // IsChanged.
            this.chkIsNotViewNext.CheckedChanged += new System.EventHandler(chkUse_CheckedChanged);
        }
        #endregion

        #region Interface Member
        private void Application_ToolTipDelayTimeChanged(object sender, System.EventArgs e)
        {
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }
        #endregion

        #region EventManager

        private void txtMinute_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void chkUse_CheckedChanged(object sender, System.EventArgs e)
        {
            this.IsChanged = true;
        }

        private void txtMinute_ValueChanged(object sender, System.EventArgs e)
        {
            this.IsChanged = true;
        }

        #endregion

        #region Private Method
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_SetSystemTaskView");
            this.lblIsNotView.Text = localizer.GetLocalizedForm("Cmd_InActiveNext");


            _tooltipMgr.SetUltraToolTip(this.chkIsNotViewNext,
                ControlData.GetLocalizedToolTipInfo("Ctrl_Option_chkIsNotView"));
        }

        private void FillNotView()
        {
            bool isChecked = false;

            XmlFileManager.StarXmlElement element = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "systemtask");

            if (element != null)
            {
                // The attribute is lower-cased and compared with "true"; any other value gives
                // false.
                isChecked = System.Convert.ToString(element.AttributeList["isnotview"]).ToLower() == "true" ? true : false;
            }
            else
            {
                // A missing element sets the changed flag so that Apply will create it. During
                // construction no OptionForm is found yet, so the Apply button is not enabled
                // here.
                IsChanged = true;
            }

            this.chkIsNotViewNext.Checked = isChecked.Equals(string.Empty) ? false : isChecked;

        }
        #endregion

        #region Public Method
        public override void Apply()
        {
            XmlFileManager.StarXmlElement element = _XmlManager.GetElement(SysConstant.Path.ConfigFile, "systemtask");

            XmlFileManager.StarXmlAttributeList attributes = new XmlFileManager.StarXmlAttributeList();

            string isNotView = chkIsNotViewNext.Checked ? "true" : "false";
            attributes.Add("isnotview", isNotView);

            // An existing element gets its attribute updated; otherwise a new systemtask element
            // carrying the attribute is added under setup.
            if (element != null)
            {
                _XmlManager.SetAttributes(SysConstant.Path.ConfigFile, "systemtask", attributes);
            }
            else
            {
                element = new XmlFileManager.StarXmlElement("systemtask", attributes);
                _XmlManager.SetElement(SysConstant.Path.ConfigFile, "setup", element);
            }

            // The runtime flag follows the checkbox in both branches.
            SysVariable.SystemTaskNotView = chkIsNotViewNext.Checked;

        }

        #endregion

    }
}
