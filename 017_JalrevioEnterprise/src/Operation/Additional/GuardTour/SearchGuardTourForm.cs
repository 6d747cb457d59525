/*
 * Lists the current company's guard tours in a two-level grid, where each tour row expands into
 * its checkpoint rows joined by GTID. The constructor wires the button, refresh, delete,
 * double-click and company-change handlers, builds the empty grid schema, then loads once with no
 * search object. Search, refresh, delete and company change all reload through FillSearchGrid,
 * which queries by the text box content and the current company id. Double-clicking a tour row
 * hands it to the task form, and delete removes the selected tours by GTID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Windows.Forms;

using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;

using Jalrevio.Localization;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    public class SearchGuardTourForm : Jalrevio.Enterprise.BaseForms.BaseSearchForm
    {
        /// <summary>
        /// Last search object given to FillSearchGrid; refresh and the reload after a delete pass
        /// it back. It is null after construction.
        /// </summary>
        private SearchGuardTourDM _searchDMdata;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraButton btnSearch;
        private Infragistics.Win.Misc.UltraLabel lblSearchName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearchName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SearchGuardTourDAL _searchGuardTourDAL = new SearchGuardTourDAL();
        private string _posName = string.Empty;


        public SearchGuardTourForm()
        {
            InitializeComponent();

            this.btnSearch.Click += new EventHandler(btnSearch_Click);

            this.DataRefresh += new ActionHandler(this.SearchGuardTourForm_DataRefresh);
            this.DataDelete += new ActionHandlerHavingResult(SearchGuardTourForm_DataDelete);
            this.gridSearch.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(gridSearch_DoubleClickRow);
            // This handler is on an application-wide event and is removed in Dispose, so the
            // event does not keep this form alive.
            SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);

            // The schema is built first so that band tags, hidden columns and formats exist before
            // rows arrive.
            this.InitSearchGrid(this.gridSearch);
            this.FillSearchGrid(null);

        }

        private void InitSearchGrid(Infragistics.Win.UltraWinGrid.UltraGridBase grid)
        {
            // Table 0 becomes band 0 (tours) and table 1 becomes band 1 (checkpoints) once the
            // relation below links them.
            DataSet data = new DataSet("DSLOOP");

            DataTable dt = new DataTable("TABLE_LOOP");
            DataTable dt1 = new DataTable("TABLE_DIALUP");

            dt.Columns.Add("SELECT", typeof(bool)); 
            dt.Columns.Add("GTID", typeof(int));

            dt.Columns.Add("CMPID", typeof(int));
            dt.Columns.Add("GTNAME", typeof(string));
            dt.Columns.Add("GTSEQUENCEUSE", typeof(bool));

            dt1.Columns.Add("GTID", typeof(int));// 아이디

            dt1.Columns.Add("GTDTOURINDEX", typeof(int));// 순번
            dt1.Columns.Add("CMPNAME", typeof(string));
            dt1.Columns.Add("BLDNAME", typeof(string));
            dt1.Columns.Add("FLRNAME", typeof(string));
            dt1.Columns.Add("DOORNAME", typeof(string));
            dt1.Columns.Add("READERNAME", typeof(string));
            dt1.Columns.Add("GTDCHECKTIME", typeof(DateTime));
            dt1.Columns.Add("GTDALLOWEDTIMEFOREARLY", typeof(int));
            dt1.Columns.Add("GTDALLOWEDTIMEFORLATE", typeof(int));

            data.Tables.Add(dt);
            data.Tables.Add(dt1);

            // An ADO.NET relation created this way also adds constraints: tour GTIDs must be
            // unique, and each checkpoint GTID needs a matching tour.
            data.Relations.Add("dsLoop", data.Tables[0].Columns["GTID"], data.Tables[1].Columns["GTID"]);

            grid.DataSource = data;

            // Each tag array holds one key per column in column order, 5 for band 0 and 10 for
            // band 1, so adding a column means adding a key at the same position.
            grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_GuardTourName", "Cmn_GuardTourSequence" };
            grid.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_HiddenObject", 
                "Cmn_Sequence",
                "Cmn_CompanyName",
                "Cmn_BuildingName",
                "Cmn_FloorName",
                "Cmn_DoorName",
                "Cmn_ReaderName" , 
                "Cmn_GuardTourTime" ,
                "Cmn_AllowedTimeForEarly" ,
                "Cmn_AllowedTimeForLate" };

            // Column 7 of band 1 is GTDCHECKTIME, shown as hours and minutes only, for example
            // 14:05.
            grid.DisplayLayout.Bands[1].Columns[7].Format = "HH:mm";

            // The hidden columns match the Cmn_HiddenObject tags: GTID and CMPID in band 0, and
            // GTID in band 1.
            GridControl.HideColumns(grid, 0, 1, 2);
            GridControl.HideColumns(grid, 1, 0);
            GridControl.SetLayout(grid);

            // 0번 번드의 0번 컬럼만 수정가능
            GridControl.SetColumnEditable(true, grid, 0, 0);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // 잘못된 문자열 입력시 메세지 보냄
            if (!Func.SearchWordValidate(Func.ConvStr(this.tbxSearchName.Text)))
            {
                // On invalid input the grid and the stored search object stay unchanged.
                StarMessage localMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");

                StarMessageBox.Show(localMessage);

                this.tbxSearchName.Focus();

            }
            else
            {
                // The search object keeps the untrimmed text.
                SearchGuardTourDM searchGuardData = new SearchGuardTourDM(this.tbxSearchName.Text);
                FillSearchGrid(searchGuardData);
            }

        }

        #region ILocalizedForm 멤버

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);
            this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
            this.lblSearchName.Text = localizer.GetLocalizedForm("Cmn_GuardTourName");

            this._posName = localizer.GetLocalizedForm("Cmn_GuardTourName");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridSearch);
        }
        #endregion

        #region search
        // 해당 그리드에 데이터세트를 로드하는 메소드
        private void FillSearchGrid(SearchGuardTourDM searchGuardData)
        {
            int companyId = Jalrevio.Enterprise.SysEnv.Application.CompanyId;

            // The query reads the text box at call time with trailing spaces trimmed, and uses the
            // company id current at that moment.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridSearch, _searchGuardTourDAL.Search(Jalrevio.Functions.Text.TrimEnd(this.tbxSearchName.Text), companyId));

            this._searchDMdata = searchGuardData;
        }

        #endregion

        #region Additional Methods
        private Jalrevio.Enterprise.Action.ActionResult SearchGuardTourForm_DataDelete(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            // With no rows selected, an empty array goes to Delete.
            int[] selectId = new int[this.SelectedRows.Length];

            for (int i = 0; i < this.SelectedRows.Length; i++)
            {
                // Convert.ToInt32 throws on a DBNull cell, so every selected row needs a GTID
                // value.
                selectId[i] = Convert.ToInt32(this.SelectedRows[i].Cells["GTID"].Value);
            }


            Jalrevio.Enterprise.Action.ActionResult result = new SearchGuardTourDAL().Delete(selectId);

            // The placeholder is filled whether or not the delete succeeded, so both the success
            // and the failure messages can name the item.
            result.Message.AddMessagePiece("@@Value", this._posName);

            if (result.IsSucceed)
            {
                FillSearchGrid(_searchDMdata);
            }

            return result;
        }

        private void SearchGuardTourForm_DataRefresh(Enterprise.Action.ActionArgs e)
        {

            FillSearchGrid(this._searchDMdata);
        }

        private void gridSearch_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Band index above 0 is a checkpoint child row, which is not sent to the task form.
            if (e.Row.Band.Index > 0)
            {
                return;
            }

            this.SendDataToTaskForm(new Infragistics.Win.UltraWinGrid.UltraGridRow[] { e.Row });
        }

        // 회사 변경 이벤트
        private void Application_CompanyChanged(object sender, EventArgs e)
        {
            // The text is cleared first because FillSearchGrid reads the text box, so the reload
            // for the new company runs without the old filter.
            this.tbxSearchName.Text = string.Empty;
            FillSearchGrid(new SearchGuardTourDM(this.tbxSearchName.Text));
        }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate instance still removes the handler, because delegates compare
                // equal by target and method.
                SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The search bar is a one-row table: a 120-pixel label column, a stretching text box
        /// column and a 457-pixel column holding the right-anchored button.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.lblSearchName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxSearchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Size = new System.Drawing.Size(889, 751);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(889, 61);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(889, 61);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Location = new System.Drawing.Point(804, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(82, 24);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "btnSearch";
            // 
            // lblSearchName
            // 
            this.lblSearchName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblSearchName.Appearance = appearance1;
            this.lblSearchName.Location = new System.Drawing.Point(3, 18);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(114, 24);
            this.lblSearchName.TabIndex = 34;
            this.lblSearchName.Text = "lblSearchName";
            // 
            // tbxSearchName
            // 
            this.tbxSearchName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSearchName.Location = new System.Drawing.Point(123, 20);
            this.tbxSearchName.MaximumSize = new System.Drawing.Size(306, 21);
            this.tbxSearchName.MinimumSize = new System.Drawing.Size(120, 21);
            this.tbxSearchName.Name = "tbxSearchName";
            this.tbxSearchName.Size = new System.Drawing.Size(306, 21);
            this.tbxSearchName.TabIndex = 33;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 457F));
            this.tableLayoutPanel1.Controls.Add(this.lblSearchName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxSearchName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(889, 61);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // SearchGuardTourForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchGuardTourForm";
            this.Size = new System.Drawing.Size(889, 812);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
