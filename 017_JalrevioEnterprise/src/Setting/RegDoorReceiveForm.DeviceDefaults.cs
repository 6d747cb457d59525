/*
 * Fills the door-registration form with default reader settings for the device type chosen in
 * ucmb_DeviceType. It first disables all four reader tabs. It then branches on the device type
 * code, and for two device families also on the door type number. Each branch loads the combo
 * lists through SetComboList and picks which tabs are visible, then sets every In/Out slot's use
 * flag, reader ID, operation mode and read-only state. The method keeps no state of its own: all
 * it reads and writes are form controls shared with the rest of the partial class. Finally it
 * disables the first biometric-reader combo and selects the first tab.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using NITGEN.SDK.NBioBSP;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.BaseForms;
using ComboType = Jalrevio.Enterprise.Setting.RegDoorForm.ComboType;


namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : RegDoorForm
    {
       
 

        /// <summary>
        /// Reads the device code from ucmb_DeviceType and, for some families, the door type from
        /// unumDoorType, then overwrites the reader controls with that device's defaults. Any
        /// earlier edits to the fields a case touches are lost. Nothing is returned and an unknown
        /// code is not reported; the caller only sees the changed controls.
        /// </summary>
        private void DeviceSelection_Default(Int32 DeviceIDX)
        {
            #region Tab초기화
            // All four reader tabs are disabled first. The switch below only changes Visible and
            // never Enabled, so every tab ends this method disabled whatever the device type.
            uTab.Tabs[0].Enabled = false;
            uTab.Tabs[1].Enabled = false;
            uTab.Tabs[2].Enabled = false;
            uTab.Tabs[3].Enabled = false;

            #endregion
 
            // SelectedItem and its DataValue must not be null here, or the member access throws
            // before any default is applied. Codes grouped in one case, such as C34 and C51, get
            // identical defaults. A code with no case skips the switch and only reaches the common
            // steps after it.
            switch (ucmb_DeviceType.SelectedItem.DataValue.ToString())
            {
                // Four-tab family: how many tabs show and which readers are used follows the door
                // type. Reader IDs run 1, 2, 3, 4 in slot order In_1, Out_1, In_2, Out_2 and so
                // on, skipping unused slots, and every unused slot gets ID 0.
                case "C34":
                case "C51":      // ITDC
                    // Every case calls SetComboList before it touches any other control, so the
                    // lists for this device type are loaded before SelectedIndex and Value are
                    // assigned below.
                    SetComboList(ComboType.ITDC);
                    // The door type is compared as text, so only "2", "3" and "4" match. Any other
                    // value leaves tab visibility, reader use, IDs and read-only flags as they
                    // were, but the eight operation modes after this switch are still set to "1".
                    switch (unumDoorType.Value.ToString())
                    {
                        // Door type 2: slots 1 and 2 each use an In and an Out reader, so the IDs
                        // are In_1=1, Out_1=2, In_2=3, Out_2=4. Slots 3 and 4 are unused with ID
                        // 0.
                        case "2":      // 정방향
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = true;
                            uTab.Tabs[2].Visible = false;
                            uTab.Tabs[3].Visible = false;

                            // In every case of this method, index 1 goes with a non-zero reader ID
                            // below and index 0 with ID 0. Keep the two in step when changing a
                            // layout.
                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                            uCmb_ReaderUse_In_2.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 1;
                            uCmb_ReaderUse_In_3.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                            uCmb_ReaderUse_In_4.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                            unumReaderID_In_1.Value = 1;
                            unumReaderID_Out_1.Value = 2;
                            unumReaderID_In_2.Value = 3;
                            unumReaderID_Out_2.Value = 4;
                            unumReaderID_In_3.Value = 0;
                            unumReaderID_Out_3.Value = 0;
                            unumReaderID_In_4.Value = 0;
                            unumReaderID_Out_4.Value = 0;

                            // In_1 is locked at its setting while In_2, Out_1 and Out_2 stay
                            // editable. Slots 3 and 4, whose tabs are hidden, are locked.
                            uCmb_ReaderUse_In_1.ReadOnly = true;
                            uCmb_ReaderUse_In_2.ReadOnly = false;
                            uCmb_ReaderUse_In_3.ReadOnly = true;
                            uCmb_ReaderUse_In_4.ReadOnly = true;
                            uCmb_ReaderUse_Out_1.ReadOnly = false;
                            uCmb_ReaderUse_Out_2.ReadOnly = false;
                            uCmb_ReaderUse_Out_3.ReadOnly = true;
                            uCmb_ReaderUse_Out_4.ReadOnly = true;

                            break;
                        // Door type 3: three tabs show. Slot 1 keeps both readers but slots 2 and
                        // 3 use only their In reader, so the IDs run In_1=1, Out_1=2, In_2=3,
                        // In_3=4, and Out_2 and Out_3 drop to 0.
                        case "3":      // 3-Way
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = true;
                            uTab.Tabs[2].Visible = true;
                            uTab.Tabs[3].Visible = false;

                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                            uCmb_ReaderUse_In_2.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                            uCmb_ReaderUse_In_3.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                            uCmb_ReaderUse_In_4.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                            unumReaderID_In_1.Value = 1;
                            unumReaderID_Out_1.Value = 2;
                            unumReaderID_In_2.Value = 3;
                            unumReaderID_Out_2.Value = 0;
                            unumReaderID_In_3.Value = 4;
                            unumReaderID_Out_3.Value = 0;
                            unumReaderID_In_4.Value = 0;
                            unumReaderID_Out_4.Value = 0;

                            // Only Out_1 and the In readers of slots 2 and 3 can be changed. Out_2
                            // and Out_3 are locked at unused even though their tabs are visible.
                            uCmb_ReaderUse_In_1.ReadOnly = true;
                            uCmb_ReaderUse_In_2.ReadOnly = false;
                            uCmb_ReaderUse_In_3.ReadOnly = false;
                            uCmb_ReaderUse_In_4.ReadOnly = true;
                            uCmb_ReaderUse_Out_1.ReadOnly = false;
                            uCmb_ReaderUse_Out_2.ReadOnly = true;
                            uCmb_ReaderUse_Out_3.ReadOnly = true;
                            uCmb_ReaderUse_Out_4.ReadOnly = true;

                            break;
                        // Door type 4: all four tabs show and each slot uses just its In reader,
                        // numbered 1 to 4 by slot. Every Out reader is unused with ID 0.
                        case "4":      // QuadWay
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = true;
                            uTab.Tabs[2].Visible = true;
                            uTab.Tabs[3].Visible = true;

                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                            uCmb_ReaderUse_In_2.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                            uCmb_ReaderUse_In_3.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                            uCmb_ReaderUse_In_4.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                            unumReaderID_In_1.Value = 1;
                            unumReaderID_Out_1.Value = 0;
                            unumReaderID_In_2.Value = 2;
                            unumReaderID_Out_2.Value = 0;
                            unumReaderID_In_3.Value = 3;
                            unumReaderID_Out_3.Value = 0;
                            unumReaderID_In_4.Value = 4;
                            unumReaderID_Out_4.Value = 0;

                            // Every Out combo is locked here, including Out_1, so with this door
                            // type no Out reader can be switched on from the form. In_2 to In_4
                            // stay editable.
                            uCmb_ReaderUse_In_1.ReadOnly = true;
                            uCmb_ReaderUse_In_2.ReadOnly = false;
                            uCmb_ReaderUse_In_3.ReadOnly = false;
                            uCmb_ReaderUse_In_4.ReadOnly = false;
                            uCmb_ReaderUse_Out_1.ReadOnly = true;
                            uCmb_ReaderUse_Out_2.ReadOnly = true;
                            uCmb_ReaderUse_Out_3.ReadOnly = true;
                            uCmb_ReaderUse_Out_4.ReadOnly = true;

                            break;
                    }

                    // Runs after the inner switch for every door type, including unmatched ones.
                    // All eight slots get mode "1", even those whose tabs are hidden.
                    uCmb_OperationMode_In_1.Value = "1";
                    uCmb_OperationMode_In_2.Value = "1";
                    uCmb_OperationMode_In_3.Value = "1";
                    uCmb_OperationMode_In_4.Value = "1";
                    uCmb_OperationMode_Out_1.Value = "1";
                    uCmb_OperationMode_Out_2.Value = "1";
                    uCmb_OperationMode_Out_3.Value = "1";
                    uCmb_OperationMode_Out_4.Value = "1";

                    break;

                // Single-tab layout: only slot 1 is used (In_1=1, Out_1=2). Slots 2 to 4 are reset
                // to unused with ID 0, so values left by a previously selected multi-slot device
                // are cleared.
                case "C04":       // R505
                case "C05":       // R505V2
                    SetComboList(ComboType.R505);   
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    // Only slot 1's modes are set here. The modes of slots 2 to 4 keep whatever
                    // they held before, since this case never assigns them.
                    uCmb_OperationMode_In_1.Value = "A";
                    uCmb_OperationMode_Out_1.Value = "A";

                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    // In_1 is locked while Out_1 stays editable, so only the Out reader's use can
                    // be changed. Every other slot is locked.
                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = false;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;

                    break;

                // Same layout as the case above: slot 1 is used with IDs 1 and 2, both modes are
                // "A", and Out_1 is the only editable combo. It differs only in loading the R505SR
                // combo list.
                case "C29":       // R505A/DSR     
                case "C30":       // R505A/DSSR   
                    SetComboList(ComboType.R505SR);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    uCmb_OperationMode_In_1.Value = "A";
                    uCmb_OperationMode_Out_1.Value = "A";

                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = false;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;

                    break;

                // Two-slot family: only door types "1" and "2" are handled, and the inner switch
                // sets only slots 1 and 2. Slots 3 and 4 are cleared after it for both door types.
                case "C15":       // ICON100H
                case "C37":       // ICONv100H2
                case "C16":       // ICON100I
                case "C38":       // ICONv100I2
                    SetComboList(ComboType.ICON100);
                    switch (unumDoorType.Value.ToString())
                    {
                        // Door type 1: one tab shows and slot 1 uses both readers (In_1=1,
                        // Out_1=2). Slot 2 is unused and only Out_1 is editable.
                        case "1":      // ICON100-H
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = false;
                            uTab.Tabs[2].Visible = false;
                            uTab.Tabs[3].Visible = false;

                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                            uCmb_ReaderUse_In_2.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 0;

                            unumReaderID_In_1.Value = 1;
                            unumReaderID_Out_1.Value = 2;
                            unumReaderID_In_2.Value = 0;
                            unumReaderID_Out_2.Value = 0;

                            uCmb_ReaderUse_In_1.ReadOnly = true;
                            uCmb_ReaderUse_In_2.ReadOnly = true;
                            uCmb_ReaderUse_In_3.ReadOnly = true;
                            uCmb_ReaderUse_In_4.ReadOnly = true;
                            uCmb_ReaderUse_Out_1.ReadOnly = false;
                            uCmb_ReaderUse_Out_2.ReadOnly = true;
                            uCmb_ReaderUse_Out_3.ReadOnly = true;
                            uCmb_ReaderUse_Out_4.ReadOnly = true;
                            break;
                        // Door type 2: two tabs show and each slot uses only its In reader
                        // (In_1=1, In_2=2). Both Out readers are unused with ID 0.
                        case "2":      // ICON100-C
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = true;
                            uTab.Tabs[2].Visible = false;
                            uTab.Tabs[3].Visible = false;

                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                            uCmb_ReaderUse_In_2.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 0;

                            unumReaderID_In_1.Value = 1;
                            unumReaderID_Out_1.Value = 0;
                            unumReaderID_In_2.Value = 2;
                            unumReaderID_Out_2.Value = 0;

                            // This is the only default in the method that leaves In_1 editable.
                            // All four slot-1 and slot-2 combos can be changed, while slots 3 and
                            // 4 stay locked.
                            uCmb_ReaderUse_In_1.ReadOnly = false;
                            uCmb_ReaderUse_In_2.ReadOnly = false;
                            uCmb_ReaderUse_In_3.ReadOnly = true;
                            uCmb_ReaderUse_In_4.ReadOnly = true;
                            uCmb_ReaderUse_Out_1.ReadOnly = false;
                            uCmb_ReaderUse_Out_2.ReadOnly = false;
                            uCmb_ReaderUse_Out_3.ReadOnly = true;
                            uCmb_ReaderUse_Out_4.ReadOnly = true;
                            break;
                    }

                    // These resets run for every door type of this family, including values other
                    // than "1" and "2". For such values they are the only reader changes, since
                    // slots 1 and 2 and the tab visibility stay untouched.
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    // Slots 1 and 2 both get mode "A", even when door type 1 hides the second tab.
                    // Slots 3 and 4 keep their previous modes.
                    uCmb_OperationMode_In_1.Value = "A";
                    uCmb_OperationMode_Out_1.Value = "A";
                    uCmb_OperationMode_In_2.Value = "A";
                    uCmb_OperationMode_Out_2.Value = "A";
                    break;

                // Uses the same slot 1 layout as the other single-tab cases (IDs 1 and 2, slots 2
                // to 4 at 0). The difference is that In_1 gets mode "B" and Out_1 gets mode "A".
                case "C06":      // FINGER007
                case "C54":      // FC 6000
                    SetComboList(ComboType.FINGER007);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    uCmb_OperationMode_In_1.Value = "B";
                    uCmb_OperationMode_Out_1.Value = "A";

                    // Unlike the other single-tab cases, Out_1 is locked too, so with these codes
                    // no reader-use combo can be edited.
                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;
                    break;

                // Matches the case above in tabs, reader use, IDs and modes ("B" for In, "A" for
                // Out). It differs by loading the FINGER007AVR combo list and by leaving Out_1
                // editable.
                case "C07":      // FINGER007 Ver2
                case "C55":      // FC 6000V2
                    SetComboList(ComboType.FINGER007AVR);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    uCmb_OperationMode_In_1.Value = "B";
                    uCmb_OperationMode_Out_1.Value = "A";

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = false;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;
                    break;

                // Applies the same defaults as the case above, with the FGR007 combo list.
                case "CN1":      // Fingle 007
                case "CN2":      // Fingle 007 V2
                    SetComboList(ComboType.FGR007);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    // These early ReadOnly assignments for In_1 and Out_1 are overwritten by the
                    // block at the end of this case, where Out_1 becomes editable again. The final
                    // assignments decide what the user sees.
                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    uCmb_OperationMode_In_1.Value = "B";
                    uCmb_OperationMode_Out_1.Value = "A";

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = false;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;
                    break;

                // Single-tab layout with IDs 1 and 2, but both slot 1 modes use the digit "1"
                // where the cases above use letters.
                case "CN3":      // LX505
                case "CN6":      // LX505 V2
                    SetComboList(ComboType.LX505);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    // As in the case above, Out_1 is set read-only here and then made editable
                    // again at the end of the case.
                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    uCmb_OperationMode_In_1.Value = "1";
                    uCmb_OperationMode_Out_1.Value = "1";

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = false;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;
                    break;

                // Applies the same defaults as the case above: slot 1 only, modes "1" and "1",
                // Out_1 editable. It differs only by loading the LX006 combo list.
                case "BN2":      // LX006
                case "BN7":      // LX006 V2

                    SetComboList(ComboType.LX006);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    uCmb_OperationMode_In_1.Value = "1";
                    uCmb_OperationMode_Out_1.Value = "1";

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = false;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;

                    break;

                // Three codes share these defaults. They differ from the case above only in In_1
                // getting mode "2" instead of "1", plus the LX007 combo list.
                case "CN4":             // LX007
                case "C10":             // FT-100
                case "CN5":             // LX007 V2

                    SetComboList(ComboType.LX007);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 1;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    uCmb_OperationMode_In_1.Value = "2";
                    uCmb_OperationMode_Out_1.Value = "1";

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = false;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;

                    break;

            }

            // Runs for every code, matched or not, so the first biometric-reader combo always ends
            // disabled.
            uCmb_BioReader_In_1.Enabled = false;

            // Brings the first tab to the front. Every matched case makes tab 0 visible; for an
            // unmatched code its visibility stays as it was before this call.
            uTab.Tabs[0].Selected = true;

        }
       
    }
}
