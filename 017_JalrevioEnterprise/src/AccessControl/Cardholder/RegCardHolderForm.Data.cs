// The data jobs of RegCardHolderForm that none of its pieces has: the card table of the card grid,
// loading the person chosen in the person list (or handed on by the search form), adding and
// removing cards with their access group, and New, Save and Delete over CardHolderDAL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class RegCardHolderForm
	{
		/// <summary>The doors set one by one on the person's cards (SETACCESSDOOR 1) with their schedules, by PSCCARDNO.</summary>
		private DataTable _cardDoors;

		/// <summary>Opened from the search form with the chosen people (search grid columns).</summary>
		public RegCardHolderForm(DataTable selectedData)
			: this()
		{
			if (selectedData != null && selectedData.Rows.Count > 0)
				SearchDataDisplay(selectedData);
		}

		/// <summary>Wires the data jobs; called by the constructor.</summary>
		private void InitializeDataJobs()
		{
			DataNew += new ActionHandler(RegCardHolderForm_DataNew);
			DataSave += new ActionHandlerHavingResult(RegCardHolderForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(RegCardHolderForm_DataDelete);
			DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
			cmbCompanyGrd.ValueChanged += new EventHandler(cmbCompanyGrd_ValueChanged);
			cmbAccessGroupList.ValueChanged += new EventHandler(cmbAccessGroupList_ValueChanged);
			btnCardAdd.Click += new EventHandler(btnCardAdd_Click);
			btnCardDelete.Click += new EventHandler(btnCardDelete_Click);
			btnCardModify.Click += new EventHandler(btnCardModify_Click);
			dgridCardInfo.AfterRowActivate += new EventHandler(dgridCardInfo_AfterRowActivate);
			cbxAccessDoor.CheckedChanged += new EventHandler(cbxAccessDoor_CheckedChanged);
			btnAcgAdd.Click += new EventHandler(btnAcgAdd_Click);
			btnAcgRemove.Click += new EventHandler(btnAcgRemove_Click);
			btnTimeApply.Click += new EventHandler(btnTimeApply_Click);
			Jalrevio.Enterprise.Functions.Control.ControlData.MakeTimeScheduleCombo(cmbAcgTimeScheduleList);
			_cardDoors = new CardHolderDAL().getRegAcgIndividualDoor(0);

			dgridCardInfo.DataSource = NewCardTable();
			// Card grid headers as the cardholder search's card band (codes and internal columns hidden).
			dgridCardInfo.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_CardType", "Cmn_CardNo", "Cmn_Password", "Cmn_HiddenObject",
				"Cmn_CardMode", "Cmn_OutputLevel", "Cmn_AccessGroupName", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
				"Cmn_ElevatorGroup", "Cmn_Description", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
				"Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_CardUse",
				"Cmn_Available", "Cmn_Loss", "Cmn_IssueDate", "Cmn_ReturnDate", "Cmn_PscStartDate", "Cmn_PscEndDate", "Cmn_LossDate", "Cmn_HiddenObject",
				"Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(dgridCardInfo, 0, 0, 4, 8, 9, 10, 11, 14, 15, 16, 17, 18, 19, 20, 21, 22, 23, 24, 33, 34, 35, 36);
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, dgridCardInfo);
			// A card being entered is issued today; its validity, when used, starts from today.
			datePscIssueDate.Value = DateTime.Today;
			dateStartDate.Value = DateTime.Today;
			dateEndDate.Value = DateTime.Today;
			FillCmbAccessGroupList(_cmpid);
			FillUserFieldGrid(0);
		}

		private static DataTable NewCardTable()
		{
			DataTable dt = new DataTable("CardInfo");
			foreach (string name in new string[] { "PSCCARDTYPECODE", "PSCCARDTYPE", "PSCCARDNO", "PSCPASSWORD", "PSCCARDMODECODE", "PSCCARDMODE",
				"PSCOUTPUTLEVEL", "ACCESSGROUPNAME", "PSCISSUETIME", "PSCRETURNTIME", "PSCSTARTTIME", "PSCENDTIME", "LIFTGROUPNAME", "PSCDESCRIPTION",
				"OLDPSCCARDNO", "IUFLAG", "ISDELETEDEVICECARDID", "READER1MODEM10NAME", "READER2MODEM10NAME", "READER1MODEM20NAME",
				"READER2MODEM20NAME", "READER1MODEM10", "READER2MODEM10", "READER1MODEM20", "READER2MODEM20" })
				dt.Columns.Add(name, typeof(string));
			foreach (string name in new string[] { "PSCUSE", "PSCAVAILABLE", "PSCLOSS" })
				dt.Columns.Add(name, typeof(bool));
			foreach (string name in new string[] { "PSCISSUEDATE", "PSCRETURNDATE", "PSCSTARTDATE", "PSCENDDATE", "PSCLOSSDATE" })
				dt.Columns.Add(name, typeof(DateTime));
			foreach (string name in new string[] { "ACCESSGROUPID", "LIFTGROUPID", "PSCID", "SETACCESSDOOR" })
				dt.Columns.Add(name, typeof(int));
			return dt;
		}

		/// <summary>The access groups (0 = individual doors) and lift access groups of the company.</summary>
		private void FillCmbAccessGroupList(int cmpid)
		{
			cmbAccessGroupList.DataSource = new CardHolderDAL().GetAccessGroupList(cmpid);
			cmbAccessGroupList.DisplayMember = "ACGNAME";
			cmbAccessGroupList.ValueMember = "ACGID";
			cmbElevatorGroupList.DataSource = new CardHolderDAL().GetElevatorGroupList(cmpid);
			cmbElevatorGroupList.DisplayMember = "LIFTGROUPNAME";
			cmbElevatorGroupList.ValueMember = "LIFTGROUPID";
		}

		/// <summary>The pay rules and work schedules of the company (Pay rule work schedule tab).</summary>
		private void FillCmbPayRuleWorkSchedule(int cmpid)
		{
			CardHolderDAL dal = new CardHolderDAL();
			cmbPayRule.DataSource = dal.GetPayRuleList(cmpid);
			cmbPayRule.DisplayMember = "PARNAME";
			cmbPayRule.ValueMember = "PARID";
			cmbWorkSchedule.DataSource = dal.GetWorkScheduleList(cmpid);
			cmbWorkSchedule.DisplayMember = "WRSNAME";
			cmbWorkSchedule.ValueMember = "WRSID";
		}

		/// <summary>The user fields in use (Tool > Option > User-defined field), with the person's values (0: a new person, the fields' defaults).</summary>
		private void FillUserFieldGrid(int psnid)
		{
			DataTable fields = psnid > 0 ? new CardHolderDAL().GetUpdateUserField(psnid) : new CardHolderDAL().GetNewUserField();
			fields.DefaultView.Sort = "FIELDNO";   // the person's query is a UNION, in no set order
			fields = fields.DefaultView.ToTable();
			// A check box is stored 0/1 and saved back from False/True (CardHolderDAL.InsertCardHolderUserDefineField).
			foreach (DataRow dr in fields.Select("FIELDTYPE = 2"))
				dr["FIELDVALUE"] = (Func.ConvStr(dr["FIELDVALUE"]) == "1").ToString();
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(dgridUserField, fields);
			dgridUserField.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_LabelName", "Cmn_FieldValue" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(dgridUserField, 0, 0, 1);
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, dgridUserField);
			foreach (UltraGridRow row in dgridUserField.Rows)
			{
				int type = Func.ConvInt(row.Cells["FIELDTYPE"].Value);
				if (type == 2 || type == 4)
					row.Cells["FIELDVALUE"].Style = type == 2 ? Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox : Infragistics.Win.UltraWinGrid.ColumnStyle.Date;
			}
		}

		private void cmbCompanyGrd_ValueChanged(object sender, EventArgs e)
		{
			int cmpid = Func.ConvInt(cmbCompanyGrd.Value);
			if (cmpid <= 0)
				return;
			_psnCmpid = cmpid;
			FillCmbAccessGroupList(cmpid);
			FillCmbPayRuleWorkSchedule(cmpid);
		}

		/// <summary>The doors of the chosen access group in the door list.</summary>
		private void cmbAccessGroupList_ValueChanged(object sender, EventArgs e)
		{
			if (cbxAccessDoor.Checked)
				return;
			lvDoorList.Items.Clear();
			int acgid = Func.ConvInt(cmbAccessGroupList.Value);
			if (acgid <= 0)
				return;
			foreach (DataRow door in new CardHolderDAL().GetAccessGroupDoorList(_psnCmpid, acgid).Rows)
				lvDoorList.Items.Add(Func.ConvStr(door["DOORID"]), Func.ConvStr(door["DOORNAME"]));
		}

		private void cbxAccessDoor_CheckedChanged(object sender, EventArgs e)
		{
			FillDoorLists();
		}

		/// <summary>
		/// "Set access door" ticked: the card's own doors with their schedules in the door list, the other doors to pick
		/// on the left; unticked: the doors of the chosen access group.
		/// </summary>
		private void FillDoorLists()
		{
			lvAcgAvailibleDoorList.Items.Clear();
			if (!cbxAccessDoor.Checked)
			{
				cmbAccessGroupList_ValueChanged(null, EventArgs.Empty);
				return;
			}
			lvDoorList.Items.Clear();
			foreach (DataRow door in CardDoors(tbxCardNo.Text.Trim()).Rows)
				AddDoor(lvDoorList, door.ItemArray);
			foreach (DataRow door in new CardHolderDAL().getCompanyDoor().Rows)
				if (!lvDoorList.Items.Exists(Func.ConvStr(door["DOORID"])))
					AddDoor(lvAcgAvailibleDoorList, door.ItemArray);
		}

		/// <summary>The doors set one by one on a card.</summary>
		private DataTable CardDoors(string cardNo)
		{
			DataTable doors = _cardDoors.Clone();
			foreach (DataRow door in _cardDoors.Rows)
				if (Func.ConvStr(door["PSCCARDNO"]) == cardNo)
					doors.ImportRow(door);
			return doors;
		}

		/// <summary>A door (getCompanyDoor's or getRegAcgIndividualDoor's columns, which stand alike) into a door list.</summary>
		private void AddDoor(UltraListView list, object[] values)
		{
			DataRow door = _cardDoors.NewRow();
			door.ItemArray = values;
			UltraListViewItem item = list.Items.Add(Func.ConvStr(door["DOORID"]), Func.ConvStr(door["DOORNAME"]));
			item.SubItems[0].Value = door["BLDNAME"];
			item.SubItems[1].Value = door["FLRNAME"];
			if (list == lvDoorList)
				item.SubItems[2].Value = door["TSCNAME"];
			item.Tag = door;
		}

		/// <summary>">" gives the card the doors picked on the left; "<" takes back those picked in the door list.</summary>
		private void btnAcgAdd_Click(object sender, EventArgs e)
		{
			MoveDoors(lvAcgAvailibleDoorList, lvDoorList);
		}

		private void btnAcgRemove_Click(object sender, EventArgs e)
		{
			MoveDoors(lvDoorList, lvAcgAvailibleDoorList);
		}

		private void MoveDoors(UltraListView from, UltraListView to)
		{
			if (!cbxAccessDoor.Checked)
				return;
			UltraListViewItem[] picked = new UltraListViewItem[from.SelectedItems.Count];
			from.SelectedItems.CopyTo(picked, 0);
			foreach (UltraListViewItem item in picked)
			{
				from.Items.Remove(item);
				AddDoor(to, ((DataRow)item.Tag).ItemArray);
			}
		}

		/// <summary>Apply puts the schedule chosen under the door list on the doors picked in it.</summary>
		private void btnTimeApply_Click(object sender, EventArgs e)
		{
			if (!cbxAccessDoor.Checked || cmbAcgTimeScheduleList.Value == null)
				return;
			foreach (UltraListViewItem item in lvDoorList.SelectedItems)
			{
				((DataRow)item.Tag)["TSCID"] = Func.ConvInt(cmbAcgTimeScheduleList.Value);
				((DataRow)item.Tag)["TSCNAME"] = cmbAcgTimeScheduleList.Text;
				item.SubItems[2].Value = cmbAcgTimeScheduleList.Text;
			}
		}

		/// <summary>A person picked in the person list is shown with his cards.</summary>
		private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
		{
			if (DataViewGridCombo.SelectedRow == null)
				return;
			LoadPerson(Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["PSNID"].Value));
		}

		private void LoadPerson(int psnid)
		{
			CardHolderDAL dal = new CardHolderDAL();
			DataTable code = dal.GetPsnCodeInfo(psnid);
			if (code.Rows.Count == 0)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
				return;
			}
			_psnid = psnid;
			m_psnNo = Func.ConvStr(code.Rows[0]["PSNNO"]);
			_psnCmpid = Func.ConvInt(code.Rows[0]["CMPID"]);
			cmbCompanyGrd.Value = _psnCmpid;
			cmbDepartmentGrd.Value = Func.ConvInt(code.Rows[0]["DEPID"]);
			cmbPositionGrd.Value = Func.ConvInt(code.Rows[0]["POSID"]);
			cmbTitleGrd.Value = Func.ConvInt(code.Rows[0]["TTLID"]);

			UltraGridRow row = DataViewGridCombo.SelectedRow;
			tbxEmployeeNum.Text = m_psnNo;
			tbxEmployeeName.Text = row != null ? Func.ConvStr(row.Cells["PSNNAME"].Value) : string.Empty;
			tbxDescription.Text = row != null ? Func.ConvStr(row.Cells["PSNDESCRIPTION"].Value) : string.Empty;
			cbxLxNameYN.Checked = row != null && Func.ConvStr(row.Cells["PSNNAME_LX_YN"].Value) == "1";
			tbxLX_NAME.Text = row != null ? Func.ConvStr(row.Cells["PSNNAME_LX_NM"].Value) : string.Empty;

			DataTable detail = dal.GetPsnDetailInfo(psnid);
			if (detail.Rows.Count > 0)
			{
				DataRow d = detail.Rows[0];
				cmbAccessTypeGrd.Value = Func.ConvInt(row != null ? row.Cells["ACCTYPEID"].Value : null);
				tbxJuminNumber.Text = Func.ConvStr(d["PSNJUMIN"]);
				tbxTelephoneHome.Text = Func.ConvStr(d["PSNPHONEHOME"]);
				tbxTelephoneOffice.Text = Func.ConvStr(d["PSNPHONEOFFICE"]);
				tbxMobilePhone.Text = Func.ConvStr(d["PSNPHONEMOBILE"]);
				tbxEmail.Text = Func.ConvStr(d["PSNEMAIL"]);
				rbtnMale.Checked = Func.ConvInt(d["PSNGENDER"]) == 0;
				rbtnFemale.Checked = Func.ConvInt(d["PSNGENDER"]) == 1;
				tbxNationality.Text = Func.ConvStr(d["PSNNATIONALITY"]);
				tbxPlateNumber.Text = Func.ConvStr(d["PSNPLATENUMBER"]);
				tbxDriverLicense.Text = Func.ConvStr(d["PSNDRIVERLICENSE"]);
				tbxVehicleType.Text = Func.ConvStr(d["PSNVEHICLETYPE"]);
				cmbPayRule.Value = Func.ConvInt(d["PARID"]);
				cmbWorkSchedule.Value = Func.ConvInt(d["WRSID"]);
				rbtnShift.Checked = Func.ConvInt(d["WRSTYPE"]) == 1;
				rbtnRegular.Checked = !rbtnShift.Checked;
				rbtnYes.Checked = Func.ConvInt(d["PSNISAPPLY"]) == 1;
				rbtnNo.Checked = !rbtnYes.Checked;
			}

			_cardDoors = dal.getRegAcgIndividualDoor(psnid);
			FillPsnCardInfoGrid(psnid);
			SetRowColor();
			FillAccessGroupElevatorGroupGrid(psnid);
			// The stored photo, which Save keeps unless it is changed or cleared.
			DataTable photo = dal.GetPsnPhoto(psnid);
			Jalrevio.Enterprise.Common.PhotoBox.Show(pbxEmployee, m_photo = photo.Rows.Count > 0 ? photo.Rows[0]["PSPPHOTO"] as byte[] : null);
			FillUserFieldGrid(psnid);

			// The person's stored fingers, of all his cards whether in use or not, with their pictures and qualities
			// (a person with no finger picture has no row of those), which Send sends with the card and Save keeps.
			DataTable fingerRows = dal.GetFingerPrintData(psnid);
			if (fingerRows.Rows.Count == 0)
				fingerRows = dal.GetFingerPrintDataWithOutPhoto(psnid);
			List<string> fingers = Jalrevio.Enterprise.Common.FDATemplate.CodeValues(new DataView(fingerRows, "POCODE LIKE 'FINGERDATA%'", "POCODE", DataViewRowState.CurrentRows).ToTable(true, "POCODE", "CODEVALUE"));
			arr_strFingerDataCodeValue = fingers.Count > 0 ? fingers.ToArray() : null;
			_strFingerDataCodeValue = fingers.Count > 0 ? Jalrevio.Enterprise.Common.FDATemplate.Join(fingers) : string.Empty;
			tbxBioMetricData.Text = _strFingerDataCodeValue;
			cbxBioInfoUse.Checked = fingerRows.Select("POCODE = 'BIOUSE' AND CODEVALUE = '1'").Length > 0;
			DataRow pictures = fingerRows.Columns.Contains("PSPPHOTO1") ? fingerRows.Rows[0] : null;
			int slots = 0;
			while (pictures != null && slots < 5 && pictures["PHOTOTYPE" + (slots + 1)] != DBNull.Value)
				slots++;
			m_PSPPhotoFinger = new byte[slots][];
			m_PSPPhotoFingerQuality = new int[slots];
			for (int i = 0; i < slots; i++)
			{
				m_PSPPhotoFinger[i] = pictures["PSPPHOTO" + (i + 1)] as byte[];
				m_PSPPhotoFingerQuality[i] = Func.ConvInt(pictures["PSPPHOTOQUALITY" + (i + 1)]);
			}
			SetPicture(m_PSPPhotoFinger);
			SetFingerQuality();
		}

		/// <summary>The card being entered is added to the card grid (saved with the person).</summary>
		private void btnCardAdd_Click(object sender, EventArgs e)
		{
			if (!ValidateCardAdd())
				return;
			if (cbxAvailable.Checked && !ValidateAvailableDate())
				return;
			DataTable cards = (DataTable)dgridCardInfo.DataSource;
			string cardNo = tbxCardNo.Text.Trim();
			foreach (DataRow existing in cards.Rows)
				if (Func.ConvStr(existing["PSCCARDNO"]) == cardNo)
				{
					StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
					message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_CardNumber"));
					StarMessageBox.Show(message);
					tbxCardNo.Focus();
					return;
				}

			DataRow card = cards.NewRow();
			SetCard(card);
			card["OLDPSCCARDNO"] = cardNo;
			card["IUFLAG"] = "I";
			cards.Rows.Add(card);
			SetRowColor();
			FillAccessGroupElevatorGroupGrid(_psnid);
			tbxCardNo.Text = string.Empty;
		}

		/// <summary>The card boxes' values go into a card row of the grid.</summary>
		private void SetCard(DataRow card)
		{
			// The card's doors set one by one are those of the door list now (under its number as it now stands).
			foreach (DataRow door in _cardDoors.Select())
				if (Func.ConvStr(door["PSCCARDNO"]) == Func.ConvStr(card["PSCCARDNO"]))
					_cardDoors.Rows.Remove(door);
			if (cbxAccessDoor.Checked)
				foreach (UltraListViewItem item in lvDoorList.Items)
				{
					((DataRow)item.Tag)["PSCCARDNO"] = tbxCardNo.Text.Trim();
					_cardDoors.Rows.Add(((DataRow)item.Tag).ItemArray);
				}
			card["PSCUSE"] = cbxUse.Checked;
			card["PSCCARDTYPECODE"] = Func.ConvStr(cmbCardType.Value);
			card["PSCCARDTYPE"] = cmbCardType.Text;
			card["PSCCARDNO"] = tbxCardNo.Text.Trim();
			card["PSCPASSWORD"] = tbxPassWord.Text;
			card["PSCCARDMODECODE"] = Func.ConvStr(cmbCardMode.Value);
			card["PSCCARDMODE"] = cmbCardMode.Text;
			card["PSCOUTPUTLEVEL"] = Func.ConvStr(cmbOutputLevel.Value);
			card["ACCESSGROUPID"] = Func.ConvInt(cmbAccessGroupList.Value);
			card["ACCESSGROUPNAME"] = cmbAccessGroupList.Text;
			card["PSCISSUEDATE"] = Convert.ToDateTime(datePscIssueDate.Value).Date;
			if (datePscReturnDate.Value != null && Func.ConvStr(datePscReturnDate.Value).Length > 0)
				card["PSCRETURNDATE"] = Convert.ToDateTime(datePscReturnDate.Value).Date;
			card["PSCAVAILABLE"] = cbxAvailable.Checked;
			if (cbxAvailable.Checked)
			{
				// A validity without times runs from the start of its first day to the end of its last.
				card["PSCSTARTDATE"] = Convert.ToDateTime(dateStartDate.Value).Date + TimeOf(tbxStartTime.Text, TimeSpan.Zero);
				card["PSCENDDATE"] = Convert.ToDateTime(dateEndDate.Value).Date + TimeOf(tbxEndTime.Text, new TimeSpan(23, 59, 0));
				card["PSCSTARTTIME"] = ((DateTime)card["PSCSTARTDATE"]).ToString("HH:mm");
				card["PSCENDTIME"] = ((DateTime)card["PSCENDDATE"]).ToString("HH:mm");
			}
			card["PSCLOSS"] = cbxLoss.Checked;
			if (cbxLoss.Checked && dateLossDate.Value != null)
				card["PSCLOSSDATE"] = Convert.ToDateTime(dateLossDate.Value).Date;
			card["LIFTGROUPID"] = Func.ConvInt(cmbElevatorGroupList.Value);
			card["LIFTGROUPNAME"] = cmbElevatorGroupList.Text;
			card["PSCDESCRIPTION"] = tbxMemo.Text;
			card["SETACCESSDOOR"] = cbxAccessDoor.Checked ? 1 : 0;
		}

		/// <summary>The card chosen in the grid is shown in the card boxes, where Modify takes its changes.</summary>
		private void dgridCardInfo_AfterRowActivate(object sender, EventArgs e)
		{
			DataRow card = ((DataRowView)dgridCardInfo.ActiveRow.ListObject).Row;
			cbxUse.Checked = Equals(card["PSCUSE"], true);
			cmbCardType.Value = card["PSCCARDTYPECODE"];
			tbxCardNo.Text = Func.ConvStr(card["PSCCARDNO"]);
			tbxPassWord.Text = Func.ConvStr(card["PSCPASSWORD"]);
			cmbCardMode.Value = card["PSCCARDMODECODE"];
			cmbOutputLevel.Value = card["PSCOUTPUTLEVEL"];
			cmbAccessGroupList.Value = card["ACCESSGROUPID"];
			cmbElevatorGroupList.Value = card["LIFTGROUPID"];
			tbxMemo.Text = Func.ConvStr(card["PSCDESCRIPTION"]);
			cbxAccessDoor.Checked = Func.ConvInt(card["SETACCESSDOOR"]) == 1;
			FillDoorLists();
		}

		/// <summary>The card chosen in the grid takes the card boxes' values (saved with the person).</summary>
		private void btnCardModify_Click(object sender, EventArgs e)
		{
			if (dgridCardInfo.ActiveRow == null)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotChoice");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_CardNumber"));
				StarMessageBox.Show(message);
				return;
			}
			if (!ValidateCardAdd() || (cbxAvailable.Checked && !ValidateAvailableDate()))
				return;
			SetCard(((DataRowView)dgridCardInfo.ActiveRow.ListObject).Row);
			SetRowColor();
			FillAccessGroupElevatorGroupGrid(_psnid);
		}

		/// <summary>The "HH:mm" of a time editor, or the default when it is left blank.</summary>
		private static TimeSpan TimeOf(string text, TimeSpan blank)
		{
			TimeSpan time;
			return TimeSpan.TryParse(Func.ConvStr(text).Replace("_", "").Trim(), out time) && text.IndexOf('_') < 0 ? time : blank;
		}

		/// <summary>The selected card leaves the grid; a stored card is deleted from the database.</summary>
		private void btnCardDelete_Click(object sender, EventArgs e)
		{
			UltraGridRow selected = dgridCardInfo.ActiveRow;
			if (selected == null && dgridCardInfo.Selected.Rows.Count > 0)
				selected = dgridCardInfo.Selected.Rows[0];
			if (selected == null)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return;
			}
			DataRow card = ((DataRowView)selected.ListObject).Row;
			if (Func.ConvStr(card["IUFLAG"]) == "U")
			{
				ActionResult result = new CardHolderDAL().DeleteOneCard(_psnid, Func.ConvStr(card["PSCCARDNO"]));
				StarMessageBox.Show(result.Message);
				if (!result.IsSucceed)
					return;
			}
			card.Table.Rows.Remove(card);
			FillAccessGroupElevatorGroupGrid(_psnid);
		}

		private void RegCardHolderForm_DataNew(ActionArgs e)
		{
			_psnid = 0;
			m_psnNo = null;
			tbxEmployeeNum.Text = string.Empty;
			tbxEmployeeName.Text = string.Empty;
			tbxDescription.Text = string.Empty;
			tbxJuminNumber.Text = string.Empty;
			tbxTelephoneHome.Text = string.Empty;
			tbxTelephoneOffice.Text = string.Empty;
			tbxMobilePhone.Text = string.Empty;
			tbxEmail.Text = string.Empty;
			tbxNationality.Text = string.Empty;
			tbxPlateNumber.Text = string.Empty;
			tbxDriverLicense.Text = string.Empty;
			tbxVehicleType.Text = string.Empty;
			tbxCardNo.Text = string.Empty;
			tbxPassWord.Text = string.Empty;
			cbxLxNameYN.Checked = false;
			tbxLX_NAME.Text = string.Empty;
			m_photo = null;
			pbxEmployee.Image = null;
			// The next person starts with no fingers (the last one's would be saved under his card).
			ClearBio(5);
			_strFingerDataCodeValue = string.Empty;
			cbxBioInfoUse.Checked = false;
			_cardDoors.Clear();
			cmbDepartmentGrd.Value = null;
			cmbPositionGrd.Value = null;
			cmbTitleGrd.Value = null;
			((DataTable)dgridCardInfo.DataSource).Clear();
			FillAccessGroupElevatorGroupGrid(0);
			FillUserFieldGrid(0);
			DataViewGridCombo.SelectedRow = null;
			tbxEmployeeNum.Focus();
		}

		/// <summary>The person on the form as the DAL saves him; an empty text is null, no choice -1.</summary>
		private CardHolderDM GetCardHolderDM()
		{
			CardHolderDM chDm = new CardHolderDM();
			chDm.PsnId = _psnid;
			chDm.PsnNum = tbxEmployeeNum.Text.Trim().Length == 0 ? null : tbxEmployeeNum.Text.Trim();
			chDm.PsnName = tbxEmployeeName.Text.Trim().Length == 0 ? null : tbxEmployeeName.Text.Trim();
			chDm.PsnName_LX_YN = cbxLxNameYN.Checked ? "1" : "0";
			chDm.PsnName_LX_NM = tbxLX_NAME.Text;
			chDm.CmpId = cmbCompanyGrd.Value == null ? -1 : Func.ConvInt(cmbCompanyGrd.Value);
			chDm.DepId = cmbDepartmentGrd.Value == null ? -1 : Func.ConvInt(cmbDepartmentGrd.Value);
			chDm.PosId = Func.ConvInt(cmbPositionGrd.Value);
			chDm.TitId = Func.ConvInt(cmbTitleGrd.Value);
			chDm.AccessTypeId = Func.ConvInt(cmbAccessTypeGrd.Value);
			chDm.Gender = rbtnFemale.Checked ? 1 : 0;
			chDm.PsnDescription = tbxDescription.Text;
			chDm.PsnJumin = tbxJuminNumber.Text;
			chDm.Email = tbxEmail.Text;
			chDm.MobilePhone = tbxMobilePhone.Text;
			chDm.TelePhoneHome = tbxTelephoneHome.Text;
			chDm.TelePhoneOffice = tbxTelephoneOffice.Text;
			chDm.Nationality = tbxNationality.Text;
			chDm.PlateNum = tbxPlateNumber.Text;
			chDm.DriverLicense = tbxDriverLicense.Text;
			chDm.VehicleType = tbxVehicleType.Text;
			chDm.Vehicle = m_vehicle;
			chDm.Photo = m_photo;
			chDm.Extention = Jalrevio.Enterprise.Common.PhotoBox.Extention;
			chDm.PhotoFinger = m_PSPPhotoFinger ?? new byte[0][];
			chDm.PhotoQuality = m_PSPPhotoFingerQuality ?? new int[0];
			chDm.ParId = Func.ConvInt(cmbPayRule.Value);
			chDm.WrsId = Func.ConvInt(cmbWorkSchedule.Value);
			chDm.WrsType = rbtnShift.Checked ? 1 : 0;
			chDm.PsnIsApply = rbtnYes.Checked;
			chDm.ConfigBioUseCodeValue = cbxBioInfoUse.Checked ? "1" : "0";
			chDm.ConfigFingerDataCodeValue = _strFingerDataCodeValue;
			chDm.ArrConfigFingerDataCodeValue = arr_strFingerDataCodeValue;

			dgridUserField.UpdateData();
			DataTable userFields = dgridUserField.DataSource as DataTable;
			if (userFields == null)
			{
				userFields = new DataTable();
				userFields.Columns.Add("FIELDNO");
				userFields.Columns.Add("FIELDTYPE");
				userFields.Columns.Add("FIELDVALUE");
			}
			chDm.DtUserField = userFields;

			chDm.PscCardInfo = (DataTable)dgridCardInfo.DataSource;
			DataTable doors = new DataTable();
			doors.Columns.Add("PSCCARDNO", typeof(string));
			doors.Columns.Add("DEVICEIDX", typeof(int));
			doors.Columns.Add("DOORID", typeof(int));
			doors.Columns.Add("TSCID", typeof(int));
			CardHolderDAL dal = new CardHolderDAL();
			foreach (DataRow card in chDm.PscCardInfo.Rows)
			{
				// A card with "Set access door" goes with the doors picked for it, any other with its access group's.
				int acgid = Func.ConvInt(card["ACCESSGROUPID"]);
				bool own = Func.ConvInt(card["SETACCESSDOOR"]) == 1;
				if (acgid <= 0 && !own)
					continue;
				foreach (DataRow door in (own ? CardDoors(Func.ConvStr(card["PSCCARDNO"])) : dal.GetAccessGroupDoorList(chDm.CmpId, acgid)).Rows)
					doors.Rows.Add(card["PSCCARDNO"], door["DEVICEIDX"], door["DOORID"], door["TSCID"]);
			}
			chDm.AcgAvailibleDoorInfo = doors;
			return chDm;
		}

		private ActionResult RegCardHolderForm_DataSave(ActionArgs e)
		{
			CardHolderDM chDm = GetCardHolderDM();
			if (!ValidateDataAction(chDm))
				return null;

			ActionResult result = new CardHolderDAL().Save(chDm);
			if (result.IsSucceed)
			{
				int psnid = chDm.PsnId;
				FillPsnInfoGridCmb(_cmpid);
				foreach (UltraGridRow row in DataViewGridCombo.Rows)
					if (Func.ConvInt(row.Cells["PSNID"].Value) == psnid)
						DataViewGridCombo.SelectedRow = row;
				LoadPerson(psnid);
			}
			return result;
		}

		private ActionResult RegCardHolderForm_DataDelete(ActionArgs e)
		{
			if (_psnid <= 0)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				DataViewGridCombo.Focus();
				return null;
			}
			StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Delete_Do");
			question.AddMessagePiece("@@Value", tbxEmployeeName.Text);
			if (StarMessageBox.Show(question) == DialogResult.No)
				return null;

			CardHolderDM chDm = new CardHolderDM();
			chDm.PsnId = _psnid;
			chDm.PsnName = tbxEmployeeName.Text;
			bool deleted;
			List<LocalizableStarMessage> messages = new CardHolderDAL().Delete(new List<LocalizableStarMessage>(), chDm, out deleted);
			ActionResult result = new ActionResult(deleted ? "Info_Action_Succeed" : "Err_Action_Failed", _psnid);
			((StarMessage)result.Message).AddMessagePiece("@@Value", chDm.PsnName);
			result.CopyLogMessage(messages);
			if (deleted)
			{
				FillPsnInfoGridCmb(_cmpid);
				RegCardHolderForm_DataNew(e);
			}
			return result;
		}
	}
}
