/*
 * Fills the input point registration form's pick lists and loads one input's saved settings into
 * its controls. RegPointForm builds the icon combo and fills the loop, device, use, schedule,
 * item, type and signal lists from data access classes. RegReaderPointForm adds SetImage, which
 * shows an icon group's active and inactive pictures. RegReaderPointReceiveForm's GetDeviceInData
 * uses the instance fields m_deviceIDX and m_inputNo to read one input, copies it into the
 * controls, sets up the fifteen output timing combos per device type, locks the item combo and
 * hands off to GetDeviceInData_Receive. InitializeIconCombo must run before FillComboIcon, because
 * FillComboIcon adds its rows to the table that InitializeIconCombo binds.
 */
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

    public partial class RegPointForm
    {

        /// <summary>
        /// 입력유아이콘을 표시할 콤보를 초기화 한다.
        /// </summary>
        protected void InitializeIconCombo()
        {
            // DropDownList limits the icon combo to picking one of the loaded icon groups, so no
            // free text can be typed.
            cmbIcon.DropDownStyle = UltraComboStyle.DropDownList;
            // The table starts empty and only sets the column layout; FillComboIcon later adds the
            // rows to this same instance through cmbIcon.DataSource.
            DataTable _dt = new DataTable("ICON");
            _dt.Columns.Add("ICNGROUPID", Type.GetType("System.String"));
            _dt.Columns.Add("ICNGROUPNAME", Type.GetType("System.String"));
            _dt.Columns.Add("ACTIVEIMAGE", Type.GetType("System.Object"));     //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("ACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            _dt.Columns.Add("INACTIVEIMAGE", Type.GetType("System.Object"));  //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("INACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            cmbIcon.DataSource = _dt;
            // The six keys match the six columns above by position: the ID and both length columns
            // get Cmn_HiddenObject, while the name and the two image columns get captions.
            cmbIcon.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_IconName", "Cmn_Active", "Cmn_HiddenObject", "Cmn_InActive", "Cmn_HiddenObject" };
            // Only columns 0, 1, 3 and 5 (ID, name and the two lengths) go through InitCols; the
            // image columns 2 and 4 are sized and centred by hand just below.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 0, 0, Localizer.GetLocalizedForm("Cmn_IconGroupID"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 1, 110, Localizer.GetLocalizedForm("Cmn_IconName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 3, 0, Localizer.GetLocalizedForm("Cmn_ActiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 5, 0, Localizer.GetLocalizedForm("Cmn_InactiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            // Both image columns get a fixed width of 62 and a centred picture so that the two
            // icons line up in each drop-down row.
            ColumnsCollection col = cmbIcon.DisplayLayout.Bands[0].Columns;
            col["ACTIVEIMAGE"].Width = 62;
            col["ACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            col["INACTIVEIMAGE"].Width = 62;
            col["INACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            // Row selectors are turned off so that each drop-down row shows only the name and the
            // two icons.
            cmbIcon.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbIcon);
            // This is set after SetLayout, so it stays in force even if SetLayout assigns its own
            // AutoFitStyle.
            cmbIcon.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
            
        }
        /// <summary>
        /// 입력유형별 아이콘 리스트 가져오는 메소드
        /// </summary>
        /// <param name="InputType">입력유형</param>
        protected void FillComboIcon(string InputType)
        {
            // Any failure in the query, the byte cast or the image decode drops out to the catch
            // below and goes to the caller.
            try
            {
                RegReaderPointDAL _dal = new RegReaderPointDAL();
                // Gets the icon groups for the given input type; each source row supplies the ID,
                // the name, the two image byte arrays and their lengths.
                DataTable _dtSrc = _dal.SelectIconList(InputType);
                
                // This is the table that InitializeIconCombo bound. If that method has not run,
                // this cast yields null and the first NewRow call throws. Rows already in the
                // table are not removed here, so each call adds to what is already there.
                DataTable _dtModel = cmbIcon.DataSource as DataTable;
                DataRow _newRow;

                // Each source row becomes one combo row, and the image bytes are turned into
                // Bitmap objects so that the grid can draw them.
                foreach (DataRow dr in _dtSrc.Rows)
                {
                    _newRow = _dtModel.NewRow();
                    _newRow["ICNGROUPID"] = dr["ICNGROUPID"];
                    _newRow["ICNGROUPNAME"] = dr["ICNGROUPNAME"];

                    // A DBNull length turns into an empty string, so an icon with no stored length
                    // gets no picture. Any other length, zero included, leads to a cast and a
                    // decode; SetImage instead requires a length above zero.
                    if (!dr["ACTIVEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] _ActiveIcon = (byte[])dr["ACTIVEIMAGE"];
                        // The stream is not closed here, because GDI+ needs the source stream to
                        // stay open for as long as the Bitmap is used.
                        System.IO.MemoryStream _msActiveIcon = new System.IO.MemoryStream(_ActiveIcon);
                        Bitmap _bmpActiveIcon = new Bitmap(_msActiveIcon);
                        _newRow["ACTIVEIMAGE"] = _bmpActiveIcon;
                    }
                    else
                    {
                        // A null image leaves the combo's image cell blank for this icon group.
                        _newRow["ACTIVEIMAGE"] = null;
                    }

                    // The inactive icon follows the same rule as the active one: a DBNull length
                    // gives no picture.
                    if (!dr["INACTIVEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] _InactiveIcon = (byte[])dr["INACTIVEIMAGE"];
                        System.IO.MemoryStream _msInactiveIcon = new System.IO.MemoryStream(_InactiveIcon);
                        Bitmap _bmpInactiveIcon = new Bitmap(_msInactiveIcon);
                        _newRow["INACTIVEIMAGE"] = _bmpInactiveIcon; 
                    }
                    else
                    {
                        _newRow["INACTIVEIMAGE"] = null;
                    }

                    // Lengths are copied unchanged, DBNull included; their columns are hidden, so
                    // they only travel with the row.
                    _newRow["ACTIVEIMAGELENGTH"] = dr["ACTIVEIMAGELENGTH"];
                    _newRow["INACTIVEIMAGELENGTH"] = dr["INACTIVEIMAGELENGTH"];
                    _dtModel.Rows.Add(_newRow);

                }
                // Gives the filled table back to cmbIcon with ICNGROUPID and ICNGROUPNAME as its
                // key and name columns; GetDeviceInData later picks an entry by setting
                // cmbIcon.Value to an ICNGROUPID string.
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbIcon, _dtModel, "ICNGROUPID", "ICNGROUPNAME");
            }
            catch (Exception ex)
            {
                // Any exception goes on to the caller, but throw ex makes its stack trace start in
                // this method.
                throw ex;
            }
            
        }




        /// <summary>
        /// 입력/출력 이미지 리스트 가져오는 메소드
        /// </summary>
        protected void FillInputImageList()
        {
            
            // The full namespace is required because both Functions.Control and Functions.Data are
            // imported and both contain a GridComboDAL.
            Jalrevio.Enterprise.Functions.Control.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Control.GridComboDAL();
            // "I" and "O" request the input and output image lists, which are stored on the form's
            // InputImageList and OutputImageList members.
            InputImageList = _dal.DeviceImageList("I");
            OutputImageList = _dal.DeviceImageList("O");
        }

        /// <summary>
        /// 루프 리스트 표시
        /// </summary>
        /// <param name="sSiteID"></param>
        protected void FillLoop(string sSiteID)
        {
            // This GridComboDAL comes from Functions.Data, not the Functions.Control one used in
            // FillInputImageList.
            Jalrevio.Enterprise.Functions.Data.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Data.GridComboDAL();
            System.Data.DataTable dataTable = _dal.getLoop(sSiteID);

            // Loops are bound with LOOPID as the key and LOOPNAME as the text, so the combo's
            // value is a loop ID.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbLoop, dataTable, "LOOPID", "LOOPNAME");

        }

        /// <summary>
        /// 디바이스 리스트 표시
        /// </summary>
        /// <param name="sSiteID"></param>
        protected void FillDevice(string sSiteID, string sLoopID)
        {
            // Only devices that belong to the given site and loop are fetched, so this should run
            // again whenever the chosen loop changes.
            Jalrevio.Enterprise.Functions.Data.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Data.GridComboDAL();
            System.Data.DataTable dataTable = _dal.getDevice(sSiteID, sLoopID);

            // Devices are keyed by DEVICEIDX, the same index kind as the m_deviceIDX that
            // GetDeviceInData uses to look up an input.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbDevice, dataTable, "DEVICEIDX", "DEVICENAME");
        }

        /// <summary>
        /// 사용여부 표시
        /// </summary>
        protected void FillInputUse()
        {
            // The input's own use flag and the plan use flag (FillPlanUse) both come from the
            // common USE list with the same arguments, so the two combos hold the same choices.
            DeviceProtocol _devProtocol = new DeviceProtocol();

            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbIsUse, _devProtocol.GetCommonList("USE", 0), false);
            
        }

        /// <summary>
        /// Schedule 사용여부 표시
        /// </summary>
        protected void FillTimeScheduleUse()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            // The schedule choices come from the TimeScheduleUse entry of the InputOption options,
            // not from the common USE list.
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbTimeScheduleUse, _devProtocol.GetOptionList("InputOption", "TimeScheduleUse"), false);
        }

        /// <summary>
        /// Plan 사용여부 표시
        /// </summary>
        protected void FillPlanUse()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbPlanUse, _devProtocol.GetCommonList("USE", 0), false);
        }

        /// <summary>
        /// 입력종류 리스트 표시
        /// </summary>
        protected void FillInputItem()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            // The INPUTITEM protocol list is what GetDeviceInData later compares with
            // InputItem_Local, InputItem_Serial and InputItem_Network to decide which connection
            // boxes to fill.
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbItem, _devProtocol.GetProtocolList("INPUTITEM"));
        }

        /// <summary>
        /// 입력 타입 리스트 표시
        /// </summary>
        protected void FillInputType()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            // The INPUTTYPE protocol list supplies the values that GetDeviceInData later puts into
            // cmbType from the INPUTTYPE column.
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbType, _devProtocol.GetProtocolList("INPUTTYPE"));
        }

        /// <summary>
        /// 입력 신호 타입 리스트 표시
        /// </summary>
        protected void FillSignalType()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            // Signal types come from the SignalType entry of the InputOption options, which is the
            // same option source FillTimeScheduleUse uses.
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbSignalType, _devProtocol.GetOptionList("InputOption", "SignalType"));
        }
    }

    public partial class RegReaderPointForm : RegPointForm
    {
        /// <summary>
        /// 이미지 가져오기
        /// </summary>
        /// <param name="iIcnGroupID"></param>
        protected void SetImage(int iIcnGroupID)
        {
            RegReaderPointDAL _dbControl = new RegReaderPointDAL();
            // Only the first row of the result is read; any other rows are ignored.
            DataTable dtImg = _dbControl.SelectIcon(iIcnGroupID);
            
            // When the icon group is not found, for example ID 0 after GetDeviceInData finds no
            // ICNGROUPID, both picture boxes are cleared.
            if (dtImg.Rows.Count > 0)
            {
                // The stored length must be above zero before the bytes are decoded; otherwise the
                // picture box is cleared and any earlier image goes away.
                if (Jalrevio.Functions.Func.ConvInt(dtImg.Rows[0]["ACTIVEIMAGELENGTH"].ToString()) > 0)
                {
                    Byte[] imgbyte = (byte[])dtImg.Rows[0]["ACTIVEIMAGE"];
                    System.IO.MemoryStream _memoryStream = new System.IO.MemoryStream(imgbyte);
                    Bitmap _bitmap = new Bitmap(_memoryStream);
                    // As in FillComboIcon, the stream stays open behind the bitmap, which GDI+
                    // needs while the image is on screen.
                    this.picActiveImage.Image = _bitmap;
                }
                else
                {
                    this.picActiveImage.Image = null;
                }

                // The inactive image is handled on its own, so a group can have an active picture
                // but a blank inactive one, or the other way round.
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
            // selectedData is either a boxed int input number or an UltraGridRow. A null argument
            // throws at GetType, and any other type becomes null through the as cast and then
            // throws when its Cells are read.
            if (selectedData.GetType().FullName == "System.Int32")
            {
                m_inputNo = Jalrevio.Functions.Func.ConvInt(selectedData);
            }
            else
            {
                m_inputNo = Jalrevio.Functions.Func.ConvInt((selectedData as UltraGridRow).Cells["INPUTNO"].Value);
            }
            
            RegReaderPointDAL _dbControl = new RegReaderPointDAL();
            // The input detail is looked up by the instance's m_deviceIDX together with the input
            // number just stored in m_inputNo.
            DataTable dtDeviceIn = _dbControl.getInputDetail(m_deviceIDX, m_inputNo);

            // Each row overwrites the same controls, so when there are several rows the last one
            // wins. When there are none, the controls keep their old values, but the lines after
            // the loop still run.
            foreach (DataRow dr in dtDeviceIn.Rows)
            {
                // The item is matched by its text, while most other combos below are set through
                // Value.
                this.cmbItem.Text = dr["INPUTITEM"].ToString();
                this.txbInpName.Text = dr["INPUTNAME"].ToString();
                this.cmbIsUse.Value = dr["ISUSE"].ToString();
                // Local clears all three connection boxes, serial fills only the port, and network
                // fills IP and port. For any other INPUTITEM the three boxes keep their previous
                // text.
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
                // Raw column values, DBNull included, go straight into the combos with no
                // conversion.
                this.cmbTimeScheduleUse.Value = dr["USETSC"];
                this.cmbTimeSchedule.Value = dr["TSCID"];
                this.cmbType.Value = dr["INPUTTYPE"];
                this.cmbSignalType.Value = dr["INPUTSIGNALTYPE"];
                this.cmbBldFld.Value = dr["BLFID"];
                this.cmbPlanUse.Value = dr["USEPLAN"];
                // An empty or DBNull ICNGROUPID becomes 0, so SetImage clears both pictures unless
                // an icon group with ID 0 exists.
                if (dr["ICNGROUPID"].ToString() != "")
                {
                    m_IcnGroupID = Jalrevio.Functions.Func.ConvInt(dr["ICNGROUPID"].ToString());
                }
                else
                {
                    m_IcnGroupID = 0;
                }
                // The pictures are loaded before the combo value is set, and the combo is set with
                // the ID as a string to match the ICNGROUPID keys that FillComboIcon adds.
                this.SetImage(m_IcnGroupID);
                this.cmbIcon.Value = m_IcnGroupID.ToString();
                this.tbxInpDescription.Text = dr["DESCRIPTION"].ToString();
                this.txtDeviceType.Text = dr["DEVICE_TYPE"].ToString();

                // The lists are rebuilt for every loaded input because their range depends on the
                // device type and the input number; without clearing, each load would add to the
                // old items.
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
                
                // Only CN3, CN5 and CN6 models shrink the timing lists, and only for input 32.
                // Every other model and input gets the full 00 to 99 range. The visibility branch
                // further down tests the same three models.
                if ((dr["DEVICE_TYPE"].ToString() == "CN3") || (dr["DEVICE_TYPE"].ToString() == "CN5") || (dr["DEVICE_TYPE"].ToString() == "CN6"))
                {
                    if (Jalrevio.Functions.Func.ConvStr(m_inputNo) == "32")
                    {
                        // Two entries are added, for i = 0 and i = 1. Key and text come from the
                        // same ConvertLength call with width 2, so the saved values set below can
                        // match them.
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
                        // For i = 0 through 99 each of the fifteen combos gets the same hundred
                        // entries.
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
                    // This branch is the same as the 100-entry branch above, used for every model
                    // other than CN3, CN5 and CN6.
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

                // Stored values go through the same ConvertLength(..., 2) as the item keys, so
                // that a saved timing matches an entry; on the two-entry lists, only values that
                // convert like 0 or 1 can match.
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

                // C34 and C51 show all fifteen output timings. CN3, CN5 and CN6 show only outputs 1
                // to 4 on input 32 and outputs 1 to 5 on other inputs. Every other model also shows
                // outputs 1 to 5. Outputs 1 to 4 are never hidden here.
                if ((dr["DEVICE_TYPE"].ToString() == "C34") || (dr["DEVICE_TYPE"].ToString() == "C51"))
                {
                    // The group titles and the label and combo for outputs 5 to 15 are all turned
                    // on; the controls for outputs 1 to 4 are left as they were.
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
                else if ((dr["DEVICE_TYPE"].ToString() == "CN3") || (dr["DEVICE_TYPE"].ToString() == "CN5") || (dr["DEVICE_TYPE"].ToString() == "CN6"))
                {
                    if (Jalrevio.Functions.Func.ConvStr(m_inputNo) == "32")
                    {
                        // Input 32 on these models hides output 5 as well, which matches the
                        // two-entry lists built above for the same case.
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
                        // Output 5's label and combo stay visible, while both group titles and
                        // everything from output 6 up are hidden.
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
                    // Same settings as the CN3, CN5 and CN6 branch for inputs other than 32.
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
            // The item combo is locked after a load, whether or not a row was found, so an
            // existing input's connection kind can't be changed here.
            cmbItem.Enabled = false;

            // The receive-side load follows with the form's device fields and the input number as
            // a string; m_inputNo was set at the start of this method, while the other arguments
            // come from the form's state set elsewhere.
            this.GetDeviceInData_Receive(m_deviceType, m_siteID, m_loopID, m_deviceID, m_deviceIDX, Jalrevio.Functions.Func.ConvStr(m_inputNo));
        }
    }
}
