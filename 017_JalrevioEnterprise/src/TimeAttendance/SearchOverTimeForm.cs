/*
 * Shows a searchable list of overtime types in a two-band grid: each parent row is an overtime
 * type, and its child rows hold that type's time settings. The constructor first builds an empty
 * parent/child DataSet as the grid's source, then fills it once with an empty search word. The
 * Search button validates the text box and stores the trimmed word in _overtimeName. Refresh,
 * delete and SendDataToTaskForm all reuse that stored word, so they reload the grid with the
 * current filter. Delete sends the selected rows' IDs and names to SetOverTimeDAL and reloads only
 * when that call succeeds.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.Misc;
using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using static Jalrevio.Enterprise.Launcher;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// gridSearch, pnlSearch, tabctrlBase, SelectedRows, SelectedRowsList and _tooltipMgr all come
    /// from BaseSearchForm; this class only adds the search row and the overtime data handling.
    /// </summary>
    public class SearchOverTimeForm : BaseSearchForm
    {
        /// <summary>
        /// InitializeComponent never assigns this, so the branch in Dispose that releases it is
        /// skipped.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The search row's controls, created and placed into tableLayoutPanel1 by
        /// InitializeComponent.
        /// </summary>
        private UltraLabel lblOverTimeName;
        private UltraButton btnSearch;
        private UltraTextEditor tbxOverTimeName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Releases components only on an explicit dispose, then lets the base class release the
        /// controls it owns.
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
        /// The search strip is a 7-column, 3-row table: the label in column 0 (180px), the text box
        /// in column 1 (one 50% share) and the button in column 6 (100px). All three sit in the
        /// 28px middle row between two 17px rows, so 17+28+17 = 62, which matches pnlSearch's
        /// height. The grid starts at y=62 and is 554 high, and 62+554 = 616 is the form height.
        /// The placeholder texts are replaced in Localize.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.lblOverTimeName = new Infragistics.Win.Misc.UltraLabel();
            this.tbxOverTimeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();

            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOverTimeName)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridSearch
            // 
            this.gridSearch.DisplayLayout.ForceSerialization = true;
            this.gridSearch.Location = new System.Drawing.Point(0, 62);
            this.gridSearch.Size = new System.Drawing.Size(900, 554);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(900, 62);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(900, 62);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblOverTimeName
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.lblOverTimeName.Appearance = appearance3;
            this.lblOverTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOverTimeName.Location = new System.Drawing.Point(3, 20);
            this.lblOverTimeName.Name = "lblOverTimeName";
            this.lblOverTimeName.Size = new System.Drawing.Size(174, 22);
            this.lblOverTimeName.TabIndex = 0;
            this.lblOverTimeName.Text = "lblOverTimeName";
            // 
            // tbxOverTimeName
            // 
            this.tbxOverTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxOverTimeName.Location = new System.Drawing.Point(183, 20);
            this.tbxOverTimeName.Name = "tbxOverTimeName";
            this.tbxOverTimeName.Size = new System.Drawing.Size(184, 21);
            this.tbxOverTimeName.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(803, 20);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 3, 7, 3);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(90, 24);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "btnSearch";

            // 
            // tableLayoutPanel1
            //             
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblOverTimeName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbxOverTimeName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(900, 62);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // SearchOverTimeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "SearchOverTimeForm";
            this.Size = new System.Drawing.Size(900, 616);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxOverTimeName)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The last accepted search word. It stays empty until Search succeeds, so the first fill
        /// and any refresh before a search use an empty word.
        /// </summary>
        private string _overtimeName = string.Empty;


        /// <summary>
        /// InitGridSearch must run before FillSearchGrid, because FillSearchGrid reads
        /// gridSearch.DataSource as a DataSet and adds rows to its two tables.
        /// </summary>
        public SearchOverTimeForm()
        {
            InitializeComponent();
            this.SuspendLayout();
            gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout);

            btnSearch.Click += new EventHandler(btnSearch_Click);
            this.DataRefresh += new ActionHandler(SearchOverTimeForm_DataRefresh);
            this.DataDelete += new ActionHandlerHavingResult(SearchOverTimeForm_DataDelete);

            // Pressing Enter in the form fires btnSearch_Click.
            this.AcceptButton = btnSearch;

            InitGridSearch();

            FillSearchGrid(_overtimeName);

            this.ResumeLayout(false);
        }

        /// <summary>
        /// 그리드를 초기화합니다.
        /// </summary>
        private void InitGridSearch()
        {
            UltraGrid grid = this.gridSearch;

            // The parent table holds overtime types and the child table holds their settings; the
            // grid shows each as its own band.
            DataSet ds = new DataSet("DSOverTime");
            DataTable dtOverTime = new DataTable("TABLE_OverTime");
            DataTable dtOverTimeSet = new DataTable("TABLE_OverTimeSet");
            dtOverTime.Columns.Add("SELECT", typeof(Boolean));
            dtOverTime.Columns.Add("OTRID", typeof(Int32));
            dtOverTime.Columns.Add("CMPID", typeof(Int32));
            dtOverTime.Columns.Add("OTRNAME", typeof(String));				// 초과근무유형명
            dtOverTime.Columns.Add("OTRISBEFORE", typeof(Boolean));     	// 휴일전 초과근무 여부
            dtOverTime.Columns.Add("OTRISDAILY", typeof(Boolean));      	// 일 초과근무 여부
            dtOverTime.Columns.Add("OTRISWEEKLY", typeof(Boolean));     	// 주 초과근무 여부
            dtOverTime.Columns.Add("OTRISMONTHLY", typeof(Boolean));    	// 월 초과근무 여부
            dtOverTime.Columns.Add("OTRBEFORESETID", typeof(Int32));    	// 휴일전 초과근무 설정 ID
            dtOverTime.Columns.Add("OTRDAILYSETID", typeof(Int32));     	// 일 초과근무 설정 ID
            dtOverTime.Columns.Add("OTRWEEKLYSETID", typeof(Int32));    	// 주 초과근무 설정 ID
            dtOverTime.Columns.Add("OTRMONTHLYSETID", typeof(Int32));   	// 월 초과근무 설정 ID
            dtOverTime.Columns.Add("OTRDESCRIPTION", typeof(String));   	// 초과근무유형에 대한 설명 전체 Text 박스
            dtOverTimeSet.Columns.Add("OTRID", typeof(Int32));          	// 초과근무 ID
            dtOverTimeSet.Columns.Add("OTSID", typeof(Int32));          	// 초과근무세부 ID
            dtOverTimeSet.Columns.Add("CMPID", typeof(Int32));          	// 회사 ID
            dtOverTimeSet.Columns.Add("OTSTYPE", typeof(Int32));        	//초과근무 타입
            dtOverTimeSet.Columns.Add("OTSTYPENAME", typeof(String));   	//초과근무타입명
            dtOverTimeSet.Columns.Add("OTSTIMERECOGMIN", typeof(String));   //초과근무 인정 최소 시간    
            dtOverTimeSet.Columns.Add("OTSTIMEMIN", typeof(String));    	// 초과근무 기준 최소 시간   시작
            dtOverTimeSet.Columns.Add("OTSTIMEMAX", typeof(String));    	// 초과근무 기준 최소 시간   종료
            dtOverTimeSet.Columns.Add("OTSTIMEISDEDUCTION", typeof(Boolean));//근로 시간 차감 여부
            dtOverTimeSet.Columns.Add("OTSTO1", typeof(String));        	// 초과근무1
            dtOverTimeSet.Columns.Add("OTSTO2", typeof(String));        	// 초과근무2
            dtOverTimeSet.Columns.Add("OTSTO3", typeof(String));        	// 초과근무3
            dtOverTimeSet.Columns.Add("OTSTO4", typeof(String));        	// 초과근무4
            dtOverTimeSet.Columns.Add("OTSTO5", typeof(String));        	// 초과근무5


            ds.Tables.Add(dtOverTime);
            ds.Tables.Add(dtOverTimeSet);
            // Adding this relation also adds constraints by default. Parent OTRID values must be
            // unique, and a child row can only be added once a parent with the same OTRID exists.
            // FillSearchGrid adds rows in that order.
            ds.Relations.Add("dsOverTime", ds.Tables[0].Columns["OTRID"], ds.Tables[1].Columns["OTRID"]);
            grid.DataSource = ds;

            // Each entry matches, by position, the column named in its inline comment: 13 entries
            // for band 0 and 14 for band 1. When a column is added to a table, add its entry at
            // the same index.
            grid.DisplayLayout.Bands[0].Tag = new string[] { 
                                                                    /*Select*/"Cmn_Select",
																	/*OTRID*/"Cmn_HiddenObject",
																	/*CMPID*/"Cmn_HiddenObject",
																	/*OTRNAME*/"Cmn_OverTimeName",
																	/*OTRISBEFORE*/"Cmn_HiddenObject",
																	/*OTRISDAILY*/"Cmn_HiddenObject",
																	/*OTRISWEEKLY*/"Cmn_HiddenObject",
																	/*OTRISMONTHLY*/"Cmn_HiddenObject",
																	/*OTRBEFORESETID*/"Cmn_HiddenObject",
																	/*OTRDAILYSETID*/"Cmn_HiddenObject",
																	/*OTRWEEKLYSETID*/"Cmn_HiddenObject",
																	/*OTRMONTHLYSETID*/"Cmn_HiddenObject",
                                                                    /*OTRDESCRIPTION*/"Cmn_Description"
				                                                    };
            grid.DisplayLayout.Bands[1].Tag = new string[] { 
																	/*OTRID*/"Cmn_HiddenObject",
																	/*OTSID*/"Cmn_HiddenObject",
																	/*CMPID*/"Cmn_HiddenObject",
																	/*OTSTYPE*/"Cmn_HiddenObject",
																	/*OTSTYPENAME*/"Cmn_OvertimeType",
																	/*OTSTIMERECOGMIN*/"Cmn_OtsRecogMin",
																	/*OTSTIMEMIN*/"Cmn_OtsTimeMin",
																	/*OTSTIMEMAX*/"Cmn_OtsTimeMax",
																	/*OTSTIMEISDEDUCTION*/"Cmn_OtsTimeMin_Subtraction",
																	/*OTSTO1*/"Cmn_OverTime1",
																	/*OTSTO2*/"Cmn_OverTime2",
																	/*OTSTO3*/"Cmn_OverTime3",
																	/*OTSTO4*/"Cmn_OverTime4",
																	/*OTSTO5*/"Cmn_OverTime5"
																	};

            GridControl.SetLayout(grid);
            // Hides band 0 columns 1, 2 and 4 to 11, which are the positions tagged
            // Cmn_HiddenObject. Only SELECT, OTRNAME and OTRDESCRIPTION stay visible. The next
            // line hides band 1 columns 0 to 3 in the same way.
            GridControl.HideColumns(grid, 0, 1, 2, 4, 5, 6, 7, 8, 9, 10, 11);
            GridControl.HideColumns(grid, 1, 0, 1, 2, 3);
            // Makes band 0 column 0 (SELECT) editable so the user can tick rows.
            GridControl.SetColumnEditable(true, grid, 0, 0);
        }

        /// <summary>
        /// Tints every even-indexed top-level row, so rows 0, 2, 4 and so on are Lavender. Odd rows
        /// are reset to the default colour.
        /// </summary>
        private void gridSearch_Layout(object sender, LayoutEventArgs e)
        {
            //색깔 바꾸기.
            foreach (UltraGridRow row in gridSearch.Rows)
            {
                // Index counts only rows within gridSearch.Rows. The colours are reapplied on
                // every layout pass, so a reload does not leave stale tints.
                if (row.Index % 2 == 0)
                {
                    row.Appearance.BackColor = Color.Lavender;
                }
                else
                {
                    row.Appearance.BackColor = Color.Empty;
                }
            }
        }

        //초과근무 삭제 
        private ActionResult SearchOverTimeForm_DataDelete(Jalrevio.Enterprise.Action.ActionArgs e)
        {
            ActionResult result = null;
            StarMessage m_Message;
            if (SelectedRows.Length == 0)
            {
                m_Message = SysVariable.Localizer.GetLocalizableMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(m_Message);
            }
            else
            {
                m_Message = SysVariable.Localizer.GetLocalizableMessage("Qst_OverTime_Delete");
                DialogResult DRet = StarMessageBox.Show(m_Message);
                if (DRet == DialogResult.Yes)
                {
                    m_Message = SysVariable.Localizer.GetLocalizedMessage("_Qst_OverTime_Delete_Relation");
                    DRet = StarMessageBox.Show(m_Message);

                    if (DRet == DialogResult.Yes)
                    {
                        // Builds one entry per selected row, holding its OTRID and OTRNAME
                        // converted with Func.ConvInt and Func.ConvStr.
                        List<SetOverTimeDM.stOverTimeDM> stuid = new List<SetOverTimeDM.stOverTimeDM>();
                        for (int i = 0; i < SelectedRows.Length; i++)
                        {
                            SetOverTimeDM.stOverTimeDM stu = new SetOverTimeDM.stOverTimeDM();

                            stu._ovtId = Func.ConvInt(SelectedRows[i].Cells["OTRID"].Value);  //초과근무ID
                            stu._ovtName = Func.ConvStr(SelectedRows[i].Cells["OTRNAME"].Value);             //초과근무명

                            stuid.Add(stu);
                        }

                        result = new SetOverTimeDAL().SearchDelete(stuid);

                        // The grid reloads only after a successful delete, so a failed delete
                        // leaves the rows on screen.
                        if (result.IsSucceed)
                        {
                            FillSearchGrid(_overtimeName);
                        }
                    }
                }
                else
                    return result;
            }
            return result;
        }
        /// <summary>
        /// Reloads with the stored word, not the current text box contents, so unsubmitted typing
        /// is ignored.
        /// </summary>
        private void SearchOverTimeForm_DataRefresh(ActionArgs e)
        {
            FillSearchGrid(_overtimeName);
        }

        void btnSearch_Click(object sender, EventArgs e)
        {
            // If validation fails, _overtimeName keeps its previous value and the grid is not
            // reloaded.
            if (!Func.SearchWordValidate(Func.ConvStr(tbxOverTimeName.Text)))
            {
                StarMessage m_Message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
                StarMessageBox.Show(m_Message);
                tbxOverTimeName.Focus();
                return;
            }

            // Only trailing characters are trimmed, so leading spaces remain part of the search
            // word.
            _overtimeName = Jalrevio.Functions.Text.TrimEnd(tbxOverTimeName.Text);
            FillSearchGrid(_overtimeName);
        }

        private void FillSearchGrid(string ovtname)
        {
            // Clear removes the rows from both tables but keeps the columns and the relation built
            // by InitGridSearch.
            DataSet retVal = this.gridSearch.DataSource as DataSet;
            if (retVal != null)
            {
                retVal.Clear();
            }

            // Queries by the stored word; table 0 of the result supplies parent rows and table 1
            // supplies setting rows.
            DataSet dsOverTime = new SetOverTimeDAL().SearchOverTime(_overtimeName);                              //초과근무 불러오기

            DataRow drOverTime = null;
            DataRow drOverTimeSet = null;
            // For each parent, the inner loop creates a row for every setting row but keeps only
            // those whose OTRID matches. With 3 parents and 10 settings, that makes 30 NewRow
            // calls. The parent row is added first so that the relation's constraint accepts the
            // child rows.
            foreach (DataRow MainRow in dsOverTime.Tables[0].Rows)
            {
                drOverTime = retVal.Tables[0].NewRow();

                drOverTime["Select"] = MainRow["Select"];
                drOverTime["OTRID"] = MainRow["OTRID"];
                drOverTime["CMPID"] = MainRow["CMPID"];
                drOverTime["OTRNAME"] = MainRow["OTRNAME"];
                drOverTime["OTRISBEFORE"] = MainRow["OTRISBEFORE"];
                drOverTime["OTRISDAILY"] = MainRow["OTRISDAILY"];
                drOverTime["OTRISWEEKLY"] = MainRow["OTRISWEEKLY"];
                drOverTime["OTRISMONTHLY"] = MainRow["OTRISMONTHLY"];
                drOverTime["OTRBEFORESETID"] = MainRow["OTRBEFORESETID"];
                drOverTime["OTRDAILYSETID"] = MainRow["OTRDAILYSETID"];
                drOverTime["OTRWEEKLYSETID"] = MainRow["OTRWEEKLYSETID"];
                drOverTime["OTRMONTHLYSETID"] = MainRow["OTRMONTHLYSETID"];
                drOverTime["OTRDESCRIPTION"] = MainRow["OTRDESCRIPTION"];

                retVal.Tables[0].Rows.Add(drOverTime);

                foreach (DataRow SubRow in dsOverTime.Tables[1].Rows)
                {
                    drOverTimeSet = retVal.Tables[1].NewRow();

                    drOverTimeSet["OTRID"] = SubRow["OTRID"];
                    drOverTimeSet["OTSID"] = SubRow["OTSID"];
                    drOverTimeSet["CMPID"] = SubRow["CMPID"];
                    drOverTimeSet["OTSTYPE"] = SubRow["OTSTYPE"];
                    drOverTimeSet["OTSTYPENAME"] = SubRow["OTSTYPENAME"];

                    // When OTSTYPE is above 2, time strings are formatted with mode 3; otherwise
                    // they use mode 1. An OTSTYPE of 3 takes the first branch, and 2 takes the
                    // second. An empty value is copied unchanged instead of being formatted.
                    if (Func.ConvInt(SubRow["OTSTYPE"]) > 2)
                    {
                        drOverTimeSet["OTSTIMERECOGMIN"] = Func.ConvStr(SubRow["OTSTIMERECOGMIN"]).Length == 0 ? SubRow["OTSTIMERECOGMIN"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTIMERECOGMIN"]), 3);
                        drOverTimeSet["OTSTIMEMIN"] = Func.ConvStr(SubRow["OTSTIMEMIN"]).Length == 0 ? SubRow["OTSTIMEMIN"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTIMEMIN"]), 3);
                        drOverTimeSet["OTSTIMEMAX"] = Func.ConvStr(SubRow["OTSTIMEMAX"]).Length == 0 ? SubRow["OTSTIMEMAX"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTIMEMAX"]), 3);
                        // A null deduction flag becomes false, so this column is never left empty
                        // for these rows.
                        drOverTimeSet["OTSTIMEISDEDUCTION"] = SubRow["OTSTIMEISDEDUCTION"] == DBNull.Value ? false : Convert.ToBoolean(SubRow["OTSTIMEISDEDUCTION"]);
                        drOverTimeSet["OTSTO1"] = Func.ConvStr(SubRow["OTSTO1"]).Length == 0 ? SubRow["OTSTO1"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO1"]), 3);
                        drOverTimeSet["OTSTO2"] = Func.ConvStr(SubRow["OTSTO2"]).Length == 0 ? SubRow["OTSTO2"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO2"]), 3);
                        drOverTimeSet["OTSTO3"] = Func.ConvStr(SubRow["OTSTO3"]).Length == 0 ? SubRow["OTSTO3"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO3"]), 3);
                        drOverTimeSet["OTSTO4"] = Func.ConvStr(SubRow["OTSTO4"]).Length == 0 ? SubRow["OTSTO4"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO4"]), 3);
                        drOverTimeSet["OTSTO5"] = Func.ConvStr(SubRow["OTSTO5"]).Length == 0 ? SubRow["OTSTO5"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO5"]), 3);
                    }
                    else
                    {
                        drOverTimeSet["OTSTIMERECOGMIN"] = Func.ConvStr(SubRow["OTSTIMERECOGMIN"]).Length == 0 ? SubRow["OTSTIMERECOGMIN"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTIMERECOGMIN"]), 1);
                        drOverTimeSet["OTSTIMEMIN"] = Func.ConvStr(SubRow["OTSTIMEMIN"]).Length == 0 ? SubRow["OTSTIMEMIN"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTIMEMIN"]), 1);
                        drOverTimeSet["OTSTIMEMAX"] = Func.ConvStr(SubRow["OTSTIMEMAX"]).Length == 0 ? SubRow["OTSTIMEMAX"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTIMEMAX"]), 1);
                        drOverTimeSet["OTSTIMEISDEDUCTION"] = SubRow["OTSTIMEISDEDUCTION"] == DBNull.Value ? false : Convert.ToBoolean(SubRow["OTSTIMEISDEDUCTION"]);

                        drOverTimeSet["OTSTO1"] = Func.ConvStr(SubRow["OTSTO1"]).Length == 0 ? SubRow["OTSTO1"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO1"]), 1);
                        drOverTimeSet["OTSTO2"] = Func.ConvStr(SubRow["OTSTO2"]).Length == 0 ? SubRow["OTSTO2"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO2"]), 1);
                        drOverTimeSet["OTSTO3"] = Func.ConvStr(SubRow["OTSTO3"]).Length == 0 ? SubRow["OTSTO3"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO3"]), 1);
                        drOverTimeSet["OTSTO4"] = Func.ConvStr(SubRow["OTSTO4"]).Length == 0 ? SubRow["OTSTO4"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO4"]), 1);
                        drOverTimeSet["OTSTO5"] = Func.ConvStr(SubRow["OTSTO5"]).Length == 0 ? SubRow["OTSTO5"] : Func.StringToTimeDisp(Func.ConvStr(SubRow["OTSTO5"]), 1);
                    }

                    // Discards setting rows that belong to a different overtime type. Their NewRow
                    // instances are never added to the table.
                    if (Func.ConvInt(drOverTime["OTRID"]) == Func.ConvInt(drOverTimeSet["OTRID"]))
                    {
                        retVal.Tables[1].Rows.Add(drOverTimeSet);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the designer placeholder texts, localizes the grid through the band Tag keys,
        /// and attaches tooltips to the text box and the button.
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            lblOverTimeName.Text = localizer.GetLocalizedForm("Cmn_OverTimeName");
            btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);

            _tooltipMgr.SetUltraToolTip(tbxOverTimeName, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxOverTimeName"));
            _tooltipMgr.SetUltraToolTip(btnSearch, Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
        }

        /// <summary>
        /// Adds nothing to the base load behaviour.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// After the base class handles the selection, the grid is reloaded with the stored word.
        /// The selection list is then cleared, and the Tool_Modify tool on MainFrame is disabled
        /// until a new selection is made.
        /// </summary>
        public override void SendDataToTaskForm(object selectedData)
        {
            base.SendDataToTaskForm(selectedData);
            FillSearchGrid(_overtimeName);
            SelectedRowsList.Clear();
            MainFrame.EnableTool(false, "Tool_Modify");
        }

        /// <summary>
        /// Double-clicking a settings row (band 1) does nothing. A parent row is passed on as a
        /// one-element array.
        /// </summary>
        protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Band.Index == 1)
                return;
            else
                SendDataToTaskForm(new UltraGridRow[] { e.Row });
        }
    }
}
