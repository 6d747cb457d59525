/*
 * Searches antipass-back door groups and shows them in a two-band grid: groups in band 0 and,
 * under each, their doors with entry and exit readers, loaded through SearchAntipassBackGroupDAL.
 * The constructor builds the grid's empty DataSet schema and loads the device image lists before
 * the first unfiltered fill, then wires search, refresh and delete. Each fill stores its criteria
 * in _searchedAntipassBackGroupData, so refresh, delete and the task-form hand-off re-run the last
 * search. Delete and the hand-off treat band-0 rows as whole groups and band-1 rows as single
 * doors.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Jalrevio.Data;
using Jalrevio.Functions;

using Jalrevio.Forms;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;

using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
	public class SearchAntipassBackForm : BaseSearchForm
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabStripControl ultraTabStripControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraButton btnSearch;
		private Infragistics.Win.Misc.UltraLabel lblAccessGroupName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxAPBDoorGroupName;

		private SearchAntipassBackGroupDAL _SearchAntipassBackGroupDAL = new SearchAntipassBackGroupDAL();
		/// <summary>
		/// Criteria of the most recent fill. It starts as null from the constructor's first fill,
		/// and later reloads reuse it.
		/// </summary>
		private SearchAntipassBackGroupDM _searchedAntipassBackGroupData;

		/// <summary>
		/// Keyed by icon values as strings. FillSearchGrid reads these lists, so they must be
		/// loaded before any fill.
		/// </summary>
		private System.Windows.Forms.ImageList DoorImageList;
		private System.Windows.Forms.ImageList ReaderImageList;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.ultraTabStripControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSearch = new Infragistics.Win.Misc.UltraButton();
			this.lblAccessGroupName = new Infragistics.Win.Misc.UltraLabel();
			this.tbxAPBDoorGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.pnlSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).BeginInit();
			this.ultraTabStripControl1.SuspendLayout();
			this.ultraTabSharedControlsPage1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxAPBDoorGroupName)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlSearch
			// 
			this.pnlSearch.Controls.Add(this.ultraTabStripControl1);
			this.pnlSearch.Size = new System.Drawing.Size(832, 48);
			// 
			// gridSearch
			// 
			this.gridSearch.DisplayLayout.ForceSerialization = true;
			this.gridSearch.Location = new System.Drawing.Point(0, 48);
			this.gridSearch.Size = new System.Drawing.Size(832, 659);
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
			this.ultraTabStripControl1.Size = new System.Drawing.Size(832, 48);
			this.ultraTabStripControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Front;
			this.ultraTabStripControl1.TabIndex = 43;
			this.ultraTabStripControl1.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2010;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.BorderStyle = BorderStyle.FixedSingle;
			this.ultraTabSharedControlsPage1.Controls.Add(this.tableLayoutPanel1);
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(832, 48);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
							| AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
			this.tableLayoutPanel1.Controls.Add(this.btnSearch, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblAccessGroupName, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.tbxAPBDoorGroupName, 1, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 10);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(828, 29);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// btnSearch
			// 
			this.btnSearch.Dock = DockStyle.Fill;
			this.btnSearch.Location = new Point(708, 3);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(117, 23);
			this.btnSearch.TabIndex = 35;
			this.btnSearch.Text = "btnSearch";
			// 
			// lblAccessGroupName
			// 
			appearance1.TextVAlignAsString = "Middle";
			this.lblAccessGroupName.Appearance = appearance1;
			this.lblAccessGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAccessGroupName.Location = new System.Drawing.Point(3, 3);
			this.lblAccessGroupName.Name = "lblAccessGroupName";
			this.lblAccessGroupName.Size = new System.Drawing.Size(114, 23);
			this.lblAccessGroupName.TabIndex = 34;
			this.lblAccessGroupName.Text = "lblAPBDoorGroupName";
			// 
			// tbxAPBDoorGroupName
			// 
			this.tbxAPBDoorGroupName.Dock = DockStyle.Fill;
			this.tbxAPBDoorGroupName.Location = new Point(123, 3);
			this.tbxAPBDoorGroupName.Name = "tbxAPBDoorGroupName";
			this.tbxAPBDoorGroupName.Size = new Size(228, 23);
			this.tbxAPBDoorGroupName.TabIndex = 33;
			// 
			// SearchAntipassBackForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new Size(840, 735);
			this.Name = "SearchAntipassBackForm";
			this.Text = "SearchAntipassBackForm";
			this.pnlSearch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabStripControl1)).EndInit();
			this.ultraTabStripControl1.ResumeLayout(false);
			this.ultraTabSharedControlsPage1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxAPBDoorGroupName)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public SearchAntipassBackForm()
		{
			InitializeComponent();

			// The order matters. The image lists and the band schema must exist before
			// FillSearchGrid, which sets cell images and reads child-band columns by name.
			SuspendLayout();

			FillComboIcon();

			InitSearchGrid(gridSearch);

			FillSearchGrid(null);

			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);

			DataRefresh += new ActionHandler(SearchFireGroupForm_DataRefresh);

			DataDelete += new ActionHandlerHavingResult(SearchFireGroupForm_DataDelete);

			// Pressing Enter in the form runs the search.
			AcceptButton = btnSearch;

			ResumeLayout(false);
		}

		public override void Localize(Jalrevio.Localization.ILocalizer localizer)
		{
			base.Localize(localizer);

			this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");

			this.lblAccessGroupName.Text = localizer.GetLocalizedForm("Cmn_AntipassBackGroupName");

			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
		}

		private void FillComboIcon()
		{
			DoorImageList = new GridComboDAL().DeviceImageList("D");
			ReaderImageList = new GridComboDAL().DeviceImageList("R");
		}

		/// <summary>
		/// Builds a parent table of groups and a child table of doors, related on APBDOORGROUPID,
		/// so that the grid creates band 0 and band 1. The Tag arrays give a header key for each
		/// column position in each band.
		/// </summary>
		private void InitSearchGrid(UltraGrid grid)
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			DataTable dx = new DataTable();

			dt.Columns.Add("SELECT", typeof(bool));
			dt.Columns.Add("APBDOORGROUPID", typeof(int));
			dt.Columns.Add("APBNAME", typeof(string));
			dt.Columns.Add("DESCRIPTION", typeof(string));

			dx.Columns.Add("SELECT", typeof(bool));
			dx.Columns.Add("APBDOORGROUPID", typeof(int));
			dx.Columns.Add("DEVICEIDX", typeof(int));
			dx.Columns.Add("DOORID", typeof(int));
			dx.Columns.Add("DOORICON", typeof(int));
			dx.Columns.Add("ENTRYREADERICON", typeof(int));
			dx.Columns.Add("EXITREADERICON", typeof(int));
			dx.Columns.Add("BLFNAME", typeof(string));
			dx.Columns.Add("DOORNAME", typeof(string));
			dx.Columns.Add("ENTRYREADER", typeof(string));
			dx.Columns.Add("EXITREADER", typeof(string));

			ds.Tables.Add(dt);
			ds.Tables.Add(dx);
			// Without this relation the grid would have no child band, and Bands[1] and
			// ChildBands[0] would not exist.
			ds.Relations.Add("dsAPBDoorGroup", ds.Tables[0].Columns["APBDOORGROUPID"], ds.Tables[1].Columns["APBDOORGROUPID"]);
			
			grid.DataSource = ds;

			grid.DisplayLayout.Bands[0].Tag = new String[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_AntipassBackDoorGroupName", "Cmn_Description", "Cmn_HiddenObject"};
			grid.DisplayLayout.Bands[1].Tag = new String[] {"Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingFloor", "Cmn_DoorName", "Cmn_InReader", "Cmn_OutReader"}; 

			// Band 0 hides APBDOORGROUPID. Band 1 hides the ID, device index, door ID and the
			// three icon columns, leaving selection, building/floor, door and reader names
			// visible.
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 0, 1);
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(grid, 1, 1, 2, 3, 4, 5, 6);

			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grid);

			// Only the SELECT checkbox column, index 0, is made editable in each band.
			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, grid, 0, 0);
			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, grid, 1, 0);
		}

		#region 버튼 이벤트
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// Validation checks the converted text. If it fails, the user gets a warning and
			// focus, and the grid keeps its current rows.
			if (!Func.SearchWordValidate(Func.ConvStr(this.tbxAPBDoorGroupName.Text)))
			{
				StarMessage localizedMsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
				StarMessageBox.Show(localizedMsg);
				this.tbxAPBDoorGroupName.Focus();
				return;
			}
			FillSearchGrid(new SearchAntipassBackGroupDM(this.tbxAPBDoorGroupName.Text));
		}
		#endregion

		/// <summary>
		/// Reloads the grid, then gives each door row's name and reader cells an image looked up by
		/// the matching icon column. For example, DOORICON 3 selects DoorImageList.Images["3"]. All
		/// rows are expanded so every group's doors show, and the criteria are saved only after the
		/// fill completes.
		/// </summary>
		private void FillSearchGrid(SearchAntipassBackGroupDM searchAPBDoorGroupData)
		{
			GridControl.SetControlData(gridSearch, _SearchAntipassBackGroupDAL.Search(searchAPBDoorGroupData));

			for(int a = 0; a < gridSearch.Rows.Count; a++)
			{
				for(int s = 0; s < gridSearch.Rows[a].ChildBands[0].Rows.Count; s++)
				{
					gridSearch.Rows[a].ChildBands[0].Rows[s].Cells["DOORNAME"].Appearance.Image = DoorImageList.Images[gridSearch.Rows[a].ChildBands[0].Rows[s].Cells["DOORICON"].Value.ToString()];
					gridSearch.Rows[a].ChildBands[0].Rows[s].Cells["ENTRYREADER"].Appearance.Image = ReaderImageList.Images[gridSearch.Rows[a].ChildBands[0].Rows[s].Cells["ENTRYREADERICON"].Value.ToString()];
					gridSearch.Rows[a].ChildBands[0].Rows[s].Cells["EXITREADER"].Appearance.Image = ReaderImageList.Images[gridSearch.Rows[a].ChildBands[0].Rows[s].Cells["EXITREADERICON"].Value.ToString()];

				}
			}

			gridSearch.Rows.ExpandAll(true);
			_searchedAntipassBackGroupData = searchAPBDoorGroupData;
		}

		/// <summary>
		/// Turns the selection into delete requests: "A" with a group ID for a band-0 row, and "D"
		/// with group and door IDs for a band-1 row. mRow holds the latest group row seen, so a
		/// door whose parent is that group is not sent separately. This works only when the parent
		/// precedes the door in SelectedRows.
		/// </summary>
		public ActionResult SearchFireGroupForm_DataDelete(ActionArgs e)
		{
			ActionResult result = null;

				List<DeleteAPBDoorGroupDM> list = new List<DeleteAPBDoorGroupDM>();

				UltraGridRow mRow = null;

				for (int i = 0; i < SelectedRows.Length; i++)
				{
					DeleteAPBDoorGroupDM data = new DeleteAPBDoorGroupDM();

					if (SelectedRows[i].Band.Index == 0)
					{
						mRow = SelectedRows[i];

						data.Gubun = "A";
						data.APBDoorGroupID = SelectedRows[i].Cells["APBDOORGROUPID"].Value.ToString();
						list.Add(data);
					}
					else if (SelectedRows[i].Band.Index == 1&& SelectedRows[i].ParentRow != mRow)
					{
						data.Gubun = "D";
						data.APBDoorGroupID = SelectedRows[i].Cells["APBDOORGROUPID"].Value.ToString();
						data.DoorID = SelectedRows[i].Cells["DOORID"].Value.ToString();
						list.Add(data);
					}
				}

				// On success the grid is reloaded with the last criteria. The DAL result is
				// returned whether or not it succeeded.
				result = _SearchAntipassBackGroupDAL.Delete(list);

				if (result.IsSucceed)
				{
					FillSearchGrid(_searchedAntipassBackGroupData);
					return result;
				}
			return result;
		}

		public void SearchFireGroupForm_DataRefresh(ActionArgs e)
		{
			FillSearchGrid(_searchedAntipassBackGroupData);
		}

		/// <summary>
		/// Collects only band-0 group IDs into a one-column table, ignoring door rows. It then
		/// reloads the grid and opens the task form with that table.
		/// </summary>
		public override void SendDataToTaskForm(object selectedData)
		{
			DataTable selectedRow = new DataTable();
			selectedRow.Columns.Add("APBDOORGROUPID", typeof(int));

			foreach (UltraGridRow row in selectedData as UltraGridRow[])
			{
				if (row.Band.Index == 0)
				{
					DataRow newRow = selectedRow.NewRow();
					newRow["APBDOORGROUPID"] = row.Cells["APBDOORGROUPID"].Value;
					selectedRow.Rows.Add(newRow);
				}
			}

			FillSearchGrid(_searchedAntipassBackGroupData);
			CrateTaskForm(new object[] { selectedRow } );
		}

		#region Grid 전용 메서드
		/// <summary>
		/// 그리드에서 마우스로 행 더블 클릭시 실행하는 이벤트 입니다. 
		/// </summary>
		/// <param name="sender">sender 만 넘어 옵니다. 이것으로 해당 데이터 확인 가능</param>
		/// <param name="e">행 데이터들을 넘겨 줍니다. </param>
		protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Double-clicking a door row does nothing. Only group rows open the task form.
			if (e.Row.Band.Index > 0)
				return;			//도어 그룹 리스트를 클릭하였을 경우 메서드가 실행되지 않고 행을 클릭 할 경우 기존과 동일합니다.

			SendDataToTaskForm(new UltraGridRow[] { e.Row });
		}
		#endregion
	}
}
