/*
 * Adapts the device registration form to the controller model picked in the device type combo. On
 * each change of that combo, one handler first resets shared pieces: it re-enables door type and
 * hides brightness and voice description. It then chooses which settings tabs are open and refills
 * the voice mode list. Next it runs a per-model case that loads combo lists through SetComboList,
 * sets the card and transaction memory limit fields, and enables, disables and defaults each
 * option control. The cases write to state shared with the rest of the class, so a control a case
 * does not touch keeps whatever the previous pick left in it. The door-open alarm time is set
 * last, after the switch.
 */
using System;
using System.Windows.Forms;
using DataDynamics.ActiveReports.Document;
using Infragistics.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting {
   public partial class RegDeviceForm : BaseChildAuthActionExplorableForm {

      #region Event handlers of device type combo for turning on/off the components of device specs panel

      /// <summary>
      /// Turn on/off or fill the devicespecs components to fit to the chosen device type from combobox in fixeddevice parts
      /// </summary>
      private void cmbDeviceType_ValueChanged(object sender, EventArgs e) {
         // The C33, B30/B97, B45/B62 and BN2/BN7 cases end by disabling the door type combo. Every
         // case except C33 breaks right after SetComboList when that combo is disabled. Turning it
         // back on here, before any other step, is what lets a later pick of another model run its
         // full setup. Without it, the form would stay half configured after any of those models
         // had been chosen once.
         if (cmbDoorType.Enabled == false)
            cmbDoorType.Enabled = true;

         // A negative SelectedIndex means the combo holds no chosen item, for example while the
         // form is first being set up. Tabs 1 through 5 of tabDevice are shut and the method
         // returns before any model work. Tab 0 and every option control keep their current state.
         if (cmbDeviceType.SelectedIndex < 0) { //Init.
            tabDevice.Tabs[1].Enabled = false;
            tabDevice.Tabs[2].Enabled = false;
            tabDevice.Tabs[3].Enabled = false;
            tabDevice.Tabs[4].Enabled = false;
            // Returning here also skips the door-open alarm time selection after the switch, which
            // runs only once a model is chosen.
            tabDevice.Tabs[5].Enabled = false;
            return;
         }
         else { // 조작
            // Display brightness and voice description, with their labels, are hidden and disabled
            // for every model up front. Only the C10/C11 case shows and enables them again, so
            // picking any other model after C10 takes them out of view.
            lblDisplayBrightness.Visible = false;
            cmbDisplayBrightness.Visible = false;
            cmbDisplayBrightness.Enabled = false;
            lblVoiceDescription.Visible = false;
            cmbVoiceDescription.Visible = false;
            cmbVoiceDescription.Enabled = false;

            // The tab set is chosen before the per-model switch: C33 gets only the lift tab. Any
            // other model gets the standard tabs only when the device section value is "C". Any
            // other section (the biometric readers) gets back the fingerprint page that a C33 turned
            // off and loses its lift page; its cases set the tabs themselves.
            if ((cmbDeviceType != null)) { 
               // Func.ConvStr turns the combo Value into a string for comparison. The C33 test
               // sits ahead of the section test, so it wins even when cmbDeviceSection reads "C".
               if(Func.ConvStr(cmbDeviceType.Value) == "C33") {
                  tabMemorySetting.Enabled = false;
                  tabFormatSetting.Enabled = false;
                  tabInOutSetting.Enabled = false;
                  tabCommunicationSetting.Enabled = false;
                  tabLCDSetting.Enabled = false;
                  tabEtcSetting.Enabled = false;
                  tabEventSetting.Enabled = false;
                  // tabLiftSetting is switched on only in this branch; both other branches turn it
                  // off.
                  tabLiftSetting.Enabled = true;
               }
               else if (Func.ConvStr(cmbDeviceSection.Value) == 'C'.ToString()) {
                  tabMemorySetting.Enabled = true;
                  tabFormatSetting.Enabled = true;
                  tabInOutSetting.Enabled = true;
                  tabCommunicationSetting.Enabled = true;
                  tabLCDSetting.Enabled = true;
                  tabEtcSetting.Enabled = true;
                  tabEventSetting.Enabled = true;
                  tabLiftSetting.Enabled = false;
               }
               else {
                  // Only the format and lift tabs are assigned here. The memory, in/out,
                  // communication, LCD, etc and event tabs keep whatever state an earlier pick
                  // gave them.
                  tabFormatSetting.Enabled = true;
                  tabLiftSetting.Enabled = false;
               }
            }

            // SelectedIndex is zero or above at this point, so SelectedItem is the chosen entry.
            // Its DataValue is the model code the switch below also reads. C10 and C11 get
            // FillVoiceMode with "VoiceMode", and every other model gets the parameterless call.
            // The voice mode list is therefore refilled on each pick, before any case selects an
            // entry in cmbVoiceMode.
            if (cmbDeviceType.SelectedItem.DataValue.ToString() == "C10" || cmbDeviceType.SelectedItem.DataValue.ToString() == "C11") {
               FillVoiceMode("VoiceMode");
            } else {
               FillVoiceMode();
            }
            // Each case first loads its combo lists with SetComboList, and several models share
            // one ComboType: R505 for C30, C05, C29 and C04, ICON100 for C38, C16, C37 and C15,
            // and LX007 for CN4/CN5 and C10/C11. Every case but C33 then breaks at once if
            // cmbDoorType is disabled. The first step of this method set it true, so that check
            // only stops a case if something in between turned it off.
            switch ((cmbDeviceType.SelectedItem.DataValue).ToString()) {
               #region >> "LIFT"
               // C33 has no door-type guard, so its whole setup runs whenever it is picked. It
               // selects the first door type and, as its last step, disables cmbDoorType, fixing
               // that entry until the next change re-enables the combo.
               case "C33":
                  SetComboList(ComboType.ELEVATOR384);
                  cmbDoorType.SelectedIndex = 0;
                  // The lift combos are set by Value rather than by index. To select an entry,
                  // each string has to match a DataValue in the ELEVATOR384 lists just loaded. The
                  // two time-schedule combos get the integer 0 instead of a string.
                  cmbLiftKeyPadUse.Value = "1";
                  cmbLiftCardType.Value = "0";    // 카드타입 MIFARE 4byte
                  cmbLiftByteType.Value = "0";
                  cmbLiftFloorTimeSchedule.Value = 0;
                  cmbLiftReaderMode.Value = "1";
                  cmbLiftReaderModeTimeSchedule.Value = 0;
                  uNum_CardMemory.Enabled = true;
                  // Card memory for C33 spans 20000 to 50000 and starts at the bottom. Transaction
                  // memory spans 5000 to 20000 and starts at the top, 20000. Each Gep here equals
                  // its span: 50000 − 20000 = 30000 and 20000 − 5000 = 15000.
                  CardMemory_MinValue = 20000;
                  CardMemory_MaxValue = 50000;
                  uNum_CardMemory.Value = 20000;
                  CardMemoryGep = 30000; //여기에 아무 값이다.
                  TranMemory_MinValue = 5000;
                  TranMemory_MaxValue = 20000;
                  uNum_TranMemory.Value = 20000;
                  TranMemoryGep = 15000;  //여기에 아무 값이다.
                  // Antipassback, duress, arm/disarm, two-men and keypad input usage stay
                  // selectable, each on its first entry. The numeric codes tied to them are
                  // disabled and zeroed: the duress password, arm and disarm codes, and keypad
                  // usage code. A freshly picked C33 therefore starts with none of those codes
                  // set.
                  cmbAntipassback.Enabled = true;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbVoiceMode.Enabled = false;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDoorOpenAlarmTime.Value = "3";
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = true;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbArmDisarm.SelectedIndex = 0;
                  uNum_ArmCode.Value = 0;
                  uNum_DisarmCode.Value = 0;
                  cmbArmDisarmInput.SelectedIndex = 0;
                  cmbTwoMenUse.Enabled = true;
                  cmbTwoMenUse.SelectedIndex = 0;
                  // Output extension, stand-alone, LCD display and language set are shut for C33.
                  // Output time is shut too, though it is still put back on its first entry.
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = false;
                  cmbLCDDispaly.Enabled = false;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbLanguageSet.Enabled = false;
                  cmbKeypadInputUsage.SelectedIndex = 0;
                  cmbKeypadInputMode.Enabled = true;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  uNum_KeypadInputUsageCode.Value = 0;
                  cmbOutputTime.Enabled = false;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbDataByteType.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  cmbDataByteType.Enabled = true;
                  cmbDoorType.Enabled = false;
                  break;
               #endregion
               #region >> "ITDC"
               // C34 passes the guard, selects the first door type and opens only tabs 1 and 2 of
               // tabDevice. Tabs 3 to 5 stay shut.
               case "C34":
                  SetComboList(ComboType.ITDC);
                  // If the door type combo is disabled, C34 stops here with only its ITDC lists
                  // loaded, and none of the memory or option defaults below are applied.
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;

                  uNum_CardMemory.Enabled = true;
                  // Card memory spans 1000 to 50000, starting at 5000 with Gep 1000. Transaction
                  // memory spans 5000 to 29500, starting at 27500 with Gep 500. Both limits of the
                  // transaction range are multiples of 500: 29500 is 5000 plus 49 × 500.
                  CardMemory_MinValue = 1000;
                  CardMemory_MaxValue = 50000;
                  uNum_CardMemory.Value = 5000;
                  CardMemoryGep = 1000;
                  TranMemory_MinValue = 5000;
                  TranMemory_MaxValue = 29500;//최대기록수=전체기록수 -비밀번호에저장된기록수
                  uNum_TranMemory.Value = 27500;  // 임시기록수
                  TranMemoryGep = 500;
                  // The security options get the same defaults as C33: antipassback, duress,
                  // arm/disarm and two-men use are open on their first entry, with their codes
                  // disabled and zeroed.
                  cmbAntipassback.Enabled = true;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbVoiceMode.Enabled = false;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDoorOpenAlarmTime.Value = "3";
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = true;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;    // ARM/DISARM사용.입력방식
                  cmbArmDisarm.SelectedIndex = 0;
                  uNum_ArmCode.Value = 0;
                  uNum_DisarmCode.Value = 0;
                  cmbArmDisarmInput.SelectedIndex = 0;
                  cmbTwoMenUse.Enabled = true;
                  cmbTwoMenUse.SelectedIndex = 0;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = false;
                  cmbLCDDispaly.Enabled = false;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbLanguageSet.Enabled = false;
                  cmbKeypadInputUsage.SelectedIndex = 0;
                  cmbKeypadInputMode.Enabled = true;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  uNum_KeypadInputUsageCode.Value = 0;
                  cmbOutputTime.Enabled = false;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  // C34 finishes with the data byte type disabled. C51 below runs the same steps
                  // and then ends by enabling it.
                  cmbDataByteType.Enabled = false;

                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  break;
               #endregion
               #region >> "ITDC_5*"
               // C51 repeats the C34 setup step for step, including the ITDC lists, tab states and
               // memory limits.
               case "C51":
                  SetComboList(ComboType.ITDC);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;

                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 1000;
                  CardMemory_MaxValue = 50000;
                  uNum_CardMemory.Value = 5000;
                  CardMemoryGep = 1000;
                  TranMemory_MinValue = 5000;
                  TranMemory_MaxValue = 29500;
                  uNum_TranMemory.Value = 27500;
                  TranMemoryGep = 500;
                  cmbAntipassback.Enabled = true;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbVoiceMode.Enabled = false;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDoorOpenAlarmTime.Value = "3";
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = true;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbArmDisarm.SelectedIndex = 0;
                  uNum_ArmCode.Value = 0;
                  uNum_DisarmCode.Value = 0;
                  cmbArmDisarmInput.SelectedIndex = 0;
                  cmbTwoMenUse.Enabled = true;
                  cmbTwoMenUse.SelectedIndex = 0;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = false;
                  cmbLCDDispaly.Enabled = false;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbLanguageSet.Enabled = false;
                  cmbKeypadInputUsage.SelectedIndex = 0;
                  cmbKeypadInputMode.Enabled = true;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  uNum_KeypadInputUsageCode.Value = 0;
                  cmbOutputTime.Enabled = false;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbDataByteType.Enabled = false;

                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;

                  // The shared block disabled the data byte type just above, and it is enabled
                  // again here. C51 therefore ends with that combo selectable, while its value is
                  // left as it was.
                  cmbDataByteType.Enabled = true;
                  break;
               #endregion
               #region >> "R505"
               // C30 enables the data byte type and selects the entry whose Value is "1" before
               // any other control in its setup.
               case "C30":
                  SetComboList(ComboType.R505);
                  if (!cmbDoorType.Enabled) break;
                  cmbDataByteType.Enabled = true;
                  cmbDataByteType.Value = "1";
                  cmbDoorOpenAlarmTime.Enabled = true;
                  uNum_CardMemory.Enabled = true;
                  // Card memory spans 500 to 10000, with Gep 500 and a start of 5000. Transaction
                  // memory spans 2500 to 7250, with Gep 250 and a start of 5000. Both spans hold
                  // 19 Gep steps: (10000 − 500) / 500 = 19 and (7250 − 2500) / 250 = 19.
                  CardMemory_MinValue = 500;
                  CardMemory_MaxValue = 10000;
                  CardMemoryGep = 500;
                  uNum_CardMemory.Value = 5000;
                  TranMemory_MinValue = 2500;
                  TranMemory_MaxValue = 7250;
                  TranMemoryGep = 250;
                  uNum_TranMemory.Value = 5000;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = false;
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  cmbAntipassback.Enabled = true;
                  cmbVoiceMode.Enabled = false;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  // Unlike C33 and the ITDC models, the R505 family shuts arm/disarm and two-men
                  // use instead of offering them.
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  // Stand-alone, LCD display and output time open on their first entry. Keypad
                  // input usage starts on its second entry (index 1), with the input mode locked
                  // on its first.
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  break;
               #endregion
               
               
               #region >> "C05"
               // C05 shares the R505 lists with C30 but not its limits. Card and transaction
               // memory both span 10000 to 50000 with Gep 10000; card starts at the bottom (10000)
               // and transaction at the top (50000).
               case "C05":
                  SetComboList(ComboType.R505);
                  if (!cmbDoorType.Enabled) break;
                  // C05 never assigns cmbDataByteType, so that control keeps the enabled state and
                  // value left by the previous model.
                  cmbDoorOpenAlarmTime.Enabled = true;
                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 10000;
                  CardMemory_MaxValue = 50000;
                  CardMemoryGep = 10000;
                  uNum_CardMemory.Value = 10000;
                  TranMemory_MinValue = 10000;
                  TranMemory_MaxValue = 50000;
                  TranMemoryGep = 10000;
                  uNum_TranMemory.Value = 50000;
                  cmbDoorType.SelectedIndex = 0;  //Door Type
                  tabDevice.Tabs[1].Enabled = true; //IO
                  tabDevice.Tabs[2].Enabled = true; //Communication
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  cmbAntipassback.Enabled = true;
                  cmbVoiceMode.Enabled = false;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  break;
               #endregion
               #region >> "C29"
               // C29 is the C05 setup plus the data byte step of C30: the data byte type is
               // enabled and set to Value "1". Its memory limits match those of C05.
               case "C29":
                  SetComboList(ComboType.R505);
                  if (!cmbDoorType.Enabled) break;
                  cmbDataByteType.Enabled = true;
                  cmbDataByteType.Value = "1";
                  cmbDoorOpenAlarmTime.Enabled = true;
                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 10000;
                  CardMemory_MaxValue = 50000;
                  CardMemoryGep = 10000;
                  uNum_CardMemory.Value = 10000;
                  TranMemory_MinValue = 10000;
                  TranMemory_MaxValue = 50000;
                  TranMemoryGep = 10000;
                  uNum_TranMemory.Value = 50000;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = false;
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  cmbAntipassback.Enabled = true;
                  cmbVoiceMode.Enabled = false;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  break;
               #endregion
               #region >> "C04"
               // C04 runs the same statements as C05 in the same order, so the two models
               // configure the form identically.
               case "C04":
                  SetComboList(ComboType.R505);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 10000;
                  CardMemory_MaxValue = 50000;
                  CardMemoryGep = 10000;
                  uNum_CardMemory.Value = 10000;
                  TranMemory_MinValue = 10000;
                  TranMemory_MaxValue = 50000;
                  TranMemoryGep = 10000;
                  uNum_TranMemory.Value = 50000;
                  cmbDoorType.SelectedIndex = 0;  //Door Type
                  tabDevice.Tabs[1].Enabled = true; //IO
                  tabDevice.Tabs[2].Enabled = true; //Communication
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  cmbAntipassback.Enabled = true;
                  cmbVoiceMode.Enabled = false;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  break;
               #endregion
               #region >> "ICON100"
               // C38 loads the ICON100 lists and takes the C30 memory limits: card 500 to 10000
               // from 5000, and transaction 2500 to 7250 from 5000. The data byte type is enabled
               // at "1".
               case "C38":
                  SetComboList(ComboType.ICON100);
                  if (!cmbDoorType.Enabled) break;
                  cmbDataByteType.Enabled = true;
                  cmbDataByteType.Value = "1";
                  cmbDoorOpenAlarmTime.Enabled = true;
                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 500;
                  CardMemory_MaxValue = 10000;
                  CardMemoryGep = 500;
                  uNum_CardMemory.Value = 5000;
                  TranMemory_MinValue = 2500;
                  TranMemory_MaxValue = 7250;
                  TranMemoryGep = 250;
                  uNum_TranMemory.Value = 5000;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  cmbAntipassback.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbVoiceMode.Enabled = false;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  // The duress password editor is disabled but its value is not reset in this
                  // case, so it keeps the number from the previous pick.
                  uNum_DuressPassword.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  // The ICON100 models shut cmbLCDDispaly, where the R505 models open it on its
                  // first entry.
                  cmbLCDDispaly.Enabled = false;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  break;
               #endregion
               #region >> "C16"
               // C16 matches C38, except that it never touches the data byte type, which therefore
               // keeps the state left by the previous model.
               case "C16":
                  SetComboList(ComboType.ICON100);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 500;
                  CardMemory_MaxValue = 10000;
                  CardMemoryGep = 500;
                  uNum_CardMemory.Value = 5000;
                  TranMemory_MinValue = 2500;
                  TranMemory_MaxValue = 7250;
                  TranMemoryGep = 250;
                  uNum_TranMemory.Value = 5000;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  cmbAntipassback.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbVoiceMode.Enabled = false;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  uNum_DuressPassword.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = false;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  break;
               #endregion
               #region >> "C37"
               // When this case ends, card memory spans 10000 to 50000 starting at 10000, and
               // transaction memory spans 10000 to 50000 starting at 50000. Both have Gep 10000,
               // as for C05. The data byte type is open at "1", and the language set is shut.
               case "C37":
                  SetComboList(ComboType.ICON100);
                  if (!cmbDoorType.Enabled) break;
                  uNum_CardMemory.Enabled = true;
                  CardMemoryGep = 500;
                  uNum_CardMemory.Value = 5000;
                  CardMemory_MinValue = 10000;
                  CardMemory_MaxValue = 50000;
                  CardMemoryGep = 10000;
                  uNum_CardMemory.Value = 10000;
                  TranMemory_MinValue = 10000;
                  TranMemory_MaxValue = 50000;
                  TranMemoryGep = 10000;
                  uNum_TranMemory.Value = 50000;
                  cmbDataByteType.Enabled = true;
                  cmbDataByteType.Value = "1";
                  cmbDoorType.SelectedIndex = 0;  //Door Type
                  tabDevice.Tabs[1].Enabled = true; //IO
                  tabDevice.Tabs[2].Enabled = true; //Communication
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  cmbAntipassback.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbVoiceMode.Enabled = false;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  uNum_DuressPassword.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = false;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbLanguageSet.Enabled = false;
                  break;
               #endregion
               #region >> "C15"
               // C15 uses the ICON100 lists with the C05 memory limits, and it disables the data
               // byte type.
               case "C15":
                  SetComboList(ComboType.ICON100);
                  if (!cmbDoorType.Enabled) break;
                  // The door-open alarm time is shut at the start of this case, but the assignment
                  // near its end turns it on again, so C15 finishes with that combo enabled.
                  cmbDoorOpenAlarmTime.Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 10000;
                  CardMemory_MaxValue = 50000;
                  CardMemoryGep = 10000;
                  uNum_CardMemory.Value = 10000;
                  TranMemory_MinValue = 10000;
                  TranMemory_MaxValue = 50000;
                  TranMemoryGep = 10000;
                  uNum_TranMemory.Value = 50000;
                  cmbDataByteType.Enabled = false;
                  cmbDoorType.SelectedIndex = 0; //Door Type
                  tabDevice.Tabs[1].Enabled = true; //IO
                  tabDevice.Tabs[2].Enabled = true; //Communication
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  cmbAntipassback.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbVoiceMode.Enabled = false;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  uNum_DuressPassword.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = false;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbLanguageSet.Enabled = false;
                  break;
               #endregion
               #region >> "ICON_37*/FINGER_55"
               // Two model codes share this case through stacked labels. Tab 3, the fingerprint
               // page, opens along with tabs 1 and 2.
               case "C07":
               case "C55":
                  SetComboList(ComboType.FINGER007);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = true; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  // The card memory editor is disabled and both Gep values drop to 0. No limits or
                  // memory values are assigned, so those stay as the previous model left them.
                  uNum_CardMemory.Enabled = false;
                  CardMemoryGep = 0;
                  TranMemoryGep = 0;
                  cmbAntipassback.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbVoiceMode.Enabled = false;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbReaderRegMode.Enabled = false;
                  // Authentication step, template mode, adaptive mode and identification mode open
                  // on their first entries. Reader registration mode, output format and output
                  // extension mode stay shut.
                  cmbAuthenticationStep.Enabled = true;
                  cmbFingerprintTemplateMode.Enabled = true;
                  cmbFingerprintTemplateMode.SelectedIndex = 0;
                  cmbAdaptiveMode.Enabled = true;
                  cmbAdaptiveMode.SelectedIndex = 0;
                  cmbIdentificationMode.Enabled = true;
                  cmbIdentificationMode.SelectedIndex = 0;
                  cmbOutputFormatType.Enabled = false;
                  cmbOutputExtentionMode.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  // The fine fingerprint tuning stays disabled for this family: operation type,
                  // exposure, register and verify quality, verify and identify level, adaptive
                  // mode 2 and high security.
                  cmbFingerprintOperationType.Enabled = false;
                  uNum_ExposureValue.Enabled = false;
                  uNum_RegisterQuality.Enabled = false;
                  uNum_VerifyLevel.Enabled = false;
                  uNum_VerifyQuality.Enabled = false;
                  uNum_IdentifyLevel.Enabled = false;
                  cmbAdaptiveMode2.Enabled = false;
                  cmbHighSecurity.Enabled = false;
                  break;
               #endregion
               #region >> "FINGER_36*/FINGER_54"
               // C06/C54 runs the same statements as C07/C55 in the same order; only the case
               // labels differ.
               case "C06":
               case "C54":
                  SetComboList(ComboType.FINGER007);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = true; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;

                  uNum_CardMemory.Enabled = false;
                  CardMemoryGep = 0;
                  TranMemoryGep = 0;
                  cmbAntipassback.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbVoiceMode.Enabled = false;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbReaderRegMode.Enabled = false;
                  cmbAuthenticationStep.Enabled = true;
                  cmbFingerprintTemplateMode.Enabled = true;
                  cmbFingerprintTemplateMode.SelectedIndex = 0;
                  cmbAdaptiveMode.Enabled = true;
                  cmbAdaptiveMode.SelectedIndex = 0;
                  cmbIdentificationMode.Enabled = true;
                  cmbIdentificationMode.SelectedIndex = 0;
                  cmbOutputFormatType.Enabled = false;
                  cmbOutputExtentionMode.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  cmbFingerprintOperationType.Enabled = false;
                  uNum_ExposureValue.Enabled = false;
                  uNum_RegisterQuality.Enabled = false;
                  uNum_VerifyLevel.Enabled = false;
                  uNum_VerifyQuality.Enabled = false;
                  uNum_IdentifyLevel.Enabled = false;
                  cmbAdaptiveMode2.Enabled = false;
                  cmbHighSecurity.Enabled = false;
                  break;
               #endregion
               #region >> "F40WE/F80WE"
               // The FGR007 family opens the fingerprint tab as C07 does. It also shuts door-open
               // alarm time and duress mode and leaves the data byte type off.
               case "CN1":
               case "CN2":
                  SetComboList(ComboType.FGR007);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = true; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  // As in the other fingerprint-only families, card memory is disabled and both
                  // Gep values are 0, with limits and values untouched.
                  uNum_CardMemory.Enabled = false;
                  CardMemoryGep = 0;
                  TranMemoryGep = 0;
                  cmbAntipassback.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDoorOpenAlarmTime.Enabled = false;
                  cmbVoiceMode.Enabled = false;
                  cmbDuressMode.Enabled = false;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = false;
                  // Keypad input usage is turned off without choosing an entry, so it shows
                  // whatever was last selected.
                  cmbKeypadInputUsage.Enabled = false;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbDataByteType.Enabled = false;
                  cmbReaderRegMode.Enabled = false;
                  cmbAuthenticationStep.Enabled = true;
                  cmbFingerprintTemplateMode.Enabled = true;
                  cmbFingerprintTemplateMode.SelectedIndex = 0;
                  cmbAdaptiveMode.Enabled = true;
                  cmbAdaptiveMode.SelectedIndex = 0;
                  cmbIdentificationMode.Enabled = true;
                  cmbIdentificationMode.SelectedIndex = 0;
                  cmbOutputFormatType.Enabled = false;
                  cmbOutputExtentionMode.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  // Setting index 1 and then 0 makes the last assignment a real selection change
                  // even when entry 0 was already chosen. Selection-change handling on that combo
                  // therefore runs for the new model. The combo needs at least two entries for
                  // this.
                  cmbFingerprintOperationType.Enabled = true;
                  this.cmbFingerprintOperationType.SelectedIndex = 1;
                  this.cmbFingerprintOperationType.SelectedIndex = 0;
                  // Exposure, register and verify quality, verify and identify levels, adaptive
                  // mode 2 and high security are enabled without values, so they show what they
                  // held before.
                  uNum_ExposureValue.Enabled = true;
                  uNum_RegisterQuality.Enabled = true;
                  uNum_VerifyLevel.Enabled = true;
                  uNum_VerifyQuality.Enabled = true;
                  uNum_IdentifyLevel.Enabled = true;
                  cmbAdaptiveMode2.Enabled = true;
                  cmbHighSecurity.Enabled = true;
                  break;
               #endregion
               #region >> "F40WE2/F80WE2"
               // CN3/CN6 use the LX505 lists yet keep tab 3 shut, opening only tabs 1 and 2.
               case "CN3":
               case "CN6":
                  SetComboList(ComboType.LX505);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = false; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  // Card and transaction memory both span 10000 to 20000 with Gep 10000. Card
                  // starts at the bottom (10000) and transaction at the top (20000).
                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 10000;
                  CardMemory_MaxValue = 20000;
                  CardMemoryGep = 10000;
                  uNum_CardMemory.Value = 10000;
                  TranMemory_MinValue = 10000;
                  TranMemory_MaxValue = 20000;
                  TranMemoryGep = 10000;
                  uNum_TranMemory.Value = 20000;
                  cmbAntipassback.Enabled = true;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbVoiceMode.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDoorOpenAlarmTime.Value = "99";
                  // Index 5 picks the sixth entry of the list that the parameterless FillVoiceMode
                  // loaded above, so that list needs at least six entries for CN3/CN6.
                  cmbVoiceMode.SelectedIndex = 5;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  // Arm/disarm and two-men use return for this family, each on its first entry,
                  // with the arm and disarm codes disabled and zeroed.
                  cmbArmDisarm.Enabled = true;
                  cmbArmDisarm.SelectedIndex = 0;
                  uNum_ArmCode.Enabled = false;
                  uNum_ArmCode.Value = 0;
                  uNum_DisarmCode.Enabled = false;
                  uNum_DisarmCode.Value = 0;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = true;
                  cmbTwoMenUse.SelectedIndex = 0;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 0;
                  // The language set opens on its second entry (index 1). The block that follows
                  // opens the extended options on their first entries: Wiegand output, duplicated
                  // event checking, user name display, TCP/IP display, output time schedule mode
                  // and serial printer. CN4/CN5 and C10/C11 share this group.
                  cmbLanguageSet.Enabled = true;
                  cmbLanguageSet.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = true;
                  cmbWiegandOutput.SelectedIndex = 0;
                  cmbDuplicatedEventChecking.Enabled = true;
                  cmbDuplicatedEventChecking.SelectedIndex = 0;
                  cmbUserNameDisplay.Enabled = true;
                  cmbUserNameDisplay.SelectedIndex = 0;
                  cmbTCPIPDisplay.Enabled = true;
                  cmbTCPIPDisplay.SelectedIndex = 0;
                  cmbOutputTimescheduleMode.Enabled = true;
                  cmbOutputTimescheduleMode.SelectedIndex = 0;
                  cmbSerialPrinter.Enabled = true;
                  cmbSerialPrinter.SelectedIndex = 0;
                  cmbDataByteType.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  break;
               #endregion
               #region >> "F40WE3/F80WE3"
               // CN4/CN5 take the CN3/CN6 memory limits and option defaults, but with LX007 lists
               // and the fingerprint tab open.
               case "CN4":
               case "CN5":
                  SetComboList(ComboType.LX007);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = true; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = true;
                  CardMemory_MinValue = 10000;
                  CardMemory_MaxValue = 20000;
                  CardMemoryGep = 10000;
                  uNum_CardMemory.Value = 10000;
                  TranMemory_MinValue = 10000;
                  TranMemory_MaxValue = 20000;
                  TranMemoryGep = 10000;
                  uNum_TranMemory.Value = 20000;
                  cmbAntipassback.Enabled = true;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbVoiceMode.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDoorOpenAlarmTime.Value = "99";
                  // Voice mode starts on its first entry here, where CN3/CN6 choose the sixth.
                  cmbVoiceMode.SelectedIndex = 0;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = true;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbArmDisarm.SelectedIndex = 0;
                  uNum_ArmCode.Value = 0;
                  uNum_DisarmCode.Value = 0;
                  cmbTwoMenUse.Enabled = true;
                  cmbTwoMenUse.SelectedIndex = 0;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 0;
                  cmbLanguageSet.Enabled = true;
                  cmbLanguageSet.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = true;
                  cmbWiegandOutput.SelectedIndex = 0;
                  cmbDuplicatedEventChecking.Enabled = true;
                  cmbDuplicatedEventChecking.SelectedIndex = 0;
                  cmbUserNameDisplay.Enabled = true;
                  cmbUserNameDisplay.SelectedIndex = 0;
                  cmbTCPIPDisplay.Enabled = true;
                  cmbTCPIPDisplay.SelectedIndex = 0;
                  cmbOutputTimescheduleMode.Enabled = true;
                  cmbOutputTimescheduleMode.SelectedIndex = 0;
                  cmbSerialPrinter.Enabled = true;
                  cmbSerialPrinter.SelectedIndex = 0;
                  cmbDataByteType.Enabled = false;
                  // The fingerprint tab gets the same first-entry defaults as C07, with reader
                  // registration mode and the fine tuning disabled.
                  cmbReaderRegMode.Enabled = false;
                  cmbAuthenticationStep.Enabled = true;
                  cmbFingerprintTemplateMode.Enabled = true;
                  cmbFingerprintTemplateMode.SelectedIndex = 0;
                  cmbAdaptiveMode.Enabled = true;
                  cmbAdaptiveMode.SelectedIndex = 0;
                  cmbIdentificationMode.Enabled = true;
                  cmbIdentificationMode.SelectedIndex = 0;
                  cmbOutputFormatType.Enabled = false;
                  cmbOutputExtentionMode.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  cmbFingerprintOperationType.Enabled = false;
                  uNum_ExposureValue.Enabled = false;
                  uNum_RegisterQuality.Enabled = false;
                  uNum_VerifyLevel.Enabled = false;
                  uNum_VerifyQuality.Enabled = false;
                  uNum_IdentifyLevel.Enabled = false;
                  cmbAdaptiveMode2.Enabled = false;
                  cmbHighSecurity.Enabled = false;
                  break;
               #endregion
               #region >> "C10/C11"
               // C10/C11 is the only case that opens every tab of tabDevice, 1 through 5.
               case "C10":
               case "C11":
                  SetComboList(ComboType.LX007);
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = true;
                  tabDevice.Tabs[2].Enabled = true;
                  tabDevice.Tabs[3].Enabled = true; //Fingerprint
                  tabDevice.Tabs[4].Enabled = true;
                  tabDevice.Tabs[5].Enabled = true;
                  // Min equals max for both memories, card at 100000 and transaction at 500000,
                  // with Gep 0, which fixes both sizes. uNum_CardMemory.Enabled is not assigned in
                  // this case, so it keeps the state from the previous model.
                  CardMemory_MinValue = 100000;
                  CardMemory_MaxValue = 100000;
                  uNum_CardMemory.Value = 100000;
                  CardMemoryGep = 0;
                  TranMemory_MinValue = 500000;
                  TranMemory_MaxValue = 500000;
                  uNum_TranMemory.Value = 500000;
                  TranMemoryGep = 0;
                  cmbAntipassback.Enabled = true;
                  cmbDoorOpenAlarmTime.Enabled = true;
                  cmbVoiceMode.Enabled = true;
                  cmbAntipassback.SelectedIndex = 0;
                  cmbDoorOpenAlarmTime.Value = "99";
                  // Index 0 is the first entry of the list filled by FillVoiceMode("VoiceMode")
                  // above, the call made only for C10 and C11.
                  cmbVoiceMode.SelectedIndex = 0;
                  cmbDuressMode.Enabled = true;
                  cmbDuressMode.SelectedIndex = 0;
                  uNum_DuressPassword.Enabled = false;
                  uNum_DuressPassword.Value = 0;
                  cmbArmDisarm.Enabled = true;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbArmDisarm.SelectedIndex = 0;
                  uNum_ArmCode.Value = 0;
                  uNum_DisarmCode.Value = 0;
                  cmbTwoMenUse.Enabled = true;
                  cmbTwoMenUse.SelectedIndex = 0;
                  cmbOutputExtension.Enabled = false;
                  cmbStandAlone.Enabled = true;
                  cmbStandAlone.SelectedIndex = 0;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 0;
                  cmbLanguageSet.Enabled = true;
                  cmbLanguageSet.SelectedIndex = 1;
                  // These are the four controls hidden before the tab choice. Showing them again
                  // here makes display brightness (third entry, index 2) and voice description
                  // (second entry) available for C10 and C11 alone.
                  lblDisplayBrightness.Visible = true;
                  cmbDisplayBrightness.Visible = true;
                  cmbDisplayBrightness.Enabled = true;
                  cmbDisplayBrightness.SelectedIndex = 2;
                  lblVoiceDescription.Visible = true;
                  cmbVoiceDescription.Visible = true;
                  cmbVoiceDescription.Enabled = true;
                  cmbVoiceDescription.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = true;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = true;
                  cmbWiegandOutput.SelectedIndex = 0;
                  cmbDuplicatedEventChecking.Enabled = true;
                  cmbDuplicatedEventChecking.SelectedIndex = 0;
                  cmbUserNameDisplay.Enabled = true;
                  cmbUserNameDisplay.SelectedIndex = 0;
                  cmbTCPIPDisplay.Enabled = true;
                  cmbTCPIPDisplay.SelectedIndex = 0;
                  // Output time schedule mode is shut for C10/C11, though CN3 through CN6 open it.
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbOutputTimescheduleMode.SelectedIndex = 0;
                  cmbSerialPrinter.Enabled = true;
                  cmbSerialPrinter.SelectedIndex = 0;
                  cmbDataByteType.Enabled = false;
                  cmbReaderRegMode.Enabled = false;
                  // Template mode and authentication step are shut here, unlike in the other
                  // fingerprint families, while adaptive and identification modes stay selectable
                  // on their first entries.
                  cmbFingerprintTemplateMode.Enabled = false;
                  cmbAuthenticationStep.Enabled = false;
                  cmbFingerprintTemplateMode.SelectedIndex = 0;
                  cmbAdaptiveMode.Enabled = true;
                  cmbAdaptiveMode.SelectedIndex = 0;
                  cmbIdentificationMode.Enabled = true;
                  cmbIdentificationMode.SelectedIndex = 0;
                  cmbOutputFormatType.Enabled = false;
                  cmbOutputExtentionMode.Enabled = false;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  cmbFingerprintOperationType.Enabled = false;
                  uNum_ExposureValue.Enabled = false;
                  uNum_RegisterQuality.Enabled = false;
                  uNum_VerifyLevel.Enabled = false;
                  uNum_VerifyQuality.Enabled = false;
                  uNum_IdentifyLevel.Enabled = false;
                  cmbAdaptiveMode2.Enabled = false;
                  cmbHighSecurity.Enabled = false;

                  #region >> C10/C11 -- ListView Setting
                  // Each pick of C10 or C11 fills the event list and save-type grid with the
                  // model's events and what m_deviceIDX has stored, so a new controller never
                  // keeps the last one's (a controller loaded gets its own in FillDeviceDetail).
                  FillEventList();
                  FillSaveTypeGrid(m_deviceIDX); // Add.
                  #endregion
                  break;
               #endregion
               #region >> "BIOMINIK"
               // The FGR006 family resets the door type to its first entry both before and after
               // the guard. The door type is therefore set even when the rest of the case is
               // skipped.
               case "B30":
               case "B97":
                  SetComboList(ComboType.FGR006);
                  cmbDoorType.SelectedIndex = 0;
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  // Tabs 1 and 2 are shut and only the fingerprint page, tab 3, opens.
                  tabDevice.Tabs[1].Enabled = false;
                  tabDevice.Tabs[2].Enabled = false;
                  tabDevice.Tabs[3].Enabled = true; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  // The memory editor is disabled with Gep 0, and no limits are assigned.
                  uNum_CardMemory.Enabled = false;
                  CardMemoryGep = 0;
                  TranMemoryGep = 0;
                  // Reader registration mode is opened only in this case. Adaptive and
                  // identification modes start on their second entry (index 1).
                  cmbReaderRegMode.Enabled = true;
                  cmbAuthenticationStep.Enabled = true;
                  cmbReaderRegMode.SelectedIndex = 0;
                  cmbFingerprintTemplateMode.Enabled = true;
                  cmbFingerprintTemplateMode.SelectedIndex = 0;
                  cmbAdaptiveMode.Enabled = true;
                  cmbAdaptiveMode.SelectedIndex = 1;
                  cmbIdentificationMode.Enabled = true;
                  cmbIdentificationMode.SelectedIndex = 1;
                  // Output format type opens on its first entry. Output extension mode is enabled
                  // without an entry being chosen.
                  cmbOutputFormatType.Enabled = true;
                  cmbOutputFormatType.SelectedIndex = 0;
                  cmbOutputExtentionMode.Enabled = true;
                  cmbFingerprintOperationType.Enabled = true;
                  // This uses the same index 1 then 0 sequence as CN1/CN2, so the selection change
                  // is seen even if entry 0 was already chosen.
                  this.cmbFingerprintOperationType.SelectedIndex = 1;
                  this.cmbFingerprintOperationType.SelectedIndex = 0;
                  cmbLCDDisplayType.Enabled = false;
                  cmbKeyPadUse.Enabled = false;
                  uNum_ExposureValue.Enabled = true;
                  uNum_RegisterQuality.Enabled = true;
                  uNum_VerifyLevel.Enabled = true;
                  uNum_VerifyQuality.Enabled = true;
                  uNum_IdentifyLevel.Enabled = true;
                  cmbAdaptiveMode2.Enabled = true;
                  cmbHighSecurity.Enabled = true;
                  // The door type combo is left disabled, locked on its first entry, until the
                  // next device type change enables it again at the top of this method.
                  cmbDoorType.Enabled = false;
                  break;
               #endregion
               #region >> "BMW45"
               // Like B30/B97, the FINGER006 family shuts tabs 1 and 2, opens tab 3, disables
               // memory with Gep 0 and resets the door type before the guard.
               case "B45":
               case "B62":
                  SetComboList(ComboType.FINGER006);
                  cmbDoorType.SelectedIndex = 0;
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = false;
                  tabDevice.Tabs[2].Enabled = false;
                  tabDevice.Tabs[3].Enabled = true; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  uNum_CardMemory.Enabled = false;
                  CardMemoryGep = 0;
                  TranMemoryGep = 0;
                  // Output extension and LCD display open on their first entry, keypad input usage
                  // on its second, and stand-alone and output time are shut. This case never
                  // assigns antipassback, duress or door-open alarm time.
                  cmbOutputExtension.Enabled = true;
                  cmbOutputExtension.SelectedIndex = 0;
                  cmbStandAlone.Enabled = false;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = false;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  // Reader registration mode and fingerprint operation type are shut. Adaptive and
                  // identification modes start on their second entry, and output format and output
                  // extension mode on their first.
                  cmbReaderRegMode.Enabled = false;
                  cmbAuthenticationStep.Enabled = true;
                  cmbFingerprintTemplateMode.Enabled = true;
                  cmbFingerprintTemplateMode.SelectedIndex = 0;
                  cmbAdaptiveMode.Enabled = true;
                  cmbAdaptiveMode.SelectedIndex = 1;
                  cmbIdentificationMode.Enabled = true;
                  cmbIdentificationMode.SelectedIndex = 1;
                  cmbOutputFormatType.Enabled = true;
                  cmbOutputFormatType.SelectedIndex = 0;
                  cmbOutputExtentionMode.Enabled = true;
                  cmbOutputExtentionMode.SelectedIndex = 0;
                  cmbFingerprintOperationType.Enabled = false;
                  // LCD display type opens on its first entry and keypad use on its second (index
                  // 1); only the B45/B62 and BN2/BN7 cases enable these two.
                  cmbLCDDisplayType.Enabled = true;
                  cmbLCDDisplayType.SelectedIndex = 0;
                  cmbKeyPadUse.Enabled = true;
                  cmbKeyPadUse.SelectedIndex = 1;
                  uNum_ExposureValue.Enabled = false;
                  uNum_RegisterQuality.Enabled = false;
                  uNum_VerifyLevel.Enabled = false;
                  uNum_VerifyQuality.Enabled = false;
                  uNum_IdentifyLevel.Enabled = false;
                  cmbAdaptiveMode2.Enabled = false;
                  cmbHighSecurity.Enabled = false;
                  cmbDoorType.Enabled = false;
                  break;
               #endregion
               #region >> "BF20WE/BF40WE"
               // The LX006 family repeats the B45/B62 option layout, but it does assign memory
               // limits.
               case "BN2":
               case "BN7":
                  SetComboList(ComboType.LX006);
                  cmbDoorType.SelectedIndex = 0;
                  if (!cmbDoorType.Enabled) break;
                  cmbDoorType.SelectedIndex = 0;
                  tabDevice.Tabs[1].Enabled = false;
                  tabDevice.Tabs[2].Enabled = false;
                  tabDevice.Tabs[3].Enabled = true; //Fingerprint
                  tabDevice.Tabs[4].Enabled = false;
                  tabDevice.Tabs[5].Enabled = false;
                  // Both memories span 0 to 900000 with Gep 0, and both values start at 0.
                  CardMemory_MinValue = 0;
                  CardMemory_MaxValue = 900000;
                  CardMemoryGep = 0;
                  uNum_CardMemory.Value = 0;
                  TranMemory_MinValue = 0;
                  TranMemory_MaxValue = 900000;
                  TranMemoryGep = 0;
                  uNum_TranMemory.Value = 0;
                  cmbOutputExtension.Enabled = true;
                  cmbOutputExtension.SelectedIndex = 0;
                  cmbStandAlone.Enabled = false;
                  cmbLCDDispaly.Enabled = true;
                  cmbLCDDispaly.SelectedIndex = 0;
                  cmbKeypadInputUsage.Enabled = true;
                  cmbKeypadInputUsage.SelectedIndex = 1;
                  // The language set is given its second entry while disabled, so that entry shows
                  // but cannot be changed.
                  cmbLanguageSet.Enabled = false;
                  cmbLanguageSet.SelectedIndex = 1;
                  uNum_KeypadInputUsageCode.Enabled = false;
                  cmbKeypadInputMode.Enabled = false;
                  cmbKeypadInputMode.SelectedIndex = 0;
                  cmbOutputTime.Enabled = false;
                  cmbOutputTime.SelectedIndex = 0;
                  cmbWiegandOutput.Enabled = false;
                  cmbDuplicatedEventChecking.Enabled = false;
                  cmbUserNameDisplay.Enabled = false;
                  cmbTCPIPDisplay.Enabled = false;
                  cmbOutputTimescheduleMode.Enabled = false;
                  cmbSerialPrinter.Enabled = false;
                  cmbArmDisarm.Enabled = false;
                  uNum_ArmCode.Enabled = false;
                  uNum_DisarmCode.Enabled = false;
                  cmbArmDisarmInput.Enabled = false;
                  cmbTwoMenUse.Enabled = false;
                  cmbReaderRegMode.Enabled = false;
                  cmbAuthenticationStep.Enabled = true;
                  cmbFingerprintTemplateMode.Enabled = true;
                  cmbFingerprintTemplateMode.SelectedIndex = 0;
                  cmbAdaptiveMode.Enabled = true;
                  cmbAdaptiveMode.SelectedIndex = 1;
                  cmbIdentificationMode.Enabled = true;
                  cmbIdentificationMode.SelectedIndex = 1;
                  cmbOutputFormatType.Enabled = true;
                  cmbOutputFormatType.SelectedIndex = 0;
                  cmbOutputExtentionMode.Enabled = true;
                  cmbOutputExtentionMode.SelectedIndex = 0;
                  cmbFingerprintOperationType.Enabled = false;
                  cmbLCDDisplayType.Enabled = true;
                  cmbLCDDisplayType.SelectedIndex = 0;
                  cmbKeyPadUse.Enabled = true;
                  cmbKeyPadUse.SelectedIndex = 1;
                  uNum_ExposureValue.Enabled = false;
                  uNum_RegisterQuality.Enabled = false;
                  uNum_VerifyLevel.Enabled = false;
                  uNum_VerifyQuality.Enabled = false;
                  uNum_IdentifyLevel.Enabled = false;
                  cmbAdaptiveMode2.Enabled = false;
                  cmbHighSecurity.Enabled = false;
                  // As with the other biometric cases, the door type stays locked until the next
                  // device type change.
                  cmbDoorType.Enabled = false;
                  break;
               #endregion
               // A model code with no case lands here, and the device section combo goes back to
               // its first entry. Tabs and option controls keep what the earlier steps of this
               // method and the previous model left.
               default:
                  cmbDeviceSection.SelectedIndex = 0;
                  break;
            }

            // This runs after every case, including those that broke at the door-type guard, and
            // after default. Selecting index 3 replaces any Value a case assigned ("3" for C33 and
            // the ITDC models, "99" for CN3 through CN6 and C10/C11), so the fourth entry is what
            // the combo shows. The list must hold at least four entries.
            cmbDoorOpenAlarmTime.SelectedIndex = 3;
         }
      }
      #endregion
   }
}
