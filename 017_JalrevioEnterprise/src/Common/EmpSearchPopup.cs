/*
 * Shows a picker that lists the employees of one company matching a number, name and department
 * filter, and hands the chosen row's identifiers back to the caller through properties. A
 * parameterized constructor builds the controls, wires the button and grid handlers, and shapes an
 * empty bound DataTable in InitializeGrid. It then asks EmpSearchPopupDAL for matching rows,
 * copies them into that table and preselects the first one. OK or a grid double-click reads PSNID,
 * PSNNo, DEPID, PSNName and DEPName from the first selected row into the result properties and
 * sets DialogResult.OK before closing; Cancel sets DialogResult.Cancel.
 */
#region using......
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;
#endregion

namespace Jalrevio.Enterprise.Common
{
    public class EmpSearchPopup : BaseForm
    {
        #region Designer...

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler titEmpInfo;
        private Infragistics.Win.UltraWinGrid.UltraGrid dgridEmpInfo;
        private Infragistics.Win.Misc.UltraButton btnCancel;
        private Infragistics.Win.Misc.UltraButton btnOK;

        /// <summary>
        /// Releases the designer container's components only on an explicit dispose, then lets
        /// BaseForm release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 5-column, 7-row table inside the inherited base panel: the title spans row 0
        /// and the grid spans rows 1 to 4 across all columns. Cancel and OK sit in the fixed
        /// 70-pixel columns 2 and 4 of row 5, with a 20-pixel spacer between them. The two 50
        /// percent columns take any extra width, so the buttons stay at the right edge when the
        /// form grows beyond its 600 by 400 minimum.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.titEmpInfo = new Jalrevio.Forms.StarControls.Titler();
            this.dgridEmpInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridEmpInfo)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(608, 407);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(608, 407);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Controls.Add(this.titEmpInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgridEmpInfo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 4, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(608, 407);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // titEmpInfo
            // 
            this.titEmpInfo.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.titEmpInfo, 5);
            this.titEmpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titEmpInfo.Location = new System.Drawing.Point(3, 0);
            this.titEmpInfo.Name = "titEmpInfo";
            this.titEmpInfo.Size = new System.Drawing.Size(602, 30);
            this.titEmpInfo.TabIndex = 0;
            this.titEmpInfo.Text = "titEmpInfo";
            // 
            // dgridEmpInfo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgridEmpInfo, 5);
            this.dgridEmpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridEmpInfo.Location = new System.Drawing.Point(3, 33);
            this.dgridEmpInfo.Name = "dgridEmpInfo";
            this.tableLayoutPanel1.SetRowSpan(this.dgridEmpInfo, 4);
            this.dgridEmpInfo.Size = new System.Drawing.Size(602, 330);
            this.dgridEmpInfo.TabIndex = 1;
            this.dgridEmpInfo.Text = "ultraGrid1";
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(451, 369);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "btnCancel";
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(541, 369);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(64, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "btnOK";
            // 
            // EmpSearchPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 438);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "EmpSearchPopup";
            this.Text = "EmpSearchPopup";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgridEmpInfo)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        #region Fields...

        /// <summary>
        /// Selection results, written through the public properties by btnOK_Click and
        /// dgridEmpInfo_DoubleClick; without a pick they keep their defaults of 0 or null.
        /// </summary>
        private int _psnId;
        private string _psnName;
        private int _depId;
        private string _depName;
        private string _psnNo;

        #endregion

        #region Constructors...

        /// <summary>
        /// Does not call InitializeComponent, so no controls, handlers or data are set up when the
        /// form is created this way.
        /// </summary>
        public EmpSearchPopup()
        {
        }

        #endregion

        #region Constructors...

        /// <summary>
        /// The search runs inside the constructor, so any exception from the data access reaches
        /// the code that creates the popup. InitializeComponent must come first because the
        /// handlers attach to controls it creates. InitializeForFirst must run before
        /// FillSearchData, which writes into the DataTable that InitializeGrid binds.
        /// </summary>
        public EmpSearchPopup(string psnNo, string psnName, string depName, int cmpid)
        {
            InitializeComponent();

            //이밴트 핸들러를 초기화
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            dgridEmpInfo.DoubleClick += new EventHandler(dgridEmpInfo_DoubleClick);

            InitializeForFirst();

            FillSearchData(psnNo,psnName,depName,cmpid);
        }

        /// <summary>
        /// Same sequence as the four-argument constructor, but passes retire through to the DAL
        /// overload, which applies retirement exclusions only when it is true.
        /// </summary>
        public EmpSearchPopup(string psnNo, string psnName, string depName, int cmpid,bool retire)
        {
            InitializeComponent();

            //이밴트 핸들러를 초기화
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOK.Click += new EventHandler(btnOK_Click);
            dgridEmpInfo.DoubleClick += new EventHandler(dgridEmpInfo_DoubleClick);

            InitializeForFirst();

            FillSearchData(psnNo, psnName, depName, cmpid, retire);
        }

        #endregion

        #region Methods...

        private void InitializeForFirst()
        {
            InitializeGrid();
        }

        private void InitializeGrid()
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = dgridEmpInfo;

            // The 17 columns added here line up in order with the 17 entries of the band Tag
            // below; the last seven entries, Cmn_HiddenObject, match the seven ID and type columns
            // that are hidden afterwards.
            DataTable dt = new DataTable("dtEmpInfo");

            dt.Columns.Add("No",typeof(int));
            dt.Columns.Add("PSNNo", typeof(string));
            dt.Columns.Add("PSNName", typeof(string));
            dt.Columns.Add("PSCCardNo", typeof(string));
            dt.Columns.Add("DEPName", typeof(string));
            dt.Columns.Add("POSName", typeof(string));
            dt.Columns.Add("TTLName", typeof(string));
            dt.Columns.Add("PARName", typeof(string));
            dt.Columns.Add("WRSName", typeof(string));
            dt.Columns.Add("SHFName", typeof(string));
            dt.Columns.Add("PARID", typeof(int));
            dt.Columns.Add("WRSID", typeof(int));
            dt.Columns.Add("WRSType", typeof(string));
            dt.Columns.Add("PSNID", typeof(int));
            dt.Columns.Add("DEPID", typeof(int));
            dt.Columns.Add("POSID", typeof(int));
            dt.Columns.Add("TTLID", typeof(int));

            // Binding the table first creates the band and its columns, and the Bands[0] and
            // Columns[...] lookups below depend on that.
            dgridEmpInfo.DataSource = dt;

            //-----------------------------------------------------------------------
            grid.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_Num"
                ,"Cmn_EmployeeNumber"
                ,"Cmn_EmployeeName"
                ,"Cmn_CardNo"
                ,"Cmn_DepartmentName"
                ,"Cmn_PositionName"
                ,"Cmn_TitleName"
                ,"Cmn_PayRuleName"
                ,"Cmn_WorkScheduleName"
                ,"Cmn_Shift"
                ,"Cmn_HiddenObject"
                ,"Cmn_HiddenObject"
                ,"Cmn_HiddenObject"
                ,"Cmn_HiddenObject"
                ,"Cmn_HiddenObject"
                ,"Cmn_HiddenObject"
                ,"Cmn_HiddenObject"
            };

            // These ID and type columns stay in the bound table so the selection handlers can read
            // PSNID and DEPID, but they are not shown.
            grid.DisplayLayout.Bands[0].Columns["PARID"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["WRSID"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["WRSType"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["PSNID"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["DEPID"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["POSID"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["TTLID"].Hidden = true;

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);
        }


        /// <summary>
        /// Reads only the first selected row, even if several are selected. With nothing selected
        /// the form still closes, but DialogResult is not set to OK here, so a caller checking for
        /// OK sees no pick.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgridEmpInfo.Selected.Rows.Count != 0)
            {
                this.PsnId = Func.ConvInt(dgridEmpInfo.Selected.Rows[0].Cells["PSNID"].Value);
                this.PsnNo= Func.ConvStr(dgridEmpInfo.Selected.Rows[0].Cells["PSNNO"].Value);
                this.DepId = Func.ConvInt(dgridEmpInfo.Selected.Rows[0].Cells["DEPID"].Value);
                this.PsnName = Func.ConvStr(dgridEmpInfo.Selected.Rows[0].Cells["PSNName"].Value);
                this.DepName = Func.ConvStr(dgridEmpInfo.Selected.Rows[0].Cells["DEPName"].Value);

                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Does the same as OK: a double-click on the grid accepts the selected row. This block is
        /// a copy of btnOK_Click, so any change to the returned fields must be made in both.
        /// </summary>
        private void dgridEmpInfo_DoubleClick(object sender, EventArgs e)
        {
            if (dgridEmpInfo.Selected.Rows.Count != 0)
            {
                this.PsnId = Func.ConvInt(dgridEmpInfo.Selected.Rows[0].Cells["PSNID"].Value);
                this.PsnNo = Func.ConvStr(dgridEmpInfo.Selected.Rows[0].Cells["PSNNO"].Value);
                this.DepId = Func.ConvInt(dgridEmpInfo.Selected.Rows[0].Cells["DEPID"].Value);
                this.PsnName = Func.ConvStr(dgridEmpInfo.Selected.Rows[0].Cells["PSNName"].Value);
                this.DepName = Func.ConvStr(dgridEmpInfo.Selected.Rows[0].Cells["DEPName"].Value);

                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        /// <summary>
        /// Taken from the hidden PSNID column of the chosen row; the caller reads it after the
        /// dialog closes.
        /// </summary>
        public int PsnId
        {
            get { return _psnId; }
            set { _psnId = value; }
        }

        public string PsnName
        {
            get { return _psnName; }
            set { _psnName = value; }
        }

        /// <summary>
        /// Taken from the hidden DEPID column, so it identifies the department even when two
        /// departments share a name.
        /// </summary>
        public int DepId
        {
            get { return _depId; }
            set { _depId = value; }
        }

        public string DepName
        {
            get { return _depName; }
            set { _depName = value; }
        }

        public string PsnNo
        {
            get { return _psnNo; }
            set { _psnNo = value; }
        }


        #endregion


        #region Display계열...

        /// <summary>
        /// Runs the search that always leaves out retired people. It copies each result row into
        /// the table already bound to the grid instead of rebinding, so the columns, hidden flags
        /// and Tag set in InitializeGrid stay in place. No is a 1-based display counter: the third
        /// result row gets No = 3.
        /// </summary>
        private void FillSearchData(string psnNo, string psnName, string depName, int cmpid)
        {
            EmpSearchPopupDAL dal = new EmpSearchPopupDAL();
            DataTable dt = dal.SearchEmpInfo(psnNo, psnName, depName, cmpid);
            DataTable target = dgridEmpInfo.DataSource as DataTable;

            if (target != null)
            {
                // Empties earlier rows so that a repeated fill replaces the contents rather than
                // appending to them.
                target.Clear();
            }

            // With zero results the grid stays empty and nothing is selected, so OK closes without
            // a pick.
            if (dt.Rows.Count > 0)
            {
                // BeginUpdate and EndUpdate hold back grid repainting while the rows are added one
                // at a time.
                dgridEmpInfo.BeginUpdate();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Columns are copied by name, so the DAL result must carry every one of these
                    // names; they match the aliases in the DAL's SELECT list.
                    DataRow row = target.NewRow();

                    row["No"] = i + 1;
                    row["PSNNo"] = dt.Rows[i]["PSNNo"];
                    row["PSNName"] = dt.Rows[i]["PSNName"];
                    row["PSCCardNo"] = dt.Rows[i]["PSCCardNo"];
                    row["DEPName"] = dt.Rows[i]["DEPName"];
                    row["POSName"] = dt.Rows[i]["POSName"];
                    row["TTLName"] = dt.Rows[i]["TTLName"];
                    row["PARName"] = dt.Rows[i]["PARName"];
                    row["WRSName"] = dt.Rows[i]["WRSName"];
                    row["SHFName"] = dt.Rows[i]["SHFName"];

                    row["PARID"] = dt.Rows[i]["PARID"];
                    row["WRSID"] = dt.Rows[i]["WRSID"];
                    row["WRSType"] = dt.Rows[i]["WRSType"];

                    row["PSNID"] = dt.Rows[i]["PSNID"];
                    row["DEPID"] = dt.Rows[i]["DEPID"];
                    row["POSID"] = dt.Rows[i]["POSID"];
                    row["TTLID"] = dt.Rows[i]["TTLID"];

                    target.Rows.Add(row);
                }

                dgridEmpInfo.EndUpdate();

                // Preselects the first row so that OK works without the user clicking a row;
                // Rows[0] exists because dt had at least one row.
                dgridEmpInfo.Selected.Rows.Clear();
                dgridEmpInfo.Selected.Rows.Add(dgridEmpInfo.Rows[0]);
            }
        }

        /// <summary>
        /// Identical to the other overload except that retire is passed to the DAL; any change to
        /// the column copy must be made in both.
        /// </summary>
        private void FillSearchData(string psnNo, string psnName, string depName, int cmpid, bool retire)
        {
            EmpSearchPopupDAL dal = new EmpSearchPopupDAL();
            DataTable dt = dal.SearchEmpInfo(psnNo, psnName, depName, cmpid,retire);
            DataTable target = dgridEmpInfo.DataSource as DataTable;

            if (target != null)
            {
                target.Clear();
            }

            if (dt.Rows.Count > 0)
            {
                dgridEmpInfo.BeginUpdate();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = target.NewRow();

                    row["No"] = i + 1;
                    row["PSNNo"] = dt.Rows[i]["PSNNo"];
                    row["PSNName"] = dt.Rows[i]["PSNName"];
                    row["PSCCardNo"] = dt.Rows[i]["PSCCardNo"];
                    row["DEPName"] = dt.Rows[i]["DEPName"];
                    row["POSName"] = dt.Rows[i]["POSName"];
                    row["TTLName"] = dt.Rows[i]["TTLName"];
                    row["PARName"] = dt.Rows[i]["PARName"];
                    row["WRSName"] = dt.Rows[i]["WRSName"];
                    row["SHFName"] = dt.Rows[i]["SHFName"];

                    row["PARID"] = dt.Rows[i]["PARID"];
                    row["WRSID"] = dt.Rows[i]["WRSID"];
                    row["WRSType"] = dt.Rows[i]["WRSType"];

                    row["PSNID"] = dt.Rows[i]["PSNID"];
                    row["DEPID"] = dt.Rows[i]["DEPID"];
                    row["POSID"] = dt.Rows[i]["POSID"];
                    row["TTLID"] = dt.Rows[i]["TTLID"];

                    target.Rows.Add(row);
                }

                dgridEmpInfo.EndUpdate();

                dgridEmpInfo.Selected.Rows.Clear();
                dgridEmpInfo.Selected.Rows.Add(dgridEmpInfo.Rows[0]);
            }
        }
        #endregion



        #region 다국어...

        /// <summary>
        /// Runs after base localization, so this form's texts are set after BaseForm's. The caption
        /// and the title share the Cmn_EmpInfo key. The grid is localized through
        /// SysVariable.Localizer, not through the localizer argument.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            this.Text = localizer.GetLocalizedForm("Cmn_EmpInfo");

            titEmpInfo.Text = localizer.GetLocalizedForm("Cmn_EmpInfo");

            btnCancel.Text = localizer.GetLocalizedForm("Cmn_Cancel");
            btnOK.Text = localizer.GetLocalizedForm("Cmn_Ok");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(Jalrevio.Enterprise.SysVariable.Localizer, dgridEmpInfo);
        }
        #endregion
    }
}
