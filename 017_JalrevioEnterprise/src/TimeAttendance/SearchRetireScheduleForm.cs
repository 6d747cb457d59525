/*
 * Lists people scheduled to retire, filtered by company, employee number and name, and lets the
 * user delete selected entries or send a row to the task form. The constructor wires the events
 * and calls InitializeForFirst. That builds the grid's column schema and captions, clears the
 * filters, fills the company combo and runs a query with no condition. Each search checks both
 * text boxes, stores the condition in _lastSearchCondition and queries through RetireScheduleDAL.
 * Refresh, delete and send-to-task-form re-query with that stored condition, so the grid keeps the
 * user's last filter.
 */
#region 사용 네임스페이스

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using GridControl = Jalrevio.Functions.Form.DisplayLayout.GridControl;

#endregion

namespace Jalrevio.Enterprise.TimeAttendance
{
	/// <summary>
	/// 퇴직예정조회 폼
	/// </summary>
	public class SearchRetireScheduleForm : BaseSearchForm
	{
		#region 멤버 변수

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Infragistics.Win.Misc.UltraLabel lblCompany;
		private Infragistics.Win.Misc.UltraLabel lblEmpNo;
		private Infragistics.Win.Misc.UltraLabel lblEmpName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmpNo;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxEmpName;
		private Infragistics.Win.Misc.UltraButton btnSearch;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCompany;
		private Infragistics.Win.Misc.UltraLabel lblRetDate;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ultraDateTimeEditor2;
		/// <summary>
		/// Only btnSearch_Click assigns this, after both text boxes pass the check. Until the first
		/// search it is null, so refresh, delete and SendDataToTaskForm query with a null
		/// condition, as at startup.
		/// </summary>
		private RetireScheduleDM _lastSearchCondition;

		#endregion

		#region Dispose
		
		/// <summary> 
		/// 사용하는 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion

		#region 컴포넌트 디자이너에서 생성한 코드
		
		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
			this.lblEmpNo = new Infragistics.Win.Misc.UltraLabel();
			this.lblEmpName = new Infragistics.Win.Misc.UltraLabel();
			this.tbxEmpNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbxEmpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnSearch = new Infragistics.Win.Misc.UltraButton();
			this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblRetDate = new Infragistics.Win.Misc.UltraLabel();
			this.ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.pnlSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).BeginInit();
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
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2,
            this.tableLayoutPanel2});
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 9;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel2.Controls.Add(this.lblCompany, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblEmpNo, 5, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblEmpName, 5, 1);
			this.tableLayoutPanel2.Controls.Add(this.tbxEmpNo, 6, 0);
			this.tableLayoutPanel2.Controls.Add(this.tbxEmpName, 6, 1);
			this.tableLayoutPanel2.Controls.Add(this.btnSearch, 8, 1);
			this.tableLayoutPanel2.Controls.Add(this.cmbCompany, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblRetDate, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.ultraDateTimeEditor1, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.ultraLabel2, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.ultraDateTimeEditor2, 3, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(792, 61);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// lblCompany
			// 
			appearance1.TextHAlignAsString = "Left";
			appearance1.TextVAlignAsString = "Middle";
			this.lblCompany.Appearance = appearance1;
			this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblCompany.Location = new System.Drawing.Point(3, 3);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(114, 24);
			this.lblCompany.TabIndex = 0;
			this.lblCompany.Text = "lblCompany";
			// 
			// lblEmpNo
			// 
			appearance2.TextHAlignAsString = "Left";
			appearance2.TextVAlignAsString = "Middle";
			this.lblEmpNo.Appearance = appearance2;
			this.lblEmpNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblEmpNo.Location = new System.Drawing.Point(348, 3);
			this.lblEmpNo.Name = "lblEmpNo";
			this.lblEmpNo.Size = new System.Drawing.Size(94, 24);
			this.lblEmpNo.TabIndex = 1;
			this.lblEmpNo.Text = "lblEmpNo";
			// 
			// lblEmpName
			// 
			appearance3.TextHAlignAsString = "Left";
			appearance3.TextVAlignAsString = "Middle";
			this.lblEmpName.Appearance = appearance3;
			this.lblEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblEmpName.Location = new System.Drawing.Point(348, 33);
			this.lblEmpName.Name = "lblEmpName";
			this.lblEmpName.Size = new System.Drawing.Size(94, 25);
			this.lblEmpName.TabIndex = 2;
			this.lblEmpName.Text = "lblEmpName";
			// 
			// tbxEmpNo
			// 
			this.tbxEmpNo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxEmpNo.Location = new System.Drawing.Point(448, 3);
			this.tbxEmpNo.Name = "tbxEmpNo";
			this.tbxEmpNo.Size = new System.Drawing.Size(216, 21);
			this.tbxEmpNo.TabIndex = 4;
			// 
			// tbxEmpName
			// 
			this.tbxEmpName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxEmpName.Location = new System.Drawing.Point(448, 33);
			this.tbxEmpName.Name = "tbxEmpName";
			this.tbxEmpName.Size = new System.Drawing.Size(216, 21);
			this.tbxEmpName.TabIndex = 5;
			// 
			// btnSearch
			// 
			this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearch.Location = new System.Drawing.Point(675, 33);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(114, 25);
			this.btnSearch.TabIndex = 6;
			this.btnSearch.Text = "btnSearch";
			// 
			// cmbCompany
			// 
			this.tableLayoutPanel2.SetColumnSpan(this.cmbCompany, 3);
			this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cmbCompany.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbCompany.Location = new System.Drawing.Point(123, 3);
			this.cmbCompany.Name = "cmbCompany";
			this.cmbCompany.Size = new System.Drawing.Size(214, 21);
			this.cmbCompany.TabIndex = 7;
			// 
			// lblRetDate
			// 
			appearance4.TextHAlignAsString = "Left";
			appearance4.TextVAlignAsString = "Middle";
			this.lblRetDate.Appearance = appearance4;
			this.lblRetDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblRetDate.Location = new System.Drawing.Point(3, 33);
			this.lblRetDate.Name = "lblRetDate";
			this.lblRetDate.Size = new System.Drawing.Size(114, 25);
			this.lblRetDate.TabIndex = 8;
			this.lblRetDate.Text = "lblRetDate";
			this.lblRetDate.Visible = false;
			// 
			// ultraDateTimeEditor1
			// 
			this.ultraDateTimeEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraDateTimeEditor1.Location = new System.Drawing.Point(123, 33);
			this.ultraDateTimeEditor1.Name = "ultraDateTimeEditor1";
			this.ultraDateTimeEditor1.Size = new System.Drawing.Size(94, 21);
			this.ultraDateTimeEditor1.TabIndex = 9;
			this.ultraDateTimeEditor1.Visible = false;
			// 
			// ultraLabel2
			// 
			appearance5.TextHAlignAsString = "Center";
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance5;
			this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraLabel2.Location = new System.Drawing.Point(223, 33);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(14, 25);
			this.ultraLabel2.TabIndex = 10;
			this.ultraLabel2.Text = "~";
			this.ultraLabel2.Visible = false;
			// 
			// ultraDateTimeEditor2
			// 
			this.ultraDateTimeEditor2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraDateTimeEditor2.Location = new System.Drawing.Point(243, 33);
			this.ultraDateTimeEditor2.Name = "ultraDateTimeEditor2";
			this.ultraDateTimeEditor2.Size = new System.Drawing.Size(94, 21);
			this.ultraDateTimeEditor2.TabIndex = 11;
			this.ultraDateTimeEditor2.Visible = false;
			// 
			// SearchRetireScheduleForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SearchRetireScheduleForm";
			this.pnlSearch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbxEmpName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDateTimeEditor2)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 생성자 / 소멸자
		
		/// <summary>
		/// 클래스 생성자
		/// </summary>
		public SearchRetireScheduleForm()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			// Layout stays suspended while handlers are attached and the first query fills the
			// grid; it resumes at the end of the constructor.
			this.SuspendLayout();

			// 이벤트 연결
			gridSearch.Layout += new LayoutEventHandler(gridSearch_Layout);
			btnSearch.Click += new EventHandler(btnSearch_Click);
			DataRefresh += new ActionHandler(SearchRetireScheduleForm_DataRefresh);
			DataDelete += new ActionHandlerHavingResult(SearchRetireScheduleForm_DataDelete);

			// Pressing Enter on the form clicks btnSearch, so it runs the same validation as a
			// mouse click.
			AcceptButton = btnSearch;

			// 폼 초기화
			InitializeForFirst();

			this.ResumeLayout(false);
		}
		#endregion

		#region 메서드

		#region 초기화

		/// <summary>
		/// 컨트롤 초기화
		/// </summary>
		private void InitializeForFirst()
		{
			// The grid schema is built before InitializeControl binds the first query result
			// through FillGridSearch(null).
			InitializeGridSearch();
			InitializeControl();
		}

		/// <summary>
		/// 컨트롤 초기화
		/// </summary>
		private void InitializeControl()
		{
			tbxEmpNo.Clear();
			tbxEmpName.Clear();

			FillCmbCompany();
			FillGridSearch(null);
		}

		/// <summary>
		/// 그리드 초기화
		/// </summary>
		private void InitializeGridSearch()
		{
			UltraGridBase grid = gridSearch;

			// These twelve columns define the grid before any query. Their order matches the
			// caption keys in the band Tag below, one key per column.
			DataTable dataSource = new DataTable("RetireSchedule");
			dataSource.Columns.Add("SELECT", typeof(Boolean));
			dataSource.Columns.Add("CMPID", typeof(int));
			dataSource.Columns.Add("CMPNAME", typeof(string));
			dataSource.Columns.Add("PSNID", typeof(int));
			dataSource.Columns.Add("PSNNAME", typeof(string));
			dataSource.Columns.Add("PSNNO", typeof(string));
			dataSource.Columns.Add("PSCCARDNO", typeof(string));
			dataSource.Columns.Add("DEPNAME", typeof(string));
			dataSource.Columns.Add("POSNAME", typeof(string));
			dataSource.Columns.Add("TTLNAME", typeof(string));
			dataSource.Columns.Add("RETDATE", typeof(DateTime));
			dataSource.Columns.Add("RETSCHDESCRIPTION", typeof(string));

			grid.DataSource = dataSource;

			// The keys follow column order. The two "Cmn_HiddenObject" entries fall on CMPID and
			// PSNID, which are hidden just below.
			grid.DisplayLayout.Bands[0].Tag = new string[] {
				"Cmn_Select",
				"Cmn_HiddenObject",
				"Cmn_Company",
				"Cmn_HiddenObject",
				"Cmn_EmployeeName",
				"Cmn_EmployeeNumber",
				"Cmn_CardNumber",
				"Cmn_DepartmentName",
				"Cmn_Position",
				"Cmn_Title",
				"Cmn_RetireReservationDate",
				"Cmn_Description"
			};

			ColumnsCollection cols = grid.DisplayLayout.Bands[0].Columns;
			// CMPID and PSNID stay in the row data though hidden: the delete handler reads them to
			// identify each person.
			cols["CMPID"].Hidden = true;
			cols["PSNID"].Hidden = true;
			cols["TTLNAME"].Hidden = true;

			GridControl.SetLayout(grid);

			GridControl.SetColumnEditable(true, grid, 0, 0);
		}
		#endregion

		#region 이벤트 처리

		/// <summary>
		/// 그리드 레이아웃 이벤트 처리.
		/// </summary>
		/// <param name="sender">이벤트 발생자</param>
		/// <param name="e">이벤트 데이터</param>
		private void gridSearch_Layout(object sender, LayoutEventArgs e)
		{
			// This runs on every grid layout pass, so stripes are reapplied after a rebind changes
			// which rows sit at which index.
			foreach (UltraGridRow row in gridSearch.Rows)
			{
				// Even indexes (0, 2, 4…) are shaded, so the first, third and fifth rows are
				// Lavender. Odd rows are reset to the default colour.
				if (row.Index % 2 == 0)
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
		/// 검색조건 특수문자 검증 후 그리드 재검색
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			//사번 검색시 특수문자 필터링 
			if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(tbxEmpNo.Text)))
			{
				StarMessage stmsg = SysVariable.Localizer.GetLocalizedMessage(@"Wrn_SearchWord_Format");
				StarMessageBox.Show(stmsg);
				// Focus returns to the rejected box. The search stops without touching
				// _lastSearchCondition or the grid.
				tbxEmpNo.Focus();
				return;
			}

			//이름 검색시 특수문자 필터링
			if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(tbxEmpName.Text)))
			{
				StarMessage stmsg = SysVariable.Localizer.GetLocalizedMessage(@"Wrn_SearchWord_Format");
				StarMessageBox.Show(stmsg);
				tbxEmpName.Focus();
				return;
			}

			// The condition takes the combo's CMPID value, converted with ConvInt, and the two
			// text box values as typed.
			RetireScheduleDM dm = new RetireScheduleDM();
			dm.CmpId = Jalrevio.Functions.Func.ConvInt(cmbCompany.Value);
			dm.PsnName = Jalrevio.Functions.Func.ConvStr(tbxEmpName.Value);
			dm.PsnNo = Jalrevio.Functions.Func.ConvStr(tbxEmpNo.Value);

			// The condition is saved before the query, so later refresh, delete and send actions
			// repeat this same filter.
			_lastSearchCondition = dm;

			FillGridSearch(dm);
		}

		/// <summary>
		/// 퇴직예정자 삭제 처리를 한다.
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		private ActionResult SearchRetireScheduleForm_DataDelete(ActionArgs e)
		{
			// If the user declines, the handler returns null rather than a failed ActionResult.
			ActionResult result = null;

			StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

			DialogResult dlgRst = StarMessageBox.Show(message);

			// Only an explicit No cancels. Any other dialog result goes on to delete.
			if (dlgRst == DialogResult.No)
			{
				return result;
			}

			// 편집된 내용 반영
			gridSearch.UpdateData();

			// 데이터 삭제
			List<RetireScheduleDM> deleteList = new List<RetireScheduleDM>();
			// Each selected row becomes one RetireScheduleDM built from its hidden CMPID and PSNID
			// cells and its name. For example, three selected rows give a three-item list.
			for (int i = 0; i < SelectedRows.Length; i++)
			{
				RetireScheduleDM reScheduleDm = new RetireScheduleDM();
				reScheduleDm.CmpId = Jalrevio.Functions.Func.ConvInt(SelectedRows[i].Cells["CMPID"].Value);
				reScheduleDm.PsnId = Jalrevio.Functions.Func.ConvInt(SelectedRows[i].Cells["PSNID"].Value);
				reScheduleDm.PsnName = Jalrevio.Functions.Func.ConvStr(SelectedRows[i].Cells["PSNNAME"].Value);
				deleteList.Add(reScheduleDm);
			}
			RetireScheduleDAL dal = new RetireScheduleDAL();
			// The whole list goes to the DAL in a single SearchDelete call.
			result = dal.SearchDelete(deleteList);

			// 데이터 삭제 성공후 그리드 새로 고침
			if (result.IsSucceed)
			{
				// The grid reloads only on success. On failure it keeps its current rows and the
				// result is returned to the caller.
				FillGridSearch(_lastSearchCondition);
			}
			return result;
		}

		/// <summary>
		/// 데이터 갱신 메시지 처리.
		/// </summary>
		/// <param name="e">이벤트 데이터</param>
		private void SearchRetireScheduleForm_DataRefresh(ActionArgs e)
		{
			// Reloading the combo resets it to the first item, but the grid below is re-queried
			// with the stored condition, not the combo's new value.
			FillCmbCompany();

			// 화사명 콤보
			if (SysEnv.Application.CompanyId == 0)
			{
				// A CompanyId of 0 lets the user pick any company. Any other value locks the
				// combo.
				cmbCompany.Enabled = true;
			}
			else
			{
				cmbCompany.Enabled = false;
			}

			FillGridSearch(_lastSearchCondition);
		}
		#endregion

		#region 편의 메서드
		/// <summary>
		/// 그리드 조회
		/// </summary>
		private void FillGridSearch(RetireScheduleDM Dm)
		{
			// Each call makes a new DAL and replaces the grid's data source with whatever
			// SearchGrid returns for Dm, including when Dm is null.
			RetireScheduleDAL dal = new RetireScheduleDAL();

			//퇴직예정자 리스트 
			object objValue = dal.SearchGrid(Dm);
			//그리드 바인딩
			gridSearch.DataSource = objValue;
		}

		/// <summary>
		/// 화사콤보
		/// </summary>
		private void FillCmbCompany()
		{
			// 화사콤보 바인딩
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCompany, new RetireDAL().GetCompany(),false );

			//콤보의 값과 명칭 지정
			cmbCompany.ValueMember = "CMPID";
			// btnSearch_Click reads the CMPID value member through cmbCompany.Value. Setting
			// SelectedIndex to 0 discards any earlier choice on every fill.
			cmbCompany.DisplayMember = "CMPNAME";
			//콤보박스 활성화시 첫번째 항목으로 지정함
			cmbCompany.SelectedIndex = 0;
		}

		/// <summary>
		/// Localizer를 이용하여 번역 작업을 한다.
		/// </summary>
		/// <param name="localizer"></param>
		public override void Localize(ILocalizer localizer)
		{
			// Base localization runs first; the grid and this form's own labels, button and
			// tooltips follow.
			base.Localize(localizer);

			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);

			btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
			lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
			lblEmpNo.Text = localizer.GetLocalizedForm("Cmn_EmployeeNumber");
			lblEmpName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");

			_tooltipMgr.SetUltraToolTip(btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
			_tooltipMgr.SetUltraToolTip(cmbCompany, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectCompany"));
			_tooltipMgr.SetUltraToolTip(tbxEmpNo, ControlData.GetLocalizedToolTipInfo("Ctrl_SetEmpNo"));
			_tooltipMgr.SetUltraToolTip(tbxEmpName, ControlData.GetLocalizedToolTipInfo("Ctrl_SetEmpNm"));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}
		#endregion

		#endregion

		#region 씽크폼 통신
		/// <summary>
		/// 씽크폼의 그리드에 등록할 추가리스트를 보낸다.
		/// </summary>
		public override void SendDataToTaskForm(object selectedData)
		{
			// After the base class sends the data, the grid is re-queried with the last condition
			// so it reflects the change.
			base.SendDataToTaskForm(selectedData);
			//SEARCH폼에서 ADD를 누를경우에도 그리드내용을 재수정한다.

			FillGridSearch(_lastSearchCondition);
		}
		#endregion

		#region 그리드 더블클릭
		protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Double-clicks on band-1 rows are ignored. Only top-level rows are sent, each wrapped
			// in a one-element array.
			if (e.Row.Band.Index == 1)
			{
				return;
			}

			SendDataToTaskForm(new UltraGridRow[] { e.Row });
		}

		#endregion
	}
}
