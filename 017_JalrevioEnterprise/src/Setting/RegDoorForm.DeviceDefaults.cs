/*
 * Resets the door registration form's reader settings to the defaults for the device model chosen
 * in the device-type combo. The method reads that combo's data value and matches it against groups
 * of model codes. For each group it calls SetComboList with a ComboType, sets which of the four
 * door tabs are visible, and fills every in and out slot's reader-use index, reader ID, operation
 * mode and read-only flag. The C34/C51 group and the C15 group also branch on unumDoorType, whose
 * value matches the number of tabs shown. Tabs are disabled first and re-enabled only to match
 * their final visibility, and tab 0 is selected last.
 */
using System.Data.SqlClient;
using System.Windows.Forms ;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win ;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.Setting
{
	/// <summary>
	/// RegDoorForm에 대한 요약 설명입니다.
	/// </summary>
	public partial class RegDoorForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm 
	{
        /// <summary>
        /// Writes the defaults straight into the form's controls and returns nothing. The model is
        /// taken from ucmb_DeviceType, so an item must be selected there: SelectedItem is
        /// dereferenced with no null check. A code that no case matches runs no branch. The reader
        /// controls then keep their earlier values, and the tabs keep the visibility from the
        /// previous call.
        /// </summary>
        private void DeviceSelection_Default(int DeviceIDX)
        {
            // Every tab is disabled before the switch; Visible is the only property the branches
            // set, and the shown tabs are enabled again at the end.
            uTab.Tabs[0].Enabled = false;
            uTab.Tabs[1].Enabled = false;
            uTab.Tabs[2].Enabled = false;
            uTab.Tabs[3].Enabled = false;

            // DataValue is turned into a string and matched exactly against the case labels, so
            // the match is case-sensitive and any extra character skips every branch.
            string DeviceType = ucmb_DeviceType.SelectedItem.DataValue.ToString();

            switch (DeviceType)
            {
                // IR2500, IR2500+ (IT-DC) -> C34, C51
                case "C34":
                case "C51":
                    // In every branch SetComboList is the first call, before any index, value or
                    // flag is set. Every setting below is therefore applied after it returns.
                    SetComboList(ComboType.ITDC);
                    // The door type sets how many tabs show and how reader IDs 1 to 4 are spread
                    // over the slots. A value other than 2, 3 or 4 skips the tab, ID and read-only
                    // settings. Only the operation modes after this inner switch are then written.
                    switch (unumDoorType.Value.ToString())
                    {
                        // Two tabs, each with an in and an out reader: In1=1, Out1=2, In2=3,
                        // Out2=4. Slots 3 and 4 get ID 0.
                        case "2":
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = true;
                            uTab.Tabs[2].Visible = false;
                            uTab.Tabs[3].Visible = false;

                            // Only In_1 gets index 1. Every other reader-use combo starts at index
                            // 0, and every branch in this method uses that same split.
                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                            uCmb_ReaderUse_In_2.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                            uCmb_ReaderUse_In_3.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                            uCmb_ReaderUse_In_4.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                            unumReaderID_In_1.Value = 1;
                            unumReaderID_Out_1.Value = 2;
                            unumReaderID_In_2.Value = 3;
                            unumReaderID_Out_2.Value = 4;
                            // Slots on the hidden tabs are zeroed rather than left alone, so no ID
                            // from an earlier model stays behind on a tab the user can no longer
                            // open.
                            unumReaderID_In_3.Value = 0;
                            unumReaderID_Out_3.Value = 0;
                            unumReaderID_In_4.Value = 0;
                            unumReaderID_Out_4.Value = 0;

                            // In_1 is locked on its index. In_2 and both Out slots stay editable,
                            // and the hidden tabs' slots are locked.
                            uCmb_ReaderUse_In_1.ReadOnly = true;
                            uCmb_ReaderUse_In_2.ReadOnly = false;
                            uCmb_ReaderUse_In_3.ReadOnly = true;
                            uCmb_ReaderUse_In_4.ReadOnly = true;
                            uCmb_ReaderUse_Out_1.ReadOnly = false;
                            uCmb_ReaderUse_Out_2.ReadOnly = false;
                            uCmb_ReaderUse_Out_3.ReadOnly = true;
                            uCmb_ReaderUse_Out_4.ReadOnly = true;
                            break;
                        // Three tabs. The four IDs go to In1=1, Out1=2, In2=3 and In3=4, so tabs 2
                        // and 3 get an out reader ID of 0.
                        case "3":
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = true;
                            uTab.Tabs[2].Visible = true;
                            uTab.Tabs[3].Visible = false;

                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                            uCmb_ReaderUse_In_2.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                            uCmb_ReaderUse_In_3.SelectedIndex = 0;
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

                            // Compared with the two-tab case, Out_2 is now locked and In_3 is
                            // editable. Out_1 remains the only editable Out combo.
                            uCmb_ReaderUse_In_1.ReadOnly = true;
                            uCmb_ReaderUse_In_2.ReadOnly = false;
                            uCmb_ReaderUse_In_3.ReadOnly = false;
                            uCmb_ReaderUse_In_4.ReadOnly = true;
                            uCmb_ReaderUse_Out_1.ReadOnly = false;
                            uCmb_ReaderUse_Out_2.ReadOnly = true;
                            uCmb_ReaderUse_Out_3.ReadOnly = true;
                            uCmb_ReaderUse_Out_4.ReadOnly = true;
                            break;
                        // Four tabs. Each tab's In slot takes one ID in order, 1 to 4, and every
                        // Out ID is 0.
                        case "4":
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = true;
                            uTab.Tabs[2].Visible = true;
                            uTab.Tabs[3].Visible = true;

                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                            uCmb_ReaderUse_In_2.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                            uCmb_ReaderUse_In_3.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                            uCmb_ReaderUse_In_4.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                            unumReaderID_In_1.Value = 1;
                            unumReaderID_Out_1.Value = 0;
                            unumReaderID_In_2.Value = 2;
                            unumReaderID_Out_2.Value = 0;
                            unumReaderID_In_3.Value = 3;
                            unumReaderID_Out_3.Value = 0;
                            unumReaderID_In_4.Value = 4;
                            unumReaderID_Out_4.Value = 0;

                            // Every Out combo is locked here, including Out_1, which every other
                            // branch that sets its flag leaves editable. In_2 to In_4 stay
                            // editable.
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

                    // This runs after the inner switch for any door type of this group, unmatched
                    // ones included. It gives all eight slots the same operation mode "1",
                    // including slots on hidden tabs.
                    uCmb_OperationMode_In_1.Value = "1";
                    uCmb_OperationMode_In_2.Value = "1";
                    uCmb_OperationMode_In_3.Value = "1";
                    uCmb_OperationMode_In_4.Value = "1";
                    uCmb_OperationMode_Out_1.Value = "1";
                    uCmb_OperationMode_Out_2.Value = "1";
                    uCmb_OperationMode_Out_3.Value = "1";
                    uCmb_OperationMode_Out_4.Value = "1";
                    break;
                    // IR1500, IR1600, IR1500Plus, IR1600Plus(1500R) -> C04, C05, C29, C30
                case "C04":
                case "C05":
                case "C29":
                case "C30":
                    // A single-tab layout: only tab 0 shows, IDs 1 and 2 go to In_1 and Out_1, and
                    // every other slot gets ID 0.
                    SetComboList(ComboType.R505);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    // As elsewhere, only In_1 is set to index 1. All the other reader-use combos,
                    // including those on hidden tabs, are reset to index 0.
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    // Only slot 1's operation modes are written here. Slots 2 to 4 keep whatever
                    // mode an earlier selection left in them, for example "1" after a C34 model
                    // was chosen.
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

                    // Out_1 is the one combo left editable. All four In combos and Out_2 to Out_4
                    // are locked.
                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_2.ReadOnly = true;
                    uCmb_ReaderUse_In_3.ReadOnly = true;
                    uCmb_ReaderUse_In_4.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.ReadOnly = false;
                    uCmb_ReaderUse_Out_2.ReadOnly = true;
                    uCmb_ReaderUse_Out_3.ReadOnly = true;
                    uCmb_ReaderUse_Out_4.ReadOnly = true;
                    break;
                case "C15":
                case "C37":
                case "C16":
                case "C38":
                    // Door type 1 or 2 decides the number of tabs and the layout of slots 1 and 2.
                    // Slots 3 and 4 are reset after the inner switch whatever the door type is.
                    SetComboList(ComboType.ICON100);
                    switch (unumDoorType.Value.ToString())
                    {
                        // One tab with In1=1 and Out1=2. Slot 2 gets ID 0 and its combos are
                        // locked.
                        case "1":
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = false;
                            uTab.Tabs[2].Visible = false;
                            uTab.Tabs[3].Visible = false;

                            // Inside this group only slots 1 and 2 get their reader-use indexes
                            // here. Slots 3 and 4 are handled after the inner switch.
                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 0;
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
                        // Two tabs, each with only an in reader: In1=1 and In2=2, with both Out
                        // IDs 0.
                        case "2":
                            uTab.Tabs[0].Visible = true;
                            uTab.Tabs[1].Visible = true;
                            uTab.Tabs[2].Visible = false;
                            uTab.Tabs[3].Visible = false;

                            uCmb_ReaderUse_In_1.SelectedIndex = 1;
                            uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                            uCmb_ReaderUse_In_2.SelectedIndex = 0;
                            uCmb_ReaderUse_Out_2.SelectedIndex = 0;

                            unumReaderID_In_1.Value = 1;
                            unumReaderID_Out_1.Value = 0;
                            unumReaderID_In_2.Value = 2;
                            unumReaderID_Out_2.Value = 0;

                            // This is the only case in the method that leaves In_1 editable. All
                            // four slot 1 and 2 combos can be changed, and slots 3 and 4 are
                            // locked.
                            uCmb_ReaderUse_In_1.ReadOnly = false;
                            uCmb_ReaderUse_Out_1.ReadOnly = false;
                            uCmb_ReaderUse_In_2.ReadOnly = false;
                            uCmb_ReaderUse_Out_2.ReadOnly = false;
                            uCmb_ReaderUse_In_3.ReadOnly = true;
                            uCmb_ReaderUse_Out_3.ReadOnly = true;
                            uCmb_ReaderUse_In_4.ReadOnly = true;
                            uCmb_ReaderUse_Out_4.ReadOnly = true;
                            break;
                    }
                    // These resets sit outside the inner switch. They run even when the door type
                    // is neither 1 nor 2, and in that case slots 1 and 2 keep their earlier
                    // values.
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    // Zeroing the slot 3 and 4 IDs here covers both door types at once. Neither
                    // inner case writes these four fields.
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    // Slot 2's modes are set to "A" even for door type 1, where its tab is hidden.
                    // Slots 3 and 4 keep their earlier modes.
                    uCmb_OperationMode_In_1.Value = "A";
                    uCmb_OperationMode_Out_1.Value = "A";
                    uCmb_OperationMode_In_2.Value = "A";
                    uCmb_OperationMode_Out_2.Value = "A";
                    break;
                    // FINGER-007, FINGER-007PL, FINGER-011 -> C06, C07, C54, C55
                case "C06":
                case "C54":
                case "C07":
                case "C55":
                    // Same single-tab layout as the C04 group: IDs 1 and 2 on In_1 and Out_1, ID 0
                    // elsewhere, and only Out_1 editable in the end.
                    SetComboList(ComboType.FINGER007);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    // As in the other single-tab branches, the hidden slots are zeroed. Only the
                    // visible tab's two readers carry IDs.
                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    // The in and out modes differ here: "B" for the in slot and "A" for the out
                    // slot. The C04 group uses "A" for both.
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
                    // FGR-007 (CN-1, CN-2) -> CN1, CN2
                case "CN1":
                case "CN2":
                    // From here on, every branch uses the single-tab layout and IDs 1 and 2 on
                    // slot 1. The branches differ only in the ComboType passed and the two slot 1
                    // modes.
                    SetComboList(ComboType.FGR007);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    // In_1 and Out_1 are made read-only before their indexes are set. The block
                    // after the modes sets ReadOnly again for all eight combos, and there Out_1
                    // ends editable. The later block is the one that decides the final state.
                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 0;
                    uCmb_ReaderUse_In_2.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_2.SelectedIndex = 0;
                    uCmb_ReaderUse_In_3.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_3.SelectedIndex = 0;
                    uCmb_ReaderUse_In_4.SelectedIndex = 0;
                    uCmb_ReaderUse_Out_4.SelectedIndex = 0;

                    // Reader IDs follow the same pattern as the FINGER group, In1=1 and Out1=2,
                    // with every other slot at 0.
                    unumReaderID_In_1.Value = 1;
                    unumReaderID_Out_1.Value = 2;
                    unumReaderID_In_2.Value = 0;
                    unumReaderID_Out_2.Value = 0;
                    unumReaderID_In_3.Value = 0;
                    unumReaderID_Out_3.Value = 0;
                    unumReaderID_In_4.Value = 0;
                    unumReaderID_Out_4.Value = 0;

                    // As in the FINGER group, the in mode is "B" and the out mode is "A". Slots 2
                    // to 4 keep their earlier modes.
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
                    // LXXR-505NC (CN-3, CN-6) -> CN3, CN6
                case "CN3":
                case "CN6":
                    // Apart from the ComboType passed and the slot 1 modes below, this branch
                    // repeats the CN1/CN2 steps line for line.
                    SetComboList(ComboType.LX505);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 0;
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

                    // Both slot 1 modes are "1" here, while CN1/CN2 use "B" and "A".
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
                    // LXXR-006C -> BN2, BN7
                case "BN2":
                case "BN7":
                    // This branch sets the same values as the CN3/CN6 branch, modes included. Only
                    // the ComboType given to SetComboList differs.
                    SetComboList(ComboType.LX006);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 0;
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

                    // As in CN3/CN6, both slot 1 modes are "1". Only slot 1's modes are written,
                    // so slots 2 to 4 keep their earlier modes.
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
                    // LXXR-007C (CN-4, CN-5) -> CN4, CN5
                case "CN4":
                case "CN5":
                    // Same steps as CN3/CN6, but the in mode is "2" while the out mode stays "1".
                    SetComboList(ComboType.LX007);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 0;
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
                    // MAC-1000R, MAC-R10 -> C10
                case "C10":
                    // C10, C11 and CN4/CN5 write the same values, modes included. They differ only
                    // in the ComboType passed to SetComboList.
                    SetComboList(ComboType.MAC1000);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 0;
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

                    // These are the same in "2" and out "1" modes as CN4/CN5. A change to one of
                    // these three branches' defaults is not carried over to the others.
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
                // MAC-2000 -> C11
                case "C11":
                    // Single tab, IDs 1 and 2 on slot 1, in mode "2" and out mode "1", the same as
                    // C10.
                    SetComboList(ComboType.MAC2000);
                    uTab.Tabs[0].Visible = true;
                    uTab.Tabs[1].Visible = false;
                    uTab.Tabs[2].Visible = false;
                    uTab.Tabs[3].Visible = false;

                    uCmb_ReaderUse_In_1.ReadOnly = true;
                    uCmb_ReaderUse_In_1.SelectedIndex = 1;
                    uCmb_ReaderUse_Out_1.ReadOnly = true;
                    uCmb_ReaderUse_Out_1.SelectedIndex = 0;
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
                    // This repeats the final read-only block shared by the single-tab branches. It
                    // leaves Out_1 as the only editable reader-use combo.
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
            // 생체리더의 경우 리더사용이 어차피 acs이므로 disable 시킨다.
            uCmb_BioReader_In_1.Enabled = false;
            // Selecting tab 0 puts the view back on door 1, since any later tab may have just been
            // hidden. The tabs of the model's doors can then be chosen, each bringing its door forward.
            for (int i = 0; i < 4; i++) uTab.Tabs[i].Enabled = uTab.Tabs[i].Visible;
            // Every branch shows tab 0, so the loop above has already enabled it before it is
            // selected here.
            uTab.Tabs[0].Selected = true;
        }
	}
}
