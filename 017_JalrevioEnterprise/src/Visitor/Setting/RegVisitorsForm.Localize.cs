// The Localize of RegVisitorsForm, which none of its pieces has (its captions showed the control
// names): each caption with the code its neighbours (RegCardHolderForm, the visitor search and
// blacklist forms) use for the same field.
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Visitor.Setting
{
	public partial class RegVisitorsForm
	{
		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);

			ttlVisitorBasicInfo.Text = localizer.GetLocalizedForm("Cmn_VisitorInfo");
			lblTitleSelectCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
			lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
			lblEmail.Text = localizer.GetLocalizedForm("Cmn_Email");
			lblLXDeviceName.Text = localizer.GetLocalizedForm("Cmn_LXDeviceName");
			lblJuminNo.Text = localizer.GetLocalizedForm("Cmn_JuminNo");
			lblReserveNo.Text = localizer.GetLocalizedForm("Cmn_ReserveNo");
			btnSearchVisitor.Text = localizer.GetLocalizedForm("Cmn_SearchVisitorInfo");
			btnCardPrint.Text = localizer.GetLocalizedForm("Cmn_Print");
			btnCheckIn.Text = localizer.GetLocalizedForm("Cmn_CheckIn");
			btnCheckOut.Text = localizer.GetLocalizedForm("Cmn_CheckOut");

			tabPageBasic.Tab.Text = localizer.GetLocalizedForm("Cmn_Basic");
			tabPageCard.Tab.Text = localizer.GetLocalizedForm("Cmn_CardAccess");
			tabPageDetail.Tab.Text = localizer.GetLocalizedForm("Cmn_Detail");
			tabPageBio.Tab.Text = localizer.GetLocalizedForm("Cmn_BiometricManagement");
			tabPageUserdefine.Tab.Text = localizer.GetLocalizedForm("Cmn_Userdefine");
			tabPageVisitHistory.Tab.Text = localizer.GetLocalizedForm("Cmn_VisitorHistory");

			// Basic
			ttlVisitInfo.Text = localizer.GetLocalizedForm("Cmn_VisitInfo");
			btnPhotoDelete.Text = localizer.GetLocalizedForm("Cmn_Clear");
			btnPhotoOpen.Text = localizer.GetLocalizedForm("Cmn_Open");
			btnWebCamCapture.Text = localizer.GetLocalizedForm("Cmn_CamCapture");
			lblVisitorDivision.Text = localizer.GetLocalizedForm("Cmn_Div");
			lblVisitorType.Text = localizer.GetLocalizedForm("Cmn_VisitorType");
			lblPhoneMobile.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");
			lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
			lblDepartmentName.Text = localizer.GetLocalizedForm("Cmn_DepartmentName");
			lblPositionName.Text = localizer.GetLocalizedForm("Cmn_PositionName");
			lblTitleName.Text = localizer.GetLocalizedForm("Cmn_TitleName");
			lblVisitStartDT.Text = localizer.GetLocalizedForm("Cmn_VisitStartDT");
			lblVisitEndDT.Text = localizer.GetLocalizedForm("Cmn_VisitEndDT");
			lblPurposeToVisit.Text = localizer.GetLocalizedForm("Cmn_PurposeToVisit");
			lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
			ttlStaffInformation.Text = localizer.GetLocalizedForm("Cmn_Staff");
			lblEmployeeName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridEmpList);

			// Card and access
			ttlAccessCardBasicInfo.Text = localizer.GetLocalizedForm("Cmd_CardInfo");
			lblCardMode.Text = localizer.GetLocalizedForm("Cmn_CardMode");
			lblCardNumber.Text = localizer.GetLocalizedForm("Cmn_CardNumber");
			lblPassword.Text = localizer.GetLocalizedForm("Cmn_Password");
			ttlCardAvailable.Text = localizer.GetLocalizedForm("Cmn_CardAvailable");
			lblPscDT.Text = localizer.GetLocalizedForm("Cmn_Available");
			lblPscStartDate.Text = localizer.GetLocalizedForm("Cmn_PscStartDate");
			lblPscEndDate.Text = localizer.GetLocalizedForm("Cmn_PscEndDate");
			ttlVisitPlan.Text = localizer.GetLocalizedForm("Cmn_VisitPeriod");
			lblVisitStartDate2.Text = localizer.GetLocalizedForm("Cmn_VisitStartDate");
			lblVisitEndDate2.Text = localizer.GetLocalizedForm("Cmn_VisitEndDate");
			ttlAccessGroupList.Text = localizer.GetLocalizedForm("Cmn_AccessGroupList");
			lblAccessGroup.Text = localizer.GetLocalizedForm("Cmn_AccessGroup");
			lblElevatorGroup.Text = localizer.GetLocalizedForm("Cmn_ElevatorGroup");
			lvDoorList.MainColumn.Text = localizer.GetLocalizedForm("Cmn_Door");
			lvElevatorList.MainColumn.Text = localizer.GetLocalizedForm("Cmn_Elevator");

			// Detail
			titVisitorContactInfo.Text = localizer.GetLocalizedForm("Cmd_ContactInfo");
			lblPlateNumber.Text = localizer.GetLocalizedForm("Cmn_PlateNumber");
			lblPhoneCompany.Text = localizer.GetLocalizedForm("Cmn_PhoneCompany");
			lblFaxNumber.Text = localizer.GetLocalizedForm("Cmn_Fax");
			lblCmpHomPage.Text = localizer.GetLocalizedForm("Cmn_CmpHomePage");
			lblCompanyAddress.Text = localizer.GetLocalizedForm("Cmn_CmpAddress");
			lblVisitorDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
			titCheckInOutBio.Text = localizer.GetLocalizedForm("Cmn_VisitorImg");
			btnCapture.Text = localizer.GetLocalizedForm("Cmn_Capture");
			titRegScan.Text = localizer.GetLocalizedForm("Cmn_RegScan");
			lblBusinessCard.Text = localizer.GetLocalizedForm("Cmn_BusinessCard");
			lblIdentification.Text = localizer.GetLocalizedForm("Cmn_Identification");
			lblDriverLicense.Text = localizer.GetLocalizedForm("Cmn_DriverLicense");
			lblSignature.Text = localizer.GetLocalizedForm("Cmn_Signature");
			btnDetailOpen.Text = localizer.GetLocalizedForm("Cmn_Open");
			btnDetailDelete.Text = localizer.GetLocalizedForm("Cmn_Clear");
			btnDetailScan.Text = localizer.GetLocalizedForm("Cmn_Scan");

			// Biometric
			titBiometricRegisterReceive.Text = localizer.GetLocalizedForm("Cmn_RegRecBiometric");
			titBioInfo.Text = localizer.GetLocalizedForm("Cmn_IsUseBiometric");
			titBioInfoManagement.Text = localizer.GetLocalizedForm("Cmn_BioInfoManagement");
			lblFingerReaderDescription.Text = localizer.GetLocalizedForm("Cmn_BioDescription");
			lblHamsterDescription.Text = localizer.GetLocalizedForm("Cmn_HamsterDescp");
			rbtnBioReaderFingerPrinter.Text = localizer.GetLocalizedForm("Cmn_BioReaderFingerPrint");
			rbtnReceiveFingerPrinter.Text = localizer.GetLocalizedForm("Cmn_ReceiveFingerInfo");
			rbtnHamsterFingerPrint.Text = localizer.GetLocalizedForm("Cmn_HamsterFingerPrint");
			lblSelectFingerPrintReader.Text = localizer.GetLocalizedForm("Cmn_SelectFingerPrintReader");
			lblSelectFingerPrintModuleType.Text = localizer.GetLocalizedForm("Cmn_SelectFingerPrintModuleType");
			btnFPCapture.Text = localizer.GetLocalizedForm("Cmn_FingerPrint");
			btnHamsterCapture.Text = localizer.GetLocalizedForm("Cmn_FingerPrint");
			btnFingerReceive.Text = localizer.GetLocalizedForm("Cmn_FingerprintReceive");
			lblQuality.Text = localizer.GetLocalizedForm("Cmn_Quality");
			lblQualityDescription.Text = localizer.GetLocalizedForm("Cmn_QualityDescp");
			lblFgr006.Text = localizer.GetLocalizedForm("Cmn_Fgr006");
			lblFgr006SR.Text = localizer.GetLocalizedForm("Cmn_Fgr006SR");
			lblFinger006.Text = localizer.GetLocalizedForm("Cmn_Finger006");
			lblFinger006SR.Text = localizer.GetLocalizedForm("Cmn_Finger006SR");
			lblBioInfoUse.Text = localizer.GetLocalizedForm("Cmn_UseBiometric");
			lblBioMetricData.Text = localizer.GetLocalizedForm("Cmn_BiometricData");

			// User fields and visit history
			titUserDefineField.Text = localizer.GetLocalizedForm("Cmn_UserDefineField");
			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, dgridUserField);
			Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridVisitHistory);
			btnVisitDelete.Text = localizer.GetLocalizedForm("Cmn_Delete");
			lblVisitCount.Text = localizer.GetLocalizedForm("Cmn_Count1");
		}
	}
}
