namespace Jalrevio.Enterprise.Common.Popup
{
    partial class RecordView
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordView));
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.axXnsWindow = new AxXNSSDKWINDOWLib.AxXnsSdkWindow();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.trackBarSearchTimeline = new System.Windows.Forms.TrackBar();
            this.btnSearchStop = new System.Windows.Forms.Button();
            this.btnSearchSlowBackward = new System.Windows.Forms.Button();
            this.btnSearchSlowForward = new System.Windows.Forms.Button();
            this.lblSearchStartTime = new System.Windows.Forms.Label();
            this.lblSearchSeekLabel = new System.Windows.Forms.Label();
            this.lblSearchEndTime = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPlaySpeedStatic = new System.Windows.Forms.Label();
            this.lblSearchSpeed = new System.Windows.Forms.Label();
            this.picSpeedNext = new System.Windows.Forms.PictureBox();
            this.picPlay = new System.Windows.Forms.PictureBox();
            this.picSpeedPrev = new System.Windows.Forms.PictureBox();
            this.picfPrev = new System.Windows.Forms.PictureBox();
            this.picPause = new System.Windows.Forms.PictureBox();
            this.picfNext = new System.Windows.Forms.PictureBox();
            this.btnSearchPrevFrame = new Infragistics.Win.Misc.UltraButton();
            this.btnSearchNextFrame = new Infragistics.Win.Misc.UltraButton();
            this.btnSearchPause = new Infragistics.Win.Misc.UltraButton();
            this.btnSearchPlay = new Infragistics.Win.Misc.UltraButton();
            this.btnSearchFastBackward = new Infragistics.Win.Misc.UltraButton();
            this.btnSearchFastForward = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imgPlay = new System.Windows.Forms.ImageList(this.components);
            this.imgSpeedPrev = new System.Windows.Forms.ImageList(this.components);
            this.imgSpeedNext = new System.Windows.Forms.ImageList(this.components);
            this.imgfPrev = new System.Windows.Forms.ImageList(this.components);
            this.imgfNext = new System.Windows.Forms.ImageList(this.components);
            this.imgPause = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axXnsWindow)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSearchTimeline)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSpeedNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpeedPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picfPrev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picfNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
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
            this._pnlBase.Size = new System.Drawing.Size(342, 419);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(342, 419);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.axXnsWindow);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(336, 312);
            // 
            // axXnsWindow
            // 
            this.axXnsWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axXnsWindow.Enabled = true;
            this.axXnsWindow.Location = new System.Drawing.Point(0, 0);
            this.axXnsWindow.Name = "axXnsWindow";
            this.axXnsWindow.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axXnsWindow.OcxState")));
            this.axXnsWindow.Size = new System.Drawing.Size(336, 312);
            this.axXnsWindow.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ultraPictureBox1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(336, 312);
            // 
            // ultraPictureBox1
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance7.ImageBackground")));
            appearance7.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraPictureBox1.Appearance = appearance7;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(336, 312);
            this.ultraPictureBox1.TabIndex = 0;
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
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "control-btn-1.JPG");
            this.imageList.Images.SetKeyName(1, "control-btn-8.JPG");
            this.imageList.Images.SetKeyName(2, "control-btn-4.JPG");
            this.imageList.Images.SetKeyName(3, "control-btn-5.JPG");
            this.imageList.Images.SetKeyName(4, "control-btn-6.JPG");
            this.imageList.Images.SetKeyName(5, "control-btn-9.JPG");
            this.imageList.Images.SetKeyName(6, "control-btn-3.JPG");
            this.imageList.Images.SetKeyName(7, "control-btn-7.JPG");
            this.imageList.Images.SetKeyName(8, "control-btn-2.JPG");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraTabControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(342, 419);
            this.tableLayoutPanel1.TabIndex = 157;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.trackBarSearchTimeline, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchStop, 8, 6);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchSlowBackward, 8, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchSlowForward, 8, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblSearchStartTime, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSearchSeekLabel, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSearchEndTime, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.picSpeedNext, 6, 4);
            this.tableLayoutPanel2.Controls.Add(this.picPlay, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.picSpeedPrev, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.picfPrev, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.picPause, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.picfNext, 6, 6);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchPrevFrame, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchNextFrame, 7, 7);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchPause, 7, 6);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchPlay, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchFastBackward, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnSearchFastForward, 7, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 318);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(342, 101);
            this.tableLayoutPanel2.TabIndex = 156;
            // 
            // trackBarSearchTimeline
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.trackBarSearchTimeline, 7);
            this.trackBarSearchTimeline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarSearchTimeline.Location = new System.Drawing.Point(-3, 3);
            this.trackBarSearchTimeline.Name = "trackBarSearchTimeline";
            this.trackBarSearchTimeline.Size = new System.Drawing.Size(348, 1);
            this.trackBarSearchTimeline.TabIndex = 141;
            this.trackBarSearchTimeline.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarSearchTimeline.Visible = false;
            // 
            // btnSearchStop
            // 
            this.btnSearchStop.Location = new System.Drawing.Point(351, 59);
            this.btnSearchStop.Name = "btnSearchStop";
            this.btnSearchStop.Size = new System.Drawing.Size(1, 19);
            this.btnSearchStop.TabIndex = 146;
            this.btnSearchStop.Text = "■";
            this.btnSearchStop.UseVisualStyleBackColor = true;
            this.btnSearchStop.Visible = false;
            // 
            // btnSearchSlowBackward
            // 
            this.btnSearchSlowBackward.Location = new System.Drawing.Point(351, 33);
            this.btnSearchSlowBackward.Name = "btnSearchSlowBackward";
            this.btnSearchSlowBackward.Size = new System.Drawing.Size(1, 19);
            this.btnSearchSlowBackward.TabIndex = 148;
            this.btnSearchSlowBackward.Text = "◀|";
            this.btnSearchSlowBackward.UseVisualStyleBackColor = true;
            this.btnSearchSlowBackward.Visible = false;
            // 
            // btnSearchSlowForward
            // 
            this.btnSearchSlowForward.Location = new System.Drawing.Point(351, 3);
            this.btnSearchSlowForward.Name = "btnSearchSlowForward";
            this.btnSearchSlowForward.Size = new System.Drawing.Size(1, 22);
            this.btnSearchSlowForward.TabIndex = 152;
            this.btnSearchSlowForward.Text = "|▶";
            this.btnSearchSlowForward.UseVisualStyleBackColor = true;
            this.btnSearchSlowForward.Visible = false;
            // 
            // lblSearchStartTime
            // 
            this.lblSearchStartTime.AutoSize = true;
            this.lblSearchStartTime.Location = new System.Drawing.Point(-3, 0);
            this.lblSearchStartTime.Name = "lblSearchStartTime";
            this.lblSearchStartTime.Size = new System.Drawing.Size(57, 1);
            this.lblSearchStartTime.TabIndex = 144;
            this.lblSearchStartTime.Text = "00:00:00";
            this.lblSearchStartTime.Visible = false;
            // 
            // lblSearchSeekLabel
            // 
            this.lblSearchSeekLabel.AutoSize = true;
            this.lblSearchSeekLabel.Location = new System.Drawing.Point(149, 0);
            this.lblSearchSeekLabel.Name = "lblSearchSeekLabel";
            this.lblSearchSeekLabel.Size = new System.Drawing.Size(34, 1);
            this.lblSearchSeekLabel.TabIndex = 143;
            this.lblSearchSeekLabel.Text = "Seek";
            this.lblSearchSeekLabel.Visible = false;
            // 
            // lblSearchEndTime
            // 
            this.lblSearchEndTime.AutoSize = true;
            this.lblSearchEndTime.Location = new System.Drawing.Point(251, 0);
            this.lblSearchEndTime.Name = "lblSearchEndTime";
            this.lblSearchEndTime.Size = new System.Drawing.Size(57, 1);
            this.lblSearchEndTime.TabIndex = 142;
            this.lblSearchEndTime.Text = "00:00:00";
            this.lblSearchEndTime.Visible = false;
            // 
            // panel1
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.panel1, 7);
            this.panel1.Controls.Add(this.lblPlaySpeedStatic);
            this.panel1.Controls.Add(this.lblSearchSpeed);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(-3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 24);
            this.panel1.TabIndex = 156;
            // 
            // lblPlaySpeedStatic
            // 
            this.lblPlaySpeedStatic.ForeColor = System.Drawing.Color.Black;
            this.lblPlaySpeedStatic.Location = new System.Drawing.Point(109, 6);
            this.lblPlaySpeedStatic.Name = "lblPlaySpeedStatic";
            this.lblPlaySpeedStatic.Size = new System.Drawing.Size(74, 15);
            this.lblPlaySpeedStatic.TabIndex = 155;
            this.lblPlaySpeedStatic.Text = "Play Speed:";
            // 
            // lblSearchSpeed
            // 
            this.lblSearchSpeed.ForeColor = System.Drawing.Color.Black;
            this.lblSearchSpeed.Location = new System.Drawing.Point(189, 6);
            this.lblSearchSpeed.Name = "lblSearchSpeed";
            this.lblSearchSpeed.Size = new System.Drawing.Size(77, 15);
            this.lblSearchSpeed.TabIndex = 154;
            this.lblSearchSpeed.Text = "x01";
            // 
            // picSpeedNext
            // 
            this.picSpeedNext.Location = new System.Drawing.Point(198, 30);
            this.picSpeedNext.Margin = new System.Windows.Forms.Padding(0);
            this.picSpeedNext.Name = "picSpeedNext";
            this.picSpeedNext.Size = new System.Drawing.Size(50, 25);
            this.picSpeedNext.TabIndex = 158;
            this.picSpeedNext.TabStop = false;
            // 
            // picPlay
            // 
            this.picPlay.Location = new System.Drawing.Point(146, 30);
            this.picPlay.Margin = new System.Windows.Forms.Padding(0);
            this.picPlay.Name = "picPlay";
            this.picPlay.Size = new System.Drawing.Size(50, 25);
            this.picPlay.TabIndex = 158;
            this.picPlay.TabStop = false;
            // 
            // picSpeedPrev
            // 
            this.picSpeedPrev.Location = new System.Drawing.Point(94, 30);
            this.picSpeedPrev.Margin = new System.Windows.Forms.Padding(0);
            this.picSpeedPrev.Name = "picSpeedPrev";
            this.picSpeedPrev.Size = new System.Drawing.Size(50, 25);
            this.picSpeedPrev.TabIndex = 158;
            this.picSpeedPrev.TabStop = false;
            // 
            // picfPrev
            // 
            this.picfPrev.Location = new System.Drawing.Point(94, 56);
            this.picfPrev.Margin = new System.Windows.Forms.Padding(0);
            this.picfPrev.Name = "picfPrev";
            this.picfPrev.Size = new System.Drawing.Size(50, 25);
            this.picfPrev.TabIndex = 158;
            this.picfPrev.TabStop = false;
            // 
            // picPause
            // 
            this.picPause.Location = new System.Drawing.Point(146, 56);
            this.picPause.Margin = new System.Windows.Forms.Padding(0);
            this.picPause.Name = "picPause";
            this.picPause.Size = new System.Drawing.Size(50, 25);
            this.picPause.TabIndex = 158;
            this.picPause.TabStop = false;
            // 
            // picfNext
            // 
            this.picfNext.Location = new System.Drawing.Point(198, 56);
            this.picfNext.Margin = new System.Windows.Forms.Padding(0);
            this.picfNext.Name = "picfNext";
            this.picfNext.Size = new System.Drawing.Size(50, 25);
            this.picfNext.TabIndex = 158;
            this.picfNext.TabStop = false;
            // 
            // btnSearchPrevFrame
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchPrevFrame.Appearance = appearance1;
            this.btnSearchPrevFrame.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchPrevFrame.Location = new System.Drawing.Point(-3, 84);
            this.btnSearchPrevFrame.Name = "btnSearchPrevFrame";
            this.btnSearchPrevFrame.Size = new System.Drawing.Size(54, 14);
            this.btnSearchPrevFrame.TabIndex = 157;
            this.btnSearchPrevFrame.Text = "◁||";
            this.btnSearchPrevFrame.Visible = false;
            // 
            // btnSearchNextFrame
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchNextFrame.Appearance = appearance2;
            this.btnSearchNextFrame.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchNextFrame.Location = new System.Drawing.Point(251, 84);
            this.btnSearchNextFrame.Name = "btnSearchNextFrame";
            this.btnSearchNextFrame.Size = new System.Drawing.Size(54, 14);
            this.btnSearchNextFrame.TabIndex = 157;
            this.btnSearchNextFrame.Text = "||▷";
            this.btnSearchNextFrame.Visible = false;
            // 
            // btnSearchPause
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchPause.Appearance = appearance3;
            this.btnSearchPause.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchPause.Location = new System.Drawing.Point(251, 59);
            this.btnSearchPause.Name = "btnSearchPause";
            this.btnSearchPause.Size = new System.Drawing.Size(74, 19);
            this.btnSearchPause.TabIndex = 157;
            this.btnSearchPause.Text = "||";
            this.btnSearchPause.Visible = false;
            // 
            // btnSearchPlay
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchPlay.Appearance = appearance4;
            this.btnSearchPlay.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchPlay.Location = new System.Drawing.Point(-3, 59);
            this.btnSearchPlay.Name = "btnSearchPlay";
            this.btnSearchPlay.Size = new System.Drawing.Size(74, 19);
            this.btnSearchPlay.TabIndex = 157;
            this.btnSearchPlay.Text = "▶";
            this.btnSearchPlay.Visible = false;
            // 
            // btnSearchFastBackward
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchFastBackward.Appearance = appearance5;
            this.btnSearchFastBackward.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchFastBackward.Location = new System.Drawing.Point(-3, 33);
            this.btnSearchFastBackward.Name = "btnSearchFastBackward";
            this.btnSearchFastBackward.Size = new System.Drawing.Size(54, 19);
            this.btnSearchFastBackward.TabIndex = 157;
            this.btnSearchFastBackward.Text = "◀◀";
            this.btnSearchFastBackward.Visible = false;
            // 
            // btnSearchFastForward
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchFastForward.Appearance = appearance6;
            this.btnSearchFastForward.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchFastForward.Location = new System.Drawing.Point(251, 33);
            this.btnSearchFastForward.Name = "btnSearchFastForward";
            this.btnSearchFastForward.Size = new System.Drawing.Size(54, 19);
            this.btnSearchFastForward.TabIndex = 157;
            this.btnSearchFastForward.Text = "▶▶";
            this.btnSearchFastForward.Visible = false;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(336, 312);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.SingleButton;
            this.ultraTabControl1.TabIndex = 157;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(336, 312);
            // 
            // imgPlay
            // 
            this.imgPlay.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPlay.ImageStream")));
            this.imgPlay.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPlay.Images.SetKeyName(0, "playback_play1.png");
            this.imgPlay.Images.SetKeyName(1, "playback_play2.png");
            this.imgPlay.Images.SetKeyName(2, "playback_play3.png");
            this.imgPlay.Images.SetKeyName(3, "playback_play4.png");
            // 
            // imgSpeedPrev
            // 
            this.imgSpeedPrev.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSpeedPrev.ImageStream")));
            this.imgSpeedPrev.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSpeedPrev.Images.SetKeyName(0, "playback_speedprev1.png");
            this.imgSpeedPrev.Images.SetKeyName(1, "playback_speedprev2.png");
            this.imgSpeedPrev.Images.SetKeyName(2, "playback_speedprev3.png");
            this.imgSpeedPrev.Images.SetKeyName(3, "playback_speedprev4.png");
            // 
            // imgSpeedNext
            // 
            this.imgSpeedNext.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgSpeedNext.ImageStream")));
            this.imgSpeedNext.TransparentColor = System.Drawing.Color.Transparent;
            this.imgSpeedNext.Images.SetKeyName(0, "playback_speednext1.png");
            this.imgSpeedNext.Images.SetKeyName(1, "playback_speednext2.png");
            this.imgSpeedNext.Images.SetKeyName(2, "playback_speednext3.png");
            this.imgSpeedNext.Images.SetKeyName(3, "playback_speednext4.png");
            // 
            // imgfPrev
            // 
            this.imgfPrev.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgfPrev.ImageStream")));
            this.imgfPrev.TransparentColor = System.Drawing.Color.Transparent;
            this.imgfPrev.Images.SetKeyName(0, "playback_fprev1.png");
            this.imgfPrev.Images.SetKeyName(1, "playback_fprev2.png");
            this.imgfPrev.Images.SetKeyName(2, "playback_fprev3.png");
            this.imgfPrev.Images.SetKeyName(3, "playback_fprev4.png");
            // 
            // imgfNext
            // 
            this.imgfNext.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgfNext.ImageStream")));
            this.imgfNext.TransparentColor = System.Drawing.Color.Transparent;
            this.imgfNext.Images.SetKeyName(0, "playback_fnext1.png");
            this.imgfNext.Images.SetKeyName(1, "playback_fnext2.png");
            this.imgfNext.Images.SetKeyName(2, "playback_fnext3.png");
            this.imgfNext.Images.SetKeyName(3, "playback_fnext4.png");
            // 
            // imgPause
            // 
            this.imgPause.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgPause.ImageStream")));
            this.imgPause.TransparentColor = System.Drawing.Color.Transparent;
            this.imgPause.Images.SetKeyName(0, "playback_pause1.png");
            this.imgPause.Images.SetKeyName(1, "playback_pause2.png");
            this.imgPause.Images.SetKeyName(2, "playback_pause3.png");
            this.imgPause.Images.SetKeyName(3, "playback_pause4.png");
            // 
            // RecordView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(350, 450);
            this.Name = "RecordView";
            this.Text = "RecordView";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axXnsWindow)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCombo1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSearchTimeline)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSpeedNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSpeedPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picfPrev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picfNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TrackBar trackBarSearchTimeline;
        private System.Windows.Forms.Button btnSearchStop;
        private System.Windows.Forms.Button btnSearchSlowBackward;
        private System.Windows.Forms.Button btnSearchSlowForward;
        private System.Windows.Forms.Label lblSearchStartTime;
        private System.Windows.Forms.Label lblSearchSeekLabel;
        private System.Windows.Forms.Label lblSearchEndTime;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblPlaySpeedStatic;
        private System.Windows.Forms.Label lblSearchSpeed;
        private Infragistics.Win.Misc.UltraButton btnSearchFastBackward;
        private Infragistics.Win.Misc.UltraButton btnSearchPlay;
        private Infragistics.Win.Misc.UltraButton btnSearchFastForward;
        private Infragistics.Win.Misc.UltraButton btnSearchPrevFrame;
        private Infragistics.Win.Misc.UltraButton btnSearchPause;
        private Infragistics.Win.Misc.UltraButton btnSearchNextFrame;
        private System.Windows.Forms.ImageList imgPlay;
        private System.Windows.Forms.ImageList imgSpeedPrev;
        private System.Windows.Forms.ImageList imgSpeedNext;
        private System.Windows.Forms.ImageList imgfPrev;
        private System.Windows.Forms.ImageList imgfNext;
        private System.Windows.Forms.ImageList imgPause;
        private System.Windows.Forms.PictureBox picSpeedNext;
        private System.Windows.Forms.PictureBox picPlay;
        private System.Windows.Forms.PictureBox picSpeedPrev;
        private System.Windows.Forms.PictureBox picfPrev;
        private System.Windows.Forms.PictureBox picPause;
        private System.Windows.Forms.PictureBox picfNext;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private AxXNSSDKWINDOWLib.AxXnsSdkWindow axXnsWindow;
    }
}
