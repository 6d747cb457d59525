namespace Jalrevio.Enterprise.Setting
{
    #region Using Directives
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Enterprise;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Functions.Control;
    using Jalrevio.Enterprise.Functions.Data;
    using static Jalrevio.Enterprise.SysVariable;
    using Jalrevio.Forms.StarControls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    #endregion

    public partial class RegReaderPointForm : RegPointForm
    {

        /// <summary>
        /// 이미지 가져오기
        /// </summary>
        /// <param name="iIcnGroupID"></param>
        protected void SetImage(int iIcnGroupID)
        {
            RegReaderPointDAL _dbControl = new RegReaderPointDAL();
            DataTable dtImg = _dbControl.SelectIcon(iIcnGroupID);
            
            if (dtImg.Rows.Count > 0)
            {
                // Unlike FillComboIcon, this uses the numeric length. A missing length and a zero
                // length both give no image.
                if (Jalrevio.Functions.Func.ConvInt(dtImg.Rows[0]["ACTIVEIMAGELENGTH"].ToString()) > 0)
                {
                    Byte[] imgbyte = (byte[])dtImg.Rows[0]["ACTIVEIMAGE"];
                    System.IO.MemoryStream _memoryStream = new System.IO.MemoryStream(imgbyte);
                    Bitmap _bitmap = new Bitmap(_memoryStream);
                    this.picActiveImage.Image = _bitmap;
                }
                else
                {
                    this.picActiveImage.Image = null;
                }

                if (Jalrevio.Functions.Func.ConvInt(dtImg.Rows[0]["INACTIVEIMAGELENGTH"].ToString()) > 0)
                {
                    Byte[] imgbyte = (byte[])dtImg.Rows[0]["INACTIVEIMAGE"];
                    System.IO.MemoryStream _memoryStream = new System.IO.MemoryStream(imgbyte);
                    Bitmap _bitmap = new Bitmap(_memoryStream);
                    this.picInActiveImage.Image = _bitmap;
                }
                else
                {
                    this.picInActiveImage.Image = null;
                }
            }
            else
            {
                // If the group is not found, including group 0, both previews are cleared so the
                // previous input's icons do not remain.
                this.picActiveImage.Image = null;
                this.picInActiveImage.Image = null;
            }
        }
    }

    public partial class RegReaderPointReceiveForm : RegReaderPointForm
    {
        /// <summary>
        /// DB에서 입력 정보를 가져온 후 각 입력의 Com에 설정해준다.
        /// </summary>
        /// <param name="selectedData"></param>
        private void GetDeviceInData(Object selectedData)
        {
            // The selection arrives either as a plain input number or as a grid row. Any type
            // other than Int32 is treated as an UltraGridRow, so a different object would fail
            // when its INPUTNO cell is read.
            if (selectedData.GetType().FullName == "System.Int32")
            {
                m_inputNo = Jalrevio.Functions.Func.ConvInt(selectedData);
            }
            else
            {
                m_inputNo = Jalrevio.Functions.Func.ConvInt((selectedData as UltraGridRow).Cells["INPUTNO"].Value);
            }
            
            RegReaderPointDAL _dbControl = new RegReaderPointDAL();
            DataTable dtDeviceIn = _dbControl.getInputDetail(m_deviceIDX, m_inputNo);

            // If the detail query returns no row, the fields keep whatever they showed before. The
            // item combo is still locked and the receive data is still loaded. If it returns
            // several rows, the last row wins.
            foreach (DataRow dr in dtDeviceIn.Rows)
            {
                this.cmbItem.Text = dr["INPUTITEM"].ToString();
                this.txbInpName.Text = dr["INPUTNAME"].ToString();
                this.cmbIsUse.Value = dr["ISUSE"].ToString();
                // Only the connection fields that belong to the input item are filled, and the
                // others are blanked. This stops a serial port or IP left over from an earlier
                // input from staying on screen. An item that matches none of the three constants
                // leaves these fields as they were.
                if (dr["INPUTITEM"].ToString() == InputItem_Local)
                {
                    this.tbxSerialPort.Text = string.Empty;
                    this.tbxIP.Text = string.Empty;
                    this.tbxPort.Text = string.Empty;
                }
                else if (dr["INPUTITEM"].ToString() == InputItem_Serial)
                {
                    this.tbxSerialPort.Text = dr["SERIALPORT"].ToString();
                    this.tbxIP.Text = string.Empty;
                    this.tbxPort.Text = string.Empty;
                }
                else if (dr["INPUTITEM"].ToString() == InputItem_Network)
                {
                    this.tbxSerialPort.Text = string.Empty;
                    this.tbxIP.Text = dr["IP"].ToString();
                    this.tbxPort.Text = dr["PORT"].ToString();
                }
                this.cmbTimeScheduleUse.Value = dr["USETSC"];
                this.cmbTimeSchedule.Value = dr["TSCID"];
                this.cmbType.Value = dr["INPUTTYPE"];
                this.cmbSignalType.Value = dr["INPUTSIGNALTYPE"];
                this.cmbBldFld.Value = dr["BLFID"];
                this.cmbPlanUse.Value = dr["USEPLAN"];
                // An empty ICNGROUPID means no icon group. It becomes 0, and both the picture
                // boxes and the icon combo then look up group 0.
                if (dr["ICNGROUPID"].ToString() != "")
                {
                    m_IcnGroupID = Jalrevio.Functions.Func.ConvInt(dr["ICNGROUPID"].ToString());
                }
                else
                {
                    m_IcnGroupID = 0;
                }
                // The preview images are loaded from the database by group ID and do not depend on
                // the icon combo's row data. This way they still show even when the group is not
                // among the combo's rows.
                this.SetImage(m_IcnGroupID);
                this.cmbIcon.Value = m_IcnGroupID;
                this.tbxInpDescription.Text = dr["DESCRIPTION"].ToString();
                this.txtDeviceType.Text = dr["DEVICE_TYPE"].ToString();

                // The lists are cleared before refilling because this method can run again for
                // another input. Without the clear, each load would append a second set of 00 to
                // 99 entries.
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
                
                // Only CN3 and CN6 models shrink the timing lists, and only for input 32. Every
                // other model and input gets the full 00 to 99 range. The visibility branch
                // further down tests CN3 and CN5, so the two groupings do not always agree.
                if ((dr["DEVICE_TYPE"].ToString() == "CN3") || (dr["DEVICE_TYPE"].ToString() == "CN6"))
                {
                    // m_inputNo is compared as text, so input 32 matches only when ConvStr gives
                    // exactly "32". For this input the lists hold just "00" and "01", which makes
                    // each output a two-state choice rather than a time.
                    if (Jalrevio.Functions.Func.ConvStr(m_inputNo) == "32")
                    {
                        for (int i = 0; i < 2; i++)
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
                    }
                    else
                    {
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
                    }
                }
                else
                {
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
                }

                // Stored values are padded to two characters, the same way the list items are
                // built, so that they match an item. For example, a stored 5 becomes "05". A value
                // outside the range filled above, such as 50 when only 00 and 01 exist, has no
                // matching item in the list.
                this.uCmbOutput01.Value = ConvertLength(dr["OUPPUT_01"].ToString(), 2);
                this.uCmbOutput02.Value = ConvertLength(dr["OUPPUT_02"].ToString(), 2);
                this.uCmbOutput03.Value = ConvertLength(dr["OUPPUT_03"].ToString(), 2);
                this.uCmbOutput04.Value = ConvertLength(dr["OUPPUT_04"].ToString(), 2);
                this.uCmbOutput05.Value = ConvertLength(dr["OUPPUT_05"].ToString(), 2);
                this.uCmbOutput06.Value = ConvertLength(dr["OUPPUT_06"].ToString(), 2);
                this.uCmbOutput07.Value = ConvertLength(dr["OUPPUT_07"].ToString(), 2);
                this.uCmbOutput08.Value = ConvertLength(dr["OUPPUT_08"].ToString(), 2);
                this.uCmbOutput09.Value = ConvertLength(dr["OUPPUT_09"].ToString(), 2);
                this.uCmbOutput10.Value = ConvertLength(dr["OUPPUT_10"].ToString(), 2);
                this.uCmbOutput11.Value = ConvertLength(dr["OUPPUT_11"].ToString(), 2);
                this.uCmbOutput12.Value = ConvertLength(dr["OUPPUT_12"].ToString(), 2);
                this.uCmbOutput13.Value = ConvertLength(dr["OUPPUT_13"].ToString(), 2);
                this.uCmbOutput14.Value = ConvertLength(dr["OUPPUT_14"].ToString(), 2);
                this.uCmbOutput15.Value = ConvertLength(dr["OUPPUT_15"].ToString(), 2);

                // C34 and C51 show all fifteen output timings. CN3 and CN5 show only outputs 1 to
                // 4 on input 32 and outputs 1 to 5 on other inputs. Every other model also shows
                // outputs 1 to 5. Outputs 1 to 4 are never hidden here.
                if ((dr["DEVICE_TYPE"].ToString() == "C34") || (dr["DEVICE_TYPE"].ToString() == "C51"))
                {
                    this.ttlOutput_08_11.Visible = true;
                    this.ttlOutput_12_15.Visible = true;
                    this.lblOutputTime_05.Visible = true;
                    this.lblOutputTime_06.Visible = true;
                    this.lblOutputTime_07.Visible = true;
                    this.lblOutputTime_08.Visible = true;
                    this.lblOutputTime_09.Visible = true;
                    this.lblOutputTime_10.Visible = true;
                    this.lblOutputTime_11.Visible = true;
                    this.lblOutputTime_12.Visible = true;
                    this.lblOutputTime_13.Visible = true;
                    this.lblOutputTime_14.Visible = true;
                    this.lblOutputTime_15.Visible = true;
                    this.uCmbOutput05.Visible = true;
                    this.uCmbOutput06.Visible = true;
                    this.uCmbOutput07.Visible = true;
                    this.uCmbOutput08.Visible = true;
                    this.uCmbOutput09.Visible = true;
                    this.uCmbOutput10.Visible = true;
                    this.uCmbOutput11.Visible = true;
                    this.uCmbOutput12.Visible = true;
                    this.uCmbOutput13.Visible = true;
                    this.uCmbOutput14.Visible = true;
                    this.uCmbOutput15.Visible = true;
                }
                else if ((dr["DEVICE_TYPE"].ToString() == "CN3") || (dr["DEVICE_TYPE"].ToString() == "CN5"))
                {
                    // Input 32 on these models hides output 5 as well, leaving only outputs 1 to
                    // 4.
                    if (Jalrevio.Functions.Func.ConvStr(m_inputNo) == "32")
                    {
                        this.ttlOutput_08_11.Visible = false;
                        this.ttlOutput_12_15.Visible = false;
                        this.lblOutputTime_05.Visible = false;
                        this.lblOutputTime_06.Visible = false;
                        this.lblOutputTime_07.Visible = false;
                        this.lblOutputTime_08.Visible = false;
                        this.lblOutputTime_09.Visible = false;
                        this.lblOutputTime_10.Visible = false;
                        this.lblOutputTime_11.Visible = false;
                        this.lblOutputTime_12.Visible = false;
                        this.lblOutputTime_13.Visible = false;
                        this.lblOutputTime_14.Visible = false;
                        this.lblOutputTime_15.Visible = false;
                        this.uCmbOutput05.Visible = false;
                        this.uCmbOutput06.Visible = false;
                        this.uCmbOutput07.Visible = false;
                        this.uCmbOutput08.Visible = false;
                        this.uCmbOutput09.Visible = false;
                        this.uCmbOutput10.Visible = false;
                        this.uCmbOutput11.Visible = false;
                        this.uCmbOutput12.Visible = false;
                        this.uCmbOutput13.Visible = false;
                        this.uCmbOutput14.Visible = false;
                        this.uCmbOutput15.Visible = false;
                    }
                    else
                    {
                        this.ttlOutput_08_11.Visible = false;
                        this.ttlOutput_12_15.Visible = false;
                        this.lblOutputTime_05.Visible = true;
                        this.lblOutputTime_06.Visible = false;
                        this.lblOutputTime_07.Visible = false;
                        this.lblOutputTime_08.Visible = false;
                        this.lblOutputTime_09.Visible = false;
                        this.lblOutputTime_10.Visible = false;
                        this.lblOutputTime_11.Visible = false;
                        this.lblOutputTime_12.Visible = false;
                        this.lblOutputTime_13.Visible = false;
                        this.lblOutputTime_14.Visible = false;
                        this.lblOutputTime_15.Visible = false;
                        this.uCmbOutput05.Visible = true;
                        this.uCmbOutput06.Visible = false;
                        this.uCmbOutput07.Visible = false;
                        this.uCmbOutput08.Visible = false;
                        this.uCmbOutput09.Visible = false;
                        this.uCmbOutput10.Visible = false;
                        this.uCmbOutput11.Visible = false;
                        this.uCmbOutput12.Visible = false;
                        this.uCmbOutput13.Visible = false;
                        this.uCmbOutput14.Visible = false;
                        this.uCmbOutput15.Visible = false;
                    }
                }
                else
                {
                    this.ttlOutput_08_11.Visible = false;
                    this.ttlOutput_12_15.Visible = false;
                    this.lblOutputTime_05.Visible = true;
                    this.lblOutputTime_06.Visible = false;
                    this.lblOutputTime_07.Visible = false;
                    this.lblOutputTime_08.Visible = false;
                    this.lblOutputTime_09.Visible = false;
                    this.lblOutputTime_10.Visible = false;
                    this.lblOutputTime_11.Visible = false;
                    this.lblOutputTime_12.Visible = false;
                    this.lblOutputTime_13.Visible = false;
                    this.lblOutputTime_14.Visible = false;
                    this.lblOutputTime_15.Visible = false;
                    this.uCmbOutput05.Visible = true;
                    this.uCmbOutput06.Visible = false;
                    this.uCmbOutput07.Visible = false;
                    this.uCmbOutput08.Visible = false;
                    this.uCmbOutput09.Visible = false;
                    this.uCmbOutput10.Visible = false;
                    this.uCmbOutput11.Visible = false;
                    this.uCmbOutput12.Visible = false;
                    this.uCmbOutput13.Visible = false;
                    this.uCmbOutput14.Visible = false;
                    this.uCmbOutput15.Visible = false;
                }

            }
            // The input item is locked once the data has loaded. The connection fields above were
            // chosen by this item, so changing it here would leave them out of step.
            cmbItem.Enabled = false;

            // Loading the receive-side details comes last, after m_inputNo has been set from the
            // selection at the top of this method.
            this.GetDeviceInData_Receive(m_deviceType, m_siteID, m_loopID, m_deviceID, m_deviceIDX, Jalrevio.Functions.Func.ConvStr(m_inputNo));
        }
    }
}
