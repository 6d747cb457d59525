/*
 * Option page that resets the license by restoring the configured database from a backup file.
 * Construction reads the latest version from A_SYS_VERSION, shows the backup folder and file name,
 * and builds the full backup path from the folder, database name and version. The button asks for
 * confirmation twice, checks on the server that the file exists, and runs the restore through the
 * nested LicenseDAL class. On success it clears the login status table and stops synchronization.
 * It logs the outcome and, once both confirmations pass, ends by showing a single message.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class LicenseInitializeForm : BaseSettingForm
    {

        #region Variable

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraButton btnInitialize;
        private Infragistics.Win.Misc.UltraLabel lblFilePath;
        private Infragistics.Win.Misc.UltraLabel lblDbVersion;
        private Infragistics.Win.Misc.UltraLabel lblFilePathText;
        private Infragistics.Win.Misc.UltraLabel lblDbVersionText;

        /// <summary>
        /// Folder holding the backup files; it is shown on the page and used as the prefix of
        /// initializeDbFile.
        /// </summary>
        string sDbFilePath = "C:\\Program Files\\GALRIVEX\\GALRIVEX STANDARD Database";
        /// <summary>
        /// Filled by InitializeForFirst from the version query; empty until then.
        /// </summary>
        string sDbVersion = string.Empty;
        /// <summary>
        /// Full backup path, for example the folder plus \DBNAME_30512.bak. It is built in the
        /// constructor once sDbVersion is known.
        /// </summary>
        string initializeDbFile = string.Empty;

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.btnInitialize = new Infragistics.Win.Misc.UltraButton();
            this.lblFilePath = new Infragistics.Win.Misc.UltraLabel();
            this.lblDbVersion = new Infragistics.Win.Misc.UltraLabel();
            this.lblFilePathText = new Infragistics.Win.Misc.UltraLabel();
            this.lblDbVersionText = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnInitialize, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblFilePath, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDbVersion, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblFilePathText, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDbVersionText, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(418, 423);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ttlTitle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ttlTitle, 3);
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 0);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(412, 30);
            this.ttlTitle.TabIndex = 101;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // lblDescription
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.lblDescription.Appearance = appearance1;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDescription, 3);
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 33);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(412, 247);
            this.lblDescription.TabIndex = 102;
            this.lblDescription.Text = "lblDescription";
            // 
            // btnInitialize
            // 
            this.btnInitialize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInitialize.Location = new System.Drawing.Point(112, 366);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(194, 34);
            this.btnInitialize.TabIndex = 103;
            this.btnInitialize.Text = "btnInitialize";
            // 
            // lblFilePath
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblFilePath.Appearance = appearance2;
            this.lblFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilePath.Location = new System.Drawing.Point(3, 296);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(103, 24);
            this.lblFilePath.TabIndex = 104;
            this.lblFilePath.Text = "lblFilePath";
            // 
            // lblDbVersion
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.lblDbVersion.Appearance = appearance4;
            this.lblDbVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDbVersion.Location = new System.Drawing.Point(3, 326);
            this.lblDbVersion.Name = "lblDbVersion";
            this.lblDbVersion.Size = new System.Drawing.Size(103, 24);
            this.lblDbVersion.TabIndex = 104;
            this.lblDbVersion.Text = "lblDbVersion";
            // 
            // lblFilePathText
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.lblFilePathText.Appearance = appearance3;
            this.tableLayoutPanel1.SetColumnSpan(this.lblFilePathText, 2);
            this.lblFilePathText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilePathText.Location = new System.Drawing.Point(112, 296);
            this.lblFilePathText.Name = "lblFilePathText";
            this.lblFilePathText.Size = new System.Drawing.Size(303, 24);
            this.lblFilePathText.TabIndex = 104;
            this.lblFilePathText.Text = "lblFilePathText";
            // 
            // lblDbVersionText
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.lblDbVersionText.Appearance = appearance5;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDbVersionText, 2);
            this.lblDbVersionText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDbVersionText.Location = new System.Drawing.Point(112, 326);
            this.lblDbVersionText.Name = "lblDbVersionText";
            this.lblDbVersionText.Size = new System.Drawing.Size(303, 24);
            this.lblDbVersionText.TabIndex = 104;
            this.lblDbVersionText.Text = "lblDbVersionText";
            // 
            // LicenseInitializeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "LicenseInitializeForm";
            this.Size = new System.Drawing.Size(418, 423);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Constructor
        public LicenseInitializeForm() : base()
        {
            InitializeComponent();
            SysEnv.Application.ToolTipDelayTimeChanged += new System.EventHandler(Application_ToolTipDelayTimeChanged);
            this.btnInitialize.Click += new System.EventHandler(btnInitialize_Click);

            // Must run before the path is built, because it sets sDbVersion and the file name
            // includes the version. With the order swapped, the name would end in "_.bak".
            InitializeForFirst();
            initializeDbFile = sDbFilePath + "\\" + SysEnv.Database.DBName + "_" +
                                sDbVersion + ".bak";
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 최초 Form이 로드될 때 상단에 보여줄 메시지를 표시함.
        /// </summary>
        private void InitializeForFirst()
        {
            this.lblDescription.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblFilePathText.Text = sDbFilePath;
            sDbVersion = new LicenseDAL().getLatestDBVersion();
            this.lblDbVersionText.Text = SysEnv.Database.DBName + "_" + sDbVersion + ".bak";
        }

        #endregion

        #region EventHandler
        private void btnInitialize_Click(object sender, EventArgs e)
        {
            // 라이센스 초기화 하시겠습니까?
            // 정말 시스템 라이센스를 초기화하시겠습니까?

            StarMessage message;

            message = SysVariable.Localizer.GetLocalizedMessage("Qst_Initialize_License");
            DialogResult result = StarMessageBox.Show(message);
            // The restore goes ahead only when the first answer is Yes and the second answer is
            // anything other than No.
            if (result == DialogResult.Yes)
            {
                message = SysVariable.Localizer.GetLocalizedMessage("Qst_SurelyInitialize_License");
                DialogResult rtn = StarMessageBox.Show(message);
                if (rtn == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                return;
            }

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.AppStarting;
                // The button stays disabled while the restore runs; the finally block re-enables
                // it even when a step throws.
                this.btnInitialize.Enabled = false;

                // xp_fileexist runs on the database server, so the path is checked on that
                // machine, the same one RESTORE reads from.
                if (!new LicenseDAL().IsExist_File(this.initializeDbFile))
                {
                    message = SysVariable.Localizer.GetLocalizedMessage("Err_File_Not_Found");
                    // This path writes no log entry; it only shows the not-found message with the
                    // path filled in.
                    message.AddMessagePiece("@@Value", this.initializeDbFile);
                }
                else
                {
                    ActionResult actionResult;
                    // InitializeLicense shows an error and rethrows it, and the catch below then
                    // turns it into the restore-failed message.
                    bool flag = new LicenseDAL().InitializeLicense(SysEnv.Database.DBName, this.initializeDbFile);
                    if (flag)
                    {
                        // 그동안 로그인 했던 리스트 제거 dbo.exe 상에서 로그인 후 중지하면 
                        // 이전에 로그인 리스트 정보가 남는다.
                        new LicenseDAL().DeleteLoginStatus();
                        // 수행완료
                        message = SysVariable.Localizer.GetLocalizedMessage("Info_Restore_Succeed");
                        actionResult = new ActionResult("Info_Log_Restore_Succeed");
                        // 서버로부터 가져오는 것 중지.
                        SysVariable.ApplicationDatas.Synchronizer.StopSynchronization();
                    }
                    else
                    {
                        // 수행 실패
                        message = SysVariable.Localizer.GetLocalizedMessage("Err_Restore_Failed");
                        actionResult = new ActionResult("Info_Log_Restore_Failed");
                    }
                    ((StarMessage)actionResult.Message).AddMessagePiece("@@Value", this.initializeDbFile);
                    actionResult.ActionCode = "Cmn_BackUp";
                    actionResult.MenuId = "Option_LicenseInitialize";
                    Logger.WriteLog(actionResult);
                }
            }
            catch
            {
                // Any exception from the file check, restore, login cleanup, synchronization stop
                // or logging ends here and replaces the message.
                message = SysVariable.Localizer.GetLocalizedMessage("Err_Restore_Failed");
            }
            finally
            {
                this.btnInitialize.Enabled = true;
                // Shows whichever message the steps above left: file not found, restore succeeded
                // or restore failed.
                StarMessageBox.Show(message);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }

        }

        private void Application_ToolTipDelayTimeChanged(object sender, System.EventArgs e)
        {
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        #endregion

        #region Overrided Method
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            // Title 변경.
            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_LicenseInitialize");
            // 라이센스 초기화
            this.btnInitialize.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_LicenseInitialize");
            // 라이센스 초기화에 대한 설명
            this.lblDescription.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_LicenseInitDesc");
            // 파일경로
            this.lblFilePath.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_FolderPath");
            // 백업 파일 이름
            this.lblDbVersion.Text = SysVariable.Localizer.GetLocalizedForm("LBL_BackupFileName");

            // Each call builds a new tooltip manager and attaches the button tooltip to it.
            _tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            _tooltipMgr.SetUltraToolTip(
                this.btnInitialize,
                ControlData.GetLocalizedToolTipInfo("Ctrl_btnInitialize"));

        }

        #endregion

        #region LicenseDAl
        /// <summary>
        /// Holds this page's SQL and runs it through SysVariable.QueryHelper. It keeps no state, so
        /// callers create a new instance for each call.
        /// </summary>
        public class LicenseDAL
        {
            private const string _delLoginStatus = @"
                DELETE FROM C_AUTH_LOGINSTATUS
             ";

            /// <summary>
            /// Format slots are {0} for the database name (bracket-escaped) and {1} for the backup
            /// path (quote-escaped). Switching to master and setting SINGLE_USER WITH ROLLBACK
            /// IMMEDIATE drops other connections so RESTORE with REPLACE can overwrite the
            /// database; MULTI_USER reopens it afterwards.
            /// </summary>
            private const string _initializeLicense = @"
                USE master
                ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE
                RESTORE DATABASE [{0}] 
                FROM  DISK = N'{1}' 
                WITH  NOUNLOAD,  STATS = 10, REPLACE
                ALTER DATABASE [{0}] SET MULTI_USER
            ";

            /// <summary>
            /// Builds the version from the row with the highest VERID: one major digit, then minor
            /// and release each padded to two digits. For major 3, minor 5 and release 12, this
            /// gives '3' + '05' + '12' = '30512'.
            /// </summary>
            private const string _getLatestVersion = @"
                SELECT (CONVERT(VARCHAR(1),VERMAJOR) + REPLACE(STR(VERMINOR,2,0),SPACE(1),'0') + REPLACE(STR(VERRELEASE,2,0),SPACE(1),'0')) AS LATESTVERSION
                  FROM A_SYS_VERSION
                 WHERE VERID = (SELECT MAX(VERID) FROM A_SYS_VERSION)
            ";

            private const string _checkExistFile = @"
                EXECUTE master..xp_fileexist '{0}'
            ";

            private static string EscapeLiteral(string value)
            {
                // Doubles single quotes so the value stays inside a string literal, turning O'Neil
                // into O''Neil. A null value passes through unchanged.
                return value == null ? null : value.Replace("'", "''");
            }

            private static string EscapeIdentifier(string value)
            {
                // Doubles closing brackets for use inside [...], so a]b becomes a]]b.
                return value == null ? null : value.Replace("]", "]]");
            }

            public bool IsExist_File(string FileName)
            {
                // Defaults to true, so the file counts as present when the procedure returns no
                // row; only a first column of "0" reports it missing.
                bool retVal = true;

                string Query = string.Format(_checkExistFile, EscapeLiteral(FileName));
                System.Data.OleDb.OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(Query.ToString());

                if (reader.Read())
                {
                    if (reader[0].ToString() == "0")
                    {
                        retVal = false;
                    }
                }
                reader.Close();

                return retVal;
            }

            public string getLatestDBVersion()
            {
                // The scalar is converted to text and later becomes part of the backup file name.
                return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getLatestVersion));
            }

            public bool InitializeLicense(string DataBase, string File)
            {
                bool bReturn = false;
                try
                {
                    string sQuery = string.Format(_initializeLicense, EscapeIdentifier(DataBase), EscapeLiteral(File));
                    int result = SysVariable.QueryHelper.ExecuteNonQuery(sQuery.ToString(), 1800);
                    // Any non-zero value returned by ExecuteNonQuery counts as success.
                    if (result != 0)
                    {
                        bReturn = true;
                    }
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    throw ex;
                }
                return bReturn;
            }

            public bool DeleteLoginStatus()
            {
                bool bReturn = false;
                try
                {
                    // Deletes every row of C_AUTH_LOGINSTATUS; the method returns true only when
                    // the statement does not throw.
                    SysVariable.QueryHelper.ExecuteNonQuery(_delLoginStatus);
                    bReturn = true;
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    throw ex;
                }
                return bReturn;
            }
        }
        #endregion

    }
}
