using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Enterprise.Functions.View;

namespace Jalrevio.Enterprise.Common.Popup
{
    /// <summary>
    /// Shows the picture kept for an event: its still image, or a link that opens its recording
    /// in the system player, above the event's time, place, cardholder and text.
    /// Named "ViewForm" so the monitoring finds an open one (with the same Tag) again.
    /// </summary>
    public class ViewForm : Form
    {
        private readonly ViewDM _viewDM;

        public ViewForm(ViewDM viewDM)
        {
            _viewDM = viewDM;

            this.Name = "ViewForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(480, 420);
            this.Font = SysEnv.Application.Font;

            Label lblInfo = new Label();
            lblInfo.Dock = DockStyle.Bottom;
            lblInfo.Height = 80;
            lblInfo.Text = string.Format("{0:yyyy-MM-dd HH:mm:ss}\r\n{1} {2}\r\n{3} {4}\r\n{5}",
                                         viewDM.EventTime, viewDM.BuildingFloorName, viewDM.DeviceName,
                                         viewDM.CardNo, viewDM.CardholderName, viewDM.EventText);

            Control view;
            if (viewDM.EventImage != null)
            {
                PictureBox picture = new PictureBox();
                picture.SizeMode = PictureBoxSizeMode.Zoom;
                picture.Image = viewDM.EventImage;
                view = picture;
            }
            else
            {
                LinkLabel link = new LinkLabel();
                link.TextAlign = ContentAlignment.MiddleCenter;
                link.Text = viewDM.EventVideoFilePath ?? string.Empty;
                link.LinkClicked += delegate { PlayRecording(); };
                view = link;
            }
            view.Dock = DockStyle.Fill;

            this.Controls.Add(view);
            this.Controls.Add(lblInfo);
        }

        /// <summary>Opens the event's recording with the program the system plays such files with.</summary>
        private void PlayRecording()
        {
            if (!string.IsNullOrEmpty(_viewDM.EventVideoFilePath))
                Process.Start(_viewDM.EventVideoFilePath);
        }
    }
}
