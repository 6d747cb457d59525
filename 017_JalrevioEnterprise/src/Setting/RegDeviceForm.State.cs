// Working state and reset of the controller setting forms (RegDeviceForm, RegDeviceReceiveForm) that their
// pieces use but none declares, and RegDeviceForm's event priority and save-type lists of the MAC models
// (T_SYS_DEVICE_ALARM through RegDeviceDAL.getEventPriority/getEventSaveType).
using System.Data;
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
        /// unlocked (the section list filled again after the form's combo lists were cleared), the text
        /// fields cleared, the controller active.</summary>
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

        /// <summary>The controller list of the form's device combo (DataViewGridCombo).</summary>
        private void SetDeviceGridComboList(UltraCombo combo)
        {
            ControlData.MakeDeviceDataCombo(combo);
        }

        /// <summary>Events of the device with their stored priority: priority-1 events on the right list, the
        /// others on the left.</summary>
        private void FillEventList()
        {
            this.lbxeventList.Items.Clear();
            this.lbxpriorityList.Items.Clear();
            DataTable priority = new RegDeviceDAL().getEventPriority(m_deviceIDX);
            foreach (DataRow row in priority.Rows)
                this.lbxpriorityList.Items.Add(Func.ConvStr(row["EVENTID"]));
        }

        /// <summary>The save type of each event of the device (EVENTID, SAVETYPE) in the save grid.</summary>
        private void FillSaveTypeGrid(int deviceIDX)
        {
            this.gridEventSave.DataSource = new RegDeviceDAL().getEventSaveType(deviceIDX);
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
