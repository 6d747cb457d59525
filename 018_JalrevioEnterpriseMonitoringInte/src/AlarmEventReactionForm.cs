using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    /// <summary>
    /// Asks the operator for the notes of an alarm acknowledgement (the alarm, when one is
    /// chosen, is named in the title). OK hands the notes over in AckText.
    /// </summary>
    public class AlarmEventReactionForm : Form
    {
        private readonly TextBox _tbxAckText;

        public AlarmEventReactionForm(string queueId)
        {
            this.Name = "AlarmEventReactionForm";
            this.Text = SysVariable.Localizer.GetLocalizedForm("Form_AckAlarmDetail") + (queueId == null ? string.Empty : " - " + queueId);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(360, 180);

            _tbxAckText = new TextBox();
            _tbxAckText.Multiline = true;
            _tbxAckText.MaxLength = 200;
            _tbxAckText.SetBounds(10, 10, 340, 120);

            Button btnOk = new Button();
            btnOk.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_OK");
            btnOk.DialogResult = DialogResult.OK;
            btnOk.SetBounds(190, 142, 75, 26);

            Button btnCancel = new Button();
            btnCancel.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_Cancel");
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(275, 142, 75, 26);

            this.Controls.AddRange(new Control[] { _tbxAckText, btnOk, btnCancel });
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }

        /// <summary>The operator's notes for the acknowledgement.</summary>
        public string AckText
        {
            get { return _tbxAckText.Text.Trim(); }
        }
    }
}
