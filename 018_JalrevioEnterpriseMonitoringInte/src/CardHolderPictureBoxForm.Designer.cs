namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    partial class CardHolderPictureBoxForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbxChdPhoto = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.SuspendLayout();
            // 
            // pbxChdPhoto
            // 
            this.pbxChdPhoto.BackColor = System.Drawing.Color.White;
            this.pbxChdPhoto.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxChdPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxChdPhoto.Location = new System.Drawing.Point(0, 0);
            this.pbxChdPhoto.Name = "pbxChdPhoto";
            this.pbxChdPhoto.Size = new System.Drawing.Size(120, 160);
            this.pbxChdPhoto.TabIndex = 0;
            // 
            // CardHolderPictureBoxForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(120, 160);
            this.Controls.Add(this.pbxChdPhoto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CardHolderPictureBoxForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.CardHolderPictureBoxForm_Load);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbxChdPhoto;
    }
}
