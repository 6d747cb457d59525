using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms.StarControls;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    partial class RegVisitorsForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegVisitorsForm));
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();

            this.tabPageBasic = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPhoneMobile = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPhoneMobile = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblTitleName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxTitleName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPositionName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPositionName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDepartmentName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDepartmentName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCompanyName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCompanyName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVisitorType = new Infragistics.Win.Misc.UltraLabel();
            this.cmbVisitorType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblEmployeeName = new Infragistics.Win.Misc.UltraLabel();
            this.ttlStaffInformation = new Jalrevio.Forms.StarControls.Titler();
            this.gridEmpList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlVisitInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblVisitorDivision = new Infragistics.Win.Misc.UltraLabel();
            this.pbxVisitor = new System.Windows.Forms.PictureBox();
            this.btnPhotoDelete = new Infragistics.Win.Misc.UltraButton();
            this.btnPhotoOpen = new Infragistics.Win.Misc.UltraButton();
            this.btnWebCamCapture = new Infragistics.Win.Misc.UltraButton();
            this.lblVisitStartDT = new Infragistics.Win.Misc.UltraLabel();
            this.dteVisitStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteVisitStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblVisitEndDT = new Infragistics.Win.Misc.UltraLabel();
            this.dteVisitEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteVisitEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblPurposeToVisit = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPurposeToVisit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnInnerVisitor = new Infragistics.Win.Misc.UltraButton();
            this.btnEmpSearch = new Infragistics.Win.Misc.UltraButton();
            this.tbxEmpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbVisitorDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbVisitorKind = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tabPageCard = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlAccessCardBasicInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblCardMode = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNumber = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCardNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.tbxPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbCardMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dgridCardInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ttlCardAvailable = new Jalrevio.Forms.StarControls.Titler();
            this.ttlVisitPlan = new Jalrevio.Forms.StarControls.Titler();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPscDT = new Infragistics.Win.Misc.UltraLabel();
            this.lblPscStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.chkPscDT = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dtePscStartDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtePscStartTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtePscEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtePscEndTime = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblPscEndDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitStartDate2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitEndDate2 = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitStartDate = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitStartTime = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitEndDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitEndTime = new Infragistics.Win.Misc.UltraLabel();
            this.ttlAccessGroupList = new Jalrevio.Forms.StarControls.Titler();
            this.lblAccessGroup = new Infragistics.Win.Misc.UltraLabel();
            this.lblElevatorGroup = new Infragistics.Win.Misc.UltraLabel();
            this.cmbElevatorGroupList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbAccessGroupList = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lvElevatorList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.lvDoorList = new Infragistics.Win.UltraWinListView.UltraListView();
            this.tabPageDetail = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.titVisitorContactInfo = new Jalrevio.Forms.StarControls.Titler();
            this.tbxCmpHomPage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.titRegScan = new Jalrevio.Forms.StarControls.Titler();
            this.lblBusinessCard = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitorDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompanyAddress = new Infragistics.Win.Misc.UltraLabel();
            this.lblCmpHomPage = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCompanyAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbDetailScan = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxVSTDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblFaxNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblPlateNumber = new Infragistics.Win.Misc.UltraLabel();
            this.lblPhoneCompany = new Infragistics.Win.Misc.UltraLabel();
            this.tbxFaxNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPlateNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPhoneCompany = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblSignature = new Infragistics.Win.Misc.UltraLabel();
            this.lblIdentification = new Infragistics.Win.Misc.UltraLabel();
            this.pbxScan = new System.Windows.Forms.PictureBox();
            this.pbxBusinessCard = new System.Windows.Forms.PictureBox();
            this.pbxIdentification = new System.Windows.Forms.PictureBox();
            this.pbxDriverLicense = new System.Windows.Forms.PictureBox();
            this.btnDetailOpen = new Infragistics.Win.Misc.UltraButton();
            this.pbxSignature = new System.Windows.Forms.PictureBox();
            this.btnDetailScan = new Infragistics.Win.Misc.UltraButton();
            this.btnDetailDelete = new Infragistics.Win.Misc.UltraButton();
            this.lblDriverLicense = new Infragistics.Win.Misc.UltraLabel();
            this.titCheckInOutBio = new Jalrevio.Forms.StarControls.Titler();
            this.pbxFingerPrint = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.btnCapture = new Infragistics.Win.Misc.UltraButton();
            this.dgridVisitorAccount = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPageBio = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlQuality5 = new System.Windows.Forms.Panel();
            this.pbxStar5E = new System.Windows.Forms.PictureBox();
            this.pbxStar5A = new System.Windows.Forms.PictureBox();
            this.pbxStar5D = new System.Windows.Forms.PictureBox();
            this.pbxStar5B = new System.Windows.Forms.PictureBox();
            this.pbxStar5C = new System.Windows.Forms.PictureBox();
            this.pnlQuality2 = new System.Windows.Forms.Panel();
            this.pbxStar2E = new System.Windows.Forms.PictureBox();
            this.pbxStar2A = new System.Windows.Forms.PictureBox();
            this.pbxStar2D = new System.Windows.Forms.PictureBox();
            this.pbxStar2B = new System.Windows.Forms.PictureBox();
            this.pbxStar2C = new System.Windows.Forms.PictureBox();
            this.tbxBioMetricData = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblBioMetricData = new Infragistics.Win.Misc.UltraLabel();
            this.lblBioInfoUse = new Infragistics.Win.Misc.UltraLabel();
            this.titBiometricRegisterReceive = new Jalrevio.Forms.StarControls.Titler();
            this.titBioInfoManagement = new Jalrevio.Forms.StarControls.Titler();
            this.titBioInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblQuality = new Infragistics.Win.Misc.UltraLabel();
            this.rbtnBioReaderFingerPrinter = new System.Windows.Forms.RadioButton();
            this.btnFingerReceive = new Infragistics.Win.Misc.UltraButton();
            this.pnlQuality1 = new System.Windows.Forms.Panel();
            this.pbxStar1E = new System.Windows.Forms.PictureBox();
            this.pbxStar1A = new System.Windows.Forms.PictureBox();
            this.pbxStar1D = new System.Windows.Forms.PictureBox();
            this.pbxStar1B = new System.Windows.Forms.PictureBox();
            this.pbxStar1C = new System.Windows.Forms.PictureBox();
            this.rbtnReceiveFingerPrinter = new System.Windows.Forms.RadioButton();
            this.btnFPCapture = new Infragistics.Win.Misc.UltraButton();
            this.cmbFPReader = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.pbxFingerprint1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.lblSelectFingerPrintReader = new Infragistics.Win.Misc.UltraLabel();
            this.pbxFingerprint2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxFinger006 = new System.Windows.Forms.PictureBox();
            this.pbxFgr006 = new System.Windows.Forms.PictureBox();
            this.pbxHamster = new System.Windows.Forms.PictureBox();
            this.lblHamsterDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblQualityDescription = new Infragistics.Win.Misc.UltraLabel();
            this.chkBioInfoUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblFingerReaderDescription = new Infragistics.Win.Misc.UltraLabel();
            this.dgridHiddenFingerPrint = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbFPModuleType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSelectFingerPrintModuleType = new Infragistics.Win.Misc.UltraLabel();
            this.lblFgr006 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFinger006 = new Infragistics.Win.Misc.UltraLabel();
            this.lblFinger006SR = new Infragistics.Win.Misc.UltraLabel();
            this.lblFgr006SR = new Infragistics.Win.Misc.UltraLabel();
            this.dGridRegisterID = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.rbtnHamsterFingerPrint = new System.Windows.Forms.RadioButton();
            this.dgridHiddenFingerPrintReader = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnHamsterCapture = new Infragistics.Win.Misc.UltraButton();
            this.pbxFingerprint3 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxFingerprint4 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pbxFingerprint5 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.pnlQuality3 = new System.Windows.Forms.Panel();
            this.pbxStar3E = new System.Windows.Forms.PictureBox();
            this.pbxStar3A = new System.Windows.Forms.PictureBox();
            this.pbxStar3D = new System.Windows.Forms.PictureBox();
            this.pbxStar3B = new System.Windows.Forms.PictureBox();
            this.pbxStar3C = new System.Windows.Forms.PictureBox();
            this.pnlQuality4 = new System.Windows.Forms.Panel();
            this.pbxStar4E = new System.Windows.Forms.PictureBox();
            this.pbxStar4A = new System.Windows.Forms.PictureBox();
            this.pbxStar4D = new System.Windows.Forms.PictureBox();
            this.pbxStar4B = new System.Windows.Forms.PictureBox();
            this.pbxStar4C = new System.Windows.Forms.PictureBox();
            this.tabPageUserdefine = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.titUserDefineField = new Jalrevio.Forms.StarControls.Titler();
            this.dgridUserField = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPageVisitHistory = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.btnVisitDelete = new Infragistics.Win.Misc.UltraButton();
            this.gridVisitHistory = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblVisitCount = new Infragistics.Win.Misc.UltraLabel();
            this.lblVisitNumber = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabVisitor = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ttlVisitorBasicInfo = new Jalrevio.Forms.StarControls.Titler();
            this.tbxVisitorName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblVisitorName = new Infragistics.Win.Misc.UltraLabel();
            this.lblTitleSelectCompany = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompanyName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblEmail = new Infragistics.Win.Misc.UltraLabel();
            this.tbxEmail = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblJuminNo = new Infragistics.Win.Misc.UltraLabel();
            this.tbxJuminNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbReserveNo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblReserveNo = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearchVisitor = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCardPrint = new Infragistics.Win.Misc.UltraButton();
            this.btnCheckIn = new Infragistics.Win.Misc.UltraButton();
            this.btnCheckOut = new Infragistics.Win.Misc.UltraButton();
            this.lblLXDeviceName = new Infragistics.Win.Misc.UltraLabel();
            this.cbxLxNameYN = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tbxLX_NAME = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.imgListBio2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitleName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPositionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDepartmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVisitorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVisitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVisitStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVisitStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVisitEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteVisitEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPurposeToVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVisitorDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVisitorKind)).BeginInit();
            this.tabPageCard.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCardMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridCardInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePscStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePscStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePscEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtePscEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbElevatorGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvElevatorList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDoorList)).BeginInit();
            this.tabPageDetail.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCmpHomPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompanyAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetailScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVSTDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFaxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPlateNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPhoneCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxBusinessCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIdentification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDriverLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridVisitorAccount)).BeginInit();
            this.tabPageBio.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.pnlQuality5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar5E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar5A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar5D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar5B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar5C)).BeginInit();
            this.pnlQuality2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar2E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar2D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar2C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBioMetricData)).BeginInit();
            this.pnlQuality1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar1E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar1D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar1B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar1C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFPReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFinger006)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFgr006)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxHamster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridHiddenFingerPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFPModuleType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGridRegisterID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridHiddenFingerPrintReader)).BeginInit();
            this.pnlQuality3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar3E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar3D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar3B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar3C)).BeginInit();
            this.pnlQuality4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar4E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar4A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar4D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar4B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxStar4C)).BeginInit();
            this.tabPageUserdefine.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridUserField)).BeginInit();
            this.tabPageVisitHistory.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVisitHistory)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabVisitor)).BeginInit();
            this.tabVisitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVisitorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJuminNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReserveNo)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLX_NAME)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(1158, 739);
            //
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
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
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(1158, 739);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tabPageBasic
            // 
            this.tabPageBasic.Controls.Add(this.tableLayoutPanel2);
            this.tabPageBasic.Location = new System.Drawing.Point(1, 23);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Size = new System.Drawing.Size(1132, 501);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 1.98657F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.75079F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.88725F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.37539F));
            this.tableLayoutPanel2.Controls.Add(this.lblPhoneMobile, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.tbxPhoneMobile, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblTitleName, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.tbxTitleName, 4, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblPositionName, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.tbxPositionName, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblDepartmentName, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.tbxDepartmentName, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblCompanyName, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.tbxCompanyName, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblVisitorType, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbVisitorType, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblEmployeeName, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.ttlStaffInformation, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.gridEmpList, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.ttlVisitInfo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblVisitorDivision, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.pbxVisitor, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnPhotoDelete, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.btnPhotoOpen, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.btnWebCamCapture, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblVisitStartDT, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.dteVisitStartDate, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.dteVisitStartTime, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblVisitEndDT, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.dteVisitEndDate, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.dteVisitEndTime, 8, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPurposeToVisit, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.tbxPurposeToVisit, 7, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblDescription, 6, 5);
            this.tableLayoutPanel2.Controls.Add(this.tbxDescription, 7, 5);
            this.tableLayoutPanel2.Controls.Add(this.btnInnerVisitor, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnEmpSearch, 5, 9);
            this.tableLayoutPanel2.Controls.Add(this.tbxEmpName, 3, 9);
            this.tableLayoutPanel2.Controls.Add(this.cmbVisitorDivision, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.cmbVisitorKind, 4, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 13;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1132, 501);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblPhoneMobile
            // 
            this.lblPhoneMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPhoneMobile.Location = new System.Drawing.Point(214, 99);
            this.lblPhoneMobile.Name = "lblPhoneMobile";
            this.lblPhoneMobile.Size = new System.Drawing.Size(144, 26);
            this.lblPhoneMobile.TabIndex = 82;
            this.lblPhoneMobile.Text = "lblPhoneMobile";
            // 
            // tbxPhoneMobile
            // 
            this.tbxPhoneMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPhoneMobile.Location = new System.Drawing.Point(364, 99);
            this.tbxPhoneMobile.MaxLength = 30;
            this.tbxPhoneMobile.Name = "tbxPhoneMobile";
            this.tbxPhoneMobile.Size = new System.Drawing.Size(234, 23);
            this.tbxPhoneMobile.TabIndex = 99;
            // 
            // lblTitleName
            // 
            this.lblTitleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleName.Location = new System.Drawing.Point(214, 227);
            this.lblTitleName.Name = "lblTitleName";
            this.lblTitleName.Size = new System.Drawing.Size(144, 26);
            this.lblTitleName.TabIndex = 84;
            this.lblTitleName.Text = "lblTitleName";
            // 
            // tbxTitleName
            // 
            this.tbxTitleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxTitleName.Location = new System.Drawing.Point(364, 227);
            this.tbxTitleName.MaxLength = 50;
            this.tbxTitleName.Name = "tbxTitleName";
            this.tbxTitleName.Size = new System.Drawing.Size(234, 23);
            this.tbxTitleName.TabIndex = 109;
            // 
            // lblPositionName
            // 
            this.lblPositionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPositionName.Location = new System.Drawing.Point(214, 195);
            this.lblPositionName.Name = "lblPositionName";
            this.lblPositionName.Size = new System.Drawing.Size(144, 26);
            this.lblPositionName.TabIndex = 83;
            this.lblPositionName.Text = "lblPositionName";
            // 
            // tbxPositionName
            // 
            this.tbxPositionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPositionName.Location = new System.Drawing.Point(364, 195);
            this.tbxPositionName.MaxLength = 50;
            this.tbxPositionName.Name = "tbxPositionName";
            this.tbxPositionName.Size = new System.Drawing.Size(234, 23);
            this.tbxPositionName.TabIndex = 102;
            // 
            // lblDepartmentName
            // 
            this.lblDepartmentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDepartmentName.Location = new System.Drawing.Point(214, 163);
            this.lblDepartmentName.Name = "lblDepartmentName";
            this.lblDepartmentName.Size = new System.Drawing.Size(144, 26);
            this.lblDepartmentName.TabIndex = 81;
            this.lblDepartmentName.Text = "lblDepartmentName";
            // 
            // tbxDepartmentName
            // 
            this.tbxDepartmentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDepartmentName.Location = new System.Drawing.Point(364, 163);
            this.tbxDepartmentName.MaxLength = 50;
            this.tbxDepartmentName.Name = "tbxDepartmentName";
            this.tbxDepartmentName.Size = new System.Drawing.Size(234, 23);
            this.tbxDepartmentName.TabIndex = 100;
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyName.Location = new System.Drawing.Point(214, 131);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(144, 26);
            this.lblCompanyName.TabIndex = 80;
            this.lblCompanyName.Text = "lblCompanyName";
            // 
            // tbxCompanyName
            // 
            this.tbxCompanyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCompanyName.Location = new System.Drawing.Point(364, 131);
            this.tbxCompanyName.MaxLength = 50;
            this.tbxCompanyName.Name = "tbxCompanyName";
            this.tbxCompanyName.Size = new System.Drawing.Size(234, 23);
            this.tbxCompanyName.TabIndex = 98;
            // 
            // lblVisitorType
            // 
            this.lblVisitorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorType.Location = new System.Drawing.Point(214, 65);
            this.lblVisitorType.Name = "lblVisitorType";
            this.lblVisitorType.Size = new System.Drawing.Size(144, 28);
            this.lblVisitorType.TabIndex = 86;
            this.lblVisitorType.Text = "lblVisitorType";
            // 
            // cmbVisitorType
            // 
            this.cmbVisitorType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbVisitorType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbVisitorType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbVisitorType.Location = new System.Drawing.Point(364, 65);
            this.cmbVisitorType.Name = "cmbVisitorType";
            this.cmbVisitorType.Size = new System.Drawing.Size(234, 23);
            this.cmbVisitorType.TabIndex = 131;
            // 
            // lblEmployeeName
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lblEmployeeName, 2);
            this.lblEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmployeeName.Location = new System.Drawing.Point(3, 291);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(194, 26);
            this.lblEmployeeName.TabIndex = 145;
            this.lblEmployeeName.Text = "lblEmployeeName";
            // 
            // ttlStaffInformation
            // 
            this.ttlStaffInformation.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlStaffInformation, 9);
            this.ttlStaffInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlStaffInformation.Location = new System.Drawing.Point(3, 256);
            this.ttlStaffInformation.Margin = new System.Windows.Forms.Padding(3, 0, 9, 5);
            this.ttlStaffInformation.Name = "ttlStaffInformation";
            this.ttlStaffInformation.Size = new System.Drawing.Size(1120, 27);
            this.ttlStaffInformation.TabIndex = 113;
            this.ttlStaffInformation.Text = "ttlStaffInformation";
            // 
            // gridEmpList
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.gridEmpList, 9);
            this.gridEmpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEmpList.Location = new System.Drawing.Point(3, 323);
            this.gridEmpList.Name = "gridEmpList";
            this.tableLayoutPanel2.SetRowSpan(this.gridEmpList, 3);
            this.gridEmpList.Size = new System.Drawing.Size(1126, 175);
            this.gridEmpList.TabIndex = 150;
            this.gridEmpList.Text = "ultraGrid1";
            // 
            // ttlVisitInfo
            // 
            this.ttlVisitInfo.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.SetColumnSpan(this.ttlVisitInfo, 9);
            this.ttlVisitInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlVisitInfo.Location = new System.Drawing.Point(3, 0);
            this.ttlVisitInfo.Name = "ttlVisitInfo";
            this.ttlVisitInfo.Size = new System.Drawing.Size(1126, 32);
            this.ttlVisitInfo.TabIndex = 94;
            this.ttlVisitInfo.Text = "ttlVisitInfo";
            // 
            // lblVisitorDivision
            // 
            this.lblVisitorDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitorDivision.Location = new System.Drawing.Point(214, 35);
            this.lblVisitorDivision.Name = "lblVisitorDivision";
            this.lblVisitorDivision.Size = new System.Drawing.Size(144, 24);
            this.lblVisitorDivision.TabIndex = 86;
            this.lblVisitorDivision.Text = "lblVisitorDivision";
            // 
            // pbxVisitor
            // 
            this.pbxVisitor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.pbxVisitor, 2);
            this.pbxVisitor.Location = new System.Drawing.Point(3, 35);
            this.pbxVisitor.Name = "pbxVisitor";
            this.tableLayoutPanel2.SetRowSpan(this.pbxVisitor, 4);
            this.pbxVisitor.Size = new System.Drawing.Size(194, 122);
            this.pbxVisitor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxVisitor.TabIndex = 151;
            this.pbxVisitor.TabStop = false;
            // 
            // btnPhotoDelete
            // 
            this.btnPhotoDelete.Location = new System.Drawing.Point(3, 163);
            this.btnPhotoDelete.Name = "btnPhotoDelete";
            this.btnPhotoDelete.Size = new System.Drawing.Size(94, 26);
            this.btnPhotoDelete.TabIndex = 119;
            this.btnPhotoDelete.Text = "btnPhotoDelete";
            // 
            // btnPhotoOpen
            // 
            this.btnPhotoOpen.Location = new System.Drawing.Point(103, 163);
            this.btnPhotoOpen.Name = "btnPhotoOpen";
            this.btnPhotoOpen.Size = new System.Drawing.Size(94, 26);
            this.btnPhotoOpen.TabIndex = 118;
            this.btnPhotoOpen.Text = "btnPhotoOpen";
            // 
            // btnWebCamCapture
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.btnWebCamCapture, 2);
            this.btnWebCamCapture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWebCamCapture.Location = new System.Drawing.Point(3, 195);
            this.btnWebCamCapture.Name = "btnWebCamCapture";
            this.btnWebCamCapture.Size = new System.Drawing.Size(194, 26);
            this.btnWebCamCapture.TabIndex = 149;
            this.btnWebCamCapture.Text = "btnWebCamCapture";
            // 
            // lblVisitStartDT
            // 
            this.lblVisitStartDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitStartDT.Location = new System.Drawing.Point(645, 35);
            this.lblVisitStartDT.Name = "lblVisitStartDT";
            this.lblVisitStartDT.Size = new System.Drawing.Size(144, 24);
            this.lblVisitStartDT.TabIndex = 87;
            this.lblVisitStartDT.Text = "lblVisitStartDT";
            // 
            // dteVisitStartDate
            // 
            this.dteVisitStartDate.DateTime = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            this.dteVisitStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteVisitStartDate.Location = new System.Drawing.Point(795, 35);
            this.dteVisitStartDate.Name = "dteVisitStartDate";
            this.dteVisitStartDate.Size = new System.Drawing.Size(212, 23);
            this.dteVisitStartDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteVisitStartDate.TabIndex = 147;
            this.dteVisitStartDate.Value = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            // 
            // dteVisitStartTime
            // 
            this.dteVisitStartTime.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dteVisitStartTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dteVisitStartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteVisitStartTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteVisitStartTime.Location = new System.Drawing.Point(1013, 35);
            this.dteVisitStartTime.MaskInput = "{LOC}hh:mm";
            this.dteVisitStartTime.Name = "dteVisitStartTime";
            this.dteVisitStartTime.Size = new System.Drawing.Size(116, 23);
            this.dteVisitStartTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteVisitStartTime.TabIndex = 126;
            this.dteVisitStartTime.Value = null;
            // 
            // lblVisitEndDT
            // 
            this.lblVisitEndDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVisitEndDT.Location = new System.Drawing.Point(645, 65);
            this.lblVisitEndDT.Name = "lblVisitEndDT";
            this.lblVisitEndDT.Size = new System.Drawing.Size(144, 28);
            this.lblVisitEndDT.TabIndex = 88;
            this.lblVisitEndDT.Text = "lblVisitEndDT";
            // 
            // dteVisitEndDate
            // 
            this.dteVisitEndDate.DateTime = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            this.dteVisitEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteVisitEndDate.Location = new System.Drawing.Point(795, 65);
            this.dteVisitEndDate.Name = "dteVisitEndDate";
            this.dteVisitEndDate.Size = new System.Drawing.Size(212, 23);
            this.dteVisitEndDate.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteVisitEndDate.TabIndex = 148;
            this.dteVisitEndDate.Value = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            // 
            // dteVisitEndTime
            // 
            this.dteVisitEndTime.DateTime = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            this.dteVisitEndTime.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.dteVisitEndTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteVisitEndTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.dteVisitEndTime.Location = new System.Drawing.Point(1013, 65);
            this.dteVisitEndTime.MaskInput = "{LOC}hh:mm";
            this.dteVisitEndTime.Name = "dteVisitEndTime";
            this.dteVisitEndTime.Size = new System.Drawing.Size(116, 23);
            this.dteVisitEndTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.dteVisitEndTime.TabIndex = 127;
            this.dteVisitEndTime.Value = new System.DateTime(2010, 11, 7, 0, 0, 0, 0);
            // 
            // lblPurposeToVisit
            // 
            this.lblPurposeToVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPurposeToVisit.Location = new System.Drawing.Point(645, 99);
            this.lblPurposeToVisit.Name = "lblPurposeToVisit";
            this.lblPurposeToVisit.Size = new System.Drawing.Size(144, 26);
            this.lblPurposeToVisit.TabIndex = 89;
            this.lblPurposeToVisit.Text = "lblPurposeToVisit";
            // 
            // tbxPurposeToVisit
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tbxPurposeToVisit, 2);
            this.tbxPurposeToVisit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPurposeToVisit.Location = new System.Drawing.Point(795, 99);
            this.tbxPurposeToVisit.MaxLength = 200;
            this.tbxPurposeToVisit.Multiline = true;
            this.tbxPurposeToVisit.Name = "tbxPurposeToVisit";
            this.tableLayoutPanel2.SetRowSpan(this.tbxPurposeToVisit, 2);
            this.tbxPurposeToVisit.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.tbxPurposeToVisit.Size = new System.Drawing.Size(334, 58);
            this.tbxPurposeToVisit.TabIndex = 123;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(645, 163);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(144, 26);
            this.lblDescription.TabIndex = 122;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxDescription
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tbxDescription, 2);
            this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDescription.Location = new System.Drawing.Point(795, 163);
            this.tbxDescription.MaxLength = 200;
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tableLayoutPanel2.SetRowSpan(this.tbxDescription, 3);
            this.tbxDescription.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.tbxDescription.Size = new System.Drawing.Size(334, 90);
            this.tbxDescription.TabIndex = 121;
            // 
            // btnInnerVisitor
            // 
            this.btnInnerVisitor.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.btnInnerVisitor.Appearance = appearance1;
            this.btnInnerVisitor.ImageSize = new System.Drawing.Size(34, 16);
            this.btnInnerVisitor.Location = new System.Drawing.Point(606, 35);
            this.btnInnerVisitor.Margin = new System.Windows.Forms.Padding(0);
            this.btnInnerVisitor.Name = "btnInnerVisitor";
            this.btnInnerVisitor.Size = new System.Drawing.Size(30, 23);
            this.btnInnerVisitor.TabIndex = 142;
            this.btnInnerVisitor.Visible = false;
            //
            // btnEmpSearch
            // 
            appearance64.Image = ((object)(resources.GetObject("appearance64.Image")));
            this.btnEmpSearch.Appearance = appearance64;
            this.btnEmpSearch.ImageSize = new System.Drawing.Size(34, 16);
            this.btnEmpSearch.Location = new System.Drawing.Point(604, 291);
            this.btnEmpSearch.Name = "btnEmpSearch";
            this.btnEmpSearch.Size = new System.Drawing.Size(35, 22);
            this.btnEmpSearch.TabIndex = 142;
            // 
            // tbxEmpName
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.tbxEmpName, 2);
            this.tbxEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxEmpName.Location = new System.Drawing.Point(214, 291);
            this.tbxEmpName.Name = "tbxEmpName";
            this.tbxEmpName.ReadOnly = false;
            this.tbxEmpName.Size = new System.Drawing.Size(384, 23);
            this.tbxEmpName.TabIndex = 146;
            // 
            // cmbVisitorDivision
            // 
            this.cmbVisitorDivision.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbVisitorDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbVisitorDivision.Location = new System.Drawing.Point(604, 65);
            this.cmbVisitorDivision.Name = "cmbVisitorDivision";
            this.cmbVisitorDivision.Size = new System.Drawing.Size(35, 23);
            this.cmbVisitorDivision.TabIndex = 131;
            this.cmbVisitorDivision.Visible = false;
            // 
            // cmbVisitorKind
            // 
            this.cmbVisitorKind.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbVisitorKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbVisitorKind.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbVisitorKind.Location = new System.Drawing.Point(364, 35);
            this.cmbVisitorKind.Name = "cmbVisitorKind";
            this.cmbVisitorKind.Size = new System.Drawing.Size(234, 23);
            this.cmbVisitorKind.TabIndex = 131;
            // 
            // tabPageCard
            // 
            this.tabPageCard.Controls.Add(this.tableLayoutPanel16);
            this.tabPageCard.Location = new System.Drawing.Point(-10000, -10000);
            this.tabPageCard.Name = "tabPageCard";
            this.tabPageCard.Size = new System.Drawing.Size(1132, 501);
            //
            // tableLayoutPanel16
            //
            this.tableLayoutPanel16.ColumnCount = 7;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }

        #endregion
    }
}
