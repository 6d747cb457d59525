/*
 * Shows a dialog with a localized two-line prompt and three buttons that lead back into the wizard
 * passed to the constructor. The site and communication-type buttons hide the owning form, run the
 * matching wizard handler, show the owner again and dispose this dialog, while cancel only
 * disposes it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;

using Jalrevio.Data;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting.Wizzard
{
    /// <summary>
    /// Message Onject
    /// </summary>
    public partial class Message : BaseForm
    {
        private WizardForm wizForm;
        
        /// <summary> 
        /// Constructor
        /// </summary>           
        public Message(WizardForm wizardForm)
        {
            wizForm = wizardForm;
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the buttons are created
            // there.
            btnSite.Click += new EventHandler(btnSite_Click);
            btnCommType.Click += new EventHandler(btnCommType_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);

            InitMessage();
        }

        private void InitMessage()
        {
            StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Wizard_Continue");
            // The localized text must contain at least one '|', since the second part feeds
            // lblMessage2; "A|B" yields "A" and "B".
            string[] msgs = msg.ToString().Split('|');
            lblMessage.Text = msgs[0];
            lblMessage2.Text = msgs[1];
        }

        private void btnSite_Click(object sender, EventArgs e)
        {
            // Owner must be set before a click, as it is dereferenced here.
            this.Owner.Visible = false;
            // The wizard handler receives null sender and event args.
            wizForm.btnSite_Click(null, null);
            this.Owner.Visible = true;
            this.Dispose();
        }
        private void btnCommType_Click(object sender, EventArgs e)
        {
            this.Owner.Visible = false;
            wizForm.btnCommType_Click(null, null);
            this.Owner.Visible = true;
            this.Dispose();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            btnSite.Text = localizer.GetLocalizedForm("Cmn_BtnSite");
            btnCommType.Text = localizer.GetLocalizedForm("Cmn_BtnCommType");
            btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
        }


    }
}
