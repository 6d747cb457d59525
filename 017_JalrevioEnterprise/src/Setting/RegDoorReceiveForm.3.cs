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
            tbxDoorName1.Clear();
            tbxDoorName2.Clear();
            tbxDoorName3.Clear();
            tbxDoorName4.Clear();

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
            
            cmbBuildingFloor1.Value = null;
            cmbBuildingFloor2.Value = null;
            cmbBuildingFloor3.Value = null;
            cmbBuildingFloor4.Value = null;

            // The per-door defaults in this block are provisional: the reader detail block below
            // runs after it and overwrites several of the same controls. Read both blocks together
            // before changing a default.
            cmbDoorOperationType1.Value = "0";
            cmbSeconds1.Value = "3";

            cmbDoorOperationType2.Value = "0";
            cmbSeconds2.Value = "3";

            cmbDoorOperationType3.Value = "0";
            cmbSeconds3.Value = "3";

            cmbDoorOperationType4.Value = "0";
            cmbSeconds4.Value = "3";

            uCmb_ReaderUse_In_1.Value = "0";
            uCmb_ReaderUse_In_2.Value = "0";
            uCmb_ReaderUse_In_3.Value = "0";
            uCmb_ReaderUse_In_4.Value = "0";

            uCmb_ReaderUse_Out_1.Value = "0";
            uCmb_ReaderUse_Out_2.Value = "0";
            uCmb_ReaderUse_Out_3.Value = "0";
            uCmb_ReaderUse_Out_4.Value = "0";

            cmbTimeSchduleUse1.Value = "0";
            cmbTimeSchedule1.Value = "0";

            cmbTimeSchduleUse2.Value = "0";
            cmbTimeSchedule2.Value = "0";

            cmbTimeSchduleUse3.Value = "0";
            cmbTimeSchedule3.Value = "0";

            cmbTimeSchduleUse4.Value = "0";
            cmbTimeSchedule4.Value = "0";

            cmbPlanUse1.Value = "1";
            cmbPlanUse2.Value = "1";
            cmbPlanUse3.Value = "1";
            cmbPlanUse4.Value = "1";

            cmbIcon1.Value = 2;
            cmbIcon2.Value = 2;
            cmbIcon3.Value = 2;
            cmbIcon4.Value = 2;

            tbxDescription1.Clear();
            tbxDescription2.Clear();
            tbxDescription3.Clear();
            tbxDescription4.Clear();

            // 리더 Detail 설정 Clear
            cmbDoorOperationType1.Value = "0";
            // This overwrites the "3" set above, so door 1 ends with an operation time of "0". The
            // same happens for doors 2 to 4.
            cmbSeconds1.Value = "0";
            // The "0" given to the schedule-use combo above does not survive: it ends empty. Plan
            // use and icon likewise end null rather than "1" and 2.
            cmbTimeSchduleUse1.Value = null;
            cmbTimeSchedule1.Value = "0";
            cmbPlanUse1.Value = null;
            cmbIcon1.Value = null;

            utxt_ReaderName_In_1.Clear();
            uCmb_ReaderType_In_1.Value = null;
            uCmb_BioReader_In_1.Value = null;
            // The biometric reader combo is disabled on every reset. Anything that re-enables it
            // has to run after Clear_Control, or the reset will undo it.
            uCmb_BioReader_In_1.Enabled = false;
            uCmb_OperationMode_In_1.Value = null;
            uCmb_OperationModeTSUsage_In_1.Value = null;
            uCmb_OperationModeTS_In_1.Value = null;

            // For door 1 only the outbound reader-use value is nulled here. The inbound one keeps
            // the "0" assigned in the first block.
            uCmb_ReaderUse_Out_1.Value = null;
            utxt_ReaderName_Out_1.Clear();
            uCmb_ReaderType_Out_1.Value = null;
            uCmb_BioReader_Out_1.Value = null;
            uCmb_BioReader_Out_1.Enabled = false;
            uCmb_OperationMode_Out_1.Value = null;
            uCmb_OperationModeTSUsage_Out_1.Value = null;
            uCmb_OperationModeTS_Out_1.Value = null;

            cmbDoorOperationType2.Value = "0";
            cmbSeconds2.Value = "0";
            cmbTimeSchduleUse2.Value = null;
            cmbTimeSchedule2.Value = "0";
            cmbPlanUse2.Value = null;
            cmbIcon2.Value = null;

            // From door 2 on, both inbound and outbound reader-use values are nulled. This
            // replaces the "0" set in the first block.
            uCmb_ReaderUse_In_2.Value = null;
            utxt_ReaderName_In_2.Clear();
            uCmb_ReaderType_In_2.Value = null;
            uCmb_BioReader_In_2.Value = null;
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

            uCmb_ReaderUse_Out_4.Value = null;
            utxt_ReaderName_Out_4.Clear();
            uCmb_ReaderType_Out_4.Value = null;
            uCmb_BioReader_Out_4.Value = null;
            uCmb_BioReader_Out_4.Enabled = false;
            uCmb_OperationMode_Out_4.Value = null;
            uCmb_OperationModeTSUsage_Out_4.Value = null;
            uCmb_OperationModeTS_Out_4.Value = null;
        }

        /// <summary>
        /// 컨트롤 배경색 설정
        /// </summary>
        private void InitializeColor()
        {
            // Only the four door names get the essential-item colour, marking them as the fields
            // that must be filled. IDs, floors and descriptions keep their normal background.
            tbxDoorName1.Appearance.BackColor = Colors.EssentialItemColor;
            tbxDoorName2.Appearance.BackColor = Colors.EssentialItemColor;
            tbxDoorName3.Appearance.BackColor = Colors.EssentialItemColor;
            tbxDoorName4.Appearance.BackColor = Colors.EssentialItemColor;
        }

        /// <summary>
        /// 컨트롤 문자수 제한
        /// </summary>
        private void InitializeMaxLength()
        {
            // Names and the search box are limited to 50 characters and descriptions to 200. The
            // limits are set in pairs per door, so a new door needs both lines.
            tbxDoorName1.MaxLength = 50;
            tbxDescription1.MaxLength = 200;
            tbxDoorName2.MaxLength = 50;
            tbxDescription2.MaxLength = 200;
            tbxDoorName3.MaxLength = 50;
            tbxDescription3.MaxLength = 200;
            tbxDoorName4.MaxLength = 50;
            tbxDescription4.MaxLength = 200;
            tbxSearchName.MaxLength = 50;
        }

        /// <summary>
        /// ReaderUse 컨트롤 설정
        /// </summary>
        private void FillReaderInUse1()
        {
            // Each call builds its own DeviceProtocol and fetches the "ReaderOption"/"ReaderUse"
            // list again. The eight reader-use combos are therefore filled independently, and a
            // failure in one fetch affects only that combo.
            ListControl.SetControlData(uCmb_ReaderUse_In_1, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderInUse2()
        {
            ListControl.SetControlData(uCmb_ReaderUse_In_2, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderInUse3()
        {
            ListControl.SetControlData(uCmb_ReaderUse_In_3, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderInUse4()
        {
            ListControl.SetControlData(uCmb_ReaderUse_In_4, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderOutUse1()
        {
            ListControl.SetControlData(uCmb_ReaderUse_Out_1, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderOutUse2()
        {
            ListControl.SetControlData(uCmb_ReaderUse_Out_2, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderOutUse3()
        {
            ListControl.SetControlData(uCmb_ReaderUse_Out_3, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderOutUse4()
        {
            ListControl.SetControlData(uCmb_ReaderUse_Out_4, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        /// <summary>
        /// TimeScheduleUse 컨트롤 설정
        /// </summary>
        private void FillTimeScheduleUse1()
        {
            // Schedule use is read from "DoorOption" here. The reader-level schedule use below
            // reads the same key from "ReaderOption", so the two lists come from different option
            // groups.
            ListControl.SetControlData(cmbTimeSchduleUse1, new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse"), false);
        }

        private void FillTimeScheduleUse2()
        {
            ListControl.SetControlData(cmbTimeSchduleUse2, new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse"), false);
        }

        private void FillTimeScheduleUse3()
        {
            ListControl.SetControlData(cmbTimeSchduleUse3, new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse"), false);
        }

        private void FillTimeScheduleUse4()
        {
            ListControl.SetControlData(cmbTimeSchduleUse4, new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse"), false);
        }

        /// <summary>
        /// Operation Type 컨트롤 설정
        /// </summary>
        private void FillOperationType1()
        {
            ListControl.SetControlData(cmbDoorOperationType1, new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType"), false);
        }

        private void FillOperationType2()
        {
            ListControl.SetControlData(cmbDoorOperationType2, new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType"), false);
        }

        private void FillOperationType3()
        {
            ListControl.SetControlData(cmbDoorOperationType3, new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType"), false);
        }

        private void FillOperationType4()
        {
            ListControl.SetControlData(cmbDoorOperationType4, new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType"), false);
        }

        /// <summary>
        /// OperationTime 컨트롤 설정
        /// </summary>
        private void FillOperationTime1()
        {
            // Operation time comes from GetProtocolList with a single key, unlike the other
            // combos, which use GetOptionList with a group and key. The values Clear_Control
            // writes to cmbSeconds ("3", then "0") must match entries in this list to select
            // anything.
            ListControl.SetControlData(cmbSeconds1, new DeviceProtocol().GetProtocolList("OutputOperationTime"), false);
        }

        private void FillOperationTime2()
        {
            ListControl.SetControlData(cmbSeconds2, new DeviceProtocol().GetProtocolList("OutputOperationTime"), false);
        }

        private void FillOperationTime3()
        {
            ListControl.SetControlData(cmbSeconds3, new DeviceProtocol().GetProtocolList("OutputOperationTime"), false);
        }

        private void FillOperationTime4()
        {
            ListControl.SetControlData(cmbSeconds4, new DeviceProtocol().GetProtocolList("OutputOperationTime"), false);
        }

        /// <summary>
        /// PlanUse 컨트롤 설정
        /// </summary>
        private void FillPlanUse1()
        {
            // The map display combo is filled from the "MapUse" option, although the controls are
            // named PlanUse.
            ListControl.SetControlData(cmbPlanUse1, new DeviceProtocol().GetOptionList("DoorOption", "MapUse"), false);
        }

        private void FillPlanUse2()
        {
            ListControl.SetControlData(cmbPlanUse2, new DeviceProtocol().GetOptionList("DoorOption", "MapUse"), false);
        }

        private void FillPlanUse3()
        {
            ListControl.SetControlData(cmbPlanUse3, new DeviceProtocol().GetOptionList("DoorOption", "MapUse"), false);
        }

        private void FillPlanUse4()
        {
            ListControl.SetControlData(cmbPlanUse4, new DeviceProtocol().GetOptionList("DoorOption", "MapUse"), false);
        }

        /// <summary>
        /// ReaderType In 컨트롤 설정
        /// </summary>
        private void FillReaderTypeIn1()
        {
            // Inbound and outbound reader types share the "ReaderOption"/"ReaderType" list, so
            // both directions always offer the same choices.
            ListControl.SetControlData(uCmb_ReaderType_In_1, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeIn2()
        {
            ListControl.SetControlData(uCmb_ReaderType_In_2, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeIn3()
        {
            ListControl.SetControlData(uCmb_ReaderType_In_3, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeIn4()
        {
            ListControl.SetControlData(uCmb_ReaderType_In_4, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        /// <summary>
        /// ReaderType Out 컨트롤 설정
        /// </summary>
        private void FillReaderTypeOut1()
        {
            ListControl.SetControlData(uCmb_ReaderType_Out_1, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeOut2()
        {
            ListControl.SetControlData(uCmb_ReaderType_Out_2, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeOut3()
        {
            ListControl.SetControlData(uCmb_ReaderType_Out_3, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeOut4()
        {
            ListControl.SetControlData(uCmb_ReaderType_Out_4, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        /// <summary>
        /// OperationModeTSUsage 컨트롤 설정
        /// </summary>
        private void FillOperationModeTSUse_In1()
        {
            // These fill the per-reader time schedule usage combos, separate from the door-level
            // cmbTimeSchduleUse combos.
            ListControl.SetControlData(uCmb_OperationModeTSUsage_In_1, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_In2()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_In_2, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_In3()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_In_3, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_In4()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_In_4, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_Out1()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_Out_1, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_Out2()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_Out_2, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_Out3()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_Out_3, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_Out4()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_Out_4, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }
        /// <summary>
        /// 컨트롤 값 초기화
        /// </summary>
        private void InitializeComboList()
        {
            // IO DATA SETTING
            FillTimeScheduleUse1();
            // InitializeComboList fills only the door-level lists: time schedule use, operation
            // type and time, and map display. Reader use, reader type and the reader
            // schedule-usage combos are filled by their own Fill methods, which this method does
            // not call.
            FillTimeScheduleUse2();
            FillTimeScheduleUse3();
            FillTimeScheduleUse4();
            // Operation type and time are filled in pairs per door. The order between doors
            // carries no dependency, because each call targets its own control and its own
            // DeviceProtocol instance.
            FillOperationType1();
            FillOperationTime1();
            FillOperationType2();
            FillOperationTime2();
            FillOperationType3();
            FillOperationTime3();
            FillOperationType4();
            FillOperationTime4();
            FillPlanUse1();
            FillPlanUse2();
            FillPlanUse3();
            FillPlanUse4();
        }

        #endregion 
    }
}
