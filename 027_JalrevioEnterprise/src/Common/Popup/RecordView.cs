/*
 * Plays back the recorded video from 10 seconds before to 10 seconds after an event on one camera
 * of a recorder connection, in a popup window that holds an ActiveX viewer. The constructor looks
 * up the connection. If it is offline, the form shows the second tab with disabled button images
 * and stops there. Otherwise it sets up the viewer and its OSD, subscribes to connection-manager
 * events, wires the picture-box buttons, then calls SettingRecordView to open the media source,
 * seek and play. The picture boxes drive a shared signed speed value and send play, pause, speed
 * and frame-step commands, each swapping its own image from the ImageList stored in its Tag.
 * Closing the form stops the viewer, closes the media source and removes the form from the popup
 * list and from the manager's events.
 */
using System;
using System.Windows.Forms;

//added
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions.Control;
using System.Drawing;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.ViewPro;
using Jalrevio.ViewPro.Connect;

namespace Jalrevio.Enterprise.Common.Popup
{
    public partial class RecordView : BaseForm
    {
        /// <summary>
        /// Holds the result of the most recent SDK call; each call overwrites it, and
        /// SettingRecordView checks it against NOERROR to decide whether to continue.
        /// </summary>
        private XErrorCode m_LastErrorCode;
        private DVRConnection DVRConn;
        private bool m_bDisabled = false;
        /// <summary>
        /// Stored by the constructor on the connected path and used as the key into
        /// SysVariable.dicDCTValue.
        /// </summary>
        private int m_DVRID;
        /// <summary>
        /// Stores the constructor's CameraID plus one; this is the channel passed to DVROpenMedia,
        /// PlaybackSeek and PlaybackPlay in SettingRecordView.
        /// </summary>
        private int m_CameraID;
        private DateTime m_eventDateTime;
        /// <summary>
        /// Handle of the open playback source; 0 means none is open, and it is reset to 0 only
        /// after DVRCloseMedia returns NOERROR.
        /// </summary>
        private int m_nPlaybackMediaSource = 0;
        private string m_DST = "L";
        /// <summary>
        /// Signed play speed: 1 for normal play, powers of two up to 32 from the forward handler,
        /// and -2 down to -32 from the backward handler.
        /// </summary>
        double m_dbPlaySpeed;

        // 20140712 1.2 Alarm Out Popup For NVR
        private bool _isNVRModel;

        /// <summary>
        /// Looks up the connection by DVRID in the manager's _Connections and registers the form
        /// with SysVariable.AddViewForm before anything can fail. The connected path needs the
        /// field assignments to come before SettingRecordView, which reads them.
        /// </summary>
        public RecordView(int DVRID, int CameraID, DateTime eventDateTime)
        {
            InitializeComponent();
            this.MinimumSize = new Size(365, 420);
            this.Size = new Size(365, 420);

            // Added For Popup Management
            SysVariable.AddViewForm(this);

            DVRConn = SysVariable.DVRConnectionManager._Connections[DVRID];

            // DVR에 접속 상태가 아닐 경우에는 체크
            try
            {
                // An exception thrown by this check is caught by the empty catch below, and
                // construction then goes on to the SDK setup as if connected.
                if (!DVRConn.IsConnect)
                {
                    // When the recorder is not connected, the second tab is shown and the buttons
                    // are drawn disabled. The constructor then wires FormClosed and returns before
                    // SDK setup, the other event subscriptions and playback.
                    this.ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[1];

                    // Draws the disabled image on every picture box; m_bDisabled is still false
                    // here, so the image methods do not return early.
                    SetButtonImage(false);

                    FormClosed += new FormClosedEventHandler(RecordView_FormClosed);

                    return;
                }
            }
            catch { }
            // Initializes the ActiveX viewer; the OSD is set up only when the returned code is 0.
            m_LastErrorCode = (XErrorCode)axXnsWindow.Initialize(0, 0);

            if (m_LastErrorCode == 0)
            {
                // The call with 65535 and 0 comes first, then each listed item is set to 1, so
                // only those items end up switched on.
                axXnsWindow.SetOSDOnOff(65535, 0);
                axXnsWindow.SetOSDOnOff(1, 1); // IDOSD_FORMAT
                axXnsWindow.SetOSDOnOff(16, 1); //IDOSD_UTC
                axXnsWindow.SetOSDOnOff(64, 1);// IDOSD_EVENTSTRING
                axXnsWindow.SetOSDOnOff(512, 1);// IDOSD_TEXT1
                axXnsWindow.SetOSDOnOff(1024, 1);// IDOSD_TEXT2
            }

            // Both subscriptions are removed again in RecordView_FormClosed and in Dispose.
            SysVariable.DVRConnectionManager.DVRConnStatusChanged += new DVRConnStatusChangeEventHandler(DVRConnectionManager_DVRConnStatusChanged);
            SysVariable.DVRConnectionManager.DVRConnectFailed += new DVRConnectFailedEventHandler(DVRConnectionManager_DVRConnectFailed);

            FormClosed += new FormClosedEventHandler(RecordView_FormClosed);

            // 버튼 롤오버 이미지 변경
            picPlay.Click += new EventHandler(btnSearchPlay_Click);
            // The picture boxes reuse the click handlers named after the UltraButtons, which the
            // designer keeps hidden, so the picture boxes are the controls the user actually
            // clicks.
            picPause.Click += new EventHandler(btnSearchPause_Click);
            picfPrev.Click += new EventHandler(btnSearchPrevFrame_Click);
            picfNext.Click += new EventHandler(btnSearchNextFrame_Click);
            picSpeedPrev.Click += new EventHandler(btnSearchFastBackward_Click);
            picSpeedNext.Click += new EventHandler(btnSearchFastForward_Click);

            // Each box gets enter, leave, down and up handlers. Each one swaps the box's image
            // from the ImageList in its Tag: index 0 normal, 1 pressed, 2 hover, 3 disabled.
            picSpeedPrev.MouseEnter += new EventHandler(picbtn_MouseEnter);
            picSpeedNext.MouseEnter += new EventHandler(picbtn_MouseEnter);
            picPlay.MouseEnter += new EventHandler(picbtn_MouseEnter);
            picPause.MouseEnter += new EventHandler(picbtn_MouseEnter);
            picfNext.MouseEnter += new EventHandler(picbtn_MouseEnter);
            picfPrev.MouseEnter += new EventHandler(picbtn_MouseEnter);

            picSpeedPrev.MouseLeave += new EventHandler(picbtn_MouseLeave);
            picSpeedNext.MouseLeave += new EventHandler(picbtn_MouseLeave);
            picPlay.MouseLeave += new EventHandler(picbtn_MouseLeave);
            picPause.MouseLeave += new EventHandler(picbtn_MouseLeave);
            picfNext.MouseLeave += new EventHandler(picbtn_MouseLeave);
            picfPrev.MouseLeave += new EventHandler(picbtn_MouseLeave);

            picSpeedPrev.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            picSpeedNext.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            picPlay.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            picPause.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            picfNext.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            picfPrev.MouseDown += new MouseEventHandler(picbtn_MouseDown);

            picSpeedPrev.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            picSpeedNext.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            picPlay.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            picPause.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            picfNext.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            picfPrev.MouseUp += new MouseEventHandler(picbtn_MouseUp);

            this.ultraTabPageControl1.SizeChanged += new EventHandler(ultraTabPageControl1_SizeChanged);

            // 20140712 1.2 Alarm Out Popup For NVR
            string devModel = new Jalrevio.Enterprise.Functions.View.RecordView().getDVRModelName(DVRID);
            // When the model name returned for this recorder is one of these five codes, the
            // frame-step boxes are hidden for the life of the form.
            if (devModel == "201" || devModel == "202" || devModel == "203" || devModel == "204" || devModel == "205")
            {
                _isNVRModel = true;

                picfPrev.Visible = false;
                picfNext.Visible = false;
            }

            // sdkStatus is set to true, so SetButtonImage draws the normal images and m_bDisabled
            // is set to false on this path.
            bool sdkStatus = true;

            SetButtonImage(sdkStatus);

            if (sdkStatus)
            {
                m_bDisabled = false;
            }
            else
            {
                m_bDisabled = true;
            }

            m_DVRID = DVRID;
            // With CameraID 0 passed in, m_CameraID becomes 1.
            m_CameraID = CameraID + 1;
            m_eventDateTime = eventDateTime;
            m_dbPlaySpeed = 1;

            // Tab 0 holds the ActiveX viewer; the offline path selects tab 1, which holds the
            // picture box.
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];

            SettingRecordView();
        }

        #region Button Image Control
        /// <summary>
        /// SetImageList has to run first, because every image method reads the ImageList from the
        /// box's Tag. Frame stepping is then shown disabled whatever bEnabled is, because it is
        /// enabled only by the pause handler.
        /// </summary>
        private void SetButtonImage(bool bEnabled)
        {
            SetImageList();
            SetImage(bEnabled);

            // 기본적으로 FramPrev, FrameNext는 Disable표시
            picfNext.Enabled = false;
            picfPrev.Enabled = false;

            DisabledbtnImage(picfPrev);
            DisabledbtnImage(picfNext);
        }

        // ImageList에 tag 추가
        private void SetImageList()
        {
            // Each box gets its own four-image list, so the shared mouse handlers can work on any
            // box through its sender.
            picSpeedPrev.Tag = imgSpeedPrev;
            picSpeedNext.Tag = imgSpeedNext;
            picPlay.Tag = imgPlay;
            picfPrev.Tag = imgfPrev;
            picfNext.Tag = imgfNext;
            picPause.Tag = imgPause;
        }

        /// <summary>
        /// Called only through SetButtonImage, after the Tags are set.
        /// </summary>
        private void SetImage(bool bEnabled)
        {
            if (bEnabled)
            {
                LeavebtnImage(picSpeedPrev);
                LeavebtnImage(picSpeedNext);
                LeavebtnImage(picPlay);
                LeavebtnImage(picfPrev);
                LeavebtnImage(picfNext);
                LeavebtnImage(picPause);
            }
            else
            {
                DisabledbtnImage(picSpeedPrev);
                DisabledbtnImage(picSpeedNext);
                DisabledbtnImage(picPlay);
                DisabledbtnImage(picfPrev);
                DisabledbtnImage(picfNext);
                DisabledbtnImage(picPause);
            }
        }

        // MouseLeave Image Change (tag Image)
        private void LeavebtnImage(object sender)
        {
            // While m_bDisabled is true, none of the four image methods changes the image.
            if (m_bDisabled == true)
            {
                return;
            }

            PictureBox pic = (PictureBox)sender;
            ImageList imgLst = (ImageList)(pic.Tag);
            // Index 0 is the normal image; it is also used to redraw the frame-step boxes when
            // they are enabled on pause.
            pic.Image = imgLst.Images[0];
        }

        // Disabled Image Change (tag Image)
        private void DisabledbtnImage(object sender)
        {
            if (m_bDisabled == true)
            {
                return;
            }

            PictureBox pic = (PictureBox)sender;
            ImageList imgLst = (ImageList)(pic.Tag);
            // Index 3 is the disabled image, drawn whenever frame stepping is switched off.
            pic.Image = imgLst.Images[3];
        }

        // MouseOver Image Change (tag Image)
        private void OverbtnImage(object sender)
        {
            if (m_bDisabled == true)
            {
                return;
            }

            PictureBox pic = (PictureBox)sender;
            ImageList imgLst = (ImageList)(pic.Tag);
            // Index 2 is the hover image, used on mouse enter and again on mouse up, since the
            // cursor is still over the box.
            pic.Image = imgLst.Images[2];
        }

        // MouseDown Image Change (tag Image)
        private void DownbtnImage(object sender)
        {
            if (m_bDisabled == true)
            {
                return;
            }

            PictureBox pic = (PictureBox)sender;
            ImageList imgLst = (ImageList)(pic.Tag);
            // Index 1 is the pressed image, shown only between mouse down and mouse up.
            pic.Image = imgLst.Images[1];
        }
        #endregion

        /// <summary>
        /// For an event at 12:00:30 the window runs from 12:00:20 to 12:00:40. Each end is
        /// converted with DateToTime and then with LocalTimeToDeviceUTC.
        /// </summary>
        private void SettingRecordView()
        {
            DateTime StartTime = m_eventDateTime.AddSeconds(-10);
            DateTime EndTime = m_eventDateTime.AddSeconds(10);

            int nStart = DVRConn.DateToTime(StartTime.Year, StartTime.Month, StartTime.Day, StartTime.Hour, StartTime.Minute, StartTime.Second);
            int nEnd = DVRConn.DateToTime(EndTime.Year, EndTime.Month, EndTime.Day, EndTime.Hour, EndTime.Minute, EndTime.Second);

            int uiStart = DVRConn.LocalTimeToDeviceUTC(DVRConn.hDevice, nStart);
            int uiEnd = DVRConn.LocalTimeToDeviceUTC(DVRConn.hDevice, nEnd);

            // If a source is already open it is closed first. Otherwise media authority is
            // acquired, and a failure there ends the method with nothing opened.
            if (m_nPlaybackMediaSource != 0)
            {
                m_LastErrorCode = (XErrorCode)DVRConn.DVRCloseMedia(DVRConn.hDevice, (int)m_nPlaybackMediaSource);

                if (m_LastErrorCode == XErrorCode.NOERROR)
                {
                    m_nPlaybackMediaSource = 0;
                }
            }
            else
            {
                m_LastErrorCode = (XErrorCode)DVRConn.DVRAcquireMediaAuthority(DVRConn.hDevice);

                if (m_LastErrorCode != XErrorCode.NOERROR)
                {
                    return;
                }
            }

            // Opens the range on m_CameraID and writes the new handle into m_nPlaybackMediaSource;
            // an error code or a handle of 0 ends the method before the viewer starts.
            m_LastErrorCode = (XErrorCode)DVRConn.DVROpenMedia(DVRConn.hDevice, m_CameraID, 2, uiStart, uiEnd, ref m_nPlaybackMediaSource);

            if (m_LastErrorCode != XErrorCode.NOERROR || m_nPlaybackMediaSource == 0)
            {
                return;
            }

            // The viewer is started on the new source before the seek and play commands are sent.
            m_LastErrorCode = (XErrorCode)axXnsWindow.Start(m_nPlaybackMediaSource);
            m_dbPlaySpeed = 1;
            // The "00" format pads the speed, so 1 shows as "x01".
            lblSearchSpeed.Text = "x" + m_dbPlaySpeed.ToString("00");

            // When the recorder's entry in dicDCTValue converts to 1, only the seek position moves
            // 3600 earlier; the range already passed to DVROpenMedia keeps the unshifted uiStart,
            // and uiEnd is not changed.
            if (SysVariable.dicDCTValue.Count > 0 && SysVariable.dicDCTValue.ContainsKey(m_DVRID))
            {
                if (Func.ConvInt(SysVariable.dicDCTValue[m_DVRID].ToString()) == 1)
                {
                    uiStart -= 3600;
                }
            }

            // Seeks to the start of the window, then plays at the speed just reset to 1.
            m_LastErrorCode = (XErrorCode)DVRConn.PlaybackSeek(DVRConn.hDevice, m_CameraID, uiStart);
            m_LastErrorCode = (XErrorCode)DVRConn.PlaybackPlay(DVRConn.hDevice, m_CameraID, m_dbPlaySpeed);
        }

        /// Record View 언어 FileNAME : RecordView.cs 
        /// 메뉴 : View -> Record Search -> 우측 마우스 -> VIEW 일 경우
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // Sets a localized tooltip on each of the six picture boxes, looked up by its key.
            _tooltipMgr.SetUltraToolTip(this.picPause, ControlData.GetLocalizedToolTipInfo("Img_VideoPauseButton"));
            _tooltipMgr.SetUltraToolTip(this.picPlay, ControlData.GetLocalizedToolTipInfo("Img_VideoPlayButton"));
            _tooltipMgr.SetUltraToolTip(this.picfPrev, ControlData.GetLocalizedToolTipInfo("Img_VideoPrevFrame"));
            _tooltipMgr.SetUltraToolTip(this.picfNext, ControlData.GetLocalizedToolTipInfo("Img_VideoNextFrame"));
            _tooltipMgr.SetUltraToolTip(this.picSpeedNext, ControlData.GetLocalizedToolTipInfo("Img_VideoSpeedNext"));
            _tooltipMgr.SetUltraToolTip(this.picSpeedPrev, ControlData.GetLocalizedToolTipInfo("Img_VideoSpeedPrev"));
        }

        /// <summary>
        /// Resets the speed to 1 and sends play on the viewer's control ID. Frame stepping is then
        /// switched off again, since it is enabled only while paused; any exception is swallowed.
        /// </summary>
        private void btnSearchPlay_Click(object sender, EventArgs e)
        {
            try
            {
                m_dbPlaySpeed = 1;
                lblSearchSpeed.Text = "x" + m_dbPlaySpeed.ToString("00");
                DVRConn.PlaybackPlay(DVRConn.hDevice, axXnsWindow.GetControlID(), m_dbPlaySpeed);

                picfNext.Enabled = false;
                picfPrev.Enabled = false;
                DisabledbtnImage(picfPrev);
                DisabledbtnImage(picfNext);
            }
            catch
            { }
        }

        // Ping 체크 후 접속 Close
        private void DVRConnectionManager_DVRConnStatusChanged(DVRConnStatusChangeEventArgs e)
        {
            // Only a disconnect for this form's own connection closes it; Close raises FormClosed,
            // which does the media and event cleanup.
            if (e.ConnectionId == DVRConn.ID
                && e.IsConnect == false)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Subscribed and unsubscribed along with the status handler, but does nothing when the
        /// event is raised.
        /// </summary>
        private void DVRConnectionManager_DVRConnectFailed(DVRConnectFailedEventArgs e)
        {
        }

        // Form Close 이벤트 - AxXNSSDKWINDOWLib 을 종료(Stop)
        private void RecordView_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Media cleanup runs only when a media source is open. The ActiveX window is stopped
                // before its source is closed.
                if (m_nPlaybackMediaSource != 0)
                {
                    axXnsWindow.Stop();

                    // The source is reset to 0 only when DVRCloseMedia returns NOERROR.
                    m_LastErrorCode = (XErrorCode)DVRConn.DVRCloseMedia(DVRConn.hDevice, (int)m_nPlaybackMediaSource);

                    if (m_LastErrorCode == XErrorCode.NOERROR)
                    {
                        m_nPlaybackMediaSource = 0;
                    }
                }

                // Added For Popup Management
                SysVariable.CloseViewForm(this);

                // Ping 체크 후 접속 Close
                SysVariable.DVRConnectionManager.DVRConnStatusChanged -= DVRConnectionManager_DVRConnStatusChanged;

                // Ping Time Out 체크 후 접속 Close
                SysVariable.DVRConnectionManager.DVRConnectFailed -= DVRConnectionManager_DVRConnectFailed;
            }
            catch
            {
                // Ping 체크 후 접속 Close
                SysVariable.DVRConnectionManager.DVRConnStatusChanged -= DVRConnectionManager_DVRConnStatusChanged;

                // Ping Time Out 체크 후 접속 Close
                SysVariable.DVRConnectionManager.DVRConnectFailed -= DVRConnectionManager_DVRConnectFailed;

                // CloseViewForm has its own try here, so an exception from it in the failure path
                // is swallowed and does not escape the close handler.
                try
                {
                    SysVariable.CloseViewForm(this);

                }
                catch { }
            }
        }
        /// <summary>
        /// Pauses playback and shows "Paused". It is the only handler that enables the frame-step
        /// boxes and draws their normal images. m_dbPlaySpeed is left unchanged, so a later speed
        /// click continues from the speed used before the pause.
        /// </summary>
        private void btnSearchPause_Click(object sender, EventArgs e)
        {
            try
            {
                DVRConn.PlaybackPause(DVRConn.hDevice, axXnsWindow.GetControlID());
                lblSearchSpeed.Text = "Paused";

                picfNext.Enabled = true;
                picfPrev.Enabled = true;
                LeavebtnImage(picfPrev);
                LeavebtnImage(picfNext);
            }
            catch
            { }
        }
        /// <summary>
        /// Steps one frame back (-1) on the viewer's control ID. It can only be reached after a
        /// pause, since the box is disabled otherwise.
        /// </summary>
        private void btnSearchPrevFrame_Click(object sender, EventArgs e)
        {
            try
            {
                DVRConn.DVRFrameAdvance(DVRConn.hDevice, axXnsWindow.GetControlID(), -1);
                lblSearchSpeed.Text = "Frame";
            }
            catch
            { }
        }
        /// <summary>
        /// Steps one frame forward (1); like the previous-frame handler, it is enabled only after a
        /// pause.
        /// </summary>
        private void btnSearchNextFrame_Click(object sender, EventArgs e)
        {
            try
            {
                DVRConn.DVRFrameAdvance(DVRConn.hDevice, axXnsWindow.GetControlID(), 1);
                lblSearchSpeed.Text = "Frame";
            }
            catch
            { }
        }
        private void btnSearchFastBackward_Click(object sender, EventArgs e)
        {
            try
            {
                // Any speed above -1 jumps straight to -2; after that each click doubles it: -2,
                // -4, -8, -16, -32, and it then stays at -32. The label shows, for example,
                // "x-08".
                if (m_dbPlaySpeed > -1)
                    m_dbPlaySpeed = -2;
                else if (m_dbPlaySpeed <= -32)
                    m_dbPlaySpeed = -32;
                else
                    m_dbPlaySpeed = m_dbPlaySpeed * 2;

                lblSearchSpeed.Text = "x" + m_dbPlaySpeed.ToString("00");
                DVRConn.PlaybackPlay(DVRConn.hDevice, axXnsWindow.GetControlID(), m_dbPlaySpeed);

                picfNext.Enabled = false;
                picfPrev.Enabled = false;
                DisabledbtnImage(picfPrev);
                DisabledbtnImage(picfNext);
            }
            catch
            { }

        }
        private void btnSearchFastForward_Click(object sender, EventArgs e)
        {
            try
            {
                // Any speed below 1 jumps straight to 2; from 1 the else branch doubles it to 2.
                // The sequence goes 2, 4, 8, 16, 32 and then stays at 32, shown as "x32".
                if (m_dbPlaySpeed < 1)
                    m_dbPlaySpeed = 2;
                else if (m_dbPlaySpeed >= 32)
                    m_dbPlaySpeed = 32;
                else
                    m_dbPlaySpeed = m_dbPlaySpeed * 2;

                lblSearchSpeed.Text = "x" + m_dbPlaySpeed.ToString("00");

                DVRConn.PlaybackPlay(DVRConn.hDevice, axXnsWindow.GetControlID(), m_dbPlaySpeed);

                picfNext.Enabled = false;
                picfPrev.Enabled = false;
                DisabledbtnImage(picfPrev);
                DisabledbtnImage(picfNext);
            }
            catch
            { }

        }
        #region 버튼 롤오버 이미지 변경

        // MouseOver Image Change (Image tag 이용)
        private void picbtn_MouseEnter(object sender, EventArgs e)
        {
            // Shared by all six boxes; the sender picks the ImageList through its Tag.
            this.OverbtnImage(sender);
        }

        // MouseLeave Image Change (Image tag 이용)
        private void picbtn_MouseLeave(object sender, EventArgs e)
        {
            this.LeavebtnImage(sender);
        }

        // MouseDown Image Change (Image tag 이용)
        private void picbtn_MouseDown(object sender, MouseEventArgs e)
        {
            this.DownbtnImage(sender);
        }

        // MouseUp Image Change (Image tag 이용)
        private void picbtn_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse up restores the hover image rather than the normal one, since the pointer is
            // still over the box.
            this.OverbtnImage(sender);
        }
        #endregion

        private void ultraTabPageControl1_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the viewer the same size as its tab page whenever the page is resized.
            this.axXnsWindow.Width = this.ultraTabPageControl1.Width;
            this.axXnsWindow.Height = this.ultraTabPageControl1.Height;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes again even if RecordView_FormClosed already did so, then disposes the
            // designer components; base.Dispose runs in every case.
            if (disposing && (this.components != null))
            {
                // Ping 체크 후 접속 Close
                SysVariable.DVRConnectionManager.DVRConnStatusChanged -= DVRConnectionManager_DVRConnStatusChanged;

                // Ping Time Out 체크 후 접속 Close
                SysVariable.DVRConnectionManager.DVRConnectFailed -= DVRConnectionManager_DVRConnectFailed;

                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
