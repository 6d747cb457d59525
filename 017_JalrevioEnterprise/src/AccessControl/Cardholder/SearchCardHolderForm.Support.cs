// Members of SearchCardHolderForm that its pieces use and none of them declares: the send logs
// and error list, the batch-receive state, the fingerprint template conversions and the
// handlers the designer and Dispose name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class SearchCardHolderForm
	{
		/// <summary>The device picked in the device tree for the batch receive.</summary>
		private struct stDeviceConfig
		{
			public int deviceidx;
			public int siteid;
			public int loopid;
			public int deviceid;
			public string devicename;
			public string devicetype;
		}

		private stDeviceConfig deviceConfig;
		private List<ErrorListDM> errorList = new List<ErrorListDM>();
		private CardHolderDM cardholderDM = new CardHolderDM();
		private CardHolderDAL cardholderDAL = new CardHolderDAL();
		private CardHolderDM.BatchReceiveUserData batchReceiveData;
		private CardHolderDM.CardFingerRead stCardFingerRead;
		private Dictionary<string, string> dic2MacIndexFpData = new Dictionary<string, string>();

		/// <summary>One device answer of a send, logged and counted by CardholderSendLog.</summary>
		private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string deviceName, string cardNo, string gubun, ErrorListDM errDM)
		{
			return CardholderSendLog.Answer(response, msgList, deviceName, cardNo, gubun, errDM, errorList, ref iScsCnt, ref iErrCnt);
		}

		private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string cardNo)
		{
			return CardholderSendLog.OutOfPeriod(msgList, cardNo);
		}

		private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
		{
			return CardholderSendLog.Disconnected(result, msgList, SITE_ID, strLangCode, strReason, strGB, ref iErrCnt);
		}

		/// <summary>The person's two first fingers as the template block a reader takes.</summary>
		private string EncryptBioData2DeviceWithOutMac1000(int psnid)
		{
			return FDATemplate.Join(FDATemplate.CodeValues(cardholderDAL.GetPsnFingerPrintInfoInSearch(psnid)));
		}

		/// <summary>Fills dic2MacIndexFpData with the person's fingers (index to SDK template) for MAC1000 readers.</summary>
		private void EncryptBioData2DeviceWithMac1000(int psnid)
		{
			SendCardHolderForm.FillMacFingers(cardholderDAL.GetPsnFingerPrintInfoInSearch(psnid), dic2MacIndexFpData);
		}

		/// <summary>A MAC1000 reader's SDK template turned into a stored FDA template (without index).</summary>
		private string Convert2FDATemplate(string fingerData)
		{
			return SendCardHolderForm.ToFDATemplate(fingerData);
		}

		private string[] DivFDATemplate(string fingerData)
		{
			return FDATemplate.Divide(fingerData);
		}

		/// <summary>The received cards are filed under the chosen company and access group: both must be chosen.</summary>
		private bool ChkSelectCmpAcgGroupForBatchReceive()
		{
			if (Func.ConvInt(cmbCompany.Value) <= 0 || cmbAccessGroup.Value == null)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizableMessage("Wrn_Company_NotChoice"));
				return false;
			}
			return true;
		}

		/// <summary>Reads the template of one finger answer into stCardFingerRead.</summary>
		private List<LocalizableStarMessage> ResultReceiveFingerData(List<LocalizableStarMessage> msgList, ResponseData response, string cardNo, string deviceName, out bool bExecute)
		{
			if (bExecute = CardholderReceive.Answered(msgList, response, "Err_FingerReceive_Failed", deviceName, cardNo, ref _RerrCnt))
				CardholderReceive.ReadFinger(response, ref stCardFingerRead);
			return msgList;
		}

		/// <summary>Entering the device tree takes its active device node as the device of the batch receive.</summary>
		private void treeDevice_Enter(object sender, EventArgs e)
		{
			UltraTreeNode node = treeDevice.ActiveNode;
			if (node == null || node.Key == null)
				return;
			selectNode = node;
			int deviceIdx;
			if (!int.TryParse(node.Key, out deviceIdx))
				return;
			DataTable dt = cardholderDAL.selDeviceInfo(deviceIdx);
			if (dt.Rows.Count == 0)
				return;
			DataRow dr = dt.Rows[0];
			deviceConfig.deviceidx = Func.ConvInt(dr["DEVICEIDX"]);
			deviceConfig.siteid = Func.ConvInt(dr["SITEID"]);
			deviceConfig.loopid = Func.ConvInt(dr["LOOPID"]);
			deviceConfig.deviceid = Func.ConvInt(dr["DEVICEID"]);
			deviceConfig.devicename = Func.ConvStr(dr["DEVICENAME"]);
			deviceConfig.devicetype = Func.ConvStr(dr["DEVICETYPE"]);
		}

		/// <summary>The company of the application is the company searched.</summary>
		private void Application_CompanyChanged(object sender, EventArgs e)
		{
			cmbCompany.Value = SysEnv.Application.CompanyId;
		}

		/// <summary>A card read on the desk reader becomes the card number range searched.</summary>
		private void Application_CardNumberReceived(object sender, EventArgs e)
		{
			if (!this.ContainsFocus)
				return;
			mkeStartCardNo.Text = SysEnv.Application.CardNumber;
			mkeEndCardNo.Text = SysEnv.Application.CardNumber;
		}
	}
}
