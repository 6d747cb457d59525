/*
 * Lists area event records (person, card, door, reader, time) grouped by area and lets the user
 * check some and remove them from the area through SetOutAreaDAL. The search criteria come from an
 * area combo, a digits-only card number box, and read-only employee and door boxes that only the
 * EmployeeTree and DoorTree dialogs fill. btnSearch turns these into a SetAreaDM, and FillOut
 * stores it in areaData and reloads the grid. The grid is bound to a two-table DataSet that nests
 * event rows under their area through AREAID, and checkboxes cascade between the two levels. The
 * Leave button collects the checked event rows, asks for confirmation, deletes them, reruns the
 * stored search on success and logs the result either way.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Localization;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Operation.Area
{
    /// <summary>
    /// Uses _tbrManager, _pnlBase, tabctrlBase, _tooltipMgr and MenuId, none of which are declared
    /// in this class, so they come from BaseChildAuthActionExplorableForm.
    /// </summary>
    public class SetOutAreaForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Disposed only when non-null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 6-column table. Row 0 holds the search title; row 1 has area, employee and
        /// Search; row 2 has card number and door; row 3 is a 3-pixel spacer; row 4 holds the list
        /// title; row 5 is the grid, which takes the remaining height; row 6 has the select, clear
        /// and Leave buttons. tbxPSNName and tbxDoor are disabled, so users cannot type in them.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlSearchOption = new Jalrevio.Forms.StarControls.Titler();
            this.lblAreaName = new Infragistics.Win.Misc.UltraLabel();
            this.gridOut = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tbxPSNName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblPSNName = new Infragistics.Win.Misc.UltraLabel();
            this.ttlOut = new Jalrevio.Forms.StarControls.Titler();
            this.btnPSNSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblDoor = new Infragistics.Win.Misc.UltraLabel();
            this.lblCardNo = new Infragistics.Win.Misc.UltraLabel();
            this.tbxCardNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tbxDoor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnDoorSearch = new Infragistics.Win.Misc.UltraButton();
            this.btnOutArea = new Infragistics.Win.Misc.UltraButton();
            this.btnAllCancel = new Infragistics.Win.Misc.UltraButton();
            this.btnAllSelect = new Infragistics.Win.Misc.UltraButton();
            this.cmbAreaName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPSNName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAreaName)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(824, 689);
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
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(824, 689);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.Controls.Add(this.ttlSearchOption, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAreaName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gridOut, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxPSNName, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPSNName, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ttlOut, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnPSNSearch, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDoor, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCardNo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxCardNo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbxDoor, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDoorSearch, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnOutArea, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnAllCancel, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnAllSelect, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cmbAreaName, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(824, 689);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ttlSearchOption
            // 
            this.ttlSearchOption.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlSearchOption, 6);
            this.ttlSearchOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlSearchOption.Location = new System.Drawing.Point(3, 0);
            this.ttlSearchOption.Name = "ttlSearchOption";
            this.ttlSearchOption.Size = new System.Drawing.Size(818, 31);
            this.ttlSearchOption.TabIndex = 0;
            this.ttlSearchOption.Text = "ttlSearchOption";
            // 
            // lblAreaName
            // 
            this.lblAreaName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAreaName.Location = new System.Drawing.Point(3, 34);
            this.lblAreaName.Name = "lblAreaName";
            this.lblAreaName.Size = new System.Drawing.Size(114, 25);
            this.lblAreaName.TabIndex = 1;
            this.lblAreaName.Text = "lblAreaName";
            // 
            // gridOut
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gridOut, 6);
            this.gridOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOut.Location = new System.Drawing.Point(3, 130);
            this.gridOut.Name = "gridOut";
            this.gridOut.Size = new System.Drawing.Size(818, 516);
            this.gridOut.TabIndex = 2;
            this.gridOut.Text = "gridOut";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(705, 32);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(118, 29);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "btnSearch";
            // 
            // tbxPSNName
            // 
            this.tbxPSNName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxPSNName.Enabled = false;
            this.tbxPSNName.Location = new System.Drawing.Point(455, 34);
            this.tbxPSNName.Name = "tbxPSNName";
            this.tbxPSNName.Size = new System.Drawing.Size(206, 23);
            this.tbxPSNName.TabIndex = 4;
            // 
            // lblPSNName
            // 
            this.lblPSNName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPSNName.Location = new System.Drawing.Point(335, 34);
            this.lblPSNName.Name = "lblPSNName";
            this.lblPSNName.Size = new System.Drawing.Size(114, 25);
            this.lblPSNName.TabIndex = 1;
            this.lblPSNName.Text = "lblPSNName";
            // 
            // ttlOut
            // 
            this.ttlOut.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlOut, 6);
            this.ttlOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlOut.Location = new System.Drawing.Point(3, 96);
            this.ttlOut.Name = "ttlOut";
            this.ttlOut.Size = new System.Drawing.Size(818, 31);
            this.ttlOut.TabIndex = 5;
            this.ttlOut.Text = "ttlOut";
            // 
            // btnPSNSearch
            // 
            this.btnPSNSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPSNSearch.Location = new System.Drawing.Point(665, 32);
            this.btnPSNSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnPSNSearch.Name = "btnPSNSearch";
            this.btnPSNSearch.Size = new System.Drawing.Size(38, 29);
            this.btnPSNSearch.TabIndex = 6;
            // 
            // lblDoor
            // 
            this.lblDoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDoor.Location = new System.Drawing.Point(335, 65);
            this.lblDoor.Name = "lblDoor";
            this.lblDoor.Size = new System.Drawing.Size(114, 25);
            this.lblDoor.TabIndex = 8;
            this.lblDoor.Text = "lblDoor";
            // 
            // lblCardNo
            // 
            this.lblCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCardNo.Location = new System.Drawing.Point(3, 65);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(114, 25);
            this.lblCardNo.TabIndex = 8;
            this.lblCardNo.Text = "lblCardNo";
            // 
            // tbxCardNo
            // 
            this.tbxCardNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxCardNo.Location = new System.Drawing.Point(123, 65);
            this.tbxCardNo.Name = "tbxCardNo";
            this.tbxCardNo.Size = new System.Drawing.Size(206, 23);
            this.tbxCardNo.TabIndex = 9;
            // 
            // tbxDoor
            // 
            this.tbxDoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxDoor.Enabled = false;
            this.tbxDoor.Location = new System.Drawing.Point(455, 65);
            this.tbxDoor.Name = "tbxDoor";
            this.tbxDoor.Size = new System.Drawing.Size(206, 23);
            this.tbxDoor.TabIndex = 9;
            // 
            // btnDoorSearch
            // 
            this.btnDoorSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDoorSearch.Location = new System.Drawing.Point(665, 63);
            this.btnDoorSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btnDoorSearch.Name = "btnDoorSearch";
            this.btnDoorSearch.Size = new System.Drawing.Size(38, 29);
            this.btnDoorSearch.TabIndex = 7;
            // 
            // btnOutArea
            // 
            this.btnOutArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOutArea.Location = new System.Drawing.Point(705, 650);
            this.btnOutArea.Margin = new System.Windows.Forms.Padding(1);
            this.btnOutArea.Name = "btnOutArea";
            this.btnOutArea.Size = new System.Drawing.Size(118, 38);
            this.btnOutArea.TabIndex = 7;
            this.btnOutArea.Text = "btnOutArea";
            // 
            // btnAllCancel
            // 
            this.btnAllCancel.Location = new System.Drawing.Point(121, 650);
            this.btnAllCancel.Margin = new System.Windows.Forms.Padding(1);
            this.btnAllCancel.Name = "btnAllCancel";
            this.btnAllCancel.Size = new System.Drawing.Size(120, 38);
            this.btnAllCancel.TabIndex = 7;
            this.btnAllCancel.Text = "btnAllCancel";
            // 
            // btnAllSelect
            // 
            this.btnAllSelect.Location = new System.Drawing.Point(1, 650);
            this.btnAllSelect.Margin = new System.Windows.Forms.Padding(1);
            this.btnAllSelect.Name = "btnAllSelect";
            this.btnAllSelect.Size = new System.Drawing.Size(118, 38);
            this.btnAllSelect.TabIndex = 7;
            this.btnAllSelect.Text = "btnAllSelect";
            // 
            // cmbAreaName
            // 
            this.cmbAreaName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAreaName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbAreaName.Location = new System.Drawing.Point(123, 34);
            this.cmbAreaName.Name = "cmbAreaName";
            this.cmbAreaName.Size = new System.Drawing.Size(206, 23);
            this.cmbAreaName.TabIndex = 10;
            // 
            // SetOutAreaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 738);
            this.MinimumSize = new System.Drawing.Size(816, 700);
            this.Name = "SetOutAreaForm";
            this.Text = "SetOutForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPSNName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCardNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxDoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAreaName)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlSearchOption;
        private Infragistics.Win.Misc.UltraLabel lblAreaName;
        private Infragistics.Win.Misc.UltraLabel lblPSNName;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridOut;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxPSNName;
        private Jalrevio.Forms.StarControls.Titler ttlOut;
        private Infragistics.Win.Misc.UltraButton btnPSNSearch;
        private Infragistics.Win.Misc.UltraButton btnOutArea;
        private Infragistics.Win.Misc.UltraLabel lblDoor;
        private Infragistics.Win.Misc.UltraLabel lblCardNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxCardNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxDoor;
        private Infragistics.Win.Misc.UltraButton btnDoorSearch;
        private Infragistics.Win.Misc.UltraButton btnAllSelect;
        private Infragistics.Win.Misc.UltraButton btnAllCancel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbAreaName;


        /// <summary>
        /// Holds the employee IDs from the last EmployeeTree selection as a quoted, comma-separated
        /// string, for example '5','7'. _nameList joins their names with apostrophes, and _treeKey
        /// is passed back into the next dialog.
        /// </summary>
        private string _idList = string.Empty;
        private string _nameList = string.Empty;
        private string _treeKey = string.Empty;

        /// <summary>
        /// Door counterparts of the employee fields, filled by btnDoorSearch_Click, with names
        /// joined by commas.
        /// </summary>
        private string id_ListD = "";
        private string name_ListD = "";
        private string _treeKeyD = string.Empty; // 도어 트리용

        /// <summary>
        /// Filled by CellChange and Select(true); btnOutArea_Click builds its delete list from the
        /// SELECT cells instead.
        /// </summary>
        private List<UltraGridRow> _selectedRows = new List<UltraGridRow>();

        /// <summary>
        /// The criteria from the last FillOut call, reused to refresh the grid after a successful
        /// Leave.
        /// </summary>
        private SetAreaDM areaData;
        
        /// <summary>
        /// Replaces the designer's client size with 816x700. Handlers are attached only after
        /// InitializeForFirst, so the initial combo binding and grid load run none of them.
        /// </summary>
        public SetOutAreaForm()
        {
            InitializeComponent();

            this.MinimumSize = new System.Drawing.Size(816, 700);
            this.Size = new System.Drawing.Size(816, 700);

            btnPSNSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");
            btnDoorSearch.Appearance.Image = SysResource.GetBitmapByName("tl_search.png");

            InitializeForFirst();
            // Event Handler
            btnAllCancel.Click += new EventHandler(btnAllCancel_Click);
            btnAllSelect.Click += new EventHandler(btnAllSelect_Click);
            btnDoorSearch.Click += new EventHandler(btnDoorSearch_Click);
            btnPSNSearch.Click += new EventHandler(btnPSNSearch_Click);
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnOutArea.Click += new EventHandler(btnOutArea_Click);
            tbxCardNo.KeyPress += new KeyPressEventHandler(tbxCardNo_KeyPress);
            gridOut.KeyDown += new KeyEventHandler(gridOut_KeyDown);
            
            gridOut.CellChange += new CellEventHandler(gridOut_CellChange);
        }

        private void InitializeForFirst()
        {            
            // Runs before the first load so the bands, hidden columns and editable SELECT columns
            // are set up on the bound DataSet.
            InitGrid();
            InitailizeControl();
            
        }

        private void InitailizeControl()
        {
            // Does not reset _idList or id_ListD; btnSearch ignores those lists while the matching
            // box is empty.
            tbxCardNo.Value = null ;
            tbxDoor.Value = null ;
            tbxPSNName.Value = null ;

            FillAreaCombo();
            // areaData has not been assigned yet during construction, so the first load passes
            // null criteria to SelectOut.
            FillOut(areaData);
        }


        /// <summary>
        /// Builds the two-table DataSet the grid binds to. TABLE_AREA becomes band 0 and
        /// TABLE_EVENT band 1, and the column indexes used below refer to these column orders.
        /// </summary>
        private void InitGrid()
        {
            DataSet ds = new DataSet("DATASET");

            DataTable tableArea = new DataTable("TABLE_AREA");
            DataTable tableEvent = new DataTable("TABLE_EVENT");

            tableArea.Columns.Add("SELECT", typeof(Boolean));
            tableArea.Columns.Add("AREAID", typeof(Int32));
            tableArea.Columns.Add("AREANAME", typeof(String));
            tableArea.Columns.Add("COUNT", typeof(Int32));
            tableArea.Columns.Add("DESCRIPTION", typeof(String));

            tableEvent.Columns.Add("SELECT", typeof(Boolean));
            tableEvent.Columns.Add("PSNID", typeof(Int32));
            tableEvent.Columns.Add("PSNNO", typeof(String));
            tableEvent.Columns.Add("PSNNAME", typeof(String));
            tableEvent.Columns.Add("CARDNO", typeof(String));
            tableEvent.Columns.Add("CMPID", typeof(Int32));
            tableEvent.Columns.Add("CMPNAME", typeof(String));
            tableEvent.Columns.Add("PSNPHONEMOBILE", typeof(String));
            tableEvent.Columns.Add("AREAID", typeof(Int32));
            tableEvent.Columns.Add("AREANAME", typeof(String));
            tableEvent.Columns.Add("DOORID", typeof(Int32));
            tableEvent.Columns.Add("DOORNAME", typeof(String));
            tableEvent.Columns.Add("BLFID", typeof(Int32));
            tableEvent.Columns.Add("BLFNAME", typeof(String));
            tableEvent.Columns.Add("READERID", typeof(Int32));
            tableEvent.Columns.Add("READERNAME", typeof(String));
            tableEvent.Columns.Add("EVENTTIME", typeof(DateTime));
            tableEvent.Columns.Add("DEVICEIDX", typeof(Int32));

            ds.Tables.Add(tableArea);
            ds.Tables.Add(tableEvent);


            // Makes each event row appear as a child of the area row with the same AREAID. By
            // default the relation also adds a unique constraint on TABLE_AREA.AREAID and a
            // foreign-key constraint on TABLE_EVENT.AREAID.
            ds.Relations.Add("DATASET", ds.Tables[0].Columns["AREAID"], ds.Tables[1].Columns["AREAID"]);
            gridOut.DataSource = ds;

            // One entry per column in order: 5 for the area band and 18 for the event band.
            // Localize later passes the whole grid to LocalizeGrid.
            string[] parent = { "Cmn_Select", "Cmn_HiddenObject", "Cmn_AreaName", "Cmn_MusteringCount", "Cmn_Description" };            
            string[] child = { 
                                "Cmn_Select",
                                "Cmn_HiddenObject",
                                "Cmn_EmployeeNumber",
                                "Cmn_EmployeeName",
                                "Cmn_CardNo",
                                "Cmn_PhoneMobile",
                                "Cmn_HiddenObject",
                                "Cmn_CompanyName",
                                "Cmn_HiddenObject",
                                "Cmn_HiddenObject",
                                "Cmn_HiddenObject",
                                "Cmn_DoorName",
                                "Cmn_HiddenObject",
                                "Cmn_BuildingFloor",
                                "Cmn_HiddenObject",
                                "Cmn_InReaderSet",
                                "Cmn_EvtTime",
                                "Cmn_HiddenObject"
                            };
            gridOut.DisplayLayout.Bands[0].Tag = parent;
            gridOut.DisplayLayout.Bands[1].Tag = child;

            // Hides AREAID in band 0. In band 1 it hides PSNID, CMPID, AREAID, AREANAME, DOORID,
            // BLFID, READERID and DEVICEIDX, which stay in the rows because Leave still reads
            // several of them.
            GridControl.HideColumns(gridOut, 0, new int[] { 1 });
            GridControl.HideColumns(gridOut, 1, new int[] { 1, 5,8,9,10,12,14,17 });
            
            // Index 16 in the event band is EVENTTIME, shown with a date plus hh:mm:ss mask.
            gridOut.DisplayLayout.Bands[1].Columns[16].Width = 150;
            GridControl.SetLayout(gridOut);
            // Only column 0, SELECT, is made editable in each band.
            GridControl.SetColumnEditable(true, gridOut, 0, new int[] { 0 });
            GridControl.SetColumnEditable(true, gridOut, 1, new int[] { 0 });

            gridOut.DisplayLayout.Bands[1].Columns[16].MaskInput = "{date} hh:mm:ss";

        }

        private void FillAreaCombo()
        {
            DataTable dtbl = new SetOutAreaDAL().SelectAllArea();

            // When the query returns null or no rows, the combo stays unbound and its Value stays
            // null.
            if (dtbl != null)
            {
                if (dtbl.Rows.Count > 0)
                {
                    cmbAreaName.DataSource = dtbl;
                    cmbAreaName.ValueMember = "AREAID";
                    cmbAreaName.DisplayMember = "AREANAME";
                    cmbAreaName.DataBind();
                    // Preselects the first area so a search always has an area unless the list was
                    // empty.
                    cmbAreaName.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Stores the criteria before loading so that later refreshes rerun exactly this search.
        /// </summary>
        private void FillOut(SetAreaDM areaDM)
        {
            areaData = areaDM;
            
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridOut, new SetOutAreaDAL().SelectOut(areaData));
        }

        private void gridOut_KeyDown(object sender, KeyEventArgs e)
        {

            // Swallows Delete only while no cell is being edited, so the grid never acts on it but
            // a cell editor still receives it.
            if (gridOut.ActiveCell == null || !gridOut.ActiveCell.IsInEditMode)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Replaces the employee filter when the dialog returns OK. With IDs 5 and 7 and names A
        /// and B, _idList grows from ' to '5','7',' and is trimmed by 2 to '5','7'. _nameList grows
        /// to A'B' and is trimmed by 1 to A'B.
        /// </summary>
        private void btnPSNSearch_Click(object sender, EventArgs e)
        {
            EmployeeTree empTree = new EmployeeTree(this._treeKey, true);
            empTree.MenuId = "Cmn_SearchEmployee";
            if (empTree.ShowDialog(this) == DialogResult.OK)
            {
                tbxPSNName.Clear();

                this._treeKey = empTree._treeKey;
                this._idList = "'";
                this._nameList = "";
                foreach (EmployeeTree.EmployeeDM dm in empTree.EmployeeData)
                {
                    this._idList = _idList + dm.Id.ToString() + "','";
                    this._nameList = _nameList + dm.Name + "'";
                }
                // An empty selection leaves _idList as a single quote (length 1), so the box stays
                // cleared and btnSearch drops the employee filter.
                if (_idList.Length > 2)
                {
                    this._idList = _idList.Substring(0, _idList.Length - 2);
                    this._nameList = _nameList.Substring(0, _nameList.Length - 1);

                    this.tbxPSNName.Text = this._nameList;
                }
            }
        }

        /// <summary>
        /// Same as btnPSNSearch_Click for doors, except names are comma-joined, for example
        /// Door1,Door2.
        /// </summary>
        private void btnDoorSearch_Click(object sender, EventArgs e)
        {
            DoorTree prepareWorkTree = new DoorTree(this._treeKeyD);
            prepareWorkTree.MenuId = "Cmn_DoorSearch";
            if (prepareWorkTree.ShowDialog(this) == DialogResult.OK)
            {
                tbxDoor.Clear();

                this._treeKeyD = prepareWorkTree._treeKey;
                this.id_ListD = "'";
                this.name_ListD = "";
                foreach (DoorTree.DoorDM dm in prepareWorkTree.DoorData)
                {
                    this.id_ListD = id_ListD + dm.Id.ToString() + "','";
                    this.name_ListD = name_ListD + dm.DoorName + ",";
                }
                if (id_ListD.Length > 2)
                {
                    this.id_ListD = id_ListD.Substring(0, id_ListD.Length - 2);
                    this.name_ListD = name_ListD.Substring(0, name_ListD.Length - 1);

                    this.tbxDoor.Text = this.name_ListD ;
                }
            }
        }

        /// <summary>
        /// Only checked event rows (band 1) are collected; a checked area row counts only through
        /// the children that CellChange or Select checked with it.
        /// </summary>
        private void btnOutArea_Click(object sender, EventArgs e)
        {
            // 저장
            ActionResult actionResult = null;
            Boolean isareaSelect = false;
            
            DataTable dt = new DataTable();
            dt.Columns.Add("PSNID", typeof(Int32));
            dt.Columns.Add("AREAID", typeof(Int32));
            dt.Columns.Add("DEVICEIDX" , typeof(Int32));
            dt.Columns.Add("READERNO", typeof(Int32));

            dt.Columns.Add("CARDNO", typeof(String));
            dt.Columns.Add("DOORID", typeof(Int32));
            
            for (int i = 0; i < gridOut.Rows.Count; i++)
            {
                // ChildBands[0] is the single event band created by the AREAID relation.
                for (int k = 0; k < gridOut.Rows[i].ChildBands[0].Rows.Count; k++)
                {
                    if (Convert.ToBoolean(gridOut.Rows[i].ChildBands[0].Rows[k].Cells["SELECT"].Value))
                    {
                        DataRow dtRow = dt.NewRow();
                        dtRow["PSNID"] = Func.ConvInt(gridOut.Rows[i].ChildBands[0].Rows[k].Cells["PSNID"].Value);
                        dtRow["AREAID"] = Func.ConvInt(gridOut.Rows[i].ChildBands[0].Rows[k].Cells["AREAID"].Value);
                        dtRow["DEVICEIDX"] = Func.ConvInt(gridOut.Rows[i].ChildBands[0].Rows[k].Cells["DEVICEIDX"].Value);
                        // The grid's READERID column is sent as READERNO.
                        dtRow["READERNO"] = Func.ConvInt(gridOut.Rows[i].ChildBands[0].Rows[k].Cells["READERID"].Value);

                        dtRow["CARDNO"] = Func.ConvStr(gridOut.Rows[i].ChildBands[0].Rows[k].Cells["CARDNO"].Value);
                        dtRow["DOORID"] = Func.ConvInt(gridOut.Rows[i].ChildBands[0].Rows[k].Cells["DOORID"].Value);

                        dt.Rows.Add(dtRow);

                        if (!isareaSelect)
                        {
                            isareaSelect = true;
                        }
                    }
                }
            }

            StarMessage lastMessageData;

            // Nothing checked shows a warning and deletes nothing.
            if (!isareaSelect)
            {
                lastMessageData = SysVariable.Localizer.GetLocalizableMessage("Wrn_BackupDataErr");
                StarMessageBox.Show(lastMessageData);
                return;
            }

            lastMessageData = SysVariable.Localizer.GetLocalizableMessage("_Qst_Area_Delete_Relation");

            // Answering No leaves the data and grid untouched.
            if (StarMessageBox.Show(lastMessageData) == DialogResult.No)
            {
                return;
            }

            actionResult = new SetOutAreaDAL().Delete(dt);

            // On success the grid reloads with the stored criteria, which also clears the
            // checkboxes.
            if (actionResult.IsSucceed)
            {
                this.FillOut(this.areaData);
                lastMessageData = SysVariable.Localizer.GetLocalizedMessage("Info_AreaOut_Succeed");
            }
            else
            {   //출차 실패했습니다.
                lastMessageData = SysVariable.Localizer.GetLocalizedMessage("Wrn_AreaOut_Failed");
            }

            StarMessageBox.Show(lastMessageData);

            // 로그 남김.
            actionResult.ActionCode = "Cmn_Leave";
            // The log entry is written whether the delete succeeded or failed.
            actionResult.MenuId = this.MenuId;
            Logger.WriteLog(actionResult);

            this.Focus();
        }

        /// <summary>
        /// Builds fresh criteria on each click. Because the name and door boxes are read-only,
        /// their text and the stored ID lists always come from the same dialog choice.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        { 
            areaData = new SetAreaDM();
            areaData.AREAID = Func.ConvStr(this.cmbAreaName.Value);
            areaData.CARDNO = Func.ConvStr(this.tbxCardNo.Value);

            if(this.tbxPSNName.Text.ToString() != string.Empty)
            {
                // PSNID and DOORID receive the quoted lists, for example '5','7'.
                areaData.PSNID = this._idList;
            }

            if (this.tbxDoor.Text.ToString() != string.Empty)
            {
                areaData.DOORID = id_ListD;
            }
            FillOut(areaData);            
        }

        void btnAllSelect_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid.
            if (gridOut.Rows.Count > 0)
                this.Select(true);
        }

        void btnAllCancel_Click(object sender, EventArgs e)
        {
            if (gridOut.Rows.Count > 0)
                this.Select(false);
        }

        void tbxCardNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and control characters such as Backspace into the card number box.
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the area and event checkboxes consistent and maintains _selectedRows.
        /// </summary>
        void gridOut_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Band.Index == 0)
            {
                // Text reflects the new checkbox state, so every event under the area gets the
                // same value.
                if (e.Cell.Text == "True")
                {
                    foreach (UltraGridRow childrow in e.Cell.Row.ChildBands[0].Rows)
                    {
                        childrow.Cells["SELECT"].Value = true;
                    }
                }
                else
                {
                    foreach (UltraGridRow childrow in e.Cell.Row.ChildBands[0].Rows)
                    {
                        childrow.Cells["SELECT"].Value = false;
                    }
                }
            }
            else if (e.Cell.Band.Index == 1)
            {
                // The area becomes unchecked as soon as any event shows False; it stays checked
                // only when all its events are checked.
                foreach (UltraGridRow childRow in e.Cell.Row.ParentRow.ChildBands[0].Rows)
                {
                    if (childRow.Cells["SELECT"].Text.ToString() == "False")
                    {
                        e.Cell.Row.ParentRow.Cells["SELECT"].Value = false;
                        break;
                    }
                    else
                    {
                        e.Cell.Row.ParentRow.Cells["SELECT"].Value = true;
                    }
                }
            }

            // EditorResolved.Value is the editor's pending value, which may not yet be committed
            // to the cell.
            if (Convert.ToBoolean(e.Cell.EditorResolved.Value))
            {
                this._selectedRows.Add(e.Cell.Row);
            }
            else
            {
                this._selectedRows.Remove(e.Cell.Row);
            }
        }

        #region SelectMethod
        
        /// <summary>
        /// Writes SELECT directly into every table that has that column, so areas and events change
        /// together without CellChange firing. BeginUpdate and EndUpdate suspend painting during
        /// the bulk change.
        /// </summary>
        private void Select(bool select)
        {
            this.gridOut.BeginUpdate();
            this._selectedRows.Clear();

            DataSet ds = (DataSet)this.gridOut.DataSource;

            for (int i = 0; i < ds.Tables.Count; i++)
            {
                if (ds.Tables[i].Columns.Contains("SELECT"))
                {
                    for (int r = 0; r < ds.Tables[i].Rows.Count; r++)
                        ds.Tables[i].Rows[r]["SELECT"] = select;
                }
                if (select == true)
                {
                    // Adds only top-level area rows to _selectedRows.
                    this.AllSelectedRow();
                }
            }
            this.gridOut.Refresh();
            this.gridOut.EndUpdate();
        }

        /// <summary>
        /// Adds every top-level row of the grid, without descending into child bands.
        /// </summary>
        private void AllSelectedRow()
        {
            for (int i = 0; i < this.gridOut.Rows.Count; i++)
            {
                this._selectedRows.Add(this.gridOut.Rows[i]);
            }
        }

        /// <summary>
        /// Walks the rows recursively, adding each row that has a SELECT cell and descending into
        /// its first child band until ChildBands is null.
        /// </summary>
        private void AllSelectedRow(Infragistics.Win.UltraWinGrid.RowsCollection rowCollection)
        {
            foreach (UltraGridRow row in rowCollection)
            {
                if (row.Cells.Exists("SELECT"))
                {
                    this._selectedRows.Add(row);
                }
                if (row.ChildBands != null)
                {
                    this.AllSelectedRow(row.ChildBands[0].Rows);
                }
            }
        }

        #endregion

        #region Localize

        public override void Localize(ILocalizer localizer)
        {
            // Calls the base first, then sets this form's titles, labels, button captions and
            // tooltips.
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridOut);

            ttlOut.Text = localizer.GetLocalizedForm("Cmn_AreaOutList");
            ttlSearchOption.Text = localizer.GetLocalizedForm("Cmn_ReportCondition");

            lblAreaName.Text = localizer.GetLocalizedForm("Cmn_AreaName");
            lblCardNo.Text = localizer.GetLocalizedForm("Cmn_CardNo");
            lblDoor.Text = localizer.GetLocalizedForm("Cmn_Door");
            lblPSNName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");

            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            btnAllCancel.Text = localizer.GetLocalizedForm("Cmn_RemoveAll");
            btnAllSelect.Text = localizer.GetLocalizedForm("Cmn_SelectAll");
            btnOutArea.Text = localizer.GetLocalizedForm("Cmn_Leave");

            _tooltipMgr.SetUltraToolTip(btnPSNSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_btnSearchEmployee"));
            _tooltipMgr.SetUltraToolTip(btnDoorSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_btnSearchDoor"));
            _tooltipMgr.SetUltraToolTip(tbxPSNName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEmployeeName"));
            _tooltipMgr.SetUltraToolTip(tbxDoor, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName2"));
            _tooltipMgr.SetUltraToolTip(tbxCardNo, ControlData.GetLocalizedToolTipInfo("Ctrl_SetCardNo"));
            _tooltipMgr.SetUltraToolTip(cmbAreaName, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbAreaName"));
            _tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
            _tooltipMgr.SetUltraToolTip(gridOut, ControlData.GetLocalizedToolTipInfo("Ctrl_lvAreaOut"));
            _tooltipMgr.SetUltraToolTip(btnOutArea, ControlData.GetLocalizedToolTipInfo("Ctrl_btnAreaOut"));
            _tooltipMgr.SetUltraToolTip(btnAllSelect, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnSelectAll"));
            _tooltipMgr.SetUltraToolTip(btnAllCancel, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_btnRemoveAll"));
        }

        #endregion
    }
}
