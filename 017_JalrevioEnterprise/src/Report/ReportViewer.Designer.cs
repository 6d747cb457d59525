namespace Jalrevio.Enterprise.Report {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinToolbars;


    /// <summary>
    /// 설명 : 리포트
    /// </summary>
    public partial class ReportViewer : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionForm {
        private IContainer components;
        private DataDynamics.ActiveReports.Viewer.Viewer ctrlView;
    
        protected SplitContainer _spltCtrl;
	    #region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			ctrlView = new DataDynamics.ActiveReports.Viewer.Viewer();
			this._spltCtrl = new System.Windows.Forms.SplitContainer();
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this._pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			this._spltCtrl.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._spltCtrl)).BeginInit();
			this._spltCtrl.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tbrManager
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _pnlBase
			// 
			this._pnlBase.BackColor = System.Drawing.Color.White;
			this._pnlBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this._pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._pnlBase.Controls.Add(this._spltCtrl);
			this._pnlBase.Location = new System.Drawing.Point(0, 0);
			this._pnlBase.Size = new System.Drawing.Size(1042, 810);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this._spltCtrl,
            this._spltCtrl,
            this._spltCtrl,
            this._spltCtrl,
            this._spltCtrl,
            this._spltCtrl,
            this._spltCtrl,
            this._spltCtrl});
			this.tabctrlBase.Size = new System.Drawing.Size(1042, 810);
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// ctrlView
			// 
			this.ctrlView.AutoSize = true;
			this.ctrlView.BackColor = System.Drawing.Color.Transparent;
			this.ctrlView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctrlView.Document = new DataDynamics.ActiveReports.Document.Document("ARNet Document");
			this.ctrlView.Location = new System.Drawing.Point(0, 0);
			this.ctrlView.Name = "ctrlView";
			this.ctrlView.ReportViewer.AllowSplitter = false;
			this.ctrlView.ReportViewer.BackColor = System.Drawing.Color.Transparent;
			this.ctrlView.ReportViewer.CurrentPage = 0;
			this.ctrlView.ReportViewer.HyperLinkForeColor = System.Drawing.Color.Empty;
			this.ctrlView.ReportViewer.MultiplePageCols = 3;
			this.ctrlView.ReportViewer.MultiplePageRows = 2;
			this.ctrlView.ReportViewer.RulerVisible = false;
			this.ctrlView.ReportViewer.ViewType = DataDynamics.ActiveReports.Viewer.ViewType.Preview;
			this.ctrlView.Size = new System.Drawing.Size(1040, 663);
			this.ctrlView.TabIndex = 10;
			this.ctrlView.TableOfContents.Text = "Table Of Contents";
			this.ctrlView.TableOfContents.Width = 200;
			this.ctrlView.TabTitleLength = 35;
			this.ctrlView.Toolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ctrlView.ToolClick += new DataDynamics.ActiveReports.Toolbar.ToolClickEventHandler(this.arvMain_ToolClick);
			// 
			// _spltCtrl
			// 
			this._spltCtrl.BackColor = System.Drawing.Color.Transparent;
			this._spltCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._spltCtrl.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this._spltCtrl.Location = new System.Drawing.Point(0, 0);
			this._spltCtrl.Name = "_spltCtrl";
			this._spltCtrl.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// _spltCtrl.Panel2
			// 
			this._spltCtrl.Panel2.BackColor = System.Drawing.Color.Transparent;
			this._spltCtrl.Panel2.Controls.Add(this.ctrlView);
			this._spltCtrl.Size = new System.Drawing.Size(1040, 808);
			this._spltCtrl.SplitterDistance = 144;
			this._spltCtrl.SplitterWidth = 1;
			this._spltCtrl.TabIndex = 11;
			// 
			// ReportViewer
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1050, 863);
			this.DoubleBuffered = true;
			this.Name = "ReportViewer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ReportViewer";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this._pnlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			this._spltCtrl.Panel2.ResumeLayout(false);
			this._spltCtrl.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this._spltCtrl)).EndInit();
			this._spltCtrl.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

	    public ReportViewer() {
	        InitializeComponent();

	        DataDynamics.ActiveReports.Toolbar.Button tbtnCopy = new DataDynamics.ActiveReports.Toolbar.Button();
            tbtnCopy.Caption = "Export";
	        tbtnCopy.ToolTip = "Repoty Export";

            tbtnCopy.ImageIndex = 1;
            tbtnCopy.ButtonStyle = DataDynamics.ActiveReports.Toolbar.ButtonStyle.DropDownButton;
            tbtnCopy.Id = (long)18;
	        ctrlView.Toolbar.Tools.Add(tbtnCopy);

	        ctrlView.ReportViewer.BackColor = System.Drawing.Color.White;
	    }
	    #region//다국어 처리
	    /// <summary>
	    /// 다국어 처리
	    /// </summary>
	    /// <param name="localizer"></param>
	    public override void Localize(Jalrevio.Localization.ILocalizer localizer) {
	        base.Localize(localizer);

	        this.ctrlView.Toolbar.Tools[0].Caption = localizer.GetLocalizedForm("Cmn_TableContents");
	        this.ctrlView.Toolbar.Tools[0].ToolTip = localizer.GetLocalizedForm("Cmn_TableContents");
            this.ctrlView.Toolbar.Tools[2].Caption = localizer.GetLocalizedForm("Cmn_Print");
	        this.ctrlView.Toolbar.Tools[2].ToolTip = localizer.GetLocalizedForm("Cmn_Print");
	        this.ctrlView.Toolbar.Tools[4].ToolTip = localizer.GetLocalizedForm("Cmn_Copy");
	        this.ctrlView.Toolbar.Tools[6].ToolTip = localizer.GetLocalizedForm("Cmn_Find");
	        this.ctrlView.Toolbar.Tools[8].ToolTip = localizer.GetLocalizedForm("Cmn_SinglePage");
	        this.ctrlView.Toolbar.Tools[9].ToolTip = localizer.GetLocalizedForm("Cmn_MultiPage");
	        this.ctrlView.Toolbar.Tools[10].ToolTip = localizer.GetLocalizedForm("Cmn_ContinueScroll");

	        this.ctrlView.Toolbar.Tools[12].ToolTip = localizer.GetLocalizedForm("Cmn_ZoomOut");
	        this.ctrlView.Toolbar.Tools[13].ToolTip = localizer.GetLocalizedForm("Cmn_ZoomIn");
	        this.ctrlView.Toolbar.Tools[14].ToolTip = localizer.GetLocalizedForm("Cmn_ZoomCombo");

	        this.ctrlView.Toolbar.Tools[16].ToolTip = localizer.GetLocalizedForm("Cmn_Prev");
	        this.ctrlView.Toolbar.Tools[17].ToolTip = localizer.GetLocalizedForm("Cmn_Next");
            this.ctrlView.Toolbar.Tools[18].ToolTip = localizer.GetLocalizedForm("Cmn_PageNum");

	        this.ctrlView.Toolbar.Tools[20].Caption = localizer.GetLocalizedForm("Cmn_Backward");
	        this.ctrlView.Toolbar.Tools[20].ToolTip = localizer.GetLocalizedForm("Cmn_Backward");

	        this.ctrlView.Toolbar.Tools[21].Caption = localizer.GetLocalizedForm("Cmn_Forward");
	        this.ctrlView.Toolbar.Tools[21].ToolTip = localizer.GetLocalizedForm("Cmn_Forward");

	        this.ctrlView.Toolbar.Tools[23].ToolTip = localizer.GetLocalizedForm("Cmn_Annotations");
	        this.ctrlView.Toolbar.Tools[23].Visible = false;

	        this.ctrlView.Toolbar.Tools[24].Caption = localizer.GetLocalizedForm("Cmd_Export");
	        this.ctrlView.Toolbar.Tools[24].ToolTip = localizer.GetLocalizedForm("Cmd_Export");

	    }
	    #endregion
	    #region View
	    /// <summary>
	    /// 뷰 
	    /// </summary>
	    /// <param name="reportDocument">레포트 생성 후</param>
	    public void View(BaseReportDocument reportDocument) {
	        MenuId = reportDocument.LabelCollection[0].Text;

            reportDocument.Run();

            ctrlView.Document = reportDocument.Document; 
	    }
        #endregion

        #region ReportExport
	    /// <summary>
	    /// 출력한 문서를 확장형식으로 변환하여 보여주는 기능
	    /// </summary>
	    public void ReportExport() {
            if (ctrlView.Document.Pages.Count <= 0) return;
	        ExportReportForm form = new ExportReportForm();
            form.ParentForm = this;

            if (MenuId == "Menu_VisitorStaticReport")
                form.SetComboBox(0);

            form.ShowDialog();
            form.Dispose();
	    }
        #endregion

        #region GetReportDoc
        	    /// <summary>
	    /// 리포트 문서를 반환하는 속성
	    /// </summary>
        public DataDynamics.ActiveReports.Document.Document GetReportDoc {
            get {
                return this.ctrlView.Document;
            }
        }
        #endregion

        #region arvMain_ToolClick
        /// <summary>
        /// 보고서 툴바 클릭 헨들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void arvMain_ToolClick(object sender, DataDynamics.ActiveReports.Toolbar.ToolClickEventArgs e) {

            if (e.Tool.Id == 18) {
                ReportExport();
            }
        }
        #endregion
	}
}
