/*
 * Loads one input point of the selected reader device into the edit controls and keeps the site,
 * loop and device selectors cascading. A grid row selection or an input number reaches
 * GetDeviceInData. It queries the input detail for m_deviceIDX and m_inputNo, fills the general
 * fields, rebuilds the fifteen output lists for the device type and input number, then selects the
 * stored output values and sets which outputs are visible. The site and loop handlers share
 * m_siteID, m_loopID, m_deviceIDX and m_inputNo with that loader. They detach the selector
 * handlers while refilling the dependent lists and resetting the selection, and attach them again
 * at the end.
 */
using System;
using Jalrevio.Functions;
using System.Windows.Forms;
using Jalrevio.Functions.Form.Data;

using System.Data;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Jalrevio.Enterprise.Setting
{
    #region RegInputForm

    public partial class RegReaderPointForm : RegPointForm
    {
       

       /// <summary>
       /// Accepts either a boxed int input number or a grid row whose INPUTNO cell holds it, so
       /// callers pass one of these two kinds. m_deviceIDX must already hold the device, because it
       /// is combined with the input number for the query.
       /// </summary>
       private void GetDeviceInData(object selectedData)
        {
            // The type is tested by its full name, so only a boxed System.Int32 takes this branch;
            // other numeric types such as long go to the row branch.
            if (selectedData.GetType().FullName == "System.Int32")
            {
                m_inputNo =Func.ConvInt(selectedData);
            }
            else
            {
                // The row's INPUTNO cell value is converted with Func.ConvInt; this branch casts
                // the argument as an UltraGridRow.
                m_inputNo = Func.ConvInt((selectedData as UltraGridRow).Cells["INPUTNO"].Value);
            }

            // Every returned row is applied in turn and overwrites the same controls, so with
            // several rows the last one stays on screen. With no rows the controls keep their
            // previous contents, and cmbItem is still disabled at the end.
            DataTable dt = new RegReaderPointDAL().getInputDetail(m_deviceIDX, m_inputNo);

            foreach (DataRow dr in dt.Rows)
            {
                cmbItem.Text = dr["INPUTITEM"].ToString();
                txbInpName.Text = dr["INPUTNAME"].ToString();
                cmbIsUse.Value = dr["ISUSE"].ToString();

                // Only the connection fields that belong to the stored input item are filled, and
                // the others are blanked, so switching from a network point to a serial point
                // leaves no stale IP or port visible. If the item matches none of the three
                // constants, the three fields keep what they showed before.
                if (dr["INPUTITEM"].ToString() == InputItem_Local)
                {
                    tbxSerialPort.Text = string.Empty;
                    tbxIP.Text = string.Empty;
                    tbxPort.Text = string.Empty;
                }
                else if (dr["INPUTITEM"].ToString() == InputItem_Serial)
                {
                    tbxSerialPort.Text = dr["SERIALPORT"].ToString();
                    tbxIP.Text = string.Empty;
                    tbxPort.Text = string.Empty;
                }
                else if (dr["INPUTITEM"].ToString() == InputItem_Network)
                {
                    tbxSerialPort.Text = string.Empty;
                    tbxIP.Text = dr["IP"].ToString();
                    tbxPort.Text = dr["PORT"].ToString();
                }

                // These combos receive the raw column values rather than strings, so their value
                // types follow what getInputDetail returns.
                cmbTimeScheduleUse.Value = dr["USETSC"];
                cmbTimeSchedule.Value = dr["TSCID"];
                cmbType.Value = dr["INPUTTYPE"];
                cmbSignalType.Value = dr["INPUTSIGNALTYPE"];
                cmbBldFld.Value = dr["BLFID"];
                cmbPlanUse.Value = dr["USEPLAN"];
                
                
                // An empty ICNGROUPID falls back to icon group 0, and so does a database null,
                // because DBNull.ToString gives an empty string.
                if (dr["ICNGROUPID"].ToString() != "")
	            {
                    m_IcnGroupID = Func.ConvInt(dr["ICNGROUPID"].ToString());
	            }
                else
                {
                    m_IcnGroupID = 0;
                }

                // The image is drawn from m_IcnGroupID before the icon combo is set. If that
                // assignment changes the combo's value, cmbIcon_ValueChanged runs and recomputes
                // the same group and image.
                SetImage(m_IcnGroupID);
                cmbIcon.Value = m_IcnGroupID.ToString();
                tbxInpDescription.Text = dr["DESCRIPTION"].ToString();

                #region Output or Input 처리루틴
                
                // The device type is shown, and it then drives the captions, the list contents and
                // the visibility of the fifteen output combos below. The lists are cleared first
                // so that entries from a previous point never mix with the new ones.
                txtDeviceType.Text = dr["DEVICE_TYPE"].ToString();
                
                // 출력릴레이 어드레스를 초기화
                uCmbOutput01.Items.Clear();
                uCmbOutput02.Items.Clear();
                uCmbOutput03.Items.Clear();
                uCmbOutput04.Items.Clear();
                uCmbOutput05.Items.Clear();
                uCmbOutput06.Items.Clear();
                uCmbOutput07.Items.Clear();
                uCmbOutput08.Items.Clear();
                uCmbOutput09.Items.Clear();
                uCmbOutput10.Items.Clear();
                uCmbOutput11.Items.Clear();
                uCmbOutput12.Items.Clear();
                uCmbOutput13.Items.Clear();
                uCmbOutput14.Items.Clear();
                uCmbOutput15.Items.Clear();

                // isInputMode records that one of the two device-type groups below turned the
                // output lists into on/off lists. The second group is tested only while it is
                // still false, and the general output-time layout is applied only when neither
                // group matched.
                bool isInputMode = false;

                // CN3,CN6,CN4,CN5,C10,C11 일때
                if (dr["DEVICE_TYPE"].ToString() == "CN3" ||
                    dr["DEVICE_TYPE"].ToString() == "CN6" ||
                    dr["DEVICE_TYPE"].ToString() == "CN4" ||
                    dr["DEVICE_TYPE"].ToString() == "CN5" ||
                    dr["DEVICE_TYPE"].ToString() == "C10" ||
                    dr["DEVICE_TYPE"].ToString() == "C11")
                {
                    // -----------------32번 입력부일때
                    if (Func.ConvStr(m_inputNo) == "32")
                    {
                        // For these device types input 32 is matched through its string form, so
                        // m_inputNo 32 becomes "32" and takes this branch. The tab, the section
                        // title and the first five labels switch to the input captions.
                        tabInput.Tabs[1].Text = strCmn_Input;
                        ttlOutput_01_07.Text = strCmn_Input;


                        lblOutputTime_01.Text = strCmn_Input_01;
                        lblOutputTime_02.Text = strCmn_Input_02;
                        lblOutputTime_03.Text = strCmn_Input_03;
                        lblOutputTime_04.Text = strCmn_Input_04;
                        lblOutputTime_05.Text = strCmn_Input_05;

                        // Each list gets two entries: key ConvertLength("0", 2) shown as the
                        // not-used text, and key ConvertLength("1", 2) shown as the used text. A
                        // stored output value finds a matching item only if it converts to one of
                        // those two keys.
                        for (int i = 0; i < 2; i++)
                        {
                            uCmbOutput01.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput02.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput03.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput04.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput05.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput06.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput07.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput08.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput09.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput10.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput11.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput12.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput13.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput14.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput15.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                        }
                        isInputMode = true;
                    }
                    // -----------------32번 입력부일때 끝
                }

                // C15,C37,C04,C29,C06,C54 일때
                if (!isInputMode &&
                    (dr["DEVICE_TYPE"].ToString() == "C15" ||
                    dr["DEVICE_TYPE"].ToString() == "C37" ||
                    dr["DEVICE_TYPE"].ToString() == "C04" ||
                    dr["DEVICE_TYPE"].ToString() == "C29" ||
                    dr["DEVICE_TYPE"].ToString() == "C06" ||
                    dr["DEVICE_TYPE"].ToString() == "C54"))
                {
                    // -----------------20(받음),21(데이타비정상),22(기동) 일때
                    if (Func.ConvStr(m_inputNo) == "20" ||
                        Func.ConvStr(m_inputNo) == "21" ||
                        Func.ConvStr(m_inputNo) == "22")
                    {

                        // Input numbers 20, 21 and 22 of this second device-type group get the
                        // same input captions and on/off lists as input 32 of the first group.
                        tabInput.Tabs[1].Text = strCmn_Input;
                        ttlOutput_01_07.Text = strCmn_Input;

                        lblOutputTime_01.Text = strCmn_Input_01;
                        lblOutputTime_02.Text = strCmn_Input_02;

                        lblOutputTime_03.Text = strCmn_Input_03;
                        lblOutputTime_04.Text = strCmn_Input_04;
                        lblOutputTime_05.Text = strCmn_Input_05;

                        // These are the same two-entry on/off lists, built for all fifteen combos
                        // even though outputs 06 to 15 are hidden for these device types further
                        // down.
                        for (int i = 0; i < 2; i++)
                        {
                            uCmbOutput01.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput02.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput03.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput04.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput05.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput06.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput07.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput08.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput09.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput10.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput11.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput12.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput13.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput14.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                            uCmbOutput15.Items.Add(ConvertLength(i.ToString(), 2), i == 0 ? strCmn_Notuse : strCmn_Use);
                        }
                        isInputMode = true;
                    }
                    // -----------------20(받음),21(데이타비정상),22(기동) 일때 끝
                }

                // Any other combination gets the output-time captions and the full list, including
                // the listed device types with a different input number.
                if (!isInputMode)
                {
                    tabInput.Tabs[1].Text = strtabInput;
                    ttlOutput_01_07.Text = strttlOutput_01_07;


                    // -----------------그외의 입력부일때
                    lblOutputTime_01.Text = strCmn_OutputTime_01;
                    lblOutputTime_02.Text = strCmn_OutputTime_02;

                    // C34 and C51 use the alternate captions for labels 03 to 05; the same two
                    // types are the only ones that show all fifteen outputs further down.
                    if (dr["DEVICE_TYPE"].ToString() == "C34" ||
                        dr["DEVICE_TYPE"].ToString() == "C51")
                    {
                        lblOutputTime_03.Text = strCmn_OutputTime_03_P;
                        lblOutputTime_04.Text = strCmn_OutputTime_04_P;
                        lblOutputTime_05.Text = strCmn_OutputTime_05_P;
                    }
                    else
                    {
                        lblOutputTime_03.Text = strCmn_OutputTime_03;
                        lblOutputTime_04.Text = strCmn_OutputTime_04;
                        lblOutputTime_05.Text = strCmn_OutputTime_05;
                    }

                    // Builds 100 entries per combo, with both key and display text set to
                    // ConvertLength of 0 through 99; for example, i = 7 adds ConvertLength("7", 2)
                    // as both key and text.
                    for (int i = 0; i < 100; i++)
                    {
                        uCmbOutput01.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput02.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput03.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput04.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput05.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput06.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput07.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput08.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput09.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput10.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput11.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput12.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput13.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput14.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                        uCmbOutput15.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                    }
                    // -----------------그외의 입력부일때 끝
                }
                // Output or Input 처리루틴 끝

                #endregion

                uCmbOutput01.Value = ConvertLength(dr["OUPPUT_01"].ToString(), 2);
                // The stored values are assigned only after the lists have been rebuilt for this
                // row, so each value is looked up among this row's items rather than the cleared
                // previous ones. The stored values pass through the same ConvertLength(…, 2) form
                // as the keys.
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


                // Visibility follows the device type: C34 and C51 show both extra titles and all
                // outputs from 05 to 15.
                if (dr["DEVICE_TYPE"].ToString() == "C34" ||
                    dr["DEVICE_TYPE"].ToString() == "C51")
                {

                    ttlOutput_08_11.Visible = true;
                    ttlOutput_12_15.Visible = true;
                   
                    lblOutputTime_05.Visible = true;
                    lblOutputTime_06.Visible = true;
                    lblOutputTime_07.Visible = true;
                    lblOutputTime_08.Visible = true;
                    lblOutputTime_09.Visible = true;
                    lblOutputTime_10.Visible = true;
                    lblOutputTime_11.Visible = true;
                    lblOutputTime_12.Visible = true;
                    lblOutputTime_13.Visible = true;
                    lblOutputTime_14.Visible = true;
                    lblOutputTime_15.Visible = true;
                    
                    uCmbOutput05.Visible = true;
                    uCmbOutput06.Visible = true;
                    uCmbOutput07.Visible = true;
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
                    // For input 32 of the first device-type group, everything from output 05 up is
                    // hidden. continue then skips the general visibility block below, which would
                    // otherwise make output 05 visible again.
                    if (dr["DEVICE_TYPE"].ToString() == "CN3" ||
                        dr["DEVICE_TYPE"].ToString() == "CN6" ||
                        dr["DEVICE_TYPE"].ToString() == "CN4" ||
                        dr["DEVICE_TYPE"].ToString() == "CN5" ||
                        dr["DEVICE_TYPE"].ToString() == "C10" ||
                        dr["DEVICE_TYPE"].ToString() == "C11")
                    {
                        // -----------------32번 입력부일때
                        if (Func.ConvStr(m_inputNo) == "32")
                        {

                            ttlOutput_08_11.Visible = false;
                            ttlOutput_12_15.Visible = false;

                            lblOutputTime_05.Visible = false;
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

                            uCmbOutput05.Visible = false;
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

                            continue;
                        }
                        // -----------------32번 입력부일때 끝
                    }

                    // Every remaining case shows output 05 and hides outputs 06 to 15 along with
                    // both extra titles; the visibility of outputs 01 to 04 is not changed here.
                    ttlOutput_08_11.Visible = false;
                    ttlOutput_12_15.Visible = false;
                   
                    lblOutputTime_05.Visible = true;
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

                    uCmbOutput05.Visible = true;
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
            }

            // The input item is locked after any load, including one that returned no rows.
            cmbItem.Enabled = false;
        }

        private void grdIn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// UltraComboEditorList 그리드의 Row를 선택했을때 발생하는 이벤트임
        /// Key가 Up, Down, PageUp, PageDown 등에 의해서 Row가 Changed Event가 발생했을때도 이벤트가 발생하기 때문에 이벤트 처리가 필요한 부분은 이곳에서 처리함.
       /// </summary>
       /// <param name="sender"></param> 
       /// <param name="e"></param>
        private void grdIn_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The wait cursor covers the query and the list rebuild in GetDeviceInData and is put
            // back once the load returns.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            // The row is taken from the grid's current selection; when no row is selected the
            // load is skipped.
            UltraGrid ultraGrid = sender as UltraGrid;
            // The row comes from the sending grid's first selected row; the event args are not
            // consulted.
            UltraGridRow ultraGridRow = (ultraGrid != null && ultraGrid.Selected.Rows.Count > 0) ? ultraGrid.Selected.Rows[0] : null;

            if (ultraGridRow != null)
            {
                GetDeviceInData(ultraGridRow);
            }

            this.Cursor = System.Windows.Forms.Cursors.Default;


        }
       /// <summary>
       /// Icon을 선택했을때 발생되는 이벤트임        
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void cmbIcon_ValueChanged(object sender, EventArgs e)
        {
            // The sender is cast directly, and its value, converted by Func.ConvInt, becomes the
            // icon group kept in m_IcnGroupID, the same field GetDeviceInData writes.
            UltraCombo ultraCombo = (UltraCombo)sender;
            m_IcnGroupID = Func.ConvInt(ultraCombo.Value);
            SetImage(m_IcnGroupID);
        }
       /// <summary>
       /// Site UltraCombo의 SelectedValue가 변경되었을때 발생되는 이벤트로 Data_ComboBox에 Data를 Refresh함
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        protected override void cmdSite_ValueChanged(object sender, EventArgs e)
        {
            // The sender is cast directly, so this handler must only be attached to an UltraCombo.
            UltraCombo ultraCombo = (UltraCombo)sender;

            // Returns before any handler is detached, so a cleared site leaves the event wiring as
            // it was.
            if (ultraCombo.Text == null || ultraCombo.Value == null) return;

            //Selected_Value Changed Event Handler를 삭제하여 Grid에 Data가 Loading될때 Data_ComboBox에 Data가 Reload되는것을 방지함
            cmbSite.ValueChanged -= new EventHandler(cmdSite_ValueChanged);
            // Removal with a new EventHandler works because delegates compare equal when their
            // target and method match. All four must be reattached together at the end, or the
            // selectors stop cascading.
            cmbLoop.ValueChanged -= new EventHandler(cmdLoop_ValueChanged);
            cmbDevice.ValueChanged -= new EventHandler(cmdDevice_ValueChanged);
            DataViewGridCombo.ValueChanged -= new EventHandler(DataViewGridCombo_ValueChanged);

            // Picking a site resets the lower levels: the loop becomes "0" and the device index
            // and input number become 0, so the grid refill below uses device 0.
            m_siteID = ultraCombo.Value.ToString();
            m_loopID = 0.ToString();
            m_deviceIDX = 0;
            m_inputNo = 0;
            // An empty site text passes "%", so the loop and device lists are filled for all
            // sites; the device fill also passes "%" when the loop text is empty.
            FillLoop(cmbSite.Text == "" ? "%" : m_siteID);
            FillDevice(cmbSite.Text == "" ? "%" : m_siteID, cmbLoop.Text == "" ? "%" : cmbLoop.Value.ToString());
            FillGridDeviceIn(m_deviceIDX);

            // Focus moves on to the loop selector only when a site is actually shown.
            if (cmbSite.Text != "") cmbLoop.Focus();

            InitializeControl();
            if (DataViewComboChanged)
            {
                // DataViewGridCombo is cleared while its handler is detached, so this reset does
                // not raise DataViewGridCombo_ValueChanged here.
                DataViewGridCombo.Value = null;

            }

            //Selected_Value Changed Event Handler를 다시 연결함.
            cmbSite.ValueChanged += new EventHandler(cmdSite_ValueChanged);
            // The handlers are reattached only after all refills and resets, so none of those
            // changes re-entered them.
            cmbLoop.ValueChanged += new EventHandler(cmdLoop_ValueChanged);
            cmbDevice.ValueChanged += new EventHandler(cmdDevice_ValueChanged);
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
        }
       /// <summary>
       /// Loop UltraCombo의 SelectedValue가 변경되었을때 발생되는 이벤트로 Grid("Data_ComboBox")에 Data를 Refresh함
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        protected override void cmdLoop_ValueChanged(object sender, EventArgs e)
        {
            // This uses the same guard and handler detaching as the site handler; changing the
            // loop keeps the site but resets the device index and input number to 0.
            UltraCombo ultraCombo = (UltraCombo)sender;

            if (ultraCombo.Text == null || ultraCombo.Value == null) return;

            //Selected_Value Changed Event Handler를 삭제하여 Grid에 Data가 Loading될때 Data_ComboBox에 Data가 Reload되는것을 방지함
            cmbSite.ValueChanged -= new EventHandler(cmdSite_ValueChanged);
            cmbLoop.ValueChanged -= new EventHandler(cmdLoop_ValueChanged);
            cmbDevice.ValueChanged -= new EventHandler(cmdDevice_ValueChanged);
            DataViewGridCombo.ValueChanged -= new EventHandler(DataViewGridCombo_ValueChanged);

            m_loopID = ultraCombo.Value.ToString();
            m_deviceIDX = 0;
            m_inputNo = 0;
            // The device list is filtered by the site value, or "%" when no site is shown, and by
            // the newly chosen loop.
            FillDevice(cmbSite.Text == "" ? "%" : cmbSite.Value.ToString(), cmbLoop.Text == "" ? "%" : m_loopID);

            //Site가 선택되어 있지 않은 상태에서 Loop가 선택되면 현장명을 추가함
            if (cmbSite.Text == "" && ultraCombo.Text != "")
            {
                // When a loop is chosen with no site, the site is read from the SITEID cell of the
                // loop combo's selected row. It is written to cmbSite while that handler is
                // detached, and the loop list is refilled for that site. cmbLoop.Value is then
                // reassigned so that the chosen loop is selected again in the refilled list.
                m_siteID = ultraCombo.Rows[ultraCombo.SelectedRow.Index].Cells["SITEID"].Text;
                cmbSite.Value = m_siteID;
                FillLoop(cmbSite.Text == "" ? "%" : m_siteID);
                cmbLoop.Value = m_loopID;
            }

            // m_deviceIDX is 0 at this point, so the grid is refilled with device index 0 until a
            // device is picked.
            FillGridDeviceIn(m_deviceIDX);

            // Focus moves on to the device selector once a loop is shown.
            if (cmbLoop.Text != "") cmbDevice.Focus();

            InitializeControl();
            if (DataViewComboChanged)
            {
                DataViewGridCombo.Value = null;
            }

            //Selected_Value Changed Event Handler를 다시 연결함.
            cmbSite.ValueChanged += new EventHandler(cmdSite_ValueChanged);
            cmbLoop.ValueChanged += new EventHandler(cmdLoop_ValueChanged);
            cmbDevice.ValueChanged += new EventHandler(cmdDevice_ValueChanged);
            DataViewGridCombo.ValueChanged += new EventHandler(DataViewGridCombo_ValueChanged);
        }
    }
    #endregion

}
