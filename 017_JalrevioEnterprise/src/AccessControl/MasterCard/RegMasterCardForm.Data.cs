// The data jobs of RegMasterCardForm that none of its pieces has: its labels, the company's master
// cards in the grid (a row picked is shown), New, Save and Delete over RegMasterCardDAL, and Send to
// the devices ticked on the Set access door tab.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Device.Server;
using Jalrevio.Data;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.MasterCard
{
	public partial class RegMasterCardForm
	{
		/// <summary>The number of the master card shown (null: a new one).</summary>
		private string m_mstNo;

		/// <summary>Wires the data jobs; called by the constructor.</summary>
		private void InitializeDataJobs()
		{
			DataNew += new ActionHandler(RegMasterCardForm_DataNew);
			DataSave += new ActionHandlerHavingResult(RegMasterCardForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(RegMasterCardForm_DataDelete);
			SendToDevice += new ActionHandlerHavingResult(RegMasterCardForm_SendToDevice);
			dgridMasterCard.AfterRowActivate += new EventHandler(dgridMasterCard_AfterRowActivate);
			cmbCMP.ValueChanged += new EventHandler(cmbCMP_ValueChanged);
			rbtnCardNo.Checked = true;
			tbxMSTNo.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
			tbxMSTName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
			FillMasterCardGrid();
			FillDeviceTree();
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			ultraLabel9.Text = localizer.GetLocalizedForm("Cmn_Company");
			ultraLabel4.Text = localizer.GetLocalizedForm("Cmn_CardNumber");
			ultraLabel1.Text = localizer.GetLocalizedForm("Cmn_Name");
			ultraLabel3.Text = localizer.GetLocalizedForm("Cmn_Password");
			ultraLabel10.Text = localizer.GetLocalizedForm("Cmn_Description");
			rbtnCardNo.Text = localizer.GetLocalizedForm("Cmn_CardNo");
			rbtnPinNo.Text = localizer.GetLocalizedForm("Cmn_PinNo");
			rbtnHamsterFingerPrint.Text = localizer.GetLocalizedForm("Cmn_HamsterFingerPrint");
			rbtnBioReaderFingerPrinter.Text = localizer.GetLocalizedForm("Cmn_BioReaderFingerPrint");
			rbtnReceiveFingerPrinter.Text = localizer.GetLocalizedForm("Cmn_ReceiveFingerInfo");
			btnHamsterCapture.Text = localizer.GetLocalizedForm("Cmn_FingerPrint");
			btnFPCapture.Text = localizer.GetLocalizedForm("Cmn_FingerPrint");
			btnFingerReceive.Text = localizer.GetLocalizedForm("Cmn_FingerprintReceive");
			titBiometricRegisterReceive.Text = localizer.GetLocalizedForm("Cmn_RegRecBiometric");
			titBioInfo.Text = localizer.GetLocalizedForm("Cmn_IsUseBiometric");
			titBioInfoManagement.Text = localizer.GetLocalizedForm("Cmn_BioInfoManagement");
			lblSelectFingerPrintReader.Text = localizer.GetLocalizedForm("Cmn_SelectFingerPrintReader");
			lblSelectFingerPrintModuleType.Text = localizer.GetLocalizedForm("Cmn_SelectFingerPrintModuleType");
			lblBioMetricData.Text = localizer.GetLocalizedForm("Cmn_BiometricData");
			lblBioInfoUse.Text = localizer.GetLocalizedForm("Cmn_UseBiometric");
			lblQuality.Text = localizer.GetLocalizedForm("Cmn_Quality");
			lblFingerReaderDescription.Text = localizer.GetLocalizedForm("Cmn_BioDescription");
			lblHamsterDescription.Text = localizer.GetLocalizedForm("Cmn_HamsterDescp");
			lblQualityDescription.Text = localizer.GetLocalizedForm("Cmn_QualityDescp");
			lblFgr006.Text = localizer.GetLocalizedForm("Cmn_Fgr006");
			lblFgr006SR.Text = localizer.GetLocalizedForm("Cmn_Fgr006SR");
			lblFinger006.Text = localizer.GetLocalizedForm("Cmn_Finger006");
			lblFinger006SR.Text = localizer.GetLocalizedForm("Cmn_Finger006SR");
			ttlAccessDoor.Text = localizer.GetLocalizedForm("Cmn_SetAccessDoor");
			lblSelectedDoor.Text = localizer.GetLocalizedForm("Cmn_SelectedDoor");
			ultraTabPageControl1.Tab.Text = localizer.GetLocalizedForm("Cmn_Basic");
			ultraTabPageControl2.Tab.Text = localizer.GetLocalizedForm("Cmn_BiometricManagement");
			ultraTabPageControl3.Tab.Text = localizer.GetLocalizedForm("Cmn_SetAccessDoor");
			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, dgridMasterCard);
		}

		private void FillMasterCardGrid()
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(dgridMasterCard, new RegMasterCardDAL().GetMasterCardInfo(Func.ConvInt(cmbCMP.Value)));
			// Captions in the column order of the query: CMPID, CMPNAME, MSTNO, MSTNAME, MSTPASSWORD, MSTDESCRIPTION, MSTNOGUBUN.
			dgridMasterCard.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_CompanyName", "Cmn_CardNumber", "Cmn_Name", "Cmn_Password", "Cmn_Description", "Cmn_HiddenObject" };
			dgridMasterCard.DisplayLayout.Bands[0].Columns["CMPID"].Hidden = true;
			dgridMasterCard.DisplayLayout.Bands[0].Columns["MSTNOGUBUN"].Hidden = true;
		}

		private void cmbCMP_ValueChanged(object sender, EventArgs e)
		{
			FillMasterCardGrid();
		}

		private void dgridMasterCard_AfterRowActivate(object sender, EventArgs e)
		{
			UltraGridRow row = dgridMasterCard.ActiveRow;
			DataRowView card = row == null ? null : row.ListObject as DataRowView;
			if (card == null)
				return;
			m_mstNo = Func.ConvStr(card["MSTNO"]);
			// The card's company is shown without listing the grid again from inside its own row
			// activation (the card is already in the list; a new list there breaks the grid).
			cmbCMP.ValueChanged -= cmbCMP_ValueChanged;
			cmbCMP.Value = Func.ConvInt(card["CMPID"]);
			cmbCMP.ValueChanged += cmbCMP_ValueChanged;
			tbxMSTNo.Text = m_mstNo;
			tbxMSTName.Text = Func.ConvStr(card["MSTNAME"]);
			tbxMSTPassword.Text = Func.ConvStr(card["MSTPASSWORD"]);
			tbxMSTDescription.Text = Func.ConvStr(card["MSTDESCRIPTION"]);
			rbtnPinNo.Checked = Func.ConvStr(card["MSTNOGUBUN"]) == "1";
			rbtnCardNo.Checked = !rbtnPinNo.Checked;
			// Its fingers (BIOUSE, FINGERDATA1..) as the Biometric tab shows and saves them.
			_fingers.ClearBio(5);
			cbxBioInfoUse.Checked = false;
			System.Collections.Generic.List<string> fingers = new System.Collections.Generic.List<string>();
			foreach (DataRow config in new RegMasterCardDAL().GetFingerPrintDataWithOutPhoto(m_mstNo).Rows)
				if (Func.ConvStr(config["POCODE"]) == "BIOUSE")
					cbxBioInfoUse.Checked = Func.ConvStr(config["CODEVALUE"]) == "1";
				else if (Func.ConvStr(config["POCODE"]).StartsWith("FINGERDATA") && Func.ConvStr(config["CODEVALUE"]).Length > 0)
					fingers.Add(Func.ConvStr(config["CODEVALUE"]));
			arr_strFingerDataCodeValue = fingers.Count > 0 ? fingers.ToArray() : null;
			tbxBioMetricData.Text = fingers.Count > 0 ? Jalrevio.Enterprise.Common.FDATemplate.Join(fingers) : string.Empty;
		}

		private void RegMasterCardForm_DataNew(ActionArgs e)
		{
			m_mstNo = null;
			tbxMSTNo.Text = string.Empty;
			tbxMSTName.Text = string.Empty;
			tbxMSTPassword.Text = string.Empty;
			tbxMSTDescription.Text = string.Empty;
			rbtnCardNo.Checked = true;
			_fingers.ClearBio(5);
			cbxBioInfoUse.Checked = false;
			tbxMSTNo.Focus();
		}

		private ActionResult RegMasterCardForm_DataSave(ActionArgs e)
		{
			MasterDM dm = new MasterDM();
			dm.CmpId = Func.ConvInt(cmbCMP.Value);
			dm.MstNo = tbxMSTNo.Text.Trim();
			dm.MstName = tbxMSTName.Text.Trim();
			dm.MstPassword = tbxMSTPassword.Text;
			dm.MstDescription = tbxMSTDescription.Text;
			dm.MstNoGubun = rbtnPinNo.Checked ? "1" : "0";
			dm.BioUse = cbxBioInfoUse.Checked ? 1 : 0;
			dm.ArrConfigFingerDataCodeValue = arr_strFingerDataCodeValue;

			string missing = dm.MstNo.Length == 0 ? "Cmn_CardNumber" : dm.MstName.Length == 0 ? "Cmn_Name" : cmbCMP.Value == null ? "Cmn_Company" : null;
			if (missing != null)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(missing));
				StarMessageBox.Show(message);
				return null;
			}
			// A new number may be neither another master card's nor a cardholder's card in use; the
			// number of the card shown can't change (it is the key).
			if ((m_mstNo == null && new CardHolderDAL().GetExistPscCardNo(dm.MstNo).Length > 0) || (m_mstNo != null && m_mstNo != dm.MstNo))
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_CardNumber"));
				StarMessageBox.Show(message);
				tbxMSTNo.Focus();
				return null;
			}

			ActionResult result = new RegMasterCardDAL().Save(dm);
			if (result.IsSucceed)
			{
				m_mstNo = dm.MstNo;
				FillMasterCardGrid();
			}
			return result;
		}

		private ActionResult RegMasterCardForm_DataDelete(ActionArgs e)
		{
			if (m_mstNo == null)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return null;
			}
			StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			if (StarMessageBox.Show(question) == DialogResult.No)
				return null;

			MasterDM dm = new MasterDM();
			dm.MstNo = m_mstNo;
			dm.MstName = tbxMSTName.Text;
			ActionResult result = new RegMasterCardDAL().Delete(dm);
			if (result.IsSucceed)
			{
				FillMasterCardGrid();
				RegMasterCardForm_DataNew(e);
			}
			return result;
		}

		/// <summary>Sites, loops and the controllers and readers that take a master card; a device is ticked to be sent to
		/// (the ticks stay while other master cards are picked).</summary>
		private void FillDeviceTree()
		{
			treeDeviceB.Nodes.Clear();
			foreach (DataRow row in new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetAllDeviceItems_MasterCard().Rows)
			{
				UltraTreeNode node = new UltraTreeNode(Func.ConvStr(row["MYKEY"]).Trim(), Func.ConvStr(row["NAME"]).Trim());
				node.Tag = row;
				if (Func.ConvInt(row["TYPE"]) == 1)
				{
					treeDeviceB.Nodes.Add(node);
					continue;
				}
				if (Func.ConvInt(row["TYPE"]) == 3)
					node.Override.NodeStyle = NodeStyle.CheckBox;
				UltraTreeNode parent = treeDeviceB.GetNodeByKey(Func.ConvStr(row["PARENTKEY"]));
				if (parent != null)
					parent.Nodes.Add(node);
			}
			treeDeviceB.ExpandAll();
		}

		/// <summary>Sends the master card shown to each ticked device: a MAC (C10, C11) through SendMasterCardToMac with
		/// its finger count, the others through SendMasterCardToBioDevice; its fingers then follow through SendFingerData
		/// as the cardholder's send gives them (master flag 1; a MAC takes each finger by its index as an SDK template).</summary>
		private ActionResult RegMasterCardForm_SendToDevice(ActionArgs e)
		{
			List<DataRow> devices = new List<DataRow>();
			foreach (UltraTreeNode site in treeDeviceB.Nodes)
				foreach (UltraTreeNode loop in site.Nodes)
					foreach (UltraTreeNode device in loop.Nodes)
						if (device.CheckedState == CheckState.Checked)
							devices.Add((DataRow)device.Tag);
			if (m_mstNo == null || devices.Count == 0)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotChoice");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(m_mstNo == null ? "Cmn_MasterCard" : "Cmn_Device"));
				StarMessageBox.Show(message);
				return null;
			}
			StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			if (StarMessageBox.Show(question) == DialogResult.No)
				return null;

			List<string> fingers = new List<string>();
			if (cbxBioInfoUse.Checked && arr_strFingerDataCodeValue != null)
				foreach (string finger in arr_strFingerDataCodeValue)
					if (!string.IsNullOrEmpty(finger))
						fingers.Add(finger);
			string useFinger = fingers.Count > 0 ? "1" : "0", idDigit = Func.ConvSpecialCode(m_mstNo.Length.ToString());
			int sent = 0;
			List<LocalizableStarMessage> log = new List<LocalizableStarMessage>();
			foreach (DataRow device in devices)
			{
				int loop = Func.ConvInt(device["LOOPID"]), address = Func.ConvInt(device["DEVICEID"]);
				string type = Func.ConvStr(device["DEVICETYPE"]);
				bool mac = type == "C10" || type == "C11";
				Connection con = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(device["SITEID"]));
				ResponseData result = null;
				if (con != null && con.IsConnect)
				{
					result = mac ? con.SendMasterCardToMac(loop, address, type, idDigit, m_mstNo, tbxMSTPassword.Text, "1", useFinger, "1", fingers.Count.ToString())
						: con.SendMasterCardToBioDevice(loop, address, type, idDigit, m_mstNo, tbxMSTPassword.Text, "1", useFinger, "1");
					if (result.Succeed && fingers.Count > 0)
						if (mac)
							foreach (string finger in fingers)
								result = con.SendFingerData(loop, address, type, idDigit, m_mstNo, Jalrevio.Enterprise.Common.FDATemplate.Index(finger), Jalrevio.Enterprise.Management.InitDevice.SendCardHolderForm.ToSDKTemplate(finger));
						else
						{
							// A reader that takes no fingers (C04, C29, CN3, CN6) answers Reason_NotUsed: its card's result stands.
							ResponseData fingerResult = con.SendFingerData(loop, address, type, idDigit, m_mstNo, "1", Jalrevio.Enterprise.Common.FDATemplate.Join(fingers));
							if (fingerResult.Reason != "Reason_NotUsed")
								result = fingerResult;
						}
				}
				LocalizableStarMessage line = SysVariable.Localizer.GetLocalizableMessage(result != null && result.Succeed ? "Info_ConfigSend_Succeed" : "Err_ConfigSend_Failed");
				line.AddMessagePiece("@@Value1", Func.ConvStr(device["NAME"]));
				line.AddMessagePiece("@@Value2", "Cmn_MasterCard", true);
				if (result == null || !result.Succeed)
					line.AddMessagePiece("@@Value3", result == null ? "Reason_SiteNotConnection" : result.Reason, true);
				else
					sent++;
				log.Add(line);
			}
			ActionResult r = new ActionResult(sent == devices.Count ? "Info_Doing_Succeed" : "Err_Doing_Failed");
			r.CopyLogMessage(log);
			return r;
		}
	}
}
