// Members of RegVisitorsForm that its pieces use and none of them declares: the send logs and
// error list, the fingerprint display and template conversions, the visit taken from the form
// for a send, and the handlers Dispose and the interfaces name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Visitor.Setting
{
	public partial class RegVisitorsForm
	{
		private List<ErrorListDM> errorList = new List<ErrorListDM>();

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

		/// <summary>The visitor's fingers as the template block a reader takes.</summary>
		private string EncryptBioData2DeviceWithOutMac1000()
		{
			return FDATemplate.Join(arr_strFingerDataCodeValue);
		}

		/// <summary>The visitor's fingers as SDK templates for MAC1000 readers, in the order of _fpIndex.</summary>
		private void EncryptBioData2DeviceWithMac1000()
		{
			List<string> templates = new List<string>();
			if (arr_strFingerDataCodeValue != null)
				foreach (string codeValue in arr_strFingerDataCodeValue)
				{
					if (string.IsNullOrEmpty(codeValue) || templates.Count == _fpIndex.Length)
						continue;
					templates.Add(SendCardHolderForm.ToSDKTemplate(codeValue));
				}
			_ToMac1000 = templates.ToArray();
		}

		#region fingerprint display

		private Infragistics.Win.UltraWinEditors.UltraPictureBox[] FingerPictures
		{
			get { return new Infragistics.Win.UltraWinEditors.UltraPictureBox[] { pbxFingerprint1, pbxFingerprint2, pbxFingerprint3, pbxFingerprint4, pbxFingerprint5 }; }
		}

		private Panel[] QualityPanels
		{
			get { return new Panel[] { pnlQuality1, pnlQuality2, pnlQuality3, pnlQuality4, pnlQuality5 }; }
		}

		private PictureBox[] Stars(int finger)
		{
			switch (finger)
			{
				case 0: return new PictureBox[] { pbxStar1A, pbxStar1B, pbxStar1C, pbxStar1D, pbxStar1E };
				case 1: return new PictureBox[] { pbxStar2A, pbxStar2B, pbxStar2C, pbxStar2D, pbxStar2E };
				case 2: return new PictureBox[] { pbxStar3A, pbxStar3B, pbxStar3C, pbxStar3D, pbxStar3E };
				case 3: return new PictureBox[] { pbxStar4A, pbxStar4B, pbxStar4C, pbxStar4D, pbxStar4E };
				default: return new PictureBox[] { pbxStar5A, pbxStar5B, pbxStar5C, pbxStar5D, pbxStar5E };
			}
		}

		/// <summary>Shows the quality of one finger as 1 to 5 stars (a 0..100 score counts 20 a star).</summary>
		private void SetFingerQuality(int finger, int quality)
		{
			if (finger < 0 || finger > 4)
				return;
			int stars = quality <= 4 ? quality + 1 : (quality + 19) / 20;
			PictureBox[] row = Stars(finger);
			for (int s = 0; s < row.Length; s++)
				row[s].Visible = s < stars;
		}

		/// <summary>Hides the quality stars of the first count fingers.</summary>
		private void RefreshPbxStar(int count)
		{
			for (int finger = 0; finger < count && finger < 5; finger++)
				foreach (PictureBox star in Stars(finger))
					star.Visible = false;
		}

		/// <summary>Hides the finger pictures and quality panels 1 to count.</summary>
		private void FPTemplateSetHide(int count)
		{
			for (int i = 0; i < count && i < 5; i++)
			{
				FingerPictures[i].Visible = false;
				QualityPanels[i].Visible = false;
			}
		}

		/// <summary>Shows the finger pictures and quality panels 1 to count.</summary>
		private void FPTemplateSetVisible(int count)
		{
			for (int i = 0; i < count && i < 5; i++)
			{
				FingerPictures[i].Visible = true;
				QualityPanels[i].Visible = true;
			}
		}

		/// <summary>Clears the fingerprint of fingers 1 to count: pictures, stars and templates.</summary>
		private void ClearBio(int count)
		{
			for (int i = 0; i < count && i < 5; i++)
				FingerPictures[i].Image = null;
			RefreshPbxStar(count);
			m_fingerprint = null;
			m_PSPPhotoFinger = null;
			m_PSPPhotoFingerQuality = null;
			arr_strFingerDataCodeValue = null;
			tbxBioMetricData.Text = string.Empty;
		}

		#endregion

		/// <summary>The company combo: every company for the head office (0), otherwise the application's company, fixed.</summary>
		private void FillCmbCompany()
		{
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCompanyName, new RegVisitorsDAL().getAllCompany(), false);
			if (SysEnv.Application.CompanyId == 0)
			{
				cmbCompanyName.Enabled = true;
				if (cmbCompanyName.Items.Count > 0)
					cmbCompanyName.SelectedIndex = 0;
				return;
			}
			cmbCompanyName.Value = SysEnv.Application.CompanyId;
			cmbCompanyName.Enabled = false;
		}

		/// <summary>Shows the visit m_visitID (purpose, period, card); a new visit (0) starts from now with an empty card.</summary>
		private void SetVisitHistoryInfo()
		{
			gridEmpList.DataSource = new RegVisitorsDAL().selHistoryCardholderList(m_visitID);
			m_changeCardHolder = 0;
			DataTable dt = m_visitID > 0 ? new RegVisitorsDAL().getVisitHistoryInfo(m_visitID) : null;
			if (dt == null || dt.Rows.Count == 0)
			{
				tbxPurposeToVisit.Text = string.Empty;
				tbxDescription.Text = string.Empty;
				dteVisitStartDate.Value = DateTime.Now;
				dteVisitStartTime.Value = DateTime.Now;
				dteVisitEndDate.Value = DateTime.Now;
				dteVisitEndTime.Value = DateTime.Now;
				tbxCardNumber.Text = string.Empty;
				tbxPassword.Text = string.Empty;
				chkPscDT.Checked = false;
				m_checkStatus = 0;
				return;
			}
			DataRow dr = dt.Rows[0];
			tbxPurposeToVisit.Text = Func.ConvStr(dr["VSPURPOSE"]);
			tbxDescription.Text = Func.ConvStr(dr["DESCRIPTION"]);
			dteVisitStartDate.Value = dr["VSSTARTDT"];
			dteVisitStartTime.Value = dr["VSSTARTDT"];
			dteVisitEndDate.Value = dr["VSENDDT"];
			dteVisitEndTime.Value = dr["VSENDDT"];
			tbxCardNumber.Text = Func.ConvStr(dr["CARDNUM"]);
			tbxPassword.Text = Func.ConvStr(dr["CARDPASSWORD"]);
			cmbCardMode.Value = Func.ConvStr(dr["CARDMODE"]);
			cmbAccessGroupList.Value = Func.ConvInt(dr["ACCESSGROUPID"]);
			chkPscDT.Checked = Func.ConvInt(dr["VALIDCHECK"]) == 1;
			chkBioInfoUse.Checked = Func.ConvInt(dr["BIOUSE"]) == 1;
			if (dr["VALIDSTARTDT"] != DBNull.Value)
			{
				dtePscStartDate.Value = dr["VALIDSTARTDT"];
				dtePscStartTime.Value = dr["VALIDSTARTDT"];
			}
			if (dr["VALIDENDDT"] != DBNull.Value)
			{
				dtePscEndDate.Value = dr["VALIDENDDT"];
				dtePscEndTime.Value = dr["VALIDENDDT"];
			}
			m_checkStatus = Func.ConvInt(dr["CHECKCARDSTATE"]);
		}

		private static DateTime DateAndTime(object date, object time)
		{
			DateTime d = Convert.ToDateTime(date);
			DateTime t = Convert.ToDateTime(time);
			return d.Date.Add(t.TimeOfDay);
		}

		/// <summary>The visitor and the visit on the form, as RegVisitorsDAL saves and sends them.</summary>
		private VisitorsDM DataToVisitorDM()
		{
			VisitorsDM dm = new VisitorsDM();
			dm.VisitorId = m_visitorID;
			dm.VisitId = m_visitID;
			dm.VisitReserveId = m_reserveID;
			dm.PsnId = m_psnID;
			dm.VisitorName = Func.ConvStr(tbxVisitorName.Text).Trim();
			dm.VisitorTypeID = Func.ConvInt(cmbVisitorType.Value);
			dm.VisitorKind = Func.ConvStr(cmbVisitorKind.Value);
			dm.JuminNo = Func.ConvStr(tbxJuminNo.Text).Trim();
			dm.Email = Func.ConvStr(tbxEmail.Text).Trim();
			dm.PhoneMobile = Func.ConvStr(tbxPhoneMobile.Text).Trim();
			dm.PlateNumber = Func.ConvStr(tbxPlateNumber.Text).Trim();
			dm.VSTDescription = Func.ConvStr(tbxVSTDescription.Text);
			dm.CompanyID = Func.ConvInt(cmbCompanyName.Value);
			dm.CompanyName = Func.ConvStr(tbxCompanyName.Text).Trim();
			dm.CompanyAddress = Func.ConvStr(tbxCompanyAddress.Text);
			dm.CompanyPhone = Func.ConvStr(tbxPhoneCompany.Text);
			dm.CompanyFaxNo = Func.ConvStr(tbxFaxNumber.Text);
			dm.CompanyHomePage = Func.ConvStr(tbxCmpHomPage.Text);
			dm.DepartmentName = Func.ConvStr(tbxDepartmentName.Text);
			dm.PositionName = Func.ConvStr(tbxPositionName.Text);
			dm.TitleName = Func.ConvStr(tbxTitleName.Text);
			dm.PsnName_LX_YN = cbxLxNameYN.Checked ? "Y" : "N";
			dm.PsnName_LX_NM = Func.ConvStr(tbxLX_NAME.Text);
			dm.DtUserField = dgridUserField.DataSource as DataTable;
			dm.VisitorInfoChange = m_changeVisitorInfo;
			dm.CardHolderStatus = m_changeCardHolder;
			string cardHolders = string.Empty;
			foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in gridEmpList.Rows)
				cardHolders += (cardHolders.Length > 0 ? "," : "") + Func.ConvStr(row.Cells["PSNID"].Value);
			dm.CardHolderList = cardHolders;

			dm.Photo = m_photo;
			dm.Extention = m_Ext;
			dm.PhotoStatus = m_photo != m_before_photo ? 1 : 0;
			dm.BusinessCard = m_BusinessCard;
			dm.BCextention = m_BusinessCardExt;
			dm.BusinessCardStatus = m_BusinessCard != m_before_BusinessCard ? 1 : 0;
			dm.Identification = m_Identification;
			dm.IDextention = m_IdentificationExt;
			dm.IdentificationStatus = m_Identification != m_before_Identification ? 1 : 0;
			dm.DriverLicense = m_DriverLicense;
			dm.DLextention = m_DriverLicenseExt;
			dm.DriverLicenseStatus = m_DriverLicense != m_before_DriverLicense ? 1 : 0;
			dm.Signature = m_Signature;
			dm.Signextention = m_SignatureExt;
			dm.SignatureStatus = m_Signature != m_before_Signature ? 1 : 0;

			dm.BioInfoUseCheck = chkBioInfoUse.Checked ? 1 : 0;
			dm.FingerPrint = m_fingerprint;
			dm.PhotoFinger = m_PSPPhotoFinger;
			dm.PhotoQuality = m_PSPPhotoFingerQuality;
			dm.ArrConfigFingerDataCodeValue = arr_strFingerDataCodeValue;
			dm.FingerStatus = m_NewFingerRegisterFlag ? 1 : 0;

			dm.VisitStartDT = DateAndTime(dteVisitStartDate.Value, dteVisitStartTime.Value);
			dm.VisitEndDT = DateAndTime(dteVisitEndDate.Value, dteVisitEndTime.Value);
			dm.PurposeToVisit = Func.ConvStr(tbxPurposeToVisit.Text);
			dm.VisitDescription = Func.ConvStr(tbxDescription.Text);
			dm.CheckCardStatus = m_checkStatus;

			dm.CardNum = Func.ConvStr(tbxCardNumber.Text).Trim();
			dm.CardMode = Func.ConvStr(cmbCardMode.Value);
			dm.CardPassWord = Func.ConvStr(tbxPassword.Text);
			dm.AccessGroupID = Func.ConvInt(cmbAccessGroupList.Value);
			dm.ElevatorGroupID = Func.ConvInt(cmbElevatorGroupList.Value);
			dm.ValidCheck = chkPscDT.Checked ? 1 : 0;
			dm.ValidStartDT = chkPscDT.Checked ? DateAndTime(dtePscStartDate.Value, dtePscStartTime.Value) : dm.VisitStartDT;
			dm.ValidEndDT = chkPscDT.Checked ? DateAndTime(dtePscEndDate.Value, dtePscEndTime.Value) : dm.VisitEndDT;
			return dm;
		}

		/// <summary>A send needs a saved visit with a card number.</summary>
		private bool ValidateTransfer()
		{
			if (m_visitID <= 0 || Func.ConvStr(tbxCardNumber.Text).Trim().Length == 0)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Card_Non"));
				tbxCardNumber.Focus();
				return false;
			}
			return true;
		}

		/// <summary>A visitor flagged as unwanted is not let in, and a visit must not end before it starts.</summary>
		private bool ValidateCheckIn(VisitorsDM visitorsDM)
		{
			if (m_isAntiVisitor)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_BadVisitor"));
				return false;
			}
			if (visitorsDM.VisitStartDT > visitorsDM.VisitEndDT)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great"));
				dteVisitStartDate.Focus();
				return false;
			}
			return true;
		}

		/// <summary>Removes the card of a checked-in visit from every controller, as the check-in desk's check-out does.</summary>
		private ActionResult deleteALLDataVisitorInfoInDevice(int visitId)
		{
			List<LocalizableStarMessage> messages = new List<LocalizableStarMessage>();
			DataTable cards = new RegVisitorsDAL().GetSendVisitData(visitId);
			DataTable devices = new CardHolderDAL().selDeviceList();
			DataTable readers = new RegVisitorsDAL().GetAllBioReaderIniMDC(visitId);
			_errCnt = 0;
			_sucCnt = 0;
			foreach (DataRow card in cards.Rows)
			{
				string cardId = Func.ConvStr(card["CARDID"]);
				string idDigit = Func.ConvSpecialCode(Func.ConvStr(cardId.Length));
				foreach (DataTable table in new DataTable[] { devices, readers })
					foreach (DataRow device in table.Rows)
					{
						string deviceName = Func.ConvStr(device["DEVICENAME"]);
						Connection connection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(device["SITEID"]));
						if (connection == null || !connection.IsConnect)
						{
							messages = LogMessageSetting_DISCONN(false, messages, deviceName, cardId, "Reason_SiteNotConnection", "Tool_Delete");
							continue;
						}
						// The number as the send wrote it for this kind of device (DataSendToDevice).
						string type = Func.ConvStr(device["DEVICETYPE"]);
						string devCard = type == "C04" || type == "C06" ? cardId.PadLeft(8, 'a') : type == "C34" || type == "C51" || type == "C33" ? cardId.PadLeft(10, 'a')
							: type == "C10" || type == "C11" ? cardId.PadLeft(16, '0') : "C05 C07 C15 C16 CN1 B30 B45".Contains(type) ? cardId.PadLeft(8, '0') : cardId.PadLeft(10, '0');
						ResponseData response = connection.UnregisterCard(Func.ConvInt(device["LOOPID"]), Func.ConvInt(device["DEVICEID"]), type, idDigit, devCard);
						messages = LogMessageSetting(response, messages, deviceName, cardId, "0");
					}
			}
			ActionResult result = new ActionResult(_errCnt > 0 ? "Err_Action_Failed" : "Info_Action_Succeed");
			result.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Tool_Delete"));
			result.MenuId = MenuId;
			result.ActionCode = "Tool_Delete";
			result.CopyLogMessage(messages);
			Logger.WriteLog(result);
			return result;
		}

		/// <summary>The company combo follows the application's company.</summary>
		private void Application_CompanyChanged(object sender, EventArgs e)
		{
			FillCmbCompany();
		}

		/// <summary>A card read on the desk reader becomes the visit's card number.</summary>
		private void Application_CardNumberReceived(object sender, EventArgs e)
		{
			if (this.ContainsFocus && tbxCardNumber.Enabled)
				tbxCardNumber.Text = SysEnv.Application.CardNumber;
		}

		/// <summary>The form filters no window message (it registers itself only while a scan runs).</summary>
		public bool PreFilterMessage(ref Message m)
		{
			return false;
		}
	}
}
