/*
 * Lists anti-passback door groups, each with its doors as child rows, in a two-band grid. The list
 * can be filtered by the name typed into the text box. The constructor loads the icon lists,
 * builds the grid schema and runs a first search. The criteria of the last search are kept so that
 * refresh, delete and send-to-task-form can redraw the grid with the same filter. Delete checks
 * the selected groups for use, builds delete records for the selected group and door rows, and
 * hands them to the DAL. Double-clicking a group row sends its ID to a task form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;


namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
	/// <summary>
	/// AntipassBackDoorGroup을 Search하는 Form
	/// </summary>
	public class SearchAntipassBackDoorGroupForm : BaseSearchForm
	{
		private System.ComponentModel.IContainer components;
		private UltraTabStripControl ultraTabStripControl1;
		private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraButton btnSearch;
		private Infragistics.Win.Misc.UltraLabel lblAccessGroupName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAPBDoorGroupName;
		/// <summary>
		/// Used for searching and deleting; the in-use check in SearchFireGroupForm_DataDelete
		/// creates its own instance instead.
		/// </summary>
		private SearchAPBDoorGroupDAL _SearchAPBDoorGroupDAL = new SearchAPBDoorGroupDAL();
		/// <summary>
		/// Criteria of the last completed search; null after the constructor's initial load, and
		/// passed back unchanged on every redraw.
		/// </summary>
		private SearchAPBDoorGroupDM _searchedAPBDoorGroupData;

		/// <summary>
		/// Both lists are indexed in FillSearchGrid by icon values, so FillComboIcon must run
		/// before the first FillSearchGrid.
		/// </summary>
		private ImageList DoorImageList;
		private ImageList ReaderImageList;
		
		/// <summary>
		/// 리소스를 모두 사용한 다음 해당 리소스를 삭제합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
				components.Dispose();
			base.Dispose( disposing );
		}
		#region InitializeComponent
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSearch = new Infragistics.Win.Misc.UltraButton();
			this.lblAccessGroupName = new Infragistics.Win.Misc.UltraLabel();
			this.tbxAPBDoorGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
			this.pnlSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
			this.ultraTabStripControl1.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxAPBDoorGroupName)).BeginInit();
			this.SuspendLayout();
			// 
			// gridSearch
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.gridSearch.DisplayLayout.Appearance = appearance1;
			this.gridSearch.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridSearch.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.gridSearch.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.gridSearch.DisplayLayout.MaxColScrollRegions = 1;
			this.gridSearch.DisplayLayout.MaxRowScrollRegions = 1;
			appearance2.BackColor = System.Drawing.SystemColors.Window;
			appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gridSearch.DisplayLayout.Override.ActiveCellAppearance = appearance2;
			appearance3.BackColor = System.Drawing.SystemColors.Highlight;
			appearance3.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridSearch.DisplayLayout.Override.ActiveRowAppearance = appearance3;
			this.gridSearch.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.gridSearch.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			this.gridSearch.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.gridSearch.DisplayLayout.Override.CellAppearance = appearance5;
			this.gridSearch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.gridSearch.DisplayLayout.Override.CellPadding = 0;
			appearance7.BackColor = System.Drawing.SystemColors.Control;
			appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance7.BorderColor = System.Drawing.SystemColors.Window;
			this.gridSearch.DisplayLayout.Override.GroupByRowAppearance = appearance7;
			appearance8.TextHAlignAsString = "Left";
			this.gridSearch.DisplayLayout.Override.HeaderAppearance = appearance8;
			this.gridSearch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.gridSearch.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.Color.Silver;
			this.gridSearch.DisplayLayout.Override.RowAppearance = appearance9;
			this.gridSearch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gridSearch.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
			this.gridSearch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.gridSearch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.gridSearch.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.gridSearch.Size = new System.Drawing.Size(872, 782);
			// 
			// pnlSearch
			// 
			this.pnlSearch.Controls.Add(this.ultraTabStripControl1);
			this.pnlSearch.Size = new System.Drawing.Size(872, 61);
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraTabStripControl1});
			this.tabctrlBase.Size = new System.Drawing.Size(872, 61);
			// 
			// ultraTabStripControl1
			// 
			this.ultraTabStripControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabStripControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabStripControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabStripControl1.Name = "ultraTabStripControl1";
			this.ultraTabStripControl1.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
			this.ultraTabStripControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabStripControl1.Size = new System.Drawing.Size(872, 61);
			this.ultraTabStripControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ButtonAlternate;
			this.ultraTabStripControl1.TabIndex = 42;
			this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.VisualStudio2005;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.ultraTabSharedControlsPage1.Controls.Add(this.tableLayoutPanel1);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(872, 61);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
			this.tableLayoutPanel1.Controls.Add(this.btnSearch, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblAccessGroupName, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tbxAPBDoorGroupName, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(868, 29);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// btnSearch
			// 
			this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearch.Location = new System.Drawing.Point(748, 3);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(117, 23);
			this.btnSearch.TabIndex = 35;
			this.btnSearch.Text = "btnSearch";
			// 
			// lblAccessGroupName
			// 
			appearance11.TextVAlignAsString = "Middle";
			this.lblAccessGroupName.Appearance = appearance11;
			this.lblAccessGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAccessGroupName.Location = new System.Drawing.Point(3, 3);
			this.lblAccessGroupName.Name = "lblAccessGroupName";
			this.lblAccessGroupName.Size = new System.Drawing.Size(174, 23);
			this.lblAccessGroupName.TabIndex = 34;
			this.lblAccessGroupName.Text = "lblAPBDoorGroupName";
			// 
			// tbxAPBDoorGroupName
			// 
			this.tbxAPBDoorGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxAPBDoorGroupName.Location = new System.Drawing.Point(183, 3);
			this.tbxAPBDoorGroupName.Name = "tbxAPBDoorGroupName";
			this.tbxAPBDoorGroupName.Size = new System.Drawing.Size(220, 21);
			this.tbxAPBDoorGroupName.TabIndex = 33;
			// 
			// SearchAntipassBackDoorGroupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SearchAntipassBackDoorGroupForm";
			this.Size = new System.Drawing.Size(872, 843);
			((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
			this.pnlSearch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
			this.ultraTabStripControl1.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxAPBDoorGroupName)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		// AntipassBack 그룹 검색 Form
		/// <summary>
		/// 생성자
		/// </summary>
		public SearchAntipassBackDoorGroupForm()
		{
			InitializeComponent();
			this.SuspendLayout();
			// The order matters: the image lists and the grid schema must exist before
			// FillSearchGrid reads icon cells and indexes the lists.
			FillComboIcon();
			InitSearchGrid( this.gridSearch );
			FillSearchGrid( null ); //그리드 초기 데이터 로드
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);

			this.DataRefresh += new ActionHandler( SearchFireGroupForm_DataRefresh);
			this.DataDelete += new ActionHandlerHavingResult( SearchFireGroupForm_DataDelete);

			// Pressing Enter in the name box then runs the same validated search as the button.
			this.AcceptButton = this.btnSearch;
			this.ResumeLayout(false);
		}
		
	/// <summary>
		/// Localize
		/// </summary>
		/// <param name="localizer"></param>
		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			base.Localize( localizer );

			this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
			this.lblAccessGroupName.Text = localizer.GetLocalizedForm("Cmn_AntipassBackDoorGroupName");

			//그리드 언어 셋팅
			Jalrevio.Functions.Form.Localize.LocalizeGrid( localizer, gridSearch );
		}

		private void FillComboIcon()
		{
			// One list supplies the door icons and the other the entry and exit reader icons; each
			// call creates a new GridComboDAL.
			DoorImageList = new GridComboDAL().DeviceImageList("D");
			ReaderImageList = new GridComboDAL().DeviceImageList("R");
		}

		/// <summary>
		/// 검색 그리드 초기화
		/// </summary>
		/// <param name="grid"></param>
		private void	InitSearchGrid( UltraGrid grid )
		{	
			// Two tables related on APBDOORGROUPID make the grid show groups in band 0 and their
			// doors in band 1. Added with default constraints, the relation also requires group
			// IDs in the first table to be unique.
			DataSet DsSearch = new DataSet();		// 검색된 데이터를 표시하기 위한 DataSet
			DataTable TSearch = new DataTable();	// DsSearch의 Table 0
			TSearch.Columns.Add("SELECT", Type.GetType("System.Boolean"));
			TSearch.Columns.Add("APBDOORGROUPID",Type.GetType("System.Int32"));
			TSearch.Columns.Add("APBDOORGROUPNAME");
			TSearch.Columns.Add("DESCRIPTION");
			DataTable TDetail = new DataTable();	// DsSearch의 Table 1
			TDetail.Columns.Add("SELECT", Type.GetType("System.Boolean"));	
			TDetail.Columns.Add("APBDOORGROUPID",Type.GetType("System.Int32"));	
			TDetail.Columns.Add("DEVICEIDX",Type.GetType("System.Int32"));	
			TDetail.Columns.Add("DOORID",Type.GetType("System.Int32"));	
			TDetail.Columns.Add("DOORICON",Type.GetType("System.Int32"));	
			TDetail.Columns.Add("ENTRYREADERICON",Type.GetType("System.Int32"));	
			TDetail.Columns.Add("EXITREADERICON",Type.GetType("System.Int32"));	
			TDetail.Columns.Add("BLFNAME");
			TDetail.Columns.Add("DOORNAME");
			TDetail.Columns.Add("ENTRYREADER");	
			TDetail.Columns.Add("EXITREADER",Type.GetType("System.Int32"));	

			DsSearch.Tables.Add(TSearch);
			DsSearch.Tables.Add(TDetail);
			DsSearch.Relations.Add("dsAPBDoorGroup", DsSearch.Tables[0].Columns["APBDOORGROUPID"], DsSearch.Tables[1].Columns["APBDOORGROUPID"]);

			grid.DataSource = DsSearch;

			
			// Tag entries match band columns by position; band 0 has one more entry than its table
			// has columns.
			grid.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select",	"Cmn_HiddenObject",	"Cmn_AntipassBackDoorGroupName",	
															 "Cmn_Description", "Cmn_HiddenObject" };

			grid.DisplayLayout.Bands[1].Tag = new string[] {	"Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", 
																"Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingFloor", 
																"Cmn_DoorName", "Cmn_InReader", "Cmn_OutReader" };

			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, 1);
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 1, 0, 1, 2, 3, 4, 5, 6);
			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);

			// Column 0, SELECT, is made editable in both the group band and the door band.
			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable( true, grid, 0, 0 );
			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable( true, grid, 1, 0 );
		}

		/// <summary>
		/// 검색 버튼 클릭시 실행되는 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// Invalid input shows a warning and refocuses the box; no search runs and the previous
			// criteria stay in _searchedAPBDoorGroupData.
			if(!Jalrevio.Functions.Func.SearchWordValidate(Func.ConvStr(tbxAPBDoorGroupName.Text)))
			{
				Jalrevio.Data.StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
				StarMessageBox.Show(message);
				tbxAPBDoorGroupName.Focus();
				return;
			}
			
			// Validation checks the text after ConvStr, but the criteria object is built from the
			// raw Text.
			FillSearchGrid(new SearchAPBDoorGroupDM( tbxAPBDoorGroupName.Text));
		}

		/// <summary>
		/// 검색 결과를 그리드에 출력한다.
		/// </summary>
		/// <param name="searchAPBDoorGroupData"></param>
		private void FillSearchGrid(SearchAPBDoorGroupDM searchAPBDoorGroupData)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData( this.gridSearch, _SearchAPBDoorGroupDAL.Search(searchAPBDoorGroupData) );

			for(int i=0 ; i < this.gridSearch.Rows.Count ; i++)
			{
				// Icon cell values are turned into strings and used as image keys, e.g. a DOORICON
				// of 3 looks up key "3"; a key missing from the list yields no image.
				for(int j=0 ; j < this.gridSearch.Rows[i].ChildBands[0].Rows.Count ; j++)
				{
					// 그리드 Door 항목에 그림 삽입
					this.gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["DOORNAME"].Appearance.Image = DoorImageList.Images[this.gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["DOORICON"].Value.ToString()];
					this.gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["ENTRYREADER"].Appearance.Image = ReaderImageList.Images[this.gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["ENTRYREADERICON"].Value.ToString()];
					this.gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["EXITREADER"].Appearance.Image = ReaderImageList.Images[this.gridSearch.Rows[i].ChildBands[0].Rows[j].Cells["EXITREADERICON"].Value.ToString()];
				}
			}

			// Expands every row and its descendants so the door rows show without clicking.
			this.gridSearch.Rows.ExpandAll(true);
			// Stored only after the fill finishes, so a search that throws leaves the old criteria
			// in place.
			_searchedAPBDoorGroupData = searchAPBDoorGroupData;
		}


        /// <summary>
        /// 선택된 AntipassBack 문 그룹을 삭제하고 다시 데이터를 그린다.
        /// </summary>
        /// <param name="e"></param>		
        public Jalrevio.Enterprise.Action.ActionResult SearchFireGroupForm_DataDelete(Jalrevio.Enterprise.Action.ActionArgs e)
		{
			// Stays null when the user declines or the in-use check blocks deletion.
			Jalrevio.Enterprise.Action.ActionResult actionResult = null;

			Jalrevio.Data.StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			message.AddMessagePiece("@@ActionName" , SysVariable.Localizer.GetLocalizedForm(e.ActionId));

			DialogResult result = StarMessageBox.Show(message);

			// Only No cancels; any other dialog result goes on to delete.
			if(result == DialogResult.No) return actionResult;

			ArrayList APBDoorGroupID = new ArrayList();
					
			// Only group rows (band 0) feed the in-use check; selected door rows are not checked.
			for(int i = 0; i < this.SelectedRows.Length; i++)
			{
				if(SelectedRows[i].Band.Index==0)
				{
					APBDoorGroupID.Add(SelectedRows[i].Cells["APBDOORGROUPID"].Value.ToString());
				}
			}

			int resultData;

			resultData = new SearchAPBDoorGroupDAL().CheckAntipassBackUse(APBDoorGroupID);

			// Any nonzero count blocks the whole delete, including selected door rows; the grid is
			// redrawn and null returned.
			if(resultData!=0)
			{
				Jalrevio.Data.StarMessage message1;
				string menuName;
				message1 = SysVariable.Localizer.GetLocalizedMessage("Wrn_CheckUse");
				menuName = SysVariable.Localizer.GetLocalizedForm("Menu_SetAPB");
				message1.AddMessagePiece("@@Value" , menuName);
				StarMessageBox.Show(message1);
				this.FillSearchGrid(_searchedAPBDoorGroupData);
				return actionResult;
			}

			int selectedRowCount = this.SelectedRows.Length;

			List<DeleteAntipassBackGroupDM> alAntipassBackDoorGroupDelete = new List<DeleteAntipassBackGroupDM>(); // 선택된 행들에 의해서 삭제될 그룹(다수)과 문(다수)를 갖고 있는 객체
			UltraGridRow selectedGroupRow = null;


			// A group row yields an "A" record with ID and name. A door row yields a "D" record
			// with group and door IDs, unless its parent is the last group row seen earlier in the
			// selection. E.g. selecting group 5 then its door 12 gives only the "A" record for 5.
			for(int i = 0; i < selectedRowCount; i++)
			{
				DeleteAntipassBackGroupDM antipassBackDoorGroupDeleteData = new DeleteAntipassBackGroupDM();
				
				if ( SelectedRows[i].Band.Index == 0 )
				{
					selectedGroupRow = SelectedRows[i];
					antipassBackDoorGroupDeleteData.Gubun = "A";
					antipassBackDoorGroupDeleteData.APBDoorGroupID = SelectedRows[i].Cells["APBDOORGROUPID"].Value.ToString();
					antipassBackDoorGroupDeleteData.APBDoorGroupName = SelectedRows[i].Cells["APBDOORGROUPNAME"].Value.ToString();
					alAntipassBackDoorGroupDelete.Add(antipassBackDoorGroupDeleteData);
				}
				else if ( SelectedRows[i].Band.Index == 1 && SelectedRows[i].ParentRow != selectedGroupRow )
				{
					antipassBackDoorGroupDeleteData.Gubun = "D";
					antipassBackDoorGroupDeleteData.APBDoorGroupID = SelectedRows[i].Cells["APBDOORGROUPID"].Value.ToString();
					antipassBackDoorGroupDeleteData.DoorID = SelectedRows[i].Cells["DOORID"].Value.ToString();
					alAntipassBackDoorGroupDelete.Add(antipassBackDoorGroupDeleteData);
				}

			}

			// The grid is redrawn only on success; a failed result is returned with the grid left
			// unchanged.
			actionResult = this._SearchAPBDoorGroupDAL.Delete(alAntipassBackDoorGroupDelete);

			if ( actionResult.IsSucceed )
			{
				this.FillSearchGrid(_searchedAPBDoorGroupData);
					return actionResult;
			}



			return actionResult;
		}

        /// <summary>
        /// Refresh함수
        /// </summary>
        /// <param name="e"></param>
        public void SearchFireGroupForm_DataRefresh(Jalrevio.Enterprise.Action.ActionArgs e)
		{
			// Reruns the last search with the same criteria.
			this.FillSearchGrid(_searchedAPBDoorGroupData);
		}
		
		/// <summary>
		/// 그리드에서 선택된 항목을 AntipassBackDoorGroup 설정 Form으로 보낸다.
		/// </summary>
		/// <param name="selectedData"></param>
		public override void SendDataToTaskForm(object selectedData)
		{
			// Carries only the group IDs of the selected rows to the task form.
			DataTable selectedDataTable = new DataTable(); // Form간 공유 데이터 생성
			selectedDataTable.Columns.Add("APBDOORGROUPID", Type.GetType("System.Int32") );

			// selectedData must be an UltraGridRow array; any other type makes the as-cast null
			// and the foreach throws. Door rows are skipped.
			foreach( UltraGridRow row in selectedData as UltraGridRow[] )
			{
				if(row.Band.Index==0)
				{
					DataRow dRow = selectedDataTable.NewRow();
					dRow["APBDOORGROUPID"] = row.Cells["APBDOORGROUPID"].Value;
					selectedDataTable.Rows.Add(dRow);
				}
			}

			// The grid is redrawn with the last criteria before the task form is created.
			this.FillSearchGrid(_searchedAPBDoorGroupData);

			CrateTaskForm( new object[] { selectedDataTable } ); //TaskForm에 데이터 전송
		}

		protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Double-clicks on door rows are ignored; only group rows open the task form.
			if(e.Row.Band.Index!=0) return;

			SendDataToTaskForm( new UltraGridRow[] { e.Row } );
		}
	}
}
