/*
 * Event and action handlers of the visitor registration form. Sending to devices first suspends
 * polling on each connected server connection, sends user data, then resumes polling on the
 * suspended connections; receiving pulls user data without touching polling. Both report through
 * localized ActionResult messages built from the shared _errCnt and _sucCnt counters. Picking a
 * visitor in DataViewGridCombo clears the edit fields, loads the visitor, and refreshes the
 * history grid. That refresh selects the first history row and calls the double-click handler,
 * which fills the fields and sets _vstdId and _visitorId. Card-type changes load badge data and
 * card design sizes, which imageSize_Paint applies to the badge picture boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.AccessControl.Visitor
{
	public partial class RegVisitorForm : BaseChildAuthActionExplorableForm, IRegReaderOwner, IMessageFilter
	{
		/// <summary>
		/// 장치에 전송
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		private ActionResult RegVisitorForm_SendToDevice(ActionArgs e)
		{
			// The log messages collected here are copied onto whichever result is returned at the
			// end of the method.
			List<LocalizableStarMessage> message = new List<LocalizableStarMessage>();
			ActionResult actionResult = null;
			// Both counters are reset on every call, so the result reflects only this send.
			_errCnt = _sucCnt = 0;

			this.Cursor = Cursors.WaitCursor;
			var idList = new ArrayList();
			PollingDM dm;
			try
			{
				dm = new PollingDM();
				dm.Succeed = true;
				// When gPollingStop is false no connection is suspended and idList stays empty, so
				// the method falls through to the not-connected result below.
				if (SysVariable.gPollingStop)
				{
					foreach (Connection info in SysVariable.ServerConnectionManager.Connections)
					{
						Connection connection = SysVariable.ServerConnectionManager.GetConnection(info.Id);

						if (connection.IsConnect)
						{
							// Polling is suspended so the send does not compete with the polling
							// loop; a connection whose suspend fails stops the scan and is not
							// added to idList.
							dm = connection.LoopPollingSuspend();

							if (dm.Succeed == false)
							{
								break;
							}

							// idList records which connections were suspended, so that exactly
							// those are resumed on every exit path, including the catch block.
							if (!idList.Contains(info.Id))
							{
								idList.Add(info.Id);
							}
						}
						else
						{
							// A disconnected site only records its id, name and reason on the
							// current dm; Succeed is left as it is, so it does not by itself abort
							// the loop.
							dm.SiteID = info.Id;
							dm.SiteName = info.Name;
							dm.Reason = "Reason_SiteNotConnection";
						}
					}
				}

				// Data is sent only when no suspend failed and at least one connection was
				// suspended.
				if (dm.Succeed && (idList.Count > 0))
				{
					message = SendUserData(message);

					foreach (int idx in idList)
					{
						SysVariable.ServerConnectionManager.GetConnection(idx).LoopPollingResume();
					}
				}
				else
				{
					foreach (int idx in idList)
					{
						SysVariable.ServerConnectionManager.GetConnection(idx).LoopPollingResume();
					}

					// Succeed still true here means nothing was suspended, which is reported as
					// not connected; otherwise the failed suspend's Status chooses the message.
					if (dm.Succeed)
					{
						actionResult = new ActionResult("Err_CommNotConnect");
					}
					else if (dm.Status == "Status_F")
					{
						actionResult = new ActionResult("Err_CommUnknownStatus");
					}
					else if (dm.Status == "Busy0")
					{
						actionResult = new ActionResult("Err_CommBlankStatus");
					}
					else
					{
						actionResult = new ActionResult("Wrn_CommBusyRetry");
					}

					this.Cursor = Cursors.Default;

					return actionResult;
				}
			}
			catch
			{
				// Any exception resumes the suspended connections and is counted as one error, so
				// the counter-based result below reports a failure.
				foreach (int idx in idList)
				{
					SysVariable.ServerConnectionManager.GetConnection(idx).LoopPollingResume();
				}

				this.Cursor = Cursors.Default;
				_errCnt++;
			}

			this.Focus();
			this.Cursor = Cursors.Default;


			// Mixed outcome reports both counts; for example 3 successes and 1 error give Value1 =
			// 3 and Value2 = 1.
			if ((_errCnt > 0) && (_sucCnt > 0))
			{
				actionResult = new ActionResult("Err_SendResult_Failed");
				actionResult.Message.AddMessagePiece("@@Value1", Jalrevio.Functions.Func.ConvStr(_sucCnt));
				actionResult.Message.AddMessagePiece("@@Value2", Jalrevio.Functions.Func.ConvStr(_errCnt));
			}
			else if (_errCnt > 0)
			{
				actionResult = new ActionResult("Err_Doing_Failed");
				actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			}
			else if (_sucCnt > 0)
			{
				actionResult = new ActionResult("Info_Doing_Succeed");
				actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			}
			else if ((_sucCnt == 0) && (_errCnt == 0))
			{
				actionResult = new ActionResult("Info_Doing_Succeed");
				actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			}
			else
			{
				actionResult = new ActionResult("Err_Doing_Failed");
				actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			}

			// The collected log messages ride along with the result whichever message was chosen.
			actionResult.CopyLogMessage(message);

			return actionResult;
		}

		private ActionResult RegVisitorForm_Receive(ActionArgs e)
		{
			List<LocalizableStarMessage> message = new List<LocalizableStarMessage>();
			ActionResult actionResult = null;
			// Counters are reset per call, as in the send action.
			_errCnt = _sucCnt = 0;
			this.Cursor = Cursors.WaitCursor;

			try
			{
				message = ReceiveUserData(message);
			}
			catch
			{
				this.Cursor = Cursors.Default;
				_errCnt++;
			}
			this.Cursor = Cursors.Default;


			// The same message key is used either way; with errors it gets success and error
			// counts, otherwise only the success count in @@Value.
			if (_errCnt > 0)
			{
				actionResult = new ActionResult("Info_Receive_Result");
				actionResult.Message.AddMessagePiece("@@Value1", Jalrevio.Functions.Func.ConvStr(_sucCnt));
				actionResult.Message.AddMessagePiece("@@Value2", Jalrevio.Functions.Func.ConvStr(_errCnt));
			}
			else
			{
				actionResult = new ActionResult("Info_Receive_Result");
				actionResult.Message.AddMessagePiece("@@Value", Jalrevio.Functions.Func.ConvStr(_sucCnt));
			}

			actionResult.CopyLogMessage(message);
			return actionResult;
		}

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
		{
			// Clearing _vstdId means no history row is loaded, so modifying visitor info is
			// disabled until a row is picked.
			_vstdId = 0;

			if (_vstdId == 0) { chkModifyInfo.Enabled = false; }

			tbxVisitorName.Text = string.Empty;
			tbxAccessCardNo.Text = string.Empty;
			tbxPassword.Text = string.Empty;
			tbxJuminNo.Text = string.Empty;
			cmbCompanyToVisit.Text = string.Empty;
			cmbDepartmentToVisit.Text = string.Empty;
			tbxPersonToVisit.Text = string.Empty;
			tbxPurposeToVisit.Text = string.Empty;
			tbxDescription.Text = string.Empty;
			// Dates reset to today, register time to now, and expire time to 19:00.
			cmbRegisterDate.Value = DateTime.Now.Date.ToString();
			cmbExpireDate.Value = DateTime.Now.Date.ToString();
			dteRegisterTime.Value = DateTime.Now.ToShortTimeString();
			dteExpireTime.Value = DateTime.Parse("19:00");
			chkIssue.Checked = false;

			tbxBioMetricData.Text = string.Empty;
			((TextEditorControlBase)tbxBioMetricData).Clear();
			rbtnHamsterFingerPrint.Checked = false;
			rbtnBioReaderFingerPrinter.Checked = false;
			rbtnReceiveFingerPrinter.Checked = false;
			cmbFPReader.Text = string.Empty;
			cmbFPModuleType.Text = string.Empty;
			pbxFingerprint1.Image = null;
			pbxFingerprint2.Image = null;
			cbxBioInfoUse.Checked = false;

			// The fingerprint state is cleared before RefreshPbxStar redraws its picture box.
			StarArrayClear();

			RefreshPbxStar(2);

			cmbAccessGroup.Text = string.Empty;
			tbxCompany.Text = string.Empty;
			picPhoto1.Image = null;
			tbxPhoneNo.Text = string.Empty;

			// With no selected row the form stays cleared and _visitorId is set to -1.
			if (DataViewGridCombo.SelectedRow == null) { _visitorId = -1; return; }

			// The first cell of the selected row holds the visitor id; in the returned row, column
			// 0 is the id, 1 the name and 2 the JuminNo.
			var datas = new RegVisitorDAL().GetVisitorInfo(Convert.ToInt32(DataViewGridCombo.SelectedRow.Cells[0].Value));

			tbxJuminNo.Text = datas.Rows[0][2].ToString();
			tbxVisitorName.Text = datas.Rows[0][1].ToString();

			tbx11.Text = datas.Rows[0][1].ToString();
			_visitorId = Convert.ToInt32(datas.Rows[0][0]);

			VisitorBaseInfoSetting(Convert.ToInt32(DataViewGridCombo.SelectedRow.Cells[0].Value));
			// The first tab is selected before FreshHistory, because FreshHistory loads history
			// only while tab index 0 is active.
			ultraTabControl1.Tabs[0].Selected = true;
			FreshHistory();
		}
		
		private void dgridVisitorHistory_DoubleClickRow(object sender, EventArgs e)
		{
			// Acts only when a history row is selected; every field below is read from that first
			// selected row by column key.
			if (dgridVisitorHistory.Selected.Rows.Count > 0)
			{
				// A nonzero VSTDID later enables chkModifyInfo, marking that an existing visit
				// record is being edited.
				_vstdId = Convert.ToInt32(dgridVisitorHistory.Selected.Rows[0].Cells["VSTDID"].Value);
				_JuminNo = dgridVisitorHistory.Selected.Rows[0].Cells["VSTJUMINNO"].Value.ToString().Trim();
                chkReserve.Checked = Convert.ToBoolean(dgridVisitorHistory.Selected.Rows[0].Cells["VSTDRESERVE"].Value);

				tbxCompany.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDCOMPANY"].Value.ToString().Trim();
				tbx10.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDCOMPANY"].Value.ToString().Trim();
				tbxJuminNo.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTJUMINNO"].Value.ToString().Trim();
				tbxPhoneNo.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDPHONENO"].Value.ToString().Trim();
				tbxVisitorName.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTNAME"].Value.ToString().Trim();
				tbxAccessCardNo.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDACCESSCARDNO"].Value.ToString().Trim();
				tbxPurposeToVisit.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDPURPOSETOVISIT"].Value.ToString().Trim();
				tbxDescription.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDDESCRIPTION"].Value.ToString().Trim();
				tbxPassword.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDPASSWORD"].Value.ToString().Trim();
				cbxBioInfoUse.Checked = Convert.ToBoolean(dgridVisitorHistory.Selected.Rows[0].Cells["VSTFINGERPRINTUSE"].Value);
				chkIssue.Checked = Convert.ToBoolean(dgridVisitorHistory.Selected.Rows[0].Cells["VSTDISSUE"].Value);
				// The register and expire columns feed both the date combos and the time editors,
				// and their text copies go to tbx13 and tbx14.
				cmbRegisterDate.Value = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDREGISTERDATE"].Value;
				cmbExpireDate.Value = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDEXPIREDATE"].Value;
				dteRegisterTime.Value = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDREGISTERDATE"].Value;
				tbx13.Text = Convert.ToString(dgridVisitorHistory.Selected.Rows[0].Cells["VSTDREGISTERDATE"].Value);
				tbxPersonToVisit.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDPERSONTOVISIT"].Value.ToString().Trim();
				tbx12.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDPERSONTOVISIT"].Value.ToString().Trim();
				dteExpireTime.Value = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDEXPIREDATE"].Value;
				tbx14.Text = Convert.ToString(dgridVisitorHistory.Selected.Rows[0].Cells["VSTDEXPIREDATE"].Value);

				tbxDepName.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDDEP"].Value.ToString().Trim();
				tbxPositionName.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDPOSITION"].Value.ToString().Trim();
				tbxCmpPhone.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDCMPPHONE"].Value.ToString().Trim();
				tbxEmail.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDEMAIL"].Value.ToString().Trim();
				tbxWebSite.Text = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDWEBSITE"].Value.ToString().Trim();

				cmbCardMode.Value = dgridVisitorHistory.Selected.Rows[0].Cells["VSTDCARDMODECODE"].Value.ToString().Trim();

				if (dgridVisitorHistory.Selected.Rows[0].Cells[21] != null)
				{
					// Selects the access group item whose DataValue equals column 25; no match
					// leaves the selection unchanged, and with several matches the last one wins.
					for (int i = 0; i < cmbAccessGroup.Items.Count; i++)
					{
						if (cmbAccessGroup.Items[i].DataValue.Equals(dgridVisitorHistory.Selected.Rows[0].Cells[25].Value))
						{
							cmbAccessGroup.SelectedItem = cmbAccessGroup.Items[i];
						}
					}
				}

				if (dgridVisitorHistory.Selected.Rows[0].Cells[26] != null)
				{
					// Company and department combos are matched the same way against columns 26
					// and 27.
					for (int i = 0; i < cmbCompanyToVisit.Items.Count; i++)
					{
						if (cmbCompanyToVisit.Items[i].DataValue.Equals(dgridVisitorHistory.Selected.Rows[0].Cells[26].Value))
						{
							cmbCompanyToVisit.SelectedItem = cmbCompanyToVisit.Items[i];
						}
					}
				}

				if (dgridVisitorHistory.Selected.Rows[0].Cells[27] != null)
				{
					for (int i = 0; i < cmbDepartmentToVisit.Items.Count; i++)
					{
						if (cmbDepartmentToVisit.Items[i].DataValue.Equals(dgridVisitorHistory.Selected.Rows[0].Cells[27].Value))
						{
							cmbDepartmentToVisit.SelectedItem = cmbDepartmentToVisit.Items[i];
						}
					}
				}

                // Column 23 holds the visitor id; it loads the base info, becomes _visitorId, and
                // selects the matching DataViewGridCombo row.
                VisitorBaseInfoSetting(
                    Convert.ToInt32(dgridVisitorHistory.Selected.Rows[0].Cells[23].Value));

				_visitorId = Convert.ToInt32(dgridVisitorHistory.Selected.Rows[0].Cells[23].Value);

				for (int j = 0; j < DataViewGridCombo.Rows.Count; j++)
				{
					if (DataViewGridCombo.Rows[j].Cells[0].Value.Equals(dgridVisitorHistory.Selected.Rows[0].Cells[23].Value))
					{
						DataViewGridCombo.Rows[j].Selected = true;
					}
				}

				// Editing is enabled only for a record with a nonzero VSTDID.
				if (_vstdId != 0)
				{
					chkModifyInfo.Enabled = true;
				}
			}
		}

        private void btnAddPhoto_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDailog = new OpenFileDialog();
			fileDailog.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico)|*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico";
			fileDailog.Multiselect = false;

			// CanOpenFile confirms that the chosen file can be opened before it is read.
			if (fileDailog.ShowDialog() == DialogResult.OK && CanOpenFile(fileDailog))
			{
				// Only the part after the last backslash is kept; for example dir\a.jpg gives
				// a.jpg, and with no backslash LastIndexOf is -1 so the whole name is kept.
				int lastIdx = fileDailog.FileName.LastIndexOf("\\");
				// The photo is kept both as raw bytes in _photoImage and as a Bitmap built from
				// those bytes for display.
				_photoImage = ReadBitmap2ByteArray(fileDailog.FileName);

				MemoryStream memoryStream = new MemoryStream(_photoImage);
				Bitmap bmp = new Bitmap(memoryStream);

				// _fileLength is the byte length of the loaded image; the logo and etc buttons
				// write the same field.
				_fileLength = Convert.ToInt32(memoryStream.Length);
				_fileName = fileDailog.FileName.Substring(lastIdx + 1);
				picPhoto1.Image = bmp;
				memoryStream.Close();
			}
		}

		private void btnBLogo_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDailog = new OpenFileDialog();
			fileDailog.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico)|*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico";
			fileDailog.Multiselect = false;

			if (fileDailog.ShowDialog() == DialogResult.OK && CanOpenFile(fileDailog))
			{
				int lastIdx = fileDailog.FileName.LastIndexOf("\\");
				// Same flow as the photo button, storing the bytes in _logoBImage and showing the
				// bitmap as the logo box background.
				_logoBImage = ReadBitmap2ByteArray(fileDailog.FileName);

				MemoryStream memoryStream = new MemoryStream(_logoBImage);
				Bitmap bmp = new Bitmap(memoryStream);

				_fileLength = Convert.ToInt32(memoryStream.Length);
				_logoFileName = fileDailog.FileName.Substring(lastIdx + 1);
				pbxLogo.Appearance.ImageBackground = bmp;
				memoryStream.Close();
			}
		}

		private void btnBEtc_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDailog = new OpenFileDialog();
			fileDailog.Filter = "All image files (*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico)|*.bmp; *.gif; *.jpg; *.jpeg; *.png; *.emf; *.exif; *.tiff; *.wmf; *.ico";
			fileDailog.Multiselect = false;

			if (fileDailog.ShowDialog() == DialogResult.OK && CanOpenFile(fileDailog))
			{
				int lastIdx = fileDailog.FileName.LastIndexOf("\\");
				// Same flow again, for the etc image in _etcBImage and pbxEtc.
				_etcBImage = ReadBitmap2ByteArray(fileDailog.FileName);

				MemoryStream memoryStream = new MemoryStream(_etcBImage);
				Bitmap bmp = new Bitmap(memoryStream);

				_fileLength = Convert.ToInt32(memoryStream.Length);
				_etcFileName = fileDailog.FileName.Substring(lastIdx + 1);
				pbxEtc.Appearance.ImageBackground = bmp;
				memoryStream.Close();
			}
		}

		private static bool CanOpenFile(OpenFileDialog dialog)
		{
			// The stream is opened only to test access and is disposed at once; callers read the
			// file separately by name.
			using (Stream stream = dialog.OpenFile())
			{
				return stream != null;
			}
		}

		/// <summary>
		/// Clears both the shown photo and its stored bytes.
		/// </summary>
		private void btnRemovePhoto_Click(object sender, EventArgs e)
		{
			picPhoto1.Image = null;
			_photoImage = null;
		}

		private void cmbAccessGroup_ValueChanged(object sender, EventArgs e)
		{
			if (cmbAccessGroup.SelectedItem != null)
			{
				// The access group id is parsed from the combo value; the blank item (DBNull) loads
				// no detail, and the detail list is cleared only when no item is selected.
				if (cmbAccessGroup.Value.Equals(DBNull.Value) == false)
				{
					// The detail list is filled with the group rows loaded by
					// SelectAccessGroupDetail.
					DataTable dt = new RegVisitorDAL().SelectAccessGroupDetail(
                        Int32.Parse(cmbAccessGroup.Value.ToString()));

					FillAccessGroupDetail(dt);
				}
			}
			else
			{
				lvwAccessGroupDetail.Items.Clear();
			}
		}

		private void ultraTabControl1_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
		{	
		}

		private void FillCmbCardTypeList()
		{
            DeviceProtocol deviceProtocol = new DeviceProtocol();

			// The card-type combo is filled from the CardType options of the CHOption group.
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(
				cmbBCardType, deviceProtocol.GetOptionList("CHOption", "CardType"), false);
		}

		private void FillCmbCardModeList()
		{
			DeviceProtocol deviceProtocol = new DeviceProtocol();

			// The card-mode combo is filled from the VCardMode options of the CHOption group.
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(
				cmbCardMode, deviceProtocol.GetOptionList("CHOption", "VCardMode"), false);
		}

		private void FreshVisitorCard(DataTable dt)
		{
			// A null table leaves the badge grid's current data in place.
			if (dt != null)
			{
				Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridBadge, dt);
			}

			// The first badge row is selected whenever the grid has any rows.
			if (gridBadge.Rows.Count > 0)
			{
				gridBadge.Rows[0].Selected = true;
			}
		}

		private void cmbBCardType_ValueChanged(object sender, EventArgs e)
		{
			if (cmbBCardType.SelectedItem != null)
			{
				if (cmbBCardType.Value.Equals(null) == false)
				{
					// The card type value, converted to a string, selects both the badge rows and
					// the card design.
					DataTable dt = new RegVisitorDAL().VisitorCard(Jalrevio.Functions.Func.ConvStr(cmbBCardType.Value));
					FreshVisitorCard(dt);

					VisitorDM dm = new VisitorDM();
					DataTable cardDesign = new RegVisitorDAL().GetImageSize(Jalrevio.Functions.Func.ConvStr(cmbBCardType.Value));     // 카드 디자인 정보 Table
					// With no design row the sizes and images come from a new VisitorDM's default
					// values.
					if (cardDesign.Rows.Count == 0)
					{
						tbxPicHori.Text = dm.PicHori.ToString() == null ? "0" : dm.PicHori.ToString();
						tbxPicVerti.Text = dm.PicVerti.ToString() == null ? "0" : dm.PicVerti.ToString();
						pbxLogo.Appearance.ImageBackground = (object)dm.LogoBIMG == DBNull.Value ? null : dm.LogoBIMG;
						tbxLogoHori.Text = dm.LogoHori.ToString() == null ? "0" : dm.LogoHori.ToString();
						tbxLogoVerti.Text = dm.LogoVerti.ToString() == null ? "0" : dm.LogoVerti.ToString();
						pbxEtc.Appearance.ImageBackground = (object)dm.EtcBIMG == DBNull.Value ? null : dm.EtcBIMG;
						tbxEtcHori.Text = dm.EtcHori.ToString() == null ? "0" : dm.EtcHori.ToString();
						tbxEtcVerti.Text = dm.EtcVerti.ToString() == null ? "0" : dm.EtcVerti.ToString();
					}
					else
					{
						tbxPicHori.Text = cardDesign.Rows[0]["PIC_HORI"].ToString();
						tbxPicVerti.Text = cardDesign.Rows[0]["PIC_VERT"].ToString();

						// The logo and etc images are decoded from the byte columns LOGO_IMG and
						// ETC_IMG of the first design row.
						MemoryStream memoryStream4 = new MemoryStream((byte[])cardDesign.Rows[0]["LOGO_IMG"]);
						System.Drawing.Bitmap bmp4 = new System.Drawing.Bitmap(memoryStream4);
						pbxLogo.Appearance.ImageBackground = bmp4;
						tbxLogoHori.Text = cardDesign.Rows[0]["LOGO_HORI"].ToString();
						tbxLogoVerti.Text = cardDesign.Rows[0]["LOGO_VERT"].ToString();

						MemoryStream memoryStream5 = new MemoryStream((byte[])cardDesign.Rows[0]["ETC_IMG"]);
						System.Drawing.Bitmap bmp5 = new System.Drawing.Bitmap(memoryStream5);
						pbxEtc.Appearance.ImageBackground = bmp5;
						tbxEtcHori.Text = cardDesign.Rows[0]["ETC_HORI"].ToString();
						tbxEtcVerti.Text = cardDesign.Rows[0]["ETC_VERT"].ToString();
					}

					// Resizes the picture boxes from the size text boxes just filled.
					imageSize_Paint();
				}
			}
			// 화면 Re-paint
			pbxBadge.Refresh();
		}

		/// <summary>
		/// 이미지 사이즈 조정
		/// </summary>
		private void imageSize_Paint()
		{
			// Dividing by 1 leaves every size as typed; for example a picture width of "120" gives
			// a 120-pixel-wide pbxFace.
			int convSize = 1;		// 기본 사이즈는 "1"

			// Each size text box is turned into an int with ConvInt before it is used as a width
			// or height.
			int picWidth = Jalrevio.Functions.Func.ConvInt(tbxPicHori.Text) / (convSize);
			int pirHeight = Jalrevio.Functions.Func.ConvInt(tbxPicVerti.Text) / (convSize);
			int logoWidth = Jalrevio.Functions.Func.ConvInt(tbxLogoHori.Text) / (convSize);
			int logoHeight = Jalrevio.Functions.Func.ConvInt(tbxLogoVerti.Text) / (convSize);
			int etcWidth = Jalrevio.Functions.Func.ConvInt(tbxEtcHori.Text) / (convSize);
			int etcHeight = Jalrevio.Functions.Func.ConvInt(tbxEtcVerti.Text) / (convSize);

			// 이미지 사이즈조정
			pbxFace.Size = new Size(picWidth, pirHeight);
			// Stretched makes each image fill its resized box, whatever the source image's size.
			pbxFace.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
			pbxFace.Refresh();
			pbxLogo.Size = new Size(logoWidth, logoHeight);
			pbxLogo.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
			pbxLogo.Refresh();
			pbxEtc.Size = new Size(etcWidth, etcHeight);
			pbxEtc.Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Stretched;
			pbxEtc.Refresh();
		}

		private void FreshHistory()
		{
			DataTable dt = new DataTable();
			VisitorDM visitorDM = new VisitorDM();

			// History is loaded only while the first tab is active; on other tabs nothing changes.
			if (ultraTabControl1.ActiveTab != null)
			{
				if (ultraTabControl1.ActiveTab.Index == 0)
				{
					// Empty name or JuminNo fields leave that filter unset; set values have
					// trailing spaces trimmed.
					if (tbxVisitorName.Text != "")
					{
						visitorDM.VisitorName = tbxVisitorName.Text.TrimEnd();
					}

					if (tbxJuminNo.Text != "")
					{
						visitorDM.JuminNo = tbxJuminNo.Text.TrimEnd();
					}

					// The history query also passes the application's company id.
					dt = new RegVisitorDAL().SelectVisitorHistory(visitorDM, SysEnv.Application.CompanyId);

					if (dt != null)
					{
						Jalrevio.Functions.Form.Data.GridControl.SetControlData(dgridVisitorHistory, dt);
					}

                    // The EssentialHistory grid layout is applied after the data is bound.
                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(dgridVisitorHistory, Jalrevio.Functions.Form.DisplayLayout.GridControl.GridStyle.EssentialHistory);

					if (dgridVisitorHistory.Rows.Count > 0)
					{
						dgridVisitorHistory.Rows[0].Selected = true;
					}

					// Calling the double-click handler loads the selected first row into the edit
					// fields; it does so only if a row is selected.
					dgridVisitorHistory_DoubleClickRow(dgridVisitorHistory, new EventArgs());
				}
			}
		}
	}
}
