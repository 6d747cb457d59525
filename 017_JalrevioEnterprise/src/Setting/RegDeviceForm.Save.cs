// The register side of the controller setting form (RegDeviceForm) that its pieces leave out: the site and loop
// lists (as its twin RegDeviceReceiveForm fills them), the controller chosen in the form's device combo loaded
// through FillDeviceDetail, and the Save action, which gathers the screen into a DeviceDM (the properties
// RegDeviceDAL's insert and update read) and stores it; Receive opens the controller's read-back form.
using System;
using System.Collections.Generic;
using System.Data;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegDeviceForm
    {
        /// <summary>Fills the site list and attaches the site, loop, device combo and Save handlers.</summary>
        private void InitializeRegister()
        {
            GridControl.SetControlData(this.cmbSiteName, new RegInDAL().getSite(), "SITEID", "SITENAME");
            this.cmbSiteName.ValueChanged += new EventHandler(cmbSiteName_ValueChanged);
            this.cmbLoopName.ValueChanged += new EventHandler(cmbLoopName_ValueChanged);
            this.DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
            DataSave += new ActionHandlerHavingResult(RegDeviceForm_DataSave);
            this.btnRight.Click += new EventHandler(btnRight_Click);
            this.btnleft.Click += new EventHandler(btnleft_Click);
            this.gridEventSave.AfterRowActivate += new EventHandler(gridEventSave_AfterRowActivate);
            this.cmbSaveType.ValueChanged += new EventHandler(cmbSaveType_ValueChanged);
        }

        private void cmbSiteName_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbSiteName.Value == null) return;
            GridControl.SetControlData(this.cmbLoopName, new Jalrevio.Enterprise.Functions.Data.GridComboDAL().getLoopList(Func.ConvStr(this.cmbSiteName.Value)), "LOOPID", "LOOPNAME");
        }

        private void cmbLoopName_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbLoopName.Value != null) FillDeviceAddress();
        }

        /// <summary>The controller chosen in the device combo is loaded for editing.</summary>
        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (DataViewGridCombo.Value == null || DataViewGridCombo.SelectedRow == null) return;
            m_deviceIDX = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["DEVICEIDX"].Value);
            FillDeviceDetail(m_deviceIDX);
            _DeviceTypeCompare = Func.ConvStr(this.cmbDeviceType.Value);
        }

        /// <summary>The controller as the screen shows it.</summary>
        private DeviceDM GetDeviceData()
        {
            DeviceDM d = new DeviceDM();
            d.DeviceId = m_deviceIDX;
            d.SiteId = Func.ConvInt(cmbSiteName.Value);
            d.LoopId = Func.ConvInt(cmbLoopName.Value);
            d.DeviceSection = Func.ConvStr(cmbDeviceSection.Value);
            d.DeviceType = Func.ConvStr(cmbDeviceType.Value);
            d.DoorType = Func.ConvStr(cmbDoorType.Value);
            d.DeviceAddress = Func.ConvInt(cmbDeviceID.Value);
            d.DeviceName = tbxDeviceName.Text.Trim();
            d.Active = cbxActive.Checked ? 1 : 0;
            d.Description = tbxDescription.Text;
            d.ProductName = tbxProductName.Text;
            d.ProductVersion = tbxProductVersion.Text;
            d.FingerModuleVersion = tbxFingerModuleVersion.Text;
            d.VideoModuleVersion = tbxVideoModuleVersion.Text;
            d.CardMemory = Func.ConvStr(uNum_CardMemory.Value);
            d.TransactionMemory = Func.ConvStr(uNum_TranMemory.Value);
            d.Antipassback = Func.ConvStr(cmbAntipassback.Value);
            d.DoorOpenAlarmTime = Func.ConvStr(cmbDoorOpenAlarmTime.Value);
            d.VoiceMode = Func.ConvStr(cmbVoiceMode.Value);
            d.VoiceModeTS = Func.ConvStr(cmbVoiceModeTimeSchedule.Value);
            d.VoiceDescription = Func.ConvStr(cmbVoiceDescription.Value);
            d.DuressMode = Func.ConvStr(cmbDuressMode.Value);
            d.DuressPassword = Func.ConvStr(uNum_DuressPassword.Value);
            d.ArmDisarmUsed = Func.ConvStr(cmbArmDisarm.Value);
            d.ArmDisarmInput = Func.ConvStr(cmbArmDisarmInput.Value);
            d.ArmCode = Func.ConvStr(uNum_ArmCode.Value);
            d.DisarmCode = Func.ConvStr(uNum_DisarmCode.Value);
            d.TwoMenUse = Func.ConvStr(cmbTwoMenUse.Value);
            d.OutputExtension = Func.ConvStr(cmbOutputExtension.Value);
            d.StandAlone = Func.ConvStr(cmbStandAlone.Value);
            d.LCDDisplay = Func.ConvStr(cmbLCDDispaly.Value);
            d.LCDMessageDisplayType = Func.ConvStr(cmbLCDDisplayType.Value);
            d.OutputTime = Func.ConvStr(cmbOutputTime.Value);
            d.KeypadInputUsage = Func.ConvStr(cmbKeypadInputUsage.Value);
            d.KeypadInputUsageCode = Func.ConvStr(uNum_KeypadInputUsageCode.Value);
            d.KeypadInputMode = Func.ConvStr(cmbKeypadInputMode.Value);
            d.KeyPadUse = Func.ConvStr(cmbKeyPadUse.Value);
            d.LanguageSet = Func.ConvStr(cmbLanguageSet.Value);
            d.WiegandOutput = Func.ConvStr(cmbWiegandOutput.Value);
            d.DuplicatedEventChecking = Func.ConvStr(cmbDuplicatedEventChecking.Value);
            d.UserNameDisplay = Func.ConvStr(cmbUserNameDisplay.Value);
            d.TcpipDisplay = Func.ConvStr(cmbTCPIPDisplay.Value);
            d.OutputTimescheduleMode = Func.ConvStr(cmbOutputTimescheduleMode.Value);
            d.SerialPrinter = Func.ConvStr(cmbSerialPrinter.Value);
            d.DataByteType = Func.ConvStr(cmbDataByteType.Value);
            d.DisplayBrihtness = Func.ConvStr(cmbDisplayBrightness.Value);
            d.RegOpMode = Func.ConvStr(cmbReaderRegMode.Value);
            d.FingerprintRegMethod = Func.ConvStr(cmbFingerprintTemplateMode.Value);
            d.Adaptive = Func.ConvStr(cmbAdaptiveMode.Value);
            d.AuthFingerprint = Func.ConvStr(cmbIdentificationMode.Value);
            d.OutputFormat = Func.ConvStr(cmbOutputFormatType.Value);
            d.OutputRunMode = Func.ConvStr(cmbOutputExtentionMode.Value);
            d.AuthenticationSetp = Func.ConvStr(cmbAuthenticationStep.Value);
            d.FingerprintOperationType = Func.ConvStr(cmbFingerprintOperationType.Value);
            d.HighSecurity = Func.ConvStr(cmbHighSecurity.Value);
            d.Exposure = Func.ConvStr(uNum_ExposureValue.Value);
            d.RegisterQuality = Func.ConvStr(uNum_RegisterQuality.Value);
            d.VerifyQuality = Func.ConvStr(uNum_VerifyQuality.Value);
            d.IdentifyLevel = Func.ConvStr(uNum_IdentifyLevel.Value);
            d.VerifyLevel = Func.ConvStr(uNum_VerifyLevel.Value);
            d.LiftKeyPadUse = Func.ConvStr(cmbLiftKeyPadUse.Value);
            d.LiftCardType = Func.ConvStr(cmbLiftCardType.Value);
            d.LiftByteType = Func.ConvStr(cmbLiftByteType.Value);
            d.LiftFloorTimeSchedule = Func.ConvInt(cmbLiftFloorTimeSchedule.Value);
            d.LiftReaderMode = Func.ConvStr(cmbLiftReaderMode.Value);
            d.LiftReaderModeTimeSchedule = Func.ConvInt(cmbLiftReaderModeTimeSchedule.Value);
            // The model's events: priority 1 on the priority list, each with its save type in the event save grid.
            d.DeviceEventDic = new Dictionary<int, DeviceEventDM>();
            DataTable saveTypes = gridEventSave.DataSource as DataTable;
            foreach (System.Windows.Forms.ListBox list in new[] { lbxeventList, lbxpriorityList })
                foreach (DeviceEventDM ev in list.Items)
                    d.DeviceEventDic[ev.AlarmID] = new DeviceEventDM(m_deviceIDX, ev.AlarmID, list == lbxpriorityList ? 1 : 0, Func.ConvInt(saveTypes.Select("EVENTID = " + ev.AlarmID)[0]["SAVETYPE"]));
            return d;
        }

        /// <summary>Saves the controller; site, loop, model, address and name are required. The device combo then
        /// lists it.</summary>
        private ActionResult RegDeviceForm_DataSave(ActionArgs e)
        {
            DeviceDM device = GetDeviceData();
            string missing = device.SiteId == 0 ? "Cmn_SiteName" : device.LoopId == 0 ? "Cmn_LoopName" : device.DeviceType.Length == 0 ? "Cmn_DeviceType"
                : device.DeviceAddress == 0 ? "Cmn_DeviceAddress" : device.DeviceName.Length == 0 ? "Cmn_DeviceName" : null;
            if (missing != null)
            {
                StarMessage sm = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                sm.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(missing));
                StarMessageBox.Show(sm);
                return null;
            }

            ActionResult result = new RegDeviceDAL().Save(device);
            if (result != null && result.IsSucceed)
            {
                m_deviceIDX = device.DeviceId;
                SetDeviceGridComboList(DataViewGridCombo);
            }
            return result;
        }

        /// <summary>Opens the chosen controller's settings as read from the device (RegDeviceReceiveForm), as the door
        /// form opens its receive form.</summary>
        private ActionResult RegDeviceForm_Receive(ActionArgs e)
        {
            if (m_deviceIDX == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice"));
                return null;
            }
            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(question) == System.Windows.Forms.DialogResult.No) return null;

            DeviceDM device = new DeviceDM();
            device.SiteId = Func.ConvInt(cmbSiteName.Value);
            device.LoopId = Func.ConvInt(cmbLoopName.Value);
            device.DeviceIdx = m_deviceIDX;
            device.DeviceName = tbxDeviceName.Text;
            new RegDeviceReceiveForm(device).Show(this);
            return null;
        }
    }
}
