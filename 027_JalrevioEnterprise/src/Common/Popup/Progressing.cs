using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Common.Popup
{
    /// <summary>
    /// Progress popup of the long device transfers: built with the number of steps, the caller's
    /// title and the message key of the work (Cmn_SendData, Cmn_RecvData, ...), shown with
    /// Show(owner) and moved on by setting Value. The callers never close it: it closes itself
    /// once Value reaches the number of steps.
    /// </summary>
    public class Progressing : Form
    {
        private readonly ProgressBar progressBar;
        private readonly Label lblMessage;
        private int _value;

        public Progressing(int max, string text, string message)
        {
            this.Text = text;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(420, 64);

            lblMessage = new Label();
            lblMessage.Location = new Point(8, 8);
            lblMessage.Size = new Size(404, 20);
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            lblMessage.Text = SysVariable.Localizer != null ? SysVariable.Localizer.GetLocalizedForm(message) : message;

            progressBar = new ProgressBar();
            progressBar.Location = new Point(8, 34);
            progressBar.Size = new Size(404, 20);
            progressBar.Minimum = 0;
            progressBar.Maximum = Math.Max(max, 0);

            this.Controls.Add(lblMessage);
            this.Controls.Add(progressBar);
        }

        /// <summary>Steps done; the bar is redrawn at once, and the popup closes at the last step.</summary>
        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                if (this.IsDisposed)
                    return;
                progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(value, progressBar.Maximum));
                if (value >= progressBar.Maximum)
                {
                    this.Close();
                    return;
                }
                this.Refresh();
            }
        }
    }
}
