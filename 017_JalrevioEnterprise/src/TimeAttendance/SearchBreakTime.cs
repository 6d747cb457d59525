/*
 * Runs a search form for break-time definitions. It shows master rows with their child break
 * intervals in a two-band grid, filled through BreakTimeDAL by company and break-time name. The
 * search button, a company change, delete, refresh and a return from the task form all reload the
 * grid through FillGridSearch. Each refreshing path except the company change reuses the criteria
 * kept in _lastSearchCondition, so the user's last query is repeated. The global CompanyChanged
 * handler is attached in the constructor and detached in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Localization;
using Jalrevio.Forms;
using Jalrevio.Data;

namespace Jalrevio.Enterprise.TimeAttendance
{
	/// <summary>
	/// Works with inherited members of BaseSearchForm: gridSearch, pnlSearch, tabctrlBase,
	/// SelectedRows, _tooltipMgr and the DataRefresh/DataDelete action events.
	/// </summary>
	public class SearchBreakTime : Jalrevio.Enterprise.BaseForms.BaseSearchForm
	{
		#region Designer Code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Infragistics.Win.Misc.UltraLabel lblCompany;
		private Infragistics.Win.Misc.UltraLabel lblBreakTimeName;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxBreakTimeName;
		private Infragistics.Win.Misc.UltraButton btnSearch;

		/// <summary>
		/// 마지막으로 사용한 검색조건을 저장한다.
		/// </summary>
		private BreakTimeDM _lastSearchCondition = null;

		/// <summary>
		/// 이 폼에서 사용하는 리소스들을 해제한다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			//이벤트 핸들러 unbind
			SysEnv.Application.CompanyChanged -= new EventHandler(Application_CompanyChanged);

			// The CompanyChanged unbind above runs before this check, so it runs whether or not
			// disposing is true and whether or not components exists.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}		
	
		/// <summary>
		/// 폼 Designer 에서 지원하는 메서드입니다. 
		/// 코드 편집기로 이 메서드의 내용을 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
            this.lblBreakTimeName = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbxBreakTimeName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBreakTimeName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel2);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2});
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.Controls.Add(this.lblCompany, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblBreakTimeName, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmbCompany, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.tbxBreakTimeName, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSearch, 6, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(792, 61);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lblCompany
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.lblCompany.Appearance = appearance2;
            this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCompany.Location = new System.Drawing.Point(3, 18);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(114, 24);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblBreakTimeName
            // 
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.lblBreakTimeName.Appearance = appearance8;
            this.lblBreakTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBreakTimeName.Location = new System.Drawing.Point(308, 18);
            this.lblBreakTimeName.Name = "lblBreakTimeName";
            this.lblBreakTimeName.Size = new System.Drawing.Size(114, 24);
            this.lblBreakTimeName.TabIndex = 1;
            this.lblBreakTimeName.Text = "lblBreakTimeName";
            // 
            // cmbCompany
            // 
            this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbCompany.Location = new System.Drawing.Point(123, 18);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(174, 21);
            this.cmbCompany.TabIndex = 2;
            // 
            // tbxBreakTimeName
            // 
            this.tbxBreakTimeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxBreakTimeName.Location = new System.Drawing.Point(428, 18);
            this.tbxBreakTimeName.Name = "tbxBreakTimeName";
            this.tbxBreakTimeName.Size = new System.Drawing.Size(236, 21);
            this.tbxBreakTimeName.TabIndex = 3;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(675, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(114, 24);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "btnSearch";
            // 
            // SearchBreakTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchBreakTime";
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBreakTimeName)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion Designer Code

		/// <summary>
		/// 해당사업장ID
		/// </summary>
		private int m_cmpID = SysEnv.Application.CompanyId;

		/// <summary>
		/// 코드 검색폼
		/// </summary>
		public SearchBreakTime()
		{
			InitializeComponent();
			// Layout stays suspended through handler wiring and the first data load, and is
			// resumed without forcing an immediate layout pass.
			this.SuspendLayout();

			// Grid layout events fire again after each DataSource swap, so the row striping in
			// gridSearch_Layout is reapplied to every new result set.
			gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout); 

			//이벤트 bind
			btnSearch.Click += new EventHandler(btnSearch_Click);
			// DataRefresh and DataDelete are inherited action events; delete uses the variant
			// whose handler returns an ActionResult.
			DataRefresh += new ActionHandler(SearchBreakTime_DataRefresh);
			DataDelete += new Jalrevio.Enterprise.Action.ActionHandlerHavingResult(SearchBreakTime_DataDelete);			

			//Data변경 Event
			SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);

			//Design 설정
			this.AcceptButton = this.btnSearch;
			// Must follow InitializeComponent and the handler wiring, because it touches the
			// designer controls and its grid fill triggers gridSearch_Layout.
			InitializeForFirst();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 폼 최초 초기화
		/// </summary>
		private void InitializeForFirst()
		{
			// The grid schema must exist before InitializeControl binds data, since the band tags,
			// hidden columns and masked editors are set on Bands[0] and Bands[1].
			InitializeGridSearch();
			InitializeControl();
		}

		/// <summary>
		/// 폼 초기화
		/// </summary>
		private void InitializeControl()
		{	
			tbxBreakTimeName.Clear();

			FillCmbCompany(m_cmpID);
			// The first load passes null rather than a condition object, and _lastSearchCondition
			// is still null at this point.
			FillGridSearch(null);
		}

		/// <summary>
		/// 검색 그리드 초기화
		/// </summary>
		private void InitializeGridSearch()
		{
            //Band 초기화
            UltraGridBase summary = this.gridSearch;

            // This empty schema DataSet only gives the grid its two-band shape; real rows arrive
            // later from BreakTimeDAL.SearchGrid.
            DataSet addInfo = new DataSet("dsTime");
            DataTable masterInfo = new DataTable("dtMain");
            DataTable detailInfo = new DataTable("dtSub");

            masterInfo.Columns.Add("SELECT", System.Type.GetType("System.Boolean"));
            masterInfo.Columns.Add("BRKID", System.Type.GetType("System.Int32"));
            masterInfo.Columns.Add("CMPID", System.Type.GetType("System.Int32"));//사업장
            masterInfo.Columns.Add("CMPNAME", System.Type.GetType("System.String"));
            masterInfo.Columns.Add("BRKTYPE", System.Type.GetType("System.Int32"));//휴게형태				
            masterInfo.Columns.Add("BRKNAME", System.Type.GetType("System.String"));
            masterInfo.Columns.Add("BRKTIMEMINWORK", System.Type.GetType("System.String"));
            masterInfo.Columns.Add("BRKTIMEMINCOMPULSORY", System.Type.GetType("System.String"));
            masterInfo.Columns.Add("BRKDESCRIPTION", System.Type.GetType("System.String"));

            detailInfo.Columns.Add("BRKID", System.Type.GetType("System.Int32"));
            detailInfo.Columns.Add("BRKNO", System.Type.GetType("System.Int32"));
            detailInfo.Columns.Add("BRKTIMESTART", System.Type.GetType("System.String"));
            detailInfo.Columns.Add("BRKTIMEEND", System.Type.GetType("System.String"));
            detailInfo.Columns.Add("RNDID", System.Type.GetType("System.Int32"));
            detailInfo.Columns.Add("BRKISDEDUCTION", System.Type.GetType("System.Boolean"));
            detailInfo.Columns.Add("BRKISCOMPULSORY", System.Type.GetType("System.Boolean"));
            detailInfo.Columns.Add("BRKTIMECOMPULSORY", System.Type.GetType("System.String"));

            addInfo.Tables.Add(masterInfo);
            addInfo.Tables.Add(detailInfo);
            // The relation on BRKID makes dtMain band 0 and dtSub band 1, so each break-time row
            // expands to its numbered intervals.
            addInfo.Relations.Add("dsTime", addInfo.Tables[0].Columns["BRKID"], addInfo.Tables[1].Columns["BRKID"]);
            summary.DataSource = addInfo;

            // One key per column, in the order the columns were added: 9 for dtMain and 8 for
            // dtSub. Adding a column means adding a key at the same index, and each
            // "Cmn_HiddenObject" sits at a column hidden below.
            summary.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", 
				"Cmn_Company", "Cmn_HiddenObject", "Cmn_BreakTimeName", "Cmn_MinimumWorkTime", "Cmn_DeductionTime", "Cmn_Description" };
            summary.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_HiddenObject", "Cmn_Num", "Cmn_StartHour", "Cmn_EndHour", 
				"Cmn_HiddenObject", "Cmn_Deduction", "Cmn_CompulsoryDeduction", "Cmn_CompulsoryDeductionTime" };

            // Hides the key and code columns: BRKID, CMPID and BRKTYPE in band 0, and BRKID and
            // RNDID in band 1.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(summary, 0, new string[] { "BRKID" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(summary, 0, new string[] { "CMPID" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(summary, 0, new string[] { "BRKTYPE" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(summary, 1, new string[] { "BRKID" });
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(summary, 1, new string[] { "RNDID" });


			Infragistics.Win.EmbeddableEditorBase editor = null;
			Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings settings = new Infragistics.Win.UltraWinEditors.DefaultEditorOwnerSettings();
            settings.DataType = typeof(string);
			// One masked editor is shared by all five time columns.
			editor = new Infragistics.Win.EditorWithMask(new Infragistics.Win.UltraWinEditors.DefaultEditorOwner(settings));

			// MaskInput is set on the settings instance the editor owner was built with, after the
			// editor is created. "99:99" takes two digits, a colon and two digits, for example
			// "01:30".
			settings.MaskInput = "99:99"; 
			
			summary.DisplayLayout.Bands[0].Columns["BRKTIMEMINWORK"].Editor = editor;
			// IncludeBoth shows prompt characters and literals while editing. IncludeLiterals
			// keeps the colon in the stored string, so "0130" typed becomes "01:30" in the string
			// column.
			summary.DisplayLayout.Bands[0].Columns["BRKTIMEMINWORK"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			summary.DisplayLayout.Bands[0].Columns["BRKTIMEMINWORK"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;

			summary.DisplayLayout.Bands[0].Columns["BRKTIMEMINCOMPULSORY"].Editor = editor;
			summary.DisplayLayout.Bands[0].Columns["BRKTIMEMINCOMPULSORY"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			summary.DisplayLayout.Bands[0].Columns["BRKTIMEMINCOMPULSORY"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			
			summary.DisplayLayout.Bands[1].Columns["BRKTIMESTART"].Editor = editor;
			summary.DisplayLayout.Bands[1].Columns["BRKTIMESTART"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			summary.DisplayLayout.Bands[1].Columns["BRKTIMESTART"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
			
			summary.DisplayLayout.Bands[1].Columns["BRKTIMEEND"].Editor = editor;
			summary.DisplayLayout.Bands[1].Columns["BRKTIMEEND"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			summary.DisplayLayout.Bands[1].Columns["BRKTIMEEND"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;

			summary.DisplayLayout.Bands[1].Columns["BRKTIMECOMPULSORY"].Editor = editor;
			summary.DisplayLayout.Bands[1].Columns["BRKTIMECOMPULSORY"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			summary.DisplayLayout.Bands[1].Columns["BRKTIMECOMPULSORY"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;


            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(summary);
            // Index 0 of band 0 is the SELECT checkbox column. It is set editable so rows can be
            // ticked for deletion.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, summary, 0, new int[] { 0 });
		}

		/// <summary>
		/// 그리드 Layout Change Event
		/// </summary>
		private void gridSearch_Layout(object sender, LayoutEventArgs e)
		{
			// Rows here are the top-level band-0 rows only; child interval rows keep their default
			// colour. Even indexes 0, 2, 4 get Lavender, and odd ones are reset to Empty.
			foreach(UltraGridRow row in gridSearch.Rows)
			{
				if(row.Index%2 == 0)
				{
					row.Appearance.BackColor = System.Drawing.Color.Lavender;
				}
				else
				{
					row.Appearance.BackColor = System.Drawing.Color.Empty;
				}
			}
		}	   

		/// <summary>
		/// 사업장 변경 이벤트
		/// </summary>
		private void Application_CompanyChanged(object sender, EventArgs e)
		{
			m_cmpID = SysEnv.Application.CompanyId;

			// Clears the name box and reloads the combo for the new company before the criteria
			// below are read, so BrkName comes from the cleared box.
			InitializeControl();

			BreakTimeDM dm = new BreakTimeDM();
			dm.CmpID = Jalrevio.Functions.Func.ConvInt(cmbCompany.Value);
			dm.BrkName = Jalrevio.Functions.Func.ConvStr(tbxBreakTimeName.Value);

			//ActionRefresh시 그리드 재검색을 위해 현재검색조건을 저장
			_lastSearchCondition = dm;

			FillGridSearch(dm);
		}

		/// <summary>
		/// 검색 버튼 클릭
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// On an invalid search word the method warns, refocuses the box and returns, leaving
			// both the grid and _lastSearchCondition unchanged.
			if(Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(tbxBreakTimeName.Text)) == false)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
				StarMessageBox.Show(message);
				tbxBreakTimeName.Focus();

				return;
			}

			BreakTimeDM dm = new BreakTimeDM();
			// The combo Value may be a string (FillCmbCompany assigns ConvStr of CMPID), hence the
			// ConvInt conversion.
			dm.CmpID = Jalrevio.Functions.Func.ConvInt(cmbCompany.Value);
			dm.BrkName = Jalrevio.Functions.Func.ConvStr(tbxBreakTimeName.Value);

			//ActionRefresh시 그리드 재검색을 위해 현재검색조건을 저장
			_lastSearchCondition = dm;

			FillGridSearch(dm);			
		}
		
		/// <summary>
		/// 삭제 이벤트
		/// </summary>
		private ActionResult SearchBreakTime_DataDelete(ActionArgs e)
		{
			// Stays null if the user answers No, so the caller receives null instead of an
			// ActionResult.
			ActionResult actRs = null;

			//확인메세지
			StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			msg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			System.Windows.Forms.DialogResult dlgRs = StarMessageBox.Show(msg);
			// Only an explicit No cancels; any other dialog result proceeds with the delete.
			if(dlgRs == System.Windows.Forms.DialogResult.No)
				return actRs;
            
            // Commits pending cell edits, such as a just-toggled SELECT checkbox, to the data
            // source before SelectedRows is read.
            gridSearch.UpdateData();

            List<BreakTimeDM> list = new List<BreakTimeDM>();
            // Builds one DM per selected row with its BRKID and BRKNAME; with no rows selected the
            // list passed to SearchDelete is empty.
            for (int i = 0; i < this.SelectedRows.Length; i++)
            {
                BreakTimeDM Dm = new BreakTimeDM();
                Dm.BrkID = Jalrevio.Functions.Func.ConvInt(this.SelectedRows[i].Cells["BRKID"].Value);
                Dm.BrkName = Jalrevio.Functions.Func.ConvStr(this.SelectedRows[i].Cells["BRKNAME"].Value);
                list.Add(Dm);
            }

            BreakTimeDAL dal = new BreakTimeDAL();
            actRs = dal.SearchDelete(list);

			// The grid is reloaded with the last criteria only when the delete succeeded.
			if(actRs.IsSucceed)
			{
				FillGridSearch(_lastSearchCondition);
			}

			return actRs;
		}

		/// <summary>
		/// 새로고침 이벤트
		/// </summary>
		private void SearchBreakTime_DataRefresh(ActionArgs e)
		{
			// Reloads the combo before the grid. Before any search, _lastSearchCondition is null,
			// matching the initial load.
			FillCmbCompany(m_cmpID);
			FillGridSearch(_lastSearchCondition);
		}

        /// <summary>
        /// 검색그리드 셋팅
        /// </summary>
        private void FillGridSearch(BreakTimeDM Dm)
        {
            BreakTimeDAL Dal = new BreakTimeDAL();

            // Each call builds a new DAL and replaces the whole grid DataSource with the returned
            // result.
            gridSearch.DataSource = Dal.SearchGrid(Dm);
        }

        /// <summary>
        /// 사업장 콤보 셋팅
        /// </summary>
        private void FillCmbCompany(int cmpID)
        {
            BreakTimeDAL Dal = new BreakTimeDAL();
            // GetAllCompany must return at least one row, since SelectedIndex 0 and dt.Rows[0]
            // below both read the first row.
            DataTable dt = Dal.GetAllCompany(cmpID);

            cmbCompany.DataSource = dt;
            cmbCompany.ValueMember = "CMPID";
            cmbCompany.DisplayMember = "CMPNAME";
            cmbCompany.DataBind();
            cmbCompany.SelectedIndex = 0;

            // Tests the current application company, not the cmpID argument. Non-zero locks the
            // combo to the first row's CMPID; zero lets the user pick any company.
            if (SysEnv.Application.CompanyId != 0)
            {
                cmbCompany.Value = Jalrevio.Functions.Func.ConvStr(dt.Rows[0]["CMPID"]);
                cmbCompany.Enabled = false;
            }
            else
            {
                cmbCompany.Enabled = true;
            }
        }

		/// <summary>
		/// 다국어 처리
		/// </summary>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			base.Localize (localizer);

			// Grid headers are localized after the base form has localized its own controls.
			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
			// Localizing Controls
			btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
			lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
			lblBreakTimeName.Text = localizer.GetLocalizedForm("Cmn_BreakTimeName");

			// ToolTip
			_tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
			_tooltipMgr.SetUltraToolTip(cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectCompany"));
			_tooltipMgr.SetUltraToolTip(tbxBreakTimeName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBreakTimeName"));
		}

		/// <summary>
		/// 폼로드 이벤트
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
		}

		/// <summary>
		/// 상세보기
		/// </summary>
		public override void SendDataToTaskForm(object selectedData)
		{
			// After the base hands the selection to the task form, the grid is re-queried with the
			// last criteria so any edits show up.
			base.SendDataToTaskForm (selectedData);

			//데이타 업데이트
			FillGridSearch(_lastSearchCondition);
		}      
      
      
		protected override void OnGridDoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e) 
		{
			// Double-clicks on child interval rows (band 1) are ignored; only a master row is
			// sent, wrapped in a one-element array.
			if(e.Row.Band.Index == 1)
				return;

			SendDataToTaskForm(new UltraGridRow[]  {e.Row});
		} 

	}
}
