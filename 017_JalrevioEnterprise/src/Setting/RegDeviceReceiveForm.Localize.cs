/*
 * Localize relabels the receive-device form's tabs, section titles and field labels from localizer
 * keys, then rebuilds each option combo with freshly localized items while keeping the value the
 * user had selected. FillConfigControl adjusts the configuration combos when the device type
 * changes. Under section 'C' it only switches the three board combos on or off. Under section 'B'
 * it reloads the bio output, LCD, keypad and run-mode lists from the device protocol tables for
 * that type, then resets all four of them to "0". Localize calls the base labelling first and then
 * overwrites this form's own texts, so the values set here take precedence for shared controls.
 */
using System;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegDeviceReceiveForm : RegDeviceForm
    {
        /// <summary>
        /// Applies the given localizer to every visible caption, then refills the list-backed
        /// combos so that their item texts also follow the new language.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            // Runs the base form's labelling before the overrides below, so any caption set in
            // both places ends up with the text assigned here.
            LocalizeBase(localizer);
            // The site and loop grid combos are localized through SysVariable.Localizer, not
            // through the localizer parameter, so they follow the global localizer even when a
            // different one is passed in.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbSiteName);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbLoopName);

            //Tab
            tabDevice.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_BasicSetting");
            // Tabs are addressed by position, so these indices must stay in step with the
            // designer's tab order; inserting or moving a tab shifts every caption after it.
            tabDevice.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_OperationMode");
            tabDevice.Tabs[2].Text = localizer.GetLocalizedForm("Cmn_ControllerOption");
            tabDevice.Tabs[3].Text = localizer.GetLocalizedForm("Cmn_BioSetting");
            // The format, memory, LCD, other and event pages, with the controller form's codes for its pages of those names.
            tabDevice.Tabs[4].Text = localizer.GetLocalizedForm("Cmn_OutputFormat");
            tabDevice.Tabs[5].Text = localizer.GetLocalizedForm("Cmn_TitleEventPrioritySet");
            tabDevice.Tabs[6].Text = localizer.GetLocalizedForm("Cmn_TitleEventSave");
            tabDevice.Tabs[7].Text = localizer.GetLocalizedForm("Cmn_EtcSetting");
            tabDevice.Tabs[8].Text = localizer.GetLocalizedForm("Cmn_EventSetting");

            // Title
            ttlSelectSiteLoop.Text = localizer.GetLocalizedForm("Cmn_TitleSelectSiteLoop");
            // Each caption is looked up by key, and the keys are reused from other forms, so
            // renaming a key changes the text on every form that shares it.
            ttlDeviceBasicSet.Text = localizer.GetLocalizedForm("Cmn_TitleDeviceBasicSet");
            // The production-info title for devices uses the controller key, which keeps its
            // wording the same as the controller registration form.
            ttlDeviceProductionInfo.Text = localizer.GetLocalizedForm("Cmn_TitleControllerProductionInfo");
            ttlBioProductionInfo.Text = localizer.GetLocalizedForm("Cmn_TitleBioProductionInfo");
            ttlActiveSet.Text = localizer.GetLocalizedForm("Cmn_TitleActiveSet");

            // Basic Info
            lblSiteName.Text = localizer.GetLocalizedForm("Cmn_SiteName");
            lblLoopName.Text = localizer.GetLocalizedForm("Cmn_LoopName");
            lblDeviceSection.Text = localizer.GetLocalizedForm("Cmn_DeviceSection");
            lblDeviceType.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
            lblDoorType.Text = localizer.GetLocalizedForm("Cmn_DoorType");
            lblDeviceAddress.Text = localizer.GetLocalizedForm("Cmn_DeviceAddress");
            lblDeviceName.Text = localizer.GetLocalizedForm("Cmn_DeviceName");
            lblActive.Text = localizer.GetLocalizedForm("Cmn_Active");

            // Production Info
            lblProductName.Text = localizer.GetLocalizedForm("Cmn_ProductName");
            // These production and memory labels describe read-only device information, so only
            // their captions change here and no combo refill is needed for them.
            lblProductVersion.Text = localizer.GetLocalizedForm("Cmn_ProductVersion");
            lblFingerModuleVersion.Text = localizer.GetLocalizedForm("Cmn_FingerprintModuleVersion");
            lblVideoModuleVersion.Text = localizer.GetLocalizedForm("Cmn_VideoModuleVersion");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            lblCardMemory.Text = localizer.GetLocalizedForm("Cmn_CardMemory");
            lblTransactionMemory.Text = localizer.GetLocalizedForm("Cmn_TransactionMemory");

            //Setting
            ttOprationMode.Text = localizer.GetLocalizedForm("Cmn_OprationMode");
            // The operation-mode labels are captions only; the matching combos are refilled
            // further down so that their item texts are translated too.
            lblAntipassback.Text = localizer.GetLocalizedForm("Cmn_Antipassback");
            lblDoorOpenAlamTime.Text = localizer.GetLocalizedForm("Cmn_DoorOpenAlamTime");
            lblVoiceMode.Text = localizer.GetLocalizedForm("Cmn_VoiceMode");
            lblVoiceModeTS.Text = localizer.GetLocalizedForm("Cmn_VoiceModeTS");
            lblDuressMode.Text = localizer.GetLocalizedForm("Cmn_DuressMode");
            lblDuressPassword.Text = localizer.GetLocalizedForm("Cmn_DuressPassword");

            //Arm/Disarm
            ttArmDisarm.Text = localizer.GetLocalizedForm("Cmn_ArmDisarm");
            // The arm/disarm captions pair with cmbArmDisarm and cmbArmDisarmInput, which are
            // rebuilt below with the same save-and-restore pattern.
            lblArmDisarmUsed.Text = localizer.GetLocalizedForm("Cmn_ArmDisarmUsed");
            lblArmDisamInput.Text = localizer.GetLocalizedForm("Cmn_ArmDisamInput");
            lblArmCode.Text = localizer.GetLocalizedForm("Cmn_ArmCode");
            lblDisarmCode.Text = localizer.GetLocalizedForm("Cmn_DisarmCode");

            //Two Men Mode
            ttTwoMenMode.Text = localizer.GetLocalizedForm("Cmn_TwoMenMode");
            lblTwoMenUsed.Text = localizer.GetLocalizedForm("Cmn_TwoMenUsed");

            //Controler Option
            ttControllerCapaCity.Text = localizer.GetLocalizedForm("Cmn_ControllerCappaCity");
            // The controller-option captions cover the combos from output extension through data
            // byte type; most of those combos are refilled below.
            lblOutputExtension.Text = localizer.GetLocalizedForm("Cmn_OutputExtension");
            lblStandAlone.Text = localizer.GetLocalizedForm("Cmn_StandAlone");
            lblLCDDisplay.Text = localizer.GetLocalizedForm("Cmn_LCDDisplay");
            lblOutputTime.Text = localizer.GetLocalizedForm("Cmn_OutputTime");
            lblKeypadInputUsage.Text = localizer.GetLocalizedForm("Cmn_KeypadInputUsage");
            lblLanguageSet.Text = localizer.GetLocalizedForm("Cmn_LanguageSet"); 
            lblKeypadInputMode.Text = localizer.GetLocalizedForm("Cmn_KeypadInputMode");
            lblKeypadInputUsageCode.Text = localizer.GetLocalizedForm("Cmn_KeypadInputUsageCode");
            lblWiegandOutput.Text = localizer.GetLocalizedForm("Cmn_WiegandOutput");
            lblDuplicatedEventChecking.Text = localizer.GetLocalizedForm("Cmn_DuplicatedEventChecking");
            lblUserNameDisplay.Text = localizer.GetLocalizedForm("Cmn_UserNameDisplay");
            lblTCPIPDisplay.Text = localizer.GetLocalizedForm("Cmn_TCPIPDisplay");
            lblOutputTimescheduleMode.Text = localizer.GetLocalizedForm("Cmn_OutputTimescheduleMode");
            lblSerialPrinter.Text = localizer.GetLocalizedForm("Cmn_SerialPrinter");
            lblDataByteType.Text = localizer.GetLocalizedForm("Cmn_DataByteType");

            //Bio Basic Info
            ttlBioBasicInfoSet.Text = localizer.GetLocalizedForm("Cmn_lBioBasicInfoSet");
            // The bio basic-info captions pair with the registration mode, authentication step,
            // template mode, adaptive and identification combos restored further down.
            lblRegOpMode.Text = localizer.GetLocalizedForm("Cmn_RegOpMode");

            lblFingerprintRegMethod.Text = localizer.GetLocalizedForm("Cmn_FingerprintRegMethod");
            lblAdaptive.Text = localizer.GetLocalizedForm("Cmn_Adaptive");
            lblFingerprintOnly.Text = localizer.GetLocalizedForm("Cmn_FingerprintOnly");
            lblOutputFormat.Text = localizer.GetLocalizedForm("Cmn_OutputFormat");
            lblOutputRunMode.Text = localizer.GetLocalizedForm("Cmn_OutputRunMode");
            lblLCDDisplayType.Text = localizer.GetLocalizedForm("Cmn_LCDDisplayType");
            lblKeyPadUse.Text = localizer.GetLocalizedForm("Cmn_KeyPadUse");
            lblAuthenticationStep.Text = localizer.GetLocalizedForm("Cmn_AuthenticationStep");

            // The fingerprint module captions are set here, but no refill for their combos happens
            // in this method.
            ttOptimunFingerPrintModule.Text = localizer.GetLocalizedForm("Cmn_OptimunFingerPrintModule");
            lblFingerprintOperationType.Text = localizer.GetLocalizedForm("Cmn_FingerprintOperationType");
            lblExposure.Text = localizer.GetLocalizedForm("Cmn_Exposure");
            lblRegisterQuality.Text = localizer.GetLocalizedForm("Cmn_RegisterQuality");
            lblVerifyQuality.Text = localizer.GetLocalizedForm("Cmn_VerifyQuality");
            lblIdentifyLevel.Text = localizer.GetLocalizedForm("Cmn_IdentifyLevel");
            lblVerifyLevel.Text = localizer.GetLocalizedForm("Cmn_VerifyLevel");
            lblFingerprintStatus.Text = localizer.GetLocalizedForm("Cmn_FingerprintStatus");
            lblHighSecurity.Text = localizer.GetLocalizedForm("Cmn_HighSecurity");

            // Each Fill call rebuilds a combo's item list, which would otherwise lose the current
            // selection. Reading Value first and writing it back reselects the same item by value.
            // For example, if the antipassback combo held value 1 before localizing, it holds
            // value 1 again afterwards, now shown with the new language's text.
            Object objDeviceSection = cmbDeviceSection.Value ;
            Object objDeviceType = cmbDeviceType.Value;

            // FillDeviceSection refills only the section combo, but both the section and type
            // values are captured before it runs and written back after it, section first and then
            // type.
            FillDeviceSection();
            cmbDeviceSection.Value = objDeviceSection;
            cmbDeviceType.Value = objDeviceType;

            Object objAntipassback = cmbAntipassback.Value;
            // The antipassback list is rebuilt by FillAntipassback_iTDC, and the previous value is
            // put back the same way as the other combos.
            FillAntipassback_iTDC();
            cmbAntipassback.Value = objAntipassback;

            Object objDoorOpenAlarmTime = cmbDoorOpenAlarmTime.Value;
            cmbDoorOpenAlarmTime.Value = objDoorOpenAlarmTime;

            Object objVoiceMode = cmbVoiceMode.Value;
            // The voice, duress, arm/disarm and two-men combos follow the same three steps: read
            // the value, refill the list, write the value back.
            FillVoiceMode();
            cmbVoiceMode.Value = objVoiceMode;

            Object objDuressMode = cmbDuressMode.Value;
            FillDuressMode();
            cmbDuressMode.Value = objDuressMode;

            Object objArmDisarm = cmbArmDisarm.Value;
            FillArmDisarm();
            cmbArmDisarm.Value = objArmDisarm;

            Object objArmDisarmInput = cmbArmDisarmInput.Value;
            FillArmDisarmInput();
            cmbArmDisarmInput.Value = objArmDisarmInput;

            Object objTwoMenUse = cmbTwoMenUse.Value;
            FillTwoMenUse();
            cmbTwoMenUse.Value = objTwoMenUse;

            Object objOutputExtention = cmbOutputExtension.Value;
            // The controller-option combos are handled the same way; each restore only takes
            // effect if the refilled list still has an item with the saved value.
            FillOutputExtention();
            cmbOutputExtension.Value = objOutputExtention;

            Object objStandAlone = cmbStandAlone.Value;
            FillStandAlone();
            cmbStandAlone.Value = objStandAlone;

            Object objLCDDisplay = cmbLCDDispaly.Value;
            FillLCDDisplay();
            cmbLCDDispaly.Value = objLCDDisplay;

            Object objKeypadInputUsage = cmbKeypadInputUsage.Value;
            FillKeypadInputUsage();
            cmbKeypadInputUsage.Value = objKeypadInputUsage;


            Object objLanguageSet = cmbLanguageSet.Value;
            FillLanguageSet();
            cmbLanguageSet.Value = objLanguageSet;

            Object objWiegandOutput = cmbWiegandOutput.Value;
            FillWiegandOutput();
            cmbWiegandOutput.Value = objWiegandOutput;

            Object objDuplicatedEventChecking = cmbDuplicatedEventChecking.Value;
            FillDuplicatedEventCheck();
            cmbDuplicatedEventChecking.Value = objDuplicatedEventChecking;

            Object objUserNameDisplay = cmbUserNameDisplay.Value;
            FillUserNameDisplay();
            cmbUserNameDisplay.Value = objUserNameDisplay;

            Object objTCPIPDisplay = cmbTCPIPDisplay.Value;
            FillTCPIPDisplay();
            cmbTCPIPDisplay.Value = objTCPIPDisplay;

            Object objOutputTimescheduleMode = cmbOutputTimescheduleMode.Value;
            FillOutputTimescheduleMode();
            cmbOutputTimescheduleMode.Value = objOutputTimescheduleMode;

            Object objSerialPrinter = cmbSerialPrinter.Value;
            FillSerialPrinterUse();
            cmbSerialPrinter.Value = objSerialPrinter;

            Object objRegiOpMode = cmbReaderRegMode.Value;
            // The reader registration combo is refilled by FillRegOpMode, and its earlier value is
            // written back the same way.
            FillRegOpMode();
            cmbReaderRegMode.Value = objRegiOpMode;

            Object objAuthenticationStep = cmbAuthenticationStep.Value;
            FillAuthenticationStep();
            cmbAuthenticationStep.Value = objAuthenticationStep;

            Object objFingerprintTemplateMode = cmbFingerprintTemplateMode.Value;
            FillFingerprintTemplateMode();
            cmbFingerprintTemplateMode.Value = objFingerprintTemplateMode;

            Object objAdaptiveMode = cmbAdaptiveMode.Value;
            FillAdative();
            cmbAdaptiveMode.Value = objAdaptiveMode;

            Object objIdentificationMode = cmbIdentificationMode.Value; 
            FillFingerPrintOnly();
            cmbIdentificationMode.Value = objIdentificationMode;

            //Bio

            Object objOutputExtentionMode = cmbOutputExtentionMode.Value;
            // The bio output combos are restored here too. For a 'B' device, FillConfigControl may
            // later replace these lists with protocol data and reset them to "0", so the value
            // kept here lasts only until the device type changes.
            FillOutputExtentionMode();
            cmbOutputExtentionMode.Value = objOutputExtentionMode;           

            Object objOutputFormat = cmbOutputFormatType.Value;
            FillOutputFormatType();
            cmbOutputFormatType.Value = objOutputFormat;

            Object objLCDDisplayType = cmbLCDDisplayType.Value;
            FillLCDDisplayType();
            cmbLCDDisplayType.Value = objLCDDisplayType;

            Object objKeypadUse = cmbKeyPadUse.Value;
            FillKeypadUse();
            cmbKeyPadUse.Value = objKeypadUse;
        }

        /// <summary>
        /// Adjusts the configuration combos to the device type passed in. The branch taken depends
        /// on the current value of cmbDeviceSection: 'C' for controllers and 'B' for bio devices.
        /// Any other section leaves every control untouched.
        /// </summary>
        private void FillConfigControl(string DeviceType)
        {
            // When cmbDeviceSection is null the method does nothing, so no control is enabled,
            // disabled or cleared.
            if (cmbDeviceSection != null)
            {
                // The section value is compared as a string, and 'C'.ToString() is the
                // one-character string "C", so a section value of "C" takes this branch.
                if (cmbDeviceSection.Value.ToString() == 'C'.ToString())
                {
                    // Only type "C34" turns on the reader, output and input board combos. Any
                    // other 'C' type turns them off, and their current values are left as they
                    // are.
                    if (DeviceType == "C34")
                    {
                        cmbReaderBoard.Enabled = true;
                        cmbOutputBoard.Enabled = true;
                        cmbInputBoard.Enabled = true;                                          
                    }
                    else
                    {
                        cmbReaderBoard.Enabled = false;
                        cmbOutputBoard.Enabled = false;
                        cmbInputBoard.Enabled = false;
                    }
                }
                else if (cmbDeviceSection.Value.ToString() == 'B'.ToString())
                {
                    // Each case picks protocol lists by the type code and a list name. An
                    // unrecognised 'B' type matches no case, so all four lists keep their previous
                    // items and only the reset to "0" below applies.
                    switch (DeviceType)
                    {
                        case "B30":
                            // B30 gets only the "OutputFormat" list. Its LCD, keypad and output
                            // run-mode combos are emptied and disabled, because that type has no
                            // such options here.
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbOutputFormatType, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "OutputFormat"), false);
                            cmbLCDDisplayType.Items.Clear();
                            cmbLCDDisplayType.Enabled = false;
                            cmbKeyPadUse.Items.Clear();
                            cmbKeyPadUse.Enabled = false;
                            cmbOutputExtentionMode.Items.Clear();
                            cmbOutputExtentionMode.Enabled = false;
                            break;
                        case "B97":
                            // B97 follows the same pattern as B30 but loads the "OutputFormatSR"
                            // list for its output formats.
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbOutputFormatType, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "OutputFormatSR"), false);
                            cmbLCDDisplayType.Items.Clear();
                            cmbLCDDisplayType.Enabled = false;
                            cmbKeyPadUse.Items.Clear();
                            cmbKeyPadUse.Enabled = false;
                            cmbOutputExtentionMode.Items.Clear();
                            cmbOutputExtentionMode.Enabled = false;
                            break;
                        case "B45":
                            // B45 loads all four lists from the protocol tables, using
                            // "OutputFormat" for the format list and "OutputRunMode" for
                            // cmbOutputExtentionMode, and enables the three combos that B30 and
                            // B97 switch off.
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbOutputFormatType, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "OutputFormat"), false);
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbLCDDisplayType, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "LCDDisplayType"), false);
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbKeyPadUse, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "KeyPadUse"), false);
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbOutputExtentionMode, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "OutputRunMode"), false);
                            cmbLCDDisplayType.Enabled = true;
                            cmbKeyPadUse.Enabled = true;
                            cmbOutputExtentionMode.Enabled = true;
                            break;
                        case "B62":
                            // B62 matches B45 except that its format list is "OutputFormatSR", the
                            // same list B97 uses.
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbOutputFormatType, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "OutputFormatSR"), false);
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbLCDDisplayType, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "LCDDisplayType"), false);
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbKeyPadUse, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "KeyPadUse"), false);
                            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbOutputExtentionMode, new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetProtocolList(DeviceType, "OutputRunMode"), false);
                            cmbLCDDisplayType.Enabled = true;
                            cmbKeyPadUse.Enabled = true;
                            cmbOutputExtentionMode.Enabled = true;
                            break;
                        default:
                            break;
                    }
                    // Whatever the type, each of the four bio combos is set to "0" after the
                    // switch, so changing the type always drops the earlier choice. For B45, for
                    // instance, all four freshly loaded lists select their "0" item. For B30, the
                    // three combos that were just cleared are also set to "0", even though they
                    // have no items.
                    if (cmbOutputFormatType != null)
                        cmbOutputFormatType.Value = "0";
                    if (cmbLCDDisplayType != null)
                        cmbLCDDisplayType.Value = "0";
                    if (cmbKeyPadUse != null)
                        cmbKeyPadUse.Value = "0";
                    if (cmbOutputExtentionMode != null)
                        cmbOutputExtentionMode.Value = "0";
                }                
            }
        }
    }
 }
