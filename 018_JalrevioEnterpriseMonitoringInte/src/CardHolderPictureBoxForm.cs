/*
 * Shows one photo in a borderless, topmost window that stays out of the taskbar and is placed by
 * the caller. Callers set the photo through Image, which passes it straight to the picture box. A
 * non-null photo grows the window to a fixed square, and hiding the window clears the photo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Enterprise.Monitoring.IntegratedMonitoring;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public partial class CardHolderPictureBoxForm : Form
    {
        /// <summary>
        /// Width and height in pixels used once a photo is set, replacing the designer's 120 by
        /// 160.
        /// </summary>
        const int MAXSIZE = 200;
        
        public CardHolderPictureBoxForm()
        {
            InitializeComponent();
            
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);

            TopMost = true;

            pbxChdPhoto.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            pbxChdPhoto.Appearance.BorderColor = Infragistics.Win.Office2007ColorTable.Colors.RoundedFormBorderMiddle;

            pbxChdPhoto.ImageChanged += new EventHandler(pbxChdPhoto_ImageChanged);
            this.VisibleChanged += new EventHandler(CardHolderPictureBoxForm_VisibleChanged);
        }

        private void pbxChdPhoto_ImageChanged(object sender, EventArgs e)
        {
            if (this.Image != null)
            {
                this.Size = new Size(MAXSIZE, MAXSIZE);
            }
        }

        private void CardHolderPictureBoxForm_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                // Clearing here means the next showing starts blank until a new photo is assigned.
                Image = null;
            }
        }

        public new object Image
        {
            get { return pbxChdPhoto.Image; }
            set { pbxChdPhoto.Image = value; }
        }

        private void CardHolderPictureBoxForm_Load(object sender, EventArgs e)
        {

        }
    }
}
