// Working state and reset of the controller setting forms (RegDeviceForm, RegDeviceReceiveForm) that their
// pieces use but none declares, the duress and arm/disarm handlers both attach, and RegDeviceForm's event priority
// and save-type lists of the MAC models: the model's events (C_SYS_COMMON_D 'ARM') with what T_SYS_DEVICE_ALARM
// holds (RegDeviceDAL.getEventPriority/getEventSaveType).
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegDeviceForm
    {
        /// <summary>The model of the loaded controller, to tell a model change from the stored one.</summary>
        private string _DeviceTypeCompare = string.Empty;
        /// <summary>1 when the controller is active (cbxActive), else 0.</summary>
        private int _Active;

        /// <summary>Empties the entry fields for a new controller: no device chosen, the selection combos
        /// unlocked (the section list filled again after the form's combo lists were cleared, the addresses
        /// for no device), the text fields cleared, the controller active.</summary>
        private void InitializeControl()
        {
            m_deviceIDX = 0;
            FillDeviceSection();
            _DeviceTypeCompare = string.Empty;
            this.cmbSiteName.Enabled = true;
            this.cmbLoopName.Enabled = true;
            this.cmbDeviceSection.Enabled = true;
            this.cmbDeviceType.Enabled = true;
            this.cmbDeviceID.Enabled = true;
            this.cmbDeviceID.ReadOnly = false;
            FillDeviceAddress();
            this.cmbDeviceSection.Value = null;
            this.cmbDeviceType.Value = null;
            this.cmbDeviceID.Value = null;
            this.tbxDeviceName.Clear();
            this.tbxDescription.Clear();
            this.tbxProductName.Clear();
            this.tbxProductVersion.Clear();
            this.tbxFingerModuleVersion.Clear();
            this.tbxVideoModuleVersion.Clear();
            this.cbxActive.Checked = true;
        }

        /// <summary>A controller ('C') gets the operation-mode and option tabs, a bio reader ('B') the bio tab;
        /// the model list is the section's.</summary>
        private void cmbDeviceSection_ValueChanged(object sender, System.EventArgs e)
        {
            string section = Func.ConvStr(this.cmbDeviceSection.Value);
            if (section != "C" && section != "B") return;
            this.tabDevice.Tabs[1].Enabled = section == "C";
            this.tabDevice.Tabs[2].Enabled = section == "C";
            this.tabDevice.Tabs[3].Enabled = section == "B";
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(this.cmbDeviceType, new RegDeviceDAL().SelectDeviceType(section), false);
        }

        protected void cmbDuressMode_SelectionChanged(object sender, System.EventArgs e)
        {
            if (this.cmbDuressMode.Enabled && (this.cmbDuressMode.SelectedIndex >= 0))
            {
                string duressMode = this.cmbDuressMode.SelectedItem.DataValue.ToString();
                // Mode "1" enables the duress password and mode "0" disables it. In both cases the
                // password is cleared to 0. Any other value leaves the field as it is.
                if ((duressMode != null) && (duressMode == "1"))
                {
                    this.uNum_DuressPassword.Value = 0;
                    this.uNum_DuressPassword.Enabled = true;
                }
                else if ((duressMode != null) && (duressMode == "0"))
                {
                    this.uNum_DuressPassword.Value = 0;
                    this.uNum_DuressPassword.Enabled = false;
                }
            }
        }

        protected void cmbArmDisarm_SelectionChanged(object sender, System.EventArgs e)
        {
            if (this.cmbArmDisarm.Enabled && ((this.cmbArmDisarm.SelectedIndex >= 0) && (this.cmbDeviceType.SelectedIndex >= 0)))
            {
                string armDisarm = this.cmbArmDisarm.SelectedItem.DataValue.ToString();
                if (armDisarm != null)
                {
                    // Value "0" turns arm/disarm off, and any other value except "1" changes
                    // nothing.
                    if (!(armDisarm == "0"))
                    {
                        if (armDisarm == "1")
                        {
                            string deviceType = this.cmbDeviceType.SelectedItem.DataValue.ToString();
                            // The arm/disarm input selector is enabled only for C34 and C51. On
                            // other types it keeps its current state, while the arm and disarm
                            // codes are still enabled.
                            if ((deviceType != null) && ((deviceType == "C34") || (deviceType == "C51")))
                            {
                                this.cmbArmDisarmInput.SelectedIndex = 0;
                                this.cmbArmDisarmInput.Enabled = true;
                            }
                            this.uNum_ArmCode.Value = 0;
                            this.uNum_DisarmCode.Value = 0;
                            this.uNum_ArmCode.Enabled = true;
                            this.uNum_DisarmCode.Enabled = true;
                        }
                    }
                    else
                    {
                        // Switching arm/disarm off resets the input selector and both codes before
                        // locking them, so stale codes are not kept.
                        this.cmbArmDisarmInput.SelectedIndex = 0;
                        this.uNum_ArmCode.Value = 0;
                        this.uNum_DisarmCode.Value = 0;
                        this.cmbArmDisarmInput.Enabled = false;
                        this.uNum_ArmCode.Enabled = false;
                        this.uNum_DisarmCode.Enabled = false;
                    }
                }
            }
        }

        /// <summary>The device list of the form's device combo (DataViewGridCombo): every controller, lift and biometric reader.</summary>
        private void SetDeviceGridComboList(UltraCombo combo)
        {
            ControlData.MakeDeviceDataCombo(combo, new GridComboDAL().GetAllDeviceCombo());
        }

        /// <summary>The events of the controller's model (RegDeviceDAL.getDeviceEventList): those stored with priority 1
        /// on the priority list, the others on the event list.</summary>
        private void FillEventList()
        {
            this.lbxeventList.Items.Clear();
            this.lbxpriorityList.Items.Clear();
            this.lbxeventList.DisplayMember = this.lbxpriorityList.DisplayMember = "AlarmName";
            DataTable priority = new RegDeviceDAL().getEventPriority(m_deviceIDX);
            foreach (DataRow row in new RegDeviceDAL().getDeviceEventList(Func.ConvStr(this.cmbDeviceType.Value)).Rows)
            {
                int eventId = Func.ConvInt(row["EVENTID"]);
                bool first = priority.Select("EVENTID = " + eventId).Length > 0;
                (first ? this.lbxpriorityList : this.lbxeventList).Items.Add(new DeviceEventDM(eventId, Func.ConvStr(row["EVENTNAME"]), first ? 1 : 0, eventId));
            }
        }

        /// <summary>The events of the controller's model with their stored save type (0 where none is stored).</summary>
        private void FillSaveTypeGrid(int deviceIDX)
        {
            DataTable events = new RegDeviceDAL().getDeviceEventList(Func.ConvStr(this.cmbDeviceType.Value));
            events.Columns.Add("SAVETYPE", typeof(int));
            DataTable saved = new RegDeviceDAL().getEventSaveType(deviceIDX);
            foreach (DataRow row in events.Rows)
            {
                DataRow[] stored = saved.Select("EVENTID = " + Func.ConvInt(row["EVENTID"]));
                row["SAVETYPE"] = stored.Length > 0 ? Func.ConvInt(stored[0]["SAVETYPE"]) : 0;
            }
            this.gridEventSave.DataSource = events;
            UltraGridBand band = this.gridEventSave.DisplayLayout.Bands[0];
            band.Columns["EVENTID"].Hidden = true;
            band.Columns["EVENTNAME"].Header.Caption = SysVariable.Localizer.GetLocalizedForm("Cmn_Event");
            band.Columns["SAVETYPE"].Header.Caption = SysVariable.Localizer.GetLocalizedForm("Cmn_EventSave");
            ValueList saveTypes = new ValueList();
            foreach (ValueListItem item in this.cmbSaveType.Items)
                saveTypes.ValueListItems.Add(Func.ConvInt(item.DataValue), item.DisplayText);
            band.Columns["SAVETYPE"].ValueList = saveTypes;
        }

        /// <summary>The chosen events go from one list to the other: btnRight gives them priority, btnleft takes it back.</summary>
        private void btnRight_Click(object sender, System.EventArgs e)
        {
            MoveEvents(this.lbxeventList, this.lbxpriorityList);
        }

        private void btnleft_Click(object sender, System.EventArgs e)
        {
            MoveEvents(this.lbxpriorityList, this.lbxeventList);
        }

        private static void MoveEvents(ListBox from, ListBox to)
        {
            foreach (object item in new System.Collections.ArrayList(from.SelectedItems))
            {
                from.Items.Remove(item);
                to.Items.Add(item);
            }
        }

        /// <summary>The save type combo shows the save type of the event chosen in the grid, and sets it.</summary>
        private void gridEventSave_AfterRowActivate(object sender, System.EventArgs e)
        {
            if (this.gridEventSave.ActiveRow != null)
                this.cmbSaveType.Value = Func.ConvStr(this.gridEventSave.ActiveRow.Cells["SAVETYPE"].Value);
        }

        private void cmbSaveType_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.cmbSaveType.Value != null && this.gridEventSave.ActiveRow != null)
                this.gridEventSave.ActiveRow.Cells["SAVETYPE"].Value = Func.ConvInt(this.cmbSaveType.Value);
        }
    }

    partial class RegDeviceReceiveForm
    {
        private string _DeviceTypeCompare = string.Empty;

        /// <summary>Empties the entry fields for a new controller: no device chosen, the selection combos
        /// unlocked, the text fields cleared, the controller active.</summary>
        private void InitializeControl()
        {
            m_deviceIDX = 0;
            _DeviceTypeCompare = string.Empty;
            this.cmbSiteName.Enabled = true;
            this.cmbLoopName.Enabled = true;
            this.cmbDeviceSection.Enabled = true;
            this.cmbDeviceType.Enabled = true;
            this.cmbDeviceID.Enabled = true;
            this.cmbDeviceSection.Value = null;
            this.cmbDeviceType.Value = null;
            this.cmbDeviceID.Value = null;
            this.tbxDeviceName.Clear();
            this.tbxDescription.Clear();
            this.tbxProductName.Clear();
            this.tbxProductVersion.Clear();
            this.tbxFingerModuleVersion.Clear();
            this.tbxVideoModuleVersion.Clear();
            this.cbxActive.Checked = true;
        }
    }
}
