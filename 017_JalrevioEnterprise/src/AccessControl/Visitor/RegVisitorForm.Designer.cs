namespace Jalrevio.Enterprise.AccessControl.Visitor
{
    partial class RegVisitorForm
    {
     
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()

        {
            this.components= new System.ComponentModel.Container();           
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalrevio.Enterprise.AccessControl.Visitor.RegVisitorForm));
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dgridVisitorHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlHistory = new Jalrevio.Forms.StarControls.Titler();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.cmbCardMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCardMode = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbRegisterDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.dteExpireTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteRegisterTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.cmbExpireDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.lblReserve = new Infragistics.Win.Misc.UltraLabel();
            this.lblIssue = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblExpireDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompanyToVisit = new Infragistics.Win.Misc.UltraLabel();
            this.ttlDetailInfo = new Jalrevio.Forms.StarControls.Titler();
            this.cmbCompanyToVisit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxAccessCardNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAccessCardNo = new Infragistics.Win.Misc.UltraLabel();
            this.lblDepartmentToVisit = new Infragistics.Win.Misc.UltraLabel();
            this.lblRegisterDate = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDepartmentToVisit = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblPersonToVisit = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPurposeToVisit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPurposeToVisit = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPersonToVisit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkReserve = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkIssue = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ttlAccessGroup = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbAccessGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSelectedDoor = new Infragistics.Win.Misc.UltraLabel();
            this.lblAccessGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lvwAccessGroupDetail = new System.Windows.Forms.ListView();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.dgridHiddenFingerPrint = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dgridHiddenFingerPrintReader = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tbxBioMetricData = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBioMetricData = new Infragistics.Win.Misc.UltraLabel();
            this.titBioInfoQuality = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBioInfoUse = new Infragistics.Win.Misc.UltraLabel();
            this.cbxBioInfoUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.pbxFingerprint1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.pbxStar1A = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar1B = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar1C = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar2A = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar2B = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar2C = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar2D = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar2E = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar1D = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxStar1E = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblQuality = new Infragistics.Win.Misc.UltraLabel();
            this.pbxFingerprint2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnHamsterFingerPrint = new System.Windows.Forms.RadioButton();
            this.rbtnBioReaderFingerPrinter = new System.Windows.Forms.RadioButton();
            this.rbtnReceiveFingerPrinter = new System.Windows.Forms.RadioButton();
            this.cmbFPModuleType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbFPReader = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSelectFingerPrintModuleType = new Infragistics.Win.Misc.UltraLabel();
            this.lblSelectFingerPrintReader = new Infragistics.Win.Misc.UltraLabel();
            this.btnFPCapture = new Infragistics.Win.Misc.UltraButton();
            this.btnFingerReceive = new Infragistics.Win.Misc.UltraButton();
            this.titBioInfo = new Jalrevio.Forms.StarControls.Titler();
            this.titBiometricRegisterReceive = new Jalrevio.Forms.StarControls.Titler();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnScannerSetting = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddVisitingCard = new Infragistics.Win.Misc.UltraButton();
            this.btnScanVisitingCard = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveVisitingCard = new Infragistics.Win.Misc.UltraButton();
            this.ttlJuminCard = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddJuminCard = new Infragistics.Win.Misc.UltraButton();
            this.btnRemoveJuminCard = new Infragistics.Win.Misc.UltraButton();
            this.btnScanJuminCard = new Infragistics.Win.Misc.UltraButton();
            this.ttlVisitingCard = new Jalrevio.Forms.StarControls.Titler();
            this.pbxJumin = new System.Windows.Forms.PictureBox();
            this.pbxVisitingCard = new System.Windows.Forms.PictureBox();
            this.tbxWebSite = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPositionName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxCmpPhone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDepName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblWebSite = new Infragistics.Win.Misc.UltraLabel();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.lblPositionName = new Infragistics.Win.Misc.UltraLabel();
            this.lblCmpPhone = new Infragistics.Win.Misc.UltraLabel();
            this.lblDepName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPhoneNo = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPhoneNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.btnRemovePhoto = new Infragistics.Win.Misc.UltraButton();
            this.picPhoto1 = new System.Windows.Forms.PictureBox();
            this.btnWebCamCapture = new Infragistics.Win.Misc.UltraButton();
            this.btnAddPhoto = new Infragistics.Win.Misc.UltraButton();
            this.ttlVisitorDetailInfo = new Jalrevio.Forms.StarControls.Titler();
            this.tabCon = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlSpecialBadge = new Jalrevio.Forms.StarControls.Titler();
            this.lblBCardType = new Infragistics.Win.Misc.UltraLabel();
            this.gridBadge = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbBCardType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ttlImagesetting = new Jalrevio.Forms.StarControls.Titler();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbxFace = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxEtc = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxLogo = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxBadge = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.btnPrint = new Infragistics.Win.Misc.UltraButton();
            this.btnPreview = new Infragistics.Win.Misc.UltraButton();
            this.lblBVertical = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPicHori = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPicVerti = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBPhoto = new Infragistics.Win.Misc.UltraLabel();
            this.tbxLogoHori = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxLogoVerti = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBLogo = new Infragistics.Win.Misc.UltraLabel();
            this.lblBEtc = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEtcHori = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxEtcVerti = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBHorizon = new Infragistics.Win.Misc.UltraLabel();
            this.lblBStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblBName = new Infragistics.Win.Misc.UltraLabel();
            this.tbx11 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbx13 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBExpireDate = new Infragistics.Win.Misc.UltraLabel();
            this.tbx14 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBCompany = new Infragistics.Win.Misc.UltraLabel();
            this.tbx10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbx12 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBtoName = new Infragistics.Win.Misc.UltraLabel();
            this.lblBFont = new Infragistics.Win.Misc.UltraLabel();
            this.btnBLogo = new Infragistics.Win.Misc.UltraButton();
            this.btnBEtc = new Infragistics.Win.Misc.UltraButton();
            this.cmbBFont = new Infragistics.Win.UltraWinEditors.UltraFontNameEditor();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.cmbLiftAccessGroup = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLiftAccessGroup = new Infragistics.Win.Misc.UltraLabel();
            this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVisitorName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tbxJuminNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblJuminNo = new Infragistics.Win.Misc.UltraLabel();
            this.imgListBio2 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlVisitorInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblModifychk = new Infragistics.Win.Misc.UltraLabel();
            this.chkModifyInfo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridVisitorHistory)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCardMode)).BeginInit();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegisterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpireTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRegisterTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExpireDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyToVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartmentToVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPurposeToVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPersonToVisit)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();            
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroup)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridHiddenFingerPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridHiddenFingerPrintReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBioMetricData)).BeginInit();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();           
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();            
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFPModuleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFPReader)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxJumin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisitingCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWebSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPositionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto1)).BeginInit();
            this.tabCon.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBadge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBCardType)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPicHori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPicVerti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLogoHori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLogoVerti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEtcHori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEtcVerti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBFont)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiftAccessGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJuminNo)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel9);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(890, 655);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 71);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9,
            this.tableLayoutPanel9});
            this.tabctrlBase.Size = new System.Drawing.Size(890, 655);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.dgridVisitorHistory);
            this.ultraTabPageControl4.Controls.Add(this.ttlHistory);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(880, 512);
            // 
            // dgridVisitorHistory
            // 
            this.dgridVisitorHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dgridVisitorHistory.Location = new System.Drawing.Point(8, 36);
            this.dgridVisitorHistory.MinimumSize = new System.Drawing.Size(808, 392);
            this.dgridVisitorHistory.Name = "dgridVisitorHistory";
            this.dgridVisitorHistory.Size = new System.Drawing.Size(864, 470);
            this.dgridVisitorHistory.TabIndex = 45;
            this.dgridVisitorHistory.Text = "ultraGrid1";
            // 
            // ttlHistory
            // 
            this.ttlHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ttlHistory.BackColor = System.Drawing.Color.Transparent;
            this.ttlHistory.Location = new System.Drawing.Point(8, 8);
            this.ttlHistory.Name = "ttlHistory";
            this.ttlHistory.Size = new System.Drawing.Size(862, 24);
            this.ttlHistory.TabIndex = 77;
            this.ttlHistory.Text = "ttlHistory";
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.cmbCardMode);
            this.ultraTabPageControl1.Controls.Add(this.lblCardMode);
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel15);
            this.ultraTabPageControl1.Controls.Add(this.lblReserve);
            this.ultraTabPageControl1.Controls.Add(this.lblIssue);
            this.ultraTabPageControl1.Controls.Add(this.tbxPassword);
            this.ultraTabPageControl1.Controls.Add(this.lblExpireDate);
            this.ultraTabPageControl1.Controls.Add(this.lblPassword);
            this.ultraTabPageControl1.Controls.Add(this.lblCompanyToVisit);
            this.ultraTabPageControl1.Controls.Add(this.ttlDetailInfo);
            this.ultraTabPageControl1.Controls.Add(this.cmbCompanyToVisit);
            this.ultraTabPageControl1.Controls.Add(this.tbxAccessCardNo);
            this.ultraTabPageControl1.Controls.Add(this.lblAccessCardNo);
            this.ultraTabPageControl1.Controls.Add(this.lblDepartmentToVisit);
            this.ultraTabPageControl1.Controls.Add(this.lblRegisterDate);
            this.ultraTabPageControl1.Controls.Add(this.cmbDepartmentToVisit);
            this.ultraTabPageControl1.Controls.Add(this.lblDescription);
            this.ultraTabPageControl1.Controls.Add(this.lblPersonToVisit);
            this.ultraTabPageControl1.Controls.Add(this.tbxDescription);
            this.ultraTabPageControl1.Controls.Add(this.tbxPurposeToVisit);
            this.ultraTabPageControl1.Controls.Add(this.lblPurposeToVisit);
            this.ultraTabPageControl1.Controls.Add(this.tbxPersonToVisit);
            this.ultraTabPageControl1.Controls.Add(this.chkReserve);
            this.ultraTabPageControl1.Controls.Add(this.chkIssue);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(880, 512);
            // 
            // cmbCardMode
            // 
            this.cmbCardMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCardMode.AutoSize = false;
            this.cmbCardMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbCardMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCardMode.Location = new System.Drawing.Point(160, 451);
            this.cmbCardMode.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.cmbCardMode.Name = "cmbCardMode";
            this.cmbCardMode.Size = new System.Drawing.Size(528, 24);
            this.cmbCardMode.TabIndex = 107;
            // 
            // lblCardMode
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance1.TextVAlignAsString = "Middle";
            this.lblCardMode.Appearance = appearance1;
            this.lblCardMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCardMode.Location = new System.Drawing.Point(8, 438);
            this.lblCardMode.Margin = new System.Windows.Forms.Padding(1);
            this.lblCardMode.Name = "lblCardMode";
            this.lblCardMode.Size = new System.Drawing.Size(148, 24);
            this.lblCardMode.TabIndex = 106;
            this.lblCardMode.Text = "lblCardType";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.063F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.93701F));
            this.tableLayoutPanel15.Controls.Add(this.cmbRegisterDate, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.dteExpireTime, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.dteRegisterTime, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.cmbExpireDate, 0, 1);
            this.tableLayoutPanel15.Location = new System.Drawing.Point(160, 324);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 2;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(520, 58);
            this.tableLayoutPanel15.TabIndex = 105;
            // 
            // cmbRegisterDate
            // 
            this.cmbRegisterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRegisterDate.AutoSize = false;
            this.cmbRegisterDate.BackColor = System.Drawing.SystemColors.Window;
            this.cmbRegisterDate.DateButtons.Add(dateButton1);
            this.cmbRegisterDate.Location = new System.Drawing.Point(1, 1);
            this.cmbRegisterDate.Margin = new System.Windows.Forms.Padding(1);
            this.cmbRegisterDate.Name = "cmbRegisterDate";
            this.cmbRegisterDate.NonAutoSizeHeight = 21;
            this.cmbRegisterDate.Size = new System.Drawing.Size(367, 24);
            this.cmbRegisterDate.TabIndex = 98;
            this.cmbRegisterDate.Value = new System.DateTime(2008, 2, 18, 0, 0, 0, 0);
            // 
            // dteExpireTime
            // 
            this.dteExpireTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dteExpireTime.AutoSize = false;
            this.dteExpireTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dteExpireTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteExpireTime.Location = new System.Drawing.Point(370, 30);
            this.dteExpireTime.Margin = new System.Windows.Forms.Padding(1);
            this.dteExpireTime.MaskInput = "{LOC}hh:mm";
            this.dteExpireTime.Name = "dteExpireTime";
            this.dteExpireTime.Size = new System.Drawing.Size(149, 24);
            this.dteExpireTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
            this.dteExpireTime.TabIndex = 101;
            // 
            // dteRegisterTime
            // 
            this.dteRegisterTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dteRegisterTime.AutoSize = false;
            this.dteRegisterTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dteRegisterTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.dteRegisterTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteRegisterTime.Location = new System.Drawing.Point(370, 1);
            this.dteRegisterTime.Margin = new System.Windows.Forms.Padding(1);
            this.dteRegisterTime.MaskInput = "{LOC}hh:mm";
            this.dteRegisterTime.Name = "dteRegisterTime";
            this.dteRegisterTime.Size = new System.Drawing.Size(149, 24);
            this.dteRegisterTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
            this.dteRegisterTime.TabIndex = 100;
            this.dteRegisterTime.Value = null;
            // 
            // cmbExpireDate
            // 
            this.cmbExpireDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbExpireDate.AutoSize = false;
            this.cmbExpireDate.BackColor = System.Drawing.SystemColors.Window;
            this.cmbExpireDate.DateButtons.Add(dateButton2);
            this.cmbExpireDate.Location = new System.Drawing.Point(1, 30);
            this.cmbExpireDate.Margin = new System.Windows.Forms.Padding(1);
            this.cmbExpireDate.Name = "cmbExpireDate";
            this.cmbExpireDate.NonAutoSizeHeight = 21;
            this.cmbExpireDate.Size = new System.Drawing.Size(367, 24);
            this.cmbExpireDate.TabIndex = 99;
            this.cmbExpireDate.Value = new System.DateTime(2008, 2, 18, 0, 0, 0, 0);
            // 
            // lblReserve
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance2.TextVAlignAsString = "Middle";
            this.lblReserve.Appearance = appearance2;
            this.lblReserve.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReserve.Location = new System.Drawing.Point(8, 412);
            this.lblReserve.Margin = new System.Windows.Forms.Padding(1);
            this.lblReserve.Name = "lblReserve";
            this.lblReserve.Size = new System.Drawing.Size(148, 24);
            this.lblReserve.TabIndex = 102;
            this.lblReserve.Text = "lblReserve";
            // 
            // lblIssue
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance8.TextVAlignAsString = "Middle";
            this.lblIssue.Appearance = appearance8;
            this.lblIssue.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblIssue.Location = new System.Drawing.Point(8, 384);
            this.lblIssue.Margin = new System.Windows.Forms.Padding(1);
            this.lblIssue.Name = "lblIssue";
            this.lblIssue.Size = new System.Drawing.Size(148, 24);
            this.lblIssue.TabIndex = 102;
            this.lblIssue.Text = "lblIssue";
            // 
            // tbxPassword
            // 
            this.tbxPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPassword.AutoSize = false;
            this.tbxPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxPassword.Location = new System.Drawing.Point(160, 297);
            this.tbxPassword.Margin = new System.Windows.Forms.Padding(1);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PasswordChar = '*';
            this.tbxPassword.Size = new System.Drawing.Size(528, 24);
            this.tbxPassword.TabIndex = 79;
            // 
            // lblExpireDate
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance17.TextVAlignAsString = "Middle";
            this.lblExpireDate.Appearance = appearance17;
            this.lblExpireDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblExpireDate.Location = new System.Drawing.Point(8, 356);
            this.lblExpireDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(148, 24);
            this.lblExpireDate.TabIndex = 97;
            this.lblExpireDate.Text = "lblExpireDate";
            // 
            // lblPassword
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance21.TextVAlignAsString = "Middle";
            this.lblPassword.Appearance = appearance21;
            this.lblPassword.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPassword.Location = new System.Drawing.Point(8, 298);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(1);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(148, 24);
            this.lblPassword.TabIndex = 87;
            this.lblPassword.Text = "lblPassword";
            // 
            // lblCompanyToVisit
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Left";
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance22.TextVAlignAsString = "Middle";
            this.lblCompanyToVisit.Appearance = appearance22;
            this.lblCompanyToVisit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCompanyToVisit.Location = new System.Drawing.Point(8, 36);
            this.lblCompanyToVisit.Margin = new System.Windows.Forms.Padding(1);
            this.lblCompanyToVisit.Name = "lblCompanyToVisit";
            this.lblCompanyToVisit.Size = new System.Drawing.Size(148, 24);
            this.lblCompanyToVisit.TabIndex = 82;
            this.lblCompanyToVisit.Text = "lblCompanyToVisit";
            // 
            // ttlDetailInfo
            // 
            this.ttlDetailInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ttlDetailInfo.Location = new System.Drawing.Point(8, 8);
            this.ttlDetailInfo.Margin = new System.Windows.Forms.Padding(3, 8, 8, 0);
            this.ttlDetailInfo.Name = "ttlDetailInfo";
            this.ttlDetailInfo.Size = new System.Drawing.Size(864, 24);
            this.ttlDetailInfo.TabIndex = 104;
            this.ttlDetailInfo.Text = "ttlDetailInfo";
            // 
            // cmbCompanyToVisit
            // 
            this.cmbCompanyToVisit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCompanyToVisit.AutoSize = false;
            this.cmbCompanyToVisit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbCompanyToVisit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompanyToVisit.Location = new System.Drawing.Point(160, 50);
            this.cmbCompanyToVisit.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.cmbCompanyToVisit.Name = "cmbCompanyToVisit";
            this.cmbCompanyToVisit.Size = new System.Drawing.Size(528, 24);
            this.cmbCompanyToVisit.TabIndex = 94;
            // 
            // tbxAccessCardNo
            // 
            this.tbxAccessCardNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxAccessCardNo.AutoSize = false;
            this.tbxAccessCardNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxAccessCardNo.Location = new System.Drawing.Point(160, 269);
            this.tbxAccessCardNo.Margin = new System.Windows.Forms.Padding(1);
            this.tbxAccessCardNo.Name = "tbxAccessCardNo";
            this.tbxAccessCardNo.Size = new System.Drawing.Size(528, 24);
            this.tbxAccessCardNo.TabIndex = 78;
            // 
            // lblAccessCardNo
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Left";
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance23.TextVAlignAsString = "Middle";
            this.lblAccessCardNo.Appearance = appearance23;
            this.lblAccessCardNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAccessCardNo.Location = new System.Drawing.Point(8, 269);
            this.lblAccessCardNo.Margin = new System.Windows.Forms.Padding(1);
            this.lblAccessCardNo.Name = "lblAccessCardNo";
            this.lblAccessCardNo.Size = new System.Drawing.Size(148, 24);
            this.lblAccessCardNo.TabIndex = 81;
            this.lblAccessCardNo.Text = "lblAccessCardNo";
            // 
            // lblDepartmentToVisit
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Left";
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance24.TextVAlignAsString = "Middle";
            this.lblDepartmentToVisit.Appearance = appearance24;
            this.lblDepartmentToVisit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDepartmentToVisit.Location = new System.Drawing.Point(8, 64);
            this.lblDepartmentToVisit.Margin = new System.Windows.Forms.Padding(1);
            this.lblDepartmentToVisit.Name = "lblDepartmentToVisit";
            this.lblDepartmentToVisit.Size = new System.Drawing.Size(148, 24);
            this.lblDepartmentToVisit.TabIndex = 84;
            this.lblDepartmentToVisit.Text = "lblDepartmentToVisit";
            // 
            // lblRegisterDate
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Left";
            appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance25.TextVAlignAsString = "Middle";
            this.lblRegisterDate.Appearance = appearance25;
            this.lblRegisterDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblRegisterDate.Location = new System.Drawing.Point(8, 328);
            this.lblRegisterDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblRegisterDate.Name = "lblRegisterDate";
            this.lblRegisterDate.Size = new System.Drawing.Size(148, 24);
            this.lblRegisterDate.TabIndex = 96;
            this.lblRegisterDate.Text = "lblRegisterDate";
            // 
            // cmbDepartmentToVisit
            // 
            this.cmbDepartmentToVisit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDepartmentToVisit.AutoSize = false;
            this.cmbDepartmentToVisit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbDepartmentToVisit.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDepartmentToVisit.Location = new System.Drawing.Point(160, 78);
            this.cmbDepartmentToVisit.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.cmbDepartmentToVisit.Name = "cmbDepartmentToVisit";
            this.cmbDepartmentToVisit.Size = new System.Drawing.Size(528, 24);
            this.cmbDepartmentToVisit.TabIndex = 95;
            // 
            // lblDescription
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Left";
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance26.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance26;
            this.lblDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDescription.Location = new System.Drawing.Point(8, 176);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(1);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(148, 24);
            this.lblDescription.TabIndex = 92;
            this.lblDescription.Text = "lblDescription";
            // 
            // lblPersonToVisit
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Left";
            appearance27.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance27.TextVAlignAsString = "Middle";
            this.lblPersonToVisit.Appearance = appearance27;
            this.lblPersonToVisit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPersonToVisit.Location = new System.Drawing.Point(8, 92);
            this.lblPersonToVisit.Margin = new System.Windows.Forms.Padding(1);
            this.lblPersonToVisit.Name = "lblPersonToVisit";
            this.lblPersonToVisit.Size = new System.Drawing.Size(148, 24);
            this.lblPersonToVisit.TabIndex = 86;
            this.lblPersonToVisit.Text = "lblPersonToVisit";
            // 
            // tbxDescription
            // 
            this.tbxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDescription.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxDescription.Location = new System.Drawing.Point(160, 172);
            this.tbxDescription.Margin = new System.Windows.Forms.Padding(1, 5, 1, 1);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(528, 122);
            this.tbxDescription.TabIndex = 93;
            // 
            // tbxPurposeToVisit
            // 
            this.tbxPurposeToVisit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPurposeToVisit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxPurposeToVisit.Location = new System.Drawing.Point(160, 120);
            this.tbxPurposeToVisit.Margin = new System.Windows.Forms.Padding(1);
            this.tbxPurposeToVisit.Multiline = true;
            this.tbxPurposeToVisit.Name = "tbxPurposeToVisit";
            this.tbxPurposeToVisit.Size = new System.Drawing.Size(528, 75);
            this.tbxPurposeToVisit.TabIndex = 90;
            // 
            // lblPurposeToVisit
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Left";
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance28.TextVAlignAsString = "Middle";
            this.lblPurposeToVisit.Appearance = appearance28;
            this.lblPurposeToVisit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPurposeToVisit.Location = new System.Drawing.Point(8, 120);
            this.lblPurposeToVisit.Margin = new System.Windows.Forms.Padding(1);
            this.lblPurposeToVisit.Name = "lblPurposeToVisit";
            this.lblPurposeToVisit.Size = new System.Drawing.Size(148, 24);
            this.lblPurposeToVisit.TabIndex = 89;
            this.lblPurposeToVisit.Text = "lblPurposeToVisit";
            // 
            // tbxPersonToVisit
            // 
            this.tbxPersonToVisit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));            
            this.tbxPersonToVisit.AutoSize = false;
            this.tbxPersonToVisit.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxPersonToVisit.Location = new System.Drawing.Point(160, 106);
            this.tbxPersonToVisit.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tbxPersonToVisit.Name = "tbxPersonToVisit";
            this.tbxPersonToVisit.Size = new System.Drawing.Size(528, 24);
            this.tbxPersonToVisit.TabIndex = 88;
            // 
            // chkReserve
            // 
            this.chkReserve.BackColor = System.Drawing.Color.Transparent;
            this.chkReserve.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkReserve.GlyphStyle = Infragistics.Win.GlyphStyle.Check;
            this.chkReserve.Location = new System.Drawing.Point(160, 412);
            this.chkReserve.Margin = new System.Windows.Forms.Padding(1);
            this.chkReserve.Name = "chkReserve";
            this.chkReserve.Size = new System.Drawing.Size(15, 24);
            this.chkReserve.TabIndex = 103;
            // 
            // chkIssue
            // 
            this.chkIssue.BackColor = System.Drawing.Color.Transparent;
            this.chkIssue.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkIssue.GlyphStyle = Infragistics.Win.GlyphStyle.Check;
            this.chkIssue.Location = new System.Drawing.Point(160, 384);
            this.chkIssue.Margin = new System.Windows.Forms.Padding(1);
            this.chkIssue.Name = "chkIssue";
            this.chkIssue.Size = new System.Drawing.Size(15, 24);
            this.chkIssue.TabIndex = 103;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ttlAccessGroup);
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(880, 512);
            // 
            // ttlAccessGroup
            // 
            this.ttlAccessGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));            
            this.ttlAccessGroup.BackColor = System.Drawing.Color.Transparent;
            this.ttlAccessGroup.Location = new System.Drawing.Point(8, 8);
            this.ttlAccessGroup.Name = "ttlAccessGroup";
            this.ttlAccessGroup.Size = new System.Drawing.Size(862, 24);
            this.ttlAccessGroup.TabIndex = 124;
            this.ttlAccessGroup.Text = "ttlAccessGroup";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.73039F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.26961F));
            this.tableLayoutPanel2.Controls.Add(this.cmbAccessGroup, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblSelectedDoor, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblAccessGroup, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lvwAccessGroupDetail, 1, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(8, 36);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(862, 466);
            this.tableLayoutPanel2.TabIndex = 123;
            // 
            // cmbAccessGroup
            // 
            this.cmbAccessGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccessGroup.AutoSize = false;
            this.cmbAccessGroup.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbAccessGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAccessGroup.Location = new System.Drawing.Point(171, 1);
            this.cmbAccessGroup.Margin = new System.Windows.Forms.Padding(1);
            this.cmbAccessGroup.Name = "cmbAccessGroup";
            this.cmbAccessGroup.Size = new System.Drawing.Size(690, 24);
            this.cmbAccessGroup.TabIndex = 46;
            // 
            // lblSelectedDoor
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Left";
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance29.TextVAlignAsString = "Middle";
            this.lblSelectedDoor.Appearance = appearance29;
            this.lblSelectedDoor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSelectedDoor.Location = new System.Drawing.Point(1, 28);
            this.lblSelectedDoor.Margin = new System.Windows.Forms.Padding(1);
            this.lblSelectedDoor.Name = "lblSelectedDoor";
            this.lblSelectedDoor.Size = new System.Drawing.Size(163, 24);
            this.lblSelectedDoor.TabIndex = 48;
            this.lblSelectedDoor.Text = "선택된 출입문";
            // 
            // lblAccessGroup
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Left";
            appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance30.TextVAlignAsString = "Middle";
            this.lblAccessGroup.Appearance = appearance30;
            this.lblAccessGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAccessGroup.Location = new System.Drawing.Point(1, 1);
            this.lblAccessGroup.Margin = new System.Windows.Forms.Padding(1);
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblAccessGroup.Size = new System.Drawing.Size(163, 24);
            this.lblAccessGroup.TabIndex = 45;
            this.lblAccessGroup.Text = "lblAccessGroup";
            // 
            // lvwAccessGroupDetail
            // 
            this.lvwAccessGroupDetail.AllowDrop = true;
            this.lvwAccessGroupDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwAccessGroupDetail.Location = new System.Drawing.Point(171, 28);
            this.lvwAccessGroupDetail.Margin = new System.Windows.Forms.Padding(1);
            this.lvwAccessGroupDetail.Name = "lvwAccessGroupDetail";
            this.lvwAccessGroupDetail.Size = new System.Drawing.Size(690, 437);
            this.lvwAccessGroupDetail.TabIndex = 123;
            this.lvwAccessGroupDetail.UseCompatibleStateImageBehavior = false;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.tableLayoutPanel4);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(880, 512);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel12, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tbxBioMetricData, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel10, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.titBioInfo, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.titBiometricRegisterReceive, 0, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(5, 3);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel4.MinimumSize = new System.Drawing.Size(813, 392);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 223F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(865, 500);
            this.tableLayoutPanel4.TabIndex = 105;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.dgridHiddenFingerPrint, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.dgridHiddenFingerPrintReader, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(1, 252);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(430, 247);
            this.tableLayoutPanel12.TabIndex = 106;
            // 
            // dgridHiddenFingerPrint
            // 
            this.dgridHiddenFingerPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridHiddenFingerPrint.Location = new System.Drawing.Point(1, 1);
            this.dgridHiddenFingerPrint.Margin = new System.Windows.Forms.Padding(1);
            this.dgridHiddenFingerPrint.Name = "dgridHiddenFingerPrint";
            this.dgridHiddenFingerPrint.Size = new System.Drawing.Size(213, 245);
            this.dgridHiddenFingerPrint.TabIndex = 104;
            this.dgridHiddenFingerPrint.Text = "ultraGrid3";
            //  
            // dgridHiddenFingerPrintReader
            // 
            this.dgridHiddenFingerPrintReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridHiddenFingerPrintReader.Location = new System.Drawing.Point(216, 1);
            this.dgridHiddenFingerPrintReader.Margin = new System.Windows.Forms.Padding(1);
            this.dgridHiddenFingerPrintReader.Name = "dgridHiddenFingerPrintReader";
            this.dgridHiddenFingerPrintReader.Size = new System.Drawing.Size(213, 245);
            this.dgridHiddenFingerPrintReader.TabIndex = 104;
            this.dgridHiddenFingerPrintReader.Text = "ultraGrid3";
            this.dgridHiddenFingerPrintReader.Visible = false;
            // 
            // tbxBioMetricData
            // 
            this.tbxBioMetricData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxBioMetricData.Location = new System.Drawing.Point(433, 252);
            this.tbxBioMetricData.Margin = new System.Windows.Forms.Padding(1);
            this.tbxBioMetricData.Multiline = true;
            this.tbxBioMetricData.Name = "tbxBioMetricData";
            this.tbxBioMetricData.ReadOnly = true;
            this.tbxBioMetricData.Size = new System.Drawing.Size(431, 247);
            this.tbxBioMetricData.TabIndex = 87;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.lblBioMetricData, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.titBioInfoQuality, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel7, 0, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(433, 29);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 4;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(431, 221);
            this.tableLayoutPanel10.TabIndex = 110;
            // 
            // lblBioMetricData
            // 
            this.lblBioMetricData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance31.TextVAlignAsString = "Bottom";
            this.lblBioMetricData.Appearance = appearance31;
            this.lblBioMetricData.Location = new System.Drawing.Point(1, 194);
            this.lblBioMetricData.Margin = new System.Windows.Forms.Padding(1);
            this.lblBioMetricData.Name = "lblBioMetricData";
            this.lblBioMetricData.Size = new System.Drawing.Size(429, 24);
            this.lblBioMetricData.TabIndex = 86;
            this.lblBioMetricData.Text = "lblBioMetricData    (128bit Encryption)";
            // 
            // titBioInfoQuality
            // 
            this.titBioInfoQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.titBioInfoQuality.Location = new System.Drawing.Point(3, 30);
            this.titBioInfoQuality.Name = "titBioInfoQuality";
            this.titBioInfoQuality.Size = new System.Drawing.Size(425, 24);
            this.titBioInfoQuality.TabIndex = 82;
            this.titBioInfoQuality.Text = "생체정보 이미지 및 품질 표시";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.lblBioInfoUse, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.cbxBioInfoUse, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(429, 26);
            this.tableLayoutPanel8.TabIndex = 109;
            // 
            // lblBioInfoUse
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.TextVAlignAsString = "Bottom";
            this.lblBioInfoUse.Appearance = appearance32;
            this.lblBioInfoUse.Location = new System.Drawing.Point(4, 1);
            this.lblBioInfoUse.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.lblBioInfoUse.Name = "lblBioInfoUse";
            this.lblBioInfoUse.Size = new System.Drawing.Size(140, 24);
            this.lblBioInfoUse.TabIndex = 94;
            this.lblBioInfoUse.Text = "lblBioInfoUse";
            // 
            // cbxBioInfoUse
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.TextVAlignAsString = "Bottom";
            this.cbxBioInfoUse.Appearance = appearance33;
            this.cbxBioInfoUse.BackColor = System.Drawing.Color.Transparent;
            this.cbxBioInfoUse.BackColorInternal = System.Drawing.Color.Transparent;
            this.cbxBioInfoUse.GlyphStyle = Infragistics.Win.GlyphStyle.Check;
            this.cbxBioInfoUse.Location = new System.Drawing.Point(147, 1);
            this.cbxBioInfoUse.Margin = new System.Windows.Forms.Padding(1);
            this.cbxBioInfoUse.Name = "cbxBioInfoUse";
            this.cbxBioInfoUse.Size = new System.Drawing.Size(14, 24);
            this.cbxBioInfoUse.TabIndex = 93;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.28571F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 49.71429F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel7.Controls.Add(this.pbxFingerprint1, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel6, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.pbxFingerprint2, 1, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 59);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(385, 129);
            this.tableLayoutPanel7.TabIndex = 108;
            // 
            // pbxFingerprint1
            // 
            this.pbxFingerprint1.AutoSize = true;
            this.pbxFingerprint1.BackColor = System.Drawing.Color.Silver;
            this.pbxFingerprint1.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.pbxFingerprint1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint1.Location = new System.Drawing.Point(1, 1);
            this.pbxFingerprint1.MaintainAspectRatio = false;
            this.pbxFingerprint1.Margin = new System.Windows.Forms.Padding(1);
            this.pbxFingerprint1.Name = "pbxFingerprint1";
            this.pbxFingerprint1.Size = new System.Drawing.Size(101, 127);
            this.pbxFingerprint1.TabIndex = 84;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 94.73684F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblQuality, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(205, 1);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 67.28972F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32.71028F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(179, 127);
            this.tableLayoutPanel6.TabIndex = 107;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel5.Controls.Add(this.pbxStar1A, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar1B, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar1C, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar2A, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar2B, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar2C, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar2D, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar2E, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar1D, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.pbxStar1E, 4, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(101, 45);
            this.tableLayoutPanel5.TabIndex = 106;
            // 
            // pbxStar1A
            // 
            appearance34.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar1A.Appearance = appearance34;
            this.pbxStar1A.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar1A.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar1A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar1A.Image = ((object)(resources.GetObject("pbxStar1A.Image")));
            this.pbxStar1A.Location = new System.Drawing.Point(3, 3);
            this.pbxStar1A.Name = "pbxStar1A";
            this.pbxStar1A.Size = new System.Drawing.Size(14, 14);
            this.pbxStar1A.TabIndex = 88;
            // 
            // pbxStar1B
            // 
            appearance35.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar1B.Appearance = appearance35;
            this.pbxStar1B.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar1B.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar1B.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.pbxStar1B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar1B.Image = ((object)(resources.GetObject("pbxStar1B.Image")));
            this.pbxStar1B.Location = new System.Drawing.Point(23, 3);
            this.pbxStar1B.Name = "pbxStar1B";
            this.pbxStar1B.Size = new System.Drawing.Size(14, 14);
            this.pbxStar1B.TabIndex = 89;
            // 
            // pbxStar1C
            // 
            appearance36.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar1C.Appearance = appearance36;
            this.pbxStar1C.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar1C.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar1C.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.pbxStar1C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar1C.Image = ((object)(resources.GetObject("pbxStar1C.Image")));
            this.pbxStar1C.Location = new System.Drawing.Point(43, 3);
            this.pbxStar1C.Name = "pbxStar1C";
            this.pbxStar1C.Size = new System.Drawing.Size(14, 14);
            this.pbxStar1C.TabIndex = 90;
            // 
            // pbxStar2A
            // 
            appearance37.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar2A.Appearance = appearance37;
            this.pbxStar2A.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar2A.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar2A.Image = ((object)(resources.GetObject("pbxStar2A.Image")));
            this.pbxStar2A.Location = new System.Drawing.Point(3, 23);
            this.pbxStar2A.Name = "pbxStar2A";
            this.pbxStar2A.Size = new System.Drawing.Size(14, 19);
            this.pbxStar2A.TabIndex = 95;
            // 
            // pbxStar2B
            // 
            appearance38.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar2B.Appearance = appearance38;
            this.pbxStar2B.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar2B.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar2B.Image = ((object)(resources.GetObject("pbxStar2B.Image")));
            this.pbxStar2B.Location = new System.Drawing.Point(23, 23);
            this.pbxStar2B.Name = "pbxStar2B";
            this.pbxStar2B.Size = new System.Drawing.Size(14, 19);
            this.pbxStar2B.TabIndex = 96;
            // 
            // pbxStar2C
            // 
            appearance39.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar2C.Appearance = appearance39;
            this.pbxStar2C.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar2C.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar2C.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar2C.Image = ((object)(resources.GetObject("pbxStar2C.Image")));
            this.pbxStar2C.Location = new System.Drawing.Point(43, 23);
            this.pbxStar2C.Name = "pbxStar2C";
            this.pbxStar2C.Size = new System.Drawing.Size(14, 19);
            this.pbxStar2C.TabIndex = 97;
            // 
            // pbxStar2D
            // 
            appearance40.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar2D.Appearance = appearance40;
            this.pbxStar2D.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar2D.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar2D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar2D.Image = ((object)(resources.GetObject("pbxStar2D.Image")));
            this.pbxStar2D.Location = new System.Drawing.Point(63, 23);
            this.pbxStar2D.Name = "pbxStar2D";
            this.pbxStar2D.Size = new System.Drawing.Size(14, 19);
            this.pbxStar2D.TabIndex = 98;
            // 
            // pbxStar2E
            // 
            appearance41.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar2E.Appearance = appearance41;
            this.pbxStar2E.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar2E.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar2E.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar2E.Image = ((object)(resources.GetObject("pbxStar2E.Image")));
            this.pbxStar2E.Location = new System.Drawing.Point(83, 23);
            this.pbxStar2E.Name = "pbxStar2E";
            this.pbxStar2E.Size = new System.Drawing.Size(15, 19);
            this.pbxStar2E.TabIndex = 99;
            // 
            // pbxStar1D
            // 
            appearance42.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar1D.Appearance = appearance42;
            this.pbxStar1D.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar1D.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar1D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar1D.Image = ((object)(resources.GetObject("pbxStar1D.Image")));
            this.pbxStar1D.Location = new System.Drawing.Point(63, 3);
            this.pbxStar1D.Name = "pbxStar1D";
            this.pbxStar1D.Size = new System.Drawing.Size(14, 14);
            this.pbxStar1D.TabIndex = 91;
            // 
            // pbxStar1E
            // 
            appearance43.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxStar1E.Appearance = appearance43;
            this.pbxStar1E.BackColor = System.Drawing.Color.Transparent;
            this.pbxStar1E.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxStar1E.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxStar1E.Image = ((object)(resources.GetObject("pbxStar1E.Image")));
            this.pbxStar1E.Location = new System.Drawing.Point(83, 3);
            this.pbxStar1E.Name = "pbxStar1E";
            this.pbxStar1E.Size = new System.Drawing.Size(15, 14);
            this.pbxStar1E.TabIndex = 92;
            // 
            // lblQuality
            // 
            this.lblQuality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance44.BackColor = System.Drawing.Color.Transparent;
            appearance44.TextVAlignAsString = "Bottom";
            this.lblQuality.Appearance = appearance44;
            this.lblQuality.Location = new System.Drawing.Point(1, 102);
            this.lblQuality.Margin = new System.Windows.Forms.Padding(1);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(168, 24);
            this.lblQuality.TabIndex = 83;
            this.lblQuality.Text = "Worst(1) , Good(3) , Best(5)";
            // 
            // pbxFingerprint2
            // 
            this.pbxFingerprint2.BackColor = System.Drawing.Color.Silver;
            this.pbxFingerprint2.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFingerprint2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.pbxFingerprint2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxFingerprint2.Location = new System.Drawing.Point(104, 1);
            this.pbxFingerprint2.MaintainAspectRatio = false;
            this.pbxFingerprint2.Margin = new System.Windows.Forms.Padding(1);
            this.pbxFingerprint2.Name = "pbxFingerprint2";
            this.pbxFingerprint2.Size = new System.Drawing.Size(99, 127);
            this.pbxFingerprint2.TabIndex = 85;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 194F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.rbtnHamsterFingerPrint, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.rbtnBioReaderFingerPrinter, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.rbtnReceiveFingerPrinter, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmbFPModuleType, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.cmbFPReader, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblSelectFingerPrintModuleType, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblSelectFingerPrintReader, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.btnFPCapture, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.btnFingerReceive, 1, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1, 29);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(430, 221);
            this.tableLayoutPanel3.TabIndex = 105;
            // 
            // rbtnHamsterFingerPrint
            // 
            this.rbtnHamsterFingerPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.rbtnHamsterFingerPrint, 2);
            this.rbtnHamsterFingerPrint.Location = new System.Drawing.Point(1, 1);
            this.rbtnHamsterFingerPrint.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnHamsterFingerPrint.Name = "rbtnHamsterFingerPrint";
            this.rbtnHamsterFingerPrint.Size = new System.Drawing.Size(428, 24);
            this.rbtnHamsterFingerPrint.TabIndex = 78;
            this.rbtnHamsterFingerPrint.TabStop = true;
            this.rbtnHamsterFingerPrint.Text = "rbtnHamster";
            this.rbtnHamsterFingerPrint.UseVisualStyleBackColor = true;
            // 
            // rbtnBioReaderFingerPrinter
            // 
            this.rbtnBioReaderFingerPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.rbtnBioReaderFingerPrinter, 2);
            this.rbtnBioReaderFingerPrinter.Location = new System.Drawing.Point(1, 29);
            this.rbtnBioReaderFingerPrinter.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnBioReaderFingerPrinter.Name = "rbtnBioReaderFingerPrinter";
            this.rbtnBioReaderFingerPrinter.Size = new System.Drawing.Size(428, 24);
            this.rbtnBioReaderFingerPrinter.TabIndex = 79;
            this.rbtnBioReaderFingerPrinter.TabStop = true;
            this.rbtnBioReaderFingerPrinter.Text = "rbtnFingerPrinter";
            this.rbtnBioReaderFingerPrinter.UseVisualStyleBackColor = true;
            // 
            // rbtnReceiveFingerPrinter
            // 
            this.rbtnReceiveFingerPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.rbtnReceiveFingerPrinter, 2);
            this.rbtnReceiveFingerPrinter.Location = new System.Drawing.Point(1, 57);
            this.rbtnReceiveFingerPrinter.Margin = new System.Windows.Forms.Padding(1);
            this.rbtnReceiveFingerPrinter.Name = "rbtnReceiveFingerPrinter";
            this.rbtnReceiveFingerPrinter.Size = new System.Drawing.Size(428, 24);
            this.rbtnReceiveFingerPrinter.TabIndex = 80;
            this.rbtnReceiveFingerPrinter.TabStop = true;
            this.rbtnReceiveFingerPrinter.Text = "rbtnReceiveFingerPrinter";
            this.rbtnReceiveFingerPrinter.UseVisualStyleBackColor = true;
            // 
            // cmbFPModuleType
            // 
            this.cmbFPModuleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFPModuleType.AutoSize = false;
            this.cmbFPModuleType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbFPModuleType.Location = new System.Drawing.Point(195, 161);
            this.cmbFPModuleType.Margin = new System.Windows.Forms.Padding(1);
            this.cmbFPModuleType.Name = "cmbFPModuleType";
            this.cmbFPModuleType.Size = new System.Drawing.Size(234, 24);
            this.cmbFPModuleType.TabIndex = 103;
            // 
            // cmbFPReader
            // 
            this.cmbFPReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFPReader.AutoSize = false;
            this.cmbFPReader.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbFPReader.Location = new System.Drawing.Point(195, 133);
            this.cmbFPReader.Margin = new System.Windows.Forms.Padding(1);
            this.cmbFPReader.Name = "cmbFPReader";
            this.cmbFPReader.Size = new System.Drawing.Size(234, 24);
            this.cmbFPReader.TabIndex = 102;
            // 
            // lblSelectFingerPrintModuleType
            // 
            appearance45.BackColor = System.Drawing.Color.Transparent;
            appearance45.TextVAlignAsString = "Bottom";
            this.lblSelectFingerPrintModuleType.Appearance = appearance45;
            this.lblSelectFingerPrintModuleType.Location = new System.Drawing.Point(1, 160);
            this.lblSelectFingerPrintModuleType.Margin = new System.Windows.Forms.Padding(1);
            this.lblSelectFingerPrintModuleType.Name = "lblSelectFingerPrintModuleType";
            this.lblSelectFingerPrintModuleType.Size = new System.Drawing.Size(191, 24);
            this.lblSelectFingerPrintModuleType.TabIndex = 101;
            this.lblSelectFingerPrintModuleType.Text = "lblSelectFingerPrintModuleType";
            // 
            // lblSelectFingerPrintReader
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.TextVAlignAsString = "Bottom";
            this.lblSelectFingerPrintReader.Appearance = appearance46;
            this.lblSelectFingerPrintReader.Location = new System.Drawing.Point(1, 132);
            this.lblSelectFingerPrintReader.Margin = new System.Windows.Forms.Padding(1);
            this.lblSelectFingerPrintReader.Name = "lblSelectFingerPrintReader";
            this.lblSelectFingerPrintReader.Size = new System.Drawing.Size(191, 24);
            this.lblSelectFingerPrintReader.TabIndex = 100;
            this.lblSelectFingerPrintReader.Text = "lblSelectFingerPrintReader";
            // 
            // btnFPCapture
            // 
            this.btnFPCapture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFPCapture.Location = new System.Drawing.Point(1, 196);
            this.btnFPCapture.Margin = new System.Windows.Forms.Padding(1);
            this.btnFPCapture.Name = "btnFPCapture";
            this.btnFPCapture.Size = new System.Drawing.Size(107, 24);
            this.btnFPCapture.TabIndex = 81;
            this.btnFPCapture.Text = "btnCapture";
            // 
            // btnFingerReceive
            // 
            this.btnFingerReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFingerReceive.Location = new System.Drawing.Point(322, 196);
            this.btnFingerReceive.Margin = new System.Windows.Forms.Padding(1);
            this.btnFingerReceive.Name = "btnFingerReceive";
            this.btnFingerReceive.Size = new System.Drawing.Size(107, 24);
            this.btnFingerReceive.TabIndex = 104;
            this.btnFingerReceive.Text = "btnFingerReceive";
            // 
            // titBioInfo
            // 
            this.titBioInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.titBioInfo.Location = new System.Drawing.Point(435, 2);
            this.titBioInfo.Name = "titBioInfo";
            this.titBioInfo.Size = new System.Drawing.Size(427, 24);
            this.titBioInfo.TabIndex = 77;
            this.titBioInfo.Text = "등록된 생체정보";
            // 
            // titBiometricRegisterReceive
            // 
            this.titBiometricRegisterReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.titBiometricRegisterReceive.Location = new System.Drawing.Point(3, 2);
            this.titBiometricRegisterReceive.Name = "titBiometricRegisterReceive";
            this.titBiometricRegisterReceive.Size = new System.Drawing.Size(426, 24);
            this.titBiometricRegisterReceive.TabIndex = 76;
            this.titBiometricRegisterReceive.Text = "생체정보 등록 및 수신하기";
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.btnScannerSetting);
            this.ultraTabPageControl6.Controls.Add(this.tableLayoutPanel11);
            this.ultraTabPageControl6.Controls.Add(this.tbxWebSite);
            this.ultraTabPageControl6.Controls.Add(this.tbxEmail);
            this.ultraTabPageControl6.Controls.Add(this.tbxPositionName);
            this.ultraTabPageControl6.Controls.Add(this.tbxCmpPhone);
            this.ultraTabPageControl6.Controls.Add(this.tbxDepName);
            this.ultraTabPageControl6.Controls.Add(this.lblWebSite);
            this.ultraTabPageControl6.Controls.Add(this.lblEmail);
            this.ultraTabPageControl6.Controls.Add(this.lblPositionName);
            this.ultraTabPageControl6.Controls.Add(this.lblCmpPhone);
            this.ultraTabPageControl6.Controls.Add(this.lblDepName);
            this.ultraTabPageControl6.Controls.Add(this.tbxCompany);
            this.ultraTabPageControl6.Controls.Add(this.lblPhoneNo);
            this.ultraTabPageControl6.Controls.Add(this.tbxPhoneNo);
            this.ultraTabPageControl6.Controls.Add(this.lblCompany);
            this.ultraTabPageControl6.Controls.Add(this.btnRemovePhoto);
            this.ultraTabPageControl6.Controls.Add(this.picPhoto1);
            this.ultraTabPageControl6.Controls.Add(this.btnWebCamCapture);
            this.ultraTabPageControl6.Controls.Add(this.btnAddPhoto);
            this.ultraTabPageControl6.Controls.Add(this.ttlVisitorDetailInfo);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(880, 512);
            // 
            // btnScannerSetting
            // 
            this.btnScannerSetting.Location = new System.Drawing.Point(732, 264);
            this.btnScannerSetting.Name = "btnScannerSetting";
            this.btnScannerSetting.Size = new System.Drawing.Size(127, 24);
            this.btnScannerSetting.TabIndex = 99;
            this.btnScannerSetting.Text = "btnScannerSetting";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel11.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel11.ColumnCount = 4;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 273F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 273F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel14, 3, 1);
            this.tableLayoutPanel11.Controls.Add(this.ttlJuminCard, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel13, 1, 1);
            this.tableLayoutPanel11.Controls.Add(this.ttlVisitingCard, 2, 0);
            this.tableLayoutPanel11.Controls.Add(this.pbxJumin, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.pbxVisitingCard, 2, 1);
            this.tableLayoutPanel11.Location = new System.Drawing.Point(8, 292);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(864, 188);
            this.tableLayoutPanel11.TabIndex = 98;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.btnAddVisitingCard, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnScanVisitingCard, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.btnRemoveVisitingCard, 0, 1);
            this.tableLayoutPanel14.Location = new System.Drawing.Point(706, 33);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 3;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(80, 84);
            this.tableLayoutPanel14.TabIndex = 99;
            // 
            // btnAddVisitingCard
            // 
            this.btnAddVisitingCard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddVisitingCard.Location = new System.Drawing.Point(4, 2);
            this.btnAddVisitingCard.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.btnAddVisitingCard.Name = "btnAddVisitingCard";
            this.btnAddVisitingCard.Size = new System.Drawing.Size(75, 24);
            this.btnAddVisitingCard.TabIndex = 79;
            this.btnAddVisitingCard.Text = "btnSelect";
            // 
            // btnScanVisitingCard
            // 
            this.btnScanVisitingCard.Location = new System.Drawing.Point(4, 57);
            this.btnScanVisitingCard.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.btnScanVisitingCard.Name = "btnScanVisitingCard";
            this.btnScanVisitingCard.Size = new System.Drawing.Size(75, 24);
            this.btnScanVisitingCard.TabIndex = 81;
            this.btnScanVisitingCard.Text = "btnScan";
            // 
            // btnRemoveVisitingCard
            // 
            this.btnRemoveVisitingCard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnRemoveVisitingCard.Location = new System.Drawing.Point(4, 30);
            this.btnRemoveVisitingCard.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.btnRemoveVisitingCard.Name = "btnRemoveVisitingCard";
            this.btnRemoveVisitingCard.Size = new System.Drawing.Size(75, 24);
            this.btnRemoveVisitingCard.TabIndex = 80;
            this.btnRemoveVisitingCard.Text = "btnRemovePhoto";
            // 
            // ttlJuminCard
            // 
            this.ttlJuminCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));            
            this.ttlJuminCard.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel11.SetColumnSpan(this.ttlJuminCard, 2);
            this.ttlJuminCard.Location = new System.Drawing.Point(3, 8);
            this.ttlJuminCard.Margin = new System.Windows.Forms.Padding(3, 8, 8, 0);
            this.ttlJuminCard.Name = "ttlJuminCard";
            this.ttlJuminCard.Size = new System.Drawing.Size(421, 24);
            this.ttlJuminCard.TabIndex = 79;
            this.ttlJuminCard.Text = "ttlJuminCard";
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.btnAddJuminCard, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.btnRemoveJuminCard, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.btnScanJuminCard, 0, 2);
            this.tableLayoutPanel13.Location = new System.Drawing.Point(277, 33);
            this.tableLayoutPanel13.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(80, 84);
            this.tableLayoutPanel13.TabIndex = 99;
            // 
            // btnAddJuminCard
            // 
            this.btnAddJuminCard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddJuminCard.Location = new System.Drawing.Point(4, 2);
            this.btnAddJuminCard.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.btnAddJuminCard.Name = "btnAddJuminCard";
            this.btnAddJuminCard.Size = new System.Drawing.Size(75, 24);
            this.btnAddJuminCard.TabIndex = 79;
            this.btnAddJuminCard.Text = "btnSelect";
            // 
            // btnRemoveJuminCard
            // 
            this.btnRemoveJuminCard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnRemoveJuminCard.Location = new System.Drawing.Point(4, 30);
            this.btnRemoveJuminCard.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.btnRemoveJuminCard.Name = "btnRemoveJuminCard";
            this.btnRemoveJuminCard.Size = new System.Drawing.Size(75, 24);
            this.btnRemoveJuminCard.TabIndex = 80;
            this.btnRemoveJuminCard.Text = "btnRemovePhoto";
            // 
            // btnScanJuminCard
            // 
            this.btnScanJuminCard.Location = new System.Drawing.Point(4, 57);
            this.btnScanJuminCard.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.btnScanJuminCard.Name = "btnScanJuminCard";
            this.btnScanJuminCard.Size = new System.Drawing.Size(75, 24);
            this.btnScanJuminCard.TabIndex = 81;
            this.btnScanJuminCard.Text = "btnScan";
            // 
            // ttlVisitingCard
            // 
            this.ttlVisitingCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));            
            this.ttlVisitingCard.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel11.SetColumnSpan(this.ttlVisitingCard, 2);
            this.ttlVisitingCard.Location = new System.Drawing.Point(435, 8);
            this.ttlVisitingCard.Margin = new System.Windows.Forms.Padding(3, 8, 8, 0);
            this.ttlVisitingCard.Name = "ttlVisitingCard";
            this.ttlVisitingCard.Size = new System.Drawing.Size(421, 24);
            this.ttlVisitingCard.TabIndex = 80;
            this.ttlVisitingCard.Text = "ttlVisitingCard";
            // 
            // pbxJumin
            // 
            this.pbxJumin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxJumin.Location = new System.Drawing.Point(4, 33);
            this.pbxJumin.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.pbxJumin.Name = "pbxJumin";
            this.pbxJumin.Size = new System.Drawing.Size(268, 151);
            this.pbxJumin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxJumin.TabIndex = 82;
            this.pbxJumin.TabStop = false;
            // 
            // pbxVisitingCard
            // 
            this.pbxVisitingCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxVisitingCard.Location = new System.Drawing.Point(433, 33);
            this.pbxVisitingCard.Margin = new System.Windows.Forms.Padding(1);
            this.pbxVisitingCard.Name = "pbxVisitingCard";
            this.pbxVisitingCard.Size = new System.Drawing.Size(271, 151);
            this.pbxVisitingCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxVisitingCard.TabIndex = 82;
            this.pbxVisitingCard.TabStop = false;
            // 
            // tbxWebSite
            // 
            this.tbxWebSite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxWebSite.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxWebSite.Location = new System.Drawing.Point(332, 176);
            this.tbxWebSite.Name = "tbxWebSite";
            this.tbxWebSite.Size = new System.Drawing.Size(540, 23);
            this.tbxWebSite.TabIndex = 97;
            // 
            // tbxEmail
            // 
            this.tbxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEmail.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxEmail.Location = new System.Drawing.Point(332, 149);
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Size = new System.Drawing.Size(540, 23);
            this.tbxEmail.TabIndex = 97;
            // 
            // tbxPositionName
            // 
            this.tbxPositionName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPositionName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxPositionName.Location = new System.Drawing.Point(332, 94);
            this.tbxPositionName.Name = "tbxPositionName";
            this.tbxPositionName.Size = new System.Drawing.Size(540, 23);
            this.tbxPositionName.TabIndex = 97;
            // 
            // tbxCmpPhone
            // 
            this.tbxCmpPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCmpPhone.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxCmpPhone.Location = new System.Drawing.Point(332, 124);
            this.tbxCmpPhone.Name = "tbxCmpPhone";
            this.tbxCmpPhone.Size = new System.Drawing.Size(540, 23);
            this.tbxCmpPhone.TabIndex = 97;
            // 
            // tbxDepName
            // 
            this.tbxDepName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxDepName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxDepName.Location = new System.Drawing.Point(332, 67);
            this.tbxDepName.Name = "tbxDepName";
            this.tbxDepName.Size = new System.Drawing.Size(540, 23);
            this.tbxDepName.TabIndex = 97;
            // 
            // lblWebSite
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            this.lblWebSite.Appearance = appearance47;
            this.lblWebSite.Location = new System.Drawing.Point(176, 176);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(149, 23);
            this.lblWebSite.TabIndex = 96;
            this.lblWebSite.Text = "lblWebSite";
            // 
            // lblEmail
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Appearance = appearance48;
            this.lblEmail.Location = new System.Drawing.Point(176, 149);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(149, 23);
            this.lblEmail.TabIndex = 96;
            this.lblEmail.Text = "lblEmail";
            // 
            // lblPositionName
            // 
            appearance49.BackColor = System.Drawing.Color.Transparent;
            this.lblPositionName.Appearance = appearance49;
            this.lblPositionName.Location = new System.Drawing.Point(176, 94);
            this.lblPositionName.Name = "lblPositionName";
            this.lblPositionName.Size = new System.Drawing.Size(149, 23);
            this.lblPositionName.TabIndex = 96;
            this.lblPositionName.Text = "lblPositionName";
            // 
            // lblCmpPhone
            // 
            appearance50.BackColor = System.Drawing.Color.Transparent;
            this.lblCmpPhone.Appearance = appearance50;
            this.lblCmpPhone.Location = new System.Drawing.Point(176, 124);
            this.lblCmpPhone.Name = "lblCmpPhone";
            this.lblCmpPhone.Size = new System.Drawing.Size(149, 23);
            this.lblCmpPhone.TabIndex = 96;
            this.lblCmpPhone.Text = "lblCmpPhone";
            // 
            // lblDepName
            // 
            appearance51.BackColor = System.Drawing.Color.Transparent;
            this.lblDepName.Appearance = appearance51;
            this.lblDepName.Location = new System.Drawing.Point(176, 67);
            this.lblDepName.Name = "lblDepName";
            this.lblDepName.Size = new System.Drawing.Size(149, 23);
            this.lblDepName.TabIndex = 96;
            this.lblDepName.Text = "lblDepName";
            // 
            // tbxCompany
            // 
            this.tbxCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCompany.AutoSize = false;
            this.tbxCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxCompany.Location = new System.Drawing.Point(332, 40);
            this.tbxCompany.Margin = new System.Windows.Forms.Padding(1);
            this.tbxCompany.Name = "tbxCompany";
            this.tbxCompany.Size = new System.Drawing.Size(540, 24);
            this.tbxCompany.TabIndex = 94;
            // 
            // lblPhoneNo
            // 
            appearance52.BackColor = System.Drawing.Color.Transparent;
            appearance52.TextHAlignAsString = "Left";
            appearance52.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance52.TextVAlignAsString = "Middle";
            this.lblPhoneNo.Appearance = appearance52;
            this.lblPhoneNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPhoneNo.Location = new System.Drawing.Point(176, 204);
            this.lblPhoneNo.Margin = new System.Windows.Forms.Padding(1);
            this.lblPhoneNo.Name = "lblPhoneNo";
            this.lblPhoneNo.Size = new System.Drawing.Size(149, 24);
            this.lblPhoneNo.TabIndex = 95;
            this.lblPhoneNo.Text = "lblPhoneNo";
            // 
            // tbxPhoneNo
            // 
            this.tbxPhoneNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPhoneNo.AutoSize = false;
            this.tbxPhoneNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxPhoneNo.Location = new System.Drawing.Point(332, 204);
            this.tbxPhoneNo.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.tbxPhoneNo.Name = "tbxPhoneNo";
            this.tbxPhoneNo.Size = new System.Drawing.Size(540, 24);
            this.tbxPhoneNo.TabIndex = 92;
            // 
            // lblCompany
            // 
            appearance53.BackColor = System.Drawing.Color.Transparent;
            appearance53.TextHAlignAsString = "Left";
            appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance53.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = appearance53;
            this.lblCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCompany.Location = new System.Drawing.Point(176, 40);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(1);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(149, 24);
            this.lblCompany.TabIndex = 93;
            this.lblCompany.Text = "lblCompany";
            // 
            // btnRemovePhoto
            // 
            this.btnRemovePhoto.Location = new System.Drawing.Point(92, 236);
            this.btnRemovePhoto.Margin = new System.Windows.Forms.Padding(1);
            this.btnRemovePhoto.Name = "btnRemovePhoto";
            this.btnRemovePhoto.Size = new System.Drawing.Size(77, 24);
            this.btnRemovePhoto.TabIndex = 80;
            this.btnRemovePhoto.Text = "btnRemovePhoto";
            // 
            // picPhoto1
            // 
            this.picPhoto1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto1.Location = new System.Drawing.Point(12, 36);
            this.picPhoto1.Name = "picPhoto1";
            this.picPhoto1.Size = new System.Drawing.Size(157, 197);
            this.picPhoto1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto1.TabIndex = 82;
            this.picPhoto1.TabStop = false;
            // 
            // btnWebCamCapture
            // 
            this.btnWebCamCapture.Location = new System.Drawing.Point(12, 264);
            this.btnWebCamCapture.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.btnWebCamCapture.Name = "btnWebCamCapture";
            this.btnWebCamCapture.Size = new System.Drawing.Size(156, 24);
            this.btnWebCamCapture.TabIndex = 81;
            this.btnWebCamCapture.Text = "btnWebCamCapture";
            // 
            // btnAddPhoto
            // 
            this.btnAddPhoto.Location = new System.Drawing.Point(12, 236);
            this.btnAddPhoto.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.btnAddPhoto.Name = "btnAddPhoto";
            this.btnAddPhoto.Size = new System.Drawing.Size(78, 24);
            this.btnAddPhoto.TabIndex = 79;
            this.btnAddPhoto.Text = "btnSelect";
            // 
            // ttlVisitorDetailInfo
            // 
            this.ttlVisitorDetailInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ttlVisitorDetailInfo.BackColor = System.Drawing.Color.Transparent;
            this.ttlVisitorDetailInfo.Location = new System.Drawing.Point(8, 8);
            this.ttlVisitorDetailInfo.Margin = new System.Windows.Forms.Padding(3, 8, 8, 0);
            this.ttlVisitorDetailInfo.Name = "ttlVisitorDetailInfo";
            this.ttlVisitorDetailInfo.Size = new System.Drawing.Size(864, 24);
            this.ttlVisitorDetailInfo.TabIndex = 78;
            this.ttlVisitorDetailInfo.Text = "ttlVisitorDetailInfo";
            // 
            // tabCon
            // 
            this.tabCon.Controls.Add(this.tableLayoutPanel16);
            this.tabCon.Location = new System.Drawing.Point(1, 23);
            this.tabCon.Name = "tabCon";
            this.tabCon.Size = new System.Drawing.Size(880, 512);
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 12;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44.55445F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.26619F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.1295F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 331F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel16.Controls.Add(this.ttlSpecialBadge, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.lblBCardType, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.gridBadge, 0, 2);
            this.tableLayoutPanel16.Controls.Add(this.cmbBCardType, 1, 1);
            this.tableLayoutPanel16.Controls.Add(this.ttlImagesetting, 0, 4);
            this.tableLayoutPanel16.Controls.Add(this.panel1, 9, 1);
            this.tableLayoutPanel16.Controls.Add(this.panel2, 9, 0);
            this.tableLayoutPanel16.Controls.Add(this.lblBVertical, 3, 4);
            this.tableLayoutPanel16.Controls.Add(this.tbxPicHori, 2, 5);
            this.tableLayoutPanel16.Controls.Add(this.tbxPicVerti, 3, 5);
            this.tableLayoutPanel16.Controls.Add(this.lblBPhoto, 0, 5);
            this.tableLayoutPanel16.Controls.Add(this.tbxLogoHori, 2, 6);
            this.tableLayoutPanel16.Controls.Add(this.tbxLogoVerti, 3, 6);
            this.tableLayoutPanel16.Controls.Add(this.lblBLogo, 0, 6);
            this.tableLayoutPanel16.Controls.Add(this.lblBEtc, 0, 7);
            this.tableLayoutPanel16.Controls.Add(this.tbxEtcHori, 2, 7);
            this.tableLayoutPanel16.Controls.Add(this.tbxEtcVerti, 3, 7);
            this.tableLayoutPanel16.Controls.Add(this.lblBHorizon, 2, 4);
            this.tableLayoutPanel16.Controls.Add(this.lblBStartDate, 0, 10);
            this.tableLayoutPanel16.Controls.Add(this.lblBName, 0, 9);
            this.tableLayoutPanel16.Controls.Add(this.tbx11, 2, 9);
            this.tableLayoutPanel16.Controls.Add(this.tbx13, 2, 10);
            this.tableLayoutPanel16.Controls.Add(this.lblBExpireDate, 0, 11);
            this.tableLayoutPanel16.Controls.Add(this.tbx14, 2, 11);
            this.tableLayoutPanel16.Controls.Add(this.lblBCompany, 4, 11);
            this.tableLayoutPanel16.Controls.Add(this.tbx10, 5, 11);
            this.tableLayoutPanel16.Controls.Add(this.tbx12, 5, 10);
            this.tableLayoutPanel16.Controls.Add(this.lblBtoName, 4, 10);
            this.tableLayoutPanel16.Controls.Add(this.lblBFont, 4, 9);
            this.tableLayoutPanel16.Controls.Add(this.btnBLogo, 4, 6);
            this.tableLayoutPanel16.Controls.Add(this.btnBEtc, 4, 7);
            this.tableLayoutPanel16.Controls.Add(this.cmbBFont, 5, 9);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 12;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.600676F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.559706F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26.46619F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.49989F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.596399F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7.83848F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.07601F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.026128F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.263658F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(880, 512);
            this.tableLayoutPanel16.TabIndex = 109;
            // 
            // ttlSpecialBadge
            // 
            this.ttlSpecialBadge.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel16.SetColumnSpan(this.ttlSpecialBadge, 8);
            this.ttlSpecialBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSpecialBadge.Location = new System.Drawing.Point(3, 8);
            this.ttlSpecialBadge.Margin = new System.Windows.Forms.Padding(3, 8, 8, 0);
            this.ttlSpecialBadge.Name = "ttlSpecialBadge";
            this.ttlSpecialBadge.Size = new System.Drawing.Size(493, 28);
            this.ttlSpecialBadge.TabIndex = 79;
            this.ttlSpecialBadge.Text = "ttlSpecialBadge";
            // 
            // lblBCardType
            // 
            this.lblBCardType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance54.BackColor = System.Drawing.Color.Transparent;
            appearance54.TextHAlignAsString = "Left";
            appearance54.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance54.TextVAlignAsString = "Middle";
            this.lblBCardType.Appearance = appearance54;
            this.lblBCardType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBCardType.Location = new System.Drawing.Point(1, 45);
            this.lblBCardType.Margin = new System.Windows.Forms.Padding(1);
            this.lblBCardType.Name = "lblBCardType";
            this.lblBCardType.Size = new System.Drawing.Size(98, 17);
            this.lblBCardType.TabIndex = 104;
            this.lblBCardType.Text = "lblCardType";
            // 
            // gridBadge
            // 
            this.gridBadge.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel16.SetColumnSpan(this.gridBadge, 8);
            this.gridBadge.Location = new System.Drawing.Point(3, 75);
            this.gridBadge.Name = "gridBadge";
            this.gridBadge.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel16.SetRowSpan(this.gridBadge, 2);
            this.gridBadge.Size = new System.Drawing.Size(498, 163);
            this.gridBadge.TabIndex = 0;
            this.gridBadge.Text = "ultraGrid1";
            // 
            // cmbBCardType
            // 
            this.cmbBCardType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBCardType.AutoSize = false;
            this.tableLayoutPanel16.SetColumnSpan(this.cmbBCardType, 3);
            this.cmbBCardType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.cmbBCardType.Location = new System.Drawing.Point(101, 41);
            this.cmbBCardType.Margin = new System.Windows.Forms.Padding(1);
            this.cmbBCardType.Name = "cmbBCardType";
            this.cmbBCardType.Size = new System.Drawing.Size(176, 26);
            this.cmbBCardType.TabIndex = 103;
            // 
            // ttlImagesetting
            // 
            this.ttlImagesetting.BackColor = System.Drawing.Color.Transparent;
            this.ttlImagesetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlImagesetting.Location = new System.Drawing.Point(3, 249);
            this.ttlImagesetting.Margin = new System.Windows.Forms.Padding(3, 8, 8, 0);
            this.ttlImagesetting.Name = "ttlImagesetting";
            this.ttlImagesetting.Size = new System.Drawing.Size(89, 28);
            this.ttlImagesetting.TabIndex = 79;
            this.ttlImagesetting.Text = "ttlSpecialBadge";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pbxFace);
            this.panel1.Controls.Add(this.pbxEtc);
            this.panel1.Controls.Add(this.pbxLogo);
            this.panel1.Controls.Add(this.pbxBadge);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(526, 39);
            this.panel1.Name = "panel1";
            this.tableLayoutPanel16.SetRowSpan(this.panel1, 10);
            this.panel1.Size = new System.Drawing.Size(325, 436);
            this.panel1.TabIndex = 81;
            // 
            // pbxFace
            // 
            appearance55.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxFace.Appearance = appearance55;
            this.pbxFace.BackColor = System.Drawing.Color.Silver;
            this.pbxFace.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxFace.Location = new System.Drawing.Point(91, 90);
            this.pbxFace.Name = "pbxFace";
            this.pbxFace.Size = new System.Drawing.Size(130, 175);
            this.pbxFace.TabIndex = 81;
            // 
            // pbxEtc
            // 
            appearance56.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance40.ImageBackground")));
            appearance56.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxEtc.Appearance = appearance56;
            this.pbxEtc.BackColor = System.Drawing.Color.Transparent;
            this.pbxEtc.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxEtc.Location = new System.Drawing.Point(22, 330);
            this.pbxEtc.Name = "pbxEtc";
            this.pbxEtc.Size = new System.Drawing.Size(143, 64);
            this.pbxEtc.TabIndex = 81;
            // 
            // pbxLogo
            // 
            appearance57.ImageBackground = global::Jalrevio.Enterprise.Properties.Resources.img_prepare;
            appearance57.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Centered;
            this.pbxLogo.Appearance = appearance57;
            this.pbxLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbxLogo.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxLogo.Location = new System.Drawing.Point(189, 330);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(92, 75);
            this.pbxLogo.TabIndex = 81;
            // 
            // pbxBadge
            // 
            this.pbxBadge.BackColor = System.Drawing.Color.Transparent;
            this.pbxBadge.BorderShadowColor = System.Drawing.Color.Empty;
            this.pbxBadge.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.pbxBadge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxBadge.Location = new System.Drawing.Point(0, 0);
            this.pbxBadge.Name = "pbxBadge";
            this.pbxBadge.Size = new System.Drawing.Size(325, 436);
            this.pbxBadge.TabIndex = 80;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.btnPreview);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(526, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(325, 30);
            this.panel2.TabIndex = 107;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSave.Location = new System.Drawing.Point(22, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 24);
            this.btnSave.TabIndex = 108;
            this.btnSave.Text = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPrint.Location = new System.Drawing.Point(189, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 24);
            this.btnPrint.TabIndex = 107;
            this.btnPrint.Text = "btnPrint";
            // 
            // btnPreview
            // 
            this.btnPreview.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnPreview.Location = new System.Drawing.Point(106, 3);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(4, 1, 1, 1);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 24);
            this.btnPreview.TabIndex = 106;
            this.btnPreview.Text = "btnPreview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lblBVertical
            // 
            this.lblBVertical.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance58.BackColor = System.Drawing.Color.Transparent;
            appearance58.TextHAlignAsString = "Left";
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance58.TextVAlignAsString = "Middle";
            this.lblBVertical.Appearance = appearance58;
            this.lblBVertical.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBVertical.Location = new System.Drawing.Point(213, 258);
            this.lblBVertical.Margin = new System.Windows.Forms.Padding(1);
            this.lblBVertical.Name = "lblBVertical";
            this.lblBVertical.Size = new System.Drawing.Size(56, 18);
            this.lblBVertical.TabIndex = 104;
            this.lblBVertical.Text = "lblBExpireDate";
            // 
            // tbxPicHori
            // 
            this.tbxPicHori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPicHori.AutoSize = false;
            this.tbxPicHori.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxPicHori.Location = new System.Drawing.Point(128, 281);
            this.tbxPicHori.Margin = new System.Windows.Forms.Padding(1);
            this.tbxPicHori.Name = "tbxPicHori";
            this.tbxPicHori.Size = new System.Drawing.Size(75, 24);
            this.tbxPicHori.TabIndex = 105;
            // 
            // tbxPicVerti
            // 
            this.tbxPicVerti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxPicVerti.AutoSize = false;
            this.tbxPicVerti.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxPicVerti.Location = new System.Drawing.Point(205, 281);
            this.tbxPicVerti.Margin = new System.Windows.Forms.Padding(1);
            this.tbxPicVerti.Name = "tbxPicVerti";
            this.tbxPicVerti.Size = new System.Drawing.Size(72, 24);
            this.tbxPicVerti.TabIndex = 105;
            // 
            // lblBPhoto
            // 
            this.lblBPhoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance59.BackColor = System.Drawing.Color.Transparent;
            appearance59.TextHAlignAsString = "Left";
            appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance59.TextVAlignAsString = "Middle";
            this.lblBPhoto.Appearance = appearance59;
            this.lblBPhoto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBPhoto.Location = new System.Drawing.Point(1, 284);
            this.lblBPhoto.Margin = new System.Windows.Forms.Padding(1);
            this.lblBPhoto.Name = "lblBPhoto";
            this.lblBPhoto.Size = new System.Drawing.Size(98, 18);
            this.lblBPhoto.TabIndex = 104;
            this.lblBPhoto.Text = "lblBPhoto";
            // 
            // tbxLogoHori
            // 
            this.tbxLogoHori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLogoHori.AutoSize = false;
            this.tbxLogoHori.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxLogoHori.Location = new System.Drawing.Point(128, 315);
            this.tbxLogoHori.Margin = new System.Windows.Forms.Padding(1);
            this.tbxLogoHori.Name = "tbxLogoHori";
            this.tbxLogoHori.Size = new System.Drawing.Size(75, 24);
            this.tbxLogoHori.TabIndex = 105;
            // 
            // tbxLogoVerti
            // 
            this.tbxLogoVerti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxLogoVerti.AutoSize = false;
            this.tbxLogoVerti.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxLogoVerti.Location = new System.Drawing.Point(205, 315);
            this.tbxLogoVerti.Margin = new System.Windows.Forms.Padding(1);
            this.tbxLogoVerti.Name = "tbxLogoVerti";
            this.tbxLogoVerti.Size = new System.Drawing.Size(72, 24);
            this.tbxLogoVerti.TabIndex = 105;
            // 
            // lblBLogo
            // 
            this.lblBLogo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.TextHAlignAsString = "Left";
            appearance60.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance60.TextVAlignAsString = "Middle";
            this.lblBLogo.Appearance = appearance60;
            this.lblBLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBLogo.Location = new System.Drawing.Point(1, 318);
            this.lblBLogo.Margin = new System.Windows.Forms.Padding(1);
            this.lblBLogo.Name = "lblBLogo";
            this.lblBLogo.Size = new System.Drawing.Size(98, 18);
            this.lblBLogo.TabIndex = 104;
            this.lblBLogo.Text = "lblBLogo";
            // 
            // lblBEtc
            // 
            this.lblBEtc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance61.BackColor = System.Drawing.Color.Transparent;
            appearance61.TextHAlignAsString = "Left";
            appearance61.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance61.TextVAlignAsString = "Middle";
            this.lblBEtc.Appearance = appearance61;
            this.lblBEtc.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBEtc.Location = new System.Drawing.Point(1, 354);
            this.lblBEtc.Margin = new System.Windows.Forms.Padding(1);
            this.lblBEtc.Name = "lblBEtc";
            this.lblBEtc.Size = new System.Drawing.Size(98, 18);
            this.lblBEtc.TabIndex = 104;
            this.lblBEtc.Text = "lblBEtc";
            // 
            // tbxEtcHori
            // 
            this.tbxEtcHori.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEtcHori.AutoSize = false;
            this.tbxEtcHori.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxEtcHori.Location = new System.Drawing.Point(128, 351);
            this.tbxEtcHori.Margin = new System.Windows.Forms.Padding(1);
            this.tbxEtcHori.Name = "tbxEtcHori";
            this.tbxEtcHori.Size = new System.Drawing.Size(75, 24);
            this.tbxEtcHori.TabIndex = 105;
            // 
            // tbxEtcVerti
            // 
            this.tbxEtcVerti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxEtcVerti.AutoSize = false;
            this.tbxEtcVerti.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxEtcVerti.Location = new System.Drawing.Point(205, 351);
            this.tbxEtcVerti.Margin = new System.Windows.Forms.Padding(1);
            this.tbxEtcVerti.Name = "tbxEtcVerti";
            this.tbxEtcVerti.Size = new System.Drawing.Size(72, 24);
            this.tbxEtcVerti.TabIndex = 105;
            // 
            // lblBHorizon
            // 
            this.lblBHorizon.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance62.BackColor = System.Drawing.Color.Transparent;
            appearance62.TextHAlignAsString = "Left";
            appearance62.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance62.TextVAlignAsString = "Middle";
            this.lblBHorizon.Appearance = appearance62;
            this.lblBHorizon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBHorizon.Location = new System.Drawing.Point(136, 258);
            this.lblBHorizon.Margin = new System.Windows.Forms.Padding(1);
            this.lblBHorizon.Name = "lblBHorizon";
            this.lblBHorizon.Size = new System.Drawing.Size(59, 18);
            this.lblBHorizon.TabIndex = 104;
            this.lblBHorizon.Text = "lblBExpireDate";
            // 
            // lblBStartDate
            // 
            this.lblBStartDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance63.BackColor = System.Drawing.Color.Transparent;
            appearance63.TextHAlignAsString = "Left";
            appearance63.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance63.TextVAlignAsString = "Middle";
            this.lblBStartDate.Appearance = appearance63;
            this.lblBStartDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBStartDate.Location = new System.Drawing.Point(1, 455);
            this.lblBStartDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblBStartDate.Name = "lblBStartDate";
            this.lblBStartDate.Size = new System.Drawing.Size(98, 18);
            this.lblBStartDate.TabIndex = 104;
            this.lblBStartDate.Text = "lblBStartDate";
            // 
            // lblBName
            // 
            this.lblBName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance64.BackColor = System.Drawing.Color.Transparent;
            appearance64.TextHAlignAsString = "Left";
            appearance64.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance64.TextVAlignAsString = "Middle";
            this.lblBName.Appearance = appearance64;
            this.lblBName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBName.Location = new System.Drawing.Point(1, 426);
            this.lblBName.Margin = new System.Windows.Forms.Padding(1);
            this.lblBName.Name = "lblBName";
            this.lblBName.Size = new System.Drawing.Size(98, 18);
            this.lblBName.TabIndex = 104;
            this.lblBName.Text = "lblBName";
            // 
            // tbx11
            // 
            this.tbx11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbx11.AutoSize = false;
            this.tableLayoutPanel16.SetColumnSpan(this.tbx11, 2);
            this.tbx11.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbx11.Location = new System.Drawing.Point(128, 422);
            this.tbx11.Margin = new System.Windows.Forms.Padding(1);
            this.tbx11.Name = "tbx11";
            this.tbx11.Size = new System.Drawing.Size(149, 26);
            this.tbx11.TabIndex = 105;
            // 
            // tbx13
            // 
            this.tbx13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbx13.AutoSize = false;
            this.tableLayoutPanel16.SetColumnSpan(this.tbx13, 2);
            this.tbx13.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbx13.Location = new System.Drawing.Point(128, 451);
            this.tbx13.Margin = new System.Windows.Forms.Padding(1);
            this.tbx13.Name = "tbx13";
            this.tbx13.Size = new System.Drawing.Size(149, 26);
            this.tbx13.TabIndex = 105;
            // 
            // lblBExpireDate
            // 
            this.lblBExpireDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance65.BackColor = System.Drawing.Color.Transparent;
            appearance65.TextHAlignAsString = "Left";
            appearance65.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance65.TextVAlignAsString = "Middle";
            this.lblBExpireDate.Appearance = appearance65;
            this.lblBExpireDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBExpireDate.Location = new System.Drawing.Point(1, 486);
            this.lblBExpireDate.Margin = new System.Windows.Forms.Padding(1);
            this.lblBExpireDate.Name = "lblBExpireDate";
            this.lblBExpireDate.Size = new System.Drawing.Size(98, 18);
            this.lblBExpireDate.TabIndex = 104;
            this.lblBExpireDate.Text = "lblBExpireDate";
            // 
            // tbx14
            // 
            this.tbx14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbx14.AutoSize = false;
            this.tableLayoutPanel16.SetColumnSpan(this.tbx14, 2);
            this.tbx14.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbx14.Location = new System.Drawing.Point(128, 482);
            this.tbx14.Margin = new System.Windows.Forms.Padding(1);
            this.tbx14.Name = "tbx14";
            this.tbx14.Size = new System.Drawing.Size(149, 26);
            this.tbx14.TabIndex = 105;
            // 
            // lblBCompany
            // 
            this.lblBCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance66.BackColor = System.Drawing.Color.Transparent;
            appearance66.TextHAlignAsString = "Left";
            appearance66.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance66.TextVAlignAsString = "Middle";
            this.lblBCompany.Appearance = appearance66;
            this.lblBCompany.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBCompany.Location = new System.Drawing.Point(279, 484);
            this.lblBCompany.Margin = new System.Windows.Forms.Padding(1);
            this.lblBCompany.Name = "lblBCompany";
            this.lblBCompany.Size = new System.Drawing.Size(93, 21);
            this.lblBCompany.TabIndex = 104;
            this.lblBCompany.Text = "lblBCompany";
            // 
            // tbx10
            // 
            this.tbx10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbx10.AutoSize = false;
            this.tableLayoutPanel16.SetColumnSpan(this.tbx10, 3);
            this.tbx10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbx10.Location = new System.Drawing.Point(377, 482);
            this.tbx10.Margin = new System.Windows.Forms.Padding(1);
            this.tbx10.Name = "tbx10";
            this.tbx10.Size = new System.Drawing.Size(126, 26);
            this.tbx10.TabIndex = 105;
            // 
            // tbx12
            // 
            this.tbx12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbx12.AutoSize = false;
            this.tableLayoutPanel16.SetColumnSpan(this.tbx12, 3);
            this.tbx12.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbx12.Location = new System.Drawing.Point(377, 451);
            this.tbx12.Margin = new System.Windows.Forms.Padding(1);
            this.tbx12.Name = "tbx12";
            this.tbx12.Size = new System.Drawing.Size(126, 26);
            this.tbx12.TabIndex = 105;
            // 
            // lblBtoName
            // 
            this.lblBtoName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance67.BackColor = System.Drawing.Color.Transparent;
            appearance67.TextHAlignAsString = "Left";
            appearance67.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance67.TextVAlignAsString = "Middle";
            this.lblBtoName.Appearance = appearance67;
            this.lblBtoName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBtoName.Location = new System.Drawing.Point(279, 455);
            this.lblBtoName.Margin = new System.Windows.Forms.Padding(1);
            this.lblBtoName.Name = "lblBtoName";
            this.lblBtoName.Size = new System.Drawing.Size(93, 18);
            this.lblBtoName.TabIndex = 104;
            this.lblBtoName.Text = "lblBtoName";
            // 
            // lblBFont
            // 
            this.lblBFont.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance68.BackColor = System.Drawing.Color.Transparent;
            appearance68.TextHAlignAsString = "Left";
            appearance68.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance68.TextVAlignAsString = "Middle";
            this.lblBFont.Appearance = appearance68;
            this.lblBFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBFont.Location = new System.Drawing.Point(279, 426);
            this.lblBFont.Margin = new System.Windows.Forms.Padding(1);
            this.lblBFont.Name = "lblBFont";
            this.lblBFont.Size = new System.Drawing.Size(93, 18);
            this.lblBFont.TabIndex = 104;
            this.lblBFont.Text = "lblBFont";
            // 
            // btnBLogo
            // 
            this.btnBLogo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnBLogo.Location = new System.Drawing.Point(278, 315);
            this.btnBLogo.Margin = new System.Windows.Forms.Padding(0);
            this.btnBLogo.Name = "btnBLogo";
            this.btnBLogo.Size = new System.Drawing.Size(26, 24);
            this.btnBLogo.TabIndex = 106;
            this.btnBLogo.Text = "...";
            // 
            // btnBEtc
            // 
            this.btnBEtc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnBEtc.Location = new System.Drawing.Point(278, 352);
            this.btnBEtc.Margin = new System.Windows.Forms.Padding(0);
            this.btnBEtc.Name = "btnBEtc";
            this.btnBEtc.Size = new System.Drawing.Size(26, 21);
            this.btnBEtc.TabIndex = 106;
            this.btnBEtc.Text = "...";
            // 
            // cmbBFont
            // 
            this.tableLayoutPanel16.SetColumnSpan(this.cmbBFont, 3);
            this.cmbBFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBFont.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbBFont.Location = new System.Drawing.Point(379, 424);
            this.cmbBFont.Name = "cmbBFont";
            this.cmbBFont.Size = new System.Drawing.Size(122, 23);
            this.cmbBFont.TabIndex = 108;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl3.Controls.Add(this.ultraListView2);
            this.ultraTabPageControl3.Controls.Add(this.cmbLiftAccessGroup);
            this.ultraTabPageControl3.Controls.Add(this.lblLiftAccessGroup);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(810, 360);
            // 
            // ultraLabel2
            // 
            appearance69.TextHAlignAsString = "Left";
            appearance69.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance69.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance69;
            this.ultraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ultraLabel2.Location = new System.Drawing.Point(149, 82);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(170, 20);
            this.ultraLabel2.TabIndex = 46;
            this.ultraLabel2.Text = "선택된 출입문";
            // 
            // ultraListView2
            // 
            this.ultraListView2.Location = new System.Drawing.Point(149, 104);
            this.ultraListView2.Name = "ultraListView2";
            this.ultraListView2.Size = new System.Drawing.Size(489, 159);
            this.ultraListView2.TabIndex = 45;
            this.ultraListView2.Text = "ultraListView2";
            // 
            // cmbLiftAccessGroup
            // 
            this.cmbLiftAccessGroup.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLiftAccessGroup.Location = new System.Drawing.Point(324, 48);
            this.cmbLiftAccessGroup.Name = "cmbLiftAccessGroup";
            this.cmbLiftAccessGroup.Size = new System.Drawing.Size(314, 21);
            this.cmbLiftAccessGroup.TabIndex = 44;
            // 
            // lblLiftAccessGroup
            // 
            appearance70.TextHAlignAsString = "Left";
            appearance70.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance70.TextVAlignAsString = "Middle";
            this.lblLiftAccessGroup.Appearance = appearance70;
            this.lblLiftAccessGroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblLiftAccessGroup.Location = new System.Drawing.Point(149, 50);
            this.lblLiftAccessGroup.Name = "lblLiftAccessGroup";
            this.lblLiftAccessGroup.Size = new System.Drawing.Size(170, 20);
            this.lblLiftAccessGroup.TabIndex = 43;
            this.lblLiftAccessGroup.Text = "lblLiftAccessGroup";
            // 
            // tbxVisitorName
            // 
            this.tbxVisitorName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));            
            this.tbxVisitorName.AutoSize = false;
            this.tbxVisitorName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxVisitorName.Location = new System.Drawing.Point(126, 36);
            this.tbxVisitorName.Margin = new System.Windows.Forms.Padding(1);
            this.tbxVisitorName.Name = "tbxVisitorName";
            this.tbxVisitorName.Size = new System.Drawing.Size(319, 24);
            this.tbxVisitorName.TabIndex = 1;
            // 
            // lblVisitorName
            // 
            appearance71.BackColor = System.Drawing.Color.Transparent;
            appearance71.TextHAlignAsString = "Left";
            appearance71.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance71.TextVAlignAsString = "Middle";
            this.lblVisitorName.Appearance = appearance71;
            this.lblVisitorName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVisitorName.Location = new System.Drawing.Point(8, 36);
            this.lblVisitorName.Margin = new System.Windows.Forms.Padding(8, 1, 1, 1);
            this.lblVisitorName.Name = "lblVisitorName";
            this.lblVisitorName.Size = new System.Drawing.Size(116, 24);
            this.lblVisitorName.TabIndex = 22;
            this.lblVisitorName.Text = "lblVisitorName";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.tabCon);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 114);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(884, 538);
            this.ultraTabControl1.TabIndex = 26;
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "이력관리";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "방문 정보";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "출입그룹";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "생체인식";
            ultraTab5.TabPage = this.ultraTabPageControl6;
            ultraTab5.Text = "방문객 상세 정보";
            ultraTab6.TabPage = this.tabCon;
            ultraTab6.Text = "임시배지출력";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(880, 512);
            // 
            // tbxJuminNo
            // 
            this.tbxJuminNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxJuminNo.AutoSize = false;
            this.tbxJuminNo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Standard;
            this.tbxJuminNo.Location = new System.Drawing.Point(567, 36);
            this.tbxJuminNo.Margin = new System.Windows.Forms.Padding(1, 1, 9, 1);
            this.tbxJuminNo.Name = "tbxJuminNo";
            this.tbxJuminNo.Size = new System.Drawing.Size(312, 24);
            this.tbxJuminNo.TabIndex = 2;
            // 
            // lblJuminNo
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            appearance72.TextHAlignAsString = "Left";
            appearance72.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance72.TextVAlignAsString = "Middle";
            this.lblJuminNo.Appearance = appearance72;
            this.lblJuminNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblJuminNo.Location = new System.Drawing.Point(447, 36);
            this.lblJuminNo.Margin = new System.Windows.Forms.Padding(1);
            this.lblJuminNo.Name = "lblJuminNo";
            this.lblJuminNo.Size = new System.Drawing.Size(116, 24);
            this.lblJuminNo.TabIndex = 33;
            this.lblJuminNo.Text = "lblJuminNo";
            // 
            // imgListBio2
            // 
            this.imgListBio2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListBio2.ImageStream")));
            this.imgListBio2.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListBio2.Images.SetKeyName(0, "STAR(Empty).gif");
            this.imgListBio2.Images.SetKeyName(1, "STAR(Full).gif");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ttlVisitorInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVisitorName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxVisitorName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblJuminNo, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxJuminNo, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblModifychk, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkModifyInfo, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(888, 93);
            this.tableLayoutPanel1.TabIndex = 34;
            // 
            // ttlVisitorInfo
            // 
            this.ttlVisitorInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ttlVisitorInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlVisitorInfo, 4);
            this.ttlVisitorInfo.Location = new System.Drawing.Point(6, 8);
            this.ttlVisitorInfo.Margin = new System.Windows.Forms.Padding(6, 6, 9, 0);
            this.ttlVisitorInfo.Name = "ttlVisitorInfo";
            this.ttlVisitorInfo.Size = new System.Drawing.Size(873, 24);
            this.ttlVisitorInfo.TabIndex = 76;
            this.ttlVisitorInfo.Text = "ttlVisitorInfo";
            // 
            // lblModifychk
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            appearance73.TextHAlignAsString = "Left";
            appearance73.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance73.TextVAlignAsString = "Middle";
            this.lblModifychk.Appearance = appearance73;
            this.lblModifychk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblModifychk.Location = new System.Drawing.Point(8, 63);
            this.lblModifychk.Margin = new System.Windows.Forms.Padding(8, 1, 1, 1);
            this.lblModifychk.Name = "lblModifychk";
            this.lblModifychk.Size = new System.Drawing.Size(116, 24);
            this.lblModifychk.TabIndex = 22;
            this.lblModifychk.Text = "lblModifychk";
            // 
            // chkModifyInfo
            // 
            appearance74.BackColor = System.Drawing.Color.Transparent;
            this.chkModifyInfo.Appearance = appearance74;
            this.chkModifyInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkModifyInfo.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkModifyInfo.GlyphStyle = Infragistics.Win.GlyphStyle.Check;
            this.chkModifyInfo.Location = new System.Drawing.Point(126, 63);
            this.chkModifyInfo.Margin = new System.Windows.Forms.Padding(1);
            this.chkModifyInfo.Name = "chkModifyInfo";
            this.chkModifyInfo.Size = new System.Drawing.Size(15, 24);
            this.chkModifyInfo.TabIndex = 51;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.ultraTabControl1, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.00337F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82.99664F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(890, 655);
            this.tableLayoutPanel9.TabIndex = 35;
            // 
            // RegVisitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 730);
            this.MinimumSize = new System.Drawing.Size(882, 662);
            this.Name = "RegVisitorForm";
            this.Text = "RegVisitorForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridVisitorHistory)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCardMode)).EndInit();
            this.tableLayoutPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbRegisterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteExpireTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRegisterTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExpireDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyToVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAccessCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartmentToVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPurposeToVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPersonToVisit)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);            
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroup)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgridHiddenFingerPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridHiddenFingerPrintReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBioMetricData)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFPModuleType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFPReader)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxJumin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisitingCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxWebSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPositionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto1)).EndInit();
            this.tabCon.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBadge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBCardType)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxPicHori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPicVerti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLogoHori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLogoVerti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEtcHori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEtcVerti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBFont)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLiftAccessGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxJuminNo)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.ResumeLayout(false);

        }       
        #endregion
    }  
}
