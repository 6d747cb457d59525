namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    partial class RegGuardTourForm
    {
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SysEnv.Application.CompanyChanged -= new System.EventHandler(Application_CompanyChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼 디자이너에서 생성한 코드

        /// <summary>
        /// Tab 0 edits a tour (company, name, sequence, check time, the available check points and the tour's
        /// check points in order); tab 1 the guards of a company (cardholder search, cardholders, guards).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlGuardTourInfo = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompanyT = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompanyT = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblGuardTourName = new Infragistics.Win.Misc.UltraLabel();
            this.TxtGuardName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblGuardTourSequence = new Infragistics.Win.Misc.UltraLabel();
            this.cbxGuardTourSequence = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ttlGuardTourTime = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblGuardTourTime = new Infragistics.Win.Misc.UltraLabel();
            this.dteGuardTourTime = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblAllowedTimeForEarly = new Infragistics.Win.Misc.UltraLabel();
            this.tbxAllowedTImeForEarly = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblAllowedTimeForLate = new Infragistics.Win.Misc.UltraLabel();
            this.tbxAllowedTimeForLate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAvailableCheckPoint = new Infragistics.Win.Misc.UltraLabel();
            this.lblSelectedCheckPoint = new Infragistics.Win.Misc.UltraLabel();
            this.lvwAvailableCheckPoint = new Infragistics.Win.UltraWinListView.UltraListView();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddCheckPoint = new Infragistics.Win.Misc.UltraButton();
            this.btnDeleteCheckPoint = new Infragistics.Win.Misc.UltraButton();
            this.btnUp = new Infragistics.Win.Misc.UltraButton();
            this.btnDown = new Infragistics.Win.Misc.UltraButton();
            this.lvwSelectedCheckPoint = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlGuardSearch = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblDepartment = new Infragistics.Win.Misc.UltraLabel();
            this.cmbDepartment = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblAccessGroup = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAccessGroup = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblCardholderNo = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCardholderNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCardNumber = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCardNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCardHolderInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lblGuardInfo = new Infragistics.Win.Misc.UltraLabel();
            this.lvwCardHolder = new Infragistics.Win.UltraWinListView.UltraListView();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAdd = new Infragistics.Win.Misc.UltraButton();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.lvwGuard = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.DoorImageList = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGuardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGuardTourSequence)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAllowedTImeForEarly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAllowedTimeForLate)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwAvailableCheckPoint)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwSelectedCheckPoint)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardholderNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNumber)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwCardHolder)).BeginInit();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvwGuard)).BeginInit();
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
            this._pnlBase.Controls.Add(this.ultraTabControl1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(892, 592);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(888, 566);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ttlGuardTourInfo, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ttlGuardTourTime, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 4);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(888, 566);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ttlGuardTourInfo
            // 
            this.ttlGuardTourInfo.BackColor = System.Drawing.Color.Transparent;
            this.ttlGuardTourInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlGuardTourInfo.Location = new System.Drawing.Point(3, 0);
            this.ttlGuardTourInfo.Name = "ttlGuardTourInfo";
            this.ttlGuardTourInfo.Size = new System.Drawing.Size(882, 28);
            this.ttlGuardTourInfo.TabIndex = 0;
            this.ttlGuardTourInfo.Text = "Guard Tour Information";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.lblCompanyT, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbCompanyT, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblGuardTourName, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.TxtGuardName, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblGuardTourSequence, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.cbxGuardTourSequence, 1, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 28);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(888, 64);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // lblCompanyT
            // 
            this.lblCompanyT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompanyT.Location = new System.Drawing.Point(3, 3);
            this.lblCompanyT.Name = "lblCompanyT";
            this.lblCompanyT.Size = new System.Drawing.Size(124, 24);
            this.lblCompanyT.TabIndex = 0;
            this.lblCompanyT.Text = "Company";
            // 
            // cmbCompanyT
            // 
            this.cmbCompanyT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompanyT.Location = new System.Drawing.Point(133, 3);
            this.cmbCompanyT.Name = "cmbCompanyT";
            this.cmbCompanyT.Size = new System.Drawing.Size(308, 24);
            this.cmbCompanyT.TabIndex = 1;
            // 
            // lblGuardTourName
            // 
            this.lblGuardTourName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGuardTourName.Location = new System.Drawing.Point(447, 3);
            this.lblGuardTourName.Name = "lblGuardTourName";
            this.lblGuardTourName.Size = new System.Drawing.Size(124, 24);
            this.lblGuardTourName.TabIndex = 2;
            this.lblGuardTourName.Text = "Guard Tour Name";
            // 
            // TxtGuardName
            // 
            this.TxtGuardName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtGuardName.Location = new System.Drawing.Point(577, 3);
            this.TxtGuardName.Name = "TxtGuardName";
            this.TxtGuardName.Size = new System.Drawing.Size(308, 24);
            this.TxtGuardName.TabIndex = 3;
            // 
            // lblGuardTourSequence
            // 
            this.lblGuardTourSequence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGuardTourSequence.Location = new System.Drawing.Point(3, 33);
            this.lblGuardTourSequence.Name = "lblGuardTourSequence";
            this.lblGuardTourSequence.Size = new System.Drawing.Size(124, 24);
            this.lblGuardTourSequence.TabIndex = 4;
            this.lblGuardTourSequence.Text = "Sequence";
            // 
            // cbxGuardTourSequence
            // 
            this.cbxGuardTourSequence.BackColor = System.Drawing.Color.Transparent;
            this.cbxGuardTourSequence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxGuardTourSequence.Location = new System.Drawing.Point(133, 33);
            this.cbxGuardTourSequence.Name = "cbxGuardTourSequence";
            this.cbxGuardTourSequence.Size = new System.Drawing.Size(308, 24);
            this.cbxGuardTourSequence.TabIndex = 5;
            this.cbxGuardTourSequence.Text = "Check points in order, at their times";
            // 
            // ttlGuardTourTime
            // 
            this.ttlGuardTourTime.BackColor = System.Drawing.Color.Transparent;
            this.ttlGuardTourTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlGuardTourTime.Location = new System.Drawing.Point(3, 92);
            this.ttlGuardTourTime.Name = "ttlGuardTourTime";
            this.ttlGuardTourTime.Size = new System.Drawing.Size(882, 28);
            this.ttlGuardTourTime.TabIndex = 2;
            this.ttlGuardTourTime.Text = "Check Points";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 7;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.lblGuardTourTime, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.dteGuardTourTime, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblAllowedTimeForEarly, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxAllowedTImeForEarly, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblAllowedTimeForLate, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxAllowedTimeForLate, 5, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 120);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(888, 34);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // lblGuardTourTime
            // 
            this.lblGuardTourTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGuardTourTime.Location = new System.Drawing.Point(3, 3);
            this.lblGuardTourTime.Name = "lblGuardTourTime";
            this.lblGuardTourTime.Size = new System.Drawing.Size(124, 24);
            this.lblGuardTourTime.TabIndex = 0;
            this.lblGuardTourTime.Text = "Check Time";
            // 
            // dteGuardTourTime
            // 
            this.dteGuardTourTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dteGuardTourTime.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.dteGuardTourTime.InputMask = "hh:mm";
            this.dteGuardTourTime.Location = new System.Drawing.Point(133, 3);
            this.dteGuardTourTime.Name = "dteGuardTourTime";
            this.dteGuardTourTime.Size = new System.Drawing.Size(74, 24);
            this.dteGuardTourTime.TabIndex = 1;
            // 
            // lblAllowedTimeForEarly
            // 
            this.lblAllowedTimeForEarly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllowedTimeForEarly.Location = new System.Drawing.Point(213, 3);
            this.lblAllowedTimeForEarly.Name = "lblAllowedTimeForEarly";
            this.lblAllowedTimeForEarly.Size = new System.Drawing.Size(124, 24);
            this.lblAllowedTimeForEarly.TabIndex = 2;
            this.lblAllowedTimeForEarly.Text = "Early allowed (min)";
            // 
            // tbxAllowedTImeForEarly
            // 
            this.tbxAllowedTImeForEarly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxAllowedTImeForEarly.Location = new System.Drawing.Point(343, 3);
            this.tbxAllowedTImeForEarly.MaxValue = 999;
            this.tbxAllowedTImeForEarly.MinValue = 0;
            this.tbxAllowedTImeForEarly.Name = "tbxAllowedTImeForEarly";
            this.tbxAllowedTImeForEarly.Size = new System.Drawing.Size(74, 24);
            this.tbxAllowedTImeForEarly.TabIndex = 3;
            // 
            // lblAllowedTimeForLate
            // 
            this.lblAllowedTimeForLate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllowedTimeForLate.Location = new System.Drawing.Point(423, 3);
            this.lblAllowedTimeForLate.Name = "lblAllowedTimeForLate";
            this.lblAllowedTimeForLate.Size = new System.Drawing.Size(124, 24);
            this.lblAllowedTimeForLate.TabIndex = 4;
            this.lblAllowedTimeForLate.Text = "Late allowed (min)";
            // 
            // tbxAllowedTimeForLate
            // 
            this.tbxAllowedTimeForLate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxAllowedTimeForLate.Location = new System.Drawing.Point(553, 3);
            this.tbxAllowedTimeForLate.MaxValue = 999;
            this.tbxAllowedTimeForLate.MinValue = 0;
            this.tbxAllowedTimeForLate.Name = "tbxAllowedTimeForLate";
            this.tbxAllowedTimeForLate.Size = new System.Drawing.Size(74, 24);
            this.tbxAllowedTimeForLate.TabIndex = 5;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.lblAvailableCheckPoint, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblSelectedCheckPoint, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.lvwAvailableCheckPoint, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lvwSelectedCheckPoint, 2, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 154);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(888, 412);
            this.tableLayoutPanel5.TabIndex = 4;
            // 
            // lblAvailableCheckPoint
            // 
            this.lblAvailableCheckPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAvailableCheckPoint.Location = new System.Drawing.Point(3, 3);
            this.lblAvailableCheckPoint.Name = "lblAvailableCheckPoint";
            this.lblAvailableCheckPoint.Size = new System.Drawing.Size(403, 18);
            this.lblAvailableCheckPoint.TabIndex = 0;
            this.lblAvailableCheckPoint.Text = "Available check points (door, reader)";
            // 
            // lblSelectedCheckPoint
            // 
            this.lblSelectedCheckPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedCheckPoint.Location = new System.Drawing.Point(482, 3);
            this.lblSelectedCheckPoint.Name = "lblSelectedCheckPoint";
            this.lblSelectedCheckPoint.Size = new System.Drawing.Size(403, 18);
            this.lblSelectedCheckPoint.TabIndex = 1;
            this.lblSelectedCheckPoint.Text = "Check points of the tour, in order";
            // 
            // lvwAvailableCheckPoint
            // 
            this.lvwAvailableCheckPoint.AllowDrop = true;
            this.lvwAvailableCheckPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwAvailableCheckPoint.Location = new System.Drawing.Point(3, 27);
            this.lvwAvailableCheckPoint.Name = "lvwAvailableCheckPoint";
            this.lvwAvailableCheckPoint.Size = new System.Drawing.Size(403, 382);
            this.lvwAvailableCheckPoint.TabIndex = 2;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.btnAddCheckPoint, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.btnDeleteCheckPoint, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.btnUp, 0, 4);
            this.tableLayoutPanel6.Controls.Add(this.btnDown, 0, 5);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(409, 24);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 7;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(70, 388);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // btnAddCheckPoint
            // 
            this.btnAddCheckPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddCheckPoint.Location = new System.Drawing.Point(3, 120);
            this.btnAddCheckPoint.Name = "btnAddCheckPoint";
            this.btnAddCheckPoint.Size = new System.Drawing.Size(64, 30);
            this.btnAddCheckPoint.TabIndex = 0;
            this.btnAddCheckPoint.Text = ">>";
            // 
            // btnDeleteCheckPoint
            // 
            this.btnDeleteCheckPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteCheckPoint.Location = new System.Drawing.Point(3, 156);
            this.btnDeleteCheckPoint.Name = "btnDeleteCheckPoint";
            this.btnDeleteCheckPoint.Size = new System.Drawing.Size(64, 30);
            this.btnDeleteCheckPoint.TabIndex = 1;
            this.btnDeleteCheckPoint.Text = "<<";
            // 
            // btnUp
            // 
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.Location = new System.Drawing.Point(3, 216);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(64, 30);
            this.btnUp.TabIndex = 2;
            this.btnUp.Text = "Up";
            // 
            // btnDown
            // 
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.Location = new System.Drawing.Point(3, 252);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(64, 30);
            this.btnDown.TabIndex = 3;
            this.btnDown.Text = "Down";
            // 
            // lvwSelectedCheckPoint
            // 
            this.lvwSelectedCheckPoint.AllowDrop = true;
            this.lvwSelectedCheckPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSelectedCheckPoint.Location = new System.Drawing.Point(482, 27);
            this.lvwSelectedCheckPoint.Name = "lvwSelectedCheckPoint";
            this.lvwSelectedCheckPoint.Size = new System.Drawing.Size(403, 382);
            this.lvwSelectedCheckPoint.TabIndex = 4;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.tableLayoutPanel7);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(888, 566);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel7.ColumnCount = 1;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.ttlGuardSearch, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(888, 566);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // ttlGuardSearch
            // 
            this.ttlGuardSearch.BackColor = System.Drawing.Color.Transparent;
            this.ttlGuardSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlGuardSearch.Location = new System.Drawing.Point(3, 0);
            this.ttlGuardSearch.Name = "ttlGuardSearch";
            this.ttlGuardSearch.Size = new System.Drawing.Size(882, 28);
            this.ttlGuardSearch.TabIndex = 0;
            this.ttlGuardSearch.Text = "Cardholder Search";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompany, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDepartment, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbDepartment, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAccessGroup, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbAccessGroup, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCardholderNo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxCardholderNo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxName, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCardNumber, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxCardNumber, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 28);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(888, 64);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblCompany
            // 
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(3, 3);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(94, 24);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompany.Location = new System.Drawing.Point(103, 3);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(158, 24);
            this.cmbCompany.TabIndex = 1;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDepartment.Location = new System.Drawing.Point(267, 3);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(94, 24);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Text = "Department";
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDepartment.Location = new System.Drawing.Point(367, 3);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Size = new System.Drawing.Size(158, 24);
            this.cmbDepartment.TabIndex = 3;
            // 
            // lblAccessGroup
            // 
            this.lblAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccessGroup.Location = new System.Drawing.Point(531, 3);
            this.lblAccessGroup.Name = "lblAccessGroup";
            this.lblAccessGroup.Size = new System.Drawing.Size(94, 24);
            this.lblAccessGroup.TabIndex = 4;
            this.lblAccessGroup.Text = "Access Group";
            // 
            // cmbAccessGroup
            // 
            this.cmbAccessGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAccessGroup.Location = new System.Drawing.Point(631, 3);
            this.cmbAccessGroup.Name = "cmbAccessGroup";
            this.cmbAccessGroup.Size = new System.Drawing.Size(164, 24);
            this.cmbAccessGroup.TabIndex = 5;
            // 
            // lblCardholderNo
            // 
            this.lblCardholderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardholderNo.Location = new System.Drawing.Point(3, 33);
            this.lblCardholderNo.Name = "lblCardholderNo";
            this.lblCardholderNo.Size = new System.Drawing.Size(94, 24);
            this.lblCardholderNo.TabIndex = 6;
            this.lblCardholderNo.Text = "Cardholder No";
            // 
            // tbxCardholderNo
            // 
            this.tbxCardholderNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCardholderNo.Location = new System.Drawing.Point(103, 33);
            this.tbxCardholderNo.Name = "tbxCardholderNo";
            this.tbxCardholderNo.Size = new System.Drawing.Size(158, 24);
            this.tbxCardholderNo.TabIndex = 7;
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Location = new System.Drawing.Point(267, 33);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(94, 24);
            this.lblName.TabIndex = 8;
            this.lblName.Text = "Name";
            // 
            // tbxName
            // 
            this.tbxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxName.Location = new System.Drawing.Point(367, 33);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(158, 24);
            this.tbxName.TabIndex = 9;
            // 
            // lblCardNumber
            // 
            this.lblCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNumber.Location = new System.Drawing.Point(531, 33);
            this.lblCardNumber.Name = "lblCardNumber";
            this.lblCardNumber.Size = new System.Drawing.Size(94, 24);
            this.lblCardNumber.TabIndex = 10;
            this.lblCardNumber.Text = "Card No";
            // 
            // tbxCardNumber
            // 
            this.tbxCardNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCardNumber.Location = new System.Drawing.Point(631, 33);
            this.tbxCardNumber.Name = "tbxCardNumber";
            this.tbxCardNumber.Size = new System.Drawing.Size(164, 24);
            this.tbxCardNumber.TabIndex = 11;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(801, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(84, 24);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "Search";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.lblCardHolderInfo, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.lblGuardInfo, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.lvwCardHolder, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.lvwGuard, 2, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 92);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(888, 474);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // lblCardHolderInfo
            // 
            this.lblCardHolderInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardHolderInfo.Location = new System.Drawing.Point(3, 3);
            this.lblCardHolderInfo.Name = "lblCardHolderInfo";
            this.lblCardHolderInfo.Size = new System.Drawing.Size(403, 18);
            this.lblCardHolderInfo.TabIndex = 0;
            this.lblCardHolderInfo.Text = "Cardholders";
            // 
            // lblGuardInfo
            // 
            this.lblGuardInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGuardInfo.Location = new System.Drawing.Point(482, 3);
            this.lblGuardInfo.Name = "lblGuardInfo";
            this.lblGuardInfo.Size = new System.Drawing.Size(403, 18);
            this.lblGuardInfo.TabIndex = 1;
            this.lblGuardInfo.Text = "Guards of the company";
            // 
            // lvwCardHolder
            // 
            this.lvwCardHolder.AllowDrop = true;
            this.lvwCardHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwCardHolder.Location = new System.Drawing.Point(3, 27);
            this.lvwCardHolder.Name = "lvwCardHolder";
            this.lvwCardHolder.Size = new System.Drawing.Size(403, 444);
            this.lvwCardHolder.TabIndex = 2;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Controls.Add(this.btnAdd, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.btnDelete, 0, 2);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(409, 24);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 4;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(70, 450);
            this.tableLayoutPanel9.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAdd.Location = new System.Drawing.Point(3, 192);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(64, 30);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = ">>";
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(3, 228);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(64, 30);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Text = "<<";
            // 
            // lvwGuard
            // 
            this.lvwGuard.AllowDrop = true;
            this.lvwGuard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwGuard.Location = new System.Drawing.Point(482, 27);
            this.lvwGuard.Name = "lvwGuard";
            this.lvwGuard.Size = new System.Drawing.Size(403, 444);
            this.lvwGuard.TabIndex = 4;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(892, 592);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Guard Tour";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Guards";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(888, 566);
            // 
            // DoorImageList
            // 
            this.DoorImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.DoorImageList.ImageSize = new System.Drawing.Size(16, 16);
            this.DoorImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // RegGuardTourForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.MinimumSize = new System.Drawing.Size(760, 520);
            this.Name = "RegGuardTourForm";
            this.Text = "RegGuardTourForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGuardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbxGuardTourSequence)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxAllowedTImeForEarly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAllowedTimeForLate)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwAvailableCheckPoint)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwSelectedCheckPoint)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAccessGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardholderNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNumber)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwCardHolder)).EndInit();
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvwGuard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
