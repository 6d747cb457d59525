/*
 * A Windows Forms screen for registering, editing and deleting user logins, built on an action
 * form base whose New, Save and Delete actions are wired to handlers here. A grid combo lists the
 * existing logins for the application's current company. Picking one copies its row into the edit
 * boxes and records its key, which turns the next save from an insert into an update. Save reads
 * the boxes into a UserDataDM, runs ValidateDataAction, and hands the object to RegUserDAL; on
 * success it refills the list and reselects the saved login. When the application-wide company
 * changes, the company combo is rebuilt, and from then on it is editable only when the new company
 * id is 0.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using Jalrevio.Data;
using Jalrevio.Localization;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;

using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Operation.Basic;

namespace Jalrevio.Enterprise.Tool.Authority
{
    /// <summary>
    /// User registration form. The constructor needs no arguments for a blank form, or takes a user
    /// table to open with that user's first row already loaded.
    /// </summary>
    public class RegUserFormOneEdition : BaseChildAuthActionExplorableForm
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPasswordConfirm;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPassword;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        private Infragistics.Win.Misc.UltraLabel lblPasswordConfirm;
        private Infragistics.Win.Misc.UltraLabel lblPassword;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxUserId;
        private Infragistics.Win.Misc.UltraLabel lblUserID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel lblUserName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxUserName;
        private Titler titUserInfo;

        /// <summary>
        /// Key of the login picked in the grid combo; Delete refuses to run while this is null.
        /// </summary>
        private string m_selectedUserID = null;
        /// <summary>
        /// Null means the next save is a new user; once set, ValidateDataAction runs the
        /// update-mode duplicate check and the value is passed to the DAL.
        /// </summary>
        private string m_Savekey = null;

        /// <summary>
        /// System id read from the selected row and passed to Delete; Convert.ToByte throws for
        /// values outside 0 to 255.
        /// </summary>
        private byte m_SysId = 0;
        /// <summary>
        /// Login id as it was when the record was loaded, so the update-mode duplicate check can
        /// tell a rename from the record's own id.
        /// </summary>
        private string oldLoginId = null;
        private int oldCmpId;

        //Application의 Session 의 CompanyId 의 값을 유지하기 위해 객체 생성.
        private int _cmpid = SysEnv.Application.CompanyId;

        /// <summary>
        /// The CompanyChanged subscription is on an application-wide object. If it were not
        /// removed, that object would keep the disposed form alive and keep calling its handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            SysEnv.Application.CompanyChanged -= new EventHandler(this.Application_CompanyChanged);

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("사용자ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("이름");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("비밀번호");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("회사명");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("권한그룹");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("설명");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPasswordConfirm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.lblPasswordConfirm = new Infragistics.Win.Misc.UltraLabel();
            this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxUserId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblUserID = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUserName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxUserName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.titUserInfo = new Titler();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPasswordConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserId)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserName)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(512, 309);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 64);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(512, 309);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // tbxDescription
            // 
            this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDescription.Location = new System.Drawing.Point(217, 143);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tbxDescription.Size = new System.Drawing.Size(292, 163);
            this.tbxDescription.TabIndex = 25;
            // 
            // tbxPasswordConfirm
            // 
            this.tbxPasswordConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPasswordConfirm.Location = new System.Drawing.Point(217, 83);
            this.tbxPasswordConfirm.Name = "tbxPasswordConfirm";
            this.tbxPasswordConfirm.PasswordChar = '*';
            this.tbxPasswordConfirm.Size = new System.Drawing.Size(292, 23);
            this.tbxPasswordConfirm.TabIndex = 23;
            // 
            // tbxPassword
            // 
            this.tbxPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPassword.Location = new System.Drawing.Point(217, 53);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.PasswordChar = '*';
            this.tbxPassword.Size = new System.Drawing.Size(292, 23);
            this.tbxPassword.TabIndex = 22;
            // 
            // lblDescription
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblDescription.Appearance = appearance1;
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 143);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(208, 163);
            this.lblDescription.TabIndex = 32;
            this.lblDescription.Text = "lblDescription";
            // 
            // lblCompany
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblCompany.Appearance = appearance3;
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(3, 113);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(208, 24);
            this.lblCompany.TabIndex = 31;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblPasswordConfirm
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblPasswordConfirm.Appearance = appearance4;
            this.lblPasswordConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPasswordConfirm.Location = new System.Drawing.Point(3, 83);
            this.lblPasswordConfirm.Name = "lblPasswordConfirm";
            this.lblPasswordConfirm.Size = new System.Drawing.Size(208, 24);
            this.lblPasswordConfirm.TabIndex = 30;
            this.lblPasswordConfirm.Text = "lblPasswordConfirm";
            // 
            // lblPassword
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblPassword.Appearance = appearance5;
            this.lblPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassword.Location = new System.Drawing.Point(3, 53);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(208, 24);
            this.lblPassword.TabIndex = 29;
            this.lblPassword.Text = "lblPassword";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompany.Location = new System.Drawing.Point(217, 113);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(292, 23);
            this.cmbCompany.TabIndex = 24;
            // 
            // tbxUserId
            // 
            this.tbxUserId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxUserId.Location = new System.Drawing.Point(217, 26);
            this.tbxUserId.Name = "tbxUserId";
            this.tbxUserId.Size = new System.Drawing.Size(292, 23);
            this.tbxUserId.TabIndex = 20;
            // 
            // lblUserID
            // 
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.lblUserID.Appearance = appearance6;
            this.lblUserID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserID.Location = new System.Drawing.Point(3, 26);
            this.lblUserID.Name = "lblUserID";
            this.lblUserID.Size = new System.Drawing.Size(208, 21);
            this.lblUserID.TabIndex = 26;
            this.lblUserID.Text = "lblUserID";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 214F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblUserID, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxDescription, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblUserName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompany, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.tbxPasswordConfirm, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPassword, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbxPassword, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPasswordConfirm, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbxUserName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.tbxUserId, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.titUserInfo, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(512, 309);
            this.tableLayoutPanel1.TabIndex = 33;
            // 
            // lblUserName
            // 
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            appearance7.TextVAlignAsString = "Middle";
            this.lblUserName.Appearance = appearance7;
            this.lblUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserName.Location = new System.Drawing.Point(3, 53);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(208, 1);
            this.lblUserName.TabIndex = 28;
            this.lblUserName.Text = "lblUserName";
            // 
            // tbxUserName
            // 
            this.tbxUserName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxUserName.Location = new System.Drawing.Point(217, 53);
            this.tbxUserName.Name = "tbxUserName";
            this.tbxUserName.Size = new System.Drawing.Size(292, 23);
            this.tbxUserName.TabIndex = 21;
            // 
            // titUserInfo
            // 
            this.titUserInfo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.titUserInfo, 2);
            this.titUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titUserInfo.Location = new System.Drawing.Point(3, 0);
            this.titUserInfo.Name = "titUserInfo";
            this.titUserInfo.Size = new System.Drawing.Size(506, 23);
            this.titUserInfo.TabIndex = 33;
            this.titUserInfo.Text = "titUserInfo";
            // 
            // RegUserFormOneEdition
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 377);
            this.MinimumSize = new System.Drawing.Size(512, 345);
            this.Name = "RegUserFormOneEdition";
            this.Text = "사용자등록";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPasswordConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserId)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUserName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        public RegUserFormOneEdition()
            : this(null)
        {
        }

        /// <summary>
        /// The order matters here: the controls must exist before toolbar, handler and event
        /// wiring. InitializeForFirst then binds the combos, and only after that can
        /// SearchDataDisplay fill them from dtUser.
        /// </summary>
        public RegUserFormOneEdition(System.Data.DataTable dtUser)
        {
            InitializeComponent();
            InitializeAddToolBar();

            DataNew += new ActionHandler(this.RegUserForm_DataNew);
            DataSave += new ActionHandlerHavingResult(this.RegUserForm_DataSave);
            DataDelete += new ActionHandlerHavingResult(this.RegUserForm_DataDelete);

            this.Load += new EventHandler(this.RegUserForm_Load);

            SysEnv.Application.CompanyChanged += new EventHandler(this.Application_CompanyChanged);
            DataViewGridCombo.ValueChanged += new EventHandler(this.DataViewGridCombo_ValueChanged);

            InitializeForFirst();

            if (dtUser != null)
            {
                SearchDataDisplay(dtUser);
            }

        }

        #region Event Handler

        /// <summary>
        /// Clears the grid combo's selection when the form loads. The ValueChanged handler ignores
        /// null, so boxes already filled by SearchDataDisplay keep their text.
        /// </summary>
        private void RegUserForm_Load(object sender, EventArgs e)
        {
            DataViewGridCombo.Value = null;
        }

        #region Initialize
        /// <summary>
        /// The user name row is hidden here. Its text box is still filled by SearchDataDisplay, and
        /// its text is still sent on save.
        /// </summary>
        private void InitializeForFirst()
        {
            cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;

            //회사선택 변경에 있어 관련 없는 컨트롤 삭제
            lblUserName.Visible = false;
            tbxUserName.Visible = false;

            InitUserGridCombo();
            InitializeControl();
            InitializeTabControl();
            InitializeColor();
            InitializeMaxLength();
            FillCompanyBox(_cmpid);
        }

        /// <summary>
        /// Brings the form back to a blank new record: it reloads the user list, empties the inputs
        /// and clears the three state fields. Because m_Savekey becomes null, the next save is
        /// treated as an insert.
        /// </summary>
        private void InitializeControl()
        {
            FillUserGridCmb();
            tbxUserId.Clear();
            tbxPassword.Clear();
            tbxPasswordConfirm.Clear();
            tbxUserName.Clear();
            cmbCompany.Text = string.Empty;
            tbxDescription.Clear();
            tbxUserId.Focus();
            m_selectedUserID = null;
            m_Savekey = null;
            oldLoginId = null;
        }

        /// <summary>
        /// Overrides the designer's tab indexes so focus moves through ID, password, confirmation,
        /// company and description, in that order.
        /// </summary>
        private void InitializeTabControl()
        {
            this.tbxUserId.TabIndex = 1;
            this.tbxPassword.TabIndex = 2;
            this.tbxPasswordConfirm.TabIndex = 3;
            this.cmbCompany.TabIndex = 4;
            this.tbxDescription.TabIndex = 5;
        }

        /// <summary>
        /// Marks the four fields that ValidateDataAction requires with the essential-item colour.
        /// </summary>
        private void InitializeColor()
        {
            tbxUserId.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxPassword.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            tbxPasswordConfirm.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            cmbCompany.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        private void InitializeMaxLength()
        {
            tbxUserId.MaxLength = 50;
            tbxDescription.MaxLength = 200;
        }

        /// <summary>
        /// Gives the grid combo an empty eight-column schema before any data is bound. The Tag
        /// array holds one localization key per column, in the same order.
        /// </summary>
        private void InitUserGridCombo()
        {
            System.Data.DataTable dt = new System.Data.DataTable("User");
            dt.Columns.Add("LOGINID", typeof(string));
            dt.Columns.Add("LOGINPASSWORD", typeof(string));
            dt.Columns.Add("CMPNAME", typeof(string));
            dt.Columns.Add("ROLEID", typeof(string));
            dt.Columns.Add("DESCRIPTION", typeof(string));
            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("SYSID", typeof(int));
            dt.Columns.Add("LOGINNAME", typeof(string));            
           
            DataViewGridCombo.DataSource = dt;

            DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[] 
            {
                "Cmn_UserId",
                "Cmn_Password",
                "Cmn_Company",
                "Cmn_Role",
                "Cmn_Description",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject",
                "Cmn_HiddenObject"
            };

            // Hides columns 1, 2, 3, 5, 6 and 7, which leaves only LOGINID (0) and DESCRIPTION (4)
            // visible in the drop-down.
            GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 1 });
            GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 2 });
            GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 3 });
            GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 5 });
            GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 6 });
            GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 7 });
            GridControl.SetLayout(DataViewGridCombo);
        }
        #endregion
        #region Behavior
        private void RegUserForm_DataNew(ActionArgs e)
        {
            InitializeControl();
        }

        /// <summary>
        /// Returns null when validation fails, and otherwise returns the DAL result unchanged.
        /// </summary>
        private ActionResult RegUserForm_DataSave(ActionArgs e)
        {
            ActionResult returnResult = null;

            UserDataDM userdataDM = new UserDataDM();
            RegCompanyDAL regcompanyDAL = new RegCompanyDAL();
            RegUserDAL reguserDAL = new RegUserDAL();

            // The system id is fixed at 1, matching the 1 that FillUserGridCmb passes when it
            // loads the list.
            userdataDM.SysID = 1;
            userdataDM.LoginId = Jalrevio.Functions.Text.TrimEnd(tbxUserId.Text);
            userdataDM.Password = Jalrevio.Functions.Text.TrimEnd(tbxPassword.Text);
            userdataDM.PasswordConfirm = Jalrevio.Functions.Text.TrimEnd(tbxPasswordConfirm.Text);            
            userdataDM.Name = tbxUserName.Text;
            userdataDM.Role = userdataDM.Role;
            userdataDM.Description = Jalrevio.Functions.Text.TrimEnd(tbxDescription.Text);
            // An empty company combo gives -1, which ValidateDataAction rejects with the
            // company-not-chosen warning.
            userdataDM.CMPID = this.cmbCompany.Value == null ? -1 : Func.ConvInt(cmbCompany.Value);
            userdataDM.Savekey = m_Savekey;

            if (ValidateDataAction(userdataDM))
            {                
                returnResult = reguserDAL.Save(userdataDM);
                if (returnResult.IsSucceed)
                {
                    FillUserGridCmb();
                    // Selecting the saved key fires DataViewGridCombo_ValueChanged, which reloads
                    // the boxes and sets m_Savekey. A later save of the same record is therefore
                    // an update.
                    DataViewGridCombo.Value = returnResult.ResultValue.ToString();
                }
                return returnResult;
            }
            return returnResult;
        }

        /// <summary>
        /// Returns null when no user is selected or the user does not answer Yes. Otherwise it
        /// returns the DAL result, and on success the form is reset to a blank record.
        /// </summary>
        private ActionResult RegUserForm_DataDelete(ActionArgs e)
        {
            StarMessage message;
            ActionResult returnResult = null;
            // 현재 choice된 User Name 가져오기 m_selectedUserID
            if (m_selectedUserID != null)
            {
                message = SysVariable.Localizer.GetLocalizedMessage("Qst_UserId_Delete");

                DialogResult result = StarMessageBox.Show(message);
                if (result == DialogResult.Yes)
                {
                    returnResult = new RegUserDAL().Delete(m_SysId, this.m_selectedUserID, null, null);
                    if (returnResult.IsSucceed)
                    {
                        FillUserGridCmb();
                        InitializeControl();
                    }
                }
            }
            else
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizableMessage("Wrn_DeleteItem_NotChoice"));
            }
            return returnResult;
        }

        /// <summary>
        /// The combo's value is the LoginId, as set by FillUserGridCmb. A null value, such as the
        /// one set on Load, leaves the boxes untouched.
        /// </summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {

            if (DataViewGridCombo.Value != null)
            {
                try
                {
                    this.m_selectedUserID = DataViewGridCombo.Value.ToString();
                    // Using the selected key as the save key makes the next save update this user
                    // instead of inserting a new one.
                    this.m_Savekey = DataViewGridCombo.Value.ToString();
                    tbxUserId.Text = DataViewGridCombo.SelectedRow.Cells["LoginId"].Value.ToString();
                    tbxPassword.Text = DataViewGridCombo.SelectedRow.Cells["LoginPassword"].Value.ToString();
                    cmbCompany.Text = DataViewGridCombo.SelectedRow.Cells["CMPName"].Value.ToString();
                    // The confirmation box gets the stored password too, so saving without
                    // touching the password passes the match check.
                    tbxPasswordConfirm.Text = DataViewGridCombo.SelectedRow.Cells["LoginPassword"].Value.ToString();
                    tbxDescription.Text = DataViewGridCombo.SelectedRow.Cells["Description"].Value.ToString();
                    m_SysId = Convert.ToByte(DataViewGridCombo.SelectedRow.Cells["SYSId"].Value);
                    // Recorded after tbxUserId is filled, so it holds the ID as loaded, before any
                    // edit.
                    oldLoginId = tbxUserId.Text;
                    tbxUserId.Focus();
                }
                catch (Exception ee)
                {
                    // Any failure while reading the row, such as a missing column or a SYSId
                    // outside the byte range, is shown as raw exception text. The fields assigned
                    // before the failing line keep their new values.
                    MessageBox.Show(ee.ToString());
                }
            }
        }

        /// <summary>
        /// Clears the form first, so no record from the previous company stays loaded. With company
        /// id 0 the combo is re-enabled for free choice; any other id locks it to the list returned
        /// for that company.
        /// </summary>
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            _cmpid = SysEnv.Application.CompanyId;
            InitializeControl();
            if (_cmpid == 0)
            {
                FillCompanyBox(_cmpid);
                cmbCompany.Enabled = true;
                cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            }
            else
            {
                FillCompanyBox(_cmpid);
                cmbCompany.Enabled = false;
            }
        }
        #endregion
        /// <summary>
        /// 회사 선택상자에 넣을 내용을 채움.
        /// </summary>
        private void FillCompanyBox(int cmpid)
        {

            RegCompanyDAL dal = new RegCompanyDAL();
            System.Data.DataTable dt = dal.GetCompanyList(cmpid);

            if (dt != null)
            {
                cmbCompany.DataSource = dt;
                cmbCompany.ValueMember = "CMPID";
                cmbCompany.DisplayMember = "CMPNAME";
                cmbCompany.DataBind();


                if (cmpid == 0)
                {
                    return;
                }
                cmbCompany.Text = dt.Rows[0][1].ToString();
            }
        }
        /// <summary>
        /// 사용자 리스트를 꽉 채움
        /// </summary>
        private void FillUserGridCmb()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new RegUserDAL().GetUserList(1, SysEnv.Application.CompanyId), "LoginId", "LoginId");
        }

        /// <summary>
        /// 코드검색 탭
        /// </summary>
        private void SearchDataDisplay(System.Data.DataTable dtUser)
        {
            this.m_selectedUserID = dtUser.Rows[0][0].ToString();
            // Setting the save key makes a save from this state an update of the loaded user.
            this.m_Savekey = this.m_selectedUserID;
            m_SysId = Convert.ToByte(dtUser.Rows[0]["SYSID"]);
            tbxUserId.Text = this.m_selectedUserID;
            tbxPassword.Text = dtUser.Rows[0][2].ToString();
            tbxUserName.Text = dtUser.Rows[0][1].ToString();
            cmbCompany.Text = dtUser.Rows[0][3].ToString();
            tbxPasswordConfirm.Text = dtUser.Rows[0][2].ToString();
            tbxDescription.Text = dtUser.Rows[0][5].ToString();
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, dtUser, "LoginId", "LoginId");
            DataViewGridCombo.SelectedRow = DataViewGridCombo.Rows[0];
            tbxUserId.Focus();
        }

        /// <summary>
        /// 다국어 처리
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);

            lblUserID.Text = localizer.GetLocalizedForm("Cmn_UserId");
            lblUserName.Text = localizer.GetLocalizedForm("Cmn_LoginName");
            lblPassword.Text = localizer.GetLocalizedForm("Cmn_Password");
            lblPasswordConfirm.Text = localizer.GetLocalizedForm("Cmn_PasswordConfirm");
            lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            titUserInfo.Text = localizer.GetLocalizedForm("Cmn_UserInfo");
            this._tooltipMgr.SetUltraToolTip(this.tbxUserId, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxLoginId"));
            this._tooltipMgr.SetUltraToolTip(this.tbxPassword, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPassword"));
            this._tooltipMgr.SetUltraToolTip(this.tbxPasswordConfirm, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPasswordConfirm"));
            this._tooltipMgr.SetUltraToolTip(this.cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
        }

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure: ID, password and
        /// confirmation must be non-null, password and confirmation must match exactly, and a
        /// company must be chosen (CMPID not -1). Last comes the duplicate-ID check. Each failure
        /// shows a localized warning, moves focus to the offending control and returns false.
        /// </summary>
        private bool ValidateDataAction(UserDataDM userdataDM)
        {
            if (userdataDM.LoginId == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string type = SysVariable.Localizer.GetLocalizedForm("Cmn_UserId");
                message.AddMessagePiece("@@Value", type);
                StarMessageBox.Show(message);
                tbxUserId.Focus();
                return false;
            }
            if (userdataDM.Password == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string type = SysVariable.Localizer.GetLocalizedForm("Cmn_Password");
                message.AddMessagePiece("@@Value", type);
                StarMessageBox.Show(message);
                tbxPassword.Focus();
                return false;
            }
            if (userdataDM.PasswordConfirm == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string type = SysVariable.Localizer.GetLocalizedForm("Cmn_PasswordConfirm");
                message.AddMessagePiece("@@Value", type);
                StarMessageBox.Show(message);
                tbxPasswordConfirm.Focus();
                return false;
            }
            // A plain string comparison, so it is case-sensitive. For example, "Abc" and "abc"
            // fail here.
            if (userdataDM.Password != userdataDM.PasswordConfirm)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_PasswordConfirm_Nomatch");
                StarMessageBox.Show(message);
                tbxPasswordConfirm.Focus();
                return false;
            }
            if (userdataDM.CMPID == -1)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
                StarMessageBox.Show(message);
                cmbCompany.Focus();
                return false;
            }
            if (userdataDM.Savekey == null)//신규 입력인 경우
            {
                // For a new user, a non-empty result for this login ID in the chosen company means
                // the ID is already taken.
                if (new RegUserDAL().GetExistLoginId(userdataDM.LoginId, userdataDM.CMPID).Length > 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    string type = SysVariable.Localizer.GetLocalizedForm("Cmn_UserId");
                    message.AddMessagePiece("@@Value", type);
                    StarMessageBox.Show(message);
                    tbxUserId.Focus();
                    return false;
                }
            }
            else///수정인 경우
            {
                // In update mode the original ID is passed as well, so that keeping the record's
                // own ID is not reported as a duplicate.
                if (new RegUserDAL().GetExistLoginIdUpdateMode(oldLoginId, userdataDM.LoginId, userdataDM.CMPID).Length > 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                    string type = SysVariable.Localizer.GetLocalizedForm("Cmn_UserId");
                    message.AddMessagePiece("@@Value", type);
                    StarMessageBox.Show(message);
                    tbxUserId.Focus();
                    return false;
                }
            }
            return true;
        }
        
        #endregion

    }
}
