/*
 * Searches shift rotations by name and shows them in a two-band grid, with rotation rows on top
 * and their rotation and shift rows nested under each by ROSID. The constructor wires the
 * handlers, then builds the grid's schema and layout, and then loads results with a null
 * condition. Each search stores its condition in _lastSearchCondition. Refresh, a successful
 * delete and sending data to the task form all re-run that stored condition, so the grid keeps
 * showing the user's current filter. Rows are shaded alternately whenever the grid lays out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;


namespace Jalrevio.Enterprise.TimeAttendance
{
	/// <summary>
	///  ShiftRotationForm
	/// </summary>
	public class SearchShiftRotationForm : BaseSearchForm
	{
		/// <summary>
		/// Stays null until the first valid search, so refreshes before then repeat the same
		/// null-condition query used at start-up.
		/// </summary>
		private ShiftRotationDM _lastSearchCondition = null;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private Infragistics.Win.Misc.UltraLabel lblShiftRotationName;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor tbxShiftRotationName;
		private Infragistics.Win.Misc.UltraButton btnSearch;
		
		/// <summary>
		/// SearchShiftRotationForm
		/// </summary>
		public SearchShiftRotationForm()
		{
			InitializeComponent();
			this.SuspendLayout();

			//Add Event
			gridSearch.Layout += new LayoutEventHandler(this.gridSearch_Layout);
			btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

			DataRefresh += new ActionHandler(this.SearchShiftRotationForm_DataRefresh);
			DataDelete += new ActionHandlerHavingResult(this.SearchShiftRotationForm_DataDelete);
			AcceptButton = btnSearch;

			// Runs after the handlers are attached, so the first fill already triggers the Layout
			// handler that shades rows.
			InitializeForFirst();

			this.ResumeLayout(false);
		}

		/// <summary>
		/// InitializeForFirst
		/// </summary>
		private void InitializeForFirst()
		{
			// The schema, captions and masks are set up before the first fill replaces DataSource
			// with the query result.
			InitializeGridSearch();
			InitializeControl();
		}

		/// <summary>
		/// InitializeControl
		/// </summary>
		private void InitializeControl()
		{
			FillGridSearch(null);
		}
		
		/// <summary>
		/// InitializeGridSearch 
		/// </summary>
		private void InitializeGridSearch()
		{  
			UltraGridBase grid = this.gridSearch;
			// Band 0 comes from dtMast (one row per rotation) and band 1 from dtChld (its rotation
			// and shift rows).
			DataSet ds = new DataSet("dsRosRot");
			DataTable dtMast = new DataTable("dtRotSchedule");
			DataTable dtChld = new DataTable("dtRotation");

			dtMast.Columns.Add("SELECT", typeof(bool));
			dtMast.Columns.Add("ROSID", typeof(int));
			dtMast.Columns.Add("CMPID", typeof(int));
			dtMast.Columns.Add("CMPNAME", typeof(string));
			dtMast.Columns.Add("ROSNAME", typeof(string));
			dtMast.Columns.Add("ROSDESCRIPTION", typeof(string));

			dtChld.Columns.Add("ROSID", typeof(int));
			dtChld.Columns.Add("CMPID", typeof(int));
			dtChld.Columns.Add("ROTID", typeof(int));
			dtChld.Columns.Add("ROTNAME", typeof(string));
			dtChld.Columns.Add("SHFID", typeof(int));
			dtChld.Columns.Add("SHFNAME", typeof(string));
			dtChld.Columns.Add("ROSSEQ", typeof(int));
			dtChld.Columns.Add("WRCID", typeof(int));
			dtChld.Columns.Add("WRCNAME", typeof(string));
			dtChld.Columns.Add("WRCSTARTTIME", typeof(string));
			dtChld.Columns.Add("WRCENDTIME", typeof(string));

			ds.Tables.Add(dtMast);
			ds.Tables.Add(dtChld);

			// Relating the tables on ROSID is what makes the grid show child rows nested under
			// their parent rotation.
			ds.Relations.Add("dsRosRot", ds.Tables[0].Columns["ROSID"], ds.Tables[1].Columns["ROSID"]);

			//set datasoure
			grid.DataSource = ds;

			//set tag
			grid.DisplayLayout.Bands[0].Tag = new string[] 
			{
				"Cmn_Select", 
				"Cmn_HiddenObject",
				"Cmn_HiddenObject", 
				"Cmn_Company",
				"Cmn_ShiftRotationName",
				"Cmn_Description"
			};

			// The Tag arrays are positional, one entry per column in the order the columns were
			// added: band 0 has 6, band 1 has 11. For example, the fourth band 1 entry matches
			// ROTNAME. Adding or reordering a column means editing the matching entry at the same
			// position.
			grid.DisplayLayout.Bands[1].Tag = new string[]
			{
				"Cmn_HiddenObject", 
				"Cmn_HiddenObject",
				"Cmn_HiddenObject",  
				"Cmn_ShiftWorkCodeName",
				"Cmn_HiddenObject",  
				"Cmn_Shift",
				"Cmn_HiddenObject",  
				"Cmn_HiddenObject",  
				"Cmn_WorkCodeName", 
				"Cmn_SHour",
				"Cmn_EHour"
			};

			//Hide Column
			GridControl.HideColumns(grid, 0, new string[] { "ROSID"});
			// The ROSID and CMPID keys stay in the tables for the relation and for deletes but are
			// not shown.
			GridControl.HideColumns(grid, 0, new string[] { "CMPID"});

			GridControl.HideColumns(grid, 1, new string[] { "ROSID"});
			GridControl.HideColumns(grid, 1, new string[] { "CMPID"});
			// ROTID, SHFID, ROSSEQ and WRCID are also hidden, leaving the names and times visible
			// in band 1.
			GridControl.HideColumns(grid, 1, new string[] { "ROTID"});
			GridControl.HideColumns(grid, 1, new string[] { "SHFID"});
			GridControl.HideColumns(grid, 1, new string[] { "ROSSEQ"});
			GridControl.HideColumns(grid, 1, new string[] { "WRCID"});

			//set mask & format			
			EmbeddableEditorBase editorMask = null; 
			DefaultEditorOwnerSettings ownerSettings = new DefaultEditorOwnerSettings();
			ownerSettings.DataType = typeof(string);
			editorMask = new EditorWithMask(new DefaultEditorOwner(ownerSettings));
			// The mask "99:99" takes two digits, a literal colon and two digits, for example
			// 08:30.
			ownerSettings.MaskInput = "99:99";

			// One editor instance is shared by both time columns, so they get the same mask.
			grid.DisplayLayout.Bands[1].Columns["WRCSTARTTIME"].Editor = editorMask;		
			grid.DisplayLayout.Bands[1].Columns["WRCSTARTTIME"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			// The stored value keeps prompt characters for unfilled positions, while the display
			// shows both literals and prompts.
			grid.DisplayLayout.Bands[1].Columns["WRCSTARTTIME"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptChars;

			grid.DisplayLayout.Bands[1].Columns["WRCENDTIME"].Editor = editorMask;		
			grid.DisplayLayout.Bands[1].Columns["WRCENDTIME"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
			grid.DisplayLayout.Bands[1].Columns["WRCENDTIME"].MaskDataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludePromptChars;

			GridControl.SetLayout(grid);	
			// Only column 0 of band 0 (SELECT) is made editable, which lets the user tick
			// rotations for deletion.
			GridControl.SetColumnEditable(true, grid, 0, new int[] { 0 });
		}

		/// <summary>
		/// Grid_Layout 
		/// </summary>
		private void gridSearch_Layout(object sender, LayoutEventArgs e)
		{
			foreach (UltraGridRow row in gridSearch.Rows)
			{
				// Top-level rows with index 0, 2, 4 and so on turn Lavender. Odd rows are reset to
				// Color.Empty so that rows that moved position after a re-layout lose any old
				// shading.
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

		/// <summary>
		/// btnSearch_Click 
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			// An invalid search word shows a localized warning and returns early, which leaves
			// _lastSearchCondition and the grid as they were.
			if (!Func.SearchWordValidate(Func.ConvStr(this.tbxShiftRotationName.Text)))
			{
				StarMessage starMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_SearchWord_Format");
				StarMessageBox.Show(starMessage);
				tbxShiftRotationName.Focus();
				return; 
			}

			ShiftRotationDM dmSearchCondition = new ShiftRotationDM();
			dmSearchCondition.RosName = Func.ConvStr(this.tbxShiftRotationName.Value);
			
			// The condition is saved before the fill so that later refreshes and deletes repeat
			// this search.
			_lastSearchCondition = dmSearchCondition;

			FillGridSearch(dmSearchCondition);
		}

		/// <summary>
		/// Delete Event Handler
		/// </summary>
		private ActionResult SearchShiftRotationForm_DataDelete(ActionArgs e)
		{
			ActionResult result = null;

			StarMessage smDeleteConfirm = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			// The localized name of the triggering action replaces @@ActionName in the
			// confirmation text.
			smDeleteConfirm.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));

			DialogResult dlgResult = StarMessageBox.Show(smDeleteConfirm);
			// Only No cancels, and it returns a null result. Any other dialog result goes on to
			// delete.
			if (dlgResult == DialogResult.No) 
			{
				return result;
			}

			// Pending cell edits, such as a SELECT box that was just ticked, are committed before
			// the selected rows are read.
			this.gridSearch.UpdateData();
			List<ShiftRotationDM> dmRotScheduleDeleteList = new List<ShiftRotationDM>();
			for (int i = 0; i < this.SelectedRows.Length; i++)
			{
				ShiftRotationDM dmRotScheduleDelete = new ShiftRotationDM();

				// Only the key and the name of each selected rotation are passed to the data
				// layer.
				dmRotScheduleDelete.RosId = Func.ConvInt(SelectedRows[i].Cells["ROSID"].Value);
				dmRotScheduleDelete.RosName   = Func.ConvStr(SelectedRows[i].Cells["ROSNAME"].Value);

				dmRotScheduleDeleteList.Add(dmRotScheduleDelete);
			}

			// All selected rotations go in a single call. Only on success is the last search
			// re-run. On failure the grid stays unchanged and the result goes back to the caller.
			result = new ShiftRotationDAL().SearchDelete(dmRotScheduleDeleteList);
			if (result.IsSucceed)
			{
				FillGridSearch(_lastSearchCondition);
			}

			return result;
		} 

		/// <summary>
		/// Refresh Event Handler
		/// </summary>
		private void SearchShiftRotationForm_DataRefresh(ActionArgs e)
		{
			FillGridSearch(_lastSearchCondition); 
		}

		/// <summary>
		/// FillGridSearch 
		/// </summary>
		private void FillGridSearch(ShiftRotationDM Dm)
		{
			// Whatever SearchGrid returns is bound directly as the grid's data source.
			object resultDB = new ShiftRotationDAL().SearchGrid(Dm);
			gridSearch.DataSource = resultDB;
		}
		
		/// <summary>
		/// Localize Form field
		/// </summary>
		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridSearch);
			this.btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
			this.lblShiftRotationName.Text = localizer.GetLocalizedForm("Cmn_ShiftRotationName");

			//set Tooltip
			this._tooltipMgr.SetUltraToolTip(this.btnSearch, ControlData.GetLocalizedToolTipInfo("Ctrl_Search"));
			this._tooltipMgr.SetUltraToolTip(this.tbxShiftRotationName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxShiftRotationName"));
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
		}

		/// <summary>
		/// SendDataToTaskForm
		/// </summary>
		public override void SendDataToTaskForm(object selectedData)
		{
			base.SendDataToTaskForm(selectedData);
			// After the base class sends the data, the last search is re-run so the grid reflects
			// any changes.
			FillGridSearch(_lastSearchCondition);
		}

		/// <summary>
		/// send the data of last selected row on the grid to the TaskForm
		/// </summary>
		protected override void OnGridDoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Child-band rows are ignored, so only rotation rows from band 0 are sent to the task
			// form.
			if (e.Row.Band.Index == 1) 
			{
				return;
			}
			SendDataToTaskForm(new UltraGridRow[] { e.Row });
		}

		/// <summary>
		/// Dispose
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
		/// InitializeComponent
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblShiftRotationName = new Infragistics.Win.Misc.UltraLabel();
			this.tbxShiftRotationName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.btnSearch = new Infragistics.Win.Misc.UltraButton();
			this.pnlSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
			this.tabctrlBase.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxShiftRotationName)).BeginInit();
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
				this.tableLayoutPanel2});
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel2.Controls.Add(this.lblShiftRotationName, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.tbxShiftRotationName, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.btnSearch, 3, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(792, 61);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// lblShiftRotationName
			// 
			appearance1.TextHAlignAsString = "Left";
			appearance1.TextVAlignAsString = "Middle";
			this.lblShiftRotationName.Appearance = appearance1;
			this.lblShiftRotationName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblShiftRotationName.Location = new System.Drawing.Point(3, 19);
			this.lblShiftRotationName.Name = "lblShiftRotationName";
			this.lblShiftRotationName.Size = new System.Drawing.Size(144, 22);
			this.lblShiftRotationName.TabIndex = 0;
			this.lblShiftRotationName.Text = "lblShiftRotationName";
			// 
			// tbxShiftRotationName
			// 
			this.tbxShiftRotationName.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbxShiftRotationName.Location = new System.Drawing.Point(153, 19);
			this.tbxShiftRotationName.Name = "tbxShiftRotationName";
			this.tbxShiftRotationName.Size = new System.Drawing.Size(240, 21);
			this.tbxShiftRotationName.TabIndex = 1;
			// 
			// btnSearch
			// 
			this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnSearch.Location = new System.Drawing.Point(645, 19);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(144, 22);
			this.btnSearch.TabIndex = 2;
			this.btnSearch.Text = "btnSearch";
			// 
			// SearchShiftRotationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SearchShiftRotationForm";
			this.pnlSearch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
			this.tabctrlBase.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbxShiftRotationName)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
