#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Forms;
using Jalrevio.Forms.Plan;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;

#endregion

namespace Jalrevio.Enterprise.Operation.Additional.Plan
{
	#region Class RegPlanForm

	/// <summary>
	/// The class for the 'Reg Plan Form'.
	/// </summary>
	public sealed class RegPlanForm : BaseChildAuthActionExplorableForm
	{
		#region Constructor

		/// <summary>
		/// Constructor.
		/// </summary>
		public RegPlanForm() : this(null) {}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="selectedData">The selected data.</param>
		public RegPlanForm(DataTable selectedData)
		{
			// The combos and the plan grid are given their tables and layouts before any
			// ValueChanged handler is attached, so filling them cannot yet clear or load a plan.
			InitializeComponent();
			InitializeAddToolBar();

			tbxPlanName.MaxLength = 50;
			tbxDescription.MaxLength = 200;

			// Create the column.
			InitDataViewGridCombo();
			// The building-floor table has the columns BLFID, BLFNAME, BLDNAME and FLRNAME, in
			// that order; the loops below read the id from cell 0.
			InitBlfCombo();
			InitZoneCombo();
			InitRegionTypeCombo();

			// Create the event.
			cmbRegionType.ValueChanged += cmbRegionType_ValueChanged;
			cmbBlf.ValueChanged += RegionCombo_ValueChanged;
			cmbZone.ValueChanged += RegionCombo_ValueChanged;
			DataViewGridCombo.ValueChanged += DataViewGridCombo_ValueChanged;
			cmbBlf.ValueChanged += EnableSetPlanButton;
			pbxPlanImagePreview.ImageChanged += EnableSetPlanButton;
			// SetControlData must run before InitializeControl. The list of existing plans is
			// needed to hide floors and zones that already have a plan.
			InitializeTabControl();

			// Fill the control data.
			SetControlData(selectedData);

			// Clear the plan.
			InitializeControl();

			// Initialize the color.
			InitializeColor();

			// 데이터가 존재 시 선택 건
			if (selectedData != null && DataViewGridCombo.Rows.Count > 0)
			{
				// When the form opens on given data, its first row is selected and the region
				// choice is locked. This keeps an existing plan from being moved to another floor.
				DataViewGridCombo.Rows[0].Selected = true;

				cmbRegionType.Enabled = false;
				cmbBlf.Enabled = false;
			}
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// Fires the Load event.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Add the event.
			btnOpenFile.Click += btnOpenFile_Click;       // Open File
			btnSetPlan.Click += btnSetPlan_Click;         // Set Plan

			DataNew += RegPlanForm_DataNew;               // Reset the plan
			DataSave += RegPlanForm_DataSave;             // Save the plan
			DataDelete += RegPlanForm_DataDelete;         // Delete the plan
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		#region Initialization Methods

		/// <summary>
		/// Initializes the tab control.
		/// </summary>
		private void InitializeTabControl()
		{
			// This sets the tab order: name, description, region type, floor, then the two
			// buttons.
			tbxPlanName.TabIndex = 1;       // 계획명
			tbxDescription.TabIndex = 2;    // 설명
			cmbRegionType.TabIndex = 3;     // 구역 형태
			cmbBlf.TabIndex = 4;            // 건물, 층
			btnOpenFile.TabIndex = 5;       // Open File
			btnSetPlan.TabIndex = 6;        // Set Plan
		}

		/// <summary>
		/// Sets the control data.
		/// </summary>
		/// <param name="selectedData">The selected data.</param>
		private void SetControlData(DataTable selectedData)
		{
			// Rows passed in by the caller are used only when there is at least one. Otherwise
			// every plan is read from the database.
			if (selectedData != null && selectedData.Rows.Count > 0)
				_allPlanData = selectedData;
			else SetAllPlanDataFromDb();

			FillDataViewGridCombo(_allPlanData);
			FillBlfCombo();
			FillZoneCombo();
		}

		/// <summary>
		/// Initializes this instance.
		/// </summary>
		private void InitializeControl()
		{
			// Clear the plan.
			ClearPlan();

			// Clear the controls.
			tbxPlanName.Focus();
			tbxPlanName.Text = string.Empty;
			tbxDescription.Text = string.Empty;
			// Index 0 is the "all" (Common) entry added first in InitRegionTypeCombo. Setting it
			// raises cmbRegionType_ValueChanged, which hides the floor and zone combos and clears
			// the plan.
			cmbRegionType.SelectedIndex = 0;
			cmbBlf.Value = null;
			cmbZone.Value = null;

			// Set the combo-box enable.
			if (cmbRegionType.Visible)
				cmbRegionType.Enabled = true;

			// Only the combo that matches the current region type is visible. Hidden combos stay
			// disabled.
			if (cmbBlf.Visible)
				cmbBlf.Enabled = true;

			if (cmbZone.Visible)
				cmbZone.Enabled = true;
		}

		/// <summary>
		/// Initializes the type of the region combo.
		/// </summary>
		private void InitRegionTypeCombo()
		{
			cmbRegionType.Items.Clear();

			// Create the Region Type List.
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("TEXT", typeof (string));
			dataTable.Columns.Add("VALUE", typeof (PlanRegionType));
			dataTable.Columns.Add("KEY", typeof (string));

			// TEXT is left empty and filled from KEY when the combo is localized.
			dataTable.Rows.Add(new object[] {string.Empty, PlanRegionType.Common, "Cmn_All"});
			dataTable.Rows.Add(new object[] {string.Empty, PlanRegionType.BuildingFloor, "Cmn_BuildingFloor"});

			// Set the combo-box value.
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbRegionType, dataTable, false);
		}

		/// <summary>
		/// Initializes the BLF data view combo.
		/// </summary>
		private void InitBlfCombo()
		{
			// Initialize the combo.
			cmbBlf.DropDownStyle = UltraComboStyle.DropDownList;

			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("BLFID", typeof (int));
			dataTable.Columns.Add("BLFNAME", typeof (string));
			dataTable.Columns.Add("BLDNAME", typeof (string));
			dataTable.Columns.Add("FLRNAME", typeof (string));

			cmbBlf.DataSource = dataTable;

			// Initialize the layout.
			cmbBlf.DisplayLayout.Bands[0].Tag = new[]
			                                    {"Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingName", "Cmn_FloorName"};

			// Each entry in the band Tag is a localization key for one column, in column order.
			// Columns tagged Cmn_HiddenObject hold ids and are not shown.
			GridControl.HideColumns(cmbBlf, 0, 0, 1);
			GridControl.SetLayout(cmbBlf);
		}

		/// <summary>
		/// Initializes the zone combo.
		/// </summary>
		private void InitZoneCombo()
		{
			// Initialize the zone.
			cmbZone.DropDownStyle = UltraComboStyle.DropDownList;

			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("ZONID", typeof (int));
			dataTable.Columns.Add("ZONNAME", typeof (string));
			dataTable.Columns.Add("DESCRIPTION", typeof (string));

			cmbZone.DataSource = dataTable;

			// Initialize the layout.
			cmbZone.DisplayLayout.Bands[0].Tag = new[]
			                                     {"Cmn_HiddenObject", "Cmn_ZoneName", "Cmn_Description"};

			GridControl.HideColumns(cmbZone, 0, 0);
			GridControl.SetLayout(cmbZone);
		}

		/// <summary>
		/// Initializes the plan data view.
		/// </summary>
		private void InitDataViewGridCombo()
		{
			// Initialize the view
			DataTable dataTable = new DataTable();
			// The column order here fixes the cell indexes used elsewhere: 0 TYPE ("BLF" or
			// "ZON"), 1 PLANID, 2 REGIONID, 3 REGIONNAME, 4 PLANNAME, 5 PLANIMAGE, 6 DESCRIPTION.
			dataTable.Columns.Add("TYPE", typeof (string));
			dataTable.Columns.Add("PLANID", typeof (int));
			dataTable.Columns.Add("REGIONID", typeof (int));
			dataTable.Columns.Add("REGIONNAME", typeof (string));
			dataTable.Columns.Add("PLANNAME", typeof (string));
			dataTable.Columns.Add("PLANIMAGE", typeof (Bitmap));
			dataTable.Columns.Add("DESCRIPTION", typeof (string));

			DataViewGridCombo.DataSource = dataTable;

			// Initialize the layout.
			DataViewGridCombo.DisplayLayout.Bands[0].Tag = new[]
			                                               {
			                                               	"Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingFloor", "Cmn_PlanName", "Cmn_HiddenObject", "Cmn_Description"
			                                               };

			GridControl.HideColumns(DataViewGridCombo, 0, 0, 1, 2, 5);
			GridControl.SetLayout(DataViewGridCombo, GridControl.GridStyle.Grid);
		}

		/// <summary>
		/// Initializes the color.
		/// </summary>
		private void InitializeColor()
		{
			tbxPlanName.Appearance.BackColor = Colors.EssentialItemColor;
			cmbBlf.Appearance.BackColor = Colors.EssentialItemColor;
		}

		#endregion

		#region Implementations of ILocalizable interface

		/// <summary>
		/// Localizes this instance.
		/// </summary>
		public override void Localize(Localization.ILocalizer localizer)
		{
			base.Localize(localizer);

			lblPlanInfomation.Text = localizer.GetLocalizedForm("Cmn_PlanInfo");
			lblPlanSetImage.Text = localizer.GetLocalizedForm("Cmn_PlanSetImage");
			lblRegion.Text = localizer.GetLocalizedForm("Cmn_PlanBuildingFloor");
			lblPlanName.Text = localizer.GetLocalizedForm("Cmn_PlanName");
			lblPlanImage.Text = localizer.GetLocalizedForm("Cmn_PlanImage");
			btnOpenFile.Text = localizer.GetLocalizedForm("Cmn_PlanOpenWith");
			btnSetPlan.Text = localizer.GetLocalizedForm("Form_SetPlan");
			lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
			lblPlanPreview.Text = localizer.GetLocalizedForm("Cmn_Preview");

			string all = localizer.GetLocalizedForm("Cmn_All");

			// A floor row with BLFID 0 is the "all sites" entry. Its name cells are replaced with
			// the localized word for "all".
			if (cmbBlf.Rows.Count > 0 && System.Convert.ToInt32(cmbBlf.Rows[0].Cells[0].Value) == 0)
			{
				cmbBlf.Rows[0].Cells[1].Value = all;
				cmbBlf.Rows[0].Cells[2].Value = all;
				cmbBlf.Rows[0].Cells[3].Value = all;
			}

			// A BLF plan with REGIONID 0 is a Common plan. Its region name in column 3 shows the
			// localized "all" text instead of a floor name.
			foreach (DataRow row in _allPlanData.Select("TYPE='BLF' AND REGIONID=0"))
			{
				row[3] = all;
			}

			Jalrevio.Functions.Form.Localize.LocalizeComboEditor(localizer, cmbRegionType);
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, cmbBlf);
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, cmbZone);
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, DataViewGridCombo);

			_tooltipMgr.SetUltraToolTip(tbxPlanName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPlanName"));
			_tooltipMgr.SetUltraToolTip(cmbRegionType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbRegionType"));
			_tooltipMgr.SetUltraToolTip(cmbZone, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbZone"));
			_tooltipMgr.SetUltraToolTip(cmbBlf, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBlf"));
			_tooltipMgr.SetUltraToolTip(btnOpenFile, ControlData.GetLocalizedToolTipInfo("Ctrl_btnOpenFile"));
			_tooltipMgr.SetUltraToolTip(btnSetPlan, ControlData.GetLocalizedToolTipInfo("Ctrl_btnSetPlan"));
			_tooltipMgr.SetUltraToolTip(tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPlanDescription"));
			_tooltipMgr.SetUltraToolTip(pbxPlanImagePreview,
			                            ControlData.GetLocalizedToolTipInfo("Ctrl_pbxPlanImagePreview"));
		}

		#endregion

		#region Define internal variables inside this class

		/// <summary>
		/// The current plan region type.
		/// </summary>
		private PlanRegionType _currentRegionType;

		/// <summary>
		/// The current plan id value.
		/// </summary>
		private int _currentPlanId;

		/// <summary>
		/// The plan items collection.
		/// </summary>
		private PlanItemsCollection _planItems = new PlanItemsCollection();

		/// <summary>
		/// The all plan data.
		/// </summary>
		private DataTable _allPlanData;

		/// <summary>
		/// If this value is true, lock the combobox event
		/// </summary>
		private bool _lockComboValueChangeEvent;

		/// <summary>
		/// If this value is true, the plan item has been changed.
		/// </summary>
		private bool _itemIsChanged;

		/// <summary>
		/// The plan cls.
		/// </summary>
		private RegPlanDAL _regPlanDal = new RegPlanDAL();

		/// <summary>
		/// The size of set plan form.
		/// </summary>
		private Size _sizeOfSetPlanForm = Size.Empty;

		/// <summary>
		/// Gets or sets the size of 'set plan form'.
		/// </summary>
		/// <value>The size of 'set plan form'.</value>
		public Size SizeOfSetPlanForm
		{
			get { return _sizeOfSetPlanForm; }
			set { _sizeOfSetPlanForm = value; }
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		private UltraPictureBox pbxPlanImagePreview;
		private UltraButton btnSetPlan;
		private UltraButton btnOpenFile;
		private System.Windows.Forms.Label lblPlanImage;
		private UltraCombo cmbBlf;
		private UltraTextEditor tbxDescription;
		private UltraTextEditor tbxPlanName;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label lblPlanName;
		private System.Windows.Forms.Label lblRegion;
		private Titler lblPlanPreview;
		private Titler lblPlanInfomation;
		private UltraCombo cmbZone;
		private UltraComboEditor cmbRegionType;
		private Titler lblPlanSetImage;

		#endregion

		#region Methods

		/// <summary>
		/// Gets the plan information.
		/// </summary>
		private void SetAllPlanDataFromDb()
		{
			// This replaces the whole cached plan list. Later fills hide floors and zones using
			// this cached list.
			_allPlanData = _regPlanDal.GetPlanData();
		}

		/// <summary>
		/// Fills the customer view combo.
		/// </summary>
		private void FillDataViewGridCombo(DataTable data)
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, data, "PLANID", "PLANNAME");

			string all = SysVariable.Localizer.GetLocalizedForm("Cmn_All");
			// Column 3 is REGIONNAME. This changes the rows only after they are bound, so the grid
			// shows the new text through the binding.
			foreach (DataRow row in data.Select("TYPE='BLF' AND REGIONID=0"))
			{
				row[3] = all;
			}
		}

		/// <summary>
		/// Fills the building floor combo.
		/// </summary>
		private void FillBlfCombo()
		{
			// Ready for dataview.
			DataTable dataTable = cmbBlf.DataSource as DataTable;

			// The table is replaced by a fresh query result. This Clear only empties the old bound
			// table.
			dataTable.Clear();

			// Query the Building Floor list.
			dataTable = _regPlanDal.GetBuildingFloorList();

			// Set the data and value.
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbBlf, dataTable, "BLFID", "BLFNAME");

			// Delete the row using plan.
			foreach (DataRow row in _allPlanData.Rows)
			{
				// Each floor that already has a BLF plan (matched by REGIONID) is hidden. This is
				// what keeps new plans to one per floor. The Common plan's REGIONID 0 also hides
				// the row with BLFID 0.
				foreach (UltraGridRow gridRow in cmbBlf.Rows)
				{
					if (row[0].Equals("BLF") && gridRow.Cells[0].Value.Equals(row[2]))
						gridRow.Hidden = true;
				}
			}
		}

		/// <summary>
		/// Fills the zone combo.
		/// </summary>
		private void FillZoneCombo()
		{
			// Set the data and value.
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbZone, _regPlanDal.GetZoneList(), "ZONID", "ZONNAME");

			// Delete the row using plan.
			foreach (DataRow row in _allPlanData.Rows)
			{
				foreach (UltraGridRow gridRow in cmbZone.Rows)
				{
					// This works like the floor case, but only plans of type "ZON" hide zone rows.
					if (row[0].Equals("ZON") && gridRow.Cells[0].Value.Equals(row[2]))
						gridRow.Hidden = true;
				}
			}
		}

		/// <summary>
		/// Fills the region combo.
		/// </summary>
		private void FillRegionCombo()
		{
			// A Common plan has no region list to refresh, so nothing is refilled for it.
			if ((PlanRegionType) cmbRegionType.Value == PlanRegionType.BuildingFloor)
				FillBlfCombo();
			else if ((PlanRegionType) cmbRegionType.Value == PlanRegionType.Zone)
				FillZoneCombo();
		}

		/// <summary>
		/// Sets the selected plan's value.
		/// </summary>
		/// <param name="selectedRow">The selected row.</param>
		private void SetSelectedValue(UltraGridRow selectedRow)
		{
			try
			{
				// Setting the combos below raises their ValueChanged handlers. While this flag is
				// set, those handlers skip ClearPlan, which would reset _currentPlanId and the
				// loaded items. The finally block clears the flag even if loading throws.
				_lockComboValueChangeEvent = true;
				if (selectedRow != null)
				{
					if (selectedRow.Cells[0].Text == "BLF")
					{
						// For a BLF row, REGIONID 0 marks a Common plan, so no floor is selected.
						if (System.Convert.ToInt32(selectedRow.Cells[2].Value) == 0)
						{
							_currentRegionType = PlanRegionType.Common;
							cmbBlf.Value = null;
						}
						else
						{
							_currentRegionType = PlanRegionType.BuildingFloor;
							cmbBlf.Value = selectedRow.Cells[2].Value;
						}
					}
					else
					{
						_currentRegionType = PlanRegionType.Zone;
						cmbZone.Value = selectedRow.Cells[2].Value;
					}

					// Set the Plan Id value.
					_currentPlanId = System.Convert.ToInt32(selectedRow.Cells[1].Value);

					// Set the Plan Type value.
					cmbRegionType.Value = (byte) _currentRegionType;

					// Get the data from the database.
					_planItems = new SetPlanDAL().GetPlanItemData(_currentRegionType, _currentPlanId);

					// Set the UI.
					tbxPlanName.Text = selectedRow.Cells[4].Text;
					// Column 5 holds the stored image data, which is converted back into a bitmap
					// for the preview.
					pbxPlanImagePreview.Image = Functions.Data.Convert.BytesToBitmap(selectedRow.Cells[5].Value);
					tbxDescription.Text = selectedRow.Cells[6].Text;

					// Set the combo-box enable.
					if (cmbRegionType.Visible)
						cmbRegionType.Enabled = false;

					if (cmbBlf.Visible)
						cmbBlf.Enabled = false;

					if (cmbZone.Visible)
						cmbZone.Enabled = false;
				}
			}
			finally
			{
				_lockComboValueChangeEvent = false;
			}
		}

		/// <summary>
		/// Enables the set plan button.
		/// </summary>
		private void EnableSetPlanButton()
		{
			// Only the three known region types are handled. Any other value leaves the button as
			// it was. The button needs an image, plus a chosen floor or zone when the type needs
			// one.
			switch ((PlanRegionType) cmbRegionType.Value)
			{
				case PlanRegionType.Common:
					btnSetPlan.Enabled = pbxPlanImagePreview.Image != null;
					break;

				case PlanRegionType.BuildingFloor:
					btnSetPlan.Enabled = pbxPlanImagePreview.Image != null && cmbBlf.Value != null;
					break;

				case PlanRegionType.Zone:
					btnSetPlan.Enabled = pbxPlanImagePreview.Image != null && cmbZone.Value != null;
					break;
			}
		}

		/// <summary>
		/// Clears the plan.
		/// </summary>
		private void ClearPlan()
		{
			// Initialize the current plan id value.
			_currentPlanId = 0;

			// Clear.
			_planItems.Clear();
			// _currentPlanId 0 is the "new plan" state. Save and Delete both branch on it.
			DataViewGridCombo.Value = null;
			pbxPlanImagePreview.Image = null;
		}

		#endregion

		#region Event handlers

		/// <summary>
		/// Handles the DataNew event of the RegPlanForm in GALRIVEX Standard solution.
		/// </summary>
		/// <param name="e">An ActionArgs that contains the event data.</param>
		private void RegPlanForm_DataNew(ActionArgs e)
		{
			// Clear the controls and plan.
			InitializeControl();
		}

		/// <summary>
		/// Handles the DataSave event of the RegPlanForm in GALRIVEX Standard solution.
		/// </summary>
		/// <param name="e">An ActionArgs that contains the event data.</param>
		/// <returns>The result of the save.</returns>
		private ActionResult RegPlanForm_DataSave(ActionArgs e)
		{
			#region 데이터 확인

			ActionResult result = null;
			// When editing, this first checks that the plan still exists, in case another session
			// deleted it. If it is gone, a message is shown and null is returned without saving.
			if (_currentPlanId != 0)
			{
				string tableName = new RegPlanDAL().GetPlanTableName((PlanRegionType) cmbRegionType.Value);
				CommonDAL commonDal = new CommonDAL();
				Dictionary<string, OleDbType> key = new Dictionary<string, OleDbType>();
				key.Add("PLANID", OleDbType.Integer);

				bool existData = commonDal.IsDataCount(tableName, key, new string[] {_currentPlanId.ToString()});
				if (existData == false)
				{
					StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
					return result;
				}
			}

			#endregion

			#region 중복 

			SetPlanDM setPlanDM = new SetPlanDM((PlanRegionType) cmbRegionType.Value,
			                                    _currentRegionType,
			                                    System.Convert.ToInt32(_currentRegionType == PlanRegionType.Common
			                                                           	? 0
			                                                           	: cmbBlf.Value),
			                                    _currentPlanId,
			                                    tbxPlanName.Text,
			                                    pbxPlanImagePreview.Image as Bitmap,
			                                    tbxDescription.Text,
			                                    _planItems);

			// 계획명 벨리데이션
			bool isValid = new RegPlanDAL().IsValidationPlanName(setPlanDM);
			// On a failed name check the focus goes back to the name box and nothing is saved.
			if (isValid == false)
			{
				tbxPlanName.Focus();
				return result;
			}

			// The duplicate check runs only for new plans. The key is company plus
			// ISNULL(BLFID,0), so a Common plan counts as floor 0. Each company can therefore have
			// one Common plan and one plan per floor.
			if (_currentPlanId == 0)
			{
				string tableName = new RegPlanDAL().GetPlanTableName((PlanRegionType) cmbRegionType.Value);
				CommonDAL commonDal = new CommonDAL();
				Dictionary<string, OleDbType> key = new Dictionary<string, OleDbType>();
				key.Add("CMPID", OleDbType.Integer);         // 업체
				key.Add("ISNULL(BLFID,0)", OleDbType.Integer);    // 건물/층

				bool isDuplication = commonDal.IsDataCount(tableName, key, new string[]
				                                                           	{
				                                                           		SysEnv.Application.CompanyId.ToString(),
				                                                           		Func.ConvStr(Func.ConvInt(cmbBlf.Value))
				                                                           	});
				if (isDuplication)
				{
					StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");

					string duplicationValue = SysVariable.Localizer.GetLocalizedForm("Cmn_Plan");

					message.AddMessagePiece("@@Value", duplicationValue);
					StarMessageBox.Show(message);
					return result;
				}
			}

			#endregion

			// ItemIsChanged tells the save whether the placement editor was confirmed. It is set
			// only after the checks pass.
			if (ValidateForSave(setPlanDM))
			{
				// Add the plan item.
				setPlanDM.ItemIsChanged = _itemIsChanged;

				// Save the PlanInformation to database.
				result = _regPlanDal.Save(setPlanDM);

				if (result.IsSucceed == true)
				{
					// Fill data grid
					SetAllPlanDataFromDb();
					// After a save, the list is reloaded first so the region combo can hide the
					// floor that was just used, and the grid can show the new row.
					FillRegionCombo();
					FillDataViewGridCombo(_allPlanData);

					// Select the active row.
					DataViewGridCombo.Value = setPlanDM.PlanId;

					string prefix = null;
					switch (setPlanDM.RegionType)
					{
						case PlanRegionType.Common:
						case PlanRegionType.BuildingFloor:
							prefix = "BLF";
							break;

						case PlanRegionType.Zone:
							prefix = "ZON";
							break;
					}

					// BLF and ZON plans are kept in separate tables (see GetPlanTableName), so a
					// PLANID alone may match two rows. The TYPE prefix is matched as well. Common
					// plans use the "BLF" prefix.
					foreach (UltraGridRow ugr in DataViewGridCombo.Rows)
					{
						if (ugr.Cells[0].Text == prefix && ugr.Cells[1].Value.Equals(result.ResultValue))
						{
							ugr.Selected = true;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Handles the DataDelete event of the RegPlanForm in GALRIVEX Standard solution.
		/// </summary>
		/// <param name="e">An ActionArgs that contains the event data.</param>
		private ActionResult RegPlanForm_DataDelete(ActionArgs e)
		{
			ActionResult result = null;

			#region 데이터 확인

			// The existence check runs before the "nothing selected" check. A new plan (id 0)
			// skips it and gets the "no selection" warning.
			if (_currentPlanId != 0)
			{
				string tableName = new RegPlanDAL().GetPlanTableName((PlanRegionType) cmbRegionType.Value);
				CommonDAL commonDal = new CommonDAL();
				Dictionary<string, OleDbType> key = new Dictionary<string, OleDbType>();
				key.Add("PLANID", OleDbType.Integer);

				bool existData = commonDal.IsDataCount(tableName, key, new string[] {_currentPlanId.ToString()});
				if (existData == false)
				{
					StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
					return result;
				}
			}

			#endregion

			// Check the Plan id value.
			if (_currentPlanId == 0)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				DataViewGridCombo.Focus();
				return result;
			}

			// Delete the Plan information to database.
			StarMessage message = SysVariable.Localizer.GetLocalizableMessage("_Qst_Plan_Delete_Relation");
			DialogResult dialogResult = StarMessageBox.Show(message);
			if (dialogResult == DialogResult.Yes)
			{
				// Only a Yes answer deletes. After a successful delete, the list and the region
				// combo are refreshed, so the freed floor or zone shows again, and the form
				// returns to the new-plan state.
				result = _regPlanDal.Delete(_currentRegionType, _currentPlanId);

				if (result.IsSucceed == true)
				{
					// Fill data grid
					SetAllPlanDataFromDb();
					FillRegionCombo();
					FillDataViewGridCombo(_allPlanData);

					InitializeControl();
				}
			}

			return result;
		}

		/// <summary>
		/// Validates the before saving the Plan.
		/// </summary>
		/// <returns>True, if notting problem.</returns>
		private bool ValidateForSave(SetPlanDM setPlanDm)
		{
			// Check the building floor value using plan
			if (setPlanDm.RegionType != PlanRegionType.Common && Func.ConvInt(cmbBlf.Value) == 0)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NoBlf");
				StarMessageBox.Show(message);
				cmbBlf.Focus();
				return false;
			}

			// Check the image data.
			if (pbxPlanImagePreview.Image == null)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_PlanImage"));
				StarMessageBox.Show(message);
				btnOpenFile.Focus();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Clicks the BTN open file.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void btnOpenFile_Click(object sender, EventArgs e)
		{
			System.IO.Stream st = null;
			OpenFileDialog dlg = null;

			try
			{
				dlg = new OpenFileDialog();
				dlg.Filter =
					"All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.wmf)|*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.wmf";
				dlg.Multiselect = false;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// Draw the image.
					if ((st = dlg.OpenFile()) != null)
					{
						// The file is copied into a separate bitmap, so the stream can be closed
						// once it is read. Any failure to read the file as an image ends in the
						// Err_NotImage message.
						System.Drawing.Image oldImage = pbxPlanImagePreview.Image as System.Drawing.Image;
						using (Bitmap loaded = new Bitmap(st))
							pbxPlanImagePreview.Image = new Bitmap(loaded);
						if (oldImage != null)
							oldImage.Dispose();

						// The plan information is cleared.
						_planItems.Clear();
						// Placements and the saved editor size belong to the old picture, so both
						// are dropped when a new image is loaded.
						_sizeOfSetPlanForm = Size.Empty;
					}
				}
			}
			catch (Exception)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Err_NotImage");
				StarMessageBox.Show(message);
			}
			finally
			{
				if (st != null)
					st.Close();
				if (dlg != null)
					dlg.Dispose();
			}
		}

		/// <summary>
		/// Clicks the BTN set plan.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void btnSetPlan_Click(object sender, EventArgs e)
		{
			SetPlanForm frm = null;
			try
			{
				// The flag is reset before the editor opens. It turns true again only on OK, so a
				// cancelled edit saves no items.
				_itemIsChanged = false;

				// The region id comes from the zone combo for zones and from the floor combo
				// otherwise. For Common the floor value is null, and Convert.ToInt32(null) gives
				// 0.
				frm = new SetPlanForm(_currentPlanId,
				                      (PlanRegionType) cmbRegionType.Value,
				                      System.Convert.ToInt32(((PlanRegionType) cmbRegionType.Value) == PlanRegionType.Zone
				                                             	? cmbZone.Value
				                                             	: cmbBlf.Value),
				                      tbxPlanName.Text,
				                      _planItems,
				                      pbxPlanImagePreview.Image as Bitmap);

				frm.TaskId = "Task_SetPlan";
				frm.MenuId = "Menu_SetPlan";

				string icon = string.Format("{0}{1}", Path.ImageFolder, "mn_plan.png");
				using (ImageList il = new ImageList())
				using (Bitmap source = new Bitmap(icon))
				{
					il.ImageSize = new Size(16, 16);
					il.Images.Add(source);
					using (Bitmap small = il.Images[0] as Bitmap)
						frm.Icon = SysResource.GetIconFromBitmap(small);
				}

				// The editor reuses the last size set through SizeOfSetPlanForm, unless a new
				// image has reset it to empty.
				if (_sizeOfSetPlanForm.IsEmpty == false)
					frm.Size = _sizeOfSetPlanForm;

				if (frm.ShowDialog(this) == DialogResult.OK)
				{
					// Selection is a state of the editor only. It is cleared so that items kept on
					// this form are not stored as selected.
					foreach (ItemBase itemBase in frm.PlanItems.Values)
					{
						itemBase.Selected = false;
					}

					_planItems = frm.PlanItems;
					_itemIsChanged = true;
				}
			}
			finally
			{
				if (frm != null)
					frm.Dispose();
			}
		}

		/// <summary>
		/// Enables the set plan button.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void EnableSetPlanButton(object sender, EventArgs e)
		{
			EnableSetPlanButton();
		}

		/// <summary>
		/// Handles the ValueChanged event of the DataViewGridCombo in the RegPlanForm class.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
		{
			SetSelectedValue(DataViewGridCombo.SelectedRow);
		}

		/// <summary>
		/// Handles the CompanyChanged event of the Application in GALRIVEX Standard solution.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void Application_CompanyChanged(object sender, EventArgs e)
		{
			SetControlData(null);
			InitializeControl();
		}

		/// <summary>
		/// Handles the ValueChanged event of the cmbRegionType control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void cmbRegionType_ValueChanged(object sender, EventArgs e)
		{
			switch ((PlanRegionType) cmbRegionType.Value)
			{
				case PlanRegionType.Common:
					_currentRegionType = PlanRegionType.Common;
					cmbBlf.Enabled = false;
					cmbBlf.Visible = false;
					cmbZone.Enabled = false;
					cmbZone.Visible = false;
					break;

				case PlanRegionType.BuildingFloor:
					_currentRegionType = PlanRegionType.BuildingFloor;
					cmbZone.Visible = false;
					cmbBlf.Visible = true;
					cmbBlf.Enabled = true;
					break;

				case PlanRegionType.Zone:
					_currentRegionType = PlanRegionType.Zone;
					cmbBlf.Visible = false;
					cmbZone.Visible = true;
					cmbZone.Enabled = true;
					break;
			}

			// Enable the set plan button.
			EnableSetPlanButton();

			// Changing the type by hand starts a new plan. SetSelectedValue sets the lock, so
			// loading an existing plan keeps its id and items.
			if (_lockComboValueChangeEvent == false)
				ClearPlan();
		}

		/// <summary>
		/// Handles the ValueChanged event of the RegionCombo control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void RegionCombo_ValueChanged(object sender, EventArgs e)
		{
			// Picking a different floor or zone by hand also starts a new plan, unless a plan is
			// being loaded.
			if (_lockComboValueChangeEvent == false)
				ClearPlan();
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			pbxPlanImagePreview = new UltraPictureBox();
			lblPlanInfomation = new Titler();
			lblPlanPreview = new Titler();
			btnSetPlan = new UltraButton();
			btnOpenFile = new UltraButton();
			lblPlanImage = new System.Windows.Forms.Label();
			cmbBlf = new UltraCombo();
			tbxDescription = new UltraTextEditor();
			tbxPlanName = new UltraTextEditor();
			lblDescription = new System.Windows.Forms.Label();
			lblPlanName = new System.Windows.Forms.Label();
			lblRegion = new System.Windows.Forms.Label();
			cmbZone = new UltraCombo();
			cmbRegionType = new UltraComboEditor();
			lblPlanSetImage = new Titler();
			((ISupportInitialize) _tbrManager).BeginInit();
			_pnlBase.SuspendLayout();
			((ISupportInitialize) tabctrlBase).BeginInit();
			tabctrlBase.SuspendLayout();
			((ISupportInitialize) cmbBlf).BeginInit();
			((ISupportInitialize) tbxDescription).BeginInit();
			((ISupportInitialize) tbxPlanName).BeginInit();
			((ISupportInitialize) cmbZone).BeginInit();
			((ISupportInitialize) cmbRegionType).BeginInit();
			SuspendLayout();
			// 
			// _tbrManager
			// 
			_tbrManager.MenuSettings.ForceSerialization = true;
			_tbrManager.ToolbarSettings.AllowCustomize = DefaultableBoolean.False;
			// 
			// _pnlBase
			// 
			_pnlBase.Controls.Add(cmbRegionType);
			_pnlBase.Controls.Add(cmbZone);
			_pnlBase.Controls.Add(btnSetPlan);
			_pnlBase.Controls.Add(btnOpenFile);
			_pnlBase.Controls.Add(lblPlanImage);
			_pnlBase.Controls.Add(cmbBlf);
			_pnlBase.Controls.Add(tbxDescription);
			_pnlBase.Controls.Add(tbxPlanName);
			_pnlBase.Controls.Add(lblDescription);
			_pnlBase.Controls.Add(lblPlanName);
			_pnlBase.Controls.Add(lblRegion);
			_pnlBase.Controls.Add(lblPlanPreview);
			_pnlBase.Controls.Add(lblPlanSetImage);
			_pnlBase.Controls.Add(lblPlanInfomation);
			_pnlBase.Controls.Add(pbxPlanImagePreview);
			_pnlBase.Location = new Point(0, 0);
			_pnlBase.Size = new Size(586, 627);
			// 
			// tabctrlBase
			// 
			tabctrlBase.Location = new Point(4, 49);
			tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[]
			                                    {
			                                    	cmbRegionType, cmbRegionType, cmbRegionType, cmbRegionType, cmbRegionType, cmbRegionType, cmbRegionType,
			                                    	cmbZone, cmbZone, cmbZone, cmbZone, cmbZone, cmbZone, cmbZone, cmbZone, cmbZone,
			                                    	btnSetPlan, btnSetPlan, btnSetPlan, btnSetPlan, btnSetPlan, btnSetPlan, btnSetPlan, btnSetPlan, btnSetPlan, btnSetPlan,
			                                    	btnOpenFile, btnOpenFile, btnOpenFile, btnOpenFile, btnOpenFile, btnOpenFile, btnOpenFile, btnOpenFile, btnOpenFile, btnOpenFile,
			                                    	lblPlanImage, lblPlanImage, lblPlanImage, lblPlanImage, lblPlanImage, lblPlanImage, lblPlanImage, lblPlanImage, lblPlanImage, lblPlanImage,
			                                    	cmbBlf, cmbBlf, cmbBlf, cmbBlf, cmbBlf, cmbBlf, cmbBlf, cmbBlf, cmbBlf, cmbBlf,
			                                    	tbxDescription, tbxDescription, tbxDescription, tbxDescription, tbxDescription, tbxDescription, tbxDescription, tbxDescription, tbxDescription, tbxDescription,
			                                    	tbxPlanName, tbxPlanName, tbxPlanName, tbxPlanName, tbxPlanName, tbxPlanName, tbxPlanName, tbxPlanName, tbxPlanName, tbxPlanName,
			                                    	lblDescription, lblDescription, lblDescription, lblDescription, lblDescription, lblDescription, lblDescription, lblDescription, lblDescription, lblDescription,
			                                    	lblPlanName, lblPlanName, lblPlanName, lblPlanName, lblPlanName, lblPlanName, lblPlanName, lblPlanName, lblPlanName, lblPlanName,
			                                    	lblRegion, lblRegion, lblRegion, lblRegion, lblRegion, lblRegion, lblRegion, lblRegion, lblRegion, lblRegion,
			                                    	lblPlanPreview, lblPlanPreview, lblPlanPreview, lblPlanPreview, lblPlanPreview, lblPlanPreview, lblPlanPreview, lblPlanPreview, lblPlanPreview, lblPlanPreview,
			                                    	lblPlanSetImage, lblPlanSetImage, lblPlanSetImage, lblPlanSetImage, lblPlanSetImage, lblPlanSetImage,
			                                    	lblPlanInfomation, lblPlanInfomation, lblPlanInfomation, lblPlanInfomation, lblPlanInfomation, lblPlanInfomation, lblPlanInfomation, lblPlanInfomation, lblPlanInfomation, lblPlanInfomation,
			                                    	pbxPlanImagePreview, pbxPlanImagePreview, pbxPlanImagePreview, pbxPlanImagePreview, pbxPlanImagePreview, pbxPlanImagePreview, pbxPlanImagePreview, pbxPlanImagePreview, pbxPlanImagePreview, pbxPlanImagePreview
			                                    });
			tabctrlBase.Size = new Size(586, 627);
			tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// pbxPlanImagePreview
			// 
			pbxPlanImagePreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pbxPlanImagePreview.BorderShadowColor = Color.Empty;
			pbxPlanImagePreview.Location = new Point(8, 244);
			pbxPlanImagePreview.Name = "pbxPlanImagePreview";
			pbxPlanImagePreview.Size = new Size(570, 378);
			pbxPlanImagePreview.TabIndex = 118;
			// 
			// lblPlanInfomation
			// 
			lblPlanInfomation.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblPlanInfomation.BackColor = Color.Transparent;
			lblPlanInfomation.Location = new Point(5, 8);
			lblPlanInfomation.Name = "lblPlanInfomation";
			lblPlanInfomation.Size = new Size(575, 24);
			lblPlanInfomation.TabIndex = 135;
			lblPlanInfomation.Text = "lblPlanInfomation";
			// 
			// lblPlanPreview
			// 
			lblPlanPreview.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblPlanPreview.BackColor = Color.Transparent;
			lblPlanPreview.Location = new Point(5, 216);
			lblPlanPreview.Name = "lblPlanPreview";
			lblPlanPreview.Size = new Size(575, 24);
			lblPlanPreview.TabIndex = 136;
			lblPlanPreview.Text = "lblPlanPreview";
			// 
			// btnSetPlan
			// 
			btnSetPlan.Enabled = false;
			btnSetPlan.Location = new Point(387, 176);
			btnSetPlan.Name = "btnSetPlan";
			btnSetPlan.Size = new Size(191, 24);
			btnSetPlan.TabIndex = 4;
			btnSetPlan.Text = "Setting...";
			// 
			// btnOpenFile
			// 
			btnOpenFile.Location = new Point(259, 176);
			btnOpenFile.Name = "btnOpenFile";
			btnOpenFile.Size = new Size(122, 24);
			btnOpenFile.TabIndex = 3;
			btnOpenFile.Text = "Open...";
			// 
			// lblPlanImage
			// 
			lblPlanImage.BackColor = Color.Transparent;
			lblPlanImage.Location = new Point(5, 176);
			lblPlanImage.Name = "lblPlanImage";
			lblPlanImage.Size = new Size(248, 24);
			lblPlanImage.TabIndex = 158;
			lblPlanImage.Text = "lblPlanImage";
			lblPlanImage.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cmbBlf
			// 
			cmbBlf.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cmbBlf.CharacterCasing = CharacterCasing.Normal;
			cmbBlf.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			cmbBlf.DropDownStyle = UltraComboStyle.DropDownList;
			cmbBlf.Location = new Point(387, 146);
			cmbBlf.Name = "cmbBlf";
			cmbBlf.Size = new Size(191, 24);
			cmbBlf.TabIndex = 2;
			// 
			// tbxDescription
			// 
			tbxDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tbxDescription.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			tbxDescription.Location = new Point(259, 65);
			tbxDescription.Multiline = true;
			tbxDescription.Name = "tbxDescription";
			tbxDescription.Size = new Size(319, 40);
			tbxDescription.TabIndex = 5;
			tbxDescription.Text = "tbxDescription";
			// 
			// tbxPlanName
			// 
			tbxPlanName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			tbxPlanName.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			tbxPlanName.Location = new Point(259, 35);
			tbxPlanName.Name = "tbxPlanName";
			tbxPlanName.Size = new Size(319, 23);
			tbxPlanName.TabIndex = 1;
			tbxPlanName.Text = "tbxPlanName";
			// 
			// lblDescription
			// 
			lblDescription.BackColor = Color.Transparent;
			lblDescription.Location = new Point(5, 65);
			lblDescription.Name = "lblDescription";
			lblDescription.Size = new Size(248, 24);
			lblDescription.TabIndex = 154;
			lblDescription.Text = "lblDescription";
			lblDescription.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblPlanName
			// 
			lblPlanName.BackColor = Color.Transparent;
			lblPlanName.Location = new Point(5, 36);
			lblPlanName.Name = "lblPlanName";
			lblPlanName.Size = new Size(248, 24);
			lblPlanName.TabIndex = 153;
			lblPlanName.Text = "lblPlanName";
			lblPlanName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lblRegion
			// 
			lblRegion.BackColor = Color.Transparent;
			lblRegion.Location = new Point(5, 146);
			lblRegion.Name = "lblRegion";
			lblRegion.Size = new Size(248, 24);
			lblRegion.TabIndex = 152;
			lblRegion.Text = "lblRegion";
			lblRegion.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// cmbZone
			// 
			cmbZone.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cmbZone.CharacterCasing = CharacterCasing.Normal;
			cmbZone.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			cmbZone.DropDownStyle = UltraComboStyle.DropDownList;
			cmbZone.Location = new Point(387, 146);
			cmbZone.Name = "cmbZone";
			cmbZone.Size = new Size(191, 24);
			cmbZone.TabIndex = 162;
			// 
			// cmbRegionType
			// 
			cmbRegionType.AutoSize = false;
			cmbRegionType.DisplayStyle = EmbeddableElementDisplayStyle.Office2007;
			cmbRegionType.DropDownStyle = DropDownStyle.DropDownList;
			cmbRegionType.Location = new Point(259, 146);
			cmbRegionType.Name = "cmbRegionType";
			cmbRegionType.Size = new Size(122, 24);
			cmbRegionType.TabIndex = 163;
			// 
			// lblPlanSetImage
			// 
			lblPlanSetImage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblPlanSetImage.BackColor = Color.Transparent;
			lblPlanSetImage.Location = new Point(5, 119);
			lblPlanSetImage.Name = "lblPlanSetImage";
			lblPlanSetImage.Size = new Size(575, 24);
			lblPlanSetImage.TabIndex = 135;
			lblPlanSetImage.Text = "lblPlanSetImage";
			// 
			// RegPlanForm
			// 
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(594, 680);
			MinimumSize = new Size(428, 600);
			Name = "RegPlanForm";
			((ISupportInitialize) _tbrManager).EndInit();
			_pnlBase.ResumeLayout(false);
			_pnlBase.PerformLayout();
			((ISupportInitialize) tabctrlBase).EndInit();
			tabctrlBase.ResumeLayout(false);
			((ISupportInitialize) cmbBlf).EndInit();
			((ISupportInitialize) tbxDescription).EndInit();
			((ISupportInitialize) tbxPlanName).EndInit();
			((ISupportInitialize) cmbZone).EndInit();
			((ISupportInitialize) cmbRegionType).EndInit();
			ResumeLayout(false);
		}

		#endregion
	}

	#endregion
}
