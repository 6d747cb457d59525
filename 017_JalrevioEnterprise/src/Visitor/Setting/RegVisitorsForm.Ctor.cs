// The constructor of RegVisitorsForm, which none of its pieces has: its actions and the
// handlers its pieces define are wired here (the Card access tab's visit period follows the Basic tab's
// dates), the desk card reader is opened, the company list filled and the visit history bound, so Localize captions it; the
// visitor list is filled too, so the form shows it (as the cardholder form its list) even when opened by New.
using System;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;

namespace Jalrevio.Enterprise.Visitor.Setting
{
	public partial class RegVisitorsForm
	{
		private RegReader _regReader;
		private Jalrevio.Enterprise.AccessControl.Cardholder.FingerCapture _fingers;

		public RegVisitorsForm()
		{
			InitializeComponent();
			InitializeAddToolBar();
			// The Biometric tab's finger jobs are the cardholder form's (FingerCapture).
			_fingers = new Jalrevio.Enterprise.AccessControl.Cardholder.FingerCapture(this, "Menu_RegVisitorMgt", tbxCardNumber, tbxPassword, () => new RegVisitorsDAL().GetFingerPrintReader(), () => true,
				chkBioInfoUse, rbtnHamsterFingerPrint, rbtnBioReaderFingerPrinter, rbtnReceiveFingerPrinter, btnHamsterCapture, btnFPCapture, btnFingerReceive, cmbFPReader, cmbFPModuleType,
				dgridHiddenFingerPrintReader, tbxBioMetricData, FingerPictures, new System.Windows.Forms.PictureBox[][] { Stars(0), Stars(1), Stars(2), Stars(3), Stars(4) });
			_fingers.Attach();
			_fingers.Captured += delegate { AddFingerToSearch(); };
			SendToDevice += delegate(ActionArgs e) { return DataSendToDevice(e, true); };
			btnVisitDelete.Click += btnVisitDelete_Click;
			btnPhotoOpen.Click += delegate { m_photo = PhotoBox.Open(pbxVisitor) ?? m_photo; m_Ext = PhotoBox.Extention; };
			btnPhotoDelete.Click += delegate { m_photo = null; pbxVisitor.Image = null; };
			btnWebCamCapture.Click += delegate { PhotoBox.Capture(); };
			gridVisitHistory.CellChange += gridVisitHistory_CellChange;
			// The Card access tab's visit period shows the Basic tab's visit start and end.
			EventHandler visitPeriod = delegate
			{
				lblVisitStartDate.Text = string.Format("{0:yyyy-MM-dd}", dteVisitStartDate.Value);
				lblVisitStartTime.Text = string.Format("{0:HH:mm}", dteVisitStartTime.Value);
				lblVisitEndDate.Text = string.Format("{0:yyyy-MM-dd}", dteVisitEndDate.Value);
				lblVisitEndTime.Text = string.Format("{0:HH:mm}", dteVisitEndTime.Value);
			};
			dteVisitStartDate.ValueChanged += visitPeriod;
			dteVisitStartTime.ValueChanged += visitPeriod;
			dteVisitEndDate.ValueChanged += visitPeriod;
			dteVisitEndTime.ValueChanged += visitPeriod;
			SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
			SysEnv.Application.CardNumberReceived += new EventHandler(Application_CardNumberReceived);
			_regReader = new RegReader(this);
			Disposed += delegate { _regReader.Dispose(); };
			tw = new Twain();
			btnDetailOpen.Click += btnDetailOpen_Click;
			btnDetailDelete.Click += btnDetailDelete_Click;
			btnDetailScan.Click += btnDetailScan_Click;
			btnEmpSearch.Click += btnEmpSearch_Click;
			// The Detail tab's image kinds, by the photo types RegVisitorsDAL saves them under.
			cmbDetailScan.Items.Add("PICBC", SysVariable.Localizer.GetLocalizedForm("Cmn_BusinessCard"));
			cmbDetailScan.Items.Add("PICID", SysVariable.Localizer.GetLocalizedForm("Cmn_Identification"));
			cmbDetailScan.Items.Add("PICDL", SysVariable.Localizer.GetLocalizedForm("Cmn_DriverLicense"));
			cmbDetailScan.SelectedIndex = 0;
			FillCmbCompany();
			WireDataActions();
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, new RegVisitorsDAL().FastGridComboVisitorSearch(), "VSTID", "VSTNAME");
			SetVisitHistoryInfo();
			FillGridVisitHistoryList();
			// Captions in the column order of selVisitHistoryList, with SearchVisitorsForm's visit codes; the ids and the state's
			// code hidden (a later binding keeps them).
			gridVisitHistory.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
				"Cmn_PurposeToVisit", "Cmn_VisitStartDT", "Cmn_VisitEndDT", "Cmn_CardNumber", "Cmn_State", "Cmn_CheckInDate", "Cmn_CheckOutDate", "Cmn_Reason", "Cmn_Description" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridVisitHistory, 0, 1, 2, 3, 4);
			gridEmpList.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_EmployeeName" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridEmpList, 0, 0);
		}
	}
}
