/*
 * Runs an arm-group search screen whose grid has two bands: parent rows for groups and child rows
 * for their readers, linked by ARMGROUPID. The constructor builds the empty schema, binds it and
 * fills it with null criteria. The search button checks the typed text and refills the grid.
 * Refresh, delete and hand-off all refill using the criteria kept in _searchedArmGroupData. Delete
 * turns the selected rows into delete requests. A double-click, or SendDataToTaskForm, passes the
 * group IDs to a task form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
	public class SearchArmGroupForm : BaseSearchForm
	{
		private SearchArmGroupDAL searchDAL = new SearchArmGroupDAL();
		/// <summary>
		/// Holds the criteria from the last fill, including the null used at startup, so that
		/// refresh and delete repeat the same query.
		/// </summary>
		private SearchArmGroupDM _searchedArmGroupData;

		#region Control Variable Definition

		ImageList ReaderImageList;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private Infragistics.Win.Misc.UltraLabel lblSearchName;
		private Infragistics.Win.Misc.UltraButton btnSearch;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxSearchName;

		#endregion

		#region Initialize

		public SearchArmGroupForm()
		{
			InitializeComponent();
			SuspendLayout();

			// Must run before InitializeForFirst, because FillGridSearch reads ReaderImageList to
			// set the reader icons.
			FillReaderImageList();

			this.DataRefresh += new ActionHandler(SearchArmGroupForm_DataRefresh);
			this.DataDelete += new ActionHandlerHavingResult(SearchArmGroupForm_DataDelele);

			this.btnSearch.Click += btnSearch_Click;

			InitializeForFirst();

			ResumeLayout(false);
		}
		private void InitializeForFirst()
		{
			InitializeControl();
			InitGridSearch();
			FillGridSearch(null);
		}
		private void InitializeControl()
		{
			tbxSearchName.Text = string.Empty;
			tbxSearchName.Focus();
		}

		#endregion

		private void FillReaderImageList()
		{
			ReaderImageList = new GridComboDAL().DeviceImageList("R");
		}

		#region Grid Search

		private void InitGridSearch()
		{
			DataSet ds = new DataSet();
			DataTable parent = new DataTable();
			DataTable child = new DataTable();
			UltraGrid grd = gridSearch;

			#region Parent Table
			parent.Columns.Add("SELECT", typeof(bool));
			parent.Columns.Add("ARMGROUPID", typeof(int));
			parent.Columns.Add("ARMGROUPNAME", typeof(string));
			parent.Columns.Add("ARMCODE", typeof(string));
			parent.Columns.Add("DISARMCODE", typeof(string));
			parent.Columns.Add("DESCRIPTION", typeof(string));
			#endregion

			#region Child Table
			child.Columns.Add("SELECT", typeof(bool));
			child.Columns.Add("ARMGROUPID", typeof(int));
			child.Columns.Add("READERIDX", typeof(int));
			child.Columns.Add("BLFNAME", typeof(string));
			child.Columns.Add("READERNAME", typeof(string));
			child.Columns.Add("ICNGROUPID", typeof(int));
			child.Columns.Add("BLDID", typeof(string));
			child.Columns.Add("FLRID", typeof(string));
			#endregion

			ds.Tables.Add(parent);
			ds.Tables.Add(child);
			// This relation makes the child table band 1 under band 0, and the band indexes
			// checked in delete, hand-off and double-click rely on it.
			ds.Relations.Add("dsArmGroup", ds.Tables[0].Columns["ARMGROUPID"], ds.Tables[1].Columns["ARMGROUPID"]);

			grd.DataSource = ds;


			// One localization key per column, in the same order as the columns added above;
			// hidden columns get Cmn_HiddenObject.
			grd.DisplayLayout.Bands[0].Tag = new string[] {	"Cmn_Select"
															,	"Cmn_HiddenObject"
															,	"Cmn_ArmGroupName"
															,	"Cmn_ArmCode"
															,	"Cmn_DisarmCode"
															,	"Cmn_Description"
															};

            grd.DisplayLayout.Bands[1].Tag = new string[]	{ "Cmn_Select"
															,"Cmn_HiddenObject"
															,"Cmn_HiddenObject"
															, "Cmn_BuildingFloor"
															, "Cmn_ReaderName"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															, "Cmn_HiddenObject"
															};


			#region Misc
			GridControl.HideColumns(grd, 0, parent.Columns["ARMGROUPID"].Ordinal);
			// Of the eight child columns only BLFNAME and READERNAME stay visible.
			GridControl.HideColumns(grd, 1, child.Columns["SELECT"].Ordinal
													, child.Columns["ARMGROUPID"].Ordinal
													, child.Columns["READERIDX"].Ordinal
													, child.Columns["ICNGROUPID"].Ordinal
													, child.Columns["BLDID"].Ordinal
													, child.Columns["FLRID"].Ordinal);

			GridControl.SetLayout(grd);			
			// Only the parent SELECT column (band 0, column 0) can be edited; every other cell
			// stays read-only.
			GridControl.SetColumnEditable(true, grd, 0, 0);	// First column of parent
			#endregion

		}
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// On invalid text the grid and the stored criteria are left as they were.
			if (Func.SearchWordValidate(Func.ConvStr(tbxSearchName.Text)) == false)
			{
				StarMessage msg = Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
				StarMessageBox.Show(msg);
				tbxSearchName.Focus();
				return;
			}

			FillGridSearch(new SearchArmGroupDM(tbxSearchName.Text));

		}
		private void FillGridSearch(SearchArmGroupDM searchArmGroupData)
		{
			UltraGrid grd = gridSearch;

			Jalrevio.Functions.Form.Data.GridControl.SetControlData(grd, searchDAL.Search(searchArmGroupData));


			// Each reader row's icon is looked up by the ICNGROUPID text; for example, value 3
			// selects the image keyed "3".
			for (int i = 0; i < grd.Rows.Count; i++)
			{
				for (int x = 0; x < grd.Rows[i].ChildBands[0].Rows.Count; x++)
				{
					grd.Rows[i].ChildBands[0].Rows[x].Cells["READERNAME"].Appearance.Image =
						ReaderImageList.Images[grd.Rows[i].ChildBands[0].Rows[x].Cells["ICNGROUPID"].Value.ToString()];
				}
			}

			grd.Rows.ExpandAll(true);

			// Stored after the fill, so a later refresh reruns exactly this query.
			_searchedArmGroupData = searchArmGroupData;
		}

		#endregion
	

		#region Action Handler

		public void SearchArmGroupForm_DataRefresh(ActionArgs e)
		{
			FillGridSearch(_searchedArmGroupData);
		}

		/// <summary>
		/// Returns null when the user answers No; otherwise it returns the DAL result.
		/// </summary>
		public ActionResult SearchArmGroupForm_DataDelele(ActionArgs e)
		{
			ActionResult ra = null;
			StarMessage msg = Localizer.GetLocalizedMessage("Qst_Action_Do");
			msg.AddMessagePiece("@@ActionName", Localizer.GetLocalizedForm(e.ActionId));
			DialogResult result = StarMessageBox.Show(msg);

			if (result == DialogResult.No)
			{
				return ra;
			}

			List<DeleteArmGroupDM> list = new List<DeleteArmGroupDM>();
			UltraGridRow parentRow = null;
			// A selected parent row becomes an "A" request for the whole group. A child row
			// becomes an "R" request for one reader, unless its parent was the last parent row met
			// earlier in SelectedRows. Example: selecting group 5 and its reader 12 gives one "A"
			// entry, while selecting only reader 12 gives "R" with ArmGroupID 5 and ReaderID 12.
			for (int i = 0; i < SelectedRows.Length; i++)
			{
				DeleteArmGroupDM delData = new DeleteArmGroupDM();

				if (SelectedRows[i].Band.Index == 0)
				{
					parentRow = SelectedRows[i];
					delData.Gubun = "A";
					delData.ArmGroupID = SelectedRows[i].Cells["ARMGROUPID"].Value.ToString();
					delData.ArmGroupName = SelectedRows[i].Cells["ARMGROUPNAME"].Value.ToString();

					list.Add(delData);
				}
				else if (SelectedRows[i].Band.Index == 1)
				{
					if (SelectedRows[i].ParentRow == parentRow)
					{
						continue;
					}
					else
					{
						delData.Gubun = "R";
						delData.ArmGroupID = SelectedRows[i].Cells["ARMGROUPID"].Value.ToString();
						delData.ReaderID = SelectedRows[i].Cells["READERIDX"].Value.ToString();

						list.Add(delData);
					}
				}
			}
			ra = searchDAL.Delete(list);

			// The grid is reloaded only on success; a failed result is returned without touching
			// the grid.
			if (ra.IsSucceed == true)
			{
				FillGridSearch(_searchedArmGroupData);
				return ra;
			}
			else
			{
				return ra;
			}
		}

		

		#endregion


		#region ILocalizable ¸â¹ö
		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);

			btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
			lblSearchName.Text = localizer.GetLocalizedForm("Cmn_ArmGroupName");

			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridSearch);
		}
		#endregion

		#region BaseTaskForm ¸â¹ö
		/// <summary>
		/// Expects an UltraGridRow array and keeps only band-0 rows, collecting their IDs into a
		/// one-column table. The grid is refilled before that table, wrapped in an object array,
		/// goes to CrateTaskForm.
		/// </summary>
		public override void SendDataToTaskForm(Object selectedData)
		{
			DataTable data = new DataTable();
			data.Columns.Add("ARMGROUPID", typeof(int));

			foreach (UltraGridRow row in selectedData as UltraGridRow[])
			{
				if (row.Band.Index == 0)
				{
					DataRow dr = data.NewRow();
					dr["ARMGROUPID"] = row.Cells["ARMGROUPID"].Value;
					data.Rows.Add(dr);
				}
			}
			FillGridSearch(_searchedArmGroupData);

			CrateTaskForm(new Object[] { data });
		}
		#endregion

		#region Override Function

		protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Double-clicking a reader row does nothing; only group rows are handed on.
			if (e.Row.Band.Index > 0)
			{
				return;
			}

			SendDataToTaskForm(new UltraGridRow[] { e.Row });
		}
		#endregion


		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Generated Code
		/// <summary>
		/// The search bar has four columns: a 120 px label, the text box at 40%, an empty 60%
		/// filler and a 123 px button.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSearchName = new Infragistics.Win.Misc.UltraLabel();
            this.btnSearch = new Infragistics.Win.Misc.UltraButton();
            this.tbxSearchName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).BeginInit();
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
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridSearch.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridSearch.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.gridSearch.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridSearch.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.gridSearch.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridSearch.DisplayLayout.Override.CellAppearance = appearance23;
            this.gridSearch.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.gridSearch.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.gridSearch.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.gridSearch.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.gridSearch.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.gridSearch.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.gridSearch.DisplayLayout.Override.RowAppearance = appearance26;
            this.gridSearch.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridSearch.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.gridSearch.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridSearch.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridSearch.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridSearch.Location = new System.Drawing.Point(0, 48);
            this.gridSearch.Size = new System.Drawing.Size(816, 524);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.tableLayoutPanel1);
            this.pnlSearch.Size = new System.Drawing.Size(816, 48);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(816, 48);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel1.Controls.Add(this.lblSearchName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbxSearchName, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 11);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(808, 30);
            this.tableLayoutPanel1.TabIndex = 36;
            // 
            // lblSearchName
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextVAlignAsString = "Middle";
            this.lblSearchName.Appearance = appearance34;
            this.lblSearchName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSearchName.Location = new System.Drawing.Point(3, 3);
            this.lblSearchName.Name = "lblSearchName";
            this.lblSearchName.Size = new System.Drawing.Size(114, 24);
            this.lblSearchName.TabIndex = 34;
            this.lblSearchName.Text = "lblSearchName";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Location = new System.Drawing.Point(688, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(117, 24);
            this.btnSearch.TabIndex = 35;
            this.btnSearch.Text = "btnSearch";
            // 
            // tbxSearchName
            // 
            this.tbxSearchName.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.tbxSearchName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxSearchName.Location = new System.Drawing.Point(123, 3);
            this.tbxSearchName.Name = "tbxSearchName";
            this.tbxSearchName.Size = new System.Drawing.Size(220, 21);
            this.tbxSearchName.TabIndex = 33;
            // 
            // SearchArmGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SearchArmGroupForm";
            this.Size = new System.Drawing.Size(816, 572);
            ((System.ComponentModel.ISupportInitialize)(this.gridSearch)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSearchName)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
