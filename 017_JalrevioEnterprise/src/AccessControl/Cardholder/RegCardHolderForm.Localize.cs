/*
 * Fills the cardholder registration form with text for the current language: captions for tabs,
 * group titles, labels, buttons, list-view columns and grids, then tooltips for most input
 * controls. The base form's Localize runs first. Each caption is looked up by key in the localizer
 * passed in, but the grids and one grid combo use the shared SysVariable.Localizer, and tooltips
 * come from ControlData. A single database query decides whether the LX device-name controls are
 * shown, so each call both translates the form and resets that visibility. Two localized messages
 * go into string fields instead of controls, and the face grid's combo lists are built only after
 * that grid is localized.
 */
#region Using Directives

using System.Timers;
using System.Windows.Forms;

using NITGEN.SDK.NBioBSP;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinGauge.Meter;
using Infragistics.Win.Printing;
using Infragistics.Win.Misc;

using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Report;

using Jalrevio.Enterprise.Monitoring;

#endregion

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    public partial class RegCardHolderForm : BaseChildAuthActionExplorableForm, IRegReaderOwner
    {
        /// <summary>
        /// Tooltip 텍스트 초기화 
        /// </summary>       
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // Holds the device count returned as a string by the query below; it is overwritten
            // before it is first compared.
            string readData = "";

            // The base form is localized before this form sets its own captions, so where both set
            // the same control, the assignment made here is the one that remains.
            base.Localize(localizer);

            ////UltraTabbedPage 에 탭 명 표기하기
            tabPageBasic.Tab.Text = localizer.GetLocalizedForm("Cmn_Basic");
            // Tab headers are set through each page's Tab object, which carries the visible header
            // text, not through the page control itself.
            tabPageCardAccess.Tab.Text = localizer.GetLocalizedForm("Cmn_CardAccess");
            // Every caption here is a plain key lookup; the key must match the resource entry
            // exactly, including its prefix and case, or the lookup misses.
            tabPageDetail.Tab.Text = localizer.GetLocalizedForm("Cmn_Detail");
            tabPageBiometric.Tab.Text = localizer.GetLocalizedForm("Cmn_BiometricManagement");
            tabPageUserdefine.Tab.Text = localizer.GetLocalizedForm("Cmn_Userdefine");
            tabPageEventAlarm.Tab.Text = localizer.GetLocalizedForm("Cmn_EventAlarm");
            tabPagePayRuleWorkSchedule.Tab.Text = localizer.GetLocalizedForm("Cmn_PayRuleWorkSchedule");
            // This title uses a Cmd_ key while the labels next to it use Cmn_ keys; both prefixes
            // appear throughout the method and must be kept as written.
            titEmpIdName.Text                           = localizer.GetLocalizedForm("Cmd_EmpIdName");
            lblEmployeeNum.Text                         = localizer.GetLocalizedForm("Cmn_EmployeeNumber");
            lblEmployeeName.Text                        = localizer.GetLocalizedForm("Cmn_Name");

            // The caption is set before the visibility check, so the label already has the right
            // text whenever the check below shows it.
            lblLXDeviceName.Text                        = localizer.GetLocalizedForm("Cmn_LXDeviceName");
            // A new RegDeviceDAL is created and queried on every Localize call, so localizing the
            // form again also rechecks the LX device count against the database.
            RegDeviceDAL regDeviceDAL = new RegDeviceDAL();
            // The count comes back as text, so the test below compares strings, not numbers.
            readData = regDeviceDAL.GetDevice_LX_CNT();

            // Only the exact string "0" hides the LX controls. Any other result, for example "2",
            // shows them, and a null result also goes to the else branch because string equality
            // with "0" is false.
            if(readData == "0") {
               // The label, the enable checkbox and the name text box are hidden together, so the
               // row never appears half shown.
               lblLXDeviceName.Visible = false;
               cbxLxNameYN.Visible = false;
               tbxLX_NAME.Visible = false;

            } else {
              // The else branch sets Visible explicitly, so if LX devices are added and Localize
              // runs again, controls hidden by an earlier call come back.
              lblLXDeviceName.Visible = true;
              cbxLxNameYN.Visible = true;
              tbxLX_NAME.Visible = true;                 
            }

                       
            // Captions for the photo and company/position groups on the basic tab.
            titPhotoExtraInfo.Text                      = localizer.GetLocalizedForm("Cmd_PhotoExtraInfo");
            titSetPhoto.Text                            = localizer.GetLocalizedForm("Cmn_SetPhoto");
            titCompanyPosition.Text                     = localizer.GetLocalizedForm("Cmn_SetCompanyPosition");
            // Captions for the delete-cardholder flag and the organisation fields next to the
            // company, department, position, title and access-type combos.
            lblDelCardHolder.Text                       = localizer.GetLocalizedForm("Cmn_DelCardHolder");
            lblCompany.Text                             = localizer.GetLocalizedForm("Cmn_Company");
            lblDepartment.Text                          = localizer.GetLocalizedForm("Cmn_Department");
            lblPosition.Text                            = localizer.GetLocalizedForm("Cmn_Position");
            lblTitle.Text                               = localizer.GetLocalizedForm("Cmn_Title");
            lblAccessType.Text                          = localizer.GetLocalizedForm("Cmn_AccessType");
            lblDescription.Text                         = localizer.GetLocalizedForm("Cmn_Description");

            // The photo buttons share generic Open and Clear keys with other buttons on the form,
            // so changing those resource texts changes every button that uses them.
            btnPhotoOpen.Text                           = localizer.GetLocalizedForm("Cmn_Open");
            btnPhotoDelete.Text                         = localizer.GetLocalizedForm("Cmn_Clear");
            btnWebCamCapture.Text                       = localizer.GetLocalizedForm("Cmn_CamCapture");

            // Group titles on the card-access tab.
            titCardBasicInfo.Text                       = localizer.GetLocalizedForm("Cmd_CardInfo");
            titAccCardAvailable.Text                    = localizer.GetLocalizedForm("Cmn_CardAvailable");
            titCardIssueLoss.Text                       = localizer.GetLocalizedForm("Cmn_CardIssueLoss");

            // The access-group and elevator-group sub-tabs are nested inside the card-access tab
            // and get their headers the same way as the top-level tabs.
            tabPageAccessGroup.Tab.Text                 = localizer.GetLocalizedForm("Cmn_AccessGroup");
            tabPageElevatorGroup.Tab.Text               = localizer.GetLocalizedForm("Cmn_ElevatorGroup");
            // cbxAccessDoor is a checkbox, so its Text is the caption shown beside the box.
            cbxAccessDoor.Text                          = localizer.GetLocalizedForm("Cmn_SetAccessDoor");
            // This grid combo is localized with the localizer parameter, while the grid combo and
            // grids further down use SysVariable.Localizer.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, cmbAcgTimeScheduleList);
            // The main column takes the door caption. Sub-item columns are addressed by position,
            // 0 for building and 1 for floor, so reordering those columns in the designer would
            // put these captions on the wrong columns.
            lvAcgAvailibleDoorList.MainColumn.Text      = localizer.GetLocalizedForm("Cmn_Door");
            lvAcgAvailibleDoorList.SubItemColumns[0].Text = localizer.GetLocalizedForm("Cmn_Building");
            lvAcgAvailibleDoorList.SubItemColumns[1].Text = localizer.GetLocalizedForm("Cmn_Floor");
            // Apply button for the time schedule chosen in the combo localized above.
            btnTimeApply.Text                           = localizer.GetLocalizedForm("Cmn_Apply");
            // Title of the elevator-group area on the card-access tab.
            titAccElevatorGroup.Text                    = localizer.GetLocalizedForm("Cmn_AccessElevatorGroup");

            // Captions for the registered-card list and each field of the card editor.
            titRegisterCardList.Text                    = localizer.GetLocalizedForm("Cmn_RegisterCardList");
            lblUse.Text                                 = localizer.GetLocalizedForm("Cmn_CardUse");
            lblCardType.Text                            = localizer.GetLocalizedForm("Cmn_CardType");
            lblCardNo.Text                              = localizer.GetLocalizedForm("Cmn_CardNo");
            lblPassword.Text                            = localizer.GetLocalizedForm("Cmn_Password");
            // Card mode and output level labels sit next to cmbCardMode and cmbOutputLevel, which
            // get their own tooltips below.
            lblCardMode.Text                            = localizer.GetLocalizedForm("Cmn_CardMode");
            lblOutputLevel.Text                         = localizer.GetLocalizedForm("Cmn_OutputLevel");
            // The absence-code label is looked up under a Title-prefixed key, not a key named
            // after the label.
            lblAbssenceCode.Text                        = localizer.GetLocalizedForm("Cmn_TitleAbsCode");
            lblIssueDate.Text                           = localizer.GetLocalizedForm("Cmn_IssueDate");
            lblReturnDate.Text                          = localizer.GetLocalizedForm("Cmn_ReturnDate");
            // lblMemo uses the same Cmn_Description key as lblDescription on the basic tab, so
            // both show the same text.
            lblMemo.Text                                = localizer.GetLocalizedForm("Cmn_Description");
            lblAvailable.Text                           = localizer.GetLocalizedForm("Cmn_Available");
            // The validity start and end labels use Psc-prefixed keys, matching the Psc naming of
            // the issue and return date pickers.
            lblStartDate.Text                           = localizer.GetLocalizedForm("Cmn_PscStartDate");
            lblEndDate.Text                             = localizer.GetLocalizedForm("Cmn_PscEndDate");
            lblLoss.Text                                = localizer.GetLocalizedForm("Cmn_Loss");
            lblLossDate.Text                            = localizer.GetLocalizedForm("Cmn_LossDate");
            lblAccessGroup.Text                         = localizer.GetLocalizedForm("Cmn_AccessGroup");
            lblElevatorGroup.Text                       = localizer.GetLocalizedForm("Cmn_ElevatorGroup");
            // The add button is captioned from the lower-case Cmn_issue_card key, so its caption
            // reads as card issuing rather than a generic add.
            btnCardAdd.Text                             = localizer.GetLocalizedForm("Cmn_issue_card");
            btnCardModify.Text                          = localizer.GetLocalizedForm("Cmn_Modify");
            // The card delete button is captioned from Cmn_btnClear, not from the Cmn_Delete key
            // used by other delete buttons.
            btnCardDelete.Text                          = localizer.GetLocalizedForm("Cmn_btnClear");
            // These two localized texts are not shown on any control here. They are stored in the
            // form's string fields deviceCardIdSuccessDel and deviceCardIdFailDel, so the stored
            // messages follow the language at the time of the last Localize call.
            deviceCardIdSuccessDel                      = localizer.GetLocalizedForm("Cmn_DeviceCardIdSuccessDel");
            deviceCardIdFailDel                         = localizer.GetLocalizedForm("Cmn_DeviceCardIdFailDel");
            // lblDelDeviceCard is hidden whatever the language, so every Localize call returns it
            // to the hidden state.
            lblDelDeviceCard.Visible = false;

            // Four reader-mode labels, two for each controller model suffix; each pairs with the
            // reader-mode combo that gets the matching tooltip below.
            lblReader1ModeM1000.Text                    = localizer.GetLocalizedForm("Cmn_Reader1Mode_Mac1000");
            lblReader2ModeM1000.Text                    = localizer.GetLocalizedForm("Cmn_Reader2Mode_Mac1000");
            lblReader1ModeM2000.Text                    = localizer.GetLocalizedForm("Cmn_Reader1Mode_Mac2000");
            lblReader2ModeM2000.Text                    = localizer.GetLocalizedForm("Cmn_Reader2Mode_Mac2000");

            //< DETAIL CONTROL
            //Detail
            titDetailPersonalInfo.Text                  = localizer.GetLocalizedForm("Cmd_DetailPersonalInfo");
            // Titles for the personal, contact and vehicle groups on the detail tab.
            titContactInfo.Text                         = localizer.GetLocalizedForm("Cmd_ContactInfo");
            //< VEHICLE CONTROL
            titVehicleInfo.Text                         = localizer.GetLocalizedForm("Cmd_VehicleInfo");
            // Caption of the vehicle photo area, whose open and delete buttons are set a few lines
            // below.
            titVehiclePhoto.Text                        = localizer.GetLocalizedForm("Cmn_VehiclePhoto");
            // Gender text is set in two places, on the two radio buttons and on the option set's
            // items, using the same keys so both read the same.
            rbtnMale.Text                               = localizer.GetLocalizedForm("Cmn_Male");
            rbtnFemale.Text                             = localizer.GetLocalizedForm("Cmn_FeMale");
            // Option-set items are addressed by position: item 0 must stay the male entry and item
            // 1 the female entry, or these texts land on the wrong choices.
            optionSetGender.Items[0].DisplayText        = localizer.GetLocalizedForm("Cmn_Male");
            optionSetGender.Items[1].DisplayText        = localizer.GetLocalizedForm("Cmn_FeMale");
            // Labels for the personal-information fields; each pairs with a text box that gets a
            // tooltip in the detail block below.
            lblJuminNumber.Text                         = localizer.GetLocalizedForm("Cmn_JuminNo");
            lblNationality.Text                         = localizer.GetLocalizedForm("Cmn_Nationality");
            lblEmail.Text                               = localizer.GetLocalizedForm("Cmn_Email");
            lblPersonalMessage.Text                     = localizer.GetLocalizedForm("Cmn_Message");
            lblGender.Text                              = localizer.GetLocalizedForm("Cmn_Gender");
            // Home, office and mobile phone labels for the contact group.
            lblTelephoneHome.Text                       = localizer.GetLocalizedForm("Cmn_PhoneHome");
            lblTelePhoneOffice.Text                     = localizer.GetLocalizedForm("Cmn_PhoneOffice");
            lblMobilePhone.Text                         = localizer.GetLocalizedForm("Cmn_PhoneMobile");
            // Vehicle labels for plate number, driver license and vehicle type.
            lblPlateNumber.Text                         = localizer.GetLocalizedForm("Cmn_PlateNumber");
            lblDriverLicense.Text                       = localizer.GetLocalizedForm("Cmn_DriverLicense");
            lblVehicleType.Text                         = localizer.GetLocalizedForm("Cmn_VehicleType");
            // The vehicle open button reuses Cmn_Open, but the delete button uses Cmn_Delete,
            // while the matching photo button above uses Cmn_Clear.
            btnVehicleOpen.Text                         = localizer.GetLocalizedForm("Cmn_Open");
            btnVehicleDelete.Text                       = localizer.GetLocalizedForm("Cmn_Delete");

            //5.2 ACCESS_GROUP
            lvDoorList.MainColumn.Text                  = localizer.GetLocalizedForm("Cmn_Door");
            // Index 2 must remain the time-schedule column for this caption to fit.
            lvDoorList.SubItemColumns[2].Text           = localizer.GetLocalizedForm("Cmn_TimeSchedule");

            //5.3 ELEVATOR_GROUP
            lvElevatorList.MainColumn.Text              = localizer.GetLocalizedForm("Cmn_Elevator");
            elvColumn0.Text                             = localizer.GetLocalizedForm("Cmn_Floor");
            elvColumn.Text                              = localizer.GetLocalizedForm("Cmn_TimeSchedule");


            //<핑거프린트 등록
            titBiometricRegisterReceive.Text            = localizer.GetLocalizedForm("Cmn_RegRecBiometric");
            // This title and lblBioInfoUse below use different keys, IsUseBiometric and
            // UseBiometric, for related texts.
            titBioInfo.Text                             = localizer.GetLocalizedForm("Cmn_IsUseBiometric");
            titBioInfoManagement.Text                   = localizer.GetLocalizedForm("Cmn_BioInfoManagement");
            // The three radio buttons name the fingerprint sources: a USB scanner, a fingerprint
            // reader, or data received from a device.
            rbtnHamsterFingerPrint.Text                 = localizer.GetLocalizedForm("Cmn_HamsterFingerPrint");
            rbtnBioReaderFingerPrinter.Text             = localizer.GetLocalizedForm("Cmn_BioReaderFingerPrint");
            rbtnReceiveFingerPrinter.Text               = localizer.GetLocalizedForm("Cmn_ReceiveFingerInfo");
            // btnFPCapture and btnHamsterCapture share the Cmn_FingerPrint key, so both capture
            // buttons show the same caption.
            btnFPCapture.Text                           = localizer.GetLocalizedForm("Cmn_FingerPrint");
            // Button that starts receiving fingerprint data, paired with the receive radio button
            // above.
            btnFingerReceive.Text                       = localizer.GetLocalizedForm("Cmn_FingerprintReceive");
            // Labels for the reader and module-type combos, cmbFPReader and cmbFPModuleType, which
            // get tooltips below.
            lblSelectFingerPrintReader.Text             = localizer.GetLocalizedForm("Cmn_SelectFingerPrintReader");
            lblSelectFingerPrintModuleType.Text         = localizer.GetLocalizedForm("Cmn_SelectFingerPrintModuleType");
            lblBioMetricData.Text                       = localizer.GetLocalizedForm("Cmn_BiometricData");
            lblBioInfoUse.Text                          = localizer.GetLocalizedForm("Cmn_UseBiometric");
            lblQuality.Text                             = localizer.GetLocalizedForm("Cmn_Quality");
            lblFingerReaderDescription.Text             = localizer.GetLocalizedForm("Cmn_BioDescription");
            // Description labels under each capture method; their text comes entirely from the
            // resources.
            lblHamsterDescription.Text                  = localizer.GetLocalizedForm("Cmn_HamsterDescp");
            lblQualityDescription.Text                  = localizer.GetLocalizedForm("Cmn_QualityDescp");
            // Caption for the scanner capture button, the same key as btnFPCapture above.
            btnHamsterCapture.Text                      = localizer.GetLocalizedForm("Cmn_FingerPrint");

            //Fingerprint Support
            lblFgr006.Text                              = localizer.GetLocalizedForm("Cmn_Fgr006");
            lblFgr006SR.Text                            = localizer.GetLocalizedForm("Cmn_Fgr006SR");
            lblFinger006.Text                           = localizer.GetLocalizedForm("Cmn_Finger006");
            lblFinger006SR.Text                         = localizer.GetLocalizedForm("Cmn_Finger006SR");
            // Entries for the LX models, whose device-name controls are shown or hidden by the
            // count check above.
            lblLX007.Text                               = localizer.GetLocalizedForm("Cmn_LX007");
            lblLX006.Text                               = localizer.GetLocalizedForm("Cmn_LX006");

            //사용자 정의 필드
            titUserDefineField.Text                     = localizer.GetLocalizedForm("Cmn_UserDefineField");
            titFieldType.Text                           = localizer.GetLocalizedForm("Cmn_LabelName");
            titLabelName.Text                           = localizer.GetLocalizedForm("Cmn_FieldType");
            // Generic Add and Delete keys are shared with other buttons on the form.
            btnCtrlAdd.Text                             = localizer.GetLocalizedForm("Cmn_Add");
            btnCtrlDelete.Text                          = localizer.GetLocalizedForm("Cmn_Delete");

            //행위정보
            titEventAlarm.Text                          = localizer.GetLocalizedForm("Cmn_EventAlarmSearch");
            lblEventStartDate.Text                      = localizer.GetLocalizedForm("Cmn_StartDate");
            lblEventEndDate.Text                        = localizer.GetLocalizedForm("Cmn_EndDate");
            lblEventType.Text                           = localizer.GetLocalizedForm("Cmn_EventType");
            // The search button caption comes from the generic Cmn_Search key.
            btnEvtSearch.Text                           = localizer.GetLocalizedForm("Cmn_Search");

            //< 근무제 CONTROL
            // 급여 규칙
            titPayRuleInfo.Text                         = localizer.GetLocalizedForm("Cmn_PayRuleInfo");
            lblPayRule.Text                             = localizer.GetLocalizedForm("Cmn_PayRuleName");
            lblPayType.Text                             = localizer.GetLocalizedForm("Cmn_PayType");
            lblPayDay.Text                              = localizer.GetLocalizedForm("Cmn_PayDay");
            lblClosingTime.Text                         = localizer.GetLocalizedForm("Cmn_ClosingTime");
            // Label for the maximum working time field of the pay rule.
            lblMaxWorkingTime.Text                      = localizer.GetLocalizedForm("Cmn_MaxWorkTime");
            // The pay-rule description reuses Cmn_Description, like the basic-tab and card memo
            // labels.
            lblPayRuleDescription.Text                  = localizer.GetLocalizedForm("Cmn_Description");
            // 근무제
            titWorkScheduleInfo.Text                    = localizer.GetLocalizedForm("Cmn_WorkScheduleInfo");
            // rbtnYes and rbtnNo use the generic Yes and No keys; the question they answer comes
            // from lblAttendanceApply.
            rbtnYes.Text                                = localizer.GetLocalizedForm("Cmn_Yes");
            rbtnNo.Text                                 = localizer.GetLocalizedForm("Cmn_No");
            lblAttendanceApply.Text                     = localizer.GetLocalizedForm("Cmn_AttendanceApply");
            lblWorkSchedule.Text                        = localizer.GetLocalizedForm("Cmn_WorkScheduleName");
            // Regular and shift radio buttons choose the attendance type named by lblWorkType.
            lblWorkType.Text                            = localizer.GetLocalizedForm("Cmn_AttType");
            rbtnRegular.Text                            = localizer.GetLocalizedForm("Cmn_RegularAtt");
            rbtnShift.Text                              = localizer.GetLocalizedForm("Cmn_ShiftAtt");

            // This grid combo and the grids below are localized with SysVariable.Localizer, not
            // the localizer argument, so a caller that passes a different localizer gets these in
            // the shared language and the rest of the form in the argument's language.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo); //통합지문->전체사용자 카드 정보 검색

            //< GRID
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, dgridCardInfo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, dgridEventHistory);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, dgridUserField);

            // 얼굴 정보 관련 현지화Text 세팅
            tabPageFace.Tab.Text = localizer.GetLocalizedForm("Cmn_FaceRecognition");
            titFaceInformation.Text = localizer.GetLocalizedForm("Cmn_TitleFaceInfo"); //카드정보 동일하게 제목으로 변경 
            lblFaceData.Text = localizer.GetLocalizedForm("Cmn_FaceRecognitionListPerDevice"); //장비별 등록된 얼굴인식 Data List
            btnFaceReceive.Text = localizer.GetLocalizedForm("Cmn_FaceDataReceive"); //얼굴 데이터 수신

            // The face grid is localized before its combo lists are built on the next call.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridFace);

            // SetFaceGridComboList runs last in the caption section and after gridFace has been
            // localized; moving it above the LocalizeGrid call changes the order in which the two
            // act on the same grid.
            SetFaceGridComboList(gridFace);
            //< TOOLTIP
            _tooltipMgr.SetUltraToolTip(btnCardAdd,                         Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnAdd"));
            _tooltipMgr.SetUltraToolTip(btnCardModify,                      Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnModify"));
            _tooltipMgr.SetUltraToolTip(btnCardDelete,                      Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnDelete"));
            // btnFPCapture is given this same Ctrl_btnFPCapture key again in the fingerprint block
            // below.
            _tooltipMgr.SetUltraToolTip(btnFPCapture,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnFPCapture"));
            // Tooltips for the employee number and name boxes at the top of the basic tab.
            _tooltipMgr.SetUltraToolTip(tbxEmployeeNum,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEmployeeNum"));
            _tooltipMgr.SetUltraToolTip(tbxEmployeeName,                    Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEmployeeName"));
            // The LX checkbox and text box get tooltips even when the count check has hidden them,
            // so the tips are ready if the controls are shown on a later call.
            _tooltipMgr.SetUltraToolTip(cbxLxNameYN,                        Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cbxLxNameYN"));
            _tooltipMgr.SetUltraToolTip(tbxLX_NAME,                         Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxLX_NAME"));
            // Photo buttons; the same open and delete keys are reused for the vehicle photo
            // buttons in the detail block.
            _tooltipMgr.SetUltraToolTip(btnWebCamCapture,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnCameraCapture"));
            _tooltipMgr.SetUltraToolTip(btnPhotoOpen,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnPhotoOpen"));
            _tooltipMgr.SetUltraToolTip(btnPhotoDelete,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnPhotoDelete"));
            // The organisation combos end in Grd, but their tooltip keys drop that suffix, so the
            // key names do not follow the control names.
            _tooltipMgr.SetUltraToolTip(cmbCompanyGrd,                      Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCompany"));
            _tooltipMgr.SetUltraToolTip(cmbDepartmentGrd,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDepartment"));
            _tooltipMgr.SetUltraToolTip(cmbPositionGrd,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPosition"));
            _tooltipMgr.SetUltraToolTip(cmbTitleGrd,                        Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTitle"));
            _tooltipMgr.SetUltraToolTip(cmbAccessTypeGrd,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbAccessType"));
            _tooltipMgr.SetUltraToolTip(tbxDescription,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            _tooltipMgr.SetUltraToolTip(cbxDelCardHolder,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cbxDelCardHolder"));
            // Tooltips for the card editor fields, in the same order as their labels above.
            _tooltipMgr.SetUltraToolTip(cbxUse,                             Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cbxUse"));
            _tooltipMgr.SetUltraToolTip(cmbCardType,                        Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCardType"));
            _tooltipMgr.SetUltraToolTip(tbxCardNo,                          Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxCardNo"));
            // The password box's key says CardPassWord, not the control's name.
            _tooltipMgr.SetUltraToolTip(tbxPassWord,                        Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxCardPassWord"));
            _tooltipMgr.SetUltraToolTip(cmbCardMode,                        Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbCardMode"));
            // The output level combo is keyed as an LX setting, Ctrl_cmbLXOutputLevel.
            _tooltipMgr.SetUltraToolTip(cmbOutputLevel,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLXOutputLevel"));
            _tooltipMgr.SetUltraToolTip(cmbAbssenceCode,                    Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbAbsenceCode"));
            // Each date picker and its time text box get separate keys, so issue, return, start,
            // end and loss times each have their own tooltip.
            _tooltipMgr.SetUltraToolTip(datePscIssueDate,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_datePscIssueDate"));
            _tooltipMgr.SetUltraToolTip(datePscReturnDate,                  Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_datePscReturnDate"));
            _tooltipMgr.SetUltraToolTip(tbxPscIssueTime,                    Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPscIssueTime"));
            _tooltipMgr.SetUltraToolTip(tbxPscReturnTime,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPscReturnTime"));
            // tbxMemo uses the generic Ctrl_SetDescription key, not a key named after the control.
            _tooltipMgr.SetUltraToolTip(tbxMemo,                            Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetDescription"));
            _tooltipMgr.SetUltraToolTip(cbxAvailable,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cbxAvailable"));
            _tooltipMgr.SetUltraToolTip(dateStartDate,                      Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_dateStartDate"));
            _tooltipMgr.SetUltraToolTip(dateEndDate,                        Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_dateEndDate"));
            _tooltipMgr.SetUltraToolTip(tbxStartTime,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxStartTime"));
            _tooltipMgr.SetUltraToolTip(tbxEndTime,                         Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEndTime"));
            // Tooltips for the loss flag, its date and its time.
            _tooltipMgr.SetUltraToolTip(cbxLoss,                            Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cbxLoss"));
            _tooltipMgr.SetUltraToolTip(dateLossDate,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_dateLossDate"));
            _tooltipMgr.SetUltraToolTip(tbxLossTime,                        Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxLossTime"));
            // Group combos and the door and elevator lists on the card-access tab.
            _tooltipMgr.SetUltraToolTip(cmbAccessGroupList,                 Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbAccessGroupList"));
            _tooltipMgr.SetUltraToolTip(cmbElevatorGroupList,               Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbElevatorGroupList"));
            // The door list gets a general tooltip here and a second one,
            // Ctrl_lvDoorList_Individual, in the detail block; that later call runs after this
            // one.
            _tooltipMgr.SetUltraToolTip(lvDoorList,                         Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_lvDoorList"));
            _tooltipMgr.SetUltraToolTip(lvElevatorList,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_lvElevatorList"));
            // Tooltip for the card information grid.
            _tooltipMgr.SetUltraToolTip(dgridCardInfo,                      Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_dgridCardInfo"));
            // Reader-mode combos for the two controller models, matching the four reader-mode
            // labels captioned earlier.
            _tooltipMgr.SetUltraToolTip(cmbReader1ModeM1000,                Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderOpMode1_Mac1000"));
            _tooltipMgr.SetUltraToolTip(cmbReader2ModeM1000,                Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderOpMode2_Mac1000"));
            _tooltipMgr.SetUltraToolTip(cmbReader1ModeM2000,                Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderOpMode1_Mac2000"));
            _tooltipMgr.SetUltraToolTip(cmbReader2ModeM2000,                Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderOpMode2_Mac2000"));
            //< DETAIL CONTROL
            _tooltipMgr.SetUltraToolTip(tbxJuminNumber,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxJuminNumber"));
            _tooltipMgr.SetUltraToolTip(tbxNationality,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxNationality"));
            _tooltipMgr.SetUltraToolTip(tbxEmail,                           Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEmpEmail"));
            // The access-door checkbox uses the key without the Ctrl_cbx prefix used by other
            // checkboxes.
            _tooltipMgr.SetUltraToolTip(cbxAccessDoor,                      Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_SetAccessDoor"));
            // Add and remove buttons of the individual access-group editor use
            // AccessGroup-prefixed keys, so they differ from the card add button's tooltip.
            _tooltipMgr.SetUltraToolTip(btnAcgAdd,                          Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_AccessGroup_btnAdd"));
            _tooltipMgr.SetUltraToolTip(btnAcgRemove,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_AccessGroup_btnRemove"));
            // Second tooltip call for lvDoorList in this method, made after the general
            // Ctrl_lvDoorList call above.
            _tooltipMgr.SetUltraToolTip(lvDoorList,                         Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_lvDoorList_Individual"));
            _tooltipMgr.SetUltraToolTip(lvAcgAvailibleDoorList,             Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_lvAcgAvailibleDoorList"));
            // The time-schedule combo, localized earlier with the localizer argument, gets its
            // tooltip from ControlData like every other control.
            _tooltipMgr.SetUltraToolTip(cmbAcgTimeScheduleList,             Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_TimeSchedule_IndividualAcg"));
            _tooltipMgr.SetUltraToolTip(btnTimeApply,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnTimeApply"));
            // One tooltip covers the whole gender option set, not each item.
            _tooltipMgr.SetUltraToolTip(optionSetGender,                    Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_Gender"));
            // Tooltips for the phone and vehicle text boxes, in the same order as their labels.
            _tooltipMgr.SetUltraToolTip(tbxTelephoneHome,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxTelephoneHome"));
            _tooltipMgr.SetUltraToolTip(tbxTelephoneOffice,                 Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxTelephoneOffice"));
            _tooltipMgr.SetUltraToolTip(tbxMobilePhone,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxMobilePhone"));
            _tooltipMgr.SetUltraToolTip(tbxPlateNumber,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxPlateNumber"));
            _tooltipMgr.SetUltraToolTip(tbxDriverLicense,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDriverLicense"));
            _tooltipMgr.SetUltraToolTip(tbxVehicleType,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxVehicleType"));
            // The vehicle photo buttons reuse the photo buttons' keys, so both pairs show
            // identical tooltips.
            _tooltipMgr.SetUltraToolTip(btnVehicleOpen,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnPhotoOpen"));
            _tooltipMgr.SetUltraToolTip(btnVehicleDelete,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnPhotoDelete"));
            //핑거프린트 등록
            _tooltipMgr.SetUltraToolTip(cmbFPReader,                        Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbFPReader"));
            _tooltipMgr.SetUltraToolTip(cmbFPModuleType,                    Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbFPModuleType"));
            _tooltipMgr.SetUltraToolTip(btnFPCapture,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnFPCapture"));
            _tooltipMgr.SetUltraToolTip(btnHamsterCapture,                  Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnHamsterCapture"));
            _tooltipMgr.SetUltraToolTip(btnFingerReceive,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_ReceiveFingerPrint"));
            // Biometric usage checkbox and data box.
            _tooltipMgr.SetUltraToolTip(cbxBioInfoUse,                      Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cbxBioInfoUse"));
            _tooltipMgr.SetUltraToolTip(tbxBioMetricData,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxBioMetricData"));
            // These keys begin with an underscore and must be kept that way to match their
            // entries.
            _tooltipMgr.SetUltraToolTip(rbtnBioReaderFingerPrinter,         Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("_Ctrl_rbtnBioReaderFingerPrinter"));
            _tooltipMgr.SetUltraToolTip(rbtnReceiveFingerPrinter,           Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("_Ctrl_rbtnReceiveFingerPrinter"));
            //행위정보
            _tooltipMgr.SetUltraToolTip(dateEventStartDate,                 Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_dateEventStartDate"));
            _tooltipMgr.SetUltraToolTip(dateEventEndDate,                   Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_dateEventEndDate"));
            _tooltipMgr.SetUltraToolTip(tbxEvtStTime,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEvtStTime"));
            _tooltipMgr.SetUltraToolTip(tbxEvtEndTime,                      Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxEvtEndTime"));
            _tooltipMgr.SetUltraToolTip(cmbEventType,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbEventType"));
            _tooltipMgr.SetUltraToolTip(btnEvtSearch,                       Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnEvtSearch"));
            //근무제 CONTROL
            _tooltipMgr.SetUltraToolTip(cmbPayRule,                          Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("_Ctrl_cmbPayRule"));
            _tooltipMgr.SetUltraToolTip(rbtnYes,                             Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("_Ctrl_rbtnYes"));
            _tooltipMgr.SetUltraToolTip(rbtnNo,                              Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("_Ctrl_rbtnNo"));
            _tooltipMgr.SetUltraToolTip(cmbWorkSchedule,                     Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("_Ctrl_cmbWorkSchedule"));
            // The regular and shift radio buttons share one key, so both show the same tooltip.
            _tooltipMgr.SetUltraToolTip(rbtnRegular,                         Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_rbtnWorkType"));
            _tooltipMgr.SetUltraToolTip(rbtnShift,                           Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_rbtnWorkType"));
        }
    }
}
