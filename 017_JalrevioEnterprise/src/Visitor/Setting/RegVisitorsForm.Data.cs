// The toolbar actions of RegVisitorsForm, which none of its pieces has: the visitor opened from the
// search screen's row, New, Save (RegVisitorsDAL.Save) and Delete (RegVisitorsDAL.Remove), and the
// visitor type, kind and access group lists they use, with the chosen group's doors; a finger captured
// joins the check-in desk's search DB (FDB/FID), which Save stores.
using System;
using System.Data;
using File = System.IO.File;
using Path = System.IO.Path;
using System.Text;
using System.Windows.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.AccessControl.Cardholder;
using Jalrevio.Enterprise.Common;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using NITGEN.SDK.NBioBSP;

namespace Jalrevio.Enterprise.Visitor.Setting
{
	public partial class RegVisitorsForm
	{
		/// <summary>Opens the visitor of the search screen's row (its VSTID) with the latest visit.</summary>
		public RegVisitorsForm(DataTable selectedData)
			: this()
		{
			if (selectedData != null && selectedData.Rows.Count > 0)
				SetVisitorInfo(Func.ConvInt(selectedData.Rows[0]["VSTID"]));
		}

		private void WireDataActions()
		{
			DataNew += new ActionHandler(RegVisitorsForm_DataNew);
			DataSave += new ActionHandlerHavingResult(RegVisitorsForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(RegVisitorsForm_DataDelete);
			btnCheckIn.Click += new EventHandler(btnCheckIn_Click);
			btnCheckOut.Click += new EventHandler(btnCheckOut_Click);
			cmbVisitorKind.Items.Clear();
			cmbVisitorKind.Items.Add("1", SysVariable.Localizer.GetLocalizedForm("Cmn_InnerVisitor"));
			cmbVisitorKind.Items.Add("2", SysVariable.Localizer.GetLocalizedForm("Cmn_OuterVisitor"));
			cmbVisitorKind.Value = "2";
			// The doors of the chosen access group in the door list, as the cardholder form lists them.
			cmbAccessGroupList.ValueChanged += delegate
			{
				lvDoorList.Items.Clear();
				foreach (DataRow door in new CardHolderDAL().GetAccessGroupDoorList(Func.ConvInt(cmbCompanyName.Value), Func.ConvInt(cmbAccessGroupList.Value)).Rows)
					lvDoorList.Items.Add(Func.ConvStr(door["DOORID"]), Func.ConvStr(door["DOORNAME"]));
			};
			FillCompanyLists();
			cmbCompanyName.ValueChanged += delegate { FillCompanyLists(); };
			// The visitor picked in the list (or by Previous/Next) is loaded; SetVisitorInfo sets the list to the one it loads.
			DataViewGridCombo.ValueChanged += delegate { if (Func.ConvInt(DataViewGridCombo.Value) != m_visitorID) SetVisitorInfo(Func.ConvInt(DataViewGridCombo.Value)); };
			// The visit card's mode codes, as the check-in desk and the send read V_VISIT_CARD.CARDMODE.
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCardMode, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetOptionList("BVCardMode", "VCardMode"), false);
			FillUserFieldGrid();
		}

		/// <summary>The visitor types and access groups of the visit's company (the company combo, which the head office chooses).</summary>
		private void FillCompanyLists()
		{
			int companyId = Func.ConvInt(cmbCompanyName.Value);
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbVisitorType, new RegVisitorsDAL().selCompanyVstTypeInfo(companyId), false);
			if (cmbVisitorType.Items.Count > 0)
				cmbVisitorType.SelectedIndex = 0;
			cmbAccessGroupList.Items.Clear();
			foreach (DataRow row in new RegVisitorsDAL().GetAccessGroupList(companyId).Rows)
				cmbAccessGroupList.Items.Add(Func.ConvInt(row["ACGID"]), Func.ConvStr(row["ACGNAME"]));
			if (cmbAccessGroupList.Items.Count > 0)
				cmbAccessGroupList.SelectedIndex = 0;
		}

		/// <summary>The visitor's details, blacklist state, visits and user fields; the latest visit is shown.</summary>
		private void SetVisitorInfo(int visitorId)
		{
			DataTable dt = new RegVisitorsDAL().getVisitorInfo(visitorId);
			if (dt.Rows.Count == 0)
				return;
			DataRow dr = dt.Rows[0];
			m_visitorID = visitorId;
			// The visitor list the send reads the shown visitor's name and company from.
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new RegVisitorsDAL().FastGridComboVisitorSearch(), "VSTID", "VSTNAME");
			DataViewGridCombo.Value = visitorId;
			tbxVisitorName.Text = Func.ConvStr(dr["VSTNAME"]);
			tbxJuminNo.Text = Func.ConvStr(dr["VSTJUMIN"]);
			tbxEmail.Text = Func.ConvStr(dr["VSTEMAIL"]);
			tbxPhoneMobile.Text = Func.ConvStr(dr["VSTPHONEMOBILE"]);
			tbxCompanyName.Text = Func.ConvStr(dr["VSTCMPNAME"]);
			tbxDepartmentName.Text = Func.ConvStr(dr["VSTDEPNAME"]);
			tbxPositionName.Text = Func.ConvStr(dr["VSTPOSNAME"]);
			tbxTitleName.Text = Func.ConvStr(dr["VSTTITLENAME"]);
			tbxPhoneCompany.Text = Func.ConvStr(dr["CMPPHONE"]);
			tbxCompanyAddress.Text = Func.ConvStr(dr["CMPADRESS"]);
			tbxCmpHomPage.Text = Func.ConvStr(dr["CMPHOMEPAGE"]);
			tbxFaxNumber.Text = Func.ConvStr(dr["CMPFAX"]);
			tbxPlateNumber.Text = Func.ConvStr(dr["PLATENUMBER"]);
			tbxVSTDescription.Text = Func.ConvStr(dr["DESCRIPTION"]);
			cmbVisitorKind.Value = Func.ConvStr(dr["VSTKIND"]);
			cbxLxNameYN.Checked = Func.ConvStr(dr["PSNNAME_LX_YN"]) == "Y";
			tbxLX_NAME.Text = Func.ConvStr(dr["PSNNAME_LX_NM"]);
			m_visitorTypeID = new RegVisitorsDAL().getVisitTypeID(visitorId, SysEnv.Application.CompanyId);
			if (m_visitorTypeID > 0)
				cmbVisitorType.Value = m_visitorTypeID;
			m_isAntiVisitor = new RegVisitorsDAL().getBadVisitor(visitorId) > 0;
			// The stored photo; Save replaces it only when it is changed or cleared.
			DataRow[] photo = new RegVisitorsDAL().getVisitorImageInfo(visitorId).Select("PHOTOTYPE = 'PICVST'");
			Jalrevio.Enterprise.Common.PhotoBox.Show(pbxVisitor, m_photo = m_before_photo = photo.Length > 0 ? photo[0]["VSTPHOTO"] as byte[] : null);
			ShowDetailImages(visitorId);
			FillFingerPrintHiddenGrid(visitorId);

			DataTable visits = new RegVisitorsDAL().selVisitHistoryList(visitorId, SysEnv.Application.CompanyId);
			m_visitID = visits.Rows.Count > 0 ? Func.ConvInt(visits.Rows[0]["VSID"]) : 0;
			SetVisitHistoryInfo();
			FillGridVisitHistoryList();
			FillVisitorUserFieldGrid(visitorId);
		}

		private void RegVisitorsForm_DataNew(ActionArgs e)
		{
			m_visitorID = 0;
			DataViewGridCombo.Value = null;
			m_NewFingerRegisterFlag = false;
			m_visitID = 0;
			m_isAntiVisitor = false;
			foreach (Infragistics.Win.UltraWinEditors.UltraTextEditor tbx in new Infragistics.Win.UltraWinEditors.UltraTextEditor[] {
				tbxVisitorName, tbxJuminNo, tbxEmail, tbxPhoneMobile, tbxCompanyName, tbxDepartmentName, tbxPositionName,
				tbxTitleName, tbxPhoneCompany, tbxCompanyAddress, tbxCmpHomPage, tbxFaxNumber, tbxPlateNumber, tbxVSTDescription, tbxLX_NAME })
				tbx.Text = string.Empty;
			cbxLxNameYN.Checked = false;
			m_photo = m_before_photo = null;
			pbxVisitor.Image = null;
			ShowDetailImages(0);
			FillFingerPrintHiddenGrid(0);
			if (cmbAccessGroupList.Items.Count > 0)
				cmbAccessGroupList.SelectedIndex = 0;
			SetVisitHistoryInfo();
			FillGridVisitHistoryList();
			FillUserFieldGrid();
		}

		/// <summary>Saves the visitor and the visit on the form: a new visitor, a new visit of the visitor, or the visit's changes.</summary>
		private ActionResult RegVisitorsForm_DataSave(ActionArgs e)
		{
			if (Func.ConvStr(tbxVisitorName.Text).Trim().Length == 0)
			{
				StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_VisitorName"));
				StarMessageBox.Show(message);
				tbxVisitorName.Focus();
				return null;
			}
			VisitorsDM visitorsDM = DataToVisitorDM();
			if (visitorsDM.VisitStartDT > visitorsDM.VisitEndDT)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Date_Great"));
				dteVisitStartDate.Focus();
				return null;
			}
			visitorsDM.VisitorInfoChange = 1;
			visitorsDM.NewFingerPrintRegisterFlag = m_NewFingerRegisterFlag;
			visitorsDM.ByteFdb = m_Fdb;
			visitorsDM.ByteFid = m_Fid;
			ActionResult result = new RegVisitorsDAL().Save(visitorsDM, true);
			if (result.IsSucceed)
			{
				m_NewFingerRegisterFlag = false;
				SetVisitorInfo(visitorsDM.VisitorId);
			}
			return result;
		}

		/// <summary>
		/// The finger captured joins the visitors' search DB (the FDB/FID pair stored in
		/// V_VISIT_FINGERDATA_FDBFID) the check-in desk matches against: the stored FDB is loaded, the
		/// finger added under a new account id, and the FID gets its line (VSTID, type 1, account id,
		/// finger id, sample number). A new visitor's VSTID is given by the insert, so his line names
		/// him {0} until RegVisitorsDAL fills it in. Save stores the pair.
		/// </summary>
		private void AddFingerToSearch()
		{
			m_NBioAPI = new NBioAPI();
			m_NSearch = new NBioAPI.NSearch(m_NBioAPI);
			m_NSearch.InitEngine();
			string fdbPath = Path.GetTempFileName(), fid = string.Empty;
			DataTable stored = new RegVisitorsDAL().GetFdbFidFile();
			if (stored.Rows.Count > 0)
			{
				File.WriteAllBytes(fdbPath, (byte[])stored.Rows[0]["FDB"]);
				m_NSearch.LoadDBFromFile(fdbPath);
				fid = Encoding.Default.GetString((byte[])stored.Rows[0]["FID"]);
			}
			byte[] template = FDATemplate.Template(arr_strFingerDataCodeValue[0]);
			uint accountId = (uint)fid.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length + 1;
			new NBioAPI.Export(m_NBioAPI).FDxToNBioBSP(template, (uint)template.Length, 0, NBioAPI.Type.FIR_PURPOSE.ENROLL, out hNewFIR);
			m_NSearch.AddFIR(hNewFIR, accountId, out fpInfo);
			m_NSearch.SaveDBToFile(fdbPath);
			m_Fdb = File.ReadAllBytes(fdbPath);
			File.Delete(fdbPath);
			m_Fid = Encoding.Default.GetBytes(string.Format("{0}{1}\t1\t{2}\t{3}\t{4}\r\n", fid, m_visitorID > 0 ? m_visitorID.ToString() : "{0}", accountId, fpInfo[0].FingerID, fpInfo[0].SampleNumber));
			m_NewFingerRegisterFlag = true;
		}

		private ActionResult RegVisitorsForm_DataDelete(ActionArgs e)
		{
			if (m_visitorID < 1)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
				return null;
			}
			StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			if (StarMessageBox.Show(message) != DialogResult.Yes)
				return null;
			ActionResult result = new RegVisitorsDAL().Remove(DataToVisitorDM());
			if (result.IsSucceed)
				RegVisitorsForm_DataNew(e);
			return result;
		}
	
		/// <summary>The saved visit with its card is checked in, unless the visitor is on the refused list, and its card is sent as Send does.</summary>
		private void btnCheckIn_Click(object sender, EventArgs e)
		{
			VisitorsDM visitorsDM = DataToVisitorDM();
			if (!ValidateTransfer() || !ValidateCheckIn(visitorsDM))
				return;
			visitorsDM.CheckCardStatus = 1;
			visitorsDM.CheckInDT = DateTime.Now;
			ActionResult result = new RegVisitorsDAL().UpdateCheckIn(visitorsDM);
			if (result.IsSucceed)
			{
				DataSendToDevice(new ActionArgs("Tool_Send", null), false);
				SetVisitHistoryInfo();
				FillGridVisitHistoryList();
			}
			StarMessageBox.Show(result.IsSucceed ? SysVariable.Localizer.GetLocalizedMessage("info_CheckIn") : result.Message);
		}

		/// <summary>The checked-in visit is checked out and its card removed from the devices it was sent to.</summary>
		private void btnCheckOut_Click(object sender, EventArgs e)
		{
			if (m_visitID <= 0 || StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_CheckOut")) != DialogResult.Yes)
				return;
			deleteALLDataVisitorInfoInDevice(m_visitID);
			VisitorsDM visitorsDM = DataToVisitorDM();
			visitorsDM.CheckCardStatus = 2;
			visitorsDM.CheckOutDT = DateTime.Now;
			ActionResult result = new RegVisitorsDAL().UpdateCheckOutStatus(visitorsDM);
			if (result.IsSucceed)
			{
				SetVisitHistoryInfo();
				FillGridVisitHistoryList();
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("info_CheckOut"));
			}
		}
	}
}
