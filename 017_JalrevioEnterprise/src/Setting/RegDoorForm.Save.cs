// The Save action of the door setting forms (RegDoorForm, RegDoorReceiveForm): the four doors and eight readers
// of the screen are gathered into a DoorDM (the properties RegDoorDAL's insert and update read), checked by
// ValidateDataAction and stored.
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegDoorForm
    {
        /// <summary>The doors of the chosen controller as the screen shows them (door k uses the k-th set of
        /// controls; reader numbers: ReaderID 2k-1 entrance, 2k exit of door k).</summary>
        protected DoorDM GetDoorData(int deviceIDX)
        {
            DoorDM door = new DoorDM();
            door.SiteId = Func.ConvInt(cmbSiteName.Value);
            door.LoopId = Func.ConvInt(cmbLoopName.Value);
            door.DeviceId = deviceIDX;
            door.DeviceIDX = deviceIDX;
            door.DeviceType = Func.ConvStr(ucmb_DeviceType.Value);
            door.DoorType = Func.ConvInt(unumDoorType.Value);
            door.DoorId = Func.ConvInt(unumDoorID_1.Value);
            door.DoorName = tbxDoorName1.Text.Trim();
            door.Description = tbxDescription1.Text;
            door.BuildingFloorId = Func.ConvInt(cmbBuildingFloor1.Value);
            door.IconGroupId = Func.ConvInt(cmbIcon1.Value);
            door.IconUse = cmbIcon1.Value == null ? "0" : "1";
            door.PlanUse = Func.ConvInt(cmbPlanUse1.Value).ToString();
            door.TSIndexUse = Func.ConvStr(cmbTimeSchduleUse1.Value);
            door.TSIndex = Func.ConvInt(cmbTimeSchedule1.Value);
            door.DoorOperationType = Func.ConvStr(cmbDoorOperationType1.Value);
            door.Seconds = cmbSeconds1.Text;
            door.AntipassbackUse = "0";
            door.InReader = Func.ConvInt(unumReaderID_In_1.Value);
            door.OutReader = Func.ConvInt(unumReaderID_Out_1.Value);
            door.ReaderID1 = Func.ConvInt(unumReaderID_In_1.Value);
            door.ReaderID2 = Func.ConvInt(unumReaderID_Out_1.Value);
            door.ReaderUse_In_1 = Func.ConvStr(uCmb_ReaderUse_In_1.Value);
            door.ReaderName_In_1 = utxt_ReaderName_In_1.Text.Trim();
            door.ReaderType_In_1 = Func.ConvStr(uCmb_ReaderType_In_1.Value);
            door.BioReader_In_1 = Func.ConvStr(uCmb_BioReader_In_1.Value);
            door.OperationMode_In_1 = Func.ConvStr(uCmb_OperationMode_In_1.Value);
            door.OperationModeTSUsage_In_1 = Func.ConvStr(uCmb_OperationModeTSUsage_In_1.Value);
            door.OperationModeTS_In_1 = Func.ConvStr(uCmb_OperationModeTS_In_1.Value);
            door.ReaderUse_Out_1 = Func.ConvStr(uCmb_ReaderUse_Out_1.Value);
            door.ReaderName_Out_1 = utxt_ReaderName_Out_1.Text.Trim();
            door.ReaderType_Out_1 = Func.ConvStr(uCmb_ReaderType_Out_1.Value);
            door.BioReader_Out_1 = Func.ConvStr(uCmb_BioReader_Out_1.Value);
            door.OperationMode_Out_1 = Func.ConvStr(uCmb_OperationMode_Out_1.Value);
            door.OperationModeTSUsage_Out_1 = Func.ConvStr(uCmb_OperationModeTSUsage_Out_1.Value);
            door.OperationModeTS_Out_1 = Func.ConvStr(uCmb_OperationModeTS_Out_1.Value);
            door.DoorId2 = Func.ConvInt(unumDoorID_2.Value);
            door.DoorName2 = tbxDoorName2.Text.Trim();
            door.Description2 = tbxDescription2.Text;
            door.BuildingFloorId2 = Func.ConvInt(cmbBuildingFloor2.Value);
            door.IconGroupId2 = Func.ConvInt(cmbIcon2.Value);
            door.IconUse2 = cmbIcon2.Value == null ? "0" : "1";
            door.PlanUse2 = Func.ConvInt(cmbPlanUse2.Value).ToString();
            door.TSIndexUse2 = Func.ConvStr(cmbTimeSchduleUse2.Value);
            door.TSIndex2 = Func.ConvInt(cmbTimeSchedule2.Value);
            door.DoorOperationType2 = Func.ConvStr(cmbDoorOperationType2.Value);
            door.Seconds2 = cmbSeconds2.Text;
            door.AntipassbackUse2 = "0";
            door.InReader2 = Func.ConvInt(unumReaderID_In_2.Value);
            door.OutReader2 = Func.ConvInt(unumReaderID_Out_2.Value);
            door.ReaderID3 = Func.ConvInt(unumReaderID_In_2.Value);
            door.ReaderID4 = Func.ConvInt(unumReaderID_Out_2.Value);
            door.ReaderUse_In_2 = Func.ConvStr(uCmb_ReaderUse_In_2.Value);
            door.ReaderName_In_2 = utxt_ReaderName_In_2.Text.Trim();
            door.ReaderType_In_2 = Func.ConvStr(uCmb_ReaderType_In_2.Value);
            door.BioReader_In_2 = Func.ConvStr(uCmb_BioReader_In_2.Value);
            door.OperationMode_In_2 = Func.ConvStr(uCmb_OperationMode_In_2.Value);
            door.OperationModeTSUsage_In_2 = Func.ConvStr(uCmb_OperationModeTSUsage_In_2.Value);
            door.OperationModeTS_In_2 = Func.ConvStr(uCmb_OperationModeTS_In_2.Value);
            door.ReaderUse_Out_2 = Func.ConvStr(uCmb_ReaderUse_Out_2.Value);
            door.ReaderName_Out_2 = utxt_ReaderName_Out_2.Text.Trim();
            door.ReaderType_Out_2 = Func.ConvStr(uCmb_ReaderType_Out_2.Value);
            door.BioReader_Out_2 = Func.ConvStr(uCmb_BioReader_Out_2.Value);
            door.OperationMode_Out_2 = Func.ConvStr(uCmb_OperationMode_Out_2.Value);
            door.OperationModeTSUsage_Out_2 = Func.ConvStr(uCmb_OperationModeTSUsage_Out_2.Value);
            door.OperationModeTS_Out_2 = Func.ConvStr(uCmb_OperationModeTS_Out_2.Value);
            door.DoorId3 = Func.ConvInt(unumDoorID_3.Value);
            door.DoorName3 = tbxDoorName3.Text.Trim();
            door.Description3 = tbxDescription3.Text;
            door.BuildingFloorId3 = Func.ConvInt(cmbBuildingFloor3.Value);
            door.IconGroupId3 = Func.ConvInt(cmbIcon3.Value);
            door.IconUse3 = cmbIcon3.Value == null ? "0" : "1";
            door.PlanUse3 = Func.ConvInt(cmbPlanUse3.Value).ToString();
            door.TSIndexUse3 = Func.ConvStr(cmbTimeSchduleUse3.Value);
            door.TSIndex3 = Func.ConvInt(cmbTimeSchedule3.Value);
            door.DoorOperationType3 = Func.ConvStr(cmbDoorOperationType3.Value);
            door.Seconds3 = cmbSeconds3.Text;
            door.AntipassbackUse3 = "0";
            door.InReader3 = Func.ConvInt(unumReaderID_In_3.Value);
            door.OutReader3 = Func.ConvInt(unumReaderID_Out_3.Value);
            door.ReaderID5 = Func.ConvInt(unumReaderID_In_3.Value);
            door.ReaderID6 = Func.ConvInt(unumReaderID_Out_3.Value);
            door.ReaderUse_In_3 = Func.ConvStr(uCmb_ReaderUse_In_3.Value);
            door.ReaderName_In_3 = utxt_ReaderName_In_3.Text.Trim();
            door.ReaderType_In_3 = Func.ConvStr(uCmb_ReaderType_In_3.Value);
            door.BioReader_In_3 = Func.ConvStr(uCmb_BioReader_In_3.Value);
            door.OperationMode_In_3 = Func.ConvStr(uCmb_OperationMode_In_3.Value);
            door.OperationModeTSUsage_In_3 = Func.ConvStr(uCmb_OperationModeTSUsage_In_3.Value);
            door.OperationModeTS_In_3 = Func.ConvStr(uCmb_OperationModeTS_In_3.Value);
            door.ReaderUse_Out_3 = Func.ConvStr(uCmb_ReaderUse_Out_3.Value);
            door.ReaderName_Out_3 = utxt_ReaderName_Out_3.Text.Trim();
            door.ReaderType_Out_3 = Func.ConvStr(uCmb_ReaderType_Out_3.Value);
            door.BioReader_Out_3 = Func.ConvStr(uCmb_BioReader_Out_3.Value);
            door.OperationMode_Out_3 = Func.ConvStr(uCmb_OperationMode_Out_3.Value);
            door.OperationModeTSUsage_Out_3 = Func.ConvStr(uCmb_OperationModeTSUsage_Out_3.Value);
            door.OperationModeTS_Out_3 = Func.ConvStr(uCmb_OperationModeTS_Out_3.Value);
            door.DoorId4 = Func.ConvInt(unumDoorID_4.Value);
            door.DoorName4 = tbxDoorName4.Text.Trim();
            door.Description4 = tbxDescription4.Text;
            door.BuildingFloorId4 = Func.ConvInt(cmbBuildingFloor4.Value);
            door.IconGroupId4 = Func.ConvInt(cmbIcon4.Value);
            door.IconUse4 = cmbIcon4.Value == null ? "0" : "1";
            door.PlanUse4 = Func.ConvInt(cmbPlanUse4.Value).ToString();
            door.TSIndexUse4 = Func.ConvStr(cmbTimeSchduleUse4.Value);
            door.TSIndex4 = Func.ConvInt(cmbTimeSchedule4.Value);
            door.DoorOperationType4 = Func.ConvStr(cmbDoorOperationType4.Value);
            door.Seconds4 = cmbSeconds4.Text;
            door.AntipassbackUse4 = "0";
            door.InReader4 = Func.ConvInt(unumReaderID_In_4.Value);
            door.OutReader4 = Func.ConvInt(unumReaderID_Out_4.Value);
            door.ReaderID7 = Func.ConvInt(unumReaderID_In_4.Value);
            door.ReaderID8 = Func.ConvInt(unumReaderID_Out_4.Value);
            door.ReaderUse_In_4 = Func.ConvStr(uCmb_ReaderUse_In_4.Value);
            door.ReaderName_In_4 = utxt_ReaderName_In_4.Text.Trim();
            door.ReaderType_In_4 = Func.ConvStr(uCmb_ReaderType_In_4.Value);
            door.BioReader_In_4 = Func.ConvStr(uCmb_BioReader_In_4.Value);
            door.OperationMode_In_4 = Func.ConvStr(uCmb_OperationMode_In_4.Value);
            door.OperationModeTSUsage_In_4 = Func.ConvStr(uCmb_OperationModeTSUsage_In_4.Value);
            door.OperationModeTS_In_4 = Func.ConvStr(uCmb_OperationModeTS_In_4.Value);
            door.ReaderUse_Out_4 = Func.ConvStr(uCmb_ReaderUse_Out_4.Value);
            door.ReaderName_Out_4 = utxt_ReaderName_Out_4.Text.Trim();
            door.ReaderType_Out_4 = Func.ConvStr(uCmb_ReaderType_Out_4.Value);
            door.BioReader_Out_4 = Func.ConvStr(uCmb_BioReader_Out_4.Value);
            door.OperationMode_Out_4 = Func.ConvStr(uCmb_OperationMode_Out_4.Value);
            door.OperationModeTSUsage_Out_4 = Func.ConvStr(uCmb_OperationModeTSUsage_Out_4.Value);
            door.OperationModeTS_Out_4 = Func.ConvStr(uCmb_OperationModeTS_Out_4.Value);
            return door;
        }

        /// <summary>The Save action: checks the doors, stores them (RegDoorDAL.Save) and shows them again.</summary>
        private ActionResult DoorForm_DataSave(ActionArgs e)
        {
            return SaveDoors(m_deviceID, FillDeviceDoorReader);
        }

        /// <summary>Checks the doors of the controller deviceIDX, stores them and shows them again with refill.</summary>
        protected ActionResult SaveDoors(int deviceIDX, System.Action<int> refill)
        {
            if (deviceIDX == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice"));
                return null;
            }
            DoorDM door = GetDoorData(deviceIDX);
            if (!ValidateDataAction(door)) return null;

            ActionResult result = new RegDoorDAL().Save(door);
            if (result != null && result.IsSucceed) refill(deviceIDX);
            return result;
        }
    }

    partial class RegDoorReceiveForm
    {
        /// <summary>The Save action of the receive form: as the door form's, for its controller.</summary>
        private ActionResult DoorForm_DataSave(ActionArgs e)
        {
            return SaveDoors(m_deviceIDX, FillDeviceDoorReader);
        }
    }
}
