namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class CheckInOutVisitorsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            Jalrevio.Enterprise.SysEnv.Application.CompanyChanged -= new System.EventHandler(this.Application_CompanyChanged);
            Jalrevio.Enterprise.SysEnv.Application.CardNumberReceived -= new System.EventHandler(this.Application_CardNumberReceived);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckInOutVisitorsForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbSearchType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnCapture = new Infragistics.Win.Misc.UltraButton();
            this.tbxRCardNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbBarCode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dgridSearchId = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlCheckInCheckOut = new Jalrevio.Forms.StarControls.Titler();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbxSearchValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxBarCode = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pbxFinger = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cmbMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnCheckOut = new Infragistics.Win.Misc.UltraButton();
            this.lblCompanyName = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitorName = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhoneMobile = new Infragistics.Win.Misc.UltraLabel();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.lblJuminNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitEndDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitStartDT = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitEndDT = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitorType = new Infragistics.Win.Misc.UltraLabel();
            this.lblReserveNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurposeToVisit = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompanyNameValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitorNameValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhoneMobileValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblEmailValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblJuminNoValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitorTypeValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblReserveNoValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblPurposeToVisitValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescriptionValue = new Infragistics.Win.Misc.UltraLabel();
            this.ttlSelectReader = new Jalrevio.Forms.StarControls.Titler();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnxxSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnCheckIn = new Infragistics.Win.Misc.UltraButton();
            this.btnInfoInit = new Infragistics.Win.Misc.UltraButton();
            this.lblPasswordValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNumberValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardModeValue = new Infragistics.Win.Misc.UltraLabel();
            this.lblPscStartDT = new Infragistics.Win.Misc.UltraLabel();
            this.lblPscEndDT = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblPscStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblPscEndDate = new Infragistics.Win.Misc.UltraLabel();
            this.ttlCheckInOutCardInfo = new Jalrevio.Forms.StarControls.Titler();
            this.ttlVisitorPhoto = new Jalrevio.Forms.StarControls.Titler();
            this.ttlVisitorBasic = new Jalrevio.Forms.StarControls.Titler();
            this.pbxVisitor = new System.Windows.Forms.PictureBox();
            this.cmbCardMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRCardNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridSearchId)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBarCode)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCardMode)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(990, 770);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 42);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(990, 770);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgridSearchId, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.ttlCheckInCheckOut, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCheckOut, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyName, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorName, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblPhoneMobile, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblEmail, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblJuminNo, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitStartDate, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitEndDate, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitStartDT, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitEndDT, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorType, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblReserveNo, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblPurposeToVisit, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblCompanyNameValue, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorNameValue, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblPhoneMobileValue, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblEmailValue, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblJuminNoValue, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorTypeValue, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblReserveNoValue, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblPurposeToVisitValue, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblDescriptionValue, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.ttlSelectReader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnxxSearch, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.btnCheckIn, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.btnInfoInit, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.lblPasswordValue, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCardNumberValue, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCardNumber, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPassword, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCardModeValue, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPscStartDT, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPscEndDT, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCardMode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPscStartDate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPscEndDate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ttlCheckInOutCardInfo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ttlVisitorPhoto, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ttlVisitorBasic, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.pbxVisitor, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbCardMode, 0, 11);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(10);
            this.tableLayoutPanel1.RowCount = 16;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(990, 770);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbSearchType);
            this.panel1.Controls.Add(this.btnCapture);
            this.panel1.Controls.Add(this.tbxRCardNumber);
            this.panel1.Controls.Add(this.cmbBarCode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(213, 45);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(194, 94);
            this.panel1.TabIndex = 249;
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbSearchType.Location = new System.Drawing.Point(0, 35);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(191, 23);
            this.cmbSearchType.TabIndex = 248;
            // 
            // btnCapture
            // 
            this.btnCapture.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCapture.Location = new System.Drawing.Point(0, 34);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(191, 23);
            this.btnCapture.TabIndex = 245;
            this.btnCapture.Text = "btnCapture";
            // 
            // tbxRCardNumber
            // 
            this.tbxRCardNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxRCardNumber.Location = new System.Drawing.Point(0, 35);
            this.tbxRCardNumber.Name = "tbxRCardNumber";
            this.tbxRCardNumber.Size = new System.Drawing.Size(191, 23);
            this.tbxRCardNumber.TabIndex = 242;
            // 
            // cmbBarCode
            // 
            this.cmbBarCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbBarCode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbBarCode.Location = new System.Drawing.Point(0, 35);
            this.cmbBarCode.Name = "cmbBarCode";
            this.cmbBarCode.Size = new System.Drawing.Size(191, 23);
            this.cmbBarCode.TabIndex = 247;
            // 
            // dgridSearchId
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgridSearchId, 3);
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.dgridSearchId.DisplayLayout.Appearance = appearance2;
            this.dgridSearchId.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.dgridSearchId.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridSearchId.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridSearchId.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.dgridSearchId.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.dgridSearchId.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.dgridSearchId.DisplayLayout.MaxColScrollRegions = 1;
            this.dgridSearchId.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgridSearchId.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgridSearchId.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.dgridSearchId.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.dgridSearchId.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.dgridSearchId.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.dgridSearchId.DisplayLayout.Override.CellAppearance = appearance9;
            this.dgridSearchId.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.dgridSearchId.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.dgridSearchId.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.dgridSearchId.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.dgridSearchId.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.dgridSearchId.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.dgridSearchId.DisplayLayout.Override.RowAppearance = appearance12;
            this.dgridSearchId.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.dgridSearchId.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.dgridSearchId.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.dgridSearchId.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.dgridSearchId.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.dgridSearchId.Location = new System.Drawing.Point(213, 561);
            this.dgridSearchId.Name = "dgridSearchId";
            this.dgridSearchId.Size = new System.Drawing.Size(480, 54);
            this.dgridSearchId.TabIndex = 251;
            this.dgridSearchId.Text = "ultraGrid1";
            this.dgridSearchId.Visible = false;
            // 
            // ttlCheckInCheckOut
            // 
            this.ttlCheckInCheckOut.BackColor = System.Drawing.Color.Transparent;
            this.ttlCheckInCheckOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlCheckInCheckOut.Location = new System.Drawing.Point(798, 16);
            this.ttlCheckInCheckOut.Margin = new System.Windows.Forms.Padding(3, 6, 9, 0);
            this.ttlCheckInCheckOut.Name = "ttlCheckInCheckOut";
            this.ttlCheckInCheckOut.Size = new System.Drawing.Size(173, 26);
            this.ttlCheckInCheckOut.TabIndex = 81;
            this.ttlCheckInCheckOut.Text = "ttlCheckInCheckOut";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbxSearchValue);
            this.panel2.Controls.Add(this.tbxBarCode);
            this.panel2.Controls.Add(this.pbxFinger);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(413, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(179, 94);
            this.panel2.TabIndex = 255;
            // 
            // tbxSearchValue
            // 
            this.tbxSearchValue.Location = new System.Drawing.Point(0, 34);
            this.tbxSearchValue.MaxLength = 50;
            this.tbxSearchValue.Name = "tbxSearchValue";
            this.tbxSearchValue.Size = new System.Drawing.Size(151, 23);
            this.tbxSearchValue.TabIndex = 248;
            // 
            // tbxBarCode
            // 
            this.tbxBarCode.Location = new System.Drawing.Point(0, 34);
            this.tbxBarCode.Name = "tbxBarCode";
            this.tbxBarCode.Size = new System.Drawing.Size(151, 23);
            this.tbxBarCode.TabIndex = 243;
            // 
            // pbxFinger
            // 
            this.pbxFinger.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFinger.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pbxFinger.Location = new System.Drawing.Point(3, 6);
            this.pbxFinger.Name = "pbxFinger";
            this.pbxFinger.Size = new System.Drawing.Size(168, 81);
            this.pbxFinger.TabIndex = 248;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cmbMode);
            this.panel4.Location = new System.Drawing.Point(13, 45);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(194, 94);
            this.panel4.TabIndex = 256;
            // 
            // cmbMode
            // 
            this.cmbMode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMode.Location = new System.Drawing.Point(3, 34);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(188, 23);
            this.cmbMode.TabIndex = 247;
            // 
            // btnCheckOut
            // 
            this.btnCheckOut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCheckOut.Location = new System.Drawing.Point(798, 80);
            this.btnCheckOut.Name = "btnCheckOut";
            this.btnCheckOut.Size = new System.Drawing.Size(175, 23);
            this.btnCheckOut.TabIndex = 178;
            this.btnCheckOut.Text = "btnCheckOut";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyName.Location = new System.Drawing.Point(230, 305);
            this.lblCompanyName.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(177, 26);
            this.lblCompanyName.TabIndex = 227;
            this.lblCompanyName.Text = "lblCompanyName";
            // 
            // lblVisitorName
            // 
            this.lblVisitorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorName.Location = new System.Drawing.Point(230, 337);
            this.lblVisitorName.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(177, 26);
            this.lblVisitorName.TabIndex = 223;
            this.lblVisitorName.Text = "lblVisitorName";
            // 
            // lblPhoneMobile
            // 
            this.lblPhoneMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhoneMobile.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneMobile.Location = new System.Drawing.Point(230, 369);
            this.lblPhoneMobile.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblPhoneMobile.Name = "lblPhoneMobile";
            this.lblPhoneMobile.Size = new System.Drawing.Size(177, 26);
            this.lblPhoneMobile.TabIndex = 226;
            this.lblPhoneMobile.Text = "lblPhoneMobile";
            // 
            // lblEmail
            // 
            this.lblEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(230, 401);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(177, 26);
            this.lblEmail.TabIndex = 225;
            this.lblEmail.Text = "lblEmail";
            // 
            // lblJuminNo
            // 
            this.lblJuminNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJuminNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJuminNo.Location = new System.Drawing.Point(230, 433);
            this.lblJuminNo.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblJuminNo.Name = "lblJuminNo";
            this.lblJuminNo.Size = new System.Drawing.Size(177, 26);
            this.lblJuminNo.TabIndex = 224;
            this.lblJuminNo.Text = "lblJuminNo";
            // 
            // lblVisitStartDate
            // 
            this.lblVisitStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitStartDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitStartDate.Location = new System.Drawing.Point(230, 465);
            this.lblVisitStartDate.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblVisitStartDate.Name = "lblVisitStartDate";
            this.lblVisitStartDate.Size = new System.Drawing.Size(177, 26);
            this.lblVisitStartDate.TabIndex = 210;
            this.lblVisitStartDate.Text = "lblVisitStartDate";
            // 
            // lblVisitEndDate
            // 
            this.lblVisitEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitEndDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitEndDate.Location = new System.Drawing.Point(230, 497);
            this.lblVisitEndDate.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblVisitEndDate.Name = "lblVisitEndDate";
            this.lblVisitEndDate.Size = new System.Drawing.Size(177, 26);
            this.lblVisitEndDate.TabIndex = 210;
            this.lblVisitEndDate.Text = "lblVisitEndDate";
            // 
            // lblVisitStartDT
            // 
            this.lblVisitStartDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitStartDT.Location = new System.Drawing.Point(413, 465);
            this.lblVisitStartDT.Name = "lblVisitStartDT";
            this.lblVisitStartDT.Size = new System.Drawing.Size(179, 26);
            this.lblVisitStartDT.TabIndex = 213;
            this.lblVisitStartDT.Text = "2010-10-05";
            // 
            // lblVisitEndDT
            // 
            this.lblVisitEndDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitEndDT.Location = new System.Drawing.Point(413, 497);
            this.lblVisitEndDT.Name = "lblVisitEndDT";
            this.lblVisitEndDT.Size = new System.Drawing.Size(179, 26);
            this.lblVisitEndDT.TabIndex = 212;
            this.lblVisitEndDT.Text = "2010-10-05";
            // 
            // lblVisitorType
            // 
            this.lblVisitorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisitorType.Location = new System.Drawing.Point(615, 305);
            this.lblVisitorType.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblVisitorType.Name = "lblVisitorType";
            this.lblVisitorType.Size = new System.Drawing.Size(177, 26);
            this.lblVisitorType.TabIndex = 234;
            this.lblVisitorType.Text = "lblVisitorType";
            // 
            // lblReserveNo
            // 
            this.lblReserveNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReserveNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReserveNo.Location = new System.Drawing.Point(615, 337);
            this.lblReserveNo.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblReserveNo.Name = "lblReserveNo";
            this.lblReserveNo.Size = new System.Drawing.Size(177, 26);
            this.lblReserveNo.TabIndex = 235;
            this.lblReserveNo.Text = "lblReserveNo";
            // 
            // lblPurposeToVisit
            // 
            this.lblPurposeToVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPurposeToVisit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurposeToVisit.Location = new System.Drawing.Point(615, 369);
            this.lblPurposeToVisit.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblPurposeToVisit.Name = "lblPurposeToVisit";
            this.lblPurposeToVisit.Size = new System.Drawing.Size(177, 26);
            this.lblPurposeToVisit.TabIndex = 233;
            this.lblPurposeToVisit.Text = "lblPurposeToVisit";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(615, 433);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(177, 26);
            this.lblDescription.TabIndex = 236;
            this.lblDescription.Text = "lblDescription";
            // 
            // lblCompanyNameValue
            // 
            this.lblCompanyNameValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyNameValue.Location = new System.Drawing.Point(413, 305);
            this.lblCompanyNameValue.Name = "lblCompanyNameValue";
            this.lblCompanyNameValue.Size = new System.Drawing.Size(179, 26);
            this.lblCompanyNameValue.TabIndex = 258;
            this.lblCompanyNameValue.Text = "lblCompanyNameValue";
            // 
            // lblVisitorNameValue
            // 
            this.lblVisitorNameValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorNameValue.Location = new System.Drawing.Point(413, 337);
            this.lblVisitorNameValue.Name = "lblVisitorNameValue";
            this.lblVisitorNameValue.Size = new System.Drawing.Size(179, 26);
            this.lblVisitorNameValue.TabIndex = 258;
            this.lblVisitorNameValue.Text = "lblVisitorNameValue";
            // 
            // lblPhoneMobileValue
            // 
            this.lblPhoneMobileValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhoneMobileValue.Location = new System.Drawing.Point(413, 369);
            this.lblPhoneMobileValue.Name = "lblPhoneMobileValue";
            this.lblPhoneMobileValue.Size = new System.Drawing.Size(179, 26);
            this.lblPhoneMobileValue.TabIndex = 258;
            this.lblPhoneMobileValue.Text = "lbltbxPhoneMobileValue";
            // 
            // lblEmailValue
            // 
            this.lblEmailValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmailValue.Location = new System.Drawing.Point(413, 401);
            this.lblEmailValue.Name = "lblEmailValue";
            this.lblEmailValue.Size = new System.Drawing.Size(179, 26);
            this.lblEmailValue.TabIndex = 258;
            this.lblEmailValue.Text = "lbltbxEmailValue";
            // 
            // lblJuminNoValue
            // 
            this.lblJuminNoValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblJuminNoValue.Location = new System.Drawing.Point(413, 433);
            this.lblJuminNoValue.Name = "lblJuminNoValue";
            this.lblJuminNoValue.Size = new System.Drawing.Size(179, 26);
            this.lblJuminNoValue.TabIndex = 258;
            this.lblJuminNoValue.Text = "lblJuminNoValue";
            // 
            // lblVisitorTypeValue
            // 
            this.lblVisitorTypeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorTypeValue.Location = new System.Drawing.Point(798, 305);
            this.lblVisitorTypeValue.Name = "lblVisitorTypeValue";
            this.lblVisitorTypeValue.Size = new System.Drawing.Size(179, 26);
            this.lblVisitorTypeValue.TabIndex = 258;
            this.lblVisitorTypeValue.Text = "lblVisitorTypeValue";
            // 
            // lblReserveNoValue
            // 
            this.lblReserveNoValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReserveNoValue.Location = new System.Drawing.Point(798, 337);
            this.lblReserveNoValue.Name = "lblReserveNoValue";
            this.lblReserveNoValue.Size = new System.Drawing.Size(179, 26);
            this.lblReserveNoValue.TabIndex = 258;
            this.lblReserveNoValue.Text = "lblReserveNoValue";
            // 
            // lblPurposeToVisitValue
            // 
            this.lblPurposeToVisitValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPurposeToVisitValue.Location = new System.Drawing.Point(798, 369);
            this.lblPurposeToVisitValue.Name = "lblPurposeToVisitValue";
            this.tableLayoutPanel1.SetRowSpan(this.lblPurposeToVisitValue, 2);
            this.lblPurposeToVisitValue.Size = new System.Drawing.Size(179, 58);
            this.lblPurposeToVisitValue.TabIndex = 258;
            this.lblPurposeToVisitValue.Text = "lblPurposeToVisitValue";
            // 
            // lblDescriptionValue
            // 
            this.lblDescriptionValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescriptionValue.Location = new System.Drawing.Point(798, 433);
            this.lblDescriptionValue.Name = "lblDescriptionValue";
            this.tableLayoutPanel1.SetRowSpan(this.lblDescriptionValue, 3);
            this.lblDescriptionValue.Size = new System.Drawing.Size(179, 90);
            this.lblDescriptionValue.TabIndex = 258;
            this.lblDescriptionValue.Text = "lblDescriptionValue";
            // 
            // ttlSelectReader
            // 
            this.ttlSelectReader.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSelectReader, 4);
            this.ttlSelectReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSelectReader.Location = new System.Drawing.Point(13, 16);
            this.ttlSelectReader.Margin = new System.Windows.Forms.Padding(3, 6, 9, 0);
            this.ttlSelectReader.Name = "ttlSelectReader";
            this.ttlSelectReader.Size = new System.Drawing.Size(773, 26);
            this.ttlSelectReader.TabIndex = 81;
            this.ttlSelectReader.Text = "ttlSelectReader";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnSearch);
            this.panel3.Location = new System.Drawing.Point(598, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(173, 94);
            this.panel3.TabIndex = 259;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.Image = resources.GetObject("appearance1.Image");
            this.btnSearch.Appearance = appearance1;
            this.btnSearch.ImageSize = new System.Drawing.Size(34, 16);
            this.btnSearch.Location = new System.Drawing.Point(0, 34);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 23);
            this.btnSearch.TabIndex = 257;
            // 
            // btnxxSearch
            // 
            this.btnxxSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnxxSearch.Location = new System.Drawing.Point(13, 465);
            this.btnxxSearch.Name = "btnxxSearch";
            this.btnxxSearch.Size = new System.Drawing.Size(103, 26);
            this.btnxxSearch.TabIndex = 249;
            this.btnxxSearch.Text = "btnSearch";
            this.btnxxSearch.Visible = false;
            // 
            // btnCheckIn
            // 
            this.btnCheckIn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCheckIn.Location = new System.Drawing.Point(13, 497);
            this.btnCheckIn.Name = "btnCheckIn";
            this.btnCheckIn.Size = new System.Drawing.Size(103, 26);
            this.btnCheckIn.TabIndex = 220;
            this.btnCheckIn.Text = "btnCheckIn";
            this.btnCheckIn.Visible = false;
            // 
            // btnInfoInit
            // 
            this.btnInfoInit.Location = new System.Drawing.Point(13, 529);
            this.btnInfoInit.Name = "btnInfoInit";
            this.btnInfoInit.Size = new System.Drawing.Size(103, 23);
            this.btnInfoInit.TabIndex = 244;
            this.btnInfoInit.Text = "btnInfoInit";
            this.btnInfoInit.Visible = false;
            // 
            // lblPasswordValue
            // 
            this.lblPasswordValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPasswordValue.Location = new System.Drawing.Point(798, 209);
            this.lblPasswordValue.Name = "lblPasswordValue";
            this.lblPasswordValue.Size = new System.Drawing.Size(179, 26);
            this.lblPasswordValue.TabIndex = 258;
            this.lblPasswordValue.Text = "lblPasswordValue";
            // 
            // lblCardNumberValue
            // 
            this.lblCardNumberValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNumberValue.Location = new System.Drawing.Point(798, 177);
            this.lblCardNumberValue.Name = "lblCardNumberValue";
            this.lblCardNumberValue.Size = new System.Drawing.Size(179, 26);
            this.lblCardNumberValue.TabIndex = 258;
            this.lblCardNumberValue.Text = "lblCardNumberValue";
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardNumber.Location = new System.Drawing.Point(615, 177);
            this.lblCardNumber.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(177, 26);
            this.lblCardNumber.TabIndex = 203;
            this.lblCardNumber.Text = "lblCardNumber";
            // 
            // lblPassword
            // 
            this.lblPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.Location = new System.Drawing.Point(615, 209);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(177, 26);
            this.lblPassword.TabIndex = 205;
            this.lblPassword.Text = "lblPassword";
            // 
            // lblCardModeValue
            // 
            this.lblCardModeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardModeValue.Location = new System.Drawing.Point(413, 177);
            this.lblCardModeValue.Name = "lblCardModeValue";
            this.lblCardModeValue.Size = new System.Drawing.Size(179, 26);
            this.lblCardModeValue.TabIndex = 217;
            this.lblCardModeValue.Text = "lblCardModeValue";
            // 
            // lblPscStartDT
            // 
            this.lblPscStartDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPscStartDT.Location = new System.Drawing.Point(413, 209);
            this.lblPscStartDT.Name = "lblPscStartDT";
            this.lblPscStartDT.Size = new System.Drawing.Size(179, 26);
            this.lblPscStartDT.TabIndex = 217;
            this.lblPscStartDT.Text = "2010-10-05";
            // 
            // lblPscEndDT
            // 
            this.lblPscEndDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPscEndDT.Location = new System.Drawing.Point(413, 241);
            this.lblPscEndDT.Name = "lblPscEndDT";
            this.lblPscEndDT.Size = new System.Drawing.Size(179, 26);
            this.lblPscEndDT.TabIndex = 216;
            this.lblPscEndDT.Text = "2010-10-05";
            // 
            // lblCardMode
            // 
            this.lblCardMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardMode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardMode.Location = new System.Drawing.Point(230, 177);
            this.lblCardMode.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblCardMode.Name = "lblCardMode";
            this.lblCardMode.Size = new System.Drawing.Size(177, 26);
            this.lblCardMode.TabIndex = 204;
            this.lblCardMode.Text = "lblCardMode";
            // 
            // lblPscStartDate
            // 
            this.lblPscStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPscStartDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPscStartDate.Location = new System.Drawing.Point(230, 209);
            this.lblPscStartDate.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblPscStartDate.Name = "lblPscStartDate";
            this.lblPscStartDate.Size = new System.Drawing.Size(177, 26);
            this.lblPscStartDate.TabIndex = 215;
            this.lblPscStartDate.Text = "lblPscStartDate";
            // 
            // lblPscEndDate
            // 
            this.lblPscEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPscEndDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPscEndDate.Location = new System.Drawing.Point(230, 241);
            this.lblPscEndDate.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.lblPscEndDate.Name = "lblPscEndDate";
            this.lblPscEndDate.Size = new System.Drawing.Size(177, 26);
            this.lblPscEndDate.TabIndex = 210;
            this.lblPscEndDate.Text = "lblPscEndDate";
            // 
            // ttlCheckInOutCardInfo
            // 
            this.ttlCheckInOutCardInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlCheckInOutCardInfo, 4);
            this.ttlCheckInOutCardInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlCheckInOutCardInfo.Location = new System.Drawing.Point(225, 148);
            this.ttlCheckInOutCardInfo.Margin = new System.Windows.Forms.Padding(15, 6, 9, 0);
            this.ttlCheckInOutCardInfo.Name = "ttlCheckInOutCardInfo";
            this.ttlCheckInOutCardInfo.Size = new System.Drawing.Size(746, 26);
            this.ttlCheckInOutCardInfo.TabIndex = 81;
            this.ttlCheckInOutCardInfo.Text = "ttlCheckInOutCardInfo";
            // 
            // ttlVisitorPhoto
            // 
            this.ttlVisitorPhoto.BackColor = System.Drawing.Color.Transparent;
            this.ttlVisitorPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlVisitorPhoto.Location = new System.Drawing.Point(13, 148);
            this.ttlVisitorPhoto.Margin = new System.Windows.Forms.Padding(3, 6, 9, 0);
            this.ttlVisitorPhoto.Name = "ttlVisitorPhoto";
            this.ttlVisitorPhoto.Size = new System.Drawing.Size(188, 26);
            this.ttlVisitorPhoto.TabIndex = 81;
            this.ttlVisitorPhoto.Text = "ttlVisitorPhoto";
            // 
            // ttlVisitorBasic
            // 
            this.ttlVisitorBasic.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlVisitorBasic, 4);
            this.ttlVisitorBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlVisitorBasic.Location = new System.Drawing.Point(225, 276);
            this.ttlVisitorBasic.Margin = new System.Windows.Forms.Padding(15, 6, 9, 0);
            this.ttlVisitorBasic.Name = "ttlVisitorBasic";
            this.ttlVisitorBasic.Size = new System.Drawing.Size(746, 26);
            this.ttlVisitorBasic.TabIndex = 221;
            this.ttlVisitorBasic.Text = "ttlVisitorBasic";
            // 
            // pbxVisitor
            // 
            this.pbxVisitor.BackColor = System.Drawing.Color.Transparent;
            this.pbxVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxVisitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxVisitor.Location = new System.Drawing.Point(13, 177);
            this.pbxVisitor.Name = "pbxVisitor";
            this.tableLayoutPanel1.SetRowSpan(this.pbxVisitor, 5);
            this.pbxVisitor.Size = new System.Drawing.Size(194, 154);
            this.pbxVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxVisitor.TabIndex = 253;
            this.pbxVisitor.TabStop = false;
            // 
            // cmbCardMode
            // 
            this.cmbCardMode.Location = new System.Drawing.Point(13, 433);
            this.cmbCardMode.Name = "cmbCardMode";
            this.cmbCardMode.Size = new System.Drawing.Size(72, 23);
            this.cmbCardMode.TabIndex = 252;
            this.cmbCardMode.Visible = false;
            // 
            // CheckInOutVisitorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 816);
            this.Name = "CheckInOutVisitorsForm";
            this.Text = "CheckInOutVisitorsForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRCardNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBarCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridSearchId)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBarCode)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCardMode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSearchType;
        private Infragistics.Win.Misc.UltraButton btnCapture;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxRCardNumber;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbBarCode;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgridSearchId;
        private Jalrevio.Forms.StarControls.Titler ttlCheckInCheckOut;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearchValue;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxBarCode;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox pbxFinger;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMode;
        private Infragistics.Win.Misc.UltraButton btnCheckOut;
        private Infragistics.Win.Misc.UltraLabel lblCompanyName;
        private Infragistics.Win.Misc.UltraLabel lblVisitorName;
        private Infragistics.Win.Misc.UltraLabel lblPhoneMobile;
        private Infragistics.Win.Misc.UltraLabel lblEmail;
        private Infragistics.Win.Misc.UltraLabel lblJuminNo;
        private Infragistics.Win.Misc.UltraLabel lblVisitStartDate;
        private Infragistics.Win.Misc.UltraLabel lblVisitEndDate;
        private Infragistics.Win.Misc.UltraLabel lblVisitStartDT;
        private Infragistics.Win.Misc.UltraLabel lblVisitEndDT;
        private Infragistics.Win.Misc.UltraLabel lblVisitorType;
        private Infragistics.Win.Misc.UltraLabel lblReserveNo;
        private Infragistics.Win.Misc.UltraLabel lblPurposeToVisit;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblCompanyNameValue;
        private Infragistics.Win.Misc.UltraLabel lblVisitorNameValue;
        private Infragistics.Win.Misc.UltraLabel lblPhoneMobileValue;
        private Infragistics.Win.Misc.UltraLabel lblEmailValue;
        private Infragistics.Win.Misc.UltraLabel lblJuminNoValue;
        private Infragistics.Win.Misc.UltraLabel lblVisitorTypeValue;
        private Infragistics.Win.Misc.UltraLabel lblReserveNoValue;
        private Infragistics.Win.Misc.UltraLabel lblPurposeToVisitValue;
        private Infragistics.Win.Misc.UltraLabel lblDescriptionValue;
        private Jalrevio.Forms.StarControls.Titler ttlSelectReader;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraButton btnxxSearch;
        private Infragistics.Win.Misc.UltraButton btnCheckIn;
        private Infragistics.Win.Misc.UltraButton btnInfoInit;
        private Infragistics.Win.Misc.UltraLabel lblPasswordValue;
        private Infragistics.Win.Misc.UltraLabel lblCardNumberValue;
        private Infragistics.Win.Misc.UltraLabel lblCardNumber;
        private Infragistics.Win.Misc.UltraLabel lblPassword;
        private Infragistics.Win.Misc.UltraLabel lblCardModeValue;
        private Infragistics.Win.Misc.UltraLabel lblPscStartDT;
        private Infragistics.Win.Misc.UltraLabel lblPscEndDT;
        private Infragistics.Win.Misc.UltraLabel lblCardMode;
        private Infragistics.Win.Misc.UltraLabel lblPscStartDate;
        private Infragistics.Win.Misc.UltraLabel lblPscEndDate;
        private Jalrevio.Forms.StarControls.Titler ttlCheckInOutCardInfo;
        private Jalrevio.Forms.StarControls.Titler ttlVisitorPhoto;
        private Jalrevio.Forms.StarControls.Titler ttlVisitorBasic;
        private System.Windows.Forms.PictureBox pbxVisitor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCardMode;
    }
}
