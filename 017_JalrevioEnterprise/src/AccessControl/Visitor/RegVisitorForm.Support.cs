// Members of RegVisitorForm that its pieces use and none of them declares: picture and file
// handling, text measuring for the badge, the combo and grid setup, the validations of a save,
// the card send/receive with the devices and the scanner start.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.Visitor
{
	public partial class RegVisitorForm
	{
		private string _fileName;
		private string _juminCardFileName;
		private string _visitingCardFileName;
		private string _logoFileName;
		private string _etcFileName;
		/// <summary>What the running scan is for: "jumin" (ID card) or "visiting" (business card).</summary>
		private string _scanStatus;

		/// <summary>The bytes of a picture (as PNG) or of an image file.</summary>
		private byte[] ReadBitmap2ByteArray(object source)
		{
			string fileName = source as string;
			if (fileName != null)
				return System.IO.File.ReadAllBytes(fileName);
			Image image = source as Image;
			if (image == null)
				return null;
			using (MemoryStream stream = new MemoryStream())
			{
				new Bitmap(image).Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}

		private float GetWidth(Graphics graphics, string text, string fontName, float size)
		{
			using (Font font = new Font(fontName, size <= 0 ? 9F : size))
				return graphics.MeasureString(text ?? string.Empty, font).Width;
		}

		private float GetHeight(Graphics graphics, string text, string fontName, float size)
		{
			using (Font font = new Font(fontName, size <= 0 ? 9F : size))
				return graphics.MeasureString(text ?? string.Empty, font).Height;
		}

		/// <summary>A new, empty visitor: the entry fields cleared, today's visit until 19:00.</summary>
		private void InitializeControl()
		{
			_visitorId = -1;
			_vstdId = 0;
			chkModifyInfo.Checked = false;
			chkModifyInfo.Enabled = false;
			chkReserve.Checked = false;
			chkIssue.Checked = false;
			tbxVisitorName.Text = string.Empty;
			tbxAccessCardNo.Text = string.Empty;
			tbxPassword.Text = string.Empty;
			tbxJuminNo.Text = string.Empty;
			tbxCompany.Text = string.Empty;
			tbxPhoneNo.Text = string.Empty;
			tbxPersonToVisit.Text = string.Empty;
			tbxPurposeToVisit.Text = string.Empty;
			tbxDescription.Text = string.Empty;
			cmbRegisterDate.Value = DateTime.Now.Date.ToString();
			cmbExpireDate.Value = DateTime.Now.Date.ToString();
			dteRegisterTime.Value = DateTime.Now.ToShortTimeString();
			dteExpireTime.Value = DateTime.Parse("19:00");
			picPhoto1.Image = null;
			pbxJumin.Image = null;
			pbxVisitingCard.Image = null;
			_photoImage = null;
			_Imagejumincard = null;
			_ImageVisitingCard = null;
			_fileName = null;
			_fileLength = 0;
			tbxBioMetricData.Text = string.Empty;
			pbxFingerprint1.Image = null;
			pbxFingerprint2.Image = null;
			m_PSPPhotoFinger = null;
			m_PSPPhotoFingerQuality = null;
			StarArrayClear();
			FillVisitorCombo();
		}

		/// <summary>The visitors of the company into the visitor combo.</summary>
		private void FillVisitorCombo()
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new RegVisitorDAL().GetVisitorList(SysEnv.Application.CompanyId), "VSTID", "VSTNAME");
		}

		/// <summary>The last visit of a visitor (company, phone, photo, card) into the entry fields.</summary>
		private void VisitorBaseInfoSetting(int visitorId)
		{
			VisitorDM condition = new VisitorDM();
			condition.VisitorId = visitorId;
			DataTable history = new RegVisitorDAL().SelectVisitorHistory(condition, SysEnv.Application.CompanyId);
			if (history.Rows.Count == 0)
				return;
			DataRow dr = history.Rows[0];
			if (history.Columns.Contains("VSTDCOMPANY"))
				tbxCompany.Text = Func.ConvStr(dr["VSTDCOMPANY"]).Trim();
			if (history.Columns.Contains("VSTDPHONE"))
				tbxPhoneNo.Text = Func.ConvStr(dr["VSTDPHONE"]).Trim();
			if (history.Columns.Contains("VSTDPHOTO") && dr["VSTDPHOTO"] != DBNull.Value)
			{
				_photoImage = (byte[])dr["VSTDPHOTO"];
				picPhoto1.Image = Image.FromStream(new MemoryStream(_photoImage));
			}
		}

		/// <summary>The visit history grid starts empty with its columns, captioned by the visit fields' codes (the ids hidden); a later binding keeps them.</summary>
		private void InitVisitorHistoryGrid()
		{
			dgridVisitorHistory.DataSource = new RegVisitorDAL().SelectVisitorHistory(new VisitorDM { VisitorJumin = "\u0001" }, SysEnv.Application.CompanyId).Clone();
			dgridVisitorHistory.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_ReserveTime", "Cmn_VisitorName", "Cmn_Company", "Cmn_JuminNo", "Cmn_DepartmentName",
				"Cmn_PositionName", "Cmn_PhoneCompany", "Cmn_Email", "Cmn_CmpHomePage", "Cmn_CardMode", "Cmn_PhoneMobile", "Cmn_Password", "Cmn_CardNo", "Cmn_IssueDate",
				"Cmn_UseBiometric", "Cmn_AccessGroup", "Cmn_CompanyToVisit", "Cmn_VisitorDep", "Cmn_PersonToVisit", "Cmn_PurposeToVisit", "Cmn_RegisterDate", "Cmn_Expire",
				"Cmn_Description", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(dgridVisitorHistory, 0, 23, 24, 25, 26, 27, 28);
		}

		/// <summary>The badge items of the chosen card type.</summary>
		private void InitVistorCardGrid()
		{
			gridBadge.DataSource = new RegVisitorDAL().VisitorCard(Func.ConvStr(cmbBCardType.Value));
		}

		/// <summary>A changed visit needs a name.</summary>
		private bool ValidateDataActionBasic(VisitorDM visitor)
		{
			if (Func.ConvStr(visitor.VisitorName).Length == 0)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Item_Required");
				message.AddMessagePiece("@@Value", lblVisitorName.Text);
				StarMessageBox.Show(message);
				tbxVisitorName.Focus();
				return false;
			}
			return true;
		}

		/// <summary>A new visit needs a name and must not expire before it is registered.</summary>
		private bool ValidateDataAction(VisitorDM visitor)
		{
			if (!ValidateDataActionBasic(visitor))
				return false;
			if (visitor.RegisterDate > visitor.ExpireDate)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great"));
				cmbExpireDate.Focus();
				return false;
			}
			return true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			ActionResult result = VisitorForm_DataSave(null);
			if (result != null)
				StarMessageBox.Show(result.Message);
		}

		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			if (e.Tab != null && e.Tab.Index == 1)
				imageSize_Paint();
		}

		/// <summary>
		/// Sends the visitor's card to the devices of the company: controllers take it with the
		/// always-open schedule on every reader, bio readers with the fingerprint flag.
		/// </summary>
		private List<LocalizableStarMessage> SendUserData(List<LocalizableStarMessage> messages)
		{
			string cardNo = Func.ConvStr(tbxAccessCardNo.Text).Trim();
			string password = Func.ConvStr(tbxPassword.Text).Trim();
			string useFinger = cbxBioInfoUse.Checked ? "1" : "0";
			foreach (DataRow device in new RegVisitorDAL().GetAllDeviceConfig(SysEnv.Application.CompanyId).Rows)
			{
				string deviceName = Func.ConvStr(device["DEVICENAME"]);
				Connection connection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(device["SITEID"]));
				ResponseData response = null;
				if (connection != null && connection.IsConnect)
				{
					int loop = Func.ConvInt(device["LOOPID"]);
					int id = Func.ConvInt(device["DEVICEID"]);
					string type = Func.ConvStr(device["DEVICETYPE"]);
					response = Func.ConvStr(device["TYPE"]) == "C"
						? connection.RegisterCardToSTAR(loop, id, type, cardNo, password, "00", "1", useFinger)
						: connection.SendCardDataToBioDevice(loop, id, type, cardNo, password, "00", "3", useFinger);
				}
				LocalizableStarMessage message;
				if (response != null && response.Succeed)
				{
					_sucCnt++;
					message = SysVariable.Localizer.GetLocalizableMessage("Info_CardIDSendARG_Succeed");
				}
				else
				{
					_errCnt++;
					message = SysVariable.Localizer.GetLocalizableMessage("Err_CardIDSendARG_Failed", response == null ? "Reason_SiteNotConnection" : response.Reason);
				}
				message.AddMessagePiece("@@Value1", deviceName);
				message.AddMessagePiece("@@Value2", cardNo);
				messages.Add(message);
			}
			return messages;
		}

		/// <summary>Reads the visitor's card (password and fingerprint template) back from the bio readers of the company.</summary>
		private List<LocalizableStarMessage> ReceiveUserData(List<LocalizableStarMessage> messages)
		{
			string cardNo = Func.ConvStr(tbxAccessCardNo.Text).Trim();
			foreach (DataRow device in new RegVisitorDAL().GetAllDeviceConfig(SysEnv.Application.CompanyId).Rows)
			{
				if (Func.ConvStr(device["TYPE"]) == "C")
					continue;
				string deviceName = Func.ConvStr(device["DEVICENAME"]);
				Connection connection = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(device["SITEID"]));
				ResponseData response = connection != null && connection.IsConnect
					? connection.ReceiveCardData(Func.ConvInt(device["LOOPID"]), Func.ConvInt(device["DEVICEID"]), Func.ConvStr(device["DEVICETYPE"]), cardNo)
					: null;
				LocalizableStarMessage message;
				if (response != null && response.Succeed)
				{
					_sucCnt++;
					foreach (UsClient.IPacketResult r in response.ReponsePacket.PacketResults)
					{
						if (Func.ConvStr(r.Name).ToUpperInvariant() == "PASSWORD")
							tbxPassword.Text = Func.ConvStr(r.Value);
						else if (Func.ConvStr(r.Name).ToUpperInvariant() == "FINGERDATA")
							tbxBioMetricData.Text = Func.ConvStr(r.Value);
					}
					message = SysVariable.Localizer.GetLocalizableMessage("Info_FingerReceive_Succeed");
				}
				else
				{
					_errCnt++;
					message = SysVariable.Localizer.GetLocalizableMessage("Err_CardReceive_Failed", response == null ? "Reason_SiteNotConnection" : response.Reason);
				}
				message.AddMessagePiece("@@Value1", deviceName);
				message.AddMessagePiece("@@Value2", cardNo);
				messages.Add(message);
			}
			return messages;
		}

		private Control[] Stars(int finger)
		{
			return finger == 0
				? new Control[] { pbxStar1A, pbxStar1B, pbxStar1C, pbxStar1D, pbxStar1E }
				: new Control[] { pbxStar2A, pbxStar2B, pbxStar2C, pbxStar2D, pbxStar2E };
		}

		/// <summary>Forgets the quality values of the captured fingers.</summary>
		private void StarArrayClear()
		{
			m_PSPPhotoFingerQuality = null;
		}

		/// <summary>Hides the quality stars of the first count fingers.</summary>
		private void RefreshPbxStar(int count)
		{
			for (int finger = 0; finger < count && finger < 2; finger++)
				foreach (Control star in Stars(finger))
					star.Visible = false;
		}

		/// <summary>Starts a scan of the ID or business card; the form filters the scanner's window messages meanwhile.</summary>
		private void ScanStart()
		{
			if (tw == null)
				tw = new Twain();
			if (!tw.Select())
				return;
			if (!msgfilter)
			{
				msgfilter = true;
				System.Windows.Forms.Application.AddMessageFilter(this);
			}
		}

		/// <summary>No scanner source runs here, so no window message is the scanner's; the filter lets every message pass.</summary>
		public bool PreFilterMessage(ref Message m)
		{
			return false;
		}
	}
}
