/*
 * Settings page with one check box that controls whether the event popup is shown. The value is
 * stored in the "isview" attribute of the "eventpopup" element in the configuration file. The
 * constructor lays out the page, sets up the tooltip manager, loads the stored value through
 * FillNotView, and only then attaches the CheckedChanged handler, so loading the value never sets
 * IsChanged. Apply writes the box state back to the file, creating the element under "setup" when
 * it is missing, and copies the same state into SysVariable.SystemEventPopupView.
 */
#region Using...

using System;
using System.Windows.Forms;

#endregion Using...


namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// EventPopupForm에 대한 요약 설명입니다.
    /// </summary>
    public class EventPopupForm : BaseSettingForm
    {
        #region Objects

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkIsViewNext;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel lblIsView;

        // XML 관련
        private static Jalrevio.Data.XmlFileManager _XmlManager = new Jalrevio.Data.XmlFileManager();
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private TableLayoutPanel tableLayoutPanel1;

        #endregion Objects

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.chkIsViewNext = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblIsView = new Infragistics.Win.Misc.UltraLabel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkIsViewNext
            // 
            this.chkIsViewNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsViewNext.Location = new System.Drawing.Point(3, 35);
            this.chkIsViewNext.Name = "chkIsViewNext";
            this.chkIsViewNext.Size = new System.Drawing.Size(24, 22);
            this.chkIsViewNext.TabIndex = 2;
            // 
            // lblIsView
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblIsView.Appearance = appearance1;
            this.lblIsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIsView.Location = new System.Drawing.Point(33, 35);
            this.lblIsView.Name = "lblIsView";
            this.lblIsView.Size = new System.Drawing.Size(489, 22);
            this.lblIsView.TabIndex = 0;
            this.lblIsView.Text = "lblIsNotView";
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkIsViewNext, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblIsView, 1, 2);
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
            // EventPopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "EventPopupForm";
            this.Size = new System.Drawing.Size(525, 473);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Constructors

        public EventPopupForm()
        {
            InitializeComponent();
            #region Custom Code...

            _tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            // The application delay setting is in seconds and AutoPopDelay takes milliseconds, so
            // a setting of 5 becomes 5000.
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;

            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            // 초기값 설정 
            FillNotView();

            chkIsViewNext.CheckedChanged += new EventHandler(chkUse_CheckedChanged);


            #endregion Custom Code...
        }

        #endregion Constructors

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // Removing the handler stops the application-wide delay event from calling into this
            // form after it is disposed. A new delegate for the same method and instance matches
            // the one added in the constructor.
            SysEnv.Application.ToolTipDelayTimeChanged -= new System.EventHandler(this.Application_ToolTipDelayTimeChanged);
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Private Methods

        /// <summary>
        /// 보이기 설정 값을 설정 한다. 
        /// </summary>
        private void FillNotView()
        {
            bool isViewValue = false;

            // The element is read from the configuration file each time the page is built; a null
            // result means the file has no "eventpopup" entry yet.
            Jalrevio.Data.XmlFileManager.StarXmlElement element = _XmlManager.GetElement(SysConstant.Path.ConfigFile,
                "eventpopup");

            // The comparison ignores case, so "TRUE" or "True" checks the box and any other text
            // leaves it unchecked. When the element is absent, the box stays unchecked and
            // IsChanged is raised, so the page counts as modified and Apply will create the
            // element.
            if (element != null)
                isViewValue = (Convert.ToString(element.AttributeList["isview"]).ToLower() == "true") ? true : false;
            else
                IsChanged = true;

            chkIsViewNext.Checked = isViewValue.Equals(string.Empty) ? false : isViewValue;
        }


        #endregion Private Methods

        #region Event Handlers

        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        private void txtMinute_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        private void txtMinute_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        #endregion Event Handlers

        #region Methods

        public override void Apply()
        {
            // The element is looked up again here, so the choice between updating and creating
            // follows the file as it is at the moment of saving.
            Jalrevio.Data.XmlFileManager.StarXmlElement element = _XmlManager.GetElement(SysConstant.Path.ConfigFile,
                            "eventpopup");

            Jalrevio.Data.XmlFileManager.StarXmlAttributeList attrs = new Jalrevio.Data.XmlFileManager.StarXmlAttributeList();
            string strIsView = chkIsViewNext.Checked ? "true" : "false";
            attrs.Add("isview", strIsView);

            if (element != null) // If element is Create
            {

                // Element Set.

                _XmlManager.SetAttributes(SysConstant.Path.ConfigFile, "eventpopup", attrs); 
            }
            else
            {
                // With no existing element, a new "eventpopup" element holding the single "isview"
                // attribute is added under the "setup" element.
                element = new Jalrevio.Data.XmlFileManager.StarXmlElement("eventpopup", attrs);
                _XmlManager.SetElement(SysConstant.Path.ConfigFile, "setup", element);
            }

            // Updating the runtime flag after the file write lets the new choice take effect
            // without reloading the configuration.
            SysVariable.SystemEventPopupView = chkIsViewNext.Checked;
        }

        #endregion

        #region Localize...

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            // The base class localizes its shared parts first, then the title and label get their
            // texts from localizer keys. The tooltip is looked up by a control key instead of
            // through the localizer argument.
            ttlTitle.Text = localizer.GetLocalizedForm("Option_SetEventPopupView");

            lblIsView.Text = localizer.GetLocalizedForm("Cmd_InActiveNext");

            _tooltipMgr.SetUltraToolTip(chkIsViewNext, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_Option_chkIsNotView"));
        }

        #endregion
    }
}
