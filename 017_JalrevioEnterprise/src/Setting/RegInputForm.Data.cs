/*
 * Loads one input point of a device into the input registration form's edit controls, and handles
 * grid, icon, site and loop selection. A grid selection change picks a row and passes it to
 * GetDeviceInData. That method reads the input number, queries the input detail and the device's
 * door count, and fills the fields. It then sets which output combos are visible and which input
 * controls are enabled, based on device type, input number and door count. The site and loop
 * handlers detach the four combo ValueChanged handlers, reset m_deviceIDX and m_inputNo to 0,
 * refill the dependent combos and the grid, and reattach the handlers at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Functions;
using Jalrevio.Forms.StarControls;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegInputForm : RegPointForm
    {
        /// <summary>
        /// Takes either a boxed Int32 input number or an UltraGridRow whose INPUTNO cell holds it.
        /// The number goes into m_inputNo first, because the query and every enable rule below read
        /// it; m_deviceIDX must already hold the chosen device.
        /// </summary>
        void GetDeviceInData(object selectedData)
        {
            // The check compares the runtime type's full name, so a boxed int such as 5 sets
            // m_inputNo to 5 directly, and anything else is read as an UltraGridRow.
            if (selectedData.GetType().FullName == "System.Int32")
            {
                m_inputNo = Jalrevio.Functions.Func.ConvInt(selectedData);
            }
            else
            {
                m_inputNo = Jalrevio.Functions.Func.ConvInt((selectedData as UltraGridRow).Cells["INPUTNO"].Value);
            }

            // Each detail row writes the same controls, so with several rows the last one wins.
            // With no rows the controls keep their previous values, and only cmbItem is disabled
            // at the end.
            RegInDAL cDAL = new RegInDAL();
            DataTable dtResult = cDAL.getInputDetail(m_deviceIDX, m_inputNo);


            RegDeviceDAL rDAL = new RegDeviceDAL();
            // DoorCnt is only used by the C34/C51 rule for cmbType further down.
            int DoorCnt = rDAL.getDoorcount(m_deviceIDX);

            foreach (DataRow dr in dtResult.Rows)
            {
                //2016-06-28 기존 입력하던 InputName와 맞지 않아 full name 형태로 변경 

                cmbItem.Text        = dr["INPUTITEM"].ToString(); 
                txbInpName.Text     = dr["INPUTNAME"].ToString(); 
                cmbIsUse.Value      = dr["ISUSE"].ToString();

                // Each branch clears the connection fields that do not apply to the item, so
                // values from a previously shown input do not remain. An INPUTITEM that matches
                // none of the three constants leaves all three fields unchanged.
                if      (dr["INPUTITEM"].ToString() == InputItem_Local) 
                {
                    tbxSerialPort.Text  = string.Empty;
                    tbxIP.Text  = string.Empty;
                    tbxPort.Text= string.Empty;                    
                }
                else if (dr["INPUTITEM"].ToString() == InputItem_Serial) 
                {
                    tbxSerialPort.Text  = dr["SERIALPORT"].ToString();
                    tbxIP.Text  = string.Empty;
                    tbxPort.Text= string.Empty;   
                }
                else if (dr["INPUTITEM"].ToString() == InputItem_Network)
                {
                    tbxSerialPort.Text  = string.Empty;
                    tbxIP.Text  = dr["IP"].ToString();
                    tbxPort.Text= dr["PORT"].ToString();   
                }

                // For input 5 on a C10 or C11, the schedule-use combo is forced to 0 and disabled,
                // and cmbTimeSchedule is not written, so it keeps its earlier value. All other
                // cases load both schedule values from the row.
                if (m_inputNo == 5)
                {
                    if (Func.ConvStr(dr["DEVICE_TYPE"]) == "C10" || Func.ConvStr(dr["DEVICE_TYPE"]) == "C11")
                    {
                        //화장실 리셋 입력은 사용타임스케줄값이 없고 타임스케줄이 없음.
                        cmbTimeScheduleUse.Value = 0;
                        cmbTimeScheduleUse.Enabled = false;
                    }
                    else
                    {
                        cmbTimeScheduleUse.Value    = dr["USETSC"]; 
                        cmbTimeSchedule.Value       = dr["TSCID"]; 
                        cmbTimeScheduleUse.Enabled  = true;
                    }
                }
                else
                {
                    cmbTimeScheduleUse.Value    = dr["USETSC"]; 
                    cmbTimeSchedule.Value       = dr["TSCID"]; 
                    cmbTimeScheduleUse.Enabled  = true;
                }                

                cmbType.Value               = dr["INPUTTYPE"]; 
                cmbSignalType.Value         = dr["INPUTSIGNALTYPE"]; 
                txtDeviceType.Text          = dr["DEVICE_TYPE"].ToString();
                cmbBldFld.Value             = dr["BLFID"]; 
                cmbPlanUse.Value            = dr["USEPLAN"];

                // A DBNull ICNGROUPID also gives an empty string from ToString, so it maps to icon
                // group 0. m_IcnGroupID is shared with cmbAcitiveIcon_ValueChanged, which updates
                // it and the image when the icon combo changes.
                if (dr["ICNGROUPID"].ToString() != "")
                {
                    m_IcnGroupID = Func.ConvInt(dr["ICNGROUPID"].ToString());
                }
                else
                {
                    m_IcnGroupID = 0;
                }
                SetImage(m_IcnGroupID);

                cmbIcon.Value   = m_IcnGroupID.ToString();
                tbxInpDescription.Text = dr["DESCRIPTION"].ToString();

                // Each of the fifteen output columns is passed through ConvertLength with 2 before
                // it is assigned, so the combo receives the value in the form ConvertLength
                // returns rather than the raw column text.
                uCmbOutput01.Value = ConvertLength(dr["OUPPUT_01"].ToString(), 2);
                uCmbOutput02.Value = ConvertLength(dr["OUPPUT_02"].ToString(), 2);
                uCmbOutput03.Value = ConvertLength(dr["OUPPUT_03"].ToString(), 2);
                uCmbOutput04.Value = ConvertLength(dr["OUPPUT_04"].ToString(), 2);
                uCmbOutput05.Value = ConvertLength(dr["OUPPUT_05"].ToString(), 2);

                uCmbOutput06.Value = ConvertLength(dr["OUPPUT_06"].ToString(), 2);
                uCmbOutput07.Value = ConvertLength(dr["OUPPUT_07"].ToString(), 2);
                uCmbOutput08.Value = ConvertLength(dr["OUPPUT_08"].ToString(), 2);
                uCmbOutput09.Value = ConvertLength(dr["OUPPUT_09"].ToString(), 2);
                uCmbOutput10.Value = ConvertLength(dr["OUPPUT_10"].ToString(), 2);

                uCmbOutput11.Value = ConvertLength(dr["OUPPUT_11"].ToString(), 2);
                uCmbOutput12.Value = ConvertLength(dr["OUPPUT_12"].ToString(), 2);
                uCmbOutput13.Value = ConvertLength(dr["OUPPUT_13"].ToString(), 2);
                uCmbOutput14.Value = ConvertLength(dr["OUPPUT_14"].ToString(), 2);
                uCmbOutput15.Value = ConvertLength(dr["OUPPUT_15"].ToString(), 2);

                // C34, C51 and C33 use the _P label texts and show the titles and combos for
                // outputs 8 to 15; C33 then hides outputs 5 to 7. Every other device type shows
                // output 5 and hides 6 to 15. Both branches set outputs 5 to 15 explicitly, so
                // switching devices leaves nothing from the previous load.
                if (dr["DEVICE_TYPE"].ToString() == "C34" || dr["DEVICE_TYPE"].ToString() == "C51" || dr["DEVICE_TYPE"].ToString() == "C33")
                {
                    lblOutputTime_03.Text  = strCmn_OutputTime_03_P;
                    lblOutputTime_04.Text  = strCmn_OutputTime_04_P;
                    lblOutputTime_05.Text  = strCmn_OutputTime_05_P;

                    ttlOutput_08_11.Visible = true;
                    ttlOutput_12_15.Visible = true;

                    if (dr["DEVICE_TYPE"].ToString() == "C33")
                    {
                        lblOutputTime_05.Visible = false;
                        lblOutputTime_06.Visible = false;
                        lblOutputTime_07.Visible = false;

                        uCmbOutput05.Visible = false;
                        uCmbOutput06.Visible = false;
                        uCmbOutput07.Visible = false;
                    }
                    else
                    {
                        lblOutputTime_05.Visible = true;
                        lblOutputTime_06.Visible = true;
                        lblOutputTime_07.Visible = true;

                        uCmbOutput05.Visible = true;
                        uCmbOutput06.Visible = true;
                        uCmbOutput07.Visible = true;
                    }

                    lblOutputTime_08.Visible = true;
                    lblOutputTime_09.Visible = true;
                    lblOutputTime_10.Visible = true;
                    lblOutputTime_11.Visible = true;
                    lblOutputTime_12.Visible = true;
                    lblOutputTime_13.Visible = true;
                    lblOutputTime_14.Visible = true;
                    lblOutputTime_15.Visible = true;



                    uCmbOutput08.Visible = true;
                    uCmbOutput09.Visible = true;
                    uCmbOutput10.Visible = true;
                    uCmbOutput11.Visible = true;
                    uCmbOutput12.Visible = true;
                    uCmbOutput13.Visible = true;
                    uCmbOutput14.Visible = true;
                    uCmbOutput15.Visible = true;
                }
                else
                {
                    // Output 5's label and combo are made visible again, since a C33 shown before
                    // hides them.
                    lblOutputTime_03.Text  = strCmn_OutputTime_03;
                    lblOutputTime_04.Text  = strCmn_OutputTime_04;
                    lblOutputTime_05.Text  = strCmn_OutputTime_05;

                    ttlOutput_08_11.Visible = false;
                    ttlOutput_12_15.Visible = false;

                    lblOutputTime_05.Visible = true;
                    uCmbOutput05.Visible = true;

                    lblOutputTime_06.Visible = false;
                    lblOutputTime_07.Visible = false;

                    lblOutputTime_08.Visible = false;
                    lblOutputTime_09.Visible = false;
                    lblOutputTime_10.Visible = false;
                    lblOutputTime_11.Visible = false;
                    lblOutputTime_12.Visible = false;
                    lblOutputTime_13.Visible = false;
                    lblOutputTime_14.Visible = false;
                    lblOutputTime_15.Visible = false;

                    uCmbOutput06.Visible = false;
                    uCmbOutput07.Visible = false;

                    uCmbOutput08.Visible = false;
                    uCmbOutput09.Visible = false;
                    uCmbOutput10.Visible = false;
                    uCmbOutput11.Visible = false;
                    uCmbOutput12.Visible = false;
                    uCmbOutput13.Visible = false;
                    uCmbOutput14.Visible = false;
                    uCmbOutput15.Visible = false;
                }


                // The signal type combo is disabled only for input 5 on CN4, CN5, CN3, CN6, C10 or
                // C11. The C33 block near the end can still override this.
                if (m_inputNo == 5)
                {
                    if (dr["DEVICE_TYPE"].ToString() == "CN4" || dr["DEVICE_TYPE"].ToString() == "CN5" ||
                        dr["DEVICE_TYPE"].ToString() == "CN3" || dr["DEVICE_TYPE"].ToString() == "CN6" ||
                        dr["DEVICE_TYPE"].ToString() == "C10" || dr["DEVICE_TYPE"].ToString() == "C11")
                    {
                        cmbSignalType.Enabled = false;
                    }
                    else
                    {
                        cmbSignalType.Enabled = true;
                    }
                }
                else
                {
                    cmbSignalType.Enabled = true;
                }

                // cmbType starts enabled and is then narrowed. For C34/C51 the locked inputs
                // depend on DoorCnt: with 3 doors, input 9 is locked; with 2 doors, input 9 stays
                // enabled and inputs 3 and 4 are locked. Any other door count leaves every input
                // editable.
                cmbType.Enabled = true;
                //입력점 1번과 2번은  입력조건 변경 불가 (C33 제외)
                if (m_inputNo == 1 || m_inputNo == 2)
                {
                    if (dr["DEVICE_TYPE"].ToString() == "C33") {
                        cmbType.Enabled = true;
                    }
                    else {
                        cmbType.Enabled = false;
                    }
                }
                else
                {
                    switch (dr["DEVICE_TYPE"].ToString())
                    {
                        case "C34"://2014.11.13
                        case "C51":
                            switch (DoorCnt)
                            {
                                case 2:
                                    //3,4
                                    if (m_inputNo == 3 || m_inputNo == 4)
                                    {
                                        cmbType.Enabled = false;
                                    }
                                    break;
                                case 3:
                                    //8,9,10,11
                                    if (m_inputNo == 8 || m_inputNo == 9 || m_inputNo == 10 || m_inputNo == 11)
                                    {
                                        cmbType.Enabled = false;
                                    }
                                    break;
                                case 4:
                                    //3,4,8,9,10,11
                                    if (m_inputNo == 3 || m_inputNo == 4 || m_inputNo == 8 || m_inputNo == 9 || m_inputNo == 10 || m_inputNo == 11)
                                    {
                                        cmbType.Enabled = false;
                                    }
                                    break;
                                default:
                                    cmbType.Enabled = true;
                                    break;
                            }
                            break;                        
                        default:
                            cmbType.Enabled = true;
                            break;
                    }                    
                }

                //AWE C33 입력점 7번 사용 안함
                if (dr["DEVICE_TYPE"].ToString() == "C33" && m_inputNo == 7)
                {
                    // The C33 block runs last and overrides the earlier cmbType, cmbSignalType and
                    // cmbTimeScheduleUse settings. For input 7 the signal type is hidden rather
                    // than disabled, and tab 0 is selected because tab 1 is disabled.
                    cmbType.Enabled = false;
                    this.tabInput.Tabs[1].Enabled = false;
                    this.cmbTimeScheduleUse.Enabled = false;
                    this.cmbSignalType.Visible = false;
                    this.lblSignalType.Visible = false;
                    this.tabInput.SelectedTab = this.tabInput.Tabs[0];//2016.02.03   
                }
                    //AWE C33 입력 탭 : 존, 일반, 입력점 선택만 가능
                else if (dr["DEVICE_TYPE"].ToString() == "C33")
                {
                    // For other C33 inputs the signal type is shown again but disabled, which
                    // undoes the hiding left by a C33 input 7 shown before.
                    this.tabInput.Tabs[1].Enabled = false;
                    this.cmbTimeScheduleUse.Enabled = false;
                    this.cmbSignalType.Enabled = false;
                    this.cmbType.Enabled = false;
                    this.cmbSignalType.Visible = true;
                    this.lblSignalType.Visible = true;
                }
                    //AWE C33 이외의 공통 입력 탭 설정
                else
                {
                    // Tab 1 and the signal type controls are restored for non-C33 devices. The
                    // schedule-use rule repeats the input-5 C10/C11 check, so it ends in the same
                    // state as the earlier block.
                    this.tabInput.Tabs[1].Enabled = true;

                    if (m_inputNo == 5 && (dr["DEVICE_TYPE"].ToString() == "C10" || dr["DEVICE_TYPE"].ToString() == "C11"))
                    {
                        this.cmbTimeScheduleUse.Enabled = false;
                    }
                    else
                    {
                        this.cmbTimeScheduleUse.Enabled = true;
                    }

                    this.cmbSignalType.Visible = true;
                    this.lblSignalType.Visible = true;
                }
            }
            // Disabled after every load, whether or not any rows came back, so the item type of an
            // existing input cannot be changed here.
            cmbItem.Enabled = false;
        }

        private void grdIn_Click(object sender, EventArgs e)
        {

        }

        private void grdIn_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The row is taken from the grid's selection, falling back to the active row, so
            // mouse and keyboard changes both load the selected row.
            UltraGrid grid = sender as UltraGrid;
            UltraGridRow row = grid.Selected.Rows.Count > 0 ? grid.Selected.Rows[0] : grid.ActiveRow;

            // The row is null when the grid has neither a selection nor an active row; in that
            // case the form is left as it was.
            if (row != null)
            {
                GetDeviceInData(row);
            }
            Cursor = Cursors.Default;
        }

        private void cmbAcitiveIcon_ValueChanged(object sender, EventArgs e)
        {
            // The combo value is converted to an int and stored in the shared m_IcnGroupID, so a
            // later load or save sees the icon chosen by hand.
            UltraCombo Receiving = (UltraCombo)sender;
            m_IcnGroupID = Jalrevio.Functions.Func.ConvInt(Receiving.Value);
            SetImage(m_IcnGroupID);
        }

        protected override void cmdSite_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo Receiving = (UltraCombo)sender;
            // A cleared combo returns here before any state or handler is touched, so m_siteID
            // keeps its previous value.
            if (Receiving.Text == null || Receiving.Value == null)
            {
                return;
            }

            // All four handlers are detached so that the refills and value assignments below do
            // not re-enter these handlers; the same four are reattached at the end.
            cmbSite.ValueChanged -= cmdSite_ValueChanged;
            cmbLoop.ValueChanged -= cmdLoop_ValueChanged;
            cmbDevice.ValueChanged -= cmdDevice_ValueChanged;
            DataViewGridCombo.ValueChanged -= DataViewGridCombo_ValueChanged;

            // Choosing a site discards the loop, device and input choice. FillGridDeviceIn is
            // therefore called with device index 0.
            m_siteID = Receiving.Value.ToString();
            m_loopID = "0";
            m_deviceIDX = 0;
            m_inputNo = 0;

            // "%" is passed in place of the site ID when the site combo's text is empty. The loop
            // value is read only after FillLoop has refilled the loop list.
            FillLoop(cmbSite.Text == "" ? "%" : m_siteID);
            FillDevice(cmbSite.Text == "" ? "%" : m_siteID, cmbLoop.Text == "" ? "%" : cmbLoop.Value.ToString());
            FillGridDeviceIn(m_deviceIDX);

            if (cmbSite.Text != "")
            {
                cmbLoop.Focus();
            }

            // InitializeControl runs after the combos and grid are refilled and before the
            // handlers are reattached.
            InitializeControl();

            // Clearing DataViewGridCombo here does not raise DataViewGridCombo_ValueChanged,
            // because that handler is still detached.
            if (DataViewComboChanged == true)
            {
                DataViewGridCombo.Value = null;
            }

            cmbSite.ValueChanged += cmdSite_ValueChanged;
            cmbLoop.ValueChanged += cmdLoop_ValueChanged;
            cmbDevice.ValueChanged += cmdDevice_ValueChanged;
            DataViewGridCombo.ValueChanged += DataViewGridCombo_ValueChanged;
        }

        protected override void cmdLoop_ValueChanged(object sender, EventArgs e)
        {
            UltraCombo Receiving = (UltraCombo)sender;

            // As in the site handler, a cleared loop combo returns before any handler is detached
            // or any state is reset.
            if (Receiving.Text == null || Receiving.Value == null)
            {
                return;
            }

            cmbSite.ValueChanged -= cmdSite_ValueChanged;
            cmbLoop.ValueChanged -= cmdLoop_ValueChanged;
            cmbDevice.ValueChanged -= cmdDevice_ValueChanged;
            DataViewGridCombo.ValueChanged -= DataViewGridCombo_ValueChanged;

            // A new loop keeps the site but discards the device and input choice, so m_deviceIDX
            // and m_inputNo go back to 0.
            m_loopID = Receiving.Value.ToString();
            m_deviceIDX = 0;
            m_inputNo = 0;

            // The device list is filtered by the site combo's value, or "%" when no site is
            // chosen, and by the new loop.
            FillDevice(cmbSite.Text == "" ? "%" : cmbSite.Value.ToString(),
                cmbLoop.Text == "" ? "%" : m_loopID);

            // When a loop is picked with no site chosen, the site is taken from the SITEID cell of
            // the loop combo's selected row. The loop list is then refilled for that site, and
            // cmbLoop.Value is set back to m_loopID.
            if (cmbSite.Text == "" && Receiving.Text != "")
            {
                m_siteID = Receiving.Rows[Receiving.SelectedRow.Index].Cells["SITEID"].Text;
                cmbSite.Value = m_siteID;
                FillLoop(cmbSite.Text == "" ? "%" : m_siteID);
                cmbLoop.Value = m_loopID;
            }

            // The grid is refilled with device index 0, which was just reset above.
            FillGridDeviceIn(m_deviceIDX);

            if (cmbLoop.Text != "")
            {
                cmbDevice.Focus();
            }

            // Called after the refills, as in the site handler, so the edit controls are reset
            // against the new lists.
            InitializeControl();

            if (DataViewComboChanged == true)
            {
                DataViewGridCombo.Value = null;
            }

            cmbSite.ValueChanged += cmdSite_ValueChanged;
            cmbLoop.ValueChanged += cmdLoop_ValueChanged;
            cmbDevice.ValueChanged += cmdDevice_ValueChanged;
            DataViewGridCombo.ValueChanged += DataViewGridCombo_ValueChanged;
        }
    }
}
