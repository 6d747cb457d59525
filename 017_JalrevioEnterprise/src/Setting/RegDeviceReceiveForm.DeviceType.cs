/*
 * Reconfigures the device-settings form whenever a device type is picked. The selected item's data
 * value is a code string, and it decides four things: which setting controls and tabs are enabled,
 * what index or value each starts at, the card and transaction memory limits, and the MemoryGep
 * and TransactionMemoryGep fields. Many codes apply a few differences of their own and then reach
 * a shared body through a case label or a goto. That shared body calls SetComboList with a
 * ComboType and applies the common layout. Controls a branch does not mention keep what the
 * previous selection left, so the result depends on both the new code and the old one.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.BaseForms;
using System.Data.OracleClient;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegDeviceReceiveForm : RegDeviceForm
	{
        /// <summary>
        /// Handles a change of cmbDeviceType. Besides enabling and resetting controls, it writes
        /// the MemoryGep and TransactionMemoryGep fields and reads iQryCnt.
        /// </summary>
        private void cmbDeviceType_ValueChanged(object sender, System.EventArgs e)
        {
            // A negative index means nothing is selected. The three device tabs are disabled and
            // the method returns before SelectedItem is read. Every other control, and the memory
            // and gap fields, are left exactly as they were.
            if (cmbDeviceType.SelectedIndex < 0)
            {
                this.tabDevice.Tabs[1].Enabled = false;
                this.tabDevice.Tabs[2].Enabled = false;
                this.tabDevice.Tabs[3].Enabled = false;
                return;
            }

            // The key is DataValue.ToString() of the selected item, so matching is by exact,
            // case-sensitive string. C# matches case labels regardless of where they stand in the
            // text. This lets default sit in the middle, and lets the goto targets below live
            // inside other sections of the same switch block.
            switch (this.cmbDeviceType.SelectedItem.DataValue.ToString())
            {
                #region 대기출력타입 : Data Byte,   문열림경보시간

                // C30 enables the data byte combo and borrows the C05 body through COMMON_1, which
                // then jumps to COMMON_3, so C30 ends with the R505 combo list. Trace: data byte
                // on with "1", then COMMON_1 sets card memory 10000..50000 with value 10000, both
                // gaps 10000 and transaction text "50000". COMMON_3 then applies the R505 layout,
                // which touches neither those memory values nor cmbDataByteType, so both survive.
                case "C30":
                    this.cmbDataByteType.Enabled = true;
                    // The data byte type is set through Value "1" rather than by index. The same
                    // assignment appears for C29, C37 and C38, and no other code sets this value.
                    this.cmbDataByteType.Value = "1";
                    goto COMMON_1;

                // C05 and the C30 jump share this body. It enables the door open alarm time and
                // sets the 10000 to 50000 card memory range before handing over to the R505 body.
                // C05 itself never touches cmbDataByteType, so that combo keeps whatever enabled
                // state and value the previous selection gave it.
                case "C05":
                COMMON_1:
                    this.cmbDoorOpenAlarmTime.Enabled = true;
                    // MinValue and MaxValue are written before Value, so 10000 is assigned after
                    // the new bounds are in place rather than against the bounds left by the
                    // previous device type.
                    this.uNum_CardMemory.MinValue = 10000;
                    this.uNum_CardMemory.MaxValue = 50000;
                    this.uNum_CardMemory.Value = 10000;
                    MemoryGep = 10000;
                    this.tbxTransactionMemory.Text = "50000";
                    TransactionMemoryGep = 10000;
                    // C# forbids falling through from one section into the next, so reaching the
                    // shared R505 layout needs this explicit goto. A break here would leave the
                    // combo list, tabs and most controls unconfigured for C05 and C30.
                    goto COMMON_3;

                // C29 enables the data byte combo and jumps straight to the R505 body, skipping
                // all memory setup. The card memory bounds and value, the transaction text, both
                // gap fields and cmbDoorOpenAlarmTime keep whatever the previously selected device
                // type set. For example, after C10 they stay at 200000 with gaps 0.
                case "C29":
                    this.cmbDataByteType.Enabled = true;
                    this.cmbDataByteType.Value = "1";
                    goto COMMON_3;

                // C38 mirrors C30 but targets the ICON100 body: data byte on with "1", then
                // COMMON_5 for the 10000..50000 memory setup, then COMMON_6.
                case "C38":
                    this.cmbDataByteType.Enabled = true;
                    this.cmbDataByteType.Value = "1";
                    goto COMMON_5;

                // C16 and the C38 jump share this body. Its values are the same as COMMON_1, but
                // it continues into the ICON100 layout at COMMON_6 instead of R505.
                case "C16":
                COMMON_5:
                    this.cmbDoorOpenAlarmTime.Enabled = true;
                    this.uNum_CardMemory.MinValue = 10000;
                    this.uNum_CardMemory.MaxValue = 50000;
                    this.uNum_CardMemory.Value = 10000;
                    MemoryGep = 10000;
                    this.tbxTransactionMemory.Text = "50000";
                    TransactionMemoryGep = 10000;
                    // Leaves this section for the ICON100 body. That body does not reset the
                    // memory bounds, gaps or door alarm set just above, so they remain in effect.
                    goto COMMON_6;

                // C37 is to C38 what C29 is to C30: data byte on, then straight to the ICON100
                // body. There is no memory or door alarm setup, so those controls keep their
                // previous values.
                case "C37":
                    this.cmbDataByteType.Enabled = true;
                    this.cmbDataByteType.Value = "1";
                    goto COMMON_6;

                // C07 and C55 differ from C06 and C54 only in enabling the door open alarm time
                // before the shared FINGER007 body at COMMON_4. That body itself never touches the
                // door alarm combo.
                case "C07":
                case "C55":
                    this.cmbDoorOpenAlarmTime.Enabled = true;
                    goto COMMON_4;

                // Any code not listed lands here. Only cmbDeviceSection is reset to its first
                // entry; the tabs, combo lists, memory fields and every other control stay as the
                // previous selection left them. No listed code changes cmbDeviceSection.
                default:

                    cmbDeviceSection.SelectedIndex = 0;

                    break;

                #endregion

                #region LX007 : C10, C11

                // C10 and C11 use the LX007 combo list. They are the only codes that fix card
                // memory at a single size, with min, max and value all 200000 and both gaps 0.
                case "C10":
                case "C11":

                    // SetComboList runs before any SelectedIndex assignment in this section, and
                    // the same order holds in every section that calls it. Each index below is
                    // therefore applied only after that call has run.
                    SetComboList( ComboType.LX007);

                    this.cmbDoorType.Enabled = true;
                    this.cmbDoorType.SelectedIndex = 0;

                    // All three device tabs are enabled here, as they are for CN1/CN2, CN4/CN5 and
                    // the FINGER007 codes.
                    this.tabDevice.Tabs[1].Enabled = true;
                    this.tabDevice.Tabs[2].Enabled = true;
                    this.tabDevice.Tabs[3].Enabled = true;


                    this.uNum_CardMemory.Enabled = true;
                    this.tbxTransactionMemory.Enabled = true;
                    // The editor stays enabled, but with equal bounds the only value it can hold
                    // is 200000. The transaction text is likewise fixed at "200000".
                    this.uNum_CardMemory.MinValue = 200000;
                    this.uNum_CardMemory.MaxValue = 200000;
                    this.uNum_CardMemory.Value = 200000;
                    MemoryGep = 0;
                    this.tbxTransactionMemory.Text = "200000";
                    TransactionMemoryGep = 0;
                    this.cmbAntipassback.Enabled = true;
                    this.cmbDoorOpenAlarmTime.Enabled = true;
                    // The door open alarm time is set through Value with the string "99" rather
                    // than by index. This happens only in the LX007 sections (C10, C11, CN4 and
                    // CN5).
                    this.cmbDoorOpenAlarmTime.Value = "99";
                    this.cmbVoiceMode.Enabled = true;
                    this.cmbAntipassback.SelectedIndex = 0;
                    this.cmbVoiceMode.SelectedIndex = 0;
                    this.cmbDuressMode.Enabled = true;
                    this.cmbDuressMode.SelectedIndex = 0;
                    // This handler never enables the duress password, arm code, disarm code,
                    // arm/disarm input or keypad usage code, for any device type. Here they are
                    // disabled and zeroed while their parent combos go to index 0.
                    this.uNum_DuressPassword.Enabled = false;
                    this.uNum_DuressPassword.Value = 0;
                    this.cmbArmDisarm.Enabled = true;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_DisarmCode.Enabled = false;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbArmDisarm.SelectedIndex = 0;
                    this.uNum_ArmCode.Value = 0;
                    this.uNum_DisarmCode.Value = 0;
                    this.cmbTwoMenUse.Enabled = true;
                    this.cmbTwoMenUse.SelectedIndex = 0;
                    this.cmbOutputExtension.Enabled = false;
                    this.cmbStandAlone.Enabled = true;
                    this.cmbStandAlone.SelectedIndex = 0;
                    this.cmbLCDDispaly.Enabled = true;
                    this.cmbLCDDispaly.SelectedIndex = 0;
                    this.cmbKeypadInputUsage.Enabled = true;
                    this.cmbKeypadInputUsage.SelectedIndex = 0;
                    this.cmbLanguageSet.Enabled = true;
                    this.cmbLanguageSet.SelectedIndex = 0;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    this.cmbKeypadInputMode.Enabled = false;
                    this.cmbKeypadInputMode.SelectedIndex = 0;
                    this.cmbOutputTime.Enabled = true;
                    this.cmbOutputTime.SelectedIndex = 0;
                    this.cmbWiegandOutput.Enabled = true;
                    this.cmbWiegandOutput.SelectedIndex = 0;
                    this.cmbDuplicatedEventChecking.Enabled = true;
                    this.cmbDuplicatedEventChecking.SelectedIndex = 0;
                    this.cmbUserNameDisplay.Enabled = true;
                    this.cmbUserNameDisplay.SelectedIndex = 0;
                    this.cmbTCPIPDisplay.Enabled = true;
                    this.cmbTCPIPDisplay.SelectedIndex = 0;
                    this.cmbOutputTimescheduleMode.Enabled = true;
                    this.cmbOutputTimescheduleMode.SelectedIndex = 0;
                    this.cmbSerialPrinter.Enabled = true;
                    this.cmbSerialPrinter.SelectedIndex = 0;
                    // The data byte combo is disabled without a value reset, so it keeps the last
                    // value written by a data byte type such as C30.
                    this.cmbDataByteType.Enabled = false;

                    // Reader registration mode is disabled, while template, adaptive and
                    // identification modes are offered at index 0. The fingerprint tuning controls
                    // below stay disabled, unlike for FGR007 and FGR006.
                    this.cmbReaderRegMode.Enabled = false;
                    this.cmbFingerprintTemplateMode.Enabled = true;
                    this.cmbFingerprintTemplateMode.SelectedIndex = 0;
                    this.cmbAdaptiveMode.Enabled = true;
                    this.cmbAdaptiveMode.SelectedIndex = 0;
                    this.cmbIdentificationMode.Enabled = true;
                    this.cmbIdentificationMode.SelectedIndex = 0;

                    this.cmbOutputFormatType.Enabled = false;
                    this.cmbOutputExtentionMode.Enabled = false;
                    this.cmbLCDDisplayType.Enabled = false;
                    this.cmbKeyPadUse.Enabled = false;
                    this.cmbFingerprintOperationType.Enabled = false;
                    this.uNum_ExposureValue.Enabled = false;
                    this.uNum_RegisterQuality.Enabled = false;
                    this.uNum_VerifyLevel.Enabled = false;
                    this.uNum_VerifyQuality.Enabled = false;
                    this.uNum_IdentifyLevel.Enabled = false;
                    this.cmbAdaptiveMode2.Enabled = false;
                    this.cmbHighSecurity.Enabled = false;

                    break;
                #endregion
                
                #region FGR007

                // CN1 and CN2 use the FGR007 list. The memory editors are disabled and both gaps
                // zeroed, but their bounds and values are not rewritten, so they show whatever the
                // previous type set. Most access and display options are switched off, while the
                // fingerprint tuning controls are switched on.
                case "CN1":
                case "CN2":

                    SetComboList( ComboType.FGR007 );

                    this.cmbDoorType.Enabled = true;
                    this.cmbDoorType.SelectedIndex = 0;
                    this.tabDevice.Tabs[1].Enabled = true;
                    this.tabDevice.Tabs[2].Enabled = true;
                    this.tabDevice.Tabs[3].Enabled = true;
                    this.uNum_CardMemory.Enabled = false;
                    this.tbxTransactionMemory.Enabled = false;
                    MemoryGep = 0;
                    TransactionMemoryGep = 0;
                    this.cmbAntipassback.Enabled = true;
                    this.cmbAntipassback.SelectedIndex = 0;
                    // Door open alarm, voice mode, arm/disarm and two-men use are disabled without
                    // resetting their values.
                    this.cmbDoorOpenAlarmTime.Enabled = false;
                    this.cmbVoiceMode.Enabled = false;
                    this.cmbDuressMode.Enabled = false;
                    this.cmbDuressMode.SelectedIndex = 0;
                    this.uNum_DuressPassword.Enabled = false;
                    this.cmbArmDisarm.Enabled = false;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_DisarmCode.Enabled = false;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbTwoMenUse.Enabled = false;
                    this.cmbOutputExtension.Enabled = false;
                    this.cmbStandAlone.Enabled = true;
                    this.cmbStandAlone.SelectedIndex = 0;
                    this.cmbLCDDispaly.Enabled = false;
                    this.cmbKeypadInputUsage.Enabled = false;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    this.cmbOutputTime.Enabled = true;
                    this.cmbOutputTime.SelectedIndex = 0;
                    this.cmbWiegandOutput.Enabled = false;
                    this.cmbDuplicatedEventChecking.Enabled = false;
                    this.cmbUserNameDisplay.Enabled = false;
                    this.cmbTCPIPDisplay.Enabled = false;
                    this.cmbOutputTimescheduleMode.Enabled = false;
                    this.cmbSerialPrinter.Enabled = false;
                    this.cmbDataByteType.Enabled = false;

                    this.cmbReaderRegMode.Enabled = false;
                    this.cmbFingerprintTemplateMode.Enabled = true;
                    this.cmbFingerprintTemplateMode.SelectedIndex = 0;
                    this.cmbAdaptiveMode.Enabled = true;
                    this.cmbAdaptiveMode.SelectedIndex = 0;
                    this.cmbIdentificationMode.Enabled = true;
                    this.cmbIdentificationMode.SelectedIndex = 0;

                    this.cmbOutputFormatType.Enabled = false;
                    this.cmbOutputExtentionMode.Enabled = false;
                    this.cmbLCDDisplayType.Enabled = false;
                    this.cmbKeyPadUse.Enabled = false;
                    // Selecting index 1 and then 0 leaves the combo at 0, yet at least one of the
                    // two assignments changes the selection, whatever the previous index was. The
                    // same sequence is used for FGR006.
                    this.cmbFingerprintOperationType.Enabled = true;
                    this.cmbFingerprintOperationType.SelectedIndex = 1;
                    this.cmbFingerprintOperationType.SelectedIndex = 0;

                    // FGR007 and FGR006 are the only types that enable the exposure, quality and
                    // level numerics, adaptive mode 2 and high security.
                    this.uNum_ExposureValue.Enabled = true;
                    this.uNum_RegisterQuality.Enabled = true;
                    this.uNum_VerifyLevel.Enabled = true;
                    this.uNum_VerifyQuality.Enabled = true;
                    this.uNum_IdentifyLevel.Enabled = true;
                    this.cmbAdaptiveMode2.Enabled = true;
                    this.cmbHighSecurity.Enabled = true;

                    break;
                #endregion

                #region LX505

                // CN3 and CN6 use the LX505 list, with card memory 10000 to 20000, value 10000,
                // both gaps 10000 and transaction text "20000", the same as CN4/CN5.
                case "CN3":
                case "CN6":

                    SetComboList(ComboType.LX505);

                    this.cmbDoorType.Enabled = true;
                    this.cmbDoorType.SelectedIndex = 0;
                    this.tabDevice.Tabs[1].Enabled = true;
                    this.tabDevice.Tabs[2].Enabled = true;
                    // Tab 3 is disabled for LX505, although the CN4/CN5 codes, which share its
                    // memory range, enable it.
                    this.tabDevice.Tabs[3].Enabled = false;
                    this.uNum_CardMemory.Enabled = true;
                    this.tbxTransactionMemory.Enabled = true;
                    this.uNum_CardMemory.MinValue = 10000;
                    this.uNum_CardMemory.MaxValue = 20000;
                    this.uNum_CardMemory.Value = 10000;
                    MemoryGep = 10000;
                    this.tbxTransactionMemory.Text = "20000";
                    TransactionMemoryGep = 10000;
                    this.cmbAntipassback.Enabled = true;
                    this.cmbDoorOpenAlarmTime.Enabled = true;
                    this.cmbVoiceMode.Enabled = true;
                    this.cmbAntipassback.SelectedIndex = 0;
                    this.cmbVoiceMode.SelectedIndex = 0;
                    this.cmbDuressMode.Enabled = true;
                    this.cmbDuressMode.SelectedIndex = 0;
                    this.uNum_DuressPassword.Enabled = false;
                    this.uNum_DuressPassword.Value = 0;
                    this.cmbArmDisarm.Enabled = true;
                    this.cmbArmDisarm.SelectedIndex = 0;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_ArmCode.Value = 0;
                    this.uNum_DisarmCode.Enabled = false;
                    this.uNum_DisarmCode.Value = 0;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbTwoMenUse.Enabled = true;
                    this.cmbTwoMenUse.SelectedIndex = 0;
                    this.cmbOutputExtension.Enabled = false;
                    this.cmbStandAlone.Enabled = true;
                    this.cmbStandAlone.SelectedIndex = 0;
                    this.cmbLCDDispaly.Enabled = true;
                    this.cmbLCDDispaly.SelectedIndex = 0;
                    this.cmbKeypadInputUsage.Enabled = true;
                    this.cmbKeypadInputUsage.SelectedIndex = 0;
                    this.cmbLanguageSet.Enabled = true;
                    this.cmbLanguageSet.SelectedIndex = 0;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    this.cmbKeypadInputMode.Enabled = false;
                    this.cmbKeypadInputMode.SelectedIndex = 0;
                    this.cmbOutputTime.Enabled = true;
                    this.cmbOutputTime.SelectedIndex = 0;
                    this.cmbWiegandOutput.Enabled = true;
                    this.cmbWiegandOutput.SelectedIndex = 0;
                    this.cmbDuplicatedEventChecking.Enabled = true;
                    this.cmbDuplicatedEventChecking.SelectedIndex = 0;
                    this.cmbUserNameDisplay.Enabled = true;
                    this.cmbUserNameDisplay.SelectedIndex = 0;
                    this.cmbTCPIPDisplay.Enabled = true;
                    this.cmbTCPIPDisplay.SelectedIndex = 0;
                    this.cmbOutputTimescheduleMode.Enabled = true;
                    this.cmbOutputTimescheduleMode.SelectedIndex = 0;
                    this.cmbSerialPrinter.Enabled = true;
                    this.cmbSerialPrinter.SelectedIndex = 0;
                    this.cmbDataByteType.Enabled = false;

                    // This section leaves several controls untouched, so they keep the state of
                    // the previous selection: reader registration, template, adaptive and
                    // identification modes, output format, output extension mode, fingerprint
                    // operation type and the tuning numerics.
                    this.cmbLCDDisplayType.Enabled = false;
                    this.cmbKeyPadUse.Enabled = false;

                    break;
                #endregion

                #region LX007 : CN4, CN5

                // CN4 and CN5 reuse the LX007 list and the C10/C11 control layout. They use the
                // 10000..20000 memory range with gaps of 10000 instead of the fixed 200000.
                case "CN4":
                case "CN5":

                    SetComboList(ComboType.LX007);

                    this.cmbDoorType.Enabled = true;
                    this.cmbDoorType.SelectedIndex = 0;
                    this.tabDevice.Tabs[1].Enabled = true;
                    this.tabDevice.Tabs[2].Enabled = true;
                    this.tabDevice.Tabs[3].Enabled = true;
                    this.uNum_CardMemory.Enabled = true;
                    this.tbxTransactionMemory.Enabled = true;
                    this.uNum_CardMemory.MinValue = 10000;
                    this.uNum_CardMemory.MaxValue = 20000;
                    this.uNum_CardMemory.Value = 10000;
                    MemoryGep = 10000;
                    this.tbxTransactionMemory.Text = "20000";
                    TransactionMemoryGep = 10000;
                    this.cmbAntipassback.Enabled = true;
                    this.cmbDoorOpenAlarmTime.Enabled = true;
                    this.cmbDoorOpenAlarmTime.Value = "99";
                    this.cmbVoiceMode.Enabled = true;
                    this.cmbAntipassback.SelectedIndex = 0;
                    this.cmbVoiceMode.SelectedIndex = 0;
                    this.cmbDuressMode.Enabled = true;
                    this.cmbDuressMode.SelectedIndex = 0;
                    this.uNum_DuressPassword.Enabled = false;
                    this.uNum_DuressPassword.Value = 0;
                    this.cmbArmDisarm.Enabled = true;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_DisarmCode.Enabled = false;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbArmDisarm.SelectedIndex = 0;
                    this.uNum_ArmCode.Value = 0;
                    this.uNum_DisarmCode.Value = 0;
                    this.cmbTwoMenUse.Enabled = true;
                    this.cmbTwoMenUse.SelectedIndex = 0;
                    this.cmbOutputExtension.Enabled = false;
                    this.cmbStandAlone.Enabled = true;
                    this.cmbStandAlone.SelectedIndex = 0;
                    this.cmbLCDDispaly.Enabled = true;
                    this.cmbLCDDispaly.SelectedIndex = 0;
                    this.cmbKeypadInputUsage.Enabled = true;
                    this.cmbKeypadInputUsage.SelectedIndex = 0;
                    this.cmbLanguageSet.Enabled = true;
                    this.cmbLanguageSet.SelectedIndex = 0;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    this.cmbKeypadInputMode.Enabled = false;
                    this.cmbKeypadInputMode.SelectedIndex = 0;
                    this.cmbOutputTime.Enabled = true;
                    this.cmbOutputTime.SelectedIndex = 0;
                    this.cmbWiegandOutput.Enabled = true;
                    this.cmbWiegandOutput.SelectedIndex = 0;
                    this.cmbDuplicatedEventChecking.Enabled = true;
                    this.cmbDuplicatedEventChecking.SelectedIndex = 0;
                    this.cmbUserNameDisplay.Enabled = true;
                    this.cmbUserNameDisplay.SelectedIndex = 0;
                    this.cmbTCPIPDisplay.Enabled = true;
                    this.cmbTCPIPDisplay.SelectedIndex = 0;
                    this.cmbOutputTimescheduleMode.Enabled = true;
                    this.cmbOutputTimescheduleMode.SelectedIndex = 0;
                    this.cmbSerialPrinter.Enabled = true;
                    this.cmbSerialPrinter.SelectedIndex = 0;
                    this.cmbDataByteType.Enabled = false;

                    this.cmbReaderRegMode.Enabled = false;
                    this.cmbFingerprintTemplateMode.Enabled = true;
                    this.cmbFingerprintTemplateMode.SelectedIndex = 0;
                    this.cmbAdaptiveMode.Enabled = true;
                    this.cmbAdaptiveMode.SelectedIndex = 0;
                    this.cmbIdentificationMode.Enabled = true;
                    this.cmbIdentificationMode.SelectedIndex = 0;

                    this.cmbOutputFormatType.Enabled = false;
                    this.cmbOutputExtentionMode.Enabled = false;
                    this.cmbLCDDisplayType.Enabled = false;
                    this.cmbKeyPadUse.Enabled = false;
                    // The fingerprint operation type and tuning numerics stay disabled for
                    // CN4/CN5, as for C10/C11.
                    this.cmbFingerprintOperationType.Enabled = false;
                    this.uNum_ExposureValue.Enabled = false;
                    this.uNum_RegisterQuality.Enabled = false;
                    this.uNum_VerifyLevel.Enabled = false;
                    this.uNum_VerifyQuality.Enabled = false;
                    this.uNum_IdentifyLevel.Enabled = false;
                    this.cmbAdaptiveMode2.Enabled = false;
                    this.cmbHighSecurity.Enabled = false;

                    break;
                #endregion

                #region FGR006

                // B30 and B97 use the FGR006 list. Door type and tabs 1 and 2 are disabled and
                // only tab 3 is enabled. The memory editors are disabled with gaps 0, and their
                // bounds and values are left unchanged.
                case "B30":
                case "B97":

                    SetComboList(ComboType.FGR006);

                    this.cmbDoorType.Enabled = false;
                    this.tabDevice.Tabs[1].Enabled = false;
                    this.tabDevice.Tabs[2].Enabled = false;
                    this.tabDevice.Tabs[3].Enabled = true;
                    // This section does not touch antipassback, duress, arm/disarm, stand-alone,
                    // LCD, keypad or output-time controls. They keep their previous enabled state
                    // and value even though tabs 1 and 2 are disabled.
                    this.uNum_CardMemory.Enabled = false;
                    this.tbxTransactionMemory.Enabled = false;
                    MemoryGep = 0;
                    TransactionMemoryGep = 0;
                    // Reader registration mode is enabled only in this section. Every other branch
                    // that mentions it disables it.
                    this.cmbReaderRegMode.Enabled = true;
                    this.cmbReaderRegMode.SelectedIndex = 0;
                    this.cmbFingerprintTemplateMode.Enabled = true;
                    this.cmbFingerprintTemplateMode.SelectedIndex = 0;
                    this.cmbAdaptiveMode.Enabled = true;
                    // Adaptive and identification modes start at index 1 here and in the FINGER006
                    // and LX006 sections. The LX007, FGR007 and FINGER007 layouts start them at
                    // index 0.
                    this.cmbAdaptiveMode.SelectedIndex = 1;
                    this.cmbIdentificationMode.Enabled = true;
                    this.cmbIdentificationMode.SelectedIndex = 1;

                    // Output format type is enabled at index 0 only for FGR006, FINGER006 and
                    // LX006, and is disabled by the other types that set it.
                    this.cmbOutputFormatType.Enabled = true;
                    this.cmbOutputFormatType.SelectedIndex = 0;
                    this.cmbOutputExtentionMode.Enabled = false;
                    // Uses the same 1-then-0 selection sequence as the FGR007 section, ending at
                    // index 0.
                    this.cmbFingerprintOperationType.Enabled = true;
                    this.cmbFingerprintOperationType.SelectedIndex = 1;
                    this.cmbFingerprintOperationType.SelectedIndex = 0;
                    this.cmbLCDDisplayType.Enabled = false;
                    this.cmbKeyPadUse.Enabled = false;

                    this.uNum_ExposureValue.Enabled = true;
                    this.uNum_RegisterQuality.Enabled = true;
                    this.uNum_VerifyLevel.Enabled = true;
                    this.uNum_VerifyQuality.Enabled = true;
                    this.uNum_IdentifyLevel.Enabled = true;
                    this.cmbAdaptiveMode2.Enabled = true;
                    this.cmbHighSecurity.Enabled = true;

                    break;
                #endregion

                #region FINGER006

                // B45 and B62 use the FINGER006 list. Their tab layout and memory handling match
                // FGR006, but they disable the fingerprint tuning controls and enable output
                // extension, LCD display type and keypad use.
                case "B45":
                case "B62":

                    SetComboList(ComboType.FINGER006);

                    this.cmbDoorType.Enabled = false;
                    this.tabDevice.Tabs[1].Enabled = false;
                    this.tabDevice.Tabs[2].Enabled = false;
                    this.tabDevice.Tabs[3].Enabled = true;
                    this.uNum_CardMemory.Enabled = false;
                    this.tbxTransactionMemory.Enabled = false;
                    MemoryGep = 0;
                    TransactionMemoryGep = 0;
                    // Output extension is enabled only here and in the LX006 section. Every other
                    // type that mentions it disables it.
                    this.cmbOutputExtension.Enabled = true;
                    this.cmbOutputExtension.SelectedIndex = 0;
                    // Stand-alone is disabled here, whereas the door controller layouts (LX007,
                    // LX505, R505, ICON100, FINGER007, FGR007) offer it at index 0.
                    this.cmbStandAlone.Enabled = false;
                    this.cmbLCDDispaly.Enabled = true;
                    this.cmbLCDDispaly.SelectedIndex = 0;
                    this.cmbKeypadInputUsage.Enabled = true;
                    // Keypad input usage starts at index 1 here, as in the R505, ICON100,
                    // FINGER007 and LX006 layouts. LX007, LX505 and ITDC start it at index 0.
                    this.cmbKeypadInputUsage.SelectedIndex = 1;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    this.cmbKeypadInputMode.Enabled = false;
                    this.cmbKeypadInputMode.SelectedIndex = 0;
                    this.cmbOutputTime.Enabled = false;
                    this.cmbWiegandOutput.Enabled = false;
                    this.cmbDuplicatedEventChecking.Enabled = false;
                    this.cmbUserNameDisplay.Enabled = false;
                    this.cmbTCPIPDisplay.Enabled = false;
                    this.cmbOutputTimescheduleMode.Enabled = false;
                    this.cmbSerialPrinter.Enabled = false;
                    this.cmbArmDisarm.Enabled = false;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_DisarmCode.Enabled = false;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbTwoMenUse.Enabled = false;

                    // Language set, antipassback, duress, voice mode and the door open alarm are
                    // not touched by this section, so they keep their previous state.
                    this.cmbReaderRegMode.Enabled = false;
                    this.cmbFingerprintTemplateMode.Enabled = true;
                    this.cmbFingerprintTemplateMode.SelectedIndex = 0;
                    this.cmbAdaptiveMode.Enabled = true;
                    this.cmbAdaptiveMode.SelectedIndex = 1;
                    this.cmbIdentificationMode.Enabled = true;
                    this.cmbIdentificationMode.SelectedIndex = 1;

                    this.cmbOutputFormatType.Enabled = true;
                    this.cmbOutputFormatType.SelectedIndex = 0;
                    // Output extension mode, LCD display type and keypad use are offered only by
                    // FINGER006 and LX006, with keypad use starting at index 1.
                    this.cmbOutputExtentionMode.Enabled = true;
                    this.cmbOutputExtentionMode.SelectedIndex = 0;
                    this.cmbFingerprintOperationType.Enabled = false;
                    this.cmbLCDDisplayType.Enabled = true;
                    this.cmbLCDDisplayType.SelectedIndex = 0;
                    this.cmbKeyPadUse.Enabled = true;
                    this.cmbKeyPadUse.SelectedIndex = 1;

                    this.uNum_ExposureValue.Enabled = false;
                    this.uNum_RegisterQuality.Enabled = false;
                    this.uNum_VerifyLevel.Enabled = false;
                    this.uNum_VerifyQuality.Enabled = false;
                    this.uNum_IdentifyLevel.Enabled = false;
                    this.cmbAdaptiveMode2.Enabled = false;
                    this.cmbHighSecurity.Enabled = false;

                    break;
                #endregion

                #region LX006

                // BN2 and BN7 use the LX006 list. The section repeats the FINGER006 layout, with
                // one addition: language set is enabled at index 0.
                case "BN2":
                case "BN7":

                    SetComboList(ComboType.LX006);

                    this.cmbDoorType.Enabled = false;
                    this.tabDevice.Tabs[1].Enabled = false;
                    this.tabDevice.Tabs[2].Enabled = false;
                    this.tabDevice.Tabs[3].Enabled = true;
                    this.uNum_CardMemory.Enabled = false;
                    this.tbxTransactionMemory.Enabled = false;
                    MemoryGep = 0;
                    TransactionMemoryGep = 0;
                    this.cmbOutputExtension.Enabled = true;
                    this.cmbOutputExtension.SelectedIndex = 0;
                    this.cmbStandAlone.Enabled = false;
                    this.cmbLCDDispaly.Enabled = true;
                    this.cmbLCDDispaly.SelectedIndex = 0;
                    this.cmbKeypadInputUsage.Enabled = true;
                    this.cmbKeypadInputUsage.SelectedIndex = 1;
                    this.cmbLanguageSet.Enabled = true;
                    this.cmbLanguageSet.SelectedIndex = 0;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    this.cmbKeypadInputMode.Enabled = false;
                    this.cmbKeypadInputMode.SelectedIndex = 0;
                    this.cmbOutputTime.Enabled = false;
                    this.cmbWiegandOutput.Enabled = false;
                    this.cmbDuplicatedEventChecking.Enabled = false;
                    this.cmbUserNameDisplay.Enabled = false;
                    this.cmbTCPIPDisplay.Enabled = false;
                    this.cmbOutputTimescheduleMode.Enabled = false;
                    this.cmbSerialPrinter.Enabled = false;
                    this.cmbArmDisarm.Enabled = false;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_DisarmCode.Enabled = false;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbTwoMenUse.Enabled = false;

                    this.cmbReaderRegMode.Enabled = false;
                    this.cmbFingerprintTemplateMode.Enabled = true;
                    this.cmbFingerprintTemplateMode.SelectedIndex = 0;
                    this.cmbAdaptiveMode.Enabled = true;
                    this.cmbAdaptiveMode.SelectedIndex = 1;
                    this.cmbIdentificationMode.Enabled = true;
                    this.cmbIdentificationMode.SelectedIndex = 1;

                    this.cmbOutputFormatType.Enabled = true;
                    this.cmbOutputFormatType.SelectedIndex = 0;
                    this.cmbOutputExtentionMode.Enabled = true;
                    this.cmbOutputExtentionMode.SelectedIndex = 0;
                    this.cmbFingerprintOperationType.Enabled = false;
                    this.cmbLCDDisplayType.Enabled = true;
                    this.cmbLCDDisplayType.SelectedIndex = 0;
                    this.cmbKeyPadUse.Enabled = true;
                    this.cmbKeyPadUse.SelectedIndex = 1;

                    this.uNum_ExposureValue.Enabled = false;
                    this.uNum_RegisterQuality.Enabled = false;
                    this.uNum_VerifyLevel.Enabled = false;
                    this.uNum_VerifyQuality.Enabled = false;
                    this.uNum_IdentifyLevel.Enabled = false;
                    this.cmbAdaptiveMode2.Enabled = false;
                    this.cmbHighSecurity.Enabled = false;

                    break;
                #endregion

                #region R505

                // C04 sets card memory 500 to 10000 with value 5000, card gap 500 and transaction
                // gap 250, and disables the door alarm. These are the lowest bounds, shared only
                // with C15. It then runs into the shared R505 body at COMMON_3 without any jump.
                case "C04":
                    this.cmbDoorOpenAlarmTime.Enabled = false;
                    this.uNum_CardMemory.MinValue = 500;
                    this.uNum_CardMemory.MaxValue = 10000;
                    this.uNum_CardMemory.Value = 5000;
                    MemoryGep = 500;
                    // The transaction text "05000" carries a leading zero, as it does for C15,
                    // whereas the other types write plain numbers such as "20000".
                    this.tbxTransactionMemory.Text = "05000";
                    TransactionMemoryGep = 250;
                // Shared R505 body. C04 runs into it directly, and C05, C30 (through COMMON_1) and
                // C29 reach it by goto. It sets no memory bounds, gap fields, door alarm or data
                // byte type, so those come from the path taken. Example: C05 arrives with
                // 10000..50000 and the alarm enabled, while C04 arrives with 500..10000 and the
                // alarm disabled.
                COMMON_3:
                    SetComboList( ComboType.R505 );

                    this.cmbDoorType.Enabled = true;
                    this.cmbDoorType.SelectedIndex = 0;
                    this.tabDevice.Tabs[1].Enabled = true;
                    this.tabDevice.Tabs[2].Enabled = true;
                    // Tab 3 is disabled for every code that reaches this body.
                    this.tabDevice.Tabs[3].Enabled = false;
                    this.uNum_CardMemory.Enabled = true;
                    this.tbxTransactionMemory.Enabled = true;
                    this.cmbAntipassback.Enabled = true;
                    this.cmbVoiceMode.Enabled = false;
                    this.cmbAntipassback.SelectedIndex = 0;
                    this.cmbDuressMode.Enabled = true;
                    this.cmbDuressMode.SelectedIndex = 0;
                    this.uNum_DuressPassword.Enabled = false;
                    this.uNum_DuressPassword.Value = 0;
                    this.cmbArmDisarm.Enabled = false;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_DisarmCode.Enabled = false;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbTwoMenUse.Enabled = false;
                    this.cmbOutputExtension.Enabled = false;
                    this.cmbStandAlone.Enabled = true;
                    this.cmbStandAlone.SelectedIndex = 0;
                    // LCD display is enabled at index 0 here, which is one of only two differences
                    // from the ICON100 body; the other is zeroing the duress password above.
                    this.cmbLCDDispaly.Enabled = true;
                    this.cmbLCDDispaly.SelectedIndex = 0;
                    this.cmbKeypadInputUsage.Enabled = true;
                    this.cmbKeypadInputUsage.SelectedIndex = 1;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    this.cmbKeypadInputMode.Enabled = false;
                    this.cmbKeypadInputMode.SelectedIndex = 0;
                    this.cmbOutputTime.Enabled = true;
                    this.cmbOutputTime.SelectedIndex = 0;
                    this.cmbWiegandOutput.Enabled = false;
                    this.cmbDuplicatedEventChecking.Enabled = false;
                    this.cmbUserNameDisplay.Enabled = false;
                    this.cmbTCPIPDisplay.Enabled = false;
                    this.cmbOutputTimescheduleMode.Enabled = false;
                    this.cmbSerialPrinter.Enabled = false;
                    this.cmbLCDDisplayType.Enabled = false;
                    this.cmbKeyPadUse.Enabled = false;

                    break;
                #endregion

                #region ITDC

                // C34 and C51 use the ITDC list, with card memory 1000 to 20000, value 5000, card
                // gap 1000 and transaction gap 500.
                case "C34":
                case "C51":
                    SetComboList( ComboType.ITDC );

                    this.cmbDoorType.Enabled = true;

                    // Door type is reset to index 0 only while iQryCnt is below 2; at 2 or more
                    // the current door type is kept. This is the only conditional reset in the
                    // handler.
                    if (iQryCnt < 2)
                    {
                        this.cmbDoorType.SelectedIndex = 0;
                    }

                    this.tabDevice.Tabs[1].Enabled = true;
                    this.tabDevice.Tabs[2].Enabled = true;
                    this.tabDevice.Tabs[3].Enabled = false;
                    this.uNum_CardMemory.Enabled = true;
                    this.tbxTransactionMemory.Enabled = true;
                    this.uNum_CardMemory.MinValue = 1000;
                    this.uNum_CardMemory.MaxValue = 20000;
                    this.uNum_CardMemory.Value = 5000;
                    MemoryGep = 1000;
                    this.tbxTransactionMemory.Text = "27500";  // itdc일때 기본으로 보여지는 값
                    TransactionMemoryGep = 500;
                    this.cmbAntipassback.Enabled = true;
                    this.cmbDoorOpenAlarmTime.Enabled = true;
                    this.cmbVoiceMode.Enabled = false;
                    this.cmbDuressMode.Enabled = true;
                    this.cmbDuressMode.SelectedIndex = 0;
                    this.uNum_DuressPassword.Enabled = false;
                    this.uNum_DuressPassword.Value = 0;
                    this.cmbArmDisarm.Enabled = true;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_DisarmCode.Enabled = false;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbArmDisarm.SelectedIndex = 0;
                    this.uNum_ArmCode.Value = 0;
                    this.uNum_DisarmCode.Value = 0;
                    // Only ITDC resets the arm/disarm input index. It is also the only section
                    // that enables keypad input mode, which every other branch that sets it leaves
                    // disabled.
                    this.cmbArmDisarmInput.SelectedIndex = 0;
                    this.cmbTwoMenUse.Enabled = true;
                    this.cmbTwoMenUse.SelectedIndex = 0;
                    this.cmbOutputExtension.Enabled = false;
                    // Stand-alone, LCD display and language set are disabled for ITDC, whereas the
                    // LX007 and LX505 types enable them.
                    this.cmbStandAlone.Enabled = false;
                    this.cmbLCDDispaly.Enabled = false;
                    this.cmbKeypadInputUsage.Enabled = true;
                    this.cmbLanguageSet.Enabled = false;
                    this.cmbKeypadInputUsage.SelectedIndex = 0;
                    this.cmbKeypadInputMode.Enabled = true;
                    this.cmbKeypadInputMode.SelectedIndex = 0;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    // The keypad usage code is zeroed only in this section; other branches just
                    // disable it.
                    this.uNum_KeypadInputUsageCode.Value = 0;
                    this.cmbOutputTime.Enabled = false;
                    this.cmbWiegandOutput.Enabled = false;
                    this.cmbDuplicatedEventChecking.Enabled = false;
                    this.cmbUserNameDisplay.Enabled = false;
                    this.cmbTCPIPDisplay.Enabled = false;
                    this.cmbOutputTimescheduleMode.Enabled = false;
                    this.cmbSerialPrinter.Enabled = false;
                    this.cmbDataByteType.Enabled = false;
                    this.cmbLCDDisplayType.Enabled = false;
                    this.cmbKeyPadUse.Enabled = false;
                    break;

                #endregion

                #region ICON100

                // C15 mirrors C04: the same 500..10000 range, value 5000, gaps 500 and 250,
                // "05000" text and disabled door alarm. It continues into the ICON100 body at
                // COMMON_6 instead of R505.
                case "C15":
                    this.cmbDoorOpenAlarmTime.Enabled = false;
                    this.uNum_CardMemory.MinValue = 500;
                    this.uNum_CardMemory.MaxValue = 10000;
                    this.uNum_CardMemory.Value = 5000;
                    MemoryGep = 500;
                    this.tbxTransactionMemory.Text = "05000";
                    TransactionMemoryGep = 250;
                // Shared ICON100 body. C15 runs into it directly, and C16, C38 (through COMMON_5)
                // and C37 reach it by goto. Like the R505 body, it leaves memory bounds, gaps,
                // door alarm and data byte type to the entry path. It differs from R505 only in
                // disabling LCD display and in not zeroing the duress password.
                COMMON_6:
                    SetComboList(ComboType.ICON100);

                    this.cmbDoorType.Enabled = true;
                    this.cmbDoorType.SelectedIndex = 0;
                    this.tabDevice.Tabs[1].Enabled = true;
                    this.tabDevice.Tabs[2].Enabled = true;
                    // Tab 3 stays disabled for every ICON100 entry path.
                    this.tabDevice.Tabs[3].Enabled = false;
                    this.uNum_CardMemory.Enabled = true;
                    this.tbxTransactionMemory.Enabled = true;
                    this.cmbAntipassback.Enabled = true;
                    this.cmbAntipassback.SelectedIndex = 0;
                    this.cmbVoiceMode.Enabled = false;
                    this.cmbDuressMode.Enabled = true;
                    this.cmbDuressMode.SelectedIndex = 0;
                    this.cmbArmDisarm.Enabled = false;
                    this.uNum_ArmCode.Enabled = false;
                    this.uNum_DisarmCode.Enabled = false;
                    this.cmbArmDisarmInput.Enabled = false;
                    this.cmbTwoMenUse.Enabled = false;
                    this.cmbOutputExtension.Enabled = false;
                    // The duress password is disabled but, unlike in the R505 body, its value is
                    // not reset to 0.
                    this.uNum_DuressPassword.Enabled = false;
                    this.cmbStandAlone.Enabled = true;
                    this.cmbStandAlone.SelectedIndex = 0;
                    this.cmbLCDDispaly.Enabled = false;
                    this.cmbKeypadInputUsage.Enabled = true;
                    this.cmbKeypadInputUsage.SelectedIndex = 1;
                    this.uNum_KeypadInputUsageCode.Enabled = false;
                    this.cmbKeypadInputMode.Enabled = false;
                    this.cmbKeypadInputMode.SelectedIndex = 0;
                    this.cmbOutputTime.Enabled = true;
                    this.cmbOutputTime.SelectedIndex = 0;
                    this.cmbWiegandOutput.Enabled = false;
                    this.cmbDuplicatedEventChecking.Enabled = false;
                    this.cmbUserNameDisplay.Enabled = false;
                    this.cmbTCPIPDisplay.Enabled = false;
                    this.cmbOutputTimescheduleMode.Enabled = false;
                    this.cmbSerialPrinter.Enabled = false;
                    this.cmbLCDDisplayType.Enabled = false;
                    this.cmbKeyPadUse.Enabled = false;
                    break;

                #endregion

                #region FINGER007

            // C06 and C54 disable the door open alarm and then run into the FINGER007 body at
            // COMMON_4, which C07 and C55 reach by goto with the alarm enabled instead.
            case "C06":
            case "C54":
                this.cmbDoorOpenAlarmTime.Enabled = false;
            COMMON_4:
                SetComboList(ComboType.FINGER007);

                this.cmbDoorType.Enabled = true;
                this.cmbDoorType.SelectedIndex = 0;
                this.tabDevice.Tabs[1].Enabled = true;
                this.tabDevice.Tabs[2].Enabled = true;
                this.tabDevice.Tabs[3].Enabled = true;
                // FINGER007 disables the memory editors and zeroes both gaps but, like FGR007,
                // keeps the editors' bounds and values from the previous selection.
                this.uNum_CardMemory.Enabled = false;
                this.tbxTransactionMemory.Enabled = false;
                MemoryGep = 0;
                TransactionMemoryGep = 0;
                this.cmbAntipassback.Enabled = true;
                this.cmbAntipassback.SelectedIndex = 0;
                this.cmbVoiceMode.Enabled = false;
                this.cmbDuressMode.Enabled = true;
                this.cmbDuressMode.SelectedIndex = 0;
                this.uNum_DuressPassword.Enabled = false;
                this.uNum_DuressPassword.Value = 0;
                this.cmbArmDisarm.Enabled = false;
                this.uNum_ArmCode.Enabled = false;
                this.uNum_DisarmCode.Enabled = false;
                this.cmbArmDisarmInput.Enabled = false;
                this.cmbTwoMenUse.Enabled = false;
                this.cmbOutputExtension.Enabled = false;
                this.cmbStandAlone.Enabled = true;
                this.cmbStandAlone.SelectedIndex = 0;
                this.cmbLCDDispaly.Enabled = true;
                this.cmbLCDDispaly.SelectedIndex = 0;
                this.cmbKeypadInputUsage.Enabled = true;
                this.cmbKeypadInputUsage.SelectedIndex = 1;
                this.uNum_KeypadInputUsageCode.Enabled = false;
                this.cmbKeypadInputMode.Enabled = false;
                this.cmbKeypadInputMode.SelectedIndex = 0;
                this.cmbOutputTime.Enabled = true;
                this.cmbOutputTime.SelectedIndex = 0;
                this.cmbWiegandOutput.Enabled = false;
                this.cmbDuplicatedEventChecking.Enabled = false;
                this.cmbUserNameDisplay.Enabled = false;
                this.cmbTCPIPDisplay.Enabled = false;
                this.cmbOutputTimescheduleMode.Enabled = false;
                this.cmbSerialPrinter.Enabled = false;
                // Template, adaptive and identification modes start at index 0 here. The tuning
                // controls below are disabled, as in the LX007 sections.
                this.cmbReaderRegMode.Enabled = false;
                this.cmbFingerprintTemplateMode.Enabled = true;
                this.cmbFingerprintTemplateMode.SelectedIndex = 0;
                this.cmbAdaptiveMode.Enabled = true;
                this.cmbAdaptiveMode.SelectedIndex = 0;
                this.cmbIdentificationMode.Enabled = true;
                this.cmbIdentificationMode.SelectedIndex = 0;

                this.cmbOutputFormatType.Enabled = false;
                this.cmbOutputExtentionMode.Enabled = false;
                this.cmbLCDDisplayType.Enabled = false;
                this.cmbKeyPadUse.Enabled = false;
                this.cmbFingerprintOperationType.Enabled = false;
                this.uNum_ExposureValue.Enabled = false;
                this.uNum_RegisterQuality.Enabled = false;
                this.uNum_VerifyLevel.Enabled = false;
                this.uNum_VerifyQuality.Enabled = false;
                this.uNum_IdentifyLevel.Enabled = false;
                this.cmbAdaptiveMode2.Enabled = false;
                this.cmbHighSecurity.Enabled = false;
                break;
            #endregion
        }
        }
    }
}
