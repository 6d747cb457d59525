// Reader-mode lists and small control steps of the door setting forms (RegDoorForm, RegDoorReceiveForm) that
// their pieces call but none declares. The model codes follow the model switches of RegDoorForm.DeviceDefaults and
// RegDoorReceiveForm.DeviceDefaults (the first code of each case).
using System;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Functions;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using ComboType = Jalrevio.Enterprise.Setting.RegDoorForm.ComboType;

namespace Jalrevio.Enterprise.Setting
{
    internal static class DoorModelCode
    {
        /// <summary>The device code whose reader modes a model uses; null for Create/New.</summary>
        public static string Of(ComboType comboType)
        {
            switch (comboType)
            {
                case ComboType.ITDC: return "C34";
                case ComboType.R505: return "C04";
                case ComboType.R505SR: return "C29";
                case ComboType.ICON100: return "C15";
                case ComboType.FINGER007: return "C06";
                case ComboType.FINGER007AVR: return "C07";
                case ComboType.FGR007: return "CN1";
                case ComboType.LX505: return "CN3";
                case ComboType.LX006: return "BN2";
                case ComboType.LX007: return "CN4";
                case ComboType.MAC1000: return "C10";
                case ComboType.MAC2000: return "C11";
                case ComboType.AreaFloor: return "C33";
                default: return null;
            }
        }
    }

    partial class RegDoorForm
    {
        /// <summary>The start of RegDoorReceiveForm, which has the same controls and steps for one controller:
        /// it builds its own controls and actions.</summary>
        protected RegDoorForm(DeviceDM dm)
        {
        }

        /// <summary>Fills a reader operation-mode combo with the modes of the device model (P_PTC lists of
        /// protocol type ptcType, "RM" for reader modes).</summary>
        private void SetReaderModeByType(UltraComboEditor combo, string deviceType, string ptcType)
        {
            ListControl.SetControlData(combo, new DeviceProtocol().GetProtocolTypeList(deviceType, ptcType), false);
        }

        /// <summary>Gives the eight reader operation-mode combos the modes of the controller model
        /// (Create empties them until a controller is chosen).</summary>
        internal void SetComboList(ComboType comboType)
        {
            UltraComboEditor[] modes = { uCmb_OperationMode_In_1, uCmb_OperationMode_In_2, uCmb_OperationMode_In_3, uCmb_OperationMode_In_4,
                                         uCmb_OperationMode_Out_1, uCmb_OperationMode_Out_2, uCmb_OperationMode_Out_3, uCmb_OperationMode_Out_4 };
            string deviceType = DoorModelCode.Of(comboType);
            foreach (UltraComboEditor combo in modes)
            {
                if (deviceType == null) combo.Items.Clear();
                else SetReaderModeByType(combo, deviceType, SysConstant.ReaderMode.ReaderMode_TYPE);
            }
        }

        /// <summary>A bio reader type unlocks the bio reader choice of that reader; any other type clears it.</summary>
        private void ReaderTypeChanged(UltraComboEditor readerType, UltraComboEditor bioReader, UltraComboEditor operationModeTSUsage)
        {
            bool bio = Func.ConvStr(readerType.Value) == "BIO";
            bioReader.Enabled = bio;
            if (!bio) bioReader.Value = null;
            if (bio && operationModeTSUsage.Items.Count > 0)
            {
                operationModeTSUsage.SelectedIndex = 0;
                operationModeTSUsage.Enabled = false;
            }
        }

        protected void uCmb_ReaderType_In_1_ValueChanged(object sender, EventArgs e) { ReaderTypeChanged(uCmb_ReaderType_In_1, uCmb_BioReader_In_1, uCmb_OperationModeTSUsage_In_1); }
        protected void uCmb_ReaderType_In_2_ValueChanged(object sender, EventArgs e) { ReaderTypeChanged(uCmb_ReaderType_In_2, uCmb_BioReader_In_2, uCmb_OperationModeTSUsage_In_2); }
        protected void uCmb_ReaderType_In_3_ValueChanged(object sender, EventArgs e) { ReaderTypeChanged(uCmb_ReaderType_In_3, uCmb_BioReader_In_3, uCmb_OperationModeTSUsage_In_3); }
        protected void uCmb_ReaderType_In_4_ValueChanged(object sender, EventArgs e) { ReaderTypeChanged(uCmb_ReaderType_In_4, uCmb_BioReader_In_4, uCmb_OperationModeTSUsage_In_4); }
        protected void uCmb_ReaderType_Out_1_ValueChanged(object sender, EventArgs e) { ReaderTypeChanged(uCmb_ReaderType_Out_1, uCmb_BioReader_Out_1, uCmb_OperationModeTSUsage_Out_1); }
        protected void uCmb_ReaderType_Out_2_ValueChanged(object sender, EventArgs e) { ReaderTypeChanged(uCmb_ReaderType_Out_2, uCmb_BioReader_Out_2, uCmb_OperationModeTSUsage_Out_2); }
        protected void uCmb_ReaderType_Out_3_ValueChanged(object sender, EventArgs e) { ReaderTypeChanged(uCmb_ReaderType_Out_3, uCmb_BioReader_Out_3, uCmb_OperationModeTSUsage_Out_3); }
        protected void uCmb_ReaderType_Out_4_ValueChanged(object sender, EventArgs e) { ReaderTypeChanged(uCmb_ReaderType_Out_4, uCmb_BioReader_Out_4, uCmb_OperationModeTSUsage_Out_4); }

        /// <summary>The entrance reader of door 1 in use takes number 1; its fields stay shown, as
        /// ReaderUseCond_DisplaySet has no hide branch for it.</summary>
        protected void uCmb_ReaderUse_In_1_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_ReaderUse_In_1.SelectedIndex > 0 && Func.ConvInt(unumReaderID_In_1.Value) == 0) unumReaderID_In_1.Value = 1;
        }

        /// <summary>The DataNew action: an empty screen for a new entry, the lists kept.</summary>
        protected void Form_DataInitialize(ActionArgs e)
        {
            InitializeControl();
        }

        /// <summary>Prepares the doors of the controller's model and door count (DeviceSelection_Default), then shows
        /// the doors and readers stored for it: the first door found is loaded, then each door in its own tab.</summary>
        protected void FillDeviceDoorReader(int deviceIDX)
        {
            unumDoorID_1.Value = unumDoorID_2.Value = unumDoorID_3.Value = unumDoorID_4.Value = null;
            DataTable device = new RegDeviceDAL().GetDeviceList(deviceIDX);
            if (device.Rows.Count > 0)
            {
                ucmb_DeviceSection.Value = Func.ConvStr(device.Rows[0]["DEVICESECTION"]);
                ucmb_DeviceType.Value = Func.ConvStr(device.Rows[0]["DEVICETYPE"]);
                unumDoorType.Value = Func.ConvInt(device.Rows[0]["DOORTYPE"]);
                if (ucmb_DeviceType.SelectedItem != null) DeviceSelection_Default(deviceIDX);
            }
            DataTable doors = new RegDoorDAL().GetDeviceDoorList(deviceIDX);
            if (doors.Rows.Count > 0 && doors.Columns.Contains("DOORID"))
            {
                DataViewGridCombo.Value = deviceIDX;
                FillDoorInfo(Func.ConvInt(doors.Rows[0]["DOORID"]));
                FillDoorsByNumber(deviceIDX);
            }
        }

        /// <summary>Each stored door into its own tab's fields by its number, with its readers, from the first commit's
        /// GetDeviceDoorReader (one row: door k's columns end in k, reader n's in _n; door k has readers 2k-1 and 2k),
        /// a reader's biometric reader before its mode, whose list that reader's model gives.
        /// FillDoorInfo gives every tab door 1's floor, plan and icon. Each stored door's id is kept in its tab, so the
        /// save updates that door in place (RegDoorDAL.Save's update path); an unstored door keeps no id and is inserted.</summary>
        protected void FillDoorsByNumber(int deviceIDX)
        {
            DataTable dt = new RegDoorDAL().GetDeviceDoorReader(deviceIDX);
            if (dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            FillDoorByNumber(dr, "1", unumDoorID_1, tbxDoorName1, cmbBuildingFloor1, cmbPlanUse1, cmbIcon1, tbxDescription1);
            FillDoorByNumber(dr, "2", unumDoorID_2, tbxDoorName2, cmbBuildingFloor2, cmbPlanUse2, cmbIcon2, tbxDescription2);
            FillDoorByNumber(dr, "3", unumDoorID_3, tbxDoorName3, cmbBuildingFloor3, cmbPlanUse3, cmbIcon3, tbxDescription3);
            FillDoorByNumber(dr, "4", unumDoorID_4, tbxDoorName4, cmbBuildingFloor4, cmbPlanUse4, cmbIcon4, tbxDescription4);
            FillReaderByNumber(dr, "1", uCmb_ReaderUse_In_1, unumReaderID_In_1, utxt_ReaderName_In_1, uCmb_ReaderType_In_1, uCmb_BioReader_In_1, uCmb_OperationMode_In_1);
            FillReaderByNumber(dr, "2", uCmb_ReaderUse_Out_1, unumReaderID_Out_1, utxt_ReaderName_Out_1, uCmb_ReaderType_Out_1, uCmb_BioReader_Out_1, uCmb_OperationMode_Out_1);
            FillReaderByNumber(dr, "3", uCmb_ReaderUse_In_2, unumReaderID_In_2, utxt_ReaderName_In_2, uCmb_ReaderType_In_2, uCmb_BioReader_In_2, uCmb_OperationMode_In_2);
            FillReaderByNumber(dr, "4", uCmb_ReaderUse_Out_2, unumReaderID_Out_2, utxt_ReaderName_Out_2, uCmb_ReaderType_Out_2, uCmb_BioReader_Out_2, uCmb_OperationMode_Out_2);
        }

        private void FillDoorByNumber(DataRow dr, string k, UltraNumericEditor doorID, UltraTextEditor doorName, Infragistics.Win.UltraWinGrid.UltraCombo floor, UltraComboEditor planUse,
                                      Infragistics.Win.UltraWinGrid.UltraCombo icon, UltraTextEditor description)
        {
            if (dr["DoorID" + k] == DBNull.Value) return;
            doorID.Value = Func.ConvInt(dr["DoorID" + k]);
            doorName.Text = Func.ConvStr(dr["DoorName" + k]);
            floor.Value = Func.ConvStr(dr["AreaFloor" + k]);
            planUse.Value = dr["UsePlan" + k];
            icon.Value = Func.ConvInt(dr["ICNGroupID" + k]);
            description.Text = Func.ConvStr(dr["Description" + k]);
        }

        private void FillReaderByNumber(DataRow dr, string n, UltraComboEditor readerUse, UltraNumericEditor readerID, UltraTextEditor readerName,
                                        UltraComboEditor readerType, UltraComboEditor bioReader, UltraComboEditor operationMode)
        {
            if (dr["ReaderID_" + n] == DBNull.Value) return;
            readerUse.Value = Func.ConvStr(dr["ReaderUse_" + n]);
            readerID.Value = Func.ConvInt(dr["ReaderID_" + n]);
            readerName.Text = Func.ConvStr(dr["ReaderName_" + n]);
            readerType.Value = Func.ConvStr(dr["ReaderType_" + n]);
            if (Func.ConvStr(dr["BioReader_" + n]) != string.Empty) bioReader.Value = Func.ConvInt(dr["BioReader_" + n]);
            operationMode.Value = Func.ConvStr(dr["OperationMode_" + n]);
        }

        /// <summary>Doors 2 to 4 take part once they are named: the entrance reader is then switched on.</summary>
        private void DoorNameChanged(Infragistics.Win.UltraWinEditors.UltraTextEditor doorName, UltraComboEditor readerUseIn)
        {
            if (doorName.Text.Trim().Length > 0 && readerUseIn.SelectedIndex == 0 && readerUseIn.Items.Count > 1 && !readerUseIn.ReadOnly)
                readerUseIn.SelectedIndex = 1;
        }

        private void tbxDoorName2_TextChanged(object sender, EventArgs e) { DoorNameChanged(tbxDoorName2, uCmb_ReaderUse_In_2); }
        private void tbxDoorName3_TextChanged(object sender, EventArgs e) { DoorNameChanged(tbxDoorName3, uCmb_ReaderUse_In_3); }
        private void tbxDoorName4_TextChanged(object sender, EventArgs e) { DoorNameChanged(tbxDoorName4, uCmb_ReaderUse_In_4); }

        private void uCmb_BioReader_Out_3_ValueChanged(object sender, EventArgs e) { BioReaderChanged(uCmb_BioReader_Out_3, uCmb_OperationMode_Out_3); }
        private void uCmb_BioReader_Out_4_ValueChanged(object sender, EventArgs e) { BioReaderChanged(uCmb_BioReader_Out_4, uCmb_OperationMode_Out_4); }

        /// <summary>As the other bio reader handlers: the modes of the chosen reader's model, the first selected.</summary>
        private void BioReaderChanged(UltraComboEditor bioReader, UltraComboEditor operationMode)
        {
            if (bioReader.Value == null) return;
            SetReaderModeByType(operationMode, new RegDeviceDAL().GetDeviceType(Func.ConvInt(bioReader.Value)), SysConstant.ReaderMode.ReaderMode_TYPE);
            if (operationMode.Items.Count > 0) operationMode.SelectedIndex = 0;
        }
    }

    partial class RegDoorReceiveForm
    {
        /// <summary>The Receive action of the receive form reads the doors of its controller from the device again.</summary>
        private ActionResult DoorForm_Receive(ActionArgs e)
        {
            FillDeviceDoorReader_Receive(m_deviceType, Func.ConvInt(m_siteID), Func.ConvInt(m_loopID), m_deviceID, m_deviceIDX);
            return null;
        }
    }
}
