// Members of RegInputForm whose piece is missing, taken from its twin form (RegReaderPointForm, RegReaderPointReceiveForm) that has the same controls and steps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using UsClient;
using System.Data.OleDb;
using Infragistics.Win;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Tool.Authority;
using SYS = Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Common;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise;
using Jalrevio.Functions.Form;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Functions.Control;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Jalrevio.Forms.StarControls;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegInputForm
    {
		/// <summary>
		/// Runs when the controller combo changes. If the site or loop combo is still empty, it
		/// fills them from the chosen row, then reloads the input grid for the new controller.
		/// </summary>
		private void cmdDevice_ValueChanged(object sender, EventArgs e)
		{
			UltraCombo comboBoxBase = (UltraCombo)sender;

			if(comboBoxBase.Text == null || comboBoxBase.Value == null) return;

			// Handlers are detached while the combos are set from code below. Otherwise setting
			// cmbSite, cmbLoop or cmbDevice would re-enter their handlers and refill or clear the
			// lists mid-update.
			this.cmbSite.ValueChanged -= new System.EventHandler(this.cmdSite_ValueChanged);
			this.cmbLoop.ValueChanged -= new System.EventHandler(this.cmdLoop_ValueChanged);
			this.cmbDevice.ValueChanged -= new System.EventHandler(this.cmdDevice_ValueChanged);
			this.DataViewGridCombo.ValueChanged -= new System.EventHandler(this.DataViewGridCombo_ValueChanged);

			m_deviceIDX = Func.ConvInt(comboBoxBase.Value);
			// A new controller means no input point is selected yet. Save and delete both refuse
			// while this is 0.
			m_inputNo = 0;
			InitializeControl();

			// Only site and loop empty: the controller was picked first, so both are taken from
			// the selected combo row.
			if(cmbSite.Text == "" && cmbLoop.Text == "" && comboBoxBase.Text != "" )
			{
				m_siteID = comboBoxBase.Rows[comboBoxBase.SelectedRow.Index].Cells["SITEID"].Text;
				m_loopID = comboBoxBase.Rows[comboBoxBase.SelectedRow.Index].Cells["LOOPID"].Text;
                // An empty site or loop id is passed as "%", so the list is not narrowed by that
                // level.
                FillLoop((m_siteID == "" ? "%" : m_siteID));
                FillDevice((m_siteID == "" ? "%" : m_siteID), (m_loopID == "" ? "%" : m_loopID));
				cmbSite.Value = m_siteID;
				cmbLoop.Value = m_loopID;
				cmbDevice.Value = m_deviceIDX.ToString();
				DType = new RegDeviceDAL().GetDeviceType(m_deviceIDX);
				// C34 and C51 use the "_P" captions for outputs 3 to 5. Every other type uses the
				// plain ones. The captions are only swapped when the "_P" text has more than one
				// character.
				if(DType == "C34" || DType == "C51")
				{
					if(strCmn_OutputTime_03_P.Length > 1)
					{
						lblOutputTime_03.Text = strCmn_OutputTime_03_P;
						lblOutputTime_04.Text = strCmn_OutputTime_04_P;
						lblOutputTime_05.Text = strCmn_OutputTime_05_P;
					}
				}
				else
				{
					if(strCmn_OutputTime_03_P.Length > 1)
					{
						lblOutputTime_03.Text = strCmn_OutputTime_03;
						lblOutputTime_04.Text = strCmn_OutputTime_04;
						lblOutputTime_05.Text = strCmn_OutputTime_05;
					}
				}
				// Kept in step with cmbDevice while its handler is detached, so this does not
				// start a second reload.
				DataViewGridCombo.Value = m_deviceIDX.ToString();
			}
			else if(cmbLoop.Text == "" && comboBoxBase.Text != "")
			{
				m_loopID = comboBoxBase.Rows[comboBoxBase.SelectedRow.Index].Cells["LOOPID"].Text;
				FillLoop((m_siteID == "" ? "%" : m_siteID));
				FillDevice((m_siteID == "" ? "%" : m_siteID), (m_loopID == "" ? "%" : m_loopID));
				cmbLoop.Value = m_loopID;
				cmbDevice.Value = m_deviceIDX.ToString();
				DType = new RegDeviceDAL().GetDeviceType(m_deviceIDX);
				if(DType == "C34" || DType == "C51")
				{
					if(strCmn_OutputTime_03_P.Length > 1)
					{
						lblOutputTime_03.Text = strCmn_OutputTime_03_P;
						lblOutputTime_04.Text = strCmn_OutputTime_04_P;
						lblOutputTime_05.Text = strCmn_OutputTime_05_P;
					}
				}
				else
				{
					if(strCmn_OutputTime_03_P.Length > 1)
					{
						lblOutputTime_03.Text = strCmn_OutputTime_03;
						lblOutputTime_04.Text = strCmn_OutputTime_04;
						lblOutputTime_05.Text = strCmn_OutputTime_05;
					}
				}
				DataViewGridCombo.Value = m_deviceIDX.ToString();
			}

			// Handlers are attached again in the same order they were removed. Each one was
			// removed exactly once, so it ends up attached once.
			this.cmbSite.ValueChanged += new System.EventHandler(this.cmdSite_ValueChanged);
			this.cmbLoop.ValueChanged += new System.EventHandler(this.cmdLoop_ValueChanged);
			this.cmbDevice.ValueChanged += new System.EventHandler(this.cmdDevice_ValueChanged);
			this.DataViewGridCombo.ValueChanged += new System.EventHandler(this.DataViewGridCombo_ValueChanged);

			grdIn.Focus();
			FillGridDeviceIn(m_deviceIDX);
		}

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            if (DataViewGridCombo != null && DataViewGridCombo.Value != null)
            {
                // The flag is cleared while the site and device combos are set from here, then
                // restored at the end. Handlers that check it can then skip the changes made in
                // this method.
                DataViewComboChanged = false;

                cmbSite.Value = 0;
                if (cmbDevice != null)
                {
                    cmbDevice.Value = DataViewGridCombo.SelectedRow.Cells["DEVICEIDX"].Value;
                    DType = new RegDeviceDAL().GetDeviceType(Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["DEVICEIDX"].Value));

                    // Device types C34 and C51 get the P variants of the output-time labels, and
                    // every other type gets the standard ones.
                    if (DType == "C34" || DType == "C51")
                    {
                        // The P labels are swapped in only when the P text is longer than one
                        // character, so an empty or one-character P text leaves the labels as they
                        // were.
                        if (strCmn_OutputTime_03_P.Length > 1)
                        {
                            lblOutputTime_03.Text = strCmn_OutputTime_03_P;
                            lblOutputTime_04.Text = strCmn_OutputTime_04_P;
                            lblOutputTime_05.Text = strCmn_OutputTime_05_P;
                        }
                    }
                    else
                    {
                        if (strCmn_OutputTime_03_P.Length > 1)
                        {
                            lblOutputTime_03.Text = strCmn_OutputTime_03;
                            lblOutputTime_04.Text = strCmn_OutputTime_04;
                            lblOutputTime_05.Text = strCmn_OutputTime_05;
                        }
                    }
                }

                DataViewComboChanged = true;
            }
        }
    }
}
