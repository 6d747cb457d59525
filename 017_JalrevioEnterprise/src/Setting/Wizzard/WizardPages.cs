// The setup wizard's site dialog (wizSiteForm, opened from SetWizardForm's site grid) and the wizard pages that
// WizardForm hosts but no piece declares: the controller pages of a serial and a TCP/IP loop and the summary.
// The site dialog edits one T_SYS_SITE row through RegSiteDAL; the summary shows what the wizard collected.
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting.Wizzard
{
    /// <summary>Adds (site 0) or edits one site: name, server address and port, password, description, active.</summary>
    public class wizSiteForm : BaseChildAuthActionForm
    {
        private readonly int _siteId;
        private readonly TextBox tbxSiteName = new TextBox();
        private readonly TextBox tbxIpAddress = new TextBox();
        private readonly TextBox tbxPort = new TextBox();
        private readonly TextBox tbxPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox tbxDescription = new TextBox();
        private readonly CheckBox cbxActive = new CheckBox { Checked = true };
        private readonly Label[] labels = new Label[6];

        /// <summary>A new site, as the start page's site step opens it.</summary>
        public wizSiteForm() : this(0)
        {
        }

        public wizSiteForm(int siteId)
        {
            _siteId = siteId;
            Text = "wizSiteForm";
            ClientSize = new Size(360, 230);
            StartPosition = FormStartPosition.CenterParent;

            Control[] fields = { tbxSiteName, tbxIpAddress, tbxPort, tbxPassword, tbxDescription, cbxActive };
            for (int i = 0; i < fields.Length; i++)
            {
                labels[i] = new Label { Location = new Point(12, 48 + i * 28), Size = new Size(110, 22) };
                fields[i].Location = new Point(130, 46 + i * 28);
                fields[i].Size = new Size(210, 22);
                _pnlBase.Controls.Add(labels[i]);
                _pnlBase.Controls.Add(fields[i]);
            }

            DataSave += new ActionHandlerHavingResult(SiteForm_DataSave);
            FillSite();
            LocalizeFields();
        }

        private void LocalizeFields()
        {
            string[] keys = { "Cmn_SiteName", "Cmn_IpAddress", "Cmn_Port", "Cmn_Password", "Cmn_Description", "Cmn_Active" };
            for (int i = 0; i < keys.Length; i++) labels[i].Text = SysVariable.Localizer.GetLocalizedForm(keys[i]);
        }

        private void FillSite()
        {
            if (_siteId == 0) return;
            DataTable dt = new RegSiteDAL().GetSiteInfo(_siteId);
            if (dt.Rows.Count == 0) return;
            DataRow row = dt.Rows[0];
            tbxSiteName.Text = Func.ConvStr(row["SITENAME"]);
            tbxIpAddress.Text = Func.ConvStr(row["IPADDRESS"]);
            tbxPort.Text = Func.ConvStr(row["IPPORT"]);
            tbxPassword.Text = Func.ConvStr(row["PASSWORD"]);
            tbxDescription.Text = Func.ConvStr(row["DESCRIPTION"]);
            cbxActive.Checked = Func.ConvInt(row["ACTIVE"]) == 1;
        }

        /// <summary>Saves the site; a name, an address and a numeric port are required. On success the dialog closes with OK.</summary>
        private ActionResult SiteForm_DataSave(ActionArgs e)
        {
            int port = 0;
            string missing = tbxSiteName.Text.Trim().Length == 0 ? "Cmn_SiteName" : tbxIpAddress.Text.Trim().Length == 0 ? "Cmn_IpAddress" : !int.TryParse(tbxPort.Text.Trim(), out port) ? "Cmn_Port" : null;
            if (missing != null)
            {
                StarMessage sm = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                sm.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(missing));
                StarMessageBox.Show(sm);
                return null;
            }

            SiteDM site = new SiteDM();
            site.SiteId = _siteId;
            site.SiteName = tbxSiteName.Text.Trim();
            site.IpAddress = tbxIpAddress.Text.Trim();
            site.Port = port.ToString();
            site.Password = tbxPassword.Text.Length == 0 ? null : tbxPassword.Text;
            site.Description = tbxDescription.Text;
            site.Active = cbxActive.Checked ? 1 : 0;
            site.Use = 1;

            ActionResult result = new RegSiteDAL().Save(site);
            if (result != null && result.IsSucceed)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            return result;
        }
    }

    /// <summary>A wizard page shown in WizardForm's panel: its content is placed on the host panel.</summary>
    public class wizPageForm : BaseChildAuthActionForm
    {
        protected readonly Panel _panel;
        protected readonly Label lblTitle = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly string _titleKey;

        protected wizPageForm(Panel pnl, string titleKey)
        {
            _panel = pnl;
            _titleKey = titleKey;
            _pnlBase.Controls.Add(lblTitle);
        }

        public void InitializeDesign()
        {
            _panel.Controls.Add(this.tabctrlBase);
        }

        public void Localize()
        {
            lblTitle.Text = SysVariable.Localizer.GetLocalizedForm(_titleKey);
        }
    }

    /// <summary>The controllers of a serial loop are registered by the search of SetWizardForm; this page
    /// tells the step.</summary>
    public class wizControllerSerialForm : wizPageForm
    {
        public wizControllerSerialForm(Panel pnl) : base(pnl, "Cmn_SerialController") { }
    }

    public class wizControllerTcpipForm : wizPageForm
    {
        public wizControllerTcpipForm(Panel pnl) : base(pnl, "Cmn_TcpipController") { }
    }

    /// <summary>The last page: what the wizard will register (site, loop and its communication settings).</summary>
    public class wizSummaryForm : wizPageForm
    {
        private readonly TextBox tbxSummary = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        private readonly WizardForm _parentForm;

        public wizSummaryForm(Panel pnl, WizardForm form) : base(pnl, "Cmn_Summary")
        {
            _parentForm = form;
            _pnlBase.Controls.Add(tbxSummary);
            tbxSummary.BringToFront();
        }

        public void InitializeDesign(SetupWizardDM wizardData)
        {
            InitializeDesign();
            StringBuilder text = new StringBuilder();
            text.AppendLine(SysVariable.Localizer.GetLocalizedForm("Cmn_SiteName") + " : " + wizardData.SiteName + " (" + wizardData.SiteIpAddress + ":" + wizardData.SitePort + ")");
            text.AppendLine(SysVariable.Localizer.GetLocalizedForm("Cmn_LoopName") + " : " + wizardData.LoopName + " [" + wizardData.ComTypeName + "]");
            if (wizardData.SerialFlag)
                text.AppendLine("COM : " + wizardData.ComPort + " " + wizardData.ComSpeed + " " + wizardData.ComDatabits + wizardData.ComParity + wizardData.ComStopbits);
            if (wizardData.TcpIpFlag)
                text.AppendLine("TCP/IP : " + wizardData.TcpIpAddress + ":" + wizardData.TcpIpPort);
            if (wizardData.DialupFlag)
                text.AppendLine(SysVariable.Localizer.GetLocalizedForm("Cmn_DialupName") + " : " + wizardData.DialupName + " " + wizardData.DialupNo);
            tbxSummary.Text = text.ToString();
        }
    }
}
