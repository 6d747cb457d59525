namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
    public partial class BackUpForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Two tabs. "Backup and restore": a backup to a folder and file now, the scheduled backup (daily, weekly or
        /// monthly at a time) and a restore from a backup file. "Delete old data": the event tables and the months of
        /// data kept, deleted now or by a scheduled delete job.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.components = new System.ComponentModel.Container();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlBackupRestore = new Jalrevio.Forms.StarControls.Titler();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.TE_File_Path = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.BN_FileBroswer = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.TE_File_Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmbExtention = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.BN_BackUp = new Infragistics.Win.Misc.UltraButton();
            this.ttlSchedule = new Jalrevio.Forms.StarControls.Titler();
            this.lblNotice = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.scheduleTime1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.BN_Create1 = new Infragistics.Win.Misc.UltraButton();
            this.BN_Delete1 = new Infragistics.Win.Misc.UltraButton();
            this.ttlDatabaseRestore = new Jalrevio.Forms.StarControls.Titler();
            this.lblSelectBackupFile = new Infragistics.Win.Misc.UltraLabel();
            this.txtRestoreFilePath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cmdSelectBackupFile = new Infragistics.Win.Misc.UltraButton();
            this.BN_Restore = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TPL2_1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlDelData = new Jalrevio.Forms.StarControls.Titler();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.T_EVT_Event = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.T_EVT_IO = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.T_EVT_Alarm = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SA_EVT_APPLICATION = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.btnDelete = new Infragistics.Win.Misc.UltraButton();
            this.titler1 = new Jalrevio.Forms.StarControls.Titler();
            this.lblNotice1 = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor9 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor8 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._pnlBase.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TE_File_Path)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TE_File_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtention)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor3)).BeginInit();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRestoreFilePath)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.TPL2_1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor7)).BeginInit();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor8)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.ultraTabControl1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(760, 480);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.tableLayoutPanel5);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 22);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(756, 455);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.ttlBackupRestore, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel4, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.TE_File_Path, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.BN_FileBroswer, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.ultraLabel5, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.TE_File_Name, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.cmbExtention, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.BN_BackUp, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.ttlSchedule, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblNotice, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 0, 5);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel10, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.ttlDatabaseRestore, 0, 7);
            this.tableLayoutPanel5.Controls.Add(this.lblSelectBackupFile, 0, 8);
            this.tableLayoutPanel5.Controls.Add(this.txtRestoreFilePath, 1, 8);
            this.tableLayoutPanel5.Controls.Add(this.cmdSelectBackupFile, 2, 8);
            this.tableLayoutPanel5.Controls.Add(this.BN_Restore, 3, 8);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 10;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(756, 455);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // ttlBackupRestore
            // 
            this.ttlBackupRestore.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.SetColumnSpan(this.ttlBackupRestore, 5);
            this.ttlBackupRestore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlBackupRestore.Location = new System.Drawing.Point(3, 0);
            this.ttlBackupRestore.Name = "ttlBackupRestore";
            this.ttlBackupRestore.Size = new System.Drawing.Size(750, 30);
            this.ttlBackupRestore.TabIndex = 0;
            this.ttlBackupRestore.Text = "Back up the database now";
            // 
            // ultraLabel4
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 33);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel4.TabIndex = 1;
            this.ultraLabel4.Text = "Backup folder";
            // 
            // TE_File_Path
            // 
            this.TE_File_Path.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TE_File_Path.Location = new System.Drawing.Point(133, 33);
            this.TE_File_Path.Name = "TE_File_Path";
            this.TE_File_Path.ReadOnly = true;
            this.TE_File_Path.Size = new System.Drawing.Size(314, 23);
            this.TE_File_Path.TabIndex = 2;
            // 
            // BN_FileBroswer
            // 
            this.BN_FileBroswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BN_FileBroswer.Location = new System.Drawing.Point(453, 33);
            this.BN_FileBroswer.Name = "BN_FileBroswer";
            this.BN_FileBroswer.Size = new System.Drawing.Size(94, 24);
            this.BN_FileBroswer.TabIndex = 3;
            this.BN_FileBroswer.Text = "Browse...";
            // 
            // ultraLabel5
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance2;
            this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 63);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "Backup file name";
            // 
            // TE_File_Name
            // 
            this.TE_File_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TE_File_Name.Location = new System.Drawing.Point(133, 63);
            this.TE_File_Name.Name = "TE_File_Name";
            this.TE_File_Name.Size = new System.Drawing.Size(314, 23);
            this.TE_File_Name.TabIndex = 5;
            // 
            // cmbExtention
            // 
            this.cmbExtention.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbExtention.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbExtention.Location = new System.Drawing.Point(453, 63);
            this.cmbExtention.Name = "cmbExtention";
            this.cmbExtention.Size = new System.Drawing.Size(94, 23);
            this.cmbExtention.TabIndex = 6;
            // 
            // BN_BackUp
            // 
            this.BN_BackUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BN_BackUp.Enabled = false;
            this.BN_BackUp.Location = new System.Drawing.Point(553, 63);
            this.BN_BackUp.Name = "BN_BackUp";
            this.BN_BackUp.Size = new System.Drawing.Size(124, 24);
            this.BN_BackUp.TabIndex = 7;
            this.BN_BackUp.Text = "Back up now";
            // 
            // ttlSchedule
            // 
            this.ttlSchedule.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.SetColumnSpan(this.ttlSchedule, 5);
            this.ttlSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSchedule.Location = new System.Drawing.Point(3, 90);
            this.ttlSchedule.Name = "ttlSchedule";
            this.ttlSchedule.Size = new System.Drawing.Size(750, 30);
            this.ttlSchedule.TabIndex = 8;
            this.ttlSchedule.Text = "Scheduled backup";
            // 
            // lblNotice
            // 
            appearance3.ForeColor = System.Drawing.Color.Red;
            appearance3.TextVAlignAsString = "Middle";
            this.lblNotice.Appearance = appearance3;
            this.tableLayoutPanel5.SetColumnSpan(this.lblNotice, 5);
            this.lblNotice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNotice.Location = new System.Drawing.Point(3, 123);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(750, 24);
            this.lblNotice.TabIndex = 9;
            this.lblNotice.Text = "SQL Server Express Edition has no SQL Server Agent, so backups cannot be scheduled.";
            this.lblNotice.Visible = false;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 5;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.SetColumnSpan(this.tableLayoutPanel6, 5);
            this.tableLayoutPanel6.Controls.Add(this.radioButton1, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel6, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.ultraComboEditor1, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel7, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.radioButton2, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel8, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.ultraComboEditor2, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel9, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.radioButton3, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel10, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.ultraComboEditor3, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.ultraLabel11, 3, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 120);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(756, 90);
            this.tableLayoutPanel6.TabIndex = 10;
            // 
            // radioButton1
            // 
            this.radioButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton1.Location = new System.Drawing.Point(3, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(124, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Daily";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // ultraLabel6
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance4;
            this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel6.Location = new System.Drawing.Point(133, 3);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel6.TabIndex = 1;
            this.ultraLabel6.Text = "every";
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor1.Location = new System.Drawing.Point(193, 3);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(124, 23);
            this.ultraComboEditor1.TabIndex = 2;
            // 
            // ultraLabel7
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance5;
            this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel7.Location = new System.Drawing.Point(323, 3);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel7.TabIndex = 3;
            this.ultraLabel7.Text = "day(s)";
            // 
            // radioButton2
            // 
            this.radioButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton2.Location = new System.Drawing.Point(3, 33);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(124, 24);
            this.radioButton2.TabIndex = 4;
            this.radioButton2.Text = "Weekly";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // ultraLabel8
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel8.Location = new System.Drawing.Point(133, 33);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel8.TabIndex = 5;
            this.ultraLabel8.Text = "on";
            // 
            // ultraComboEditor2
            // 
            this.ultraComboEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor2.Location = new System.Drawing.Point(193, 33);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.Size = new System.Drawing.Size(124, 23);
            this.ultraComboEditor2.TabIndex = 6;
            // 
            // ultraLabel9
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel9.Location = new System.Drawing.Point(323, 33);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel9.TabIndex = 7;
            this.ultraLabel9.Text = "of each week";
            // 
            // radioButton3
            // 
            this.radioButton3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton3.Location = new System.Drawing.Point(3, 63);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(124, 24);
            this.radioButton3.TabIndex = 8;
            this.radioButton3.Text = "Monthly";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // ultraLabel10
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance8;
            this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel10.Location = new System.Drawing.Point(133, 63);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel10.TabIndex = 9;
            this.ultraLabel10.Text = "on day";
            // 
            // ultraComboEditor3
            // 
            this.ultraComboEditor3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor3.Location = new System.Drawing.Point(193, 63);
            this.ultraComboEditor3.Name = "ultraComboEditor3";
            this.ultraComboEditor3.Size = new System.Drawing.Size(124, 23);
            this.ultraComboEditor3.TabIndex = 10;
            // 
            // ultraLabel11
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance9;
            this.ultraLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel11.Location = new System.Drawing.Point(323, 63);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel11.TabIndex = 11;
            this.ultraLabel11.Text = "of each month";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 5;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.SetColumnSpan(this.tableLayoutPanel10, 5);
            this.tableLayoutPanel10.Controls.Add(this.ultraLabel12, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.scheduleTime1, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this.BN_Create1, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.BN_Delete1, 3, 0);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 210);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 1;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(756, 30);
            this.tableLayoutPanel10.TabIndex = 11;
            // 
            // ultraLabel12
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance10;
            this.ultraLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel12.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel12.TabIndex = 0;
            this.ultraLabel12.Text = "Start time (HH:MM)";
            // 
            // scheduleTime1
            // 
            this.scheduleTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduleTime1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.scheduleTime1.InputMask = "{LOC}hh:mm";
            this.scheduleTime1.Location = new System.Drawing.Point(133, 3);
            this.scheduleTime1.Name = "scheduleTime1";
            this.scheduleTime1.Size = new System.Drawing.Size(74, 22);
            this.scheduleTime1.TabIndex = 1;
            this.scheduleTime1.Text = "00:00";
            // 
            // BN_Create1
            // 
            this.BN_Create1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BN_Create1.Location = new System.Drawing.Point(213, 3);
            this.BN_Create1.Name = "BN_Create1";
            this.BN_Create1.Size = new System.Drawing.Size(124, 24);
            this.BN_Create1.TabIndex = 2;
            this.BN_Create1.Text = "Create schedule";
            // 
            // BN_Delete1
            // 
            this.BN_Delete1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BN_Delete1.Location = new System.Drawing.Point(343, 3);
            this.BN_Delete1.Name = "BN_Delete1";
            this.BN_Delete1.Size = new System.Drawing.Size(124, 24);
            this.BN_Delete1.TabIndex = 3;
            this.BN_Delete1.Text = "Delete schedule";
            // 
            // ttlDatabaseRestore
            // 
            this.ttlDatabaseRestore.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel5.SetColumnSpan(this.ttlDatabaseRestore, 5);
            this.ttlDatabaseRestore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlDatabaseRestore.Location = new System.Drawing.Point(3, 240);
            this.ttlDatabaseRestore.Name = "ttlDatabaseRestore";
            this.ttlDatabaseRestore.Size = new System.Drawing.Size(750, 30);
            this.ttlDatabaseRestore.TabIndex = 12;
            this.ttlDatabaseRestore.Text = "Restore the database from a backup file";
            // 
            // lblSelectBackupFile
            // 
            appearance11.TextVAlignAsString = "Middle";
            this.lblSelectBackupFile.Appearance = appearance11;
            this.lblSelectBackupFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectBackupFile.Location = new System.Drawing.Point(3, 273);
            this.lblSelectBackupFile.Name = "lblSelectBackupFile";
            this.lblSelectBackupFile.Size = new System.Drawing.Size(124, 24);
            this.lblSelectBackupFile.TabIndex = 13;
            this.lblSelectBackupFile.Text = "Backup file";
            // 
            // txtRestoreFilePath
            // 
            this.txtRestoreFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRestoreFilePath.Location = new System.Drawing.Point(133, 273);
            this.txtRestoreFilePath.Name = "txtRestoreFilePath";
            this.txtRestoreFilePath.Size = new System.Drawing.Size(314, 23);
            this.txtRestoreFilePath.TabIndex = 14;
            // 
            // cmdSelectBackupFile
            // 
            this.cmdSelectBackupFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdSelectBackupFile.Location = new System.Drawing.Point(453, 273);
            this.cmdSelectBackupFile.Name = "cmdSelectBackupFile";
            this.cmdSelectBackupFile.Size = new System.Drawing.Size(94, 24);
            this.cmdSelectBackupFile.TabIndex = 15;
            this.cmdSelectBackupFile.Text = "Browse...";
            // 
            // BN_Restore
            // 
            this.BN_Restore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BN_Restore.Enabled = false;
            this.BN_Restore.Location = new System.Drawing.Point(553, 273);
            this.BN_Restore.Name = "BN_Restore";
            this.BN_Restore.Size = new System.Drawing.Size(124, 24);
            this.BN_Restore.TabIndex = 16;
            this.BN_Restore.Text = "Restore";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.TPL2_1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(756, 455);
            // 
            // TPL2_1
            // 
            this.TPL2_1.BackColor = System.Drawing.Color.Transparent;
            this.TPL2_1.ColumnCount = 5;
            this.TPL2_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.TPL2_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.TPL2_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TPL2_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.TPL2_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TPL2_1.Controls.Add(this.ttlDelData, 0, 0);
            this.TPL2_1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.TPL2_1.Controls.Add(this.ultraLabel21, 0, 2);
            this.TPL2_1.Controls.Add(this.ultraComboEditor7, 1, 2);
            this.TPL2_1.Controls.Add(this.ultraLabel20, 2, 2);
            this.TPL2_1.Controls.Add(this.btnDelete, 3, 2);
            this.TPL2_1.Controls.Add(this.titler1, 0, 3);
            this.TPL2_1.Controls.Add(this.lblNotice1, 0, 4);
            this.TPL2_1.Controls.Add(this.tableLayoutPanel15, 0, 5);
            this.TPL2_1.Controls.Add(this.tableLayoutPanel2, 0, 6);
            this.TPL2_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TPL2_1.Location = new System.Drawing.Point(0, 0);
            this.TPL2_1.Name = "TPL2_1";
            this.TPL2_1.RowCount = 8;
            this.TPL2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TPL2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TPL2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TPL2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TPL2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.TPL2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.TPL2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TPL2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TPL2_1.Size = new System.Drawing.Size(756, 455);
            this.TPL2_1.TabIndex = 0;
            // 
            // ttlDelData
            // 
            this.ttlDelData.BackColor = System.Drawing.Color.Transparent;
            this.TPL2_1.SetColumnSpan(this.ttlDelData, 5);
            this.ttlDelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlDelData.Location = new System.Drawing.Point(3, 0);
            this.ttlDelData.Name = "ttlDelData";
            this.ttlDelData.Size = new System.Drawing.Size(750, 30);
            this.ttlDelData.TabIndex = 0;
            this.ttlDelData.Text = "Old data to delete (tables and age)";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TPL2_1.SetColumnSpan(this.tableLayoutPanel3, 5);
            this.tableLayoutPanel3.Controls.Add(this.T_EVT_Event, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.T_EVT_IO, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.T_EVT_Alarm, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.SA_EVT_APPLICATION, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(756, 30);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // T_EVT_Event
            // 
            this.T_EVT_Event.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T_EVT_Event.Location = new System.Drawing.Point(3, 3);
            this.T_EVT_Event.Name = "T_EVT_Event";
            this.T_EVT_Event.Size = new System.Drawing.Size(144, 24);
            this.T_EVT_Event.TabIndex = 0;
            this.T_EVT_Event.Text = "Access events";
            // 
            // T_EVT_IO
            // 
            this.T_EVT_IO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T_EVT_IO.Location = new System.Drawing.Point(153, 3);
            this.T_EVT_IO.Name = "T_EVT_IO";
            this.T_EVT_IO.Size = new System.Drawing.Size(164, 24);
            this.T_EVT_IO.TabIndex = 1;
            this.T_EVT_IO.Text = "Input/output events";
            // 
            // T_EVT_Alarm
            // 
            this.T_EVT_Alarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.T_EVT_Alarm.Location = new System.Drawing.Point(323, 3);
            this.T_EVT_Alarm.Name = "T_EVT_Alarm";
            this.T_EVT_Alarm.Size = new System.Drawing.Size(104, 24);
            this.T_EVT_Alarm.TabIndex = 2;
            this.T_EVT_Alarm.Text = "Alarms";
            // 
            // SA_EVT_APPLICATION
            // 
            this.SA_EVT_APPLICATION.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SA_EVT_APPLICATION.Location = new System.Drawing.Point(433, 3);
            this.SA_EVT_APPLICATION.Name = "SA_EVT_APPLICATION";
            this.SA_EVT_APPLICATION.Size = new System.Drawing.Size(144, 24);
            this.SA_EVT_APPLICATION.TabIndex = 3;
            this.SA_EVT_APPLICATION.Text = "User action log";
            // The delete job's tables: each check box of tableLayoutPanel3 holds its table's name (its own name) in Tag.
            foreach (System.Windows.Forms.Control table in this.tableLayoutPanel3.Controls)
                table.Tag = table.Name;
            // 
            // ultraLabel21
            // 
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel21.Appearance = appearance12;
            this.ultraLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel21.Location = new System.Drawing.Point(3, 63);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(184, 24);
            this.ultraLabel21.TabIndex = 2;
            this.ultraLabel21.Text = "Delete data older than";
            // 
            // ultraComboEditor7
            // 
            this.ultraComboEditor7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor7.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor7.Location = new System.Drawing.Point(193, 63);
            this.ultraComboEditor7.Name = "ultraComboEditor7";
            this.ultraComboEditor7.Size = new System.Drawing.Size(74, 23);
            this.ultraComboEditor7.TabIndex = 3;
            // 
            // ultraLabel20
            // 
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel20.Appearance = appearance13;
            this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel20.Location = new System.Drawing.Point(273, 63);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel20.TabIndex = 4;
            this.ultraLabel20.Text = "month(s)";
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDelete.Location = new System.Drawing.Point(403, 63);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(124, 24);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "Delete now";
            // 
            // titler1
            // 
            this.titler1.BackColor = System.Drawing.Color.Transparent;
            this.TPL2_1.SetColumnSpan(this.titler1, 5);
            this.titler1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titler1.Location = new System.Drawing.Point(3, 90);
            this.titler1.Name = "titler1";
            this.titler1.Size = new System.Drawing.Size(750, 30);
            this.titler1.TabIndex = 6;
            this.titler1.Text = "Scheduled delete of old data";
            // 
            // lblNotice1
            // 
            appearance14.ForeColor = System.Drawing.Color.Red;
            appearance14.TextVAlignAsString = "Middle";
            this.lblNotice1.Appearance = appearance14;
            this.TPL2_1.SetColumnSpan(this.lblNotice1, 5);
            this.lblNotice1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNotice1.Location = new System.Drawing.Point(3, 123);
            this.lblNotice1.Name = "lblNotice1";
            this.lblNotice1.Size = new System.Drawing.Size(750, 24);
            this.lblNotice1.TabIndex = 7;
            this.lblNotice1.Text = "SQL Server Express Edition has no SQL Server Agent, so deletes cannot be scheduled.";
            this.lblNotice1.Visible = false;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 5;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TPL2_1.SetColumnSpan(this.tableLayoutPanel15, 5);
            this.tableLayoutPanel15.Controls.Add(this.radioButton8, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.ultraLabel23, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.ultraComboEditor4, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.ultraLabel24, 3, 0);
            this.tableLayoutPanel15.Controls.Add(this.radioButton9, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.ultraLabel25, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.ultraComboEditor9, 2, 1);
            this.tableLayoutPanel15.Controls.Add(this.ultraLabel26, 3, 1);
            this.tableLayoutPanel15.Controls.Add(this.radioButton7, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.ultraLabel27, 1, 2);
            this.tableLayoutPanel15.Controls.Add(this.ultraComboEditor8, 2, 2);
            this.tableLayoutPanel15.Controls.Add(this.ultraLabel28, 3, 2);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 120);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 3;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(756, 90);
            this.tableLayoutPanel15.TabIndex = 8;
            // 
            // radioButton8
            // 
            this.radioButton8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton8.Location = new System.Drawing.Point(3, 3);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(124, 24);
            this.radioButton8.TabIndex = 0;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Daily";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // ultraLabel23
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel23.Appearance = appearance15;
            this.ultraLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel23.Location = new System.Drawing.Point(133, 3);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel23.TabIndex = 1;
            this.ultraLabel23.Text = "every";
            // 
            // ultraComboEditor4
            // 
            this.ultraComboEditor4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor4.Location = new System.Drawing.Point(193, 3);
            this.ultraComboEditor4.Name = "ultraComboEditor4";
            this.ultraComboEditor4.Size = new System.Drawing.Size(124, 23);
            this.ultraComboEditor4.TabIndex = 2;
            // 
            // ultraLabel24
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel24.Appearance = appearance16;
            this.ultraLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel24.Location = new System.Drawing.Point(323, 3);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel24.TabIndex = 3;
            this.ultraLabel24.Text = "day(s)";
            // 
            // radioButton9
            // 
            this.radioButton9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton9.Location = new System.Drawing.Point(3, 33);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(124, 24);
            this.radioButton9.TabIndex = 4;
            this.radioButton9.Text = "Weekly";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // ultraLabel25
            // 
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance17;
            this.ultraLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel25.Location = new System.Drawing.Point(133, 33);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel25.TabIndex = 5;
            this.ultraLabel25.Text = "on";
            // 
            // ultraComboEditor9
            // 
            this.ultraComboEditor9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor9.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor9.Location = new System.Drawing.Point(193, 33);
            this.ultraComboEditor9.Name = "ultraComboEditor9";
            this.ultraComboEditor9.Size = new System.Drawing.Size(124, 23);
            this.ultraComboEditor9.TabIndex = 6;
            // 
            // ultraLabel26
            // 
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel26.Appearance = appearance18;
            this.ultraLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel26.Location = new System.Drawing.Point(323, 33);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel26.TabIndex = 7;
            this.ultraLabel26.Text = "of each week";
            // 
            // radioButton7
            // 
            this.radioButton7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton7.Location = new System.Drawing.Point(3, 63);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(124, 24);
            this.radioButton7.TabIndex = 8;
            this.radioButton7.Text = "Monthly";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // ultraLabel27
            // 
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel27.Appearance = appearance19;
            this.ultraLabel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel27.Location = new System.Drawing.Point(133, 63);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(54, 24);
            this.ultraLabel27.TabIndex = 9;
            this.ultraLabel27.Text = "on day";
            // 
            // ultraComboEditor8
            // 
            this.ultraComboEditor8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraComboEditor8.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ultraComboEditor8.Location = new System.Drawing.Point(193, 63);
            this.ultraComboEditor8.Name = "ultraComboEditor8";
            this.ultraComboEditor8.Size = new System.Drawing.Size(124, 23);
            this.ultraComboEditor8.TabIndex = 10;
            // 
            // ultraLabel28
            // 
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel28.Appearance = appearance20;
            this.ultraLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel28.Location = new System.Drawing.Point(323, 63);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel28.TabIndex = 11;
            this.ultraLabel28.Text = "of each month";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TPL2_1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.Controls.Add(this.ultraLabel22, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraMaskedEdit1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraButton2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ultraButton1, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 210);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(756, 30);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // ultraLabel22
            // 
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel22.Appearance = appearance21;
            this.ultraLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabel22.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(124, 24);
            this.ultraLabel22.TabIndex = 0;
            this.ultraLabel22.Text = "Start time (HH:MM)";
            // 
            // ultraMaskedEdit1
            // 
            this.ultraMaskedEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraMaskedEdit1.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.ultraMaskedEdit1.InputMask = "{LOC}hh:mm";
            this.ultraMaskedEdit1.Location = new System.Drawing.Point(133, 3);
            this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
            this.ultraMaskedEdit1.Size = new System.Drawing.Size(74, 22);
            this.ultraMaskedEdit1.TabIndex = 1;
            this.ultraMaskedEdit1.Text = "00:00";
            // 
            // ultraButton2
            // 
            this.ultraButton2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraButton2.Location = new System.Drawing.Point(213, 3);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(124, 24);
            this.ultraButton2.TabIndex = 2;
            this.ultraButton2.Text = "Create schedule";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraButton1.Location = new System.Drawing.Point(343, 3);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(124, 24);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "Delete schedule";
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
            this.ultraTabControl1.Size = new System.Drawing.Size(760, 480);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Backup and restore";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Delete old data";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(756, 455);
            // 
            // BackUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Name = "BackUpForm";
            this.Text = "BackUpForm";
            this.TE_File_Name.TextChanged += new System.EventHandler(this.TE_File_Name_TextChanged);
            this.TE_File_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TE_File_Name_KeyPress);
            this.BN_FileBroswer.Click += new System.EventHandler(this.BN_FileBroswer_Click);
            this.BN_BackUp.Click += new System.EventHandler(this.BN_BackUp_Click);
            this.BN_Create1.Click += new System.EventHandler(this.BN_Create1_Click);
            this.BN_Delete1.Click += new System.EventHandler(this.BN_Delete1_Click);
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            this.cmdSelectBackupFile.Click += new System.EventHandler(this.cmdSelectBackupFile_Click);
            this.BN_Restore.Click += new System.EventHandler(this.BN_Restore_Click);
            this.txtRestoreFilePath.TextChanged += new System.EventHandler(this.txtRestoreFilePath_TextChanged);
            this._pnlBase.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TE_File_Path)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TE_File_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbExtention)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor3)).EndInit();
            this.tableLayoutPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRestoreFilePath)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.TPL2_1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor7)).EndInit();
            this.tableLayoutPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor8)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
