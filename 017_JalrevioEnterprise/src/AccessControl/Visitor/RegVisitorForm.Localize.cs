// The Localize of RegVisitorForm, which none of its pieces has (its captions showed the control
// names and Korean placeholders): each caption with the code its neighbours (RegVisitorsForm,
// RegCardHolderForm) use for the same field.
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.Visitor
{
	public partial class RegVisitorForm
	{
		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);

			ttlVisitorInfo.Text = localizer.GetLocalizedForm("Cmn_VisitorInfo");
			lblVisitorName.Text = localizer.GetLocalizedForm("Cmn_VisitorName");
			lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
			lblModifychk.Text = localizer.GetLocalizedForm("Cmn_Modify");
			btnWebCamCapture.Text = localizer.GetLocalizedForm("Cmn_CamCapture");
			btnAddPhoto.Text = localizer.GetLocalizedForm("Cmn_Open");
			btnRemovePhoto.Text = localizer.GetLocalizedForm("Cmn_Clear");

			ultraTabPageControl4.Tab.Text = localizer.GetLocalizedForm("Cmn_VisitorHistory");
			ultraTabPageControl1.Tab.Text = localizer.GetLocalizedForm("Cmn_VisitInfo");
			ultraTabPageControl2.Tab.Text = localizer.GetLocalizedForm("Cmn_AccessGroup");
			ultraTabPageControl5.Tab.Text = localizer.GetLocalizedForm("Cmn_Biometric");
			ultraTabPageControl6.Tab.Text = localizer.GetLocalizedForm("Cmn_VisitorInfoDetail");
			tabCon.Tab.Text = localizer.GetLocalizedForm("Cmn_SpecialBadge");

			// Visit history
			ttlHistory.Text = localizer.GetLocalizedForm("Cmn_VisitorHistory");

			// Visit
			ttlDetailInfo.Text = localizer.GetLocalizedForm("Cmn_VisitInfo");
			lblAccessCardNo.Text = localizer.GetLocalizedForm("Cmn_CardNo");
			lblCardMode.Text = localizer.GetLocalizedForm("Cmn_CardMode");
			lblPassword.Text = localizer.GetLocalizedForm("Cmn_Password");
			lblReserve.Text = localizer.GetLocalizedForm("Cmn_ReserveTime");
			lblIssue.Text = localizer.GetLocalizedForm("Cmn_IssueDate");
			lblExpireDate.Text = localizer.GetLocalizedForm("Cmn_Expire");
			lblRegisterDate.Text = localizer.GetLocalizedForm("Cmn_RegisterDate");
			lblCompanyToVisit.Text = localizer.GetLocalizedForm("Cmn_CompanyToVisit");
			lblDepartmentToVisit.Text = localizer.GetLocalizedForm("Cmn_VisitorDep");
			lblPersonToVisit.Text = localizer.GetLocalizedForm("Cmn_PersonToVisit");
			lblPurposeToVisit.Text = localizer.GetLocalizedForm("Cmn_PurposeToVisit");

			// Access group
			ttlAccessGroup.Text = localizer.GetLocalizedForm("Cmn_AccessGroup");
			lblAccessGroup.Text = localizer.GetLocalizedForm("Cmn_AccessGroup");
			lblLiftAccessGroup.Text = localizer.GetLocalizedForm("Cmn_ElevatorGroup");
			lblSelectedDoor.Text = localizer.GetLocalizedForm("Cmn_SelectedDoor");
			ultraLabel2.Text = localizer.GetLocalizedForm("Cmn_SelectedDoor");
			ultraListView2.MainColumn.Text = localizer.GetLocalizedForm("Cmn_Door");

			// Biometric
			titBiometricRegisterReceive.Text = localizer.GetLocalizedForm("Cmn_RegRecBiometric");
			titBioInfo.Text = localizer.GetLocalizedForm("Cmn_IsUseBiometric");
			titBioInfoQuality.Text = localizer.GetLocalizedForm("Cmn_BioDataDisplay");
			rbtnBioReaderFingerPrinter.Text = localizer.GetLocalizedForm("Cmn_BioReaderFingerPrint");
			rbtnReceiveFingerPrinter.Text = localizer.GetLocalizedForm("Cmn_ReceiveFingerInfo");
			rbtnHamsterFingerPrint.Text = localizer.GetLocalizedForm("Cmn_HamsterFingerPrint");
			lblSelectFingerPrintReader.Text = localizer.GetLocalizedForm("Cmn_SelectFingerPrintReader");
			lblSelectFingerPrintModuleType.Text = localizer.GetLocalizedForm("Cmn_SelectFingerPrintModuleType");
			btnFPCapture.Text = localizer.GetLocalizedForm("Cmn_FingerPrint");
			btnFingerReceive.Text = localizer.GetLocalizedForm("Cmn_FingerprintReceive");
			lblQuality.Text = localizer.GetLocalizedForm("Cmn_Quality");
			lblBioInfoUse.Text = localizer.GetLocalizedForm("Cmn_UseBiometric");
			lblBioMetricData.Text = localizer.GetLocalizedForm("Cmn_BiometricData");

			// Visitor detail
			ttlVisitorDetailInfo.Text = localizer.GetLocalizedForm("Cmn_VisitorInfoDetail");
			lblJuminNo.Text = localizer.GetLocalizedForm("Cmn_JuminNo");
			lblEmail.Text = localizer.GetLocalizedForm("Cmn_Email");
			lblPhoneNo.Text = localizer.GetLocalizedForm("Cmn_PhoneMobile");
			lblCmpPhone.Text = localizer.GetLocalizedForm("Cmn_PhoneCompany");
			lblWebSite.Text = localizer.GetLocalizedForm("Cmn_CmpHomePage");
			lblDepName.Text = localizer.GetLocalizedForm("Cmn_DepartmentName");
			lblPositionName.Text = localizer.GetLocalizedForm("Cmn_PositionName");
			lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
			ttlVisitingCard.Text = localizer.GetLocalizedForm("Cmn_BusinessCard");
			ttlJuminCard.Text = localizer.GetLocalizedForm("Cmn_Identification");
			btnAddVisitingCard.Text = localizer.GetLocalizedForm("Cmn_Open");
			btnRemoveVisitingCard.Text = localizer.GetLocalizedForm("Cmn_Clear");
			btnScanVisitingCard.Text = localizer.GetLocalizedForm("Cmn_Scan");
			btnAddJuminCard.Text = localizer.GetLocalizedForm("Cmn_Open");
			btnRemoveJuminCard.Text = localizer.GetLocalizedForm("Cmn_Clear");
			btnScanJuminCard.Text = localizer.GetLocalizedForm("Cmn_Scan");
			btnScannerSetting.Text = localizer.GetLocalizedForm("Cmn_ScannerSetting");

			// Temporary badge
			ttlSpecialBadge.Text = localizer.GetLocalizedForm("Cmn_SpecialBadge");
			lblBCardType.Text = localizer.GetLocalizedForm("Cmn_CardType");
			ttlImagesetting.Text = localizer.GetLocalizedForm("Cmn_ImageSetting");
			lblBHorizon.Text = localizer.GetLocalizedForm("Cmn_Horizontal");
			lblBVertical.Text = localizer.GetLocalizedForm("Cmn_Vertical");
			lblBPhoto.Text = localizer.GetLocalizedForm("Cmn_Photo");
			lblBLogo.Text = localizer.GetLocalizedForm("Cmn_Logo");
			lblBEtc.Text = localizer.GetLocalizedForm("Cmn_Etc");
			lblBName.Text = localizer.GetLocalizedForm("Cmn_Name");
			lblBStartDate.Text = localizer.GetLocalizedForm("Cmn_PscStartDate");
			lblBExpireDate.Text = localizer.GetLocalizedForm("Cmn_PscEndDate");
			lblBFont.Text = localizer.GetLocalizedForm("Cmn_Font");
			lblBtoName.Text = localizer.GetLocalizedForm("Cmn_PersonToVisit");
			lblBCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
			btnSave.Text = localizer.GetLocalizedForm("Tool_Save");
			btnPreview.Text = localizer.GetLocalizedForm("Cmn_Preview");
			btnPrint.Text = localizer.GetLocalizedForm("Tool_Print");
		}
	}
}
