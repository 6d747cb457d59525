/*
 * Registers, edits and deletes MileStone server records (name, IP, port, login, password,
 * description and use flag) and keeps the milestones section of config.xml in step with the stored
 * records. The constructor builds the layout, wires the toolbar actions, combo selection and key
 * filters, and InitializeForFirst binds the grid combo; an optional DataTable narrows the listed
 * rows to the IDs it holds. Picking a row loads the editors and snapshots the old values. Save
 * validates, compares against that snapshot to choose between connect, reconnect or restart,
 * stores the record through RegMileStoneServerDAL and rewrites the config entry. Delete removes
 * the record, its config entry and its connection. The shared field _mileStoneServerId tells the
 * handlers which record is on screen, and 0 means a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.AccessControlClient;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.ViewPro.Setting
{
    /// <summary>
    /// ViewProSetting Milestone 서버 등록 FORM
    /// </summary>
    public class RegMileStoneServerForm : BaseChildAuthActionExplorableForm
    {
        #region Designer Fields

        /// <summary>
        /// Holds the designer components and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Nine-column, six-row grid that places every label and editor. It is docked to fill
        /// _pnlBase, so all placement comes from cell indexes rather than from absolute positions.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler titMileStoneServerInfo;
        private Infragistics.Win.Misc.UltraLabel lblMileStoneServerName;
        private Infragistics.Win.Misc.UltraLabel lblIPAddress;
        private Infragistics.Win.Misc.UltraLabel lblIPPort;
        private Infragistics.Win.Misc.UltraLabel lblDescription;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxMileStoneServerName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxIPPort;
        /// <summary>
        /// Masked editor for the IPv4 address. Its mask and prompt character are set in
        /// InitializeForFirst rather than in the designer code.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mskIPAddress;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDescription;
        private Infragistics.Win.Misc.UltraLabel lblLoginId;
        private Infragistics.Win.Misc.UltraLabel lblPassword;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxLoginId;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPassword;
        /// <summary>
        /// Runs the connection test. Saving an in-use server requires the test to have been
        /// attempted first, as ValidateDataAction checks.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btnConnectTest;
        private Infragistics.Win.Misc.UltraLabel lblIsUse;
        /// <summary>
        /// Use flag for the server. Any change to it counts as a connection change in
        /// CompareInputValue.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbxIsUse;

        #endregion

        #region Private Fields

        /// <summary>
        /// Id of the record shown in the editors. 0 means a new record: InitializeControl resets
        /// it, and DataViewGridCombo_ValueChanged sets it from the selected row. Save, Delete and
        /// validation all branch on it.
        /// </summary>
        private int _mileStoneServerId;
        /// <summary>
        /// Set to true as soon as a connection test is started, whether the test succeeds or fails.
        /// Only InitializeForFirst and DataNew clear it, so choosing another row in the combo keeps
        /// its value.
        /// </summary>
        private bool _btnConTestFlag;
        /// <summary>
        /// Use flag of the selected row at load time. CompareInputValue compares it with cbxIsUse
        /// to detect a connection change. InitializeControl does not reset it.
        /// </summary>
        private bool oldIsUse;
        /// <summary>
        /// Client created in the constructor and used only by Delete to disconnect a removed
        /// server. Save creates its own MgmtClient.
        /// </summary>
        private MgmtClient _mgmtClient;
        
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Standard designer dispose: components are released only on an explicit dispose, and then
        /// the base form cleans up its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two mirrored label/editor column groups of 130, 20, 70 and 50% width, separated
        /// by a 50-pixel gap column. Five 30-pixel rows sit above a row that fills the remaining
        /// height. Labels start at column 0 or 5 and span two columns. Editors start at column 2 or
        /// 7. The description box spans seven columns and the last two rows, so it takes up the
        /// rest of the form.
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.titMileStoneServerInfo = new Jalrevio.Forms.StarControls.Titler();
            this.lblMileStoneServerName = new Infragistics.Win.Misc.UltraLabel();
            this.lblIPAddress = new Infragistics.Win.Misc.UltraLabel();
            this.lblIPPort = new Infragistics.Win.Misc.UltraLabel();
            this.lblDescription = new Infragistics.Win.Misc.UltraLabel();
            this.tbxMileStoneServerName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxIPPort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.mskIPAddress = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.tbxDescription = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblLoginId = new Infragistics.Win.Misc.UltraLabel();
            this.lblPassword = new Infragistics.Win.Misc.UltraLabel();
            this.tbxLoginId = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxPassword = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnConnectTest = new Infragistics.Win.Misc.UltraButton();
            this.lblIsUse = new Infragistics.Win.Misc.UltraLabel();
            this.cbxIsUse = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMileStoneServerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoginId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(888, 503);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(888, 503);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.titMileStoneServerInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblMileStoneServerName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblIPAddress, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblIPPort, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbxMileStoneServerName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxIPPort, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.mskIPAddress, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxDescription, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblLoginId, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPassword, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxLoginId, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxPassword, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnConnectTest, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblIsUse, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbxIsUse, 7, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(888, 503);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // titMileStoneServerInfo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.titMileStoneServerInfo, 9);
            this.titMileStoneServerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titMileStoneServerInfo.Location = new System.Drawing.Point(3, 0);
            this.titMileStoneServerInfo.Name = "titMileStoneServerInfo";
            this.titMileStoneServerInfo.Size = new System.Drawing.Size(882, 30);
            this.titMileStoneServerInfo.TabIndex = 60;
            this.titMileStoneServerInfo.Text = "titMileStoneServerInfo";
            // 
            // lblMileStoneServerName
            // 
            appearance1.TextVAlignAsString = "Bottom";
            this.lblMileStoneServerName.Appearance = appearance1;
            this.tableLayoutPanel1.SetColumnSpan(this.lblMileStoneServerName, 2);
            this.lblMileStoneServerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMileStoneServerName.Location = new System.Drawing.Point(3, 33);
            this.lblMileStoneServerName.Name = "lblMileStoneServerName";
            this.lblMileStoneServerName.Size = new System.Drawing.Size(144, 24);
            this.lblMileStoneServerName.TabIndex = 79;
            this.lblMileStoneServerName.Text = "lblMileStoneServerName";
            // 
            // lblIPAddress
            // 
            appearance2.TextVAlignAsString = "Bottom";
            this.lblIPAddress.Appearance = appearance2;
            this.tableLayoutPanel1.SetColumnSpan(this.lblIPAddress, 2);
            this.lblIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIPAddress.Location = new System.Drawing.Point(3, 63);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(144, 24);
            this.lblIPAddress.TabIndex = 80;
            this.lblIPAddress.Text = "lblIPAddress";
            // 
            // lblIPPort
            // 
            appearance3.TextVAlignAsString = "Bottom";
            this.lblIPPort.Appearance = appearance3;
            this.tableLayoutPanel1.SetColumnSpan(this.lblIPPort, 2);
            this.lblIPPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIPPort.Location = new System.Drawing.Point(3, 93);
            this.lblIPPort.Name = "lblIPPort";
            this.lblIPPort.Size = new System.Drawing.Size(144, 24);
            this.lblIPPort.TabIndex = 81;
            this.lblIPPort.Text = "lblIPPort";
            // 
            // lblDescription
            // 
            appearance4.TextVAlignAsString = "Bottom";
            this.lblDescription.Appearance = appearance4;
            this.tableLayoutPanel1.SetColumnSpan(this.lblDescription, 2);
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Location = new System.Drawing.Point(3, 123);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(144, 24);
            this.lblDescription.TabIndex = 82;
            this.lblDescription.Text = "lblDescription";
            // 
            // tbxMileStoneServerName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxMileStoneServerName, 2);
            this.tbxMileStoneServerName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxMileStoneServerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxMileStoneServerName.Location = new System.Drawing.Point(153, 33);
            this.tbxMileStoneServerName.Name = "tbxMileStoneServerName";
            this.tbxMileStoneServerName.Size = new System.Drawing.Size(263, 23);
            this.tbxMileStoneServerName.TabIndex = 83;
            // 
            // tbxIPPort
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxIPPort, 2);
            this.tbxIPPort.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxIPPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxIPPort.Location = new System.Drawing.Point(153, 93);
            this.tbxIPPort.Name = "tbxIPPort";
            this.tbxIPPort.Size = new System.Drawing.Size(263, 23);
            this.tbxIPPort.TabIndex = 84;
            // 
            // mskIPAddress
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            this.mskIPAddress.Appearance = appearance5;
            this.tableLayoutPanel1.SetColumnSpan(this.mskIPAddress, 2);
            this.mskIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mskIPAddress.Location = new System.Drawing.Point(153, 63);
            this.mskIPAddress.Name = "mskIPAddress";
            this.mskIPAddress.Size = new System.Drawing.Size(263, 22);
            this.mskIPAddress.TabIndex = 89;
            // 
            // tbxDescription
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxDescription, 7);
            this.tbxDescription.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDescription.Location = new System.Drawing.Point(153, 123);
            this.tbxDescription.Multiline = true;
            this.tbxDescription.Name = "tbxDescription";
            this.tableLayoutPanel1.SetRowSpan(this.tbxDescription, 2);
            this.tbxDescription.Size = new System.Drawing.Size(732, 377);
            this.tbxDescription.TabIndex = 90;
            // 
            // lblLoginId
            // 
            appearance6.TextVAlignAsString = "Bottom";
            this.lblLoginId.Appearance = appearance6;
            this.tableLayoutPanel1.SetColumnSpan(this.lblLoginId, 2);
            this.lblLoginId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoginId.Location = new System.Drawing.Point(472, 33);
            this.lblLoginId.Name = "lblLoginId";
            this.lblLoginId.Size = new System.Drawing.Size(144, 24);
            this.lblLoginId.TabIndex = 91;
            this.lblLoginId.Text = "lblLoginId";
            // 
            // lblPassword
            // 
            appearance7.TextVAlignAsString = "Bottom";
            this.lblPassword.Appearance = appearance7;
            this.tableLayoutPanel1.SetColumnSpan(this.lblPassword, 2);
            this.lblPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPassword.Location = new System.Drawing.Point(472, 63);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(144, 24);
            this.lblPassword.TabIndex = 92;
            this.lblPassword.Text = "lblPassword";
            // 
            // tbxLoginId
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxLoginId, 2);
            this.tbxLoginId.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxLoginId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxLoginId.Location = new System.Drawing.Point(622, 33);
            this.tbxLoginId.Name = "tbxLoginId";
            this.tbxLoginId.Size = new System.Drawing.Size(263, 23);
            this.tbxLoginId.TabIndex = 93;
            // 
            // tbxPassword
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbxPassword, 2);
            this.tbxPassword.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPassword.Location = new System.Drawing.Point(622, 63);
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.Size = new System.Drawing.Size(263, 23);
            this.tbxPassword.TabIndex = 94;
            // 
            // btnConnectTest
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            this.btnConnectTest.Appearance = appearance8;
            this.btnConnectTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConnectTest.Location = new System.Drawing.Point(692, 93);
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.Size = new System.Drawing.Size(193, 24);
            this.btnConnectTest.TabIndex = 95;
            this.btnConnectTest.Text = "btnConnectTest";
            // 
            // lblIsUse
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.lblIsUse.Appearance = appearance9;
            this.tableLayoutPanel1.SetColumnSpan(this.lblIsUse, 2);
            this.lblIsUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIsUse.Location = new System.Drawing.Point(472, 93);
            this.lblIsUse.Name = "lblIsUse";
            this.lblIsUse.Size = new System.Drawing.Size(144, 24);
            this.lblIsUse.TabIndex = 96;
            this.lblIsUse.Text = "lblIsUse";
            // 
            // cbxIsUse
            // 
            this.cbxIsUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbxIsUse.Location = new System.Drawing.Point(622, 93);
            this.cbxIsUse.Name = "cbxIsUse";
            this.cbxIsUse.Size = new System.Drawing.Size(64, 24);
            this.cbxIsUse.TabIndex = 97;
            // 
            // RegMileStoneServerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 552);
            this.Name = "RegMileStoneServerForm";
            this.Text = "RegMileStoneServerForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxMileStoneServerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxLoginId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPassword)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructors
        /// <summary>
        /// A null argument means the grid combo keeps every row loaded from the database.
        /// </summary>
        public RegMileStoneServerForm()
            : this(null)
        {
        }

        /// <summary>
        /// Snapshot of the values loaded from the selected row. InitializeControl clears these
        /// strings, and CompareInputValue reads them to classify what changed on save.
        /// </summary>
        private string oldMilestoneServerName = string.Empty;
        private string oldIpAddress = string.Empty;
        private string oldIpport = string.Empty;
        private string oldLoginId = string.Empty;
        private string oldPassword = string.Empty;

        /// <summary>
        /// The order of steps matters. InitializeComponent must create the controls before the
        /// handlers are attached. InitializeForFirst must bind the combo's DataTable before the
        /// optional filter below reads DataViewGridCombo.DataSource.
        /// </summary>
        public RegMileStoneServerForm(object dtMileStone)
        {
            InitializeComponent();
            // Sets a size smaller than the designer's client size, and the same value is used as
            // the minimum size.
            MinimumSize = new Size(848, 438);
            Size = new Size(848, 438);
            InitializeAddToolBar();
            DataSave += new ActionHandlerHavingResult(RegMileStoneServerForm_DataSave);
            DataDelete += new ActionHandlerHavingResult(RegMileStoneServerForm_DataDelete);
            DataNew += new ActionHandler(RegMileStoneServerForm_DataNew);
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            btnConnectTest.Click += new EventHandler(btnConnectTest_Click);
            // The IP and port editors share one numeric key filter. The password box gets its own
            // filter, which only blocks the two control characters named there.
            mskIPAddress.KeyPress += new KeyPressEventHandler(tbxEdit_KeyPress);
            tbxPassword.KeyPress += new KeyPressEventHandler(tbxPassword_KeyPress);

            tbxIPPort.KeyPress += new KeyPressEventHandler(tbxEdit_KeyPress);
                        
            InitializeForFirst();
            

            //데이타소스의 구조가 동일
            #region 이벤트 체크용 로직
            _mgmtClient = new MgmtClient();
            // dtMileStone must be a DataTable with a MILESTONESERVERID column, because each grid
            // row's id is looked up in it with Select.
            if (dtMileStone != null)
            {
                // This is the same DataTable instance that FillMileStoneServerInfoGridCmb bound
                // during InitializeForFirst, so the rows are deleted directly from the combo's
                // source.
                DataTable dtGridSource = (DataTable)DataViewGridCombo.DataSource;
                
                //삭제된 ROW는 바인딩 필요없음
                for (Int32 i = dtGridSource.Rows.Count - 1; i >= 0; i-- )
                {
                    // The loop runs backwards because DataRow.Delete can take an added row out of
                    // the collection, which shifts the index of every later row. For example, with
                    // three rows where only the last id appears in dtMileStone, rows 1 and 0 are
                    // deleted and row 2 remains.
                    DataRow[] rows = (dtMileStone as DataTable).Select(string.Format("MILESTONESERVERID = '{0}'", dtGridSource.Rows[i]["MILESTONESERVERID"].ToString()));
                    if (rows == null || rows.Length == 0)
                        dtGridSource.Rows[i].Delete();


                }
                
                // Rebinds the filtered table so the combo shows only the remaining rows.
                FillMileStoneServerInfoGridCmb(dtGridSource);//DataGrid내용 초기화

                // Selecting the first row fires the value-changed handler, which loads that server
                // into the editors.
                if (DataViewGridCombo.Rows.Count > 0)//초기값 설정
                {
                    DataViewGridCombo.Rows[0].Selected = true;
                }
            }

            #endregion
        }

        #endregion
        #region 이벤트 핸들러
        #region Data 관련 이벤트 핸들러

        /// <summary>
        /// 삭제 이벤트 
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult RegMileStoneServerForm_DataDelete(ActionArgs e)
        {
            // Stays null when no record is selected or the user declines, and the toolbar receives
            // that null as the result.
            ActionResult result = null;

            RegMileStoneServerDM parameter = new RegMileStoneServerDM();

            // A new, unsaved record (id 0) has nothing to delete, so the method returns null
            // without asking.
            if (_mileStoneServerId != 0)
            {
                StarMessage chkQuestion = SysVariable.Localizer.GetLocalizableMessage("Qst_MileStone_Delete");
                chkQuestion.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

                // Any answer other than No, including a closed dialog, continues with the delete.
                DialogResult chkresult = StarMessageBox.Show(chkQuestion);

                if (chkresult != DialogResult.No)
                {
                    // The name is read from the selected combo row, not from the editor, so edits
                    // the user has not saved do not affect the delete.
                    parameter.MileStoneServerName = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["MILESTONESERVERNAME"].Value);
                                        
                    parameter.MileStoneServerId = _mileStoneServerId;

                    // Only a successful database delete triggers the follow-up steps. A failed
                    // result is handed back without changing the connection or the config file.
                    result = new RegMileStoneServerDAL().Delete(parameter);
                    if (result.IsSucceed)
                    {
                        // First drops the live connection, then removes the config entry, then
                        // reloads the grid and clears the editors. The comm module restart comes
                        // last, so it sees the updated config file.
                        _mgmtClient.DisconnectMilestone(_mileStoneServerId);
                        //config.xml파일에서 삭제한 MileStoneServerId 존재하면 해당 elements Xml Update한다
                        DeleteConfigxml(_mileStoneServerId);

                        FillMileStoneServerInfoGridCmb();
                        // Resets _mileStoneServerId to 0, so a second Delete press does nothing.
                        InitializeControl();

                        Launcher.MainFrame.ReStartMilestonCommServerModule();
                    }

                }
            }
            return result;
         }

        /// <summary>
        /// 저장 이벤트 
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private ActionResult RegMileStoneServerForm_DataSave(ActionArgs e)
        {
            // New records keep -1 because CompareInputValue runs only when a record is selected.
            // That value takes the connect branch after a successful save.
            int isUpdateFlag = -1;//-1:신규, 0:변경 없음, 1:IP & Port & ID & PW & 사용여부 중 하나라도 바뀜, 2:서버명만 바뀜
            
            ActionResult result = null;
            
            //이미 삭제된 milestoneServerId인지 체크한다.
            if (this._mileStoneServerId != 0)
            {
                // The server id is looked up in the DVRID column of SA_VIDEO_DVR. If no row is
                // found, another session has removed the record, and saving stops with a message.
                CommonDAL commonDAL = new CommonDAL();
                Dictionary<String, OleDbType> dicParam = new Dictionary<String, OleDbType>();
                dicParam.Add("DVRID", OleDbType.Integer);
                bool isCount = commonDAL.IsDataCount("SA_VIDEO_DVR", dicParam, new String[] { this._mileStoneServerId.ToString() });

                if (!isCount)
                {
                    StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return result;
                }
            }
            

            // Every field except the IP is trimmed only at the end. The IP is trimmed at both ends
            // and passed through ConvNonBlankIP before validation.
            RegMileStoneServerDM parameter = new RegMileStoneServerDM();
            parameter.MileStoneServerId = _mileStoneServerId;
            parameter.MileStoneServerName = Func.ConvStr(tbxMileStoneServerName.Text.TrimEnd());
            parameter.IpAddress = Func.ConvNonBlankIP(mskIPAddress.Text.Trim());
            parameter.LoginId = Func.ConvStr(tbxLoginId.Text.TrimEnd());
            parameter.Password = Func.ConvStr(tbxPassword.Text.TrimEnd());
            parameter.IpPort = Func.ConvStr(tbxIPPort.Text.TrimEnd());
            parameter.Description = Func.ConvStr(tbxDescription.Text.TrimEnd());
            parameter.IsUse = cbxIsUse.Checked;

            // Validation shows its own message and focuses the failing field. A false result
            // leaves result null, so nothing is saved.
            if (ValidateDataAction(parameter))
            {
                if (this._mileStoneServerId != 0)
                {
                    isUpdateFlag = CompareInputValue();
                }

                    //밀스톤서버 통신용 아이디 비번 등이 변경될 경우
                if (isUpdateFlag == 1)
                {
                    // Asks for confirmation only when connection settings changed, because those
                    // changes lead to a disconnect and reconnect below. Declining returns null and
                    // saves nothing.
                    StarMessage chkQuestion = SysVariable.Localizer.GetLocalizedMessage("Qst_MileStone_CommModify");
                    DialogResult chkresult = StarMessageBox.Show(chkQuestion);
                    if (chkresult == DialogResult.No)
                    {
                        return result;
                    }

                }

                // RegMileStoneServerDAL.Save decides between insert and update. Its ResultValue is
                // used below as the id to select and to connect.
                result = new RegMileStoneServerDAL().Save(parameter);
                if (result.IsSucceed)
                {
                    //config.xml파일 갱신 수정 시 변경된 mileStoneServerId에 해당하는 Config Element Xml 갱신한다
                    UpdateConfigXml(parameter);

                    FillMileStoneServerInfoGridCmb();
                    // Selecting the saved id fires the value-changed handler, which reloads the
                    // editors and refreshes the old-value snapshot from the stored row.
                    DataViewGridCombo.Value = Func.ConvInt(result.ResultValue);

                    MgmtClient mgmtClient = new MgmtClient();
                    
                    // New record: connect and restart. Connection settings changed (1):
                    // disconnect, reconnect and restart. Only the name changed (2): restart only.
                    // No change (0): nothing beyond the save itself.
                    if (isUpdateFlag == -1)
                    {
                        mgmtClient.ConnectMilestone(Func.ConvInt(result.ResultValue));
                        Launcher.MainFrame.ReStartMilestonCommServerModule();
                    }
                    else if (isUpdateFlag==1)
                    {
                        mgmtClient.DisconnectMilestone(Func.ConvInt(result.ResultValue));
                        mgmtClient.ConnectMilestone(Func.ConvInt(result.ResultValue));
                        Launcher.MainFrame.ReStartMilestonCommServerModule();
                    }
                    else if (isUpdateFlag == 2)
                    {
                        Launcher.MainFrame.ReStartMilestonCommServerModule();
                    }

                    
                }
            }
            return result;
        }

        /// <summary>
        /// 신규 등록 Event
        /// </summary>
        /// <param name="e"></param>
        private void RegMileStoneServerForm_DataNew(ActionArgs e)
        {
            // A new record needs a fresh connection test before it can be saved as in use.
            this._btnConTestFlag = false;
            // Clears the combo's text instead of its selection. The editors are emptied by
            // InitializeControl, which also sets the id back to 0.
            DataViewGridCombo.Text = string.Empty;
            InitializeControl();
        }

        #endregion

        /// <summary>
        /// 밀스톤 서버 선택 combobox 변경시
        /// 선택된 서버 정보를 화면에 보여준다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // A null value, such as after the combo is cleared, leaves the editors and snapshot
            // unchanged.
            if (DataViewGridCombo.Value != null)
            {
                // The id is stored before the existence check, so if the check fails the form
                // keeps this id while the editors still show their earlier contents.
                this._mileStoneServerId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["MILESTONESERVERID"].Value);

                if (_mileStoneServerId != 0)
                {
                    //이미 삭제된 서버인지 체크
                    CommonDAL commonDAL = new CommonDAL();
                    Dictionary<String, OleDbType> dicParam = new Dictionary<String, OleDbType>();
                    dicParam.Add("DVRID", OleDbType.Integer);
                    // Same existence check as in Save: the id must still be present as DVRID in
                    // SA_VIDEO_DVR.
                    bool isCount = commonDAL.IsDataCount("SA_VIDEO_DVR", dicParam, new String[] { _mileStoneServerId.ToString() });

                    if (!isCount)
                    {
                        StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                        return;
                    }
                } 
                // Loads the editors from the selected row. The password comes from a column that
                // InitMileStoneServerInfoGridCombo hides in the dropdown.
                tbxMileStoneServerName.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["MILESTONESERVERNAME"].Value);
                mskIPAddress.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["IPADDRESS"].Value);
                tbxIPPort.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["IPPORT"].Value);
                tbxLoginId.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["LOGINID"].Value);
                tbxPassword.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PASSWORD"].Value);
                tbxDescription.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["DESCRIPTION"].Value);
                // Convert.ToBoolean turns a DBNull cell into an exception rather than false, so
                // ISUSE must hold a value in every row.
                cbxIsUse.Checked = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["ISUSE"].Value);

                // The snapshot is read from the same cells as the editors. Right after loading,
                // CompareInputValue therefore returns 0 unless trimming changes a value.
                this.oldIsUse = Convert.ToBoolean(DataViewGridCombo.SelectedRow.Cells["ISUSE"].Value);
                this.oldMilestoneServerName = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["MILESTONESERVERNAME"].Value);
                this.oldIpAddress = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["IPADDRESS"].Value);
                this.oldIpport = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["IPPORT"].Value);
                this.oldLoginId = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["LOGINID"].Value);
                this.oldPassword = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["PASSWORD"].Value);
            }
        }

        /// <summary>
        /// 서버 연결 테스트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnectTest_Click(object sender, EventArgs e)
        {
            StarMessage msg = null;
            // Uses the same trimming as Save, so the test connects with the values that a later
            // save would store.
            string ipAddr = Func.ConvStr(mskIPAddress.Text).TrimEnd();
            // Any port text that ConvInt turns into 0 stops the test at the port check.
            int port = Func.ConvInt(tbxIPPort.Text.TrimEnd());
            string loginId = Func.ConvStr(tbxLoginId.Text).TrimEnd();
            string login_pass = Func.ConvStr(tbxPassword.Text).TrimEnd();

            // Checks IP, then port, then login, then password, and reports only the first missing
            // one. With both IP and port empty, only the IP message appears and the IP box gets
            // focus.
            if (ipAddr == string.Empty)
            {
                msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_IP");
                msg.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(msg);
                mskIPAddress.Focus();
                return;
            }
            else if (port == 0)
            {
                msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_IpPort");
                msg.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(msg);
                tbxIPPort.Focus();
                return;
            }
            else if (loginId == string.Empty)
            {
                msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_LoginId");
                msg.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(msg);
                tbxLoginId.Focus();
                return;
            }
            else if (login_pass == string.Empty)
            {
                msg = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_Password");
                msg.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(msg);
                tbxPassword.Focus();
                return;
            }
            else
            {
                // The flag is raised before the result is known, so ValidateDataAction accepts a
                // save after a failed test as well as after a successful one.
                _btnConTestFlag = true;

                MgmtClient mc = new MgmtClient();

                // TestMilestoneConnection runs on the UI thread, so the form stays unresponsive,
                // showing the wait cursor, until the call returns.
                this.Cursor = Cursors.WaitCursor;
                bool wait = mc.TestMilestoneConnection(ipAddr, port, loginId, login_pass);
                this.Cursor = Cursors.Default;

                // The outcome is only shown to the user. The form stores nothing about whether the
                // test succeeded.
                if (wait)
                {
                    msg = SysVariable.Localizer.GetLocalizableMessage("Info_Connection_Succeed");
                    StarMessageBox.Show(msg);
                }
                else
                {
                    msg = SysVariable.Localizer.GetLocalizableMessage("Err_Connection_Failed");
                    StarMessageBox.Show(msg);
                }
            }
        }

        #region MakeNumberEdit 이벤트 처리

        /// <summary>
        /// Text input box 입력에 숫자만 받는다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
        private void tbxEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks a key when it is a printable character that is neither a number nor a dot, or
            // when it is one of the two listed control characters. Digits, dots and other control
            // keys such as Backspace pass through. For example, 'a' is blocked while '7' and '.'
            // are accepted.
            if ((!Char.IsNumber(e.KeyChar) && e.KeyChar.ToString()!=".")
                && (!Char.IsControl(e.KeyChar))
                || (Char.IsControl(e.KeyChar) && (e.KeyChar == (Char)22 || e.KeyChar == (Char)3))
                )
                e.Handled = true;
        }
        

        /// <summary>
        /// Text input Password 입력시 
        /// 복사 붙여넣기 못하게 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks only the two listed control characters and lets every other key through. Text
            // can still reach the password box by other means.
            if ((Char.IsControl(e.KeyChar)
                && (e.KeyChar == (Char)22 || e.KeyChar == (Char)3)))
                e.Handled = true;
        }
        #endregion
         #endregion


        /// <summary>
        /// Form을 처음 로딩할 때 해야할 일들
        /// </summary>
        private void InitializeForFirst()
        {
            // Starts with no connection test done, so an in-use server has to be tested before its
            // first save.
            this._btnConTestFlag = false;
            // Each n accepts one digit or a space, and the escaped dots are fixed literals, giving
            // four groups of up to three digits. With a space prompt character, unfilled positions
            // show as blanks. ConvNonBlankIP processes the masked text on save.
            this.mskIPAddress.InputMask = "nnn\\.nnn\\.nnn\\.nnn";
            this.mskIPAddress.PromptChar = ' ';
            this.tbxPassword.PasswordChar = '*';
            // Five characters is enough for the largest TCP port number, 65535.
            this.tbxIPPort.MaxLength = 5;
            this.tbxMileStoneServerName.MaxLength = 50;
            this.tbxLoginId.MaxLength = 50;
            this.tbxPassword.MaxLength = 50;
            this.tbxDescription.MaxLength=200;
            InitializeControl();
            InitializeTabOrder();
            InitializeColor();

            // The grid combo's table and column tags are set up before the first data load, which
            // then fills that structure.
            InitMileStoneServerInfoGridCombo();

            FillMileStoneServerInfoGridCmb();
        }

        /// <summary>
        /// TabOrder는 Form 순차적으로 처리해야 하나  
        /// TableLayoutPanel을 쓰고 있으므로 수동으로 처리
        /// </summary>
        private void InitializeTabOrder()
        {
            // The use checkbox is not given an index here and keeps the one from the designer.
            this.tbxMileStoneServerName.TabIndex = 1;
            this.mskIPAddress.TabIndex = 2;
            this.tbxIPPort.TabIndex = 3;
            this.tbxLoginId.TabIndex = 4;
            this.tbxPassword.TabIndex = 5;
            this.btnConnectTest.TabIndex = 6;
            this.tbxDescription.TabIndex = 7;
        }

        /// <summary>
        /// Highlights the five fields that ValidateDataAction requires. The description is
        /// optional, so it keeps its default color.
        /// </summary>
        private void InitializeColor()
        {
            this.tbxMileStoneServerName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.mskIPAddress.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.tbxIPPort.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.tbxLoginId.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
            this.tbxPassword.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        /// <summary>
        /// 그리드 콤보의 초기화 및 배치를 설정한다.
        /// </summary>
        private void InitMileStoneServerInfoGridCombo()
        {
            // Column order matters: the localization tags and the hidden-column indexes below both
            // address columns by position.
            DataTable dt = new DataTable("mssInfo");
            dt.Columns.Add("MILESTONESERVERID", typeof(int));
            dt.Columns.Add("MILESTONESERVERNAME", typeof(string));
            dt.Columns.Add("IPADDRESS", typeof(string));
            dt.Columns.Add("IPPORT", typeof(string));
            dt.Columns.Add("LOGINID", typeof(string));
            dt.Columns.Add("PASSWORD", typeof(string));
            dt.Columns.Add("DESCRIPTION", typeof(string));
            dt.Columns.Add("ISUSE", typeof(bool));

            DataViewGridCombo.DataSource = dt;
            // One tag per column, in column order. The two Cmn_HiddenObject entries match the id
            // and use-flag columns.
            DataViewGridCombo.DisplayLayout.Bands[0].Tag = new String[] { "Cmn_HiddenObject"
                                                                        , "Cmn_MileStoneServerName"
                                                                        , "Cmn_IP"
                                                                        , "Cmn_IpPort"
                                                                        , "Cmn_LoginId"
                                                                        , "Cmn_Password"
                                                                        , "Cmn_Description"
                                                                        , "Cmn_HiddenObject"};

            // Hides columns 0, 5 and 7, which are the id, password and use flag, so the dropdown
            // shows name, IP, port, login and description.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(DataViewGridCombo, 0, new int[] { 0, 5, 7 });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(DataViewGridCombo);
        }

        /// <summary>
        /// Clears the id, editors and snapshot strings, but leaves cbxIsUse, oldIsUse and
        /// _btnConTestFlag as they are.
        /// </summary>
        private void InitializeControl()
        {
            this._mileStoneServerId = 0;
            this.tbxMileStoneServerName.Text = string.Empty;
            this.mskIPAddress.Text = string.Empty;
            this.tbxIPPort.Text = string.Empty;
            this.tbxLoginId.Text = string.Empty;
            this.tbxPassword.Text = string.Empty;
            this.tbxDescription.Text = string.Empty;

            oldMilestoneServerName = string.Empty;
            oldIpAddress = string.Empty;
            oldIpport = string.Empty;
            oldLoginId = string.Empty;
            oldPassword = string.Empty;
        }
        
        /// <summary>
        /// Reloads every server from the database and rebinds the combo, keyed on MILESTONESERVERID
        /// with MILESTONESERVERNAME as the second column.
        /// </summary>
        private void FillMileStoneServerInfoGridCmb()
        {
            DataTable mssInfoDt = new RegMileStoneServerDAL().FillMileStoneServerInfoGridCmb();

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, mssInfoDt, "MILESTONESERVERID", "MILESTONESERVERNAME");
            
        }

        /// <summary>
        /// 밀스톤 통신서버 정보 Grid를 Milesston에서 넘겨준 DataTable로 채운다
        /// </summary>
        /// <param name="dt"></param>
        private void FillMileStoneServerInfoGridCmb(DataTable dt)
        {
            // Binds a caller-supplied table with the same two key columns. The constructor uses it
            // after removing filtered-out rows.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, dt, "MILESTONESERVERID", "MILESTONESERVERNAME");
        }

        private void RestartMilestoneCommModule()
        {
         }



        #region config.xml File에 대한 처리 부분 추가


        /// <summary>
        /// config.xml파일에 저장한 milestonServer정보를 갱신한다.
        /// </summary>
        /// <param name="mssDm"></param>
        private void UpdateConfigXml(RegMileStoneServerDM mssDm)
        {
            // Writes to config.xml in the application's startup folder.
            String _configFile = string.Format(@"{0}\{1}", System.Windows.Forms.Application.StartupPath, "config.xml");
            XmlFileManager xmlFileManager = new XmlFileManager();
            
            XmlFileManager.StarXmlAttributeList attList = new XmlFileManager.StarXmlAttributeList();

            // This list is only checked for emptiness. When there are no children under
            // milestones, an empty milestones element is written under setup before any entry is
            // added.
            XmlFileManager.StarXmlElementList elementList = xmlFileManager.GetChildElementList(_configFile, "milestones");

            if (elementList.Count == 0)
            {
                XmlFileManager.StarXmlAttributeList list = new XmlFileManager.StarXmlAttributeList();
                XmlFileManager.StarXmlElement element = new XmlFileManager.StarXmlElement("milestones", list);
                xmlFileManager.SetElement(_configFile, "setup", element);
            }

            // Candidate entries to remove are read from SysConstant.Path.ConfigFile, while the
            // removals and the new entry go to the startup-path file built above.
            XmlFileManager.StarXmlElementList currElementList = new XmlFileManager().GetChildElementList(SysConstant.Path.ConfigFile, "milestones");//Config.xml에 일치하는 List 뽑아
           
            // Matching is by user, decrypted password and IP, not by id, so an element left from
            // an earlier id with the same credentials is removed before the new one is written. A
            // removal targets the matched element's id, so other entries sharing the IP stay.
            foreach (XmlFileManager.StarXmlElement currElement in currElementList) //Config.xml에 계속 ID,PW,IP가 중복해서 들어있음 한번 Delete처리 해줘야함
            {
                // Any exception while reading or removing one element is swallowed, and the loop
                // moves on to the next element.
                try
                {
                    string currId = currElement.AttributeList["user"] == null ? string.Empty : Func.ConvStr(currElement.AttributeList["user"]);
                    // Stored passwords are encrypted, so each one is decrypted before it is
                    // compared with the plain password from the form.
                    string currPw = xmlFileManager.Decrypt(currElement.AttributeList["password"] == null ? string.Empty : Func.ConvStr(currElement.AttributeList["password"]), "");
                    string currIp = currElement.AttributeList["ip"] == null ? string.Empty : Func.ConvStr(currElement.AttributeList["ip"]);

                    // All three values must match exactly, with no trimming or case folding at
                    // this point.
                    if (currId == mssDm.LoginId && currPw == mssDm.Password && currIp == mssDm.IpAddress)
                    {
                        string currElementId = currElement.AttributeList["id"] == null ? string.Empty : Func.ConvStr(currElement.AttributeList["id"]);
                        xmlFileManager.RemoveElement(_configFile, "milestones", "milestone", "id", currElementId); 
                    }
                }
                catch
                {
                }
            }
            

            // attList is still empty at this point; it is filled here for the new entry.
            attList.Clear();
            attList.Add("id", Convert.ToString(mssDm.MileStoneServerId));
            attList.Add("user", Func.ConvStr(mssDm.LoginId));
            attList.Add("modelname", "Milestone");
            // The password is stored encrypted with the same XmlFileManager call pair used for the
            // comparison above.
            attList.Add("password", xmlFileManager.Encrypt(mssDm.Password, ""));
            // The use flag is written as the literal strings true or false.
            attList.Add("isuse", mssDm.IsUse ? "true" : "false");
            attList.Add("ip", Func.ConvStr(mssDm.IpAddress));
            XmlFileManager.StarXmlElement stationElement = new XmlFileManager.StarXmlElement("milestone", attList);
            // Adds the rebuilt milestone element under milestones, after the matching elements
            // have been removed.
            xmlFileManager.SetElement(_configFile, "milestones", stationElement);

        }


        /// <summary>
        /// Removes only the milestone element whose id attribute equals the deleted server id, as a
        /// string. Any failure is swallowed, so the delete still counts as successful in the
        /// caller.
        /// </summary>
        private void DeleteConfigxml(int mssId)
        {
            XmlFileManager.StarXmlElementList elementList = new XmlFileManager().GetChildElementList(SysConstant.Path.ConfigFile, "milestones");

            String _configFile = string.Format(@"{0}\{1}", System.Windows.Forms.Application.StartupPath, "config.xml");

            try
            {
                // Writes to the startup-path config.xml, the same file that UpdateConfigXml uses.
                XmlFileManager xmlFileManager = new XmlFileManager();
                xmlFileManager.RemoveElement(_configFile, "milestones", "milestone", "id", mssId.ToString());
            }
            catch
            {
            }
        }


        /// <summary>
        /// Returns 1 when the IP, port, login, password or use flag differs from the snapshot, 2
        /// when only the name differs, and 0 otherwise. For example, changing the port from 80 to
        /// 8080 and also renaming the server returns 1, because connection changes are checked
        /// first.
        /// </summary>
        private int CompareInputValue()
        {
            // Editor text is trimmed at both ends before comparison, while the snapshot holds the
            // stored values as loaded.
            int result = 0;
            //IP, Port, ID, PW, 사용여부 중 하나라도 바뀜(Mileston에 다시 접속해야 한다)
            if (this.mskIPAddress.Text.Trim() != oldIpAddress ||
                this.tbxIPPort.Text.Trim() != oldIpport ||
                this.tbxLoginId.Text.Trim() != oldLoginId ||
                this.tbxPassword.Text.Trim() != oldPassword ||
                cbxIsUse.Checked != oldIsUse
                )
            {
                return result = 1;
            }
            //milestonServerName만 바뀜
            else if (this.tbxMileStoneServerName.Text.Trim() != oldMilestoneServerName)
            {
                return result = 2;
            }

            return result;

        }

        #endregion


        #region 중복체크

        /// <summary>
        /// Returns false at the first failed rule after showing its message and focusing the
        /// matching field. Only when every rule passes does it return true.
        /// </summary>
        private bool ValidateDataAction(RegMileStoneServerDM mssDm)
        {

            bool isSucceed = true;

            // Counts the stored servers through the DAL, once per save attempt.
            int milestoneServerCount = (new RegMileStoneServerDAL()).CountMileStoneServerId();

            // The count check runs before the field checks and applies only to new records, so
            // existing servers can still be updated once five exist.
            if (milestoneServerCount >= 5 && mssDm.MileStoneServerId == 0)
            {
             
                    // The limit message is shown and focus goes back to the form, since no single
                    // field is at fault.
                    StarMessage mg_With = SysVariable.Localizer.GetLocalizedMessage("Wrn_MileStoneServer_Save_Over");
                    StarMessageBox.Show(mg_With);
                    this.Focus();
                    return isSucceed = false;
            }
            else if (mssDm.MileStoneServerName.Equals(string.Empty))
            {
                StarMessage mg_Without = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_MileStoneServerName");
                mg_Without.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(mg_Without);
                this.tbxMileStoneServerName.Focus();               
                return isSucceed = false;
            }
            else if (mssDm.IpAddress.Equals(string.Empty))
            {
                StarMessage mg_Without = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_IP");
                mg_Without.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(mg_Without);
                this.mskIPAddress.Focus();
                return isSucceed = false;
            }
            //IP주소 형식 체크(Subnet 조사는 필요없음)
            else if (!Func.isIPAddressWithoutSubnet(mssDm.IpAddress))
            {
                 StarMessage mg_With = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_IPFormat");
                    StarMessageBox.Show(mg_With);
                    this.mskIPAddress.Focus();
                    return isSucceed = false;
            }
            else if (mssDm.IpPort.Equals(string.Empty))
            {
                StarMessage mg_Without = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_IpPort");
                mg_Without.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(mg_Without);
                this.tbxIPPort.Focus();
                return isSucceed = false;
            }
            else if (mssDm.LoginId.Equals(string.Empty))
            {
                StarMessage mg_Without = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_LoginId");
                mg_Without.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(mg_Without);
                this.tbxLoginId.Focus();
                return isSucceed = false;
            }
            else if (mssDm.Password.Equals(string.Empty))
            {
                StarMessage mg_Without = SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string tmpStr = SysVariable.Localizer.GetLocalizedForm("Cmn_Password");
                mg_Without.AddMessagePiece("@@Value", tmpStr);
                StarMessageBox.Show(mg_Without);
                this.tbxPassword.Focus();
                return isSucceed = false;
            }
            else if (!this._btnConTestFlag && mssDm.IsUse)
            {
                StarMessage mg_With = SysVariable.Localizer.GetLocalizableMessage("Wrn_MileStoneServer_ConnectTest");
                StarMessageBox.Show(mg_With);
                return isSucceed = false;
            }

            // Reached only when every branch above was skipped.
            return isSucceed;

        }

        #endregion

        /// <summary>
        /// 프로퍼티에 정의된 Localize.xml파일에서 언어를 가져온다.
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(ILocalizer localizer)
        {
            // The base call comes first. The form's labels and button get their localized text,
            // each editor gets a tooltip, and the grid combo is localized last.
            base.Localize(localizer);
            titMileStoneServerInfo.Text = localizer.GetLocalizedForm("Cmn_MileStoneServerInfo");
            lblMileStoneServerName.Text = localizer.GetLocalizedForm("Cmn_MileStoneServerName");
            lblIPAddress.Text = localizer.GetLocalizedForm("Cmn_IP");
            lblIPPort.Text = localizer.GetLocalizedForm("Cmn_IpPort");
            lblLoginId.Text = localizer.GetLocalizedForm("Cmn_LoginId");
            lblPassword.Text = localizer.GetLocalizedForm("Cmn_Password");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");

            btnConnectTest.Text = localizer.GetLocalizedForm("Cmn_ConnectTest");
            lblIsUse.Text = localizer.GetLocalizedForm("Cmn_IsUse");

            _tooltipMgr.SetUltraToolTip(this.cbxIsUse, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxMileStoneServerUse"));
            _tooltipMgr.SetUltraToolTip(this.tbxMileStoneServerName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMileStoneServerName"));
            _tooltipMgr.SetUltraToolTip(this.mskIPAddress, ControlData.GetLocalizedToolTipInfo("Ctrl_mskIPAddress"));
            _tooltipMgr.SetUltraToolTip(this.tbxIPPort, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMileStoneIPPort"));
            _tooltipMgr.SetUltraToolTip(this.tbxLoginId, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMileStoneLoginId"));
            _tooltipMgr.SetUltraToolTip(this.tbxPassword, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMileStonePassword"));
            _tooltipMgr.SetUltraToolTip(this.tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));

            _tooltipMgr.SetUltraToolTip(this.btnConnectTest, ControlData.GetLocalizedToolTipInfo("Ctrl_btnConnectionTest"));

            // The grid combo is localized through SysVariable.Localizer rather than the localizer
            // passed in.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);
        }
    }
}
