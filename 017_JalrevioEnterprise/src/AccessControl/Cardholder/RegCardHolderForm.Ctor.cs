// The constructor of RegCardHolderForm, which none of its pieces has: the toolbar action and the
// controls' handlers its pieces define are wired here, the desk card reader is opened, and the
// company lists are filled.
using System;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class RegCardHolderForm
	{
		public RegCardHolderForm()
		{
			InitializeComponent();
			SendToDevice += new ActionHandlerHavingResult(RegCardHolderForm_SendToDevice);

			btnEvtSearch.Click += btnEvtSearch_Click;
			btnFPCapture.Click += btnFPCapture_Click;
			btnFaceReceive.Click += btnFaceReceive_Click;
			btnFingerReceive.Click += btnFingerReceive_Click;
			btnHamsterCapture.Click += btnHamsterCapture_Click;
			btnPhotoOpen.Click += delegate { m_photo = PhotoBox.Open(pbxEmployee) ?? m_photo; };
			btnPhotoDelete.Click += delegate { m_photo = null; pbxEmployee.Image = null; };
			btnWebCamCapture.Click += delegate { PhotoBox.Capture(); };
			cbxBioInfoUse.CheckedChanged += cbxBioInfoUse_CheckedChanged;
			cmbFPReader.ValueChanged += cmbFPReader_ValueChanged;
			cmbPayRule.Click += cmbPayRule_Click;
			cmbPayRule.ValueChanged += cmbPayRule_ValueChanged;
			cmbWorkSchedule.Click += cmbWorkSchedule_Click;
			cmbWorkSchedule.ValueChanged += cmbWorkSchedule_ValueChanged;
			dgridEventHistory.DoubleClick += dgridEventHistory_DoubleClick;
			dgridUserField.CellChange += dgridUserField_CellChange;
			rbtnHamsterFingerPrint.CheckedChanged += rbtnFingerPrinterMode_CheckedChanged;
			rbtnBioReaderFingerPrinter.CheckedChanged += rbtnFingerPrinterMode_CheckedChanged;
			rbtnReceiveFingerPrinter.CheckedChanged += rbtnFingerPrinterMode_CheckedChanged;
			rbtnRegular.CheckedChanged += rbtnWorkType_CheckedChanged;
			rbtnShift.CheckedChanged += rbtnWorkType_CheckedChanged;

			SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
			SysEnv.Application.CardNumberReceived += new EventHandler(Application_CardNumberReceived);
			_regReader = new RegReader(this);
			Disposed += delegate { _regReader.Dispose(); };

			_cmpid = SysEnv.Application.CompanyId;
			_psnCmpid = _cmpid;
			FillCmbCompany(_cmpid);
			FillCmbDepartmentList(_cmpid);
			FillCmbPositionList(_cmpid);
			FillCmbTitleList(_cmpid);
			FillCmbAccessTypeList(_cmpid);
			FillCmbCardModeList();
			FillCmbOutputLevelList();
			FillCmbCardTypeList();
			FillCmbAbsenceCodeList();
			FillPsnInfoGridCmb(_cmpid);
			CheckBioInfoUse();
			CheckWorkType();
			InitializeDataJobs();
		}
	}
}
