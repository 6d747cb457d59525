/*
 * Resets every input on this door registration form for its four door slots (door name, door and
 * reader IDs, floor, operation, schedule, plan, icon, description, and an inbound and outbound
 * reader group) so no earlier selection stays on screen. Clear_Control works in two stages. It
 * first writes default values for every slot, then a reader-detail stage writes over several of
 * the same controls. For those controls, the value from the second stage is the one that remains.
 */
using System;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Data;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Functions.Form.Data;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : RegDoorForm
    {
        #region BaseForm Member

        /// <summary>
        /// Control 값 설정
        /// </summary>
        private void Clear_Control()
        {
            // Text fields are emptied with Clear, while the editors and combos below are given
            // values through their Value property.
            tbxDoorName1.Clear();
            tbxDoorName2.Clear();
            tbxDoorName3.Clear();
            tbxDoorName4.Clear();

            // The door and reader ID editors take null rather than a number.
            unumDoorID_1.Value =null;
            unumDoorID_2.Value = null;
            unumDoorID_3.Value = null;
            unumDoorID_4.Value = null;

            unumReaderID_In_1.Value =null;
            unumReaderID_In_2.Value = null;
            unumReaderID_In_3.Value = null;
            unumReaderID_In_4.Value =null;

            unumReaderID_Out_1.Value = null;
            unumReaderID_Out_2.Value =null;
            unumReaderID_Out_3.Value =null;
            unumReaderID_Out_4.Value = null;
            
            // Floor combos are set to null, so no floor stays selected.
            cmbBuildingFloor1.Value = null;
            cmbBuildingFloor2.Value = null;
            cmbBuildingFloor3.Value = null;
            cmbBuildingFloor4.Value = null;

            // Each slot's operation type starts at "0" and its seconds at "3". The reader-detail
            // stage later sets every cmbSecondsN to "0", and that later value is what remains.
            cmbDoorOperationType1.Value = "0";
            cmbSeconds1.Value = "3";

            cmbDoorOperationType2.Value = "0";
            cmbSeconds2.Value = "3";

            cmbDoorOperationType3.Value = "0";
            cmbSeconds3.Value = "3";

            cmbDoorOperationType4.Value = "0";
            cmbSeconds4.Value = "3";

            // Reader-use combos start at "0". The later stage sets uCmb_ReaderUse_Out_1 through _4
            // and uCmb_ReaderUse_In_2 through _4 to null.
            uCmb_ReaderUse_In_1.Value = "0";
            uCmb_ReaderUse_In_2.Value = "0";
            uCmb_ReaderUse_In_3.Value = "0";
            uCmb_ReaderUse_In_4.Value = "0";

            uCmb_ReaderUse_Out_1.Value = "0";
            uCmb_ReaderUse_Out_2.Value = "0";
            uCmb_ReaderUse_Out_3.Value = "0";
            uCmb_ReaderUse_Out_4.Value = "0";

            // Schedule-use combos are set to "0" here and to null by the later stage. The schedule
            // combos are "0" in both stages.
            cmbTimeSchduleUse1.Value = "0";
            cmbTimeSchedule1.Value = "0";

            cmbTimeSchduleUse2.Value = "0";
            cmbTimeSchedule2.Value = "0";

            cmbTimeSchduleUse3.Value = "0";
            cmbTimeSchedule3.Value = "0";

            cmbTimeSchduleUse4.Value = "0";
            cmbTimeSchedule4.Value = "0";

            // Plan use starts at "1" and becomes null in the reader-detail stage.
            cmbPlanUse1.Value = "1";
            cmbPlanUse2.Value = "1";
            cmbPlanUse3.Value = "1";
            cmbPlanUse4.Value = "1";

            // Icons take the integer 2, not a string like the other combos. The later stage sets
            // them to null.
            cmbIcon1.Value = 2;
            cmbIcon2.Value = 2;
            cmbIcon3.Value = 2;
            cmbIcon4.Value = 2;

            // Descriptions are emptied here only; the reader-detail stage does not touch them.
            tbxDescription1.Clear();
            tbxDescription2.Clear();
            tbxDescription3.Clear();
            tbxDescription4.Clear();

            // 리더 Detail 설정 Clear
            cmbDoorOperationType1.Value = "0";
            // Slot 1's door detail is written a second time here. Because this runs after the
            // defaults above, these values win. For example, cmbSeconds1 goes from "3" to "0", and
            // cmbPlanUse1 goes from "1" to null.
            cmbSeconds1.Value = "0";
            cmbTimeSchduleUse1.Value = null;
            cmbTimeSchedule1.Value = "0";
            cmbPlanUse1.Value = null;
            cmbIcon1.Value = null;

            // Slot 1 inbound reader group: the name is emptied, and type, bio reader, operation
            // mode, its time-schedule usage and its schedule are set to null.
            utxt_ReaderName_In_1.Clear();
            uCmb_ReaderType_In_1.Value = null;
            uCmb_BioReader_In_1.Value = null;
            // The bio reader combo is also disabled, and nothing in this method enables it again.
            uCmb_BioReader_In_1.Enabled = false;
            uCmb_OperationMode_In_1.Value = null;
            uCmb_OperationModeTSUsage_In_1.Value = null;
            uCmb_OperationModeTS_In_1.Value = null;

            // The slot 1 outbound group is cleared the same way as the inbound group, and its
            // reader-use combo is also set to null.
            uCmb_ReaderUse_Out_1.Value = null;
            utxt_ReaderName_Out_1.Clear();
            uCmb_ReaderType_Out_1.Value = null;
            uCmb_BioReader_Out_1.Value = null;
            uCmb_BioReader_Out_1.Enabled = false;
            uCmb_OperationMode_Out_1.Value = null;
            uCmb_OperationModeTSUsage_Out_1.Value = null;
            uCmb_OperationModeTS_Out_1.Value = null;

            // Slots 2 to 4 repeat slot 1's detail pattern. They also set the inbound reader-use
            // combo to null before clearing that slot's inbound group.
            cmbDoorOperationType2.Value = "0";
            cmbSeconds2.Value = "0";
            cmbTimeSchduleUse2.Value = null;
            cmbTimeSchedule2.Value = "0";
            cmbPlanUse2.Value = null;
            cmbIcon2.Value = null;

            uCmb_ReaderUse_In_2.Value = null;
            utxt_ReaderName_In_2.Clear();
            uCmb_ReaderType_In_2.Value = null;
            uCmb_BioReader_In_2.Value = null;
            // As with slot 1, each bio reader combo is left disabled after clearing.
            uCmb_BioReader_In_2.Enabled = false;
            uCmb_OperationMode_In_2.Value = null;
            uCmb_OperationModeTSUsage_In_2.Value = null;
            uCmb_OperationModeTS_In_2.Value = null;

            uCmb_ReaderUse_Out_2.Value = null;
            utxt_ReaderName_Out_2.Clear();
            uCmb_ReaderType_Out_2.Value = null;
            uCmb_BioReader_Out_2.Value = null;
            uCmb_BioReader_Out_2.Enabled = false;
            uCmb_OperationMode_Out_2.Value = null;
            uCmb_OperationModeTSUsage_Out_2.Value = null;
            uCmb_OperationModeTS_Out_2.Value = null;

            cmbDoorOperationType3.Value = "0";
            cmbSeconds3.Value = "0";
            cmbTimeSchduleUse3.Value = null;
            cmbTimeSchedule3.Value = "0";
            cmbPlanUse3.Value = null;
            cmbIcon3.Value = null;

            uCmb_ReaderUse_In_3.Value = null;
            utxt_ReaderName_In_3.Clear();
            uCmb_ReaderType_In_3.Value = null;
            uCmb_BioReader_In_3.Value = null;
            uCmb_BioReader_In_3.Enabled = false;
            uCmb_OperationMode_In_3.Value = null;
            uCmb_OperationModeTSUsage_In_3.Value = null;
            uCmb_OperationModeTS_In_3.Value = null;

            uCmb_ReaderUse_Out_3.Value = null;
            utxt_ReaderName_Out_3.Clear();
            uCmb_ReaderType_Out_3.Value = null;
            uCmb_BioReader_Out_3.Value = null;
            uCmb_BioReader_Out_3.Enabled = false;
            uCmb_OperationMode_Out_3.Value = null;
            uCmb_OperationModeTSUsage_Out_3.Value = null;
            uCmb_OperationModeTS_Out_3.Value = null;

            cmbDoorOperationType4.Value = "0";
            cmbSeconds4.Value = "0";
            cmbTimeSchduleUse4.Value = null;
            cmbTimeSchedule4.Value = "0";
            cmbPlanUse4.Value = null;
            cmbIcon4.Value = null;

            uCmb_ReaderUse_In_4.Value = null;
            utxt_ReaderName_In_4.Clear();
            uCmb_ReaderType_In_4.Value = null;
            uCmb_BioReader_In_4.Value = null;
            uCmb_BioReader_In_4.Enabled = false;
            uCmb_OperationMode_In_4.Value = null;
            uCmb_OperationModeTSUsage_In_4.Value = null;
            uCmb_OperationModeTS_In_4.Value = null;

            // The slot 4 outbound group is the last to be cleared, finishing with all four slots
            // in the same state.
            uCmb_ReaderUse_Out_4.Value = null;
            utxt_ReaderName_Out_4.Clear();
            uCmb_ReaderType_Out_4.Value = null;
            uCmb_BioReader_Out_4.Value = null;
            uCmb_BioReader_Out_4.Enabled = false;
            uCmb_OperationMode_Out_4.Value = null;
            uCmb_OperationModeTSUsage_Out_4.Value = null;
            uCmb_OperationModeTS_Out_4.Value = null;
        }

        #endregion 
    }
}
