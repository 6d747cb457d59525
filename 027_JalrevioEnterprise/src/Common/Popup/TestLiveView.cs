/*
 * Shows one DVR camera's live video in an embedded SDK window and, for PTZ-capable cameras, offers
 * picture-box buttons that send pan/tilt, zoom, iris, menu, preset, scan, autopan and pattern
 * commands through a shared DVRConnection. The constructor looks up the connection by DVR ID and
 * picks the live tab or the disconnect picture. It uses IsPTZ and the DVR model name to decide
 * which control rows and buttons show, wires the mouse handlers, and starts the stream through
 * LiveViewer. Mouse handlers swap each button between normal, hover and pressed images, issue the
 * matching DVR call and store its result in m_LastErrorCode, while m_bDisabled freezes all of
 * this. Scan, autopan and pattern choices come from context menus that share a single checked
 * item, and closing the form stops the stream, closes the media channel and detaches from the
 * shared view list and connection-manager events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Jalrevio.Data;
using Jalrevio.ViewPro;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions.View;
using Jalrevio.ViewPro.Connect;

namespace Jalrevio.Enterprise.Common.Popup
{
    /// <summary>
    /// Derives from BaseForm; _tbrManager, _pnlBase, tabctrlBase and _tooltipMgr used below are
    /// inherited members.
    /// </summary>
    public class TestLiveView : BaseForm
    {
        #region Variables

        /// <summary>
        /// Taken from the manager's _Connections by DVR ID in the constructor; every media and PTZ
        /// call goes through it and passes its hDevice handle.
        /// </summary>
        private DVRConnection m_DVRConn;

        /// <summary>
        /// DVR와 연결이 끊어진 상태인지, 제어 불가능한 상태인지 조회하는 플래그입니다.
        /// </summary>
        private bool m_bDisabled;

        /// <summary>
        /// 마지막에러코드를 조회하는 프로퍼티입니다.
        /// </summary>
        private XErrorCode m_LastErrorCode;

        /// <summary>
        /// DVR ID를 설정하거나 가져오는 프로퍼티입니다.
        /// </summary>
        private int m_nDVRID;

        /// <summary>
        /// DVR Camera ID를 설정하거나 가져오는 프로퍼티입니다.
        /// </summary>
        private int m_nCameraID;

        #region ContextMenu Member Variables
        /// <summary>
        /// The three context menus are created empty in the constructor, filled by SetImageList and
        /// shown at the cursor by picbtn_Click; CTMenuClick keeps at most one item checked across
        /// all three.
        /// </summary>
        private ContextMenu m_CTMenuAutoPan;
        private ContextMenu m_CTMenuScan;
        private ContextMenu m_CTMenuPattern;
        #endregion ContextMenu Member Variables

        private object _MemObject;
        /// <summary>
        /// Result of RecordView.IsPTZ for this DVR and camera; it decides whether the control area
        /// is shown and whether the controls start enabled.
        /// </summary>
        private bool bPTZ;

        #endregion Variables

        #region Designer Variables

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
        /// <summary>
        /// Thirty-six direction-pad images in four blocks of nine, keys ending 1 to 4; SetPtzImage
        /// picks a whole block and the pad helpers add 9 or 18 to a tag's Index.
        /// </summary>
        private System.Windows.Forms.ImageList imglstPtz;
        /// <summary>
        /// Each toolbar-style button gets its own four-image list through its PTZTag, and the
        /// picbtn helpers choose the image inside it by an ImageFileFlags value.
        /// </summary>
        private System.Windows.Forms.ImageList imgMenu;
        private System.Windows.Forms.ImageList imgZoom_in;
        private System.Windows.Forms.ImageList imgZoom_out;
        private System.Windows.Forms.ImageList imgIrisOpen;
        private System.Windows.Forms.ImageList imgIrisClose;
        private System.Windows.Forms.ImageList imgPowerPTZ;
        private System.Windows.Forms.ImageList imgPreset;
        private System.Windows.Forms.ImageList imgScan;
        private System.Windows.Forms.ImageList imgAutopan;
        private System.Windows.Forms.ImageList imgPattern;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnStop;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDVRList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// The nine boxes of the 3x3 direction pad; the designer gives them string tags "0" to "8",
        /// which SetImageList replaces with PTZTag objects.
        /// </summary>
        private System.Windows.Forms.PictureBox picUpright;
        private System.Windows.Forms.PictureBox picUp;
        private System.Windows.Forms.PictureBox picUpleft;
        private System.Windows.Forms.PictureBox picLeft;
        private System.Windows.Forms.PictureBox picDownleft;
        private System.Windows.Forms.PictureBox picDown;
        private System.Windows.Forms.PictureBox picDownright;
        private System.Windows.Forms.PictureBox picRight;
        private System.Windows.Forms.PictureBox picEnter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.PictureBox picZoom_in;
        private System.Windows.Forms.PictureBox picZoom_out;
        private System.Windows.Forms.PictureBox picIrisOpen;
        private System.Windows.Forms.PictureBox picIrisClose;
        private System.Windows.Forms.PictureBox picPowerPTZ;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.PictureBox picPreset;
        private System.Windows.Forms.PictureBox picScan;
        private System.Windows.Forms.PictureBox picAutopan;
        private System.Windows.Forms.PictureBox picPattern;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.PictureBox picMenu;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        /// <summary>
        /// Alternate list that picbtn_Click swaps into the power button's tag when its Toggle flag
        /// is false.
        /// </summary>
        private System.Windows.Forms.ImageList imgPowerPTZNo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabLiveViewer;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabLiveView;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabDisconnect;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox picDisconnect;
        /// <summary>
        /// Embedded SDK video window; the form calls Initialize, SetOSDOnOff, Stop and Start on it
        /// and subscribes to its buffer events.
        /// </summary>
        private AxXNSSDKWINDOWLib.AxXnsSdkWindow axXnsWindow;

        #endregion Designer Variables

        #region Dispose

        /// <summary>
        /// Detaches the three connection-manager handlers only when disposing with a container;
        /// TestLiveView_FormClosed detaches them as well, and removing a delegate that is no longer
        /// subscribed has no effect in C#.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                SysVariable.DVRConnectionManager.DVRDetected -= new Jalrevio.ViewPro.Connect.DVRDetectEventHandler(DVRConnectionManager_DVRDetected);
                SysVariable.DVRConnectionManager.DVRConnStatusChanged -= new Jalrevio.ViewPro.Connect.DVRConnStatusChangeEventHandler(DVRConnectionManager_DVRConnStatusChanged);
                SysVariable.DVRConnectionManager.DVRConnectFailed -= new Jalrevio.ViewPro.Connect.DVRConnectFailedEventHandler(DVRConnectionManager_DVRConnectFailed);

                components.Dispose();


            }

            // Runs whether or not disposing is true, so base cleanup always happens.
            base.Dispose(disposing);
        }


        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout: tableLayoutPanel1 puts the tab control (tab 0 live SDK window, tab 1
        /// disconnect picture) above a fixed 237-pixel row holding tableLayoutPanel3, which stacks
        /// the menu row, the direction pad between hidden Start/Stop buttons, the zoom/iris/power
        /// row and the preset/scan/autopan/pattern row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestLiveView));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.tabLiveView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.axXnsWindow = new AxXNSSDKWINDOWLib.AxXnsSdkWindow();
            this.tabDisconnect = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.picDisconnect = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.imglstPtz = new System.Windows.Forms.ImageList(this.components);
            this.imgMenu = new System.Windows.Forms.ImageList(this.components);
            this.imgZoom_in = new System.Windows.Forms.ImageList(this.components);
            this.imgZoom_out = new System.Windows.Forms.ImageList(this.components);
            this.imgIrisOpen = new System.Windows.Forms.ImageList(this.components);
            this.imgIrisClose = new System.Windows.Forms.ImageList(this.components);
            this.imgPowerPTZ = new System.Windows.Forms.ImageList(this.components);
            this.imgPreset = new System.Windows.Forms.ImageList(this.components);
            this.imgScan = new System.Windows.Forms.ImageList(this.components);
            this.imgAutopan = new System.Windows.Forms.ImageList(this.components);
            this.imgPattern = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.picZoom_in = new System.Windows.Forms.PictureBox();
            this.picZoom_out = new System.Windows.Forms.PictureBox();
            this.picIrisOpen = new System.Windows.Forms.PictureBox();
            this.picIrisClose = new System.Windows.Forms.PictureBox();
            this.picPowerPTZ = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.picPreset = new System.Windows.Forms.PictureBox();
            this.picScan = new System.Windows.Forms.PictureBox();
            this.picAutopan = new System.Windows.Forms.PictureBox();
            this.picPattern = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.picMenu = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDVRList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.picUpright = new System.Windows.Forms.PictureBox();
            this.picUp = new System.Windows.Forms.PictureBox();
            this.picUpleft = new System.Windows.Forms.PictureBox();
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.picDownleft = new System.Windows.Forms.PictureBox();
            this.picDown = new System.Windows.Forms.PictureBox();
            this.picDownright = new System.Windows.Forms.PictureBox();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.picEnter = new System.Windows.Forms.PictureBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.tabLiveViewer = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imgPowerPTZNo = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tabLiveView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axXnsWindow)).BeginInit();
            this.tabDisconnect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picZoom_in)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoom_out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIrisOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIrisClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerPTZ)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPreset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutopan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPattern)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDVRList)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUpright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpleft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownleft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabLiveViewer)).BeginInit();
            this.tabLiveViewer.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(312, 479);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1,
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1,
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1,
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1,
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1,
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1,
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1,
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1,
            this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1, this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(312, 479);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tabLiveView
            // 
            this.tabLiveView.Controls.Add(this.axXnsWindow);
            this.tabLiveView.Location = new System.Drawing.Point(0, 0);
            this.tabLiveView.Name = "tabLiveView";
            this.tabLiveView.Size = new System.Drawing.Size(306, 236);
            // 
            // axXnsWindow
            // 
            this.axXnsWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axXnsWindow.Enabled = true;
            this.axXnsWindow.Location = new System.Drawing.Point(0, 0);
            this.axXnsWindow.Name = "axXnsWindow";
            this.axXnsWindow.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axXnsWindow.OcxState")));
            this.axXnsWindow.Size = new System.Drawing.Size(306, 236);
            this.axXnsWindow.TabIndex = 0;
            // 
            // tabDisconnect
            // 
            this.tabDisconnect.Controls.Add(this.picDisconnect);
            this.tabDisconnect.Location = new System.Drawing.Point(-10000, -10000);
            this.tabDisconnect.Name = "tabDisconnect";
            this.tabDisconnect.Size = new System.Drawing.Size(350, 360);
            // 
            // picDisconnect
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            appearance1.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.picDisconnect.Appearance = appearance1;
            this.picDisconnect.BorderShadowColor = System.Drawing.Color.Empty;
            this.picDisconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDisconnect.Location = new System.Drawing.Point(0, 0);
            this.picDisconnect.Name = "picDisconnect";
            this.picDisconnect.Size = new System.Drawing.Size(350, 360);
            this.picDisconnect.TabIndex = 0;
            // 
            // ultraCombo1
            // 
            this.ultraCombo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ultraCombo1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Default;
            this.ultraCombo1.Location = new System.Drawing.Point(0, 0);
            this.ultraCombo1.Name = "ultraCombo1";
            this.ultraCombo1.Size = new System.Drawing.Size(100, 22);
            this.ultraCombo1.TabIndex = 0;
            // 
            // imglstPtz
            // 
            this.imglstPtz.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstPtz.ImageStream")));
            this.imglstPtz.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstPtz.Images.SetKeyName(0, "pt_upleft1.png");
            this.imglstPtz.Images.SetKeyName(1, "pt_up1.png");
            this.imglstPtz.Images.SetKeyName(2, "pt_upright1.png");
            this.imglstPtz.Images.SetKeyName(3, "pt_left1.png");
            this.imglstPtz.Images.SetKeyName(4, "pt_enter1.png");
            this.imglstPtz.Images.SetKeyName(5, "pt_right1.png");
            this.imglstPtz.Images.SetKeyName(6, "pt_downleft1.png");
            this.imglstPtz.Images.SetKeyName(7, "pt_down1.png");
            this.imglstPtz.Images.SetKeyName(8, "pt_downright1.png");
            this.imglstPtz.Images.SetKeyName(9, "pt_upleft2.png");
            this.imglstPtz.Images.SetKeyName(10, "pt_up2.png");
            this.imglstPtz.Images.SetKeyName(11, "pt_upright2.png");
            this.imglstPtz.Images.SetKeyName(12, "pt_left2.png");
            this.imglstPtz.Images.SetKeyName(13, "pt_enter2.png");
            this.imglstPtz.Images.SetKeyName(14, "pt_right2.png");
            this.imglstPtz.Images.SetKeyName(15, "pt_downleft2.png");
            this.imglstPtz.Images.SetKeyName(16, "pt_down2.png");
            this.imglstPtz.Images.SetKeyName(17, "pt_downright2.png");
            this.imglstPtz.Images.SetKeyName(18, "pt_upleft3.png");
            this.imglstPtz.Images.SetKeyName(19, "pt_up3.png");
            this.imglstPtz.Images.SetKeyName(20, "pt_upright3.png");
            this.imglstPtz.Images.SetKeyName(21, "pt_left3.png");
            this.imglstPtz.Images.SetKeyName(22, "pt_enter3.png");
            this.imglstPtz.Images.SetKeyName(23, "pt_right3.png");
            this.imglstPtz.Images.SetKeyName(24, "pt_downleft3.png");
            this.imglstPtz.Images.SetKeyName(25, "pt_down3.png");
            this.imglstPtz.Images.SetKeyName(26, "pt_downright3.png");
            this.imglstPtz.Images.SetKeyName(27, "pt_upleft4.png");
            this.imglstPtz.Images.SetKeyName(28, "pt_up4.png");
            this.imglstPtz.Images.SetKeyName(29, "pt_upright4.png");
            this.imglstPtz.Images.SetKeyName(30, "pt_left4.png");
            this.imglstPtz.Images.SetKeyName(31, "pt_enter4.png");
            this.imglstPtz.Images.SetKeyName(32, "pt_right4.png");
            this.imglstPtz.Images.SetKeyName(33, "pt_downleft4.png");
            this.imglstPtz.Images.SetKeyName(34, "pt_down4.png");
            this.imglstPtz.Images.SetKeyName(35, "pt_downright4.png");
            // 
            // imgMenu
            // 
            this.imgMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMenu.ImageStream")));
            this.imgMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.imgMenu.Images.SetKeyName(0, "menu1.png");
            this.imgMenu.Images.SetKeyName(1, "menu2.png");
            this.imgMenu.Images.SetKeyName(2, "menu3.png");
            this.imgMenu.Images.SetKeyName(3, "menu4.png");
            // 
            // imgZoom_in
            // 
            this.imgZoom_in.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgZoom_in.ImageStream")));
            this.imgZoom_in.TransparentColor = System.Drawing.Color.Transparent;
            this.imgZoom_in.Images.SetKeyName(0, "zoom_in1.png");
            this.imgZoom_in.Images.SetKeyName(1, "zoom_in2.png");
            this.imgZoom_in.Images.SetKeyName(2, "zoom_in3.png");
            this.imgZoom_in.Images.SetKeyName(3, "zoom_in4.png");
            // 
            // imgZoom_out
            // 
            this.imgZoom_out.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgZoom_out.ImageStream")));
            this.imgZoom_out.TransparentColor = System.Drawing.Color.Transparent;
            this.imgZoom_out.Images.SetKeyName(0, "zoom_out1.png");
            this.imgZoom_out.Images.SetKeyName(1, "zoom_out2.png");
            this.imgZoom_out.Images.SetKeyName(2, "zoom_out3.png");
            this.imgZoom_out.Images.SetKeyName(3, "zoom_out4.png");
            // 
            // imgIrisOpen
            // 
            this.imgIrisOpen.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgIrisOpen.ImageStream")));
            this.imgIrisOpen.TransparentColor = System.Drawing.Color.Transparent;
            this.imgIrisOpen.Images.SetKeyName(0, "iris_open1.png");
            this.imgIrisOpen.Images.SetKeyName(1, "iris_open2.png");
            this.imgIrisOpen.Images.SetKeyName(2, "iris_open3.png");
            this.imgIrisOpen.Images.SetKeyName(3, "iris_open4.png");
            // 
            // imgIrisClose
            // 
            this.imgIrisClose.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgIrisClose.ImageStream")));
            this.imgIrisClose.TransparentColor = System.Drawing.Color.Transparent;
            this.imgIrisClose.Images.SetKeyName(0, "iris_close1.png");
            this.imgIrisClose.Images.SetKeyName(1, "iris_close2.png");
            this.imgIrisClose.Images.SetKeyName(2, "iris_close3.png");
            this.imgIrisClose.Images.SetKeyName(3, "iris_close4.png");
            // 
            // imgPowerPTZ
            // 
            this.imgPowerPTZ.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPowerPTZ.ImageStream")));
            this.imgPowerPTZ.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPowerPTZ.Images.SetKeyName(0, "powerPTZ_O1.png");
            this.imgPowerPTZ.Images.SetKeyName(1, "powerPTZ_O2.png");
            this.imgPowerPTZ.Images.SetKeyName(2, "powerPTZ_O3.png");
            this.imgPowerPTZ.Images.SetKeyName(3, "powerPTZ_O4.png");
            // 
            // imgPreset
            // 
            this.imgPreset.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPreset.ImageStream")));
            this.imgPreset.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPreset.Images.SetKeyName(0, "preset1.png");
            this.imgPreset.Images.SetKeyName(1, "preset2.png");
            this.imgPreset.Images.SetKeyName(2, "preset3.png");
            this.imgPreset.Images.SetKeyName(3, "preset4.png");
            // 
            // imgScan
            // 
            this.imgScan.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgScan.ImageStream")));
            this.imgScan.TransparentColor = System.Drawing.Color.Transparent;
            this.imgScan.Images.SetKeyName(0, "scan1.png");
            this.imgScan.Images.SetKeyName(1, "scan2.png");
            this.imgScan.Images.SetKeyName(2, "scan3.png");
            this.imgScan.Images.SetKeyName(3, "scan4.png");
            // 
            // imgAutopan
            // 
            this.imgAutopan.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgAutopan.ImageStream")));
            this.imgAutopan.TransparentColor = System.Drawing.Color.Transparent;
            this.imgAutopan.Images.SetKeyName(0, "autopan1.png");
            this.imgAutopan.Images.SetKeyName(1, "autopan2.png");
            this.imgAutopan.Images.SetKeyName(2, "autopan3.png");
            this.imgAutopan.Images.SetKeyName(3, "autopan4.png");
            // 
            // imgPattern
            // 
            this.imgPattern.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPattern.ImageStream")));
            this.imgPattern.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPattern.Images.SetKeyName(0, "pattern1.png");
            this.imgPattern.Images.SetKeyName(1, "pattern2.png");
            this.imgPattern.Images.SetKeyName(2, "pattern3.png");
            this.imgPattern.Images.SetKeyName(3, "pattern4.png");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tabLiveViewer, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 237F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(312, 479);
            this.tableLayoutPanel1.TabIndex = 11;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 242);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(312, 237);
            this.tableLayoutPanel3.TabIndex = 11;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 12;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel4.Controls.Add(this.picZoom_in, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.picZoom_out, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.picIrisOpen, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.picIrisClose, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.picPowerPTZ, 9, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 177);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(312, 30);
            this.tableLayoutPanel4.TabIndex = 12;
            // 
            // picZoom_in
            // 
            this.picZoom_in.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picZoom_in.Location = new System.Drawing.Point(5, 3);
            this.picZoom_in.Margin = new System.Windows.Forms.Padding(0);
            this.picZoom_in.Name = "picZoom_in";
            this.picZoom_in.Size = new System.Drawing.Size(31, 23);
            this.picZoom_in.TabIndex = 0;
            this.picZoom_in.TabStop = false;
            // 
            // picZoom_out
            // 
            this.picZoom_out.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picZoom_out.Location = new System.Drawing.Point(41, 3);
            this.picZoom_out.Margin = new System.Windows.Forms.Padding(0);
            this.picZoom_out.Name = "picZoom_out";
            this.picZoom_out.Size = new System.Drawing.Size(31, 23);
            this.picZoom_out.TabIndex = 0;
            this.picZoom_out.TabStop = false;
            // 
            // picIrisOpen
            // 
            this.picIrisOpen.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picIrisOpen.Location = new System.Drawing.Point(82, 3);
            this.picIrisOpen.Margin = new System.Windows.Forms.Padding(0);
            this.picIrisOpen.Name = "picIrisOpen";
            this.picIrisOpen.Size = new System.Drawing.Size(31, 23);
            this.picIrisOpen.TabIndex = 0;
            this.picIrisOpen.TabStop = false;
            // 
            // picIrisClose
            // 
            this.picIrisClose.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picIrisClose.Location = new System.Drawing.Point(118, 3);
            this.picIrisClose.Margin = new System.Windows.Forms.Padding(0);
            this.picIrisClose.Name = "picIrisClose";
            this.picIrisClose.Size = new System.Drawing.Size(31, 23);
            this.picIrisClose.TabIndex = 0;
            this.picIrisClose.TabStop = false;
            // 
            // picPowerPTZ
            // 
            this.picPowerPTZ.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picPowerPTZ.Location = new System.Drawing.Point(209, 3);
            this.picPowerPTZ.Margin = new System.Windows.Forms.Padding(0);
            this.picPowerPTZ.Name = "picPowerPTZ";
            this.picPowerPTZ.Size = new System.Drawing.Size(31, 23);
            this.picPowerPTZ.TabIndex = 0;
            this.picPowerPTZ.TabStop = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 9;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel5.Controls.Add(this.picPreset, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.picScan, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.picAutopan, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.picPattern, 7, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 207);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(312, 30);
            this.tableLayoutPanel5.TabIndex = 12;
            // 
            // picPreset
            // 
            this.picPreset.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picPreset.Location = new System.Drawing.Point(5, 3);
            this.picPreset.Margin = new System.Windows.Forms.Padding(0);
            this.picPreset.Name = "picPreset";
            this.picPreset.Size = new System.Drawing.Size(58, 23);
            this.picPreset.TabIndex = 0;
            this.picPreset.TabStop = false;
            // 
            // picScan
            // 
            this.picScan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picScan.Location = new System.Drawing.Point(73, 3);
            this.picScan.Margin = new System.Windows.Forms.Padding(0);
            this.picScan.Name = "picScan";
            this.picScan.Size = new System.Drawing.Size(58, 23);
            this.picScan.TabIndex = 0;
            this.picScan.TabStop = false;
            // 
            // picAutopan
            // 
            this.picAutopan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picAutopan.Location = new System.Drawing.Point(141, 3);
            this.picAutopan.Margin = new System.Windows.Forms.Padding(0);
            this.picAutopan.Name = "picAutopan";
            this.picAutopan.Size = new System.Drawing.Size(58, 23);
            this.picAutopan.TabIndex = 0;
            this.picAutopan.TabStop = false;
            // 
            // picPattern
            // 
            this.picPattern.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.picPattern.Location = new System.Drawing.Point(209, 3);
            this.picPattern.Margin = new System.Windows.Forms.Padding(0);
            this.picPattern.Name = "picPattern";
            this.picPattern.Size = new System.Drawing.Size(58, 23);
            this.picPattern.TabIndex = 0;
            this.picPattern.TabStop = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel6.Controls.Add(this.picMenu, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.cmbDVRList, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(312, 30);
            this.tableLayoutPanel6.TabIndex = 13;
            // 
            // picMenu
            // 
            this.picMenu.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picMenu.Location = new System.Drawing.Point(249, 3);
            this.picMenu.Margin = new System.Windows.Forms.Padding(0);
            this.picMenu.Name = "picMenu";
            this.picMenu.Size = new System.Drawing.Size(58, 23);
            this.picMenu.TabIndex = 11;
            this.picMenu.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(23, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 30);
            this.label1.TabIndex = 3;
            this.label1.Text = "DVR List";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // cmbDVRList
            // 
            this.cmbDVRList.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            this.cmbDVRList.Location = new System.Drawing.Point(43, 3);
            this.cmbDVRList.Name = "cmbDVRList";
            this.cmbDVRList.Size = new System.Drawing.Size(24, 23);
            this.cmbDVRList.TabIndex = 9;
            this.cmbDVRList.Visible = false;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel2, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.btnStart, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.btnStop, 2, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(312, 147);
            this.tableLayoutPanel7.TabIndex = 14;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.Controls.Add(this.picUpright, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.picUp, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.picUpleft, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.picLeft, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.picDownleft, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.picDown, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.picDownright, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.picRight, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.picEnter, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(84, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 37F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(144, 147);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // picUpright
            // 
            this.picUpright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picUpright.Image = ((System.Drawing.Image)(resources.GetObject("picUpright.Image")));
            this.picUpright.Location = new System.Drawing.Point(89, 0);
            this.picUpright.Margin = new System.Windows.Forms.Padding(0);
            this.picUpright.Name = "picUpright";
            this.picUpright.Size = new System.Drawing.Size(55, 55);
            this.picUpright.TabIndex = 0;
            this.picUpright.TabStop = false;
            this.picUpright.Tag = "2";
            // 
            // picUp
            // 
            this.picUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picUp.Image = ((System.Drawing.Image)(resources.GetObject("picUp.Image")));
            this.picUp.Location = new System.Drawing.Point(55, 0);
            this.picUp.Margin = new System.Windows.Forms.Padding(0);
            this.picUp.Name = "picUp";
            this.picUp.Size = new System.Drawing.Size(34, 55);
            this.picUp.TabIndex = 0;
            this.picUp.TabStop = false;
            this.picUp.Tag = "1";
            // 
            // picUpleft
            // 
            this.picUpleft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picUpleft.Image = ((System.Drawing.Image)(resources.GetObject("picUpleft.Image")));
            this.picUpleft.Location = new System.Drawing.Point(0, 0);
            this.picUpleft.Margin = new System.Windows.Forms.Padding(0);
            this.picUpleft.Name = "picUpleft";
            this.picUpleft.Size = new System.Drawing.Size(55, 55);
            this.picUpleft.TabIndex = 0;
            this.picUpleft.TabStop = false;
            this.picUpleft.Tag = "0";
            // 
            // picLeft
            // 
            this.picLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLeft.Image = ((System.Drawing.Image)(resources.GetObject("picLeft.Image")));
            this.picLeft.Location = new System.Drawing.Point(0, 55);
            this.picLeft.Margin = new System.Windows.Forms.Padding(0);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(55, 37);
            this.picLeft.TabIndex = 0;
            this.picLeft.TabStop = false;
            this.picLeft.Tag = "3";
            // 
            // picDownleft
            // 
            this.picDownleft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDownleft.Image = ((System.Drawing.Image)(resources.GetObject("picDownleft.Image")));
            this.picDownleft.Location = new System.Drawing.Point(0, 92);
            this.picDownleft.Margin = new System.Windows.Forms.Padding(0);
            this.picDownleft.Name = "picDownleft";
            this.picDownleft.Size = new System.Drawing.Size(55, 55);
            this.picDownleft.TabIndex = 0;
            this.picDownleft.TabStop = false;
            this.picDownleft.Tag = "6";
            // 
            // picDown
            // 
            this.picDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDown.Image = ((System.Drawing.Image)(resources.GetObject("picDown.Image")));
            this.picDown.Location = new System.Drawing.Point(55, 92);
            this.picDown.Margin = new System.Windows.Forms.Padding(0);
            this.picDown.Name = "picDown";
            this.picDown.Size = new System.Drawing.Size(34, 55);
            this.picDown.TabIndex = 0;
            this.picDown.TabStop = false;
            this.picDown.Tag = "7";
            // 
            // picDownright
            // 
            this.picDownright.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDownright.Image = ((System.Drawing.Image)(resources.GetObject("picDownright.Image")));
            this.picDownright.Location = new System.Drawing.Point(89, 92);
            this.picDownright.Margin = new System.Windows.Forms.Padding(0);
            this.picDownright.Name = "picDownright";
            this.picDownright.Size = new System.Drawing.Size(55, 55);
            this.picDownright.TabIndex = 0;
            this.picDownright.TabStop = false;
            this.picDownright.Tag = "8";
            // 
            // picRight
            // 
            this.picRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picRight.Image = ((System.Drawing.Image)(resources.GetObject("picRight.Image")));
            this.picRight.Location = new System.Drawing.Point(89, 55);
            this.picRight.Margin = new System.Windows.Forms.Padding(0);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(55, 37);
            this.picRight.TabIndex = 0;
            this.picRight.TabStop = false;
            this.picRight.Tag = "5";
            // 
            // picEnter
            // 
            this.picEnter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picEnter.Image = ((System.Drawing.Image)(resources.GetObject("picEnter.Image")));
            this.picEnter.Location = new System.Drawing.Point(55, 55);
            this.picEnter.Margin = new System.Windows.Forms.Padding(0);
            this.picEnter.Name = "picEnter";
            this.picEnter.Size = new System.Drawing.Size(34, 37);
            this.picEnter.TabIndex = 0;
            this.picEnter.TabStop = false;
            this.picEnter.Tag = "4";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(68, 24);
            this.btnStart.TabIndex = 7;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Visible = false;
            // 
            // btnStop
            // 
            this.btnStop.Location = new System.Drawing.Point(231, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(68, 24);
            this.btnStop.TabIndex = 8;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Visible = false;
            // 
            // tabLiveViewer
            // 
            this.tabLiveViewer.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabLiveViewer.Controls.Add(this.tabLiveView);
            this.tabLiveViewer.Controls.Add(this.tabDisconnect);
            this.tabLiveViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLiveViewer.Location = new System.Drawing.Point(3, 3);
            this.tabLiveViewer.Name = "tabLiveViewer";
            this.tabLiveViewer.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabLiveViewer.Size = new System.Drawing.Size(306, 236);
            this.tabLiveViewer.Style = (Infragistics.Win.UltraWinTabControl.UltraTabControlStyle)8;
            this.tabLiveViewer.TabIndex = 12;
            ultraTab1.TabPage = this.tabLiveView;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.tabDisconnect;
            ultraTab2.Text = "tab2";
            this.tabLiveViewer.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(306, 236);
            // 
            // imgPowerPTZNo
            // 
            this.imgPowerPTZNo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPowerPTZNo.ImageStream")));
            this.imgPowerPTZNo.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPowerPTZNo.Images.SetKeyName(0, "powerPTZ_X1.png");
            this.imgPowerPTZNo.Images.SetKeyName(1, "powerPTZ_X2.png");
            this.imgPowerPTZNo.Images.SetKeyName(2, "powerPTZ_X3.png");
            this.imgPowerPTZNo.Images.SetKeyName(3, "powerPTZ_X4.png");
            // 
            // TestLiveView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(320, 510);
            this.Name = "TestLiveView";
            this.Text = "TestLiveView";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tabLiveView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axXnsWindow)).EndInit();
            this.tabDisconnect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picZoom_in)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoom_out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIrisOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIrisClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPowerPTZ)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPreset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutopan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPattern)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDVRList)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picUpright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpleft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownleft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDownright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabLiveViewer)).EndInit();
            this.tabLiveViewer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="nDVRID"></param>
        /// <param name="nCameraID"></param>
        public TestLiveView(int nDVRID, int nCameraID)
        {
            // Must run first, because every later line reads or changes controls created there.
            InitializeComponent();
            // Size for the full PTZ layout; the non-PTZ branch later shrinks both values to
            // 320x280.
            this.MinimumSize = new Size(365, 515);
            this.Size = new Size(365, 515);
            // No branch below sets this back to visible, so the power button stays hidden in every
            // layout even though its handlers are attached.
            this.picPowerPTZ.Visible = false;
            this.m_CTMenuAutoPan = new ContextMenu();
            this.m_CTMenuScan = new ContextMenu();
            this.m_CTMenuPattern = new ContextMenu();

            // Registers the form in the shared view list; TestLiveView_FormClosed removes it
            // through CloseViewForm, which is why FormClosed is also attached on the early-return
            // path.
            SysVariable.AddViewForm(this);

            // m_nDVRID and m_nCameraID are not assigned yet; they are set further down and only on
            // the connected path.
            m_DVRConn = SysVariable.DVRConnectionManager._Connections[nDVRID];
            
            // Any exception from this check, such as reading IsConnect on a null connection, is
            // swallowed and construction carries on down the connected path.
            try
            {
                if (!m_DVRConn.IsConnect)
                {
                    // Tab 1 is the disconnect picture and tab 0 the live video. When disconnected,
                    // the form stops here, before the SDK window is initialised and before any
                    // button handlers are attached, so none of the buttons react.
                    tabLiveViewer.SelectedTab = this.tabLiveViewer.Tabs[1];
                    // SetbtnImage(false) paints the disabled toolbar images and SetPtzImage(4) the
                    // fourth pad block; both run before m_bDisabled is set, because they return at
                    // once when it is true.
                    SetbtnImage(false);
                    SetPtzImage(4);
                    m_bDisabled = true;
                    // No connection-manager events were subscribed on this path, so only
                    // FormClosed is attached before returning.
                    this.FormClosed += new FormClosedEventHandler(TestLiveView_FormClosed);
                    return;
                }
            }
            catch
            {
            }

            // Initialized only on the connected path; the OSD settings below apply only on
            // XERR_SUCCESS, but construction continues either way.
            m_LastErrorCode = (XErrorCode)axXnsWindow.Initialize(0, 0);

            if (m_LastErrorCode == XErrorCode.XERR_SUCCESS)
            {
                // Turning every OSD element off first means only the five elements re-enabled
                // below are displayed.
                axXnsWindow.SetOSDOnOff((int)OsdDisplayFlags.XOSD_ALL, (int)OsdDisplayFlags.XOSD_OFF);

                axXnsWindow.SetOSDOnOff((int)OsdDisplayFlags.XOSD_DATETIME, (int)OsdDisplayFlags.XOSD_ON);
                axXnsWindow.SetOSDOnOff((int)OsdDisplayFlags.XOSD_CAMNAME, (int)OsdDisplayFlags.XOSD_ON);
                axXnsWindow.SetOSDOnOff((int)OsdDisplayFlags.XOSD_EVENT, (int)OsdDisplayFlags.XOSD_ON);
                axXnsWindow.SetOSDOnOff((int)OsdDisplayFlags.XOSD_PTZCONTROL, (int)OsdDisplayFlags.XOSD_ON);
                axXnsWindow.SetOSDOnOff((int)OsdDisplayFlags.XOSD_TEXT_IN, (int)OsdDisplayFlags.XOSD_ON);
            }

            // Subscribed only after the connection check passes; DVRConnStatusChanged is the one
            // that acts, closing the form when this DVR reports disconnected.
            SysVariable.DVRConnectionManager.DVRDetected += new Jalrevio.ViewPro.Connect.DVRDetectEventHandler(DVRConnectionManager_DVRDetected);
            SysVariable.DVRConnectionManager.DVRConnStatusChanged += new Jalrevio.ViewPro.Connect.DVRConnStatusChangeEventHandler(DVRConnectionManager_DVRConnStatusChanged);
            SysVariable.DVRConnectionManager.DVRConnectFailed += new Jalrevio.ViewPro.Connect.DVRConnectFailedEventHandler(DVRConnectionManager_DVRConnectFailed);
            this.FormClosed += new FormClosedEventHandler(TestLiveView_FormClosed);

            // All nine pad boxes share four handlers: enter paints hover, leave restores normal,
            // down paints pressed and sends the move, up paints hover again.
            this.picUpleft.MouseEnter += new EventHandler(pic_MouseEnter);
            this.picUp.MouseEnter += new EventHandler(pic_MouseEnter);
            this.picUpright.MouseEnter += new EventHandler(pic_MouseEnter);
            this.picRight.MouseEnter += new EventHandler(pic_MouseEnter);
            this.picDownright.MouseEnter += new EventHandler(pic_MouseEnter);
            this.picDown.MouseEnter += new EventHandler(pic_MouseEnter);
            this.picDownleft.MouseEnter += new EventHandler(pic_MouseEnter);
            this.picLeft.MouseEnter += new EventHandler(pic_MouseEnter);
            this.picEnter.MouseEnter += new EventHandler(pic_MouseEnter);

            this.picUp.MouseLeave += new EventHandler(pic_MouseLeave);
            this.picUpright.MouseLeave += new EventHandler(pic_MouseLeave);
            this.picRight.MouseLeave += new EventHandler(pic_MouseLeave);
            this.picDownright.MouseLeave += new EventHandler(pic_MouseLeave);
            this.picDown.MouseLeave += new EventHandler(pic_MouseLeave);
            this.picDownleft.MouseLeave += new EventHandler(pic_MouseLeave);
            this.picLeft.MouseLeave += new EventHandler(pic_MouseLeave);
            this.picUpleft.MouseLeave += new EventHandler(pic_MouseLeave);
            this.picEnter.MouseLeave += new EventHandler(pic_MouseLeave);

            this.picUp.MouseDown += new MouseEventHandler(pic_MouseDown);
            this.picUpright.MouseDown += new MouseEventHandler(pic_MouseDown);
            this.picRight.MouseDown += new MouseEventHandler(pic_MouseDown);
            this.picDownright.MouseDown += new MouseEventHandler(pic_MouseDown);
            this.picDown.MouseDown += new MouseEventHandler(pic_MouseDown);
            this.picDownleft.MouseDown += new MouseEventHandler(pic_MouseDown);
            this.picLeft.MouseDown += new MouseEventHandler(pic_MouseDown);
            this.picUpleft.MouseDown += new MouseEventHandler(pic_MouseDown);
            this.picEnter.MouseDown += new MouseEventHandler(pic_MouseDown);

            this.picUp.MouseUp += new MouseEventHandler(pic_MouseUp);
            this.picUpright.MouseUp += new MouseEventHandler(pic_MouseUp);
            this.picRight.MouseUp += new MouseEventHandler(pic_MouseUp);
            this.picDownright.MouseUp += new MouseEventHandler(pic_MouseUp);
            this.picDown.MouseUp += new MouseEventHandler(pic_MouseUp);
            this.picDownleft.MouseUp += new MouseEventHandler(pic_MouseUp);
            this.picLeft.MouseUp += new MouseEventHandler(pic_MouseUp);
            this.picUpleft.MouseUp += new MouseEventHandler(pic_MouseUp);
            this.picEnter.MouseUp += new MouseEventHandler(pic_MouseUp);


            // The ten toolbar-style buttons use the picbtn handlers, which read the ImageList
            // stored in each button's PTZTag rather than imglstPtz.
            this.picMenu.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picZoom_in.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picZoom_out.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picIrisOpen.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picIrisClose.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picPowerPTZ.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picPreset.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picScan.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picAutopan.MouseEnter += new EventHandler(picbtn_MouseEnter);
            this.picPattern.MouseEnter += new EventHandler(picbtn_MouseEnter);

            this.picMenu.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picZoom_in.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picZoom_out.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picIrisOpen.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picIrisClose.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picPowerPTZ.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picPreset.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picScan.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picAutopan.MouseLeave += new EventHandler(picbtn_MouseLeave);
            this.picPattern.MouseLeave += new EventHandler(picbtn_MouseLeave);

            this.picMenu.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picZoom_in.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picZoom_out.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picIrisOpen.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picIrisClose.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picPowerPTZ.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picPreset.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picScan.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picAutopan.MouseDown += new MouseEventHandler(picbtn_MouseDown);
            this.picPattern.MouseDown += new MouseEventHandler(picbtn_MouseDown);

            this.picMenu.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picZoom_in.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picZoom_out.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picIrisOpen.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picIrisClose.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picPowerPTZ.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picPreset.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picScan.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picAutopan.MouseUp += new MouseEventHandler(picbtn_MouseUp);
            this.picPattern.MouseUp += new MouseEventHandler(picbtn_MouseUp);

            // Click is wired only for menu, power, preset, scan, autopan and pattern; zoom and
            // iris act entirely on mouse down.
            this.picMenu.Click += new EventHandler(picbtn_Click);
            this.picPowerPTZ.Click += new EventHandler(picbtn_Click);
            this.picPreset.Click += new EventHandler(picbtn_Click);
            this.picScan.Click += new EventHandler(picbtn_Click);
            this.picAutopan.Click += new EventHandler(picbtn_Click);
            this.picPattern.Click += new EventHandler(picbtn_Click);
            // Keeps the ActiveX window the same size as the live tab page.
            this.tabLiveView.SizeChanged += new EventHandler(tabLiveView_SizeChanged);

            m_nDVRID = nDVRID;
            // SDK calls use the camera number one higher than the argument: nCameraID 0 is stored
            // and sent as 1, while IsPTZ below still receives the original 0.
            m_nCameraID = nCameraID + 1;

            bPTZ = new Functions.View.RecordView().IsPTZ(nDVRID, nCameraID);

            // m_bDisabled is still false at this point, so the images are painted; with bPTZ false
            // the toolbar buttons get their disabled images.
            SetbtnImage(this.bPTZ);
            if (this.bPTZ)
            {
                // Block 1 (keys pt_*1.png) is the normal direction-pad image set.
                SetPtzImage(1);
                m_bDisabled = false;

                // The model name returned for this DVR selects a reduced button set for the listed
                // values.
                string model = new Functions.View.RecordView().getDVRModelName(m_nDVRID);
                switch (model)
                {
                    // For these model names only zoom and preset stay visible in the button rows;
                    // iris, menu, scan, pattern and autopan are hidden, though their handlers
                    // remain attached.
                    case "201":
                    case "202":
                    case "203":
                    case "204":
                    case "205":
                    case "206":
                    case "207":
                        
                        this.tableLayoutPanel1.RowStyles[1].Height = 237;
                        this.tableLayoutPanel2.Visible = true;
                        this.tableLayoutPanel3.Visible = true;
                        this.tableLayoutPanel4.Visible = true;
                        this.tableLayoutPanel5.Visible = true;
                        this.tableLayoutPanel6.Visible = true;
                        this.tableLayoutPanel7.Visible = true;

                        this.picIrisOpen.Visible = false;
                        this.picIrisClose.Visible = false;
                        this.picMenu.Visible = false;
                        this.picPreset.Visible = true;
                        this.picScan.Visible = false;
                        this.picPattern.Visible = false;
                        this.picAutopan.Visible = false;
                        break;
                    // Every other PTZ model shows all buttons except the power button hidden
                    // earlier.
                    default:

                        this.tableLayoutPanel1.RowStyles[1].Height = 237;
                        this.tableLayoutPanel2.Visible = true;
                        this.tableLayoutPanel3.Visible = true;
                        this.tableLayoutPanel4.Visible = true;
                        this.tableLayoutPanel5.Visible = true;
                        this.tableLayoutPanel6.Visible = true;
                        this.tableLayoutPanel7.Visible = true;

                        this.picIrisOpen.Visible = true;
                        this.picIrisClose.Visible = true;
                        this.picMenu.Visible = true;
                        this.picPreset.Visible = true;
                        this.picScan.Visible = true;
                        this.picPattern.Visible = true;
                        this.picAutopan.Visible = true;

                        break;
                }
            }
            else
            {
                // SetPtzImage has to run before m_bDisabled becomes true, since it returns
                // immediately once the flag is set.
                SetPtzImage(4);
                m_bDisabled = true;
                // Setting row 1 of tableLayoutPanel1 to 0 collapses the whole control area, and
                // the form shrinks to show only the video.
                this.tableLayoutPanel1.RowStyles[1].Height = 0;
                this.tableLayoutPanel2.Visible = false;
                this.tableLayoutPanel3.Visible = false;
                this.tableLayoutPanel4.Visible = false;
                this.tableLayoutPanel5.Visible = false;
                this.tableLayoutPanel6.Visible = false;
                this.tableLayoutPanel7.Visible = false;
                this.MinimumSize = new Size(320,280);
                this.Size = new Size(320, 280);

                // These buttons sit inside the panels hidden just above, so marking them visible
                // does not make them appear.
                this.picIrisOpen.Visible = true;
                this.picIrisClose.Visible = true;
                this.picMenu.Visible = true;
                this.picPreset.Visible = true;
                this.picScan.Visible = true;
                this.picPattern.Visible = true;
                this.picAutopan.Visible = true;
            }
            try
            {
                // Connection state is checked again after layout; if it has dropped, the
                // disconnect tab is shown and the stream never starts. On the non-PTZ path
                // m_bDisabled is already true, so the image helpers change nothing, though
                // SetImageList still runs and appends another set of menu items.
                if (!m_DVRConn.IsConnect)
                {
                    tabLiveViewer.SelectedTab = this.tabLiveViewer.Tabs[1];
                    SetbtnImage(false);
                    SetPtzImage(4);
                    m_bDisabled = true;
                    return;
                }

                // Tab 0 is the live view page.
                tabLiveViewer.SelectedTab = this.tabLiveViewer.Tabs[0];
                // LiveViewer may switch back to the disconnect tab itself if opening the media
                // fails.
                LiveViewer();
                // The buffer handlers are attached only here, after a start attempt on a connected
                // DVR.
                axXnsWindow.OnPreBufferFull += new EventHandler(axXnsWindow_OnPreBufferFull);
                axXnsWindow.OnBufferFull += new EventHandler(axXnsWindow_OnBufferFull);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows a message box with the event arguments' text each time the SDK window raises its
        /// buffer-full event.
        /// </summary>
        private void axXnsWindow_OnBufferFull(object sender, EventArgs e)
        {
            MessageBox.Show(" OnBufferFull :::::::: " + e.ToString());
        }

        /// <summary>
        /// Shows a message box with the event arguments' text each time the SDK window raises its
        /// pre-buffer-full event.
        /// </summary>
        private void axXnsWindow_OnPreBufferFull(object sender, EventArgs e)
        {
            MessageBox.Show(" OnPreBufferFull :::::::: " + e.ToString());
        }

        /// <summary>
        /// Restarts the stream: stops whatever the SDK window plays, closes that channel on the
        /// DVR, opens a media session for m_nCameraID to get a port, then starts the window on that
        /// port. Exceptions are swallowed, leaving the tab as it was.
        /// </summary>
        private void LiveViewer()
        {
            // Stop returns the channel it stopped; the code treats 0 as nothing to close.
            int nStopCh = this.axXnsWindow.Stop();

            int hDevice = m_DVRConn.hDevice;

            try
            {
                if (nStopCh != 0)
                {
                    m_DVRConn.DVRCloseMedia(hDevice, nStopCh);
                }

                //라이브포트 자동 할당
                int nPort = 0;

                // nPort starts at 0 and is filled through ref by DVROpenMedia; the byte 1 and the
                // two zeros are passed unchanged on every call.
                this.m_LastErrorCode = (XErrorCode)m_DVRConn.DVROpenMedia(m_DVRConn.hDevice, m_nCameraID, (byte)1, 0, 0, ref nPort);

                // On failure the same disabled state as a disconnected DVR is applied; for PTZ
                // cameras m_bDisabled is still false here, so the disabled images are painted
                // before the flag is set.
                if (this.m_LastErrorCode != XErrorCode.XERR_SUCCESS)
                {
                    tabLiveViewer.SelectedTab = this.tabLiveViewer.Tabs[1];
                    SetbtnImage(false);
                    SetPtzImage(4);
                    m_bDisabled = true;
                    return;
                }

                // The start result replaces m_LastErrorCode; nothing in this method checks it
                // afterwards.
                this.m_LastErrorCode =
                    (XErrorCode)this.axXnsWindow.Start(nPort);
            }
            catch
            {
            }
           
        }

        #region Picturebox Button Method

        /// <summary>
        /// picturebox의 image를 설정합니다.
        /// </summary>
        /// <param name="bEnabled">PTZ카메라인지여부</param>
        private void SetbtnImage(bool bEnabled)
        {
            // SetImageList must come first, because SetImage reads each button's ImageList from
            // the PTZTag that SetImageList puts in Tag.
            this.SetImageList();
            this.SetImage(bEnabled);
        }

        /// <summary>
        /// picturebox의 Tag와 List속성을 설정합니다.
        /// </summary>
        private void SetImageList()
        {
            // Replaces the designer's string tags with PTZTag objects; OverImage, LeaveImage and
            // DownImage read Index and PTZCommand from these tags.
            this.picUpleft.Tag = new PTZTag((int)DVRPTZCommands.UP_LEFT, (int)DVR_KEYCODE.PTZ_UP_LEFT);
            this.picUp.Tag = new PTZTag((int)DVRPTZCommands.UP, (int)DVR_KEYCODE.PTZ_UP);
            this.picUpright.Tag = new PTZTag((int)DVRPTZCommands.UP_RIGHT, (int)DVR_KEYCODE.PTZ_UP_RIGHT);
            this.picLeft.Tag = new PTZTag((int)DVRPTZCommands.LEFT, (int)DVR_KEYCODE.PTZ_LEFT);
            this.picEnter.Tag = new PTZTag((int)DVRPTZCommands.CENTER, (int)DVR_KEYCODE.PTZ_UP_LEFT);
            this.picRight.Tag = new PTZTag((int)DVRPTZCommands.RIGHT, (int)DVR_KEYCODE.PTZ_RIGHT);
            this.picDownleft.Tag = new PTZTag((int)DVRPTZCommands.DOWN_LEFT, (int)DVR_KEYCODE.PTZ_DOWN_LEFT);
            this.picDown.Tag = new PTZTag((int)DVRPTZCommands.DOWN, (int)DVR_KEYCODE.PTZ_DOWN);
            this.picDownright.Tag = new PTZTag((int)DVRPTZCommands.DOWN_RIGHT, (int)DVR_KEYCODE.PTZ_DOWN_RIGHT);

            // These buttons carry their own four-image ImageList in the tag, which the picbtn
            // helpers index by ImageFileFlags.
            this.picMenu.Tag = new PTZTag((int)DVRPTZCommands.DOWN_LEFT, (int)DVR_KEYCODE.PTZ_DOWN_LEFT, false, this.imgMenu);
            this.picZoom_in.Tag = new PTZTag(0, (int)DVRPTZCommands.ZOOM_IN, false, this.imgZoom_in);
            this.picZoom_out.Tag = new PTZTag(0, (int)DVRPTZCommands.ZOOM_OUT, false, this.imgZoom_out);
            this.picIrisOpen.Tag = new PTZTag(0, 15, false, this.imgIrisOpen);
            this.picIrisClose.Tag = new PTZTag(0, 16, false, this.imgIrisClose);
            this.picPowerPTZ.Tag = new PTZTag(0, 1, false, this.imgPowerPTZ);
            this.picPreset.Tag = new PTZTag(0, 1, false, this.imgPreset);
            this.picScan.Tag = new PTZTag(0, 3, false, this.imgScan);
            this.picAutopan.Tag = new PTZTag(0, 2, false, this.imgAutopan);
            this.picPattern.Tag = new PTZTag(0, 4, false, this.imgPattern);



            // Each call appends new items, so the three menus gain another set every time
            // SetImageList runs; all items of one menu share that button's PTZTag, and CTMenuClick
            // combines it with the item's position.
            MenuItem md = null;

            //Scan
            for (int i = 1; i < 5; i++)
            {
                // Scan1 to Scan4 sit at menu indexes 0 to 3; CTMenuClick sends index + 1, so Scan1
                // sends 1 and Scan4 sends 4.
                md = new MenuItem("Scan" + i.ToString());
                if (md != null)
                {
                    md.Tag = this.picScan.Tag;
                    md.Checked = false;
                    md.Click += new EventHandler(CTMenuClick);
                    this.m_CTMenuScan.MenuItems.Add(md);
                }
            }

            //AutoPan
            for (int i = 1; i < 5; i++)
            {
                // Autopan1 to Autopan4 follow the same numbering as the scan items.
                md = new MenuItem("Autopan" + i.ToString());
                if (md != null)
                {
                    md.Tag = this.picAutopan.Tag;
                    md.Checked = false;
                    md.Click += new EventHandler(CTMenuClick);
                    this.m_CTMenuAutoPan.MenuItems.Add(md);
                }
            }

            //Pattern
            for (int i = 0; i < 5; i++)
            {
                // This loop starts at 0 and yields five items, Pattern0 to Pattern4; with index +
                // 1 in CTMenuClick, Pattern0 sends 1 and Pattern4 sends 5.
                md = new MenuItem("Pattern" + i.ToString());
                if (md != null)
                {
                    md.Tag = this.picPattern.Tag;
                    md.Checked = false;
                    md.Click += new EventHandler(CTMenuClick);
                    this.m_CTMenuPattern.MenuItems.Add(md);
                }
            }
        }

        /// <summary>
        /// picturebox의 image를 설정합니다.
        /// </summary>
        /// <param name="bEnable">PTZ여부</param>
        private void SetImage(bool bEnable)
        {
            // true paints every toolbar button's normal (leave) image and false its disabled
            // image; both helpers do nothing once m_bDisabled is set, so images then stay as they
            // were.
            if (bEnable)
            {
                this.LeavebtnImage(this.picMenu);
                this.LeavebtnImage(this.picZoom_in);
                this.LeavebtnImage(this.picZoom_out);
                this.LeavebtnImage(this.picIrisOpen);
                this.LeavebtnImage(this.picIrisClose);
                this.LeavebtnImage(this.picPowerPTZ);
                this.LeavebtnImage(this.picPreset);
                this.LeavebtnImage(this.picScan);
                this.LeavebtnImage(this.picAutopan);
                this.LeavebtnImage(this.picPattern);
            }
            else
            {
                this.DisablebtnImage(this.picMenu);
                this.DisablebtnImage(this.picZoom_in);
                this.DisablebtnImage(this.picZoom_out);
                this.DisablebtnImage(this.picIrisOpen);
                this.DisablebtnImage(this.picIrisClose);
                this.DisablebtnImage(this.picPowerPTZ);
                this.DisablebtnImage(this.picPreset);
                this.DisablebtnImage(this.picScan);
                this.DisablebtnImage(this.picAutopan);
                this.DisablebtnImage(this.picPattern);
            }
        }

        /// <summary>
        /// btn 버튼에 leave image를 설정합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        private void LeavebtnImage(object sender)
        {
            // Once the form is disabled, every image helper returns here and the last painted
            // images remain.
            if (this.m_bDisabled)
            {
                return;
            }
            try
            {
                // A sender that is not a PictureBox, a tag that is not a PTZTag, or a missing
                // ImageList throws an exception that is swallowed, leaving the image unchanged.
                PictureBox pic = (PictureBox)sender;
                ImageList img = ((PTZTag)pic.Tag).ImgList;
                pic.Image = img.Images[(int)ImageFileFlags.ImgLeave];
            }
            catch
            {
            }
        }

        /// <summary>
        /// btn 버튼에 diable image를 설정합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        private void DisablebtnImage(object sender)
        {
            if (this.m_bDisabled)
            {
                return;
            }

            try
            {
                // Same casts as LeavebtnImage; any failure is swallowed and the old image stays.
                PictureBox pic = (PictureBox)sender;
                ImageList img = ((PTZTag)pic.Tag).ImgList;
                pic.Image = img.Images[(int)ImageFileFlags.ImgDisable];
            }
            catch
            {
            }
        }
        #endregion Picturebox Button Method

        #region Picturebox PTZ Method

        /// <summary>
        /// picturebox에 image를 리스트별로 설정합니다.
        /// </summary>
        /// <param name="nNum">리스트 Index</param>
        private void SetPtzImage(int nNum)
        {
            // nNum picks one of four nine-image blocks: nIndex = (nNum - 1) * 9, so nNum 1 uses
            // images 0 to 8 and nNum 4 uses 27 to 35. Inside a block the order is up-left, up,
            // up-right, left, enter, right, down-left, down, down-right, matching the nine lines
            // below.
            if (this.m_bDisabled)
            {
                return;
            }

            // GetThumbnailImage requires an abort callback; ThumbnailCallback returns false.
            Image.GetThumbnailImageAbort callBack = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            int nIndex = (nNum - 1) * 9;
            this.picUpleft.Image = this.imglstPtz.Images[0 + nIndex].GetThumbnailImage(((PictureBox)this.picUpleft).Width, ((PictureBox)this.picUpleft).Height, callBack, new IntPtr());
            // picUp, picDown and picEnter get a thumbnail one pixel wider, and picLeft, picRight
            // and picEnter one pixel taller, than their box; the corners use the exact size.
            // OverImage, LeaveImage and DownImage repeat this rule.
            this.picUp.Image = this.imglstPtz.Images[1 + nIndex].GetThumbnailImage(((PictureBox)this.picUp).Width + 1, ((PictureBox)this.picUp).Height, callBack, new IntPtr());
            this.picUpright.Image = this.imglstPtz.Images[2 + nIndex].GetThumbnailImage(((PictureBox)this.picUpright).Width, ((PictureBox)this.picUpright).Height, callBack, new IntPtr());
            this.picLeft.Image = this.imglstPtz.Images[3 + nIndex].GetThumbnailImage(((PictureBox)this.picLeft).Width, ((PictureBox)this.picLeft).Height + 1, callBack, new IntPtr());
            this.picEnter.Image = this.imglstPtz.Images[4 + nIndex].GetThumbnailImage(((PictureBox)this.picEnter).Width + 1, ((PictureBox)this.picEnter).Height + 1, callBack, new IntPtr());
            this.picRight.Image = this.imglstPtz.Images[5 + nIndex].GetThumbnailImage(((PictureBox)this.picRight).Width, ((PictureBox)this.picRight).Height + 1, callBack, new IntPtr());
            this.picDownleft.Image = this.imglstPtz.Images[6 + nIndex].GetThumbnailImage(((PictureBox)this.picDownleft).Width, ((PictureBox)this.picDownleft).Height, callBack, new IntPtr());
            this.picDown.Image = this.imglstPtz.Images[7 + nIndex].GetThumbnailImage(((PictureBox)this.picDown).Width + 1, ((PictureBox)this.picDown).Height, callBack, new IntPtr());
            this.picDownright.Image = this.imglstPtz.Images[8 + nIndex].GetThumbnailImage(((PictureBox)this.picDownright).Width, ((PictureBox)this.picDownright).Height, callBack, new IntPtr());
        }

        /// <summary>
        /// Abort callback for every GetThumbnailImage call in this form; returning false lets each
        /// thumbnail finish.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        /// <summary>
        /// btn 버튼에 over image를 설정합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        private void OverImage(object sender)
        {
            // Hover state for the pad: the image index is the tag's Index + 18, two blocks of nine
            // past it, and PTZ_CONTROL_ON is then sent. pic_MouseUp also lands here, so releasing
            // a pad box repaints hover and sends that command again.
            if (this.m_bDisabled)
            {
                return;
            }
            
            try
            {
                PictureBox pic = (PictureBox)sender;
                System.Drawing.Image.GetThumbnailImageAbort callBack = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                // Control names choose the same one-pixel size adjustments as SetPtzImage.
                if (pic.Name == "picUp" || pic.Name == "picDown")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index + 18].GetThumbnailImage(pic.Width + 1, pic.Height, callBack, new IntPtr());
                }
                else if (pic.Name == "picLeft" || pic.Name == "picRight")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index + 18].GetThumbnailImage(pic.Width, pic.Height + 1, callBack, new IntPtr());
                }
                else if (pic.Name == "picEnter")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index + 18].GetThumbnailImage(pic.Width + 1, pic.Height + 1, callBack, new IntPtr());
                }
                else
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index + 18].GetThumbnailImage(pic.Width, pic.Height, callBack, new IntPtr());
                }

                // Sent on every hover and every mouse up over a pad box; its result only updates
                // m_LastErrorCode.
                this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRControlPTZ(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVRPTZCommands.PTZ_CONTROL_ON);
            }
            catch
            {
            }
        }

        /// <summary>
        /// btn 버튼에 leave image를 설정합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        private void LeaveImage(object sender)
        {
            // Normal state: uses the tag's Index with no offset, so the image comes from the first
            // block.
            if (this.m_bDisabled)
            {
                return;
            }
            
            try
            {
                PictureBox pic = (PictureBox)sender;
                System.Drawing.Image.GetThumbnailImageAbort callBack = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                if (pic.Name == "picUp" || pic.Name == "picDown")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index].GetThumbnailImage(pic.Width + 1, pic.Height, callBack, new IntPtr());
                }
                else if (pic.Name == "picLeft" || pic.Name == "picRight")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index].GetThumbnailImage(pic.Width, pic.Height + 1, callBack, new IntPtr());
                }
                else if (pic.Name == "picEnter")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index].GetThumbnailImage(pic.Width + 1, pic.Height + 1, callBack, new IntPtr());
                }
                else
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index].GetThumbnailImage(pic.Width, pic.Height, callBack, new IntPtr());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// btn 버튼에 down image를 설정합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        private void DownImage(object sender)
        {
            // Pressed state: the tag's Index + 9 selects the next block of nine.
            if (this.m_bDisabled)
            {
                return;
            }

            try
            {
                PictureBox pic = (PictureBox)sender;
                System.Drawing.Image.GetThumbnailImageAbort callBack = new Image.GetThumbnailImageAbort(ThumbnailCallback);
                if (pic.Name == "picUp" || pic.Name == "picDown")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index + 9].GetThumbnailImage(pic.Width + 1, pic.Height, callBack, new IntPtr());
                }
                else if (pic.Name == "picLeft" || pic.Name == "picRight")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index + 9].GetThumbnailImage(pic.Width, pic.Height + 1, callBack, new IntPtr());
                }
                else if (pic.Name == "picEnter")
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index + 9].GetThumbnailImage(pic.Width + 1, pic.Height + 1, callBack, new IntPtr());
                }
                else
                {
                    pic.Image = imglstPtz.Images[((PTZTag)pic.Tag).Index + 9].GetThumbnailImage(pic.Width, pic.Height, callBack, new IntPtr());
                }

                // picEnter sends its PTZCommand through DVRControlMenu; the eight direction boxes
                // send theirs through DVRControlPTZ.
                if (pic.Name == "picEnter")
                {
                    this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRControlMenu(m_DVRConn.hDevice, m_nCameraID, ((PTZTag)pic.Tag).PTZCommand);
                }
                else
                {
                    this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRControlPTZ(m_DVRConn.hDevice, m_nCameraID, ((PTZTag)pic.Tag).PTZCommand);
                }
            }
            catch
            {
            }
        }
        #endregion Picturebox PTZ Method

        /// <summary>
        /// picture box에 over image를 설정합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        private void OverbtnImage(object sender)
        {
            // Hover for toolbar buttons uses the ImgOnOver image from the button's own list; only
            // the zoom buttons also send PTZ_CONTROL_ON. picbtn_MouseUp calls this too, so
            // releasing a zoom button sends that command after the zoom started on press.
            if (this.m_bDisabled)
            {
                return;
            }

            try
            {
                PictureBox pic = (PictureBox)sender;
                ImageList img = ((PTZTag)pic.Tag).ImgList;
                pic.Image = img.Images[(int)ImageFileFlags.ImgOnOver];

                switch (pic.Name)
                {
                    case "picZoom_in":
                    case "picZoom_out":
                        this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRControlPTZ(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVRPTZCommands.PTZ_CONTROL_ON);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// btn 버튼에 down image를 설정합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        private void DownbtnImage(object sender)
        {
            // The cast and image change sit outside the try, so an exception here reaches
            // picbtn_MouseDown, whose own try swallows it.
            if (this.m_bDisabled)
            {
                return;
            }
            PictureBox pic = (PictureBox)sender;
            ImageList img = ((PTZTag)pic.Tag).ImgList;
            pic.Image = img.Images[(int)ImageFileFlags.ImgOnClick];

            try
            {
                // Only zoom and iris send a command on press, using the tag's PTZCommand; the
                // other buttons act on Click.
                switch (pic.Name)
                {
                    case "picZoom_in":
                    case "picZoom_out":
                    case "picIrisOpen":
                    case "picIrisClose":
                        this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRControlPTZ(this.m_DVRConn.hDevice, this.m_nCameraID, ((PTZTag)pic.Tag).PTZCommand);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 언어를 로컬라이즈합니다.
        /// </summary>
        /// <param name="localizer">언어 인터페이스</param>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // Attaches localized tooltips by resource key to the nine pad boxes and nine toolbar
            // buttons; the power button gets none.
            _tooltipMgr.SetUltraToolTip(this.picUp, ControlData.GetLocalizedToolTipInfo("Img_LiveUp"));
            _tooltipMgr.SetUltraToolTip(this.picDown, ControlData.GetLocalizedToolTipInfo("Img_LiveDown"));
            _tooltipMgr.SetUltraToolTip(this.picRight, ControlData.GetLocalizedToolTipInfo("Img_LiveRight"));
            _tooltipMgr.SetUltraToolTip(this.picLeft, ControlData.GetLocalizedToolTipInfo("Img_LiveLeft"));
            _tooltipMgr.SetUltraToolTip(this.picEnter, ControlData.GetLocalizedToolTipInfo("Img_LiveEnter"));
            _tooltipMgr.SetUltraToolTip(this.picUpleft, ControlData.GetLocalizedToolTipInfo("Img_LiveUpLeft"));
            _tooltipMgr.SetUltraToolTip(this.picUpright, ControlData.GetLocalizedToolTipInfo("Img_LiveUpRight"));
            _tooltipMgr.SetUltraToolTip(this.picDownright, ControlData.GetLocalizedToolTipInfo("Img_LiveDownRight"));
            _tooltipMgr.SetUltraToolTip(this.picDownleft, ControlData.GetLocalizedToolTipInfo("Img_LiveDownLeft"));
            _tooltipMgr.SetUltraToolTip(this.picMenu, ControlData.GetLocalizedToolTipInfo("Img_LiveMenu"));
            _tooltipMgr.SetUltraToolTip(this.picIrisOpen, ControlData.GetLocalizedToolTipInfo("Img_LiveIrisOpen"));
            _tooltipMgr.SetUltraToolTip(this.picIrisClose, ControlData.GetLocalizedToolTipInfo("Img_LiveIrisClose"));
            _tooltipMgr.SetUltraToolTip(this.picZoom_in, ControlData.GetLocalizedToolTipInfo("Img_LiveZoomIn"));
            _tooltipMgr.SetUltraToolTip(this.picZoom_out, ControlData.GetLocalizedToolTipInfo("Img_LiveZoomOut"));
            _tooltipMgr.SetUltraToolTip(this.picPreset, ControlData.GetLocalizedToolTipInfo("Img_LivePrset"));
            _tooltipMgr.SetUltraToolTip(this.picScan, ControlData.GetLocalizedToolTipInfo("Img_LiveScan"));
            _tooltipMgr.SetUltraToolTip(this.picAutopan, ControlData.GetLocalizedToolTipInfo("Img_LiveAutopan"));
            _tooltipMgr.SetUltraToolTip(this.picPattern, ControlData.GetLocalizedToolTipInfo("Img_LivePattern"));
        }

        /// <summary>
        /// 메뉴 아이템을 체크합니다.
        /// </summary>
        /// <param name="ctm">좌표</param>
        /// <param name="bCheck">체크여부</param>
        private void MenuItemChecked(ContextMenu ctm, bool bCheck)
        {
            // Sets every item of one menu to the same state; CTMenuClick calls it on all three
            // menus to clear them.
            for (int i = 0; i < ctm.MenuItems.Count; i++)
            {
                ctm.MenuItems[i].Checked = bCheck;
            }
        }

        #region Connection Event Methode

        // DVRConnectionManager 이벤트 -

        /// <summary>
        /// DVR연결시 이벤트입니다.
        /// </summary>
        /// <param name="e">DVR연결시 이벤트</param>
        private void DVRConnectionManager_DVRDetected(Jalrevio.ViewPro.Connect.DVRDetectEventArgs e)
        {

        }

        /// <summary>
        /// DVR 연결상태변경시 이벤트
        /// </summary>
        /// <param name="e">DVR 연결상태변경시 이벤트</param>
        private void DVRConnectionManager_DVRConnStatusChanged(Jalrevio.ViewPro.Connect.DVRConnStatusChangeEventArgs e)
        {
            // Events for other connections are ignored; a disconnect for this one closes the form,
            // which runs TestLiveView_FormClosed and its cleanup.
            if (e.ConnectionId == this.m_DVRConn.ID)
            {
                if (e.IsConnect == false)
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// DVR 연결 실패시 이벤트
        /// </summary>
        /// <param name="e">DVR 연결 실패시 이벤트</param>
        private void DVRConnectionManager_DVRConnectFailed(Jalrevio.ViewPro.Connect.DVRConnectFailedEventArgs e)
        {

        }

        #endregion Connection Event Methode
        
        #region PTZ Event Method
        /// <summary>
        /// 마우스로 프리셋, 오토펀, 스캔, 패턴(3,4번째 화살표)를 제어합니다.
        /// </summary>
        /// <param name="sender">Preset, AutoPan, Scan, Pattern</param>
        /// <param name="e">오른쪽 화살표 표시</param>
        private void CTMenuClick(object sender, EventArgs e)
        {
            // Keeps at most one checked item across the scan, autopan and pattern menus. A checked
            // item sends PTZ_CONTROL_ON and stays cleared; an unchecked one runs DVRExecuteHPtz
            // with the tag's PTZCommand and its index + 1, and becomes checked only on
            // XERR_SUCCESS. Example: clicking an unchecked Autopan2, at index 1, sends 2.
            try
            {
                MenuItem md = (MenuItem)sender;
                // Read before MenuItemChecked clears it, because afterwards every item reads
                // false.
                bool bCheck = md.Checked;

                //기존의 값들 초기화
                this.MenuItemChecked(this.m_CTMenuPattern, false);
                this.MenuItemChecked(this.m_CTMenuAutoPan, false);
                this.MenuItemChecked(this.m_CTMenuScan, false);


                if (bCheck)
                {
                    //리셋
                    this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRControlPTZ(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVRPTZCommands.PTZ_CONTROL_ON);
                }
                else
                {
                    // md.Index is the item's position inside its own menu, so each menu starts
                    // counting from 1.
                    this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRExecuteHPtz(m_DVRConn.hDevice, m_nCameraID, ((PTZTag)md.Tag).PTZCommand, (md.Index + 1));

                    if (this.m_LastErrorCode == XErrorCode.XERR_SUCCESS)
                    {
                        md.Checked = true;
                    }
                }
                // Repaints all toolbar buttons in their normal images once the menu action is
                // done.
                this.SetImage(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// picturebox의 over & leave image 제어합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void pic_MouseEnter(object sender, EventArgs e)
        {
            // Hover on a pad box also sends PTZ_CONTROL_ON through OverImage.
            this.OverImage(sender);
        }

        /// <summary>
        /// picturebox의 leave image 제어합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void pic_MouseLeave(object sender, EventArgs e)
        {
            // Leaving only repaints the normal image; no DVR call is made.
            this.LeaveImage(sender);
        }

        /// <summary>
        /// picturebox의 down image 제어합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void pic_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing sends the box's command through DownImage.
            this.DownImage(sender);
        }

        /// <summary>
        /// picturebox의 up image 제어합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void pic_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse up reuses OverImage, so the hover image returns and PTZ_CONTROL_ON is sent.
            this.OverImage(sender);
        }
        #endregion PTZ Event Method

        #region Btn Picturebox Event Method

        /// <summary>
        /// picturebox의 over & leave, down image 제어합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void picbtn_MouseEnter(object sender, EventArgs e)
        {
            // Hover for toolbar buttons goes through OverbtnImage.
            this.OverbtnImage(sender);
        }

        /// <summary>
        /// picturebox의 leave image 제어합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void picbtn_MouseLeave(object sender, EventArgs e)
        {
            // Also called directly by picbtn_MouseDown, with null event arguments, to undo the
            // pressed look after a refused press.
            this.LeavebtnImage(sender);
        }

        /// <summary>
        /// picturebox의 down image 제어합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void picbtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Before acting, the DVR is asked whether the camera supports the pressed button's
            // feature. Convert.ToBoolean turns a 0 result into false; the localized
            // Cmn_NonPTZOption message then shows with @@Value replaced by the feature name, for
            // example "Scan", and the button returns to its normal image. Otherwise DownbtnImage
            // runs.
            PictureBox picBox = (PictureBox)sender;
            StarMessage starMessage = SysVariable.Localizer.GetLocalizableMessage("Cmn_NonPTZOption");
            string strValue = string.Empty;
            // Stays true for names with no case below, such as picPowerPTZ, so those presses go
            // straight to DownbtnImage.
            bool bSucceed = true;

            try
            {
                switch (picBox.Name)
                {
                    case "picPreset":
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(m_DVRConn.hDevice, m_nCameraID, (int)DVR_KEYCODE.PTZ_PRESET)) == false)
                        {
                            strValue = "Preset";
                            bSucceed = false;
                        }
                        break;
                    case "picAutopan":
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVR_KEYCODE.PTZ_AUTOPAN)) == false)
                        {
                            strValue = "Autopan";
                            bSucceed = false;
                        }
                        break;
                    case "picScan":
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVR_KEYCODE.PTZ_SCAN)) == false)
                        {
                            strValue = "Scan";
                            bSucceed = false;
                        }
                        break;
                    case "picPattern":
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVR_KEYCODE.PTZ_PATTERN)) == false)
                        {
                            strValue = "Pattern";
                            bSucceed = false;
                        }
                        break;
                    case "picMenu":
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVR_KEYCODE.PTZ_MENU)) == false)
                        {
                            strValue = "Menu";
                            bSucceed = false;
                        }
                        break;
                    case "picIrisOpen":
                        // Both iris buttons query the same capability code.
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(this.m_DVRConn.hDevice, this.m_nCameraID, 58)) == false)
                        {
                            strValue = "IrisOpen";
                            bSucceed = false;
                        }
                        break;
                    case "picIrisClose":
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(this.m_DVRConn.hDevice, this.m_nCameraID, 58)) == false)
                        {
                            strValue = "IrisClose";
                            bSucceed = false;
                        }
                        break;
                    // Both zoom buttons query the PTZ_ZOOM capability.
                    case "picZoom_in":
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVR_KEYCODE.PTZ_ZOOM)) == false)
                        {
                            strValue = "ZoomIn";
                            bSucceed = false;
                        }
                        break;
                    case "picZoom_out":
                        if (Convert.ToBoolean(m_DVRConn.DVRGetControlCapability(this.m_DVRConn.hDevice, this.m_nCameraID, (int)DVR_KEYCODE.PTZ_ZOOM)) == false)
                        {
                            strValue = "ZoomOut";
                            bSucceed = false;
                        }
                        break;
                }

                if (bSucceed == false)
                {
                    starMessage.AddMessagePiece("@@Value", strValue);
                    StarMessageBox.Show(starMessage);

                    //마우스 왼쪽버튼 클릭과 동시에 강제로 leave 수행
                    picbtn_MouseLeave(picBox, null);
                    // Returning here skips DownbtnImage, so no zoom or iris command is sent for an
                    // unsupported feature.
                    return;
                }

                // Reached only when the capability check passed or was not needed.
                this.DownbtnImage(sender);
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// picturebox의 up image 제어합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void picbtn_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing restores the hover image and, for zoom buttons, sends PTZ_CONTROL_ON.
            this.OverbtnImage(sender);
        }

        /// <summary>
        /// picture box Click에 따라 Menu, powerPTZ, Preset, Scan, Autopan, Pattern에 대해 설명합니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void picbtn_Click(object sender, EventArgs e)
        {
            // Disabled forms return without effect; otherwise every click first repaints all
            // buttons in their normal image and then acts by button name.
            PictureBox pic = (PictureBox)sender;

            if (this.m_bDisabled)
            {
                return;
            }

            this.SetImage(true);
            try
            {
                if (pic.Name == "picPowerPTZ")
                {
                    // Power: Toggle decides which ImageList the button uses next, imgPowerPTZ when
                    // true and imgPowerPTZNo when false; the hover image from that list is painted
                    // and the flag flips. No DVR call is made.
                    if (((PTZTag)pic.Tag).Toggle)
                    {
                        ((PTZTag)pic.Tag).ImgList = this.imgPowerPTZ;
                    }
                    else
                    {
                        ((PTZTag)pic.Tag).ImgList = this.imgPowerPTZNo;
                    }
                    this.OverbtnImage(this.picPowerPTZ);
                    ((PTZTag)pic.Tag).Toggle = !((PTZTag)pic.Tag).Toggle;
                }
                else if (pic.Name == "picMenu")
                {
                    // Menu alternates between two DVRControlMenu calls, one with the tag's
                    // PTZCommand and one with its Index, flipping Toggle after each click.
                    if (((PTZTag)pic.Tag).Toggle)
                    {
                        this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRControlMenu(this.m_DVRConn.hDevice, this.m_nCameraID, ((PTZTag)pic.Tag).PTZCommand);
                    }
                    else
                    {
                        this.m_LastErrorCode = (XErrorCode)this.m_DVRConn.DVRControlMenu(this.m_DVRConn.hDevice, this.m_nCameraID, ((PTZTag)pic.Tag).Index);
                    }
                    ((PTZTag)pic.Tag).Toggle = !((PTZTag)pic.Tag).Toggle;
                }
                else if (pic.Name == "picPreset")
                {
                    // At most one preset window per DVR and camera: the key is the connection ID
                    // and camera number joined by "|", such as "3|2", looked up among this form's
                    // OwnedForms. An existing window is restored and raised; a new one gets the
                    // same key in Tag and is shown owned by this form, so the next lookup finds
                    // it.
                    Form frmPreset = Func.FindModalessForm(OwnedForms, "PopPreset", m_DVRConn.ID + "|" + m_nCameraID);
                    if (frmPreset != null)
                    {
                        frmPreset.WindowState = FormWindowState.Normal;
                        frmPreset.BringToFront();
                    }
                    else
                    {
                        PopPreset preset = new PopPreset(this.m_DVRConn, this.m_nCameraID);
                        preset.Tag = m_DVRConn.ID + "|" + m_nCameraID;
                        preset.Show(this);
                    }
                }
                else
                {
                    switch (pic.Name)
                    {
                        case "picScan":
                            // Each menu opens at the cursor, converted to this form's client
                            // coordinates.
                            this.m_CTMenuScan.Show(this, this.PointToClient(Cursor.Position));
                            this.SetImage(true);
                            break;
                        case "picAutopan":
                            this.m_CTMenuAutoPan.Show(this, this.PointToClient(Cursor.Position));
                            this.SetImage(true);
                            break;
                        case "picPattern":
                            this.m_CTMenuPattern.Show(this, this.PointToClient(Cursor.Position));
                            this.SetImage(true);
                            break;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion Btn Picturebox Event Method

        #region From Event Method

        /// <summary>
        /// 폼을 닫을 때 이벤트로 연결을 끊습니다.
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void TestLiveView_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the stream and closes its channel only while the connection exists and reports
            // connected, then leaves the view list and detaches the manager events. Exceptions are
            // swallowed, so a failure midway skips the steps after it.
            try
            {
                int nStopCh = this.axXnsWindow.Stop();

                // A zero channel from Stop, a null connection or a disconnected DVR all skip
                // DVRCloseMedia.
                if (nStopCh != 0 && this.m_DVRConn != null && this.m_DVRConn.IsConnect)
                {
                    this.m_DVRConn.DVRCloseMedia(m_DVRConn.hDevice, nStopCh);
                }

                // Undoes SysVariable.AddViewForm from the constructor.
                SysVariable.CloseViewForm(this);

                SysVariable.DVRConnectionManager.DVRDetected -= new Jalrevio.ViewPro.Connect.DVRDetectEventHandler(DVRConnectionManager_DVRDetected);
                SysVariable.DVRConnectionManager.DVRConnStatusChanged -= new Jalrevio.ViewPro.Connect.DVRConnStatusChangeEventHandler(DVRConnectionManager_DVRConnStatusChanged);
                SysVariable.DVRConnectionManager.DVRConnectFailed -= new Jalrevio.ViewPro.Connect.DVRConnectFailedEventHandler(DVRConnectionManager_DVRConnectFailed);
            }
            catch
            {
            }
        }

        /// <summary>
        /// TestLiveView 크기 변경 이벤트
        /// </summary>
        /// <param name="sender">해당 개체</param>
        /// <param name="e">이벤트</param>
        private void tabLiveView_SizeChanged(object sender, EventArgs e)
        {
            // Copies the page size to the SDK window on every resize of the live tab.
            this.axXnsWindow.Width = this.tabLiveView.Width;
            this.axXnsWindow.Height = this.tabLiveView.Height;
        }
        #endregion From Event Method
    }
}
