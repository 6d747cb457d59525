/*
 * Shows companies, their devices and the devices' group rows in a three-band hierarchical grid
 * that is bound to a DataSet with two relations. The constructor loads the icon list, builds the
 * empty grid schema and runs an unfiltered search, in that order, then wires the search, refresh,
 * delete and company-change handlers. Each fill gives device and group rows a NAME icon, expands
 * the company rows and stores the search criteria. Refresh and delete use those stored criteria to
 * run the same search again. Localize reloads the company combo without losing the current
 * selection and rebuilds the device-type value list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Forms;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Jalrevio.Enterprise.Operation.InfoGroup;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using GridComboDAL = Jalrevio.Enterprise.Functions.Control.GridComboDAL;

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    public class SearchCompanyDeviceForm : BaseSearchForm
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        /// <summary>
        /// Holds the criteria passed to the last FillSearchGrid call. It is null after the first,
        /// unfiltered load, and refresh and post-delete reloads pass it back unchanged.
        /// </summary>
        private SearchCompanyDeviceDM _searchedCompanyDeviceData;
        private SearchCompanyDeviceDAL _searchCompnayDeviceDal = new SearchCompanyDeviceDAL();  
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
        private Infragistics.Win.Misc.UltraLabel lblCompany;
        /// <summary>
        /// Assigned by FillComboIcon. FillSearchGrid looks up images in it by the string form of
        /// each row's ICNGROUPID, so it must exist before the first fill.
        /// </summary>
        private ImageList DeviceImageList;

        /// <summary>
        /// The order is required: InitSearchGrid creates the bands and columns that FillSearchGrid
        /// walks, and FillComboIcon supplies the images that FillSearchGrid reads.
        /// </summary>
        public SearchCompanyDeviceForm()
        {
            InitializeComponent();
            
            this.SuspendLayout();

            FillComboIcon();

            InitSearchGrid(gridSearch);

            FillSearchGrid(null);

            btnSearch.Click += new EventHandler(btnSearch_Click);
            DataRefresh += new ActionHandler(SearchFireGroupForm_DataRefresh);
            DataDelete += new ActionHandlerHavingResult(SearchFireGroupForm_DataDelete);

            this.AcceptButton = btnSearch;

            // Subscribes to an application-wide event. Dispose removes the handler again.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);

            this.ResumeLayout(false);
        }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");

            // Saves the selection as a string, or "0" when nothing is chosen, because FillCompany
            // replaces the data source. After the reload, row 0's TEXT is overwritten with the
            // localized "all" caption and the saved value is put back. For example, "3" stays
            // selected.
            string selValue = cmbCompany.Value == null ? 0.ToString() : cmbCompany.Value.ToString();
            FillCompany();
            DataTable comp = cmbCompany.DataSource as System.Data.DataTable;
            comp.Rows[0]["TEXT"] = localizer.GetLocalizedForm("Cmn_All");

            cmbCompany.Value = selValue;

            SetGridComboList(gridSearch);

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
        }

        private void FillCompany()
        {
            ListControl.SetControlData(cmbCompany, _searchCompnayDeviceDal.GetCompanyList());
        }

        private void FillComboIcon()
        {
            DeviceImageList = new GridComboDAL().DeviceImageList("A");
        }

        /// <summary>
        /// Builds an empty typed schema so that bands 0 to 2 exist before any data arrives. Company
        /// rows relate to device rows by CMPID, and device rows relate to group rows that share the
        /// same PID.
        /// </summary>
        private void InitSearchGrid(UltraGrid grid)
        {
            DataSet retDataSet = new DataSet();
            DataTable dtCompany = new DataTable();
            DataTable dtDevice = new DataTable();
            DataTable dtGroup = new DataTable();


            dtCompany.Columns.Add("SELECT", typeof(bool));
            dtCompany.Columns.Add("CMPID", typeof(int));
            dtCompany.Columns.Add("CMPNAME", typeof(string));
            dtCompany.Columns.Add("CMPDESCRIPTION", typeof(string));

            dtDevice.Columns.Add("CMPID", typeof(int));
            dtDevice.Columns.Add("DEVICEIDX", typeof(int));
            dtDevice.Columns.Add("DEVICEID", typeof(int));
            dtDevice.Columns.Add("ID", typeof(string));
            dtDevice.Columns.Add("PID", typeof(string)); //co_dvr_group idx
            dtDevice.Columns.Add("NAME", typeof(string));
            dtDevice.Columns.Add("BLDNAME", typeof(string));
            dtDevice.Columns.Add("FLRNAME", typeof(string));
            dtDevice.Columns.Add("ICNGROUPID", typeof(int));

            dtGroup.Columns.Add("CMPID", typeof(int));
            dtGroup.Columns.Add("ID", typeof(string));
            dtGroup.Columns.Add("PID", typeof(string)); // 가장 상위일때는 -1
            dtGroup.Columns.Add("NAME", typeof(string));
            dtGroup.Columns.Add("ICNGROUPID", typeof(int)); 


            retDataSet.Tables.Add(dtCompany);
            retDataSet.Tables.Add(dtDevice);
            retDataSet.Tables.Add(dtGroup);


            retDataSet.Relations.Add("dsCompanyDevice", retDataSet.Tables[0].Columns["CMPID"], retDataSet.Tables[1].Columns["CMPID"]);
            retDataSet.Relations.Add("dsGroup", retDataSet.Tables[1].Columns["PID"], retDataSet.Tables[2].Columns["PID"]);

            grid.DataSource = retDataSet;

            
            // Each Tag array holds localization keys by column position. The band 0 and band 1
            // arrays are one entry longer than their tables, and that trailing Cmn_HiddenObject
            // sits where the relation's child column follows.
            grid.DisplayLayout.Bands[0].Tag = new string[] {           
            "Cmn_Select",
            "Cmn_HiddenObject",
            "Cmn_Company",
            "Cmn_Description",
            "Cmn_HiddenObject"
            };

            grid.DisplayLayout.Bands[1].Tag = new string[] {    
            "Cmn_HiddenObject" ,
            "Cmn_HiddenObject" ,
            "Cmn_HiddenObject" ,
            "Cmn_DeviceType" ,
            "Cmn_HiddenObject" ,
            "Cmn_DeviceName" ,
            "Cmn_Building" ,
            "Cmn_Floor" ,
            "Cmn_HiddenObject" ,
            "Cmn_HiddenObject"
            };

            grid.DisplayLayout.Bands[2].Tag = new string[] {     
            "Cmn_HiddenObject" ,
            "Cmn_DeviceType",
            "Cmn_HiddenObject" ,
            "Cmn_DeviceName" ,
            "Cmn_HiddenObject" 
            };

            
            // Hides CMPID in band 0. In band 1 it hides CMPID, DEVICEIDX, DEVICEID, PID and
            // ICNGROUPID, and in band 2 it hides CMPID, PID and ICNGROUPID. These indexes match
            // the table column order, so they must change together with it.
            GridControl.HideColumns(grid, 0, 1);
            GridControl.HideColumns(grid, 1, 0, 1, 2, 4, 8);
            GridControl.HideColumns(grid, 2, 0, 2, 4);

            GridControl.SetLayout(grid);

            // Only band 0, column 0 (SELECT) is made editable. The other cells keep the RowSelect
            // click action.
            GridControl.SetColumnEditable(true, grid, 0, 0);         

        }

        /// <summary>
        /// Clears every value list on the grid and rebuilds lstDeviceGubun from ListDeviceGubun.
        /// Column 0 of each row becomes the stored value and column 1 the display text, both
        /// trimmed. Device-type codes in the ID cells then show as text.
        /// </summary>
        private void SetGridComboList(UltraGrid grid)
        {
            ValueListsCollection valueLists;
            valueLists = grid.DisplayLayout.ValueLists;

            valueLists.Clear();

            ValueList strGubun = valueLists.Add("lstDeviceGubun");

            DataTable dtNMDeviceGubun;
            dtNMDeviceGubun = _searchCompnayDeviceDal.ListDeviceGubun();

            for (int i = 0; i <= dtNMDeviceGubun.Rows.Count - 1; i++)
            {
                strGubun.ValueListItems.Add(dtNMDeviceGubun.Rows[i][0].ToString().Trim(), dtNMDeviceGubun.Rows[i][1].ToString().Trim());
                // These assignments sit inside the loop, so with zero rows the ID columns are
                // never given the list.
                grid.DisplayLayout.Bands[1].Columns["ID"].ValueList = valueLists["lstDeviceGubun"];
                grid.DisplayLayout.Bands[2].Columns["ID"].ValueList = valueLists["lstDeviceGubun"];
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The combo value is converted with ConvInt into the company id for the search
            // criteria.
            FillSearchGrid(new SearchCompanyDeviceDM(Jalrevio.Functions.Func.ConvInt(cmbCompany.Value)));
        }
        private void FillSearchGrid(SearchCompanyDeviceDM searchCompanyDeviceData)
        {          
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, new SearchCompanyDeviceDAL().Search(searchCompanyDeviceData));

            // Walks company rows, then their device rows, then each device's group rows. Each NAME
            // cell gets an image keyed by ICNGROUPID as a string, so an ICNGROUPID of 5 uses key
            // "5". A key with no image yields null and no icon.
            for (int i = 0; i < gridSearch.Rows.Count; i++)
            {
                for (int j = 0; j < gridSearch.Rows[i].ChildBands[0].Rows.Count; j++)
                {
                    gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["NAME"].Appearance.Image = this.DeviceImageList.Images[gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["ICNGROUPID"].Value.ToString()];

                    for (int k = 0; k < gridSearch.Rows[i].ChildBands[0].Rows[j].ChildBands[0].Rows.Count; k++)
                    {
                        gridSearch.Rows[i].ChildBands[0].Rows[j].ChildBands[0].Rows[k].Cells["NAME"].Appearance.Image = this.DeviceImageList.Images[gridSearch.Rows[i].ChildBands[0].Rows[j].ChildBands[0].Rows[k].Cells["ICNGROUPID"].Value.ToString()];
                    }
                }
            }
            

            // Level 0 expands only company rows. Device rows become visible, but their group rows
            // stay collapsed.
            ExpandChildRow(gridSearch.Rows, 0);

            _searchedCompanyDeviceData = searchCompanyDeviceData;
        }

        /// <summary>
        /// Expand the full child row of rowsCollection
        /// </summary>
        /// <param name="rowsCollection">The RowsCollection object</param>
        /// <param name="level">All to this level are expand.</param>
        private void ExpandChildRow(RowsCollection rowsCollection, int level)
        {
            // Recurses depth-first and stops a sibling list at its first row whose band is deeper
            // than level. With level 0, each company row expands, and the recursive call breaks on
            // its first band 1 row.
            foreach (UltraGridRow row in rowsCollection)
            {
                if(row.Band.Index > level) break;
                row.Expanded = true;
                ExpandChildRow(row.ChildBands[0].Rows, level);
            }
        }

        private void Application_CompanyChanged(object sender, EventArgs e)
        {    // 관리자는 셀렉트박스 상태가 변경되고, 일반 사용자는 로그인한 회사명 고정(Enabled = false) 및 공장별 데이터로 재조회            
            // A CompanyId of 0 only unlocks the combo and does not run the search again, so the
            // grid keeps its previous results.
            if (Jalrevio.Enterprise.SysEnv.Application.CompanyId == 0)
            {
                cmbCompany.Enabled = true;
            }
            else
            {
                cmbCompany.Enabled = false;
                cmbCompany.Value = SysEnv.Application.CompanyId;
                FillSearchGrid(new SearchCompanyDeviceDM(Jalrevio.Functions.Func.ConvInt(cmbCompany.Value)));
            }
        }

        /// <summary>
        /// Returns null when the user answers No, so callers must handle a null result. Any other
        /// answer goes on to build the delete list.
        /// </summary>
        public ActionResult SearchFireGroupForm_DataDelete(ActionArgs e)
        {
            ActionResult ret = null;

            StarMessage continueMessage = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            continueMessage.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

            DialogResult result = StarMessageBox.Show(continueMessage);
            if (result == DialogResult.No)
                return ret;

            List<DeleteCompanyDeviceDM> deleteCompanyDeviceDMList = new List<DeleteCompanyDeviceDM>();
            UltraGridRow companyRow = null;
            // Band 0 rows add a "C" record with company id and name. Band 1 rows add a record
            // whose Gubun is the device's ID code, along with company, DEVICEIDX and DEVICEID.
            // Band 2 rows are never added.
            for (int i = 0; i < this.SelectedRows.Length; i++)
            {
                DeleteCompanyDeviceDM data = new DeleteCompanyDeviceDM();
                if (this.SelectedRows[i].Band.Index == 0)  //밴드0 : 지점 구분 (지점 + 모든 디바이스 삭제)
                {
                    companyRow = this.SelectedRows[i];
                    data.Gubun = "C";
                    data.CompanyID = this.SelectedRows[i].Cells["CMPID"].Value.ToString();
                    data.CompanyName = this.SelectedRows[i].Cells["CMPNAME"].Value.ToString();
                    deleteCompanyDeviceDMList.Add(data);
                }
                else if (this.SelectedRows[i].Band.Index == 1 && this.SelectedRows[i].ParentRow != companyRow) //밴드1 : 단일 디바이스 삭제 (단일 + 서브 디바이스 삭제)
                {
                    
                    data.Gubun = this.SelectedRows[i].Cells["ID"].Value.ToString();
                    data.CompanyID = this.SelectedRows[i].Cells["CMPID"].Value.ToString();
                    data.DeviceIDX = this.SelectedRows[i].Cells["DEVICEIDX"].Value.ToString();
                    data.DeviceID = this.SelectedRows[i].Cells["DEVICEID"].Value.ToString();
                    deleteCompanyDeviceDMList.Add(data);
                }
                
            }

            // Delete is called even when the list is empty. Only a successful result reloads the
            // grid with the stored criteria.
            ret = _searchCompnayDeviceDal.Delete(deleteCompanyDeviceDMList);
            if (ret.IsSucceed)
            {
                FillSearchGrid(_searchedCompanyDeviceData); // 그리드 갱신
                return ret;
            }
            else
                return ret;
        }

        public void SearchFireGroupForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_searchedCompanyDeviceData);
        }

        public override void SendDataToTaskForm(object selectedData)
        {
            // Wraps the selection in a one-element array for CrateTaskForm.
            CrateTaskForm(new object[] { selectedData });
        }

        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Only company rows open the task form, and the whole UltraGridRow is passed as the
            // data.
            if (e.Row.Band.Index > 0) return;
            SendDataToTaskForm(e.Row);
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Removes the handler from the application-wide event so the application no longer
            // calls back into this disposed form.
            SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Clicking a grid cell selects its row, and clicking a header sorts with extended
        /// multi-select. The search bar is a four-column table: a 100-pixel label, the combo at
        /// 40%, an empty 60% column and a 125-pixel button. The combo uses DropDownList, so only
        /// values from the list can be chosen.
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridSearch.DisplayLayout.Appearance = appearance1;
            this.gridSearch.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSearch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridSearch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSearch.DisplayLayout.MaxColScrollRegions = 1;
            this.gridSearch.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSearch.DisplayLayout.Override.ActiveCellAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Highlight;
            appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSearch.DisplayLayout.Override.ActiveRowAppearance = appearance3;
            this.gridSearch.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridSearch.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            this.gridSearch.DisplayLayout.Override.CardAreaAppearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Silver;
            appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSearch.DisplayLayout.Override.CellAppearance = appearance5;
            this.gridSearch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSearch.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSearch.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.gridSearch.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.gridSearch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMultiSelectExtended;
            this.gridSearch.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.gridSearch.DisplayLayout.Override.RowAppearance = appearance8;
            this.gridSearch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSearch.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.gridSearch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.None;
            this.gridSearch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSearch.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridSearch.Size = new System.Drawing.Size(856, 728);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(856, 61);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(856, 61);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCompany, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 21);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(852, 28);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(729, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(120, 22);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "btnSearch";
            // 
            // cmbCompany
            // 
            this.cmbCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCompany.Location = new System.Drawing.Point(103, 3);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(244, 21);
            this.cmbCompany.TabIndex = 37;
            // 
            // lblCompany
            // 
            appearance10.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = appearance10;
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(3, 3);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(94, 22);
            this.lblCompany.TabIndex = 36;
            this.lblCompany.Text = "lblCompany";
            // 
            // SearchCompanyDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchCompanyDeviceForm";
            this.Size = new System.Drawing.Size(856, 789);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
