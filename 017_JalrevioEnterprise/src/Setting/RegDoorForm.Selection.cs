/*
 * Handles selection changes on the door registration form and fills its lookup combos. The site,
 * loop and device combos cascade into each other. Each handler records its choice in m_siteID,
 * m_loopID or m_deviceID, detaches the ValueChanged handlers of all four linked combos, and
 * refills the lists below it. It then fills empty parent combos from the chosen row's SITEID and
 * LOOPID cells and attaches the handlers again. Choosing a device also empties the door fields and
 * passes m_deviceID to FillDeviceDoorReader. The reader-use handler for outgoing reader 4 shows or
 * hides that reader's settings, and the Fill methods load device sections, types and bio readers.
 */
using System;
using System.IO.Ports;
using System.Data;
using System.Drawing.Imaging;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;


namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Shows or hides the settings of outgoing reader 4 to follow its use combo. When the
        /// reader is not used, its values are reset before the controls are hidden, so hidden
        /// fields keep no settings from an earlier choice.
        /// </summary>
        private void uCmb_ReaderUse_Out_4_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_ReaderUse_Out_4.SelectedIndex > 0)            // 사용이면...
            {
                this.utxt_ReaderName_Out_4.Visible = true;
                this.uCmb_ReaderType_Out_4.Visible = true;

                // The type is reset only while the name is empty, so a reader that is already
                // named keeps its chosen type when the use combo changes again.
                if (Func.ConvStr(this.utxt_ReaderName_Out_4.Text).Length < 1)   //인식기명 칸이 공백이면...
                    this.uCmb_ReaderType_Out_4.SelectedIndex = 0;

                this.uCmb_BioReader_Out_4.Visible = true;
                this.uCmb_OperationMode_Out_4.Visible = true;
                this.uCmb_OperationModeTSUsage_Out_4.Visible = true;
                this.uCmb_OperationModeTS_Out_4.Visible = true;
            }
            else                                                   // 사용 안함이면...
            {
                // Each value is cleared first and hidden afterwards. The use-selection combo for
                // the time schedule goes back to index 0 rather than null, matching how the use
                // combo itself marks "not used".
                utxt_ReaderName_Out_4.Clear();
                uCmb_ReaderType_Out_4.SelectedIndex = 0;
                uCmb_BioReader_Out_4.Value = null;
                uCmb_OperationMode_Out_4.Value = null;
                this.uCmb_OperationModeTSUsage_Out_4.SelectedIndex = 0;                                
                uCmb_OperationModeTS_Out_4.Value = null;

                this.utxt_ReaderName_Out_4.Visible = false;
                this.uCmb_ReaderType_Out_4.Visible = false;
                this.uCmb_BioReader_Out_4.Visible = false;
                this.uCmb_OperationMode_Out_4.Visible = false;
                this.uCmb_OperationModeTSUsage_Out_4.Visible = false;
                this.uCmb_OperationModeTS_Out_4.Visible = false;

                uCmb_OperationMode_Out_4.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Choosing a site resets the loop to "0" and the device to 0, so the stored IDs never
        /// point below a site that no longer contains them.
        /// </summary>
        private void cmbSiteName_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo cmb = (UltraCombo)sender;
            if (cmb.Text == null || cmb.Value == null) return;

            m_siteID = cmb.Value.ToString();
            m_loopID = 0.ToString();
            m_deviceID = 0;

            // The four handlers are detached because the refills and Value assignments below
            // change these combos. Without this, those changes would raise ValueChanged again and
            // re-enter these handlers. Each detach must be matched by the attach at the end of the
            // method.
            cmbSiteName.ValueChanged -= new System.EventHandler(this.cmbSiteName_ValueChanged);
            cmbLoopName.ValueChanged -= new System.EventHandler(this.cmbLoopName_ValueChanged);
            cmbDeviceName.ValueChanged -= new System.EventHandler(this.cmbDeviceName_ValueChanged);
            DataViewGridCombo.ValueChanged -= new System.EventHandler(this.DataViewGridCombo_ValueChanged);

            // Passes "%" instead of an id wherever a combo's text is empty. For example, with site
            // text "" the loop list is filled with "%" rather than m_siteID.
            this.FillLoop(cmbSiteName.Text == "" ? "%" : m_siteID);
            this.FillDevice(cmbSiteName.Text == "" ? "%" : m_siteID, cmbLoopName.Text == "" ? "%" : cmbLoopName.Value.ToString());

            if (!cmbSiteName.Text.Equals(string.Empty))
                cmbLoopName.Focus();

            cmbSiteName.ValueChanged += new System.EventHandler(this.cmbSiteName_ValueChanged);
            cmbLoopName.ValueChanged += new System.EventHandler(this.cmbLoopName_ValueChanged);
            cmbDeviceName.ValueChanged += new System.EventHandler(this.cmbDeviceName_ValueChanged);
            DataViewGridCombo.ValueChanged += new System.EventHandler(this.DataViewGridCombo_ValueChanged);
        }

        /// <summary>
        /// Choosing a loop keeps the site but clears the device to 0, then refills the devices
        /// under the site and loop.
        /// </summary>
        private void cmbLoopName_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo cmb = (UltraCombo)sender;
            if (cmb.Text == null || cmb.Value == null) return;

            m_loopID = cmb.Value.ToString();
            m_deviceID = 0;

            cmbSiteName.ValueChanged -= new System.EventHandler(this.cmbSiteName_ValueChanged);
            cmbLoopName.ValueChanged -= new System.EventHandler(this.cmbLoopName_ValueChanged);
            cmbDeviceName.ValueChanged -= new System.EventHandler(this.cmbDeviceName_ValueChanged);
            DataViewGridCombo.ValueChanged -= new System.EventHandler(this.DataViewGridCombo_ValueChanged);

            this.FillDevice(cmbSiteName.Text == "" ? "%" : cmbSiteName.Value.ToString(), cmbLoopName.Text == "" ? "%" : m_loopID);

            // When a loop is picked while no site is shown, the site is taken from the SITEID cell
            // of the selected loop row. The loop list is then refilled for that site, and
            // cmbLoopName.Value is set back to m_loopID so the chosen loop still shows in the new
            // list.
            if (cmbSiteName.Text == "" && cmb.Text != "")
            {
                m_siteID = cmb.Rows[cmb.SelectedRow.Index].Cells["SITEID"].Text;

                cmbSiteName.Value = m_siteID;                
                this.FillLoop(cmbSiteName.Text == "" ? "%" : m_siteID);
                cmbLoopName.Value = m_loopID;
            }

            // Focus stays on the loop combo that raised the event.
            cmb.Focus();

            cmbSiteName.ValueChanged += new System.EventHandler(this.cmbSiteName_ValueChanged);
            cmbLoopName.ValueChanged += new System.EventHandler(this.cmbLoopName_ValueChanged);
            cmbDeviceName.ValueChanged += new System.EventHandler(this.cmbDeviceName_ValueChanged);
            DataViewGridCombo.ValueChanged += new System.EventHandler(this.DataViewGridCombo_ValueChanged);
        }

        /// <summary>
        /// When the device combo has no value, the full device list is refilled with "%" for both
        /// site and loop. This path returns before the handlers are detached.
        /// </summary>
        private void cmbDeviceName_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo cmb = (UltraCombo)sender;
            if (cmb.Text == null || cmb.Value == null)
            {
                FillDevice("%", "%");
                return;
            }

            m_deviceID = Convert.ToInt32(cmb.Value.ToString());

            cmbSiteName.ValueChanged -= new System.EventHandler(this.cmbSiteName_ValueChanged);
            cmbLoopName.ValueChanged -= new System.EventHandler(this.cmbLoopName_ValueChanged);
            cmbDeviceName.ValueChanged -= new System.EventHandler(this.cmbDeviceName_ValueChanged);
            DataViewGridCombo.ValueChanged -= new System.EventHandler(this.DataViewGridCombo_ValueChanged);

            // There are two back-fill cases. If neither site nor loop is shown, both are read from
            // the selected device row. If only the loop is empty, just LOOPID is read and the site
            // stays as m_siteID. In both cases the device and DataViewGridCombo are set to the
            // same m_deviceID.
            if (cmbSiteName.Text == "" && cmbLoopName.Text == "" && cmb.Text != "")
            {
                m_siteID = cmb.Rows[cmb.SelectedRow.Index].Cells["SITEID"].Text;
                m_loopID = cmb.Rows[cmb.SelectedRow.Index].Cells["LOOPID"].Text;

                this.FillLoop(m_siteID == "" ? "%" : m_siteID);
                this.FillDevice(m_siteID == "" ? "%" : m_siteID, m_loopID == "" ? "%" : m_loopID);

                cmbSiteName.Value = m_siteID;
                cmbLoopName.Value = m_loopID;
                cmbDeviceName.Value = m_deviceID.ToString();
                DataViewGridCombo.Value = m_deviceID.ToString();


            }
            else if (cmbLoopName.Text == "" && cmb.Text != "")
            {
                m_loopID = cmb.Rows[cmb.SelectedRow.Index].Cells["LOOPID"].Text;

                this.FillLoop(m_siteID == "" ? "%" : m_siteID);
                this.FillDevice(m_siteID == "" ? "%" : m_siteID, m_loopID == "" ? "%" : m_loopID);

                cmbLoopName.Value = m_loopID;
                cmbDeviceName.Value = m_deviceID.ToString();
                DataViewGridCombo.Value = m_deviceID.ToString();
            }

            // Runs on every device choice, whether or not the site and loop had to be filled in. The door fields are first
            // emptied as New does (InitializeControl), the site, loop and device kept, so a controller without doors
            // shows none of the last controller's.
            object site = cmbSiteName.Value, loop = cmbLoopName.Value, device = cmbDeviceName.Value;
            InitializeControl();
            cmbSiteName.Value = site;
            cmbLoopName.Value = loop;
            cmbDeviceName.Value = device;
            // Focus moves to the first door name after the door readers for m_deviceID are loaded.
            this.FillDeviceDoorReader(m_deviceID);
            tbxDoorName1.Focus();

            cmbSiteName.ValueChanged += new System.EventHandler(this.cmbSiteName_ValueChanged);
            cmbLoopName.ValueChanged += new System.EventHandler(this.cmbLoopName_ValueChanged);
            cmbDeviceName.ValueChanged += new System.EventHandler(this.cmbDeviceName_ValueChanged);
            DataViewGridCombo.ValueChanged += new System.EventHandler(this.DataViewGridCombo_ValueChanged);
        }

        /// <summary>
        /// Loads the common list for code "DTP", with 0 as the second argument, into the
        /// device-section combo.
        /// </summary>
        private void FillDeviceSection()
        {
            DataTable dt = new Jalrevio.Enterprise.Functions.Data.DeviceProtocol().GetCommonList("DTP", 0);

            ListControl.SetControlData(this.ucmb_DeviceSection, dt, false);
        }

        /// <summary>
        /// Fills the device-type combo from SelectAllDeviceType called with "A".
        /// </summary>
        private void FillDeviceType()
        {
            DataTable dt = new DataTable();

            dt = new RegDeviceDAL().SelectAllDeviceType("A");
            ListControl.SetControlData(this.ucmb_DeviceType, dt, false);
        }

        private void FillDeviceBioList()
        {
            DataTable dt = new DataTable();

            // The one table from SelectDeviceBio("B") is bound to all eight bio-reader combos,
            // readers 1 to 4 on the in side and readers 1 to 4 on the out side, so they all offer
            // the same choices.
            dt = new RegDeviceDAL().SelectDeviceBio("B");

            ListControl.SetControlData(this.uCmb_BioReader_In_1, dt, false);
            ListControl.SetControlData(this.uCmb_BioReader_In_2, dt, false);
            ListControl.SetControlData(this.uCmb_BioReader_In_3, dt, false);
            ListControl.SetControlData(this.uCmb_BioReader_In_4, dt, false);

            ListControl.SetControlData(this.uCmb_BioReader_Out_1, dt, false);
            ListControl.SetControlData(this.uCmb_BioReader_Out_2, dt, false);
            ListControl.SetControlData(this.uCmb_BioReader_Out_3, dt, false);
            ListControl.SetControlData(this.uCmb_BioReader_Out_4, dt, false);
        }
    }
}
