/*
 * A fixed-size popup that shows a localized waiting message above a stretched image strip. Loading
 * the form sets the wait cursor and starts a background thread that keeps asking the UI thread to
 * repaint. Dispose stops that thread and restores the default cursor. The label text comes from
 * the localizer, both when the form is built and later through ChangeMessage; an empty lookup
 * leaves the current text in place.
 */
using System;
using System.Drawing;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Common.Popup
{
	public class WaitingMessage : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblWaitingMessage;

        private Thread _refreshThread = null;

        protected override void Dispose(bool disposing)
        {
            // The repaint thread is stopped before the components are released, so it stops
            // posting Refresh calls to a form being torn down.
            if (_refreshThread != null)
                _refreshThread.Abort();
            
            this.Cursor = Cursors.Default;
            
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitingMessage));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblWaitingMessage = new System.Windows.Forms.Label();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(8, 40);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(420, 8);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 139;
            this.pictureBox1.TabStop = false;
            // 
            // lblWaitingMessage
            // 
            this.lblWaitingMessage.Location = new System.Drawing.Point(5, 7);
            this.lblWaitingMessage.Name = "lblWaitingMessage";
            this.lblWaitingMessage.Size = new System.Drawing.Size(424, 24);
            this.lblWaitingMessage.TabIndex = 140;
            this.lblWaitingMessage.Text = "Processing ...";
            this.lblWaitingMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WaitingMessage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(438, 58);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblWaitingMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WaitingMessage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

		public WaitingMessage(string localizedKey)
		{
			InitializeComponent();
			// Equal minimum and maximum sizes lock the window at 440 x 60.
			this.Size = new Size(440, 60);
            this.MinimumSize = new Size(440, 60);
            this.MaximumSize = new Size(440, 60);
            
            string temp = SysVariable.Localizer.GetLocalizedForm(localizedKey);

            // A null or empty lookup keeps the previous text, which is "Processing ..." at
            // construction.
            if (temp != null && temp.Length > 0)
                this.lblWaitingMessage.Text = temp;
		}

        protected override void OnLoad(EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            _refreshThread = new Thread(new ThreadStart(RefreshProgress)); 
            
            _refreshThread.Start();
        }

        public void ChangeMessage(string localizedKey)
        {
            string temp = SysVariable.Localizer.GetLocalizedForm(localizedKey);

            if (temp != null && temp.Length > 0)
                this.lblWaitingMessage.Text = temp;
        }

        private void RefreshProgress()
        {
            // The loop's only exits are the two catches below. They fire once the form is disposed
            // or its handle is gone.
            while (true)
            {
                // Refresh is marshalled to the UI thread, since the form belongs to that thread.
                try
                {
                    this.Invoke(new MethodInvoker(this.Refresh));
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
            }
        }
    }
}
