// The common base of the input and reader point forms (RegInputForm, RegReaderPointForm and their Receive windows):
// the input grid, the option, loop, controller and icon lists they fill alike, and the controls these fill (its
// controller combo handler, cmdDevice_ValueChanged, stands where it was written, in RegReaderPointForm.4.cs).
namespace Jalrevio.Enterprise.Setting
{
    #region Using Directives
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Functions.Data;
    using static Jalrevio.Enterprise.SysVariable;
    using Jalrevio.Functions;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    #endregion

    public abstract partial class RegPointForm : BaseChildAuthActionExplorableForm
    {
        protected UltraGrid grdIn;
        protected UltraCombo cmbDevice;
        protected UltraCombo cmbLoop;
        protected UltraComboEditor cmbTimeScheduleUse;
        protected UltraComboEditor cmbIsUse;
        protected UltraComboEditor cmbPlanUse;
        protected UltraCombo cmbIcon;
        protected UltraComboEditor cmbSignalType;
        protected UltraComboEditor cmbItem;
        protected UltraComboEditor cmbType;
        protected ImageList InputImageList;
        protected ImageList OutputImageList;
        protected UltraCombo cmbSite;
        protected UltraLabel lblOutputTime_03;
        protected UltraLabel lblOutputTime_04;
        protected UltraLabel lblOutputTime_05;
        protected int m_deviceIDX = 0;
        protected int m_inputNo = 0;
        /// <summary>
        /// Starts as an empty string rather than null, so string comparisons on it need no null
        /// check before a device type is known.
        /// </summary>
        protected string DType = "";
        protected string m_siteID = 0.ToString();
        protected string m_loopID = 0.ToString();
        protected bool DataViewComboChanged = true;
        protected string strCmn_OutputTime_03 = "";
        protected string strCmn_OutputTime_04 = "";
        protected string strCmn_OutputTime_05 = "";
        protected string strCmn_OutputTime_03_P = "";
        protected string strCmn_OutputTime_04_P = "";
        protected string strCmn_OutputTime_05_P = "";

        /// <summary>Caption code of the point name column of grdIn.</summary>
        protected virtual string PointNameCaption { get { return "Cmn_ReaderPointNm"; } }

        /// <summary>Each form's own steps that the controller combo calls: clearing the input fields, filling
        /// grdIn with the controller's points, and the site and loop combo handlers it detaches while it sets them.</summary>
        protected abstract void InitializeControl();
        protected abstract void FillGridDeviceIn(int deviceIDX);
        protected abstract void cmdSite_ValueChanged(object sender, EventArgs e);
        protected abstract void cmdLoop_ValueChanged(object sender, EventArgs e);

        protected void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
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

        /// <summary>
        /// Builds an empty table whose column order sets the grid layout, header captions, hidden
        /// columns and fixed columns below. The table has to be bound before the layout is applied,
        /// because the band and its columns come from the data source.
        /// </summary>
        protected void InitializeInGrid()
        {
            DataTable dt = new DataTable("T_SYS_DEVICE_IN");

            dt.Columns.Add("INPUTINFO", typeof(System.String));
            dt.Columns.Add("INPUTITEM", typeof(System.String));
            dt.Columns.Add("INPUTREALNO", typeof(int));
            dt.Columns.Add("INPUTNAME", typeof(System.String));
            dt.Columns.Add("ISUSE", typeof(int));
            dt.Columns.Add("INPUTTYPE", typeof(System.String));
            dt.Columns.Add("INPUTSIGNALTYPE", typeof(System.String));

            dt.Columns.Add("INPUTNO", typeof(int));
            dt.Columns.Add("SERIALPORT", typeof(int));
            dt.Columns.Add("IP", typeof(System.String));
            dt.Columns.Add("PORT", typeof(int));

            dt.Columns.Add("USETSC", typeof(System.String));
            dt.Columns.Add("TSCID", typeof(int));
            dt.Columns.Add("TSCNAME", typeof(System.String));
            dt.Columns.Add("DRBFOPTION", typeof(System.Boolean));

            dt.Columns.Add("DOORID", typeof(int));
            dt.Columns.Add("BLFID", typeof(int));
            dt.Columns.Add("BLFNAME", typeof(System.String));
            dt.Columns.Add("USEPLAN", typeof(System.Boolean));
            dt.Columns.Add("ICNGROUPID", typeof(int));

            dt.Columns.Add("DESCRIPTION", typeof(System.String));
            dt.Columns.Add("DEVICE_TYPE", typeof(System.String));
            dt.Columns.Add("DEVICEIDX", typeof(int));

            grdIn.DataSource = dt;

            // The tag array is read by position, one caption key per column in the order the table
            // columns were added (23 columns, 23 keys). Adding, removing or reordering a column
            // above means shifting this list to match, or every later header gets the wrong
            // caption.
            grdIn.DisplayLayout.Bands[0].Tag =
                new string[] { "Cmn_Input"           , "Cmn_HiddenObject"  , "Cmn_InOutNo"
                               , PointNameCaption    , "Cmn_Use"          , "Cmn_PointType"  , "Cmn_SignalType"
                               , "Cmn_HiddenObject"  , "Cmn_HiddenObject" , "Cmn_HiddenObject", "Cmn_HiddenObject"
                               , "Cmn_TimeScheduleUse" , "Cmn_HiddenObject", "Cmn_TimeSchedule"
                               , "Cmn_HiddenObject"    , "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingFloor"
                               , "Cmn_PlanUse"       , "Cmn_HiddenObject", "Cmn_Description"
                               , "Cmn_HiddenObject"  , "Cmn_HiddenObject"};

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdIn);

            grdIn.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
            // Column indexes here and in the InitCols calls below are positions in the table built
            // above, so they move if a column is inserted earlier. The first argument is the band;
            // the rest are columns. With 1 and 4 through 22 hidden, only columns 0, 2 and 3 stay
            // visible, and index 0 appears twice.
            grdIn.HideColumns(0, 0, 1, 4, 5, 6 ,7 ,8 ,9 ,10, 11, 12, 13, 14, 15, 16, 17, 18,19,20,21,22);
            grdIn.InitCols(0, 3  , HAlign.Left, HAlign.Center);
            grdIn.InitCols(0, 4  , HAlign.Left, HAlign.Center);
            grdIn.InitCols(0, 6  , HAlign.Left, HAlign.Center);
            grdIn.InitCols(0, 12 , HAlign.Left, HAlign.Center);
            grdIn.InitCols(0, 18 , HAlign.Left, HAlign.Center);

            grdIn.DisplayLayout.UseFixedHeaders = true;
            // The first four columns are pinned so the point number and name stay in view while
            // scrolling sideways. Fixed headers take effect only because UseFixedHeaders is set
            // first.
            grdIn.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
            grdIn.DisplayLayout.Bands[0].Columns[1].Header.Fixed = true;
            grdIn.DisplayLayout.Bands[0].Columns[2].Header.Fixed = true;
            grdIn.DisplayLayout.Bands[0].Columns[3].Header.Fixed = true;

            grdIn.DisplayLayout.Bands[0].Columns[2].Width = 100;
            grdIn.DisplayLayout.Bands[0].Columns[3].Width = 450;
            // The scroll tip shows the INPUTINFO value of the row under the thumb, so that column
            // must keep that exact name.
            grdIn.DisplayLayout.Bands[0].ScrollTipField = "INPUTINFO";
        }

        /// <summary>
        /// Lays out the columns of the output table in order. OUTPUTTIME is at index 9, which is
        /// the position SetOutputTimeGridComboList relies on.
        /// </summary>
        protected void InitializeGridInOutTime()
        {
            DataTable dt = new DataTable("T_SYS_DEVICE_OUT");

            dt.Columns.Add("GUBUN", typeof(System.String));
            dt.Columns.Add("OUTPUT", typeof(System.String));
            dt.Columns.Add("OUTPUTITEM", typeof(System.String));
            dt.Columns.Add("OUTPUTREALNO", typeof(int));
            dt.Columns.Add("OUTPUTNO", typeof(int));
            dt.Columns.Add("OUTPUTNAME", typeof(System.String));
            dt.Columns.Add("OUTPUTTYPE", typeof(System.String));
            dt.Columns.Add("ISUSE", typeof(int));
            dt.Columns.Add("ICNGROUPID", typeof(int));
            dt.Columns.Add("OUTPUTTIME", typeof(int));
            dt.Columns.Add("ORIGINALOUTPUTTIME", typeof(int));
            
        }

        /// <summary>
        /// 입력유아이콘을 표시할 콤보를 초기화 한다.
        /// </summary>
        protected void InitializeIconCombo()
        {
            // The icon can only be picked from the list. Free text would not map to an ICNGROUPID.
            cmbIcon.DropDownStyle = UltraComboStyle.DropDownList;
            DataTable _dt = new DataTable("ICON");
            _dt.Columns.Add("ICNGROUPID", Type.GetType("System.String"));
            _dt.Columns.Add("ICNGROUPNAME", Type.GetType("System.String"));
            // The image columns hold Bitmap objects built in FillComboIcon, not the raw bytes, so
            // the grid can draw them.
            _dt.Columns.Add("ACTIVEIMAGE", Type.GetType("System.Object"));     //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("ACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            _dt.Columns.Add("INACTIVEIMAGE", Type.GetType("System.Object"));  //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("INACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            cmbIcon.DataSource = _dt;
            // There is one tag entry for each column, in column order. Both image columns carry a
            // visible caption, while the ID and the two length columns are marked hidden.
            cmbIcon.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_IconName", "Cmn_Active", "Cmn_HiddenObject", "Cmn_InActive", "Cmn_HiddenObject" };
            // The ID and the length columns get zero width, which keeps them in the row data for
            // lookups but out of view.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 0, 0, Localizer.GetLocalizedForm("Cmn_IconGroupID"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 1, 110, Localizer.GetLocalizedForm("Cmn_IconName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 3, 0, Localizer.GetLocalizedForm("Cmn_ActiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbIcon, 0, 5, 0, Localizer.GetLocalizedForm("Cmn_InactiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            ColumnsCollection col = cmbIcon.DisplayLayout.Bands[0].Columns;
            col["ACTIVEIMAGE"].Width = 62;
            col["ACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            col["INACTIVEIMAGE"].Width = 62;
            col["INACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cmbIcon.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbIcon);
            // Auto fit is turned off after SetLayout so that the fixed widths of 110 and 62 stay
            // as set.
            cmbIcon.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
            
        }
        /// <summary>
        /// 입력유형별 아이콘 리스트 가져오는 메소드
        /// </summary>
        /// <param name="InputType">입력유형</param>
        protected void FillComboIcon(string InputType)
        {
            try
            {
                RegReaderPointDAL _dal = new RegReaderPointDAL();
                DataTable _dtSrc = _dal.SelectIconList(InputType);
                
                DataTable _dtModel = cmbIcon.DataSource as DataTable;
                DataRow _newRow;

                // Rows are appended to the table that is already bound to cmbIcon. Calling this
                // again without clearing the table adds the same groups a second time.
                foreach (DataRow dr in _dtSrc.Rows)
                {
                    _newRow = _dtModel.NewRow();
                    _newRow["ICNGROUPID"] = dr["ICNGROUPID"];
                    _newRow["ICNGROUPNAME"] = dr["ICNGROUPNAME"];

                    // The length column, not the image column, decides whether an image exists. A
                    // DBNull length reads as an empty string, and that row gets no bitmap. A
                    // non-empty length is taken to mean ACTIVEIMAGE holds a byte array that Bitmap
                    // can decode.
                    if (!dr["ACTIVEIMAGELENGTH"].ToString().Equals(string.Empty))
                    {
                        byte[] _ActiveIcon = (byte[])dr["ACTIVEIMAGE"];
                        // The stream is not disposed. GDI+ needs the stream behind a Bitmap to
                        // stay open for the life of the image.
                        System.IO.MemoryStream _msActiveIcon = new System.IO.MemoryStream(_ActiveIcon);
                        Bitmap _bmpActiveIcon = new Bitmap(_msActiveIcon);
                        _newRow["ACTIVEIMAGE"] = _bmpActiveIcon;
                    }
                    else
                    {
                        _newRow["ACTIVEIMAGE"] = null;
                    }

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

                    // The raw lengths are copied as well. Their columns are set up in
                    // InitializeIconCombo with zero width and a hidden tag.
                    _newRow["ACTIVEIMAGELENGTH"] = dr["ACTIVEIMAGELENGTH"];
                    _newRow["INACTIVEIMAGELENGTH"] = dr["INACTIVEIMAGELENGTH"];
                    _dtModel.Rows.Add(_newRow);

                }
                // The combo is bound with ICNGROUPID as its value and ICNGROUPNAME as its display
                // text. GetDeviceInData sets cmbIcon.Value to a group ID, so the two must match.
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbIcon, _dtModel, "ICNGROUPID", "ICNGROUPNAME");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }




        /// <summary>
        /// 입력/출력 이미지 리스트 가져오는 메소드
        /// </summary>
        protected void FillInputImageList()
        {
            
            Jalrevio.Enterprise.Functions.Control.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Control.GridComboDAL();
            // "I" loads the input image list and "O" loads the output image list.
            InputImageList = _dal.DeviceImageList("I");
            OutputImageList = _dal.DeviceImageList("O");
        }

        /// <summary>
        /// 루프 리스트 표시
        /// </summary>
        /// <param name="sSiteID"></param>
        protected void FillLoop(string sSiteID)
        {
            Jalrevio.Enterprise.Functions.Data.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Data.GridComboDAL();
            // The loop list depends on the site, and the device list depends on both the site and
            // the loop, so the device list should be refilled whenever the loop changes.
            System.Data.DataTable dataTable = _dal.getLoop(sSiteID);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbLoop, dataTable, "LOOPID", "LOOPNAME");

        }

        /// <summary>
        /// 디바이스 리스트 표시
        /// </summary>
        /// <param name="sSiteID"></param>
        protected void FillDevice(string sSiteID, string sLoopID)
        {
            Jalrevio.Enterprise.Functions.Data.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Data.GridComboDAL();
            System.Data.DataTable dataTable = _dal.getDevice(sSiteID, sLoopID);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbDevice, dataTable, "DEVICEIDX", "DEVICENAME");
        }

        /// <summary>
        /// 사용여부 표시
        /// </summary>
        protected void FillInputUse()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();

            // The use list and the plan-use list both come from the same common USE list.
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbIsUse, _devProtocol.GetCommonList("USE", 0), false);
            
        }

        /// <summary>
        /// Schedule 사용여부 표시
        /// </summary>
        protected void FillTimeScheduleUse()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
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
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbItem, _devProtocol.GetProtocolList("INPUTITEM"));
        }

        /// <summary>
        /// 입력 타입 리스트 표시
        /// </summary>
        protected void FillInputType()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbType, _devProtocol.GetProtocolList("INPUTTYPE"));
        }

        /// <summary>
        /// 입력 신호 타입 리스트 표시
        /// </summary>
        protected void FillSignalType()
        {
            DeviceProtocol _devProtocol = new DeviceProtocol();
            Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbSignalType, _devProtocol.GetOptionList("InputOption", "SignalType"));
        }

    }
}
