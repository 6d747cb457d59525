// The actions and lists of RegLiftForm, which its pieces lack: the lift picker, building, floor,
// controller and reader lists filled from RegLiftDAL, the floors and controllers moved between
// their lists, and New, Save (RegLiftDAL.Save with the floor and controller changes) and Delete.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;

namespace Jalrevio.Enterprise.Lift
{
	public partial class RegLiftForm
	{
		private void WireDataActions()
		{
			InitializeAddToolBar();
			DataNew += new ActionHandler(RegLiftForm_DataNew);
			DataSave += new ActionHandlerHavingResult(RegLiftForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(RegLiftForm_DataDelete);
			DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
			cmbBuilding.ValueChanged += new EventHandler(cmbBuilding_ValueChanged);
			btnAdd.Click += delegate { MoveItems(lvFloorList, lvElevatorFloorList); };
			btnRemove.Click += delegate { MoveItems(lvElevatorFloorList, lvFloorList); };
			btnAddElv.Click += delegate { MoveItems(lvDeviceList, lvElevatorDeviceList); };
			btnRemoveElv.Click += delegate { MoveItems(lvElevatorDeviceList, lvDeviceList); };

			GridControl.SetControlData(cmbBuilding, new RegLiftDAL().GetBuildingInfo(), "BLDID", "BLDNAME");
			foreach (Infragistics.Win.UltraWinGrid.UltraCombo cmbBio in new Infragistics.Win.UltraWinGrid.UltraCombo[] { cmbBioReader1, cmbBioReader2, cmbBioReader3, cmbBioReader4 })
				GridControl.SetControlData(cmbBio, new RegLiftDAL().SelectDeviceBio("B"), "VALUE", "TEXT");
			FillLiftCombo();
			RegLiftForm_DataNew(null);
		}

		private void FillLiftCombo()
		{
			GridControl.SetControlData(DataViewGridCombo, new RegLiftDAL().GetAllLiftInfo(), "LIFTID", "LIFTNAME");
		}

		/// <summary>The selected items of one list go to the other.</summary>
		private static void MoveItems(UltraListView from, UltraListView to)
		{
			foreach (UltraListViewItem item in new List<UltraListViewItem>(System.Linq.Enumerable.Cast<UltraListViewItem>(from.SelectedItems)))
			{
				from.Items.Remove(item);
				to.Items.Add(item.Key, item.Value);
			}
		}

		private static void FillList(UltraListView list, IEnumerable<KeyValuePair<int, string>> items)
		{
			list.Items.Clear();
			foreach (KeyValuePair<int, string> item in items)
				list.Items.Add(item.Key.ToString(), item.Value);
		}

		private static IEnumerable<KeyValuePair<int, string>> Floors(List<LiftDM> floors)
		{
			foreach (LiftDM floor in floors)
				yield return new KeyValuePair<int, string>(floor.BuildingFloorId, floor.FloorName);
		}

		private static IEnumerable<KeyValuePair<int, string>> Devices(List<LiftDM> devices)
		{
			foreach (LiftDM device in devices)
				yield return new KeyValuePair<int, string>(device.DeviceIdx, device.DeviceName);
		}

		/// <summary>The building's floors: those of the lift on the right, the others on the left.</summary>
		private void cmbBuilding_ValueChanged(object sender, EventArgs e)
		{
			int bldId = Func.ConvInt(cmbBuilding.Value);
			FillList(lvFloorList, Floors(new RegLiftDAL().GetBuildingFloor(bldId, m_liftID)));
			FillList(lvElevatorFloorList, Floors(new RegLiftDAL().GetLiftFloor(bldId, m_liftID)));
		}

		private void RegLiftForm_DataNew(ActionArgs e)
		{
			m_liftID = 0;
			m_liftName = string.Empty;
			DataViewGridCombo.SelectedRow = null;
			tbxElevatorName.Text = string.Empty;
			tbxDescription.Text = string.Empty;
			foreach (Control tbx in new Control[] { tbxReaderName1, tbxReaderName2, tbxReaderName3, tbxReaderName4 })
				tbx.Text = string.Empty;
			FillList(lvDeviceList, Devices(new RegLiftDAL().GetLiftDeviceInfo()));
			lvElevatorDeviceList.Items.Clear();
			cmbBuilding_ValueChanged(null, EventArgs.Empty);
		}

		/// <summary>The lift picked in the toolbar's list: its name, building, floors, controllers and readers.</summary>
		private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
		{
			if (DataViewGridCombo.SelectedRow == null)
				return;
			m_liftID = Func.ConvInt(DataViewGridCombo.Value);
			DataTable dt = new RegLiftDAL().GetLiftInfo(m_liftID);
			if (dt.Rows.Count == 0)
				return;
			m_liftName = Func.ConvStr(dt.Rows[0]["LIFTNAME"]);
			tbxElevatorName.Text = m_liftName;
			tbxDescription.Text = Func.ConvStr(dt.Rows[0]["DESCRIPTION"]);
			FillList(lvDeviceList, Devices(new RegLiftDAL().GetLiftDeviceInfo()));
			FillList(lvElevatorDeviceList, Devices(new RegLiftDAL().GetLIftDevice(m_liftID)));
			cmbBuilding.Value = Func.ConvInt(dt.Rows[0]["BLDID"]);
			cmbBuilding_ValueChanged(null, EventArgs.Empty);
			Control[] names = { tbxReaderName1, tbxReaderName2, tbxReaderName3, tbxReaderName4 };
			Infragistics.Win.UltraWinGrid.UltraCombo[] bios = { cmbBioReader1, cmbBioReader2, cmbBioReader3, cmbBioReader4 };
			foreach (DataRow reader in new RegLiftDAL().GetLiftReader(m_liftID).Rows)
			{
				int i = Func.ConvInt(reader["READERID"]) - 1;
				if (i < 0 || i > 3)
					continue;
				names[i].Text = Func.ConvStr(reader["READERNAME"]);
				bios[i].Value = Func.ConvInt(reader["REFDEVICEIDX"]);
			}
		}

		/// <summary>
		/// The list's entries against the stored ones (id column, FLAG ''): an entry not stored is
		/// INSERT, a stored one still listed is UPDATE, a stored one no longer listed keeps '' and is removed.
		/// </summary>
		internal static DataTable MarkChanges(DataTable stored, string idColumn, IEnumerable<int> listed)
		{
			foreach (int id in listed)
			{
				DataRow[] found = stored.Select(string.Format("{0} = {1}", idColumn, id));
				if (found.Length > 0)
				{
					found[0]["FLAG"] = "UPDATE";
					continue;
				}
				DataRow row = stored.NewRow();
				row[idColumn] = id;
				row["FLAG"] = "INSERT";
				stored.Rows.Add(row);
			}
			return stored;
		}

		private static IEnumerable<int> Keys(UltraListView list)
		{
			foreach (UltraListViewItem item in list.Items)
				yield return Func.ConvInt(item.Key);
		}

		private ActionResult RegLiftForm_DataSave(ActionArgs e)
		{
			string liftName = Func.ConvStr(tbxElevatorName.Text).Trim();
			string exist = m_liftID > 0 ? new RegLiftDAL().GetExistLiftNameUpdateMode(m_liftName, liftName) : new RegLiftDAL().GetExistLiftName(liftName);
			if (liftName.Length == 0 || !string.IsNullOrEmpty(exist))
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage(liftName.Length == 0 ? "Wrn_Incorrect_Insert" : "Wrn_DuplicationData");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_LiftName"));
				StarMessageBox.Show(message);
				tbxElevatorName.Focus();
				return null;
			}

			LiftDM lift = new LiftDM();
			lift.LiftID = m_liftID;
			lift.LiftName = liftName;
			lift.BuildingId = Func.ConvInt(cmbBuilding.Value);
			lift.ReaderType = Func.ConvStr(cmbReaderType.Value);
			lift.ReaderMode = Func.ConvStr(cmbReaderMode.Value);
			lift.TSCID = Func.ConvInt(cmbReaderModeTSC.Value);
			lift.LiftDescription = Func.ConvStr(tbxDescription.Text);
			lift.ReaderId1 = 1; lift.ReaderName1 = tbxReaderName1.Text; lift.ReaderType1 = Func.ConvStr(cmbReaderType1.Value); lift.RefDeviceIdx1 = Func.ConvInt(cmbBioReader1.Value); lift.ReaderUse1 = Func.ConvInt(cmbUse1.Value);
			lift.ReaderId2 = 2; lift.ReaderName2 = tbxReaderName2.Text; lift.ReaderType2 = Func.ConvStr(cmbReaderType2.Value); lift.RefDeviceIdx2 = Func.ConvInt(cmbBioReader2.Value); lift.ReaderUse2 = Func.ConvInt(cmbUse2.Value);
			lift.ReaderId3 = 3; lift.ReaderName3 = tbxReaderName3.Text; lift.ReaderType3 = Func.ConvStr(cmbReaderType3.Value); lift.RefDeviceIdx3 = Func.ConvInt(cmbBioReader3.Value); lift.ReaderUse3 = Func.ConvInt(cmbUse3.Value);
			lift.ReaderId4 = 4; lift.ReaderName4 = tbxReaderName4.Text; lift.ReaderType4 = Func.ConvStr(cmbReaderType4.Value); lift.RefDeviceIdx4 = Func.ConvInt(cmbBioReader4.Value); lift.ReaderUse4 = Func.ConvInt(cmbUse4.Value);

			DataTable floors = MarkChanges(new RegLiftDAL().compareLiftFloor(m_liftID), "BLFID", Keys(lvElevatorFloorList));
			DataTable devices = MarkChanges(new RegLiftDAL().compareLiftDevice(m_liftID), "DEVICEIDX", Keys(lvElevatorDeviceList));
			ActionResult result = new RegLiftDAL().Save(lift, floors, devices);
			if (result.IsSucceed)
			{
				FillLiftCombo();
				DataViewGridCombo.Value = lift.LiftID;
			}
			return result;
		}

		private ActionResult RegLiftForm_DataDelete(ActionArgs e)
		{
			if (m_liftID < 1)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return null;
			}
			StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			if (StarMessageBox.Show(message) != DialogResult.Yes)
				return null;
			LiftDM lift = new LiftDM();
			lift.LiftID = m_liftID;
			lift.LiftName = m_liftName;
			ActionResult result = new RegLiftDAL().Delete(lift);
			if (result.IsSucceed)
			{
				FillLiftCombo();
				RegLiftForm_DataNew(e);
			}
			return result;
		}
	}
}
