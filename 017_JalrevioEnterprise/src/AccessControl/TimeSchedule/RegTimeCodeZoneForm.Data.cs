// The data jobs of RegTimeCodeZoneForm that none of its pieces has: the time codes in the combo,
// showing one, and New, Save and Delete over TimeCodeDAL. A time code's zones are the ticked rows
// (cbxTime<n>) with their start and end editors; zone n is stored as DIV n.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public partial class RegTimeCodeZoneForm
	{
		/// <summary>Wires the data jobs; called by the constructor.</summary>
		private void InitializeDataJobs()
		{
			DataNew += new ActionHandler(RegTimeCodeZoneForm_DataNew);
			DataSave += new ActionHandlerHavingResult(RegTimeCodeZoneForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(RegTimeCodeZoneForm_DataDelete);
			DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
			FillTimeCodeCombo();
			NewTimeCode();
		}

		private void FillTimeCodeCombo()
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new TimeCodeDAL().GetTimeCode_ZONE(), "TCDID", "TCDNAME");
		}

		/// <summary>The index the next time code takes.</summary>
		private void NewTimeCode()
		{
			_saveKey = 0;
			_tcdId = new TimeCodeDAL().GetTimeCodeMaxId() + 1;
			cmbTimeZoneIndex.Items.Clear();
			cmbTimeZoneIndex.Items.Add(_tcdId, _tcdId.ToString());
			cmbTimeZoneIndex.SelectedIndex = 0;
			tbxTimeCodeName.Text = string.Empty;
			tbxDescription.Text = string.Empty;
			LoadZones(null);
		}

		/// <summary>Clears the dial and the rows, then draws the zones of the table (SHOUR, SMIN, EHOUR, EMIN).</summary>
		private void LoadZones(DataTable timeCode)
		{
			chk_Flag = false;
			for (int zone = 1; zone <= MaxZones; zone++)
				SetTimeZoneControl(false, zone);
			chk_Flag = true;
			DelTimeZone(1);

			if (timeCode == null)
				return;
			foreach (DataRow row in timeCode.Rows)
			{
				int start = Func.ConvInt(row["SHOUR"]) * 3600 + Func.ConvInt(row["SMIN"]) * 60;
				int end = Func.ConvInt(row["EHOUR"]) * 3600 + Func.ConvInt(row["EMIN"]) * 60;
				int zone = GaugeCollection.Count;
				if (zone > MaxZones)
					break;
				// Each zone in the colour shown beside its row.
				Control[] swatch = this.Controls.Find("Color_Zone" + zone, true);
				AddTimeZone(start, swatch.Length == 0 ? Color.FromArgb(255, 192, 192) : ((Infragistics.Win.Misc.UltraLabel)swatch[0]).Appearance.BackColor);
				SetEndZone_FromMarkValue(zone, end);
				GetuNumEditor(zone, 3).Value = end / 3600;
				GetuNumEditor(zone, 4).Value = end % 3600 / 60;
			}
		}

		private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
		{
			if (DataViewGridCombo.SelectedRow == null)
				return;
			_tcdId = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["TCDID"].Value);
			_saveKey = _tcdId;
			cmbTimeZoneIndex.Items.Clear();
			cmbTimeZoneIndex.Items.Add(_tcdId, _tcdId.ToString());
			cmbTimeZoneIndex.SelectedIndex = 0;
			tbxTimeCodeName.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["TCDNAME"].Value);
			tbxDescription.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells["DESCRIPTION"].Value);
			LoadZones(new TimeCodeDAL().GetTimeCodeToCondition(_tcdId));
		}

		private void RegTimeCodeZoneForm_DataNew(ActionArgs e)
		{
			DataViewGridCombo.SelectedRow = null;
			NewTimeCode();
			tbxTimeCodeName.Focus();
		}

		/// <summary>The time code on the form as the DAL saves it: one slot per ticked row.</summary>
		private TimeCodeDM GetTimeCodeDM()
		{
			List<int> zones = new List<int>();
			for (int zone = 1; zone <= MaxZones; zone++)
				if (GetTimeCheckBox(zone) != null && GetTimeCheckBox(zone).Checked)
					zones.Add(zone);

			TimeCodeDM dm = new TimeCodeDM(zones.Count);
			dm.SaveKey = _saveKey;
			dm.TcdId = _tcdId;
			dm.TcdName = tbxTimeCodeName.Text.Trim();
			dm.Decription = tbxDescription.Text;
			for (int i = 0; i < zones.Count; i++)
			{
				dm.Div[i] = zones[i].ToString();
				dm.Shour[i] = Func.ConvStr(GetuNumEditor(zones[i], 1).Value);
				dm.Smin[i] = Func.ConvStr(GetuNumEditor(zones[i], 2).Value);
				dm.Ssec[i] = "0";
				dm.Ehour[i] = Func.ConvStr(GetuNumEditor(zones[i], 3).Value);
				dm.Emin[i] = Func.ConvStr(GetuNumEditor(zones[i], 4).Value);
				dm.Esec[i] = "0";
			}
			return dm;
		}

		private ActionResult RegTimeCodeZoneForm_DataSave(ActionArgs e)
		{
			TimeCodeDM dm = GetTimeCodeDM();
			TimeCodeDAL dal = new TimeCodeDAL();
			if (dm.TcdName.Length == 0)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_TimeZoneName"));
				StarMessageBox.Show(message);
				tbxTimeCodeName.Focus();
				return null;
			}
			string oldName = _saveKey == 0 ? null : Func.ConvStr(DataViewGridCombo.SelectedRow == null ? null : DataViewGridCombo.SelectedRow.Cells["TCDNAME"].Value);
			if ((_saveKey == 0 ? dal.GetExistTcdId(dm.TcdName) : dal.GetExistTcdIdUpdateMode(oldName, dm.TcdName)) >= 0)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_TimeZoneName"));
				StarMessageBox.Show(message);
				tbxTimeCodeName.Focus();
				return null;
			}
			for (int i = 0; i < dm.Div.Length; i++)
			{
				if (Func.ConvInt(dm.Shour[i]) * 60 + Func.ConvInt(dm.Smin[i]) >= Func.ConvInt(dm.Ehour[i]) * 60 + Func.ConvInt(dm.Emin[i]))
				{
					StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Time_Fast"));
					GetuNumEditor(Func.ConvInt(dm.Div[i]), 3).Focus();
					return null;
				}
			}

			ActionResult result = dal.Save(dm);
			if (result.IsSucceed)
			{
				int tcdid = dm.TcdId;
				FillTimeCodeCombo();
				foreach (UltraGridRow row in DataViewGridCombo.Rows)
					if (Func.ConvInt(row.Cells["TCDID"].Value) == tcdid)
						DataViewGridCombo.SelectedRow = row;
			}
			return result;
		}

		private ActionResult RegTimeCodeZoneForm_DataDelete(ActionArgs e)
		{
			if (_saveKey == 0)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				DataViewGridCombo.Focus();
				return null;
			}
			StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			if (StarMessageBox.Show(question) == DialogResult.No)
				return null;

			TimeCodeDM dm = new TimeCodeDM();
			dm.TcdId = _tcdId;
			dm.TcdName = tbxTimeCodeName.Text;
			ActionResult result = new TimeCodeDAL().Delete(dm);
			if (result.IsSucceed)
			{
				FillTimeCodeCombo();
				RegTimeCodeZoneForm_DataNew(e);
			}
			return result;
		}
	}
}
