// Members of SearchVisitorsForm that its pieces use and none of them declares: the search itself,
// the send logs, the fingerprint template conversions and the removal of a visit's card from
// the devices.
using System;
using System.Collections.Generic;
using System.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Visitor.Setting
{
	public partial class SearchVisitorsForm
	{
		/// <summary>Company combo and visitor kinds (all, inner "1", outer "2"), then the first search.</summary>
		private void InitializeForFirst()
		{
			FillCmbCompany();
			cmbVisitorKind.Items.Clear();
			cmbVisitorKind.Items.Add("0", SysVariable.Localizer.GetLocalizedForm("Cmn_All"));
			cmbVisitorKind.Items.Add("1", SysVariable.Localizer.GetLocalizedForm("Cmn_InnerVisitor"));
			cmbVisitorKind.Items.Add("2", SysVariable.Localizer.GetLocalizedForm("Cmn_OuterVisitor"));
			cmbVisitorKind.SelectedIndex = 0;
			SearchVisitorList();
		}

		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridSearch);
			lblTitleSelectCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
			lblVSTCMPName.Text = localizer.GetLocalizedForm("Cmd_VisitorCompany");
			lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
			lblVisitorDivision.Text = localizer.GetLocalizedForm("Cmn_VisitorType");
			lblEmail.Text = localizer.GetLocalizedForm("Cmn_Email");
			lblPhoneMobile.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");
			btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			SearchVisitorList();
		}

		/// <summary>Searches the visitors by the conditions on the form.</summary>
		private void SearchVisitorList()
		{
			SearchVisitorsDM condition = new SearchVisitorsDM();
			condition.VisitorName = Func.ConvStr(tbxVisitorName.Text).Trim();
			condition.CompanyName = Func.ConvStr(tbxCompanyName.Text).Trim();
			condition.Email = Func.ConvStr(tbxEmail.Text).Trim();
			condition.PhoneMobile = Func.ConvStr(tbxPhoneMobile.Text).Trim();
			condition.VisitorTypeCode = Func.ConvStr(cmbVisitorKind.Value);
			condition.CmpID = Func.ConvInt(cmbCompanyName.Value);
			FillGridSearch(condition);
		}

		/// <summary>Visitors (with their visits below) of the conditions into the grid; the conditions are kept for a refresh.</summary>
		private void FillGridSearch(SearchVisitorsDM condition)
		{
			if (condition == null)
				return;
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, new SearchVisitorsDAL().Search(condition));
			// Captions in the column order of SearchVisitorsDAL's search: the visitors, and their visits below.
			gridSearch.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_VisitorName", "Cmn_JuminNo", "Cmn_Email", "Cmn_PhoneMobile",
				"Cmn_CompanyName", "Cmn_DepartmentName", "Cmn_PositionName", "Cmn_TitleName", "Cmn_PhoneCompany", "Cmn_CmpAddress", "Cmn_CmpHomePage", "Cmn_Fax" };
			gridSearch.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Company",
				"Cmd_VisitorCompany", "Cmn_PurposeToVisit", "Cmn_VisitStartDT", "Cmn_VisitEndDT", "Cmn_CardNumber", "Cmn_State", "Cmn_CheckInDate", "Cmn_CheckOutDate",
				"Cmn_Reason", "Cmn_Description" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridSearch, 0, 1);
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridSearch, 1, 0, 1, 2, 3);
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridSearch);
			_searchedVisitorsData = condition;
		}

		/// <summary>One device answer of a send, logged and counted by CardholderSendLog.</summary>
		private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string deviceName, string cardNo, string gubun, ErrorListDM errDM = null)
		{
			return CardholderSendLog.Answer(response, msgList, deviceName, cardNo, gubun, errDM, errorList, ref _sucCnt, ref _errCnt);
		}

		private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string cardNo)
		{
			return CardholderSendLog.OutOfPeriod(msgList, cardNo);
		}

		private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
		{
			return CardholderSendLog.Disconnected(result, msgList, SITE_ID, strLangCode, strReason, strGB, ref _errCnt);
		}

		/// <summary>The visitor's two first fingers as the template block a reader takes.</summary>
		private string EncryptBioData2DeviceWithOutMac1000(int vstId)
		{
			return FDATemplate.Join(FDATemplate.CodeValues(new RegVisitorsDAL().GetPsnFingerPrintInfoInSearch(vstId)));
		}

		/// <summary>Fills dic2MacIndexFpData with the visitor's fingers (index to SDK template) for MAC1000 readers.</summary>
		private void EncryptBioData2DeviceWithMac1000(int vstId)
		{
			SendCardHolderForm.FillMacFingers(new RegVisitorsDAL().GetPsnFingerPrintInfoInSearch(vstId), dic2MacIndexFpData);
		}

		/// <summary>Removes the cards of a visit from the controllers and readers it was sent to.</summary>
		private void deleteALLDataVisitorInfoInDevice(int visitId)
		{
			RegVisitorsDAL dal = new RegVisitorsDAL();
			DataTable cards = dal.GetSendVisitData(visitId);
			if (cards == null)
				return;
			DataTable devices = dal.GetAllDeviceConfigiMDC(visitId);
			DataTable readers = dal.GetAllBioReaderIniMDC(visitId);
			List<LocalizableStarMessage> messages = new List<LocalizableStarMessage>();
			foreach (DataRow row in cards.Rows)
			{
				VisitorsDM card = new VisitorsDM();
				card.CardId = Func.ConvStr(row["CARDID"]);
				messages = DeleteUserData(messages, devices, card, "Tool_Delete");
				messages = DeleteUserData(messages, readers, card, "Tool_Delete");
			}
		}
	}
}
