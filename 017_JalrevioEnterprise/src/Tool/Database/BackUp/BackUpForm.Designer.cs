namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
    public partial class BackUpForm
    {
        /// <summary>
        /// Creates the controls the form declares (the designer layout is not in the tree): tab pages on
        /// their tab controls, the other controls in one scrolling flow panel; wires the handlers that
        /// no code subscribes (named control_Event).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDesignerFlow = new System.Windows.Forms.FlowLayoutPanel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlDelSchedule = new Jalrevio.Forms.StarControls.Titler();
            this.TPL2_3_1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.TPL_2_3_22 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.scheduleTime2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.BN_Create2 = new Infragistics.Win.Misc.UltraButton();
            this.BN_Delete2 = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditor5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ttlDelData = new Jalrevio.Forms.StarControls.Titler();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.titler1 = new Jalrevio.Forms.StarControls.Titler();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditor9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ttlSchedule = new Jalrevio.Forms.StarControls.Titler();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.BN_Connection = new Infragistics.Win.Misc.UltraButton();
            this.ttlDBConnection = new Jalrevio.Forms.StarControls.Titler();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.BN_DisConnection = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.BN_BackUp = new Infragistics.Win.Misc.UltraButton();
            this.BN_Restore = new Infragistics.Win.Misc.UltraButton();
            this.ttlBackupRestore = new Jalrevio.Forms.StarControls.Titler();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.TE_File_Path = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.BN_FileBroswer = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.TE_File_Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.BN_Create1 = new Infragistics.Win.Misc.UltraButton();
            this.BN_Delete1 = new Infragistics.Win.Misc.UltraButton();
            this.scheduleTime1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.titler3 = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TPL2_1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.titler2 = new Jalrevio.Forms.StarControls.Titler();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.T_EVT_Event = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.T_EVT_IO = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.T_EVT_Alarm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ttlBackOption = new Jalrevio.Forms.StarControls.Titler();
            this.SA_EVT_APPLICATION = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlDatabaseRestore = new Jalrevio.Forms.StarControls.Titler();
            this.lblSelectBackupFile = new Infragistics.Win.Misc.UltraLabel();
            this.txtRestoreFilePath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdSelectBackupFile = new Infragistics.Win.Misc.UltraButton();
            this.lblNotice = new Infragistics.Win.Misc.UltraLabel();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.cmbExtention = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblNotice1 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraButton3.Name = "ultraButton3";
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.ttlDelSchedule.Name = "ttlDelSchedule";
            this.TPL2_3_1.Name = "TPL2_3_1";
            this.radioButton6.Name = "radioButton6";
            this.radioButton4.Name = "radioButton4";
            this.radioButton5.Name = "radioButton5";
            this.TPL_2_3_22.Name = "TPL_2_3_22";
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.ultraLabel13.Name = "ultraLabel13";
            this.scheduleTime2.Name = "scheduleTime2";
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.BN_Create2.Name = "BN_Create2";
            this.BN_Delete2.Name = "BN_Delete2";
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraComboEditor6.Name = "ultraComboEditor6";
            this.ultraComboEditor5.Name = "ultraComboEditor5";
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel17.Name = "ultraLabel17";
            this.ttlDelData.Name = "ttlDelData";
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraComboEditor7.Name = "ultraComboEditor7";
            this.ultraLabel20.Name = "ultraLabel20";
            this.titler1.Name = "titler1";
            this.radioButton7.Name = "radioButton7";
            this.radioButton8.Name = "radioButton8";
            this.radioButton9.Name = "radioButton9";
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraComboEditor8.Name = "ultraComboEditor8";
            this.ultraComboEditor9.Name = "ultraComboEditor9";
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraComboEditor4.Name = "ultraComboEditor4";
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel28.Name = "ultraLabel28";
            this.ttlSchedule.Name = "ttlSchedule";
            this.ultraLabel3.Name = "ultraLabel3";
            this.BN_Connection.Name = "BN_Connection";
            this.ttlDBConnection.Name = "ttlDBConnection";
            this.ultraLabel1.Name = "ultraLabel1";
            this.BN_DisConnection.Name = "BN_DisConnection";
            this.ultraLabel2.Name = "ultraLabel2";
            this.BN_BackUp.Name = "BN_BackUp";
            this.BN_Restore.Name = "BN_Restore";
            this.ttlBackupRestore.Name = "ttlBackupRestore";
            this.ultraLabel4.Name = "ultraLabel4";
            this.TE_File_Path.Name = "TE_File_Path";
            this.BN_FileBroswer.Name = "BN_FileBroswer";
            this.ultraLabel5.Name = "ultraLabel5";
            this.TE_File_Name.Name = "TE_File_Name";
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraComboEditor3.Name = "ultraComboEditor3";
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel9.Name = "ultraLabel9";
            this.BN_Create1.Name = "BN_Create1";
            this.BN_Delete1.Name = "BN_Delete1";
            this.scheduleTime1.Name = "scheduleTime1";
            this.ultraLabel12.Name = "ultraLabel12";
            this.radioButton3.Name = "radioButton3";
            this.radioButton1.Name = "radioButton1";
            this.radioButton2.Name = "radioButton2";
            this.titler3.Name = "titler3";
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.TPL2_1.Name = "TPL2_1";
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.titler2.Name = "titler2";
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.T_EVT_Event.Name = "T_EVT_Event";
            this.T_EVT_IO.Name = "T_EVT_IO";
            this.T_EVT_Alarm.Name = "T_EVT_Alarm";
            this.ttlBackOption.Name = "ttlBackOption";
            this.SA_EVT_APPLICATION.Name = "SA_EVT_APPLICATION";
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton2.Name = "ultraButton2";
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.ttlDatabaseRestore.Name = "ttlDatabaseRestore";
            this.lblSelectBackupFile.Name = "lblSelectBackupFile";
            this.txtRestoreFilePath.Name = "txtRestoreFilePath";
            this.cmdSelectBackupFile.Name = "cmdSelectBackupFile";
            this.lblNotice.Name = "lblNotice";
            this.btnDelete.Name = "btnDelete";
            this.cmbExtention.Name = "cmbExtention";
            this.lblNotice1.Name = "lblNotice1";
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabControl1Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabControl1Tab1.TabPage = this.ultraTabPageControl1;
            ultraTabControl1Tab1.Text = "ultraTabPageControl1";
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabControl1Tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            ultraTabControl1Tab2.TabPage = this.ultraTabPageControl2;
            ultraTabControl1Tab2.Text = "ultraTabPageControl2";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTabControl1Tab1, ultraTabControl1Tab2 });
            this.ultraTabControl1.Size = new System.Drawing.Size(900, 60);
            this.pnlDesignerFlow.AutoScroll = true;
            this.pnlDesignerFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDesignerFlow.Name = "pnlDesignerFlow";
            this.pnlDesignerFlow.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabControl1, this.ultraButton3, this.ultraTextEditor1, this.ttlDelSchedule,
            this.TPL2_3_1, this.ultraGroupBox8,
            this.ultraLabel13, this.scheduleTime2, this.BN_Create2, this.BN_Delete2,
            this.ultraLabel14, this.ultraComboEditor6, this.ultraComboEditor5, this.ultraLabel19,
            this.ultraLabel15, this.ultraLabel16, this.ultraLabel18, this.ultraLabel17,
            this.ttlDelData, this.ultraLabel21, this.ultraComboEditor7, this.ultraLabel20,
            this.titler1, this.tableLayoutPanel15,
            this.ultraLabel22, this.ultraMaskedEdit1, this.ultraLabel23, this.ultraComboEditor8,
            this.ultraComboEditor9, this.ultraLabel24, this.ultraLabel25, this.ultraComboEditor4,
            this.ultraLabel26, this.ultraLabel27, this.ultraLabel28, this.ttlSchedule,
            this.ultraLabel3, this.BN_Connection, this.ttlDBConnection, this.ultraLabel1,
            this.BN_DisConnection, this.ultraLabel2, this.BN_BackUp, this.BN_Restore,
            this.ttlBackupRestore, this.ultraLabel4, this.TE_File_Path, this.BN_FileBroswer,
            this.ultraLabel5, this.TE_File_Name, this.ultraLabel10, this.ultraComboEditor3,
            this.ultraComboEditor2, this.ultraLabel6, this.ultraLabel11, this.ultraComboEditor1,
            this.ultraLabel8, this.ultraLabel7, this.ultraLabel9, this.BN_Create1,
            this.BN_Delete1, this.scheduleTime1, this.ultraLabel12, this.tableLayoutPanel6,
            this.titler3, this.ultraCheckEditor2,
            this.ultraCheckEditor3, this.ultraCheckEditor4, this.ultraCheckEditor5, this.titler2,
            this.ultraCheckEditor1, this.tableLayoutPanel3,
            this.ttlBackOption, this.ultraButton1, this.ultraButton2,
            this.ttlDatabaseRestore, this.lblSelectBackupFile, this.txtRestoreFilePath, this.cmdSelectBackupFile,
            this.lblNotice, this.btnDelete, this.cmbExtention, this.lblNotice1
            });
            // Each schedule's kinds (daily, weekly, monthly) in a panel of their own, so that one of each is chosen.
            foreach (System.Windows.Forms.TableLayoutPanel kinds in new[] { this.TPL2_3_1, this.tableLayoutPanel6, this.tableLayoutPanel15 })
                kinds.AutoSize = true;
            this.TPL2_3_1.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton6, this.radioButton4, this.radioButton5 });
            this.tableLayoutPanel6.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton1, this.radioButton2, this.radioButton3 });
            this.tableLayoutPanel15.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton8, this.radioButton9, this.radioButton7 });
            // The delete job's tables: tableLayoutPanel3 holds one check box a table, its Tag the table's name.
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.T_EVT_Event, this.T_EVT_IO, this.T_EVT_Alarm, this.SA_EVT_APPLICATION });
            foreach (System.Windows.Forms.Control table in this.tableLayoutPanel3.Controls)
                table.Tag = table.Text = table.Name;
            // 
            // BackUpForm
            // 
            this._pnlBase.Controls.Add(this.pnlDesignerFlow);
            this.Name = "BackUpForm";
            this.TE_File_Name.TextChanged += this.TE_File_Name_TextChanged;
            this.BN_FileBroswer.Click += this.BN_FileBroswer_Click;
            this.BN_BackUp.Click += this.BN_BackUp_Click;
            this.BN_Create1.Click += this.BN_Create1_Click;
            this.btnDelete.Click += this.btnDelete_Click;
            this.BN_Delete1.Click += this.BN_Delete1_Click;
            this.ultraButton1.Click += this.ultraButton1_Click;
            this.ultraButton2.Click += this.ultraButton2_Click;
            this.cmdSelectBackupFile.Click += this.cmdSelectBackupFile_Click;
            this.BN_Restore.Click += this.BN_Restore_Click;
            this.TE_File_Name.KeyPress += this.TE_File_Name_KeyPress;
            this.txtRestoreFilePath.TextChanged += this.txtRestoreFilePath_TextChanged;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnlDesignerFlow;
    }
}
