/*
 * Sets up a device settings child form and, on each localization pass, fills its titles, tab
 * captions, labels, grid combos and tooltips with text looked up by resource key. The constructor
 * builds the controls and toolbar, then binds the DataNew, SendToDevice and Receive actions to
 * this form's handlers before InitializeRegister runs. Localize runs in a fixed order: the base
 * pass and grid combos first, then the texts, then each option combo is rebuilt with its current
 * value saved before the fill and written back after it, and tooltips last. The device type value
 * is put back early because it decides which antipassback and voice mode lists get built.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
	/// <summary>
	/// DeviceForm¿¡ ´ëÇÑ ¿ä¾à ¼³¸íÀÔ´Ï´Ù.
	/// </summary>
	public partial class RegDeviceForm : BaseChildAuthActionExplorableForm
	{
		/// <summary>
		/// InitializeComponent runs first so the designer-created controls exist before the toolbar
		/// setup and the later handler bindings reach for any of them.
		/// </summary>
		public RegDeviceForm()
		{
			InitializeComponent();
			InitializeAddToolBar();

			// DataNew takes a plain ActionHandler, while SendToDevice and Receive take
			// ActionHandlerHavingResult, so their two handlers must match the result-returning
			// delegate signature. All three are attached before InitializeRegister is called.
			DataNew += new ActionHandler(Form_DataInitialize);
			SendToDevice += new ActionHandlerHavingResult(RegDeviceForm_SendToDevice);
			Receive += new ActionHandlerHavingResult(RegDeviceForm_Receive);
			InitializeRegister();
		}

		#region Locallize + public voiid Localize(ILocalizer localizer)
		/// <summary>
		/// µð¹ÙÀ̽º¼³Á¤ UI ´Ù±¹¾î ÁöÁ¤.
		/// </summary>
		/// <param name="localizer"></param>
		public override void Localize(ILocalizer localizer)
		{
			// The base pass runs first, so any text this override assigns below replaces what the
			// base pass set for the same control.
			base.Localize(localizer);
			// These three combos are localized with the global Enterprise.SysVariable.Localizer
			// rather than the localizer argument. The lift combos further down use the argument,
			// so the two differ only if the caller passes a localizer other than the global one.
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(Enterprise.SysVariable.Localizer, this.DataViewGridCombo);
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(Enterprise.SysVariable.Localizer, this.cmbSiteName);
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(Enterprise.SysVariable.Localizer, this.cmbLoopName);
			// This runs after LocalizeGridCombo on the same combo, so whatever list it sets up is
			// the last change made to DataViewGridCombo in this method.
			SetDeviceGridComboList(this.DataViewGridCombo);

			#region Å°Àοµ
			this.ttlSelectSiteLoop.Text = localizer.GetLocalizedForm("Cmn_TitleSelectSiteLoop");//Site&Loop Select

			// Tabs are addressed by fixed index 0 to 6, so tabDevice must hold at least seven tabs
			// in this order. Fewer tabs throw on the indexer, and a reordering puts captions on
			// the wrong pages.
			this.tabDevice.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_BasicSetting");
			this.tabDevice.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_OperationMode");
			this.tabDevice.Tabs[2].Text = localizer.GetLocalizedForm("Cmn_ControllerOption");
			this.tabDevice.Tabs[3].Text = localizer.GetLocalizedForm("Cmn_BioSetting");
			this.tabDevice.Tabs[4].Text = localizer.GetLocalizedForm("Cmn_TitleEventPrioritySet");
			this.tabDevice.Tabs[5].Text = localizer.GetLocalizedForm("Cmn_TitleEventSave");
			this.tabDevice.Tabs[6].Text = localizer.GetLocalizedForm("Cmn_LiftOption");

			this.ttlDeviceBasicSet.Text = localizer.GetLocalizedForm("Cmn_TitleDeviceBasicSet");
			this.ttlDeviceProductionInfo.Text = localizer.GetLocalizedForm("Cmn_TitleControllerProductionInfo");
			this.ttlBioProductionInfo.Text = localizer.GetLocalizedForm("Cmn_TitleBioProductionInfo");
			// Keys are passed exactly as written, misspellings such as "Tilte" included, so
			// correcting a key here alone changes which text is fetched unless the resource entry
			// is renamed with it.
			this.ttlActiveSet.Text = localizer.GetLocalizedForm("Cmn_TilteActiveSetDevice");

			this.lblSiteName.Text = localizer.GetLocalizedForm("Cmn_SiteName");//Site
			this.lblLoopName.Text = localizer.GetLocalizedForm("Cmn_LoopName");//Loop
			this.lblDeviceSection.Text = localizer.GetLocalizedForm("Cmn_DeviceSection");
			this.lblDeviceType.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
			this.lblDoorType.Text = localizer.GetLocalizedForm("Cmn_DoorType");
			this.lblDeviceAddress.Text = localizer.GetLocalizedForm("Cmn_DeviceAddress");
			this.lblDeviceName.Text = localizer.GetLocalizedForm("Cmn_DeviceName");
			this.lblActive.Text = localizer.GetLocalizedForm("Cmn_Active");

			this.lblProductName.Text = localizer.GetLocalizedForm("Cmn_ProductName");
			this.lblProductVersion.Text = localizer.GetLocalizedForm("Cmn_ProductVersion");
			this.lblFingerModuleVersion.Text = localizer.GetLocalizedForm("Cmn_FingerprintModuleVersion");
			this.lblVideoModuleVersion.Text = localizer.GetLocalizedForm("Cmn_VideoModuleVersion");
			this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
			this.lblCardMemory.Text = localizer.GetLocalizedForm("Cmn_CardMemory");
			this.lblTransactionMemory.Text = localizer.GetLocalizedForm("Cmn_TransactionMemory");

			#region ½âýçýè
			this.ttOprationMode.Text = localizer.GetLocalizedForm("Cmn_OprationMode");

			this.lblAntipassback.Text = localizer.GetLocalizedForm("Cmn_Antipassback");

			this.lblDoorOpenAlamTime.Text = localizer.GetLocalizedForm("Cmn_DoorOpenAlamTime");

			this.lblVoiceMode.Text = localizer.GetLocalizedForm("Cmn_VoiceMode");
			this.lblVoiceModeTS.Text = localizer.GetLocalizedForm("Cmn_VoiceModeTS");

			this.lblDuressMode.Text = localizer.GetLocalizedForm("Cmn_DuressMode");
			this.lblDuressPassword.Text = localizer.GetLocalizedForm("Cmn_DuressPassword");

			this.ttArmDisarm.Text = localizer.GetLocalizedForm("Cmn_ArmDisarm");
			this.lblArmDisarmUsed.Text = localizer.GetLocalizedForm("Cmn_ArmDisarmUsed");
			this.lblArmDisamInput.Text = localizer.GetLocalizedForm("Cmn_ArmDisamInput");
			this.lblArmCode.Text = localizer.GetLocalizedForm("Cmn_ArmCode");
			this.lblDisarmCode.Text = localizer.GetLocalizedForm("Cmn_DisarmCode");

			this.ttTwoMenMode.Text = localizer.GetLocalizedForm("Cmn_TwoMenMode");
			this.lblTwoMenUsed.Text = localizer.GetLocalizedForm("Cmn_TwoMenUsed");

			// This key and the door alarm key above keep their spellings as written; they must
			// stay identical to the resource entries they fetch.
			this.ttControllerCapaCity.Text = localizer.GetLocalizedForm("Cmn_ControllerCappaCity");

			this.lblOutputExtension.Text = localizer.GetLocalizedForm("Cmn_OutputExtension");

			this.lblStandAlone.Text = localizer.GetLocalizedForm("Cmn_StandAlone");
			this.lblLCDDisplay.Text = localizer.GetLocalizedForm("Cmn_LCDDisplay");
			this.lblOutputTime.Text = localizer.GetLocalizedForm("Cmn_OutputTime");

			this.lblKeypadInputUsage.Text = localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
			this.lblLanguageSet.Text = localizer.GetLocalizedForm("Cmn_LanguageSet");

			this.lblKeypadInputMode.Text = localizer.GetLocalizedForm("Cmn_KeypadInputMode");
			this.lblKeypadInputUsageCode.Text = localizer.GetLocalizedForm("Cmn_KeypadInputUsageCode");

			this.lblWiegandOutput.Text = localizer.GetLocalizedForm("Cmn_WiegandOutput");

			this.lblDuplicatedEventChecking.Text = localizer.GetLocalizedForm("Cmn_DuplicatedEventChecking");//ÁßÃâÀÌº¥Æ®¾Ë¸²

			this.lblUserNameDisplay.Text = localizer.GetLocalizedForm("Cmn_UserNameDisplay");

			this.lblTCPIPDisplay.Text = localizer.GetLocalizedForm("Cmn_TCPIPDisplay");
			this.lblOutputTimescheduleMode.Text = localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");

			this.lblSerialPrinter.Text = localizer.GetLocalizedForm("Cmn_SerialPrinter");
			this.lblDataByteType.Text = localizer.GetLocalizedForm("Cmn_DataByteType");

			// The text comes from the LCD off-time key even though the label is named for
			// brightness. The tooltip set on cmbDisplayBrightness below uses the matching off-time
			// key.
			this.lblDisplayBrightness.Text = localizer.GetLocalizedForm("Cmn_LcdOffTime");
			this.lblVoiceDescription.Text = localizer.GetLocalizedForm("Cmn_VoiceDescription");
			#endregion
			#region »ý»ý|½â½âýè
			// Like the others, this key is used verbatim, including its lowercase "l" after the
			// prefix.
			this.ttlBioBasicInfoSet.Text = localizer.GetLocalizedForm("Cmn_lBioBasicInfoSet");
			this.lblRegOpMode.Text = localizer.GetLocalizedForm("Cmn_RegOpMode");
			this.lblFingerprintRegMethod.Text = localizer.GetLocalizedForm("Cmn_FingerprintRegMethod");
			this.lblAdaptive.Text = localizer.GetLocalizedForm("Cmn_Adaptive");
			this.lblFingerprintOnly.Text = localizer.GetLocalizedForm("Cmn_FingerprintOnly");
			this.lblOutputFormat.Text = localizer.GetLocalizedForm("Cmn_OutputFormat");
			this.lblOutputRunMode.Text = localizer.GetLocalizedForm("Cmn_OutputRunMode");
			this.lblLCDDisplayType.Text = localizer.GetLocalizedForm("Cmn_LCDDisplayType");
			this.lblKeyPadUse.Text = localizer.GetLocalizedForm("Cmn_KeyPadUse");
			this.lblAuthenticationStep.Text = localizer.GetLocalizedForm("Cmn_AuthenticationStep");

			this.ttOptimunFingerPrintModule.Text = localizer.GetLocalizedForm("Cmn_OptimunFingerPrintModule");
			this.lblFingerprintOperationType.Text = localizer.GetLocalizedForm("Cmn_FingerprintOperationType");
			this.lblExposure.Text = localizer.GetLocalizedForm("Cmn_Exposure");
			this.lblRegisterQuality.Text = localizer.GetLocalizedForm("Cmn_RegisterQuality");
			this.lblVerifyQuality.Text = localizer.GetLocalizedForm("Cmn_VerifyQuality");
			this.lblIdentifyLevel.Text = localizer.GetLocalizedForm("Cmn_IdentifyLevel");
			this.lblVerifyLevel.Text = localizer.GetLocalizedForm("Cmn_VerifyLevel");
			this.lblFingerprintStatus.Text = localizer.GetLocalizedForm("Cmn_FingerprintStatus");
			this.lblHighSecurity.Text = localizer.GetLocalizedForm("Cmn_HighSecurity");
			#endregion

			#region ½âýçýè½âý
			this.tltPriority.Text = localizer.GetLocalizedForm("Cmn_EventPrioritySet");
			this.lblEvent.Text = localizer.GetLocalizedForm("Cmn_EventList");
			this.lblPriority.Text = localizer.GetLocalizedForm("Cmn_EventPriorityList");
			#endregion

			#region ½âýçýê»
			this.tltEventSave.Text = localizer.GetLocalizedForm("Cmn_EventSave");

			// The event save grid is localized with the global localizer, not the argument, as
			// with the combos at the top.
			Jalrevio.Functions.Form.Localize.LocalizeGrid(Enterprise.SysVariable.Localizer, this.gridEventSave);
			#endregion
			#region Lift
			// The lift time schedule combos are localized with the localizer argument. Neither is
			// rebuilt by a fill later in this method, so this call is the only change made to them
			// here.
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, this.cmbLiftFloorTimeSchedule);
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, this.cmbLiftReaderModeTimeSchedule);
			this.titler1.Text = localizer.GetLocalizedForm("Cmn_ttlLiftFunctionOption");
			this.titler2.Text = localizer.GetLocalizedForm("Cmn_ttlLiftReaderOption");
			this.lblLiftKeyPadUse.Text = localizer.GetLocalizedForm("Cmn_LiftKeypadUse");
			this.lblLiftCardType.Text = localizer.GetLocalizedForm("Cmn_LiftCardType");
			this.lblLiftByteType.Text = localizer.GetLocalizedForm("Cmn_LiftByteType");
			this.lblLiftFloorTimeSchedule.Text = localizer.GetLocalizedForm("Cmn_LiftFloorUseTSC");
			this.lblLiftReaderMode.Text = localizer.GetLocalizedForm("Cmn_LiftReaderMode");
			this.lblLiftReaderModeTimeSchedule.Text = localizer.GetLocalizedForm("Cmn_LiftReaderModeTSC");
			#endregion
			#endregion

			// Both selections are read before FillDeviceSection rebuilds the list, so they can be
			// written back once the new items exist.
			object objDeviceSectionValue = this.cmbDeviceSection.Value;
			object objDeviceTypeValue = this.cmbDeviceType.Value;

			FillDeviceSection();

			// The handler is detached so that writing the saved value back does not run
			// cmbDeviceSection_ValueChanged, and it is reattached straight after for user picks.
			// Removing a freshly built EventHandler works because delegates compare equal when
			// their target and method match.
			this.cmbDeviceSection.ValueChanged -= new EventHandler(cmbDeviceSection_ValueChanged);
			this.cmbDeviceSection.Value = objDeviceSectionValue;
			this.cmbDeviceSection.ValueChanged += new EventHandler(cmbDeviceSection_ValueChanged);

			// The device type is restored here, before the antipassback and voice mode checks
			// below, because those checks read cmbDeviceType.Value and would otherwise see
			// whatever the section rebuild left in it.
			this.cmbDeviceType.ValueChanged -= new EventHandler(cmbDeviceType_ValueChanged);
			this.cmbDeviceType.Value = objDeviceTypeValue;
			this.cmbDeviceType.ValueChanged += new EventHandler(cmbDeviceType_ValueChanged);

			// The antipassback value is captured before either fill runs, so it is put back
			// whichever list gets built.
			object objAntipassbackValue = this.cmbAntipassback.Value;

			// The null check runs first, so ConvStr is not reached with null on this path. For
			// example, a type value of "C34" builds the iTDC list, while null or any other string
			// such as "C10" builds the normal list.
			if (this.cmbDeviceType.Value != null && Jalrevio.Functions.Func.ConvStr(this.cmbDeviceType.Value) == "C34")
			{
				FillAntipassback_iTDC();
			}
			else
			{
				FillAntipassback_Normal();
			}

			// Unlike the device section and type combos, no ValueChanged handler is detached
			// around this write.
			this.cmbAntipassback.Value = objAntipassbackValue;

			// The same capture, fill and restore pattern repeats for each combo below. A combo
			// added to it needs both the capture before its fill and the write after, or it keeps
			// whatever selection its fill leaves behind.
			object objDoorOpenAlarmTimeValue = this.cmbDoorOpenAlarmTime.Value;
			FillDoorOpenedAlarmTime();
			this.cmbDoorOpenAlarmTime.Value = objDoorOpenAlarmTimeValue;

			object objVoiceModeValue = this.cmbVoiceMode.Value;
			// Types "C10" and "C11" fill the voice mode list with the "VoiceMode" argument, and all
			// other types (or none yet, when the form first loads) use the default fill.
			if (Jalrevio.Functions.Func.ConvStr(this.cmbDeviceType.Value) == "C10" || Jalrevio.Functions.Func.ConvStr(this.cmbDeviceType.Value) == "C11")
			{
				FillVoiceMode("VoiceMode");
			}
			else
			{
				FillVoiceMode();
			}
			this.cmbVoiceMode.Value = objVoiceModeValue;

			object objDisplayBrightnessValue = this.cmbDisplayBrightness.Value;
			FillDisplayBrightness();
			this.cmbDisplayBrightness.Value = objDisplayBrightnessValue;

			object objDuressModeValue = this.cmbDuressMode.Value;
			FillDuressMode();
			// The duress and arm/disarm handlers are attached as the device type's is, around the value
			// put back, so that a picked or loaded mode sets its password and codes and this restore keeps them.
			this.cmbDuressMode.ValueChanged -= new EventHandler(cmbDuressMode_SelectionChanged);
			this.cmbDuressMode.Value = objDuressModeValue;
			this.cmbDuressMode.ValueChanged += new EventHandler(cmbDuressMode_SelectionChanged);

			object objVoiceDescriptionValue = this.cmbVoiceDescription.Value;
			FillVoiceDescription();
			this.cmbVoiceDescription.Value = objVoiceDescriptionValue;

			object objArmDisarmValue = this.cmbArmDisarm.Value;
			FillArmDisarm();
			this.cmbArmDisarm.ValueChanged -= new EventHandler(cmbArmDisarm_SelectionChanged);
			this.cmbArmDisarm.Value = objArmDisarmValue;
			this.cmbArmDisarm.ValueChanged += new EventHandler(cmbArmDisarm_SelectionChanged);

			object objArmDisarmInputValue = this.cmbArmDisarmInput.Value;
			FillArmDisarmInput();
			this.cmbArmDisarmInput.Value = objArmDisarmInputValue;

			object objTwoMenUseValue = this.cmbTwoMenUse.Value;
			FillTwoMenUse();
			this.cmbTwoMenUse.Value = objTwoMenUseValue;

			object objOutputExtensionValue = this.cmbOutputExtension.Value;
			FillOutputExtention();
			this.cmbOutputExtension.Value = objOutputExtensionValue;

			object objStandAloneValue = this.cmbStandAlone.Value;
			FillStandAlone();
			this.cmbStandAlone.Value = objStandAloneValue;

			object objDispalyValue = this.cmbLCDDispaly.Value;
			FillLCDDisplay();
			this.cmbLCDDispaly.Value = objDispalyValue;

			object objKeypadInputUsageValue = this.cmbKeypadInputUsage.Value;
			FillKeypadInputUsage();
			this.cmbKeypadInputUsage.Value = objKeypadInputUsageValue;

			object objLanguageSetValue = this.cmbLanguageSet.Value;
			FillLanguageSet();
			this.cmbLanguageSet.Value = objLanguageSetValue;

			object objWiegandOutputValue = this.cmbWiegandOutput.Value;
			FillWiegandOutput();
			this.cmbWiegandOutput.Value = objWiegandOutputValue;

			object objDuplicatedEventCheckingValue = this.cmbDuplicatedEventChecking.Value;
			FillDuplicatedEventCheck();
			this.cmbDuplicatedEventChecking.Value = objDuplicatedEventCheckingValue;

			object objUserNameDisplayValue = this.cmbUserNameDisplay.Value;
			FillUserNameDisplay();
			this.cmbUserNameDisplay.Value = objUserNameDisplayValue;

			object objTCPIPDisplayValue = this.cmbTCPIPDisplay.Value;
			FillTCPIPDisplay();
			this.cmbTCPIPDisplay.Value = objTCPIPDisplayValue;

			object objOutputTimescheduleModeValue = this.cmbOutputTimescheduleMode.Value;
			FillOutputTimescheduleMode();
			this.cmbOutputTimescheduleMode.Value = objOutputTimescheduleModeValue;

			object objSerialPrinterValue = this.cmbSerialPrinter.Value;
			FillSerialPrinterUse();
			this.cmbSerialPrinter.Value = objSerialPrinterValue;

			object objRegOpMode = this.cmbReaderRegMode.Value;
			FillRegOpMode();
			this.cmbReaderRegMode.Value = objRegOpMode;

			object objAuthenticationStep = this.cmbAuthenticationStep.Value;
			FillAuthenticationStep();
			this.cmbAuthenticationStep.Value = objAuthenticationStep;

			object objVoiceModeTimeSchedule = this.cmbVoiceModeTimeSchedule.Value;
			// The voice mode time schedule list comes from the shared ControlData helper rather
			// than a fill method on this form, but it gets the same save and restore around it.
			ControlData.MakeTimeScheduleHolidayCombo(this.cmbVoiceModeTimeSchedule); //TS ÄÞ¹ÚÆÀ
			this.cmbVoiceModeTimeSchedule.Value = objVoiceModeTimeSchedule;

			object objFingerprintTemplateMode = this.cmbFingerprintTemplateMode.Value;
			FillFingerprintTemplateMode();
			this.cmbFingerprintTemplateMode.Value = objFingerprintTemplateMode;

			object objAdaptiveMode = this.cmbAdaptiveMode.Value;
			FillAdative();
			this.cmbAdaptiveMode.Value = objAdaptiveMode;

			object objIdentificationMode = this.cmbIdentificationMode.Value;
			FillFingerPrintOnly();
			this.cmbIdentificationMode.Value = objIdentificationMode;

			// cmbOutputExtentionMode is a separate combo from cmbOutputExtension restored earlier.
			// Its tooltip below uses the output run mode key, matching lblOutputRunMode.
			object objOutputExtentionMode = this.cmbOutputExtentionMode.Value;
			FillOutputExtentionMode();
			this.cmbOutputExtentionMode.Value = objOutputExtentionMode;

			object objOutputFormatType = this.cmbOutputFormatType.Value;
			FillOutputFormatType();
			this.cmbOutputFormatType.Value = objOutputFormatType;

			// cmbLCDDisplayType and cmbLCDDispaly are two different combos with near-identical
			// saved variables (objLCDDispalyValue here, objDispalyValue earlier). Swapping the
			// variables would write one combo's value into the other.
			object objLCDDispalyValue = this.cmbLCDDisplayType.Value;
			FillLCDDisplayType();
			this.cmbLCDDisplayType.Value = objLCDDispalyValue;

			object objKeyPadUse = this.cmbKeyPadUse.Value;
			FillKeypadUse();
			this.cmbKeyPadUse.Value = objKeyPadUse;

			// The four lift combos are refilled and restored one by one. The two lift time
			// schedule combos are not refilled here, only localized above.
			object objLiftKeyPadUse = this.cmbLiftKeyPadUse.Value;
			FillLiftKeyPadUse();
			this.cmbLiftKeyPadUse.Value = objLiftKeyPadUse;

			object objLiftCardType = this.cmbLiftCardType.Value;
			FillLiftCardType();
			this.cmbLiftCardType.Value = objLiftCardType;

			object objLiftByteType = this.cmbLiftByteType.Value;
			FillLiftByteType();
			this.cmbLiftByteType.Value = objLiftByteType;

			object objLiftReaderMode = this.cmbLiftReaderMode.Value;
			FillLiftReaderMode();
			this.cmbLiftReaderMode.Value = objLiftReaderMode;

			// FillCmbSaveType has no save and restore around it, so cmbSaveType ends up with
			// whatever selection the fill leaves.
			FillCmbSaveType();

			#region tOOLTIP
			// Tooltips are set last, after every list has been rebuilt. Each control gets the
			// entry that GetLocalizedToolTipInfo returns for its key, and setting it again on the
			// next Localize call replaces the previous tooltip through the same manager.
			this._tooltipMgr.SetUltraToolTip(cmbSiteName, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectSite"));
			this._tooltipMgr.SetUltraToolTip(cmbLoopName, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectLoop"));
			this._tooltipMgr.SetUltraToolTip(cmbDeviceType, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectDeviceType"));
			this._tooltipMgr.SetUltraToolTip(cmbDoorType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDeviceDoorType"));
			this._tooltipMgr.SetUltraToolTip(cmbDeviceSection, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectDeviceModel"));
			this._tooltipMgr.SetUltraToolTip(cmbDeviceID, ControlData.GetLocalizedToolTipInfo("Ctrl_SelectDeviceAddress"));
			this._tooltipMgr.SetUltraToolTip(tbxDeviceName, ControlData.GetLocalizedToolTipInfo("Ctrl_SetDeviceName"));
			this._tooltipMgr.SetUltraToolTip(ttlDeviceProductionInfo, ControlData.GetLocalizedToolTipInfo("Ctrl_TitleIMDCInformation"));
			this._tooltipMgr.SetUltraToolTip(ttlBioProductionInfo, ControlData.GetLocalizedToolTipInfo("Ctrl_TitleBioInformation"));
			this._tooltipMgr.SetUltraToolTip(cbxActive, ControlData.GetLocalizedToolTipInfo("Ctrl_cbxDeviceActive"));

			this._tooltipMgr.SetUltraToolTip(uNum_CardMemory, ControlData.GetLocalizedToolTipInfo("Ctrl_CardMemory"));
			this._tooltipMgr.SetUltraToolTip(uNum_TranMemory, ControlData.GetLocalizedToolTipInfo("Ctrl_TransactionMemory"));
			this._tooltipMgr.SetUltraToolTip(tbxProductName, ControlData.GetLocalizedToolTipInfo("Ctrl_ShowProductName"));
			this._tooltipMgr.SetUltraToolTip(tbxProductVersion, ControlData.GetLocalizedToolTipInfo("Ctrl_ShowProductVersion"));
			this._tooltipMgr.SetUltraToolTip(tbxFingerModuleVersion, ControlData.GetLocalizedToolTipInfo("Ctrl_ShowFingerModuleVersion"));
			this._tooltipMgr.SetUltraToolTip(tbxVideoModuleVersion, ControlData.GetLocalizedToolTipInfo("Ctrl_ShowFaceModuleVersion"));
			this._tooltipMgr.SetUltraToolTip(tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_SetDescription"));

			this._tooltipMgr.SetUltraToolTip(cmbAntipassback, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbAntipassbackUse"));
			this._tooltipMgr.SetUltraToolTip(cmbDoorOpenAlarmTime, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDoorDelayTime"));
			this._tooltipMgr.SetUltraToolTip(cmbVoiceMode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbVoiceMode"));
			this._tooltipMgr.SetUltraToolTip(cmbVoiceModeTimeSchedule, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));
			this._tooltipMgr.SetUltraToolTip(cmbDuressMode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDuressMode"));
			this._tooltipMgr.SetUltraToolTip(uNum_DuressPassword, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDuressCode"));
			this._tooltipMgr.SetUltraToolTip(cmbArmDisarm, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbArmDisarm"));
			this._tooltipMgr.SetUltraToolTip(cmbArmDisarmInput, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbArmInputUse"));
			this._tooltipMgr.SetUltraToolTip(uNum_ArmCode, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxArmCode"));
			this._tooltipMgr.SetUltraToolTip(uNum_DisarmCode, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDisarmCode"));

			this._tooltipMgr.SetUltraToolTip(cmbTwoMenUse, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTwoMenUse"));

			this._tooltipMgr.SetUltraToolTip(cmbOutputExtension, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbOutputExtension"));
			this._tooltipMgr.SetUltraToolTip(cmbStandAlone, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbStandAlone"));
			// This key is shared with cmbLCDDisplayType below, so both LCD combos show the same
			// tooltip text.
			this._tooltipMgr.SetUltraToolTip(cmbLCDDispaly, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLCDDisplayType"));
			// cmbOutputTime gets a tooltip here but is not refilled in this method. The same holds
			// for cmbKeypadInputMode and cmbDataByteType below.
			this._tooltipMgr.SetUltraToolTip(cmbOutputTime, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutputTime"));
			// This key is shared with cmbKeyPadUse further down, so the keypad input usage combo
			// and the keypad use combo show the same tooltip.
			this._tooltipMgr.SetUltraToolTip(cmbKeypadInputUsage, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbKeyPadUse"));
			this._tooltipMgr.SetUltraToolTip(cmbLanguageSet, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLanguageSet"));
			this._tooltipMgr.SetUltraToolTip(cmbKeypadInputMode, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbKeypadInputMode"));
			this._tooltipMgr.SetUltraToolTip(uNum_KeypadInputUsageCode, ControlData.GetLocalizedToolTipInfo("Ctrl_KeypadInputUsageCode"));
			this._tooltipMgr.SetUltraToolTip(cmbWiegandOutput, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbWiegandOutput"));
			this._tooltipMgr.SetUltraToolTip(cmbDuplicatedEventChecking, ControlData.GetLocalizedToolTipInfo("Ctrl_btnDuplication"));
			this._tooltipMgr.SetUltraToolTip(cmbUserNameDisplay, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbUserNameDisplay"));
			this._tooltipMgr.SetUltraToolTip(cmbTCPIPDisplay, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbTcpipDisplay"));
			this._tooltipMgr.SetUltraToolTip(cmbOutputTimescheduleMode, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbOutputTS"));
			this._tooltipMgr.SetUltraToolTip(cmbSerialPrinter, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbSerialPrinter"));
			this._tooltipMgr.SetUltraToolTip(cmbDataByteType, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbDataByte"));
			this._tooltipMgr.SetUltraToolTip(cmbDisplayBrightness, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLcdOffTime"));
			this._tooltipMgr.SetUltraToolTip(cmbVoiceDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbVoiceDescription"));

			this._tooltipMgr.SetUltraToolTip(cmbAuthenticationStep, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbAuthenticationStep"));
			this._tooltipMgr.SetUltraToolTip(cmbFingerprintTemplateMode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbFingerprintRegMethod"));
			this._tooltipMgr.SetUltraToolTip(cmbIdentificationMode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbFingerprintOnly"));
			this._tooltipMgr.SetUltraToolTip(cmbOutputFormatType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutputFormat"));
			this._tooltipMgr.SetUltraToolTip(cmbLCDDisplayType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLCDDisplayType"));
			this._tooltipMgr.SetUltraToolTip(cmbKeyPadUse, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbKeyPadUse"));
			this._tooltipMgr.SetUltraToolTip(cmbOutputExtentionMode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutputRunMode"));
			this._tooltipMgr.SetUltraToolTip(cmbAdaptiveMode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbAdaptive"));

			// The two list boxes on the event priority tab get tooltips only; their items are not
			// touched by this method.
			this._tooltipMgr.SetUltraToolTip(lbxeventList, ControlData.GetLocalizedToolTipInfo("Ctrl_lbxEventList"));
			this._tooltipMgr.SetUltraToolTip(lbxpriorityList, ControlData.GetLocalizedToolTipInfo("Ctrl_lbxpriorityList"));

			// By their keys, the left button's tooltip describes deleting and the right button's
			// describes adding, which follows the control names rather than their captions.
			this._tooltipMgr.SetUltraToolTip(btnleft, ControlData.GetLocalizedToolTipInfo("Ctrl_leftbtnDelete"));
			this._tooltipMgr.SetUltraToolTip(btnRight, ControlData.GetLocalizedToolTipInfo("Ctrl_rightbtnAdd"));

			this._tooltipMgr.SetUltraToolTip(cmbSaveType, ControlData.GetLocalizedToolTipInfo("Ctrl_CmbSaveType"));

			this._tooltipMgr.SetUltraToolTip(cmbLiftKeyPadUse, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLiftKeypadUse"));
			this._tooltipMgr.SetUltraToolTip(cmbLiftCardType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLiftCardType"));
			this._tooltipMgr.SetUltraToolTip(cmbLiftByteType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLiftByteType"));
			this._tooltipMgr.SetUltraToolTip(cmbLiftReaderMode, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLiftReaderMode"));
			// Of the two lift time schedule combos, only the reader mode one gets a tooltip;
			// cmbLiftFloorTimeSchedule is given none here.
			this._tooltipMgr.SetUltraToolTip(cmbLiftReaderModeTimeSchedule, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLiftReaderModeTimeSchedule"));
			#endregion

		}
		#endregion
	}
}
