/*
 * Handles the selection controls on the door-receive settings form: a toggle for outgoing reader 4
 * and the cascading site, loop and device combos, plus loaders for the device-section, device-type
 * and bio-reader lists. Picking a site or loop stores its ID in the shared m_siteID/m_loopID
 * fields and reloads the lower lists through FillLoop and FillDevice. Picking a device can fill in
 * the empty upper combos from the chosen device's row. It then loads that device's door and reader
 * data through FillDeviceDoorReader_Receive. The Fill* loaders only bind data tables to combos and
 * must run before the combos are used.
 */
#region 

using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OracleClient;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinExplorerBar;

using Jalrevio;


using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;


using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Enterprise.BaseForms;

using Jalrevio.Enterprise;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : RegDoorForm
    {
        #region 리더 활성화 ValueChanged
        private void uCmb_ReaderUse_Out_4_ValueChanged(object sender, EventArgs e)
        {
            // Index 0 and no selection (-1) both take the else branch, so only a later entry shows
            // the reader-4 settings.
            if (uCmb_ReaderUse_Out_4.SelectedIndex > 0)
            {
                utxt_ReaderName_Out_4.Visible = true;
                uCmb_ReaderType_Out_4.Visible = true;
                uCmb_BioReader_Out_4.Visible = true;
                uCmb_OperationMode_Out_4.Visible = true;
                uCmb_OperationModeTSUsage_Out_4.Visible = true;
                uCmb_OperationModeTS_Out_4.Visible = true;
            }
            else
            {
                // Values are cleared before the controls are hidden, so a disabled reader keeps no
                // leftover name, type or mode.
                utxt_ReaderName_Out_4.Clear();
                uCmb_ReaderType_Out_4.Value = null;
                uCmb_BioReader_Out_4.Value = null;
                uCmb_OperationMode_Out_4.Value = null;
                uCmb_OperationModeTSUsage_Out_4.Value = null;
                uCmb_OperationModeTS_Out_4.Value = null;

                utxt_ReaderName_Out_4.Visible = false;
                uCmb_ReaderType_Out_4.Visible = false;
                uCmb_BioReader_Out_4.Visible = false;
                uCmb_OperationMode_Out_4.Visible = false;
                uCmb_OperationModeTSUsage_Out_4.Visible = false;
                uCmb_OperationModeTS_Out_4.Visible = false;
            }
        }

        #endregion

        #region 콤보 ValueChanged

        /// <summary>
        /// 사이트명 리스트
        /// </summary>
        private void cmbSiteName_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo _cmb = (UltraCombo)sender;
            // An empty or cleared combo changes nothing, and the stored IDs keep their last
            // values.
            if (_cmb.Text == null || _cmb.Value == null)
            {
                return;
            }

            m_siteID = _cmb.Value.ToString();
            // A new site discards the previous loop, so the loop ID is reset to "0" until a loop
            // is picked again.
            m_loopID = 0.ToString();

            // Each empty combo passes "%" instead of an ID. With a site chosen and the loop combo
            // empty, the device list is filtered by site only.
            FillLoop(cmbSiteName.Text == "" ? "%" : m_siteID);
            FillDevice(cmbSiteName.Text == "" ? "%" : m_siteID
                           , cmbLoopName.Text == "" ? "%" : cmbLoopName.Value.ToString());
           
            // Focus only moves on to the loop combo when a site was actually chosen.
            if (!cmbSiteName.Text.Equals(string.Empty))
            {
                cmbLoopName.Focus();
            }
        }

        /// <summary>
        /// 루프명 리스트
        /// </summary>
        private void cmbLoopName_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo _cmb = (UltraCombo)sender;
            if (_cmb.Text == null || _cmb.Value == null) return;

            m_loopID = _cmb.Value.ToString();
            // A new loop invalidates any previously chosen device, so the device ID is reset to 0.
            m_deviceID = 0;
            FillDevice(cmbSiteName.Text == "" ? "%" : cmbSiteName.Value.ToString()
                          , cmbLoopName.Text == "" ? "%" : m_loopID);

            // A loop picked with no site chosen fills in the site from the loop row's SITEID. The
            // loop list is then reloaded for that site and the loop is selected again in it.
            if (cmbSiteName.Text == "" && _cmb.Text != "")
            {
                m_siteID = _cmb.Rows[_cmb.SelectedRow.Index].Cells["SITEID"].Text;
                cmbSiteName.Value = m_siteID;
                FillLoop(cmbSiteName.Text == "" ? "%" : m_siteID);
                cmbLoopName.Value = m_loopID;
            }

            _cmb.Focus();
        }


        /// <summary>
        /// 단말기명 리스트
        /// </summary>      
        private void cmbDeviceName_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo _cmb = (UltraCombo)sender;
            if (_cmb.Text == null || _cmb.Value == null)
            {
                // A cleared device selection reloads the full device list unfiltered ("%" for both
                // site and loop).
                FillDevice("%", "%");
                return;
            }

            m_deviceID = Convert.ToInt32(_cmb.Value.ToString());

            // A device picked with no site or loop chosen takes both IDs from its row. The lists
            // are reloaded for them before the combos are set, so those values exist in the
            // rebound lists.
            if (cmbSiteName.Text == "" && cmbLoopName.Text == "" && _cmb.Text != "")
            {
                m_siteID = _cmb.Rows[_cmb.SelectedRow.Index].Cells["SITEID"].Text;
                m_loopID = _cmb.Rows[_cmb.SelectedRow.Index].Cells["LOOPID"].Text;

                FillLoop(m_siteID == "" ? "%" : m_siteID);
                FillDevice(m_siteID == "" ? "%" : m_siteID, m_loopID == "" ? "%" : m_loopID);

                cmbSiteName.Value = m_siteID;
                cmbLoopName.Value = m_loopID;
                // The device combo is re-selected using m_deviceIDX, not the m_deviceID just
                // parsed.
                cmbDeviceName.Value = m_deviceIDX.ToString();
            }
            else if (cmbLoopName.Text == "" && _cmb.Text != "")
            {
                m_loopID = _cmb.Rows[_cmb.SelectedRow.Index].Cells["LOOPID"].Text;
                FillLoop(m_siteID == "" ? "%" : m_siteID);
                FillDevice(m_siteID == "" ? "%" : m_siteID, m_loopID == "" ? "%" : m_loopID);

                cmbLoopName.Value = m_loopID;
                cmbDeviceName.Value = m_deviceIDX.ToString();
            }

            // The site and loop IDs are held as strings and go through Func.ConvInt for the
            // integer parameters. m_deviceType is not set here and must already be set.
            FillDeviceDoorReader_Receive(m_deviceType, Func.ConvInt(m_siteID), Func.ConvInt(m_loopID), m_deviceID, m_deviceIDX);
            tbxDoorName1.Focus();
        }

        private void FillDeviceSection()
        {
            DataTable dt = new DeviceProtocol().GetCommonList("DTP", 0);

            ListControl.SetControlData(ucmb_DeviceSection, dt, false);
        }

        private void FillDeviceType()
        {
            DataTable dt = new DataTable();
            dt = new RegDeviceDAL().SelectAllDeviceType("A");
            ListControl.SetControlData(ucmb_DeviceType, dt, false);
        }

        private void FillDeviceBioList()
        {
            DataTable dt = new DataTable();
            dt = new RegDeviceDAL().SelectDeviceBio("B");

            // All eight bio-reader combos, four In and four Out, are bound to the same DataTable
            // instance.
            ListControl.SetControlData(uCmb_BioReader_In_1, dt, false);
            ListControl.SetControlData(uCmb_BioReader_In_2, dt, false);
            ListControl.SetControlData(uCmb_BioReader_In_3, dt, false);
            ListControl.SetControlData(uCmb_BioReader_In_4, dt, false);

            ListControl.SetControlData(uCmb_BioReader_Out_1, dt, false);
            ListControl.SetControlData(uCmb_BioReader_Out_2, dt, false);
            ListControl.SetControlData(uCmb_BioReader_Out_3, dt, false);
            ListControl.SetControlData(uCmb_BioReader_Out_4, dt, false);
        }
        #endregion
    }
}
