/*
 * Shows a login dialog that checks a typed user ID and password against a stored user record,
 * publishes the signed-in user and company to SysEnv.Application, and reports the outcome through
 * DialogResult. On load it reads or creates a remembered-ID setting in the local machine registry,
 * and on a successful ordinary login it writes the checkbox choice back to the same key. When
 * Launcher.IsHook is set, the form acts as a re-login over an existing main window. In that mode,
 * a login as someone other than the current user closes every child form and rebuilds the server
 * connections and main frame from the config file. The m_LoginCount and m_EnabledExit fields
 * decide when repeated failures cancel the dialog.
 */
#region using

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Forms;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Tool.Authority;

#endregion

namespace Jalrevio.Enterprise.Application
{
    /// <summary>
    /// The Form For User Login
    /// </summary>
    public class LoginFormOneEdition : Form
    {
        #region Member Variable

        /// <summary>
        /// Set only through EnabledExit; while false, failed attempts are counted but never close
        /// the form.
        /// </summary>
        bool m_EnabledExit = false;
        /// <summary>
        /// Failed user-ID or password checks made through CheckLoginDB since the form was created;
        /// it is never reset.
        /// </summary>
        int m_LoginCount = 0;

        #endregion

        #region Constructor

        public LoginFormOneEdition()
        {
            InitializeComponent();

            // The logo and the two labels are hidden here and are never added to Controls in
            // InitializeComponent, so the background image alone carries the layout.
            this.pbxLogo.Visible = false;
            this.lblPassword.Visible = false;
            this.lblUserID.Visible = false;
        }

        #endregion

        #region OnLoad

        /// <summary>
        /// Event handlers are attached here rather than in the constructor, so a click can only
        /// reach the login logic once the form is loading.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.AppStarting;

                InitializeForFirst();

                this.btnExit.Click += new EventHandler(btnExit_Click);
                this.btnLogin.Click += new EventHandler(btnLogin_Click);

                // The key is opened writable. If it is missing, it is created with SaveOption 0
                // and an empty SaveID, then closed and reopened so that the code below always
                // reads from a writable handle.
                Microsoft.Win32.RegistryKey Register = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format("SOFTWARE\\GALRIVEX\\{0}\\Config", "GALRIVEX STANDARD Client"), true);

                if (Register == null)
                {
                    Register = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(string.Format("SOFTWARE\\GALRIVEX\\{0}\\Config", "GALRIVEX STANDARD Client"));
                    Register.SetValue("SaveOption", 0);
                    Register.SetValue("SaveID", "");

                    Register.Close();

                    Register = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format("SOFTWARE\\GALRIVEX\\{0}\\Config", "GALRIVEX STANDARD Client"), true);
                }

                // A missing SaveOption value reads as 0, so the ID box stays empty unless a
                // previous successful login stored 1.
                if (((int)Register.GetValue("SaveOption", 0)) == 1)
                {
                    this.cbxSaveID.Checked = true;
                    this.tbxUserID.Text = (string)Register.GetValue("SaveID");
                }
                // This runs after the saved-ID step, so in re-login mode the current application
                // user's ID replaces any remembered ID.
                if (Launcher.IsHook)
                {
                    tbxUserID.Text = SysEnv.Application.UserId;
                }

                Register.Close();

                // base.OnLoad runs inside the try block, so the Load event fires only if the
                // registry work succeeded, and the finally block restores the cursor either way.
                base.OnLoad(e);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Initialize Form

        private void InitializeForFirst()
        {
            this.tbxPassword.PasswordChar = '*';

            InitializeTabControl();

            this.tbxUserID.Focus();
        }

        /// <summary>
        /// These indices replace the designer values 33 to 37 and set the tab order to ID,
        /// password, checkbox, Login, then Exit.
        /// </summary>
        private void InitializeTabControl()
        {
            this.tbxUserID.TabIndex = 1;
            this.tbxPassword.TabIndex = 2;
            this.cbxSaveID.TabIndex = 3;
            this.btnLogin.TabIndex = 4;
            this.btnExit.TabIndex = 5;
        }

        #endregion

        #region Event Listener

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// There are two paths. An ID equal to the current SysEnv user is only re-verified: it
        /// skips the empty-field checks, SaveOption and the failure counter. Any other ID goes
        /// through CheckLogin and, in re-login mode, triggers a full reload of the main window.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (tbxUserID.Text.Trim() == SysEnv.Application.UserId)
            {

                RegUserDAL regUserDAL = new RegUserDAL();
                UserDataDM dm = regUserDAL.SearchLogin(tbxUserID.Text.Trim());

                // A null record falls through to the same password warning as a wrong password, so
                // an unknown current ID is reported as a password error.
                if (dm != null && dm.Password.Trim().Equals(tbxPassword.Text.Trim()))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    // Close has already been requested, but the flag is cleared after it so the
                    // next login is treated as an ordinary one.
                    Launcher.IsHook = false;
                    return;
                }

                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Password"));
                StarMessageBox.Show(message);

                this.tbxPassword.Text = string.Empty;
                this.tbxPassword.Focus();

                return;
            }

            bool loggedIn = CheckLogin();

            // Close does not return early, so the code below still runs on success and can rebuild
            // the main frame while this dialog closes.
            if (loggedIn)
            {
                this.DialogResult = DialogResult.OK;
                SaveOption();
                this.Close();
            }

            if (Launcher.IsHook)
            {
                if (loggedIn)
                {
                    // The loop walks backwards because closing a child form may remove it from
                    // _childForms during the loop.
                    for (int i = Launcher.MainFrm._childForms.Count - 1; i >= 0; i--)
                    {
                        Launcher.MainFrm._childForms[i].Close();
                    }

                    ReShow();
                    Launcher.IsHook = false;
                }
            }
        }

        /// <summary>
        /// Called only after a re-login as a different user. It replaces all server connections
        /// with one per config site marked connect="true". It then resyncs time, refreshes cached
        /// localized text and reinitializes the main frame. A missing config file aborts before any
        /// of those later steps.
        /// </summary>
        private void ReShow()
        {
            if (File.Exists(SysConstant.Path.ConfigFile) == true)
            {
                SysVariable.ServerConnectionManager.RemoveAll();

                XmlFileManager xmlFileManager = new XmlFileManager();
                XmlFileManager.StarXmlElementList serverList = xmlFileManager.GetChildElementList(SysConstant.Path.ConfigFile, "sites");

                UsalbleSite usableSite = new UsalbleSite();

                foreach (XmlFileManager.StarXmlElement element in serverList)
                {
                    try
                    {
                        // The attribute is trimmed and compared without regard to case, so "True"
                        // and " TRUE " also enable a site.
                        if (element.AttributeList["connect"].Trim().ToLower().Equals("true"))
                        {
                            XmlFileManager xmlFile = new XmlFileManager();
                            string ip = xmlFile.Decrypt(element.AttributeList["password"], "");

                            // Each site's numeric id attribute and the decrypted value are passed
                            // to GetUsableSite. The first six columns of the first returned row
                            // become the Connection arguments in order. A site that returns no
                            // rows is skipped silently.
                            System.Data.DataTable dt = usableSite.GetUsableSite(Convert.ToInt32(element.AttributeList["id"].Trim()), ip);
                            if (dt.Rows.Count > 0)
                            {
                                SysVariable.ServerConnectionManager.Add(new Connection(Convert.ToInt16(dt.Rows[0][0]), Convert.ToString(dt.Rows[0][1]), Convert.ToString(dt.Rows[0][2]), Convert.ToString(dt.Rows[0][3]), Convert.ToString(dt.Rows[0][4]), Convert.ToString(dt.Rows[0][5])));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in one site entry is shown to the user and the loop moves on
                        // to the next site, so one bad entry does not stop the others.
                        StarMessageBox.Show(ex.Message);
                    }
                }
            }
            else
            {
                StarMessageBox.Show("'config.xml' file not found.");
                return;
            }

            AutoTimeManager.RunAutoTimeSync();

            SysVariable.Localizer.CacheAllLocalizedText();

            Launcher.MainFrm.RemoveStatusBar();

            Launcher.MainFrm.InitMainFrame();

            Launcher.MainFrm.OnloadFunc(new EventArgs());
        }

        /// <summary>
        /// The empty-field checks trim the input, but the untrimmed text is passed on. CheckLoginDB
        /// trims only the password comparison, so the ID lookup gets the exact text typed.
        /// </summary>
        private bool CheckLogin()
        {
            bool flag = false;

            if (this.tbxUserID.Text.Trim().Equals(string.Empty))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_UserId"));
                StarMessageBox.Show(message);

                return flag;
            }

            if (this.tbxPassword.Text.Trim().Equals(string.Empty))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Password"));
                StarMessageBox.Show(message);

                return flag;
            }

            return CheckLoginDB(tbxUserID.Text, tbxPassword.Text);
        }

        /// <summary>
        /// Returns true only when a record exists for the ID and its trimmed password equals the
        /// trimmed input. On success it also sets the user, and it sets the company to 0 with no
        /// name for supervisors, or to the record's company otherwise. Each failure clears the
        /// wrong field and returns through CheckLoginCount.
        /// </summary>
        private bool CheckLoginDB(string userid, string password)
        {
            RegUserDAL regUserDAL = new RegUserDAL();
            UserDataDM dm = regUserDAL.SearchLogin(userid);

            if (dm == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_UserId"));
                StarMessageBox.Show(message);

                this.tbxUserID.Text = string.Empty;
                this.tbxUserID.Focus();

                return CheckLoginCount();
            }

            if (!dm.Password.Trim().Equals(password.Trim()))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Password"));
                StarMessageBox.Show(message);

                this.tbxPassword.Text = string.Empty;
                this.tbxPassword.Focus();

                return CheckLoginCount();
            }

            SysEnv.Application.SetUser(dm.LoginId, dm.Name, dm.Role, dm.IsSupervisor);

            if (dm.IsSupervisor)
            {
                SysEnv.Application.SetCompany(0, null);
            }
            else
            {
                SysEnv.Application.SetCompany(dm.CMPID, dm.CMPName);
            }

            return true;
        }

        /// <summary>
        /// Always returns false. It closes the dialog with Cancel on the third and every later
        /// failure, but only when EnabledExit is true. For example, with EnabledExit true, failures
        /// one and two only warn, and failure three shows Err_Login_Failed and cancels.
        /// </summary>
        private bool CheckLoginCount()
        {
            m_LoginCount++;

            if (m_EnabledExit && m_LoginCount >= 3)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Err_Login_Failed");
                StarMessageBox.Show(message);

                DialogResult = DialogResult.Cancel;
                Close();

                return false;
            }

            return false;
        }

        /// <summary>
        /// Assumes the key already exists, which OnLoad ensures by creating it. Only the trimmed ID
        /// is stored, and unchecking the box overwrites any earlier saved ID with an empty string.
        /// </summary>
        private void SaveOption()
        {
            Microsoft.Win32.RegistryKey Register = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format("SOFTWARE\\GALRIVEX\\{0}\\Config", "GALRIVEX STANDARD Client"), true);

            if (this.cbxSaveID.Checked)
            {
                Register.SetValue("SaveOption", 1);
                Register.SetValue("SaveID", this.tbxUserID.Text.Trim());
            }
            else
            {
                Register.SetValue("SaveOption", 0);
                Register.SetValue("SaveID", "");
            }

            Register.Close();
        }

        #endregion

        #region Property

        /// <summary>
        /// Must be set before the user starts failing logins for the three-attempt cancel to take
        /// effect.
        /// </summary>
        public bool EnabledExit
        {
            get { return m_EnabledExit; }
            set { m_EnabledExit = value; }
        }

        #endregion

        #region Generated Code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUserID;
        private System.Windows.Forms.PictureBox pbxLogo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxUserID;
        private Infragistics.Win.Misc.UltraButton btnExit;
        private Infragistics.Win.Misc.UltraButton btnLogin;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxSaveID;

        /// <summary>
        /// Disposes the designer container only for explicit disposal; the base call releases the
        /// form's own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginFormOneEdition));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserID = new System.Windows.Forms.Label();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.tbxPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxUserID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnExit = new Infragistics.Win.Misc.UltraButton();
            this.btnLogin = new Infragistics.Win.Misc.UltraButton();
            this.cbxSaveID = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserID)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(162, 65);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(100, 24);
            this.lblPassword.TabIndex = 25;
            this.lblPassword.Text = "lblPassword";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUserID
            // 
            this.lblUserID.Location = new System.Drawing.Point(244, 65);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(100, 24);
            this.lblUserID.TabIndex = 24;
            this.lblUserID.Text = "lblUserID";
            this.lblUserID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxLogo
            // 
            this.pbxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbxLogo.Image")));
            this.pbxLogo.Location = new System.Drawing.Point(48, 65);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(108, 35);
            this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbxLogo.TabIndex = 23;
            this.pbxLogo.TabStop = false;
            // 
            // tbxPassword
            // 
            this.tbxPassword.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPassword.Location = new System.Drawing.Point(279, 209);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.Size = new System.Drawing.Size(172, 25);
            this.tbxPassword.TabIndex = 37;
            // 
            // tbxUserID
            // 
            this.tbxUserID.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxUserID.Location = new System.Drawing.Point(279, 170);
            this.tbxUserID.Name = "tbxUserID";
            this.tbxUserID.Size = new System.Drawing.Size(172, 25);
            this.tbxUserID.TabIndex = 36;
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(457, 236);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(67, 25);
            this.btnExit.TabIndex = 35;
            this.btnExit.Text = "Exit";
            // 
            // btnLogin
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
            this.btnLogin.Appearance = appearance1;
            this.btnLogin.AutoSize = true;
            this.btnLogin.ImageSize = new System.Drawing.Size(57, 57);
            this.btnLogin.Location = new System.Drawing.Point(457, 167);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(67, 67);
            this.btnLogin.TabIndex = 34;
            // 
            // cbxSaveID
            // 
            appearance2.FontData.BoldAsString = "True";
            this.cbxSaveID.Appearance = appearance2;
            this.cbxSaveID.BackColor = System.Drawing.Color.Transparent;
            this.cbxSaveID.BackColorInternal = System.Drawing.Color.Transparent;
            this.cbxSaveID.Location = new System.Drawing.Point(186, 247);
            this.cbxSaveID.Name = "cbxSaveID";
            this.cbxSaveID.Size = new System.Drawing.Size(160, 23);
            this.cbxSaveID.TabIndex = 33;
            this.cbxSaveID.Text = "Save Login ID";
            // 
            // LoginFormOneEdition
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(564, 343);
            this.ControlBox = false;
            this.Controls.Add(this.tbxPassword);
            this.Controls.Add(this.tbxUserID);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.cbxSaveID);
            this.Name = "LoginFormOneEdition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
