// Members of RegInputForm whose piece is missing, taken from its twin form (RegInputReceiveForm, RegReaderPointForm, RegReaderPointReceiveForm) that has the same controls and steps.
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
        private void Form_DataInitialize( ActionArgs e )
		{
			InitializeControl();
		}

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

		private void cmbType_ValueChanged(object sender, EventArgs e)
		{
			UltraComboEditor ultraComboEditor = (UltraComboEditor)sender;
			if (ultraComboEditor.Text == null || null == ultraComboEditor.Value)
			{
				return;
			}
			InitializeIconCombo();
			// Icon combo entries are looked up by "I" plus the input type value, e.g. type 3 gives
			// "I3".
			FillComboIcon("I" + ((ultraComboEditor.Value).ToString()));
			if (cmbAcitiveIcon.Rows.Count > 0)
			{
				// The default active icon is the type value plus 2, e.g. type 3 selects icon 5.
				cmbAcitiveIcon.Value = Func.ConvInt((ultraComboEditor.Value).ToString()) + 2;
			}
		}

		private void cmdItem_ValueChanged(object sender, EventArgs e)
		{
			UltraComboEditor ultraComboEditor = (UltraComboEditor)sender;
			if (ultraComboEditor.Text == null || null == ultraComboEditor.Value)
			{
				return;
			}
			// Local clears and disables both connection panels; Serial clears only the network
			// fields; Network clears only the serial port.
			if ((ultraComboEditor.Value).ToString() == InputItem_Local)
			{
				tbxSerialPort.Text = string.Empty;
				tbxIP.Text = string.Empty;
				tbxPort.Text = string.Empty;
				pnlSerial.Enabled = false;
				pnlNetwork.Enabled = false;
			}
			else if ((ultraComboEditor.Value).ToString() == InputItem_Serial)
			{
				tbxIP.Text = string.Empty;
				tbxPort.Text = string.Empty;
				pnlSerial.Enabled = true;
				pnlNetwork.Enabled = false;
			}
			else if ((ultraComboEditor.Value).ToString() == InputItem_Network)
			{
				tbxSerialPort.Text = string.Empty;
				pnlSerial.Enabled = false;
				pnlNetwork.Enabled = true;
			}
		}

		private void onlyInt_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters pass so Backspace and editing keys still work.
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void IntDot_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Allows digits and dots only, with no check of how many dots or where they fall.
			if (!char.IsNumber(e.KeyChar) && !(e.KeyChar.ToString() == ".") && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void cmbTimeScheduleUse_ValueChanged(object sender, EventArgs e)
		{
			UltraComboEditor ultraComboEditor = (UltraComboEditor)sender;
			// Turning schedule use off also clears the chosen schedule.
			if (null == ultraComboEditor.Value || (ultraComboEditor.Value).ToString() == "0")
			{
				cmbTimeSchedule.Enabled = false;
				cmbTimeSchedule.Value = string.Empty;
			}
			else
			{
				cmbTimeSchedule.Enabled = true;
			}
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
                               , "Cmn_InputName"     , "Cmn_Use"          , "Cmn_PointType"  , "Cmn_SignalType"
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
        private void InitializeGridInOutTime()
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

        /// <summary>
        /// 입력유아이콘을 표시할 콤보를 초기화 한다.
        /// </summary>
        protected void InitializeIconCombo()
        {
            // The icon can only be picked from the list. Free text would not map to an ICNGROUPID.
            cmbAcitiveIcon.DropDownStyle = UltraComboStyle.DropDownList;
            DataTable _dt = new DataTable("ICON");
            _dt.Columns.Add("ICNGROUPID", Type.GetType("System.String"));
            _dt.Columns.Add("ICNGROUPNAME", Type.GetType("System.String"));
            // The image columns hold Bitmap objects built in FillComboIcon, not the raw bytes, so
            // the grid can draw them.
            _dt.Columns.Add("ACTIVEIMAGE", Type.GetType("System.Object"));     //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("ACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            _dt.Columns.Add("INACTIVEIMAGE", Type.GetType("System.Object"));  //COLUMNTYPE==>IMAGE
            _dt.Columns.Add("INACTIVEIMAGELENGTH", Type.GetType("System.Int32"));
            cmbAcitiveIcon.DataSource = _dt;
            // There is one tag entry for each column, in column order. Both image columns carry a
            // visible caption, while the ID and the two length columns are marked hidden.
            cmbAcitiveIcon.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject", "Cmn_IconName", "Cmn_Active", "Cmn_HiddenObject", "Cmn_InActive", "Cmn_HiddenObject" };
            // The ID and the length columns get zero width, which keeps them in the row data for
            // lookups but out of view.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbAcitiveIcon, 0, 0, 0, Localizer.GetLocalizedForm("Cmn_IconGroupID"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbAcitiveIcon, 0, 1, 110, Localizer.GetLocalizedForm("Cmn_IconName"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbAcitiveIcon, 0, 3, 0, Localizer.GetLocalizedForm("Cmn_ActiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.InitCols(cmbAcitiveIcon, 0, 5, 0, Localizer.GetLocalizedForm("Cmn_InactiveIconLength"), HAlign.Left, ColumnStyle.Edit, Activation.Disabled, "", HAlign.Left);
            ColumnsCollection col = cmbAcitiveIcon.DisplayLayout.Bands[0].Columns;
            col["ACTIVEIMAGE"].Width = 62;
            col["ACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            col["INACTIVEIMAGE"].Width = 62;
            col["INACTIVEIMAGE"].Layout.Appearance.ImageHAlign = HAlign.Center;
            cmbAcitiveIcon.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(cmbAcitiveIcon);
            // Auto fit is turned off after SetLayout so that the fixed widths of 110 and 62 stay
            // as set.
            cmbAcitiveIcon.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
            
        }

        /// <summary>
        /// 입력/출력 이미지 리스트 가져오는 메소드
        /// </summary>
        private void FillInputImageList()
        {
            
            Jalrevio.Enterprise.Functions.Control.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Control.GridComboDAL();
            // "I" loads the input image list and "O" loads the output image list.
            InputImageList = _dal.DeviceImageList("I");
            OutputImageList = _dal.DeviceImageList("O");
        }

		private void SetImage( int iIcnGroupID )
		{
			DataTable dtMapIcon = new RegInDAL().SelectIcon( iIcnGroupID );
			
			// When the icon group has no row, both pictures are cleared. A length column of 0 or
			// less clears only that picture without reading its image column.
			if( dtMapIcon.Rows.Count > 0 )
			{
				if( Func.ConvInt( dtMapIcon.Rows[ 0 ][ "ACTIVEIMAGELENGTH" ].ToString() ) > 0 )
				{
					byte[] data = ( byte[] )dtMapIcon.Rows[ 0 ][ "ACTIVEIMAGE" ];
					MemoryStream ms = new MemoryStream( data );
					System.Drawing.Bitmap b = new Bitmap( ms );
					picActiveImage.Image = b;					
				}
				else
				{
					picActiveImage.Image = null;	
				}
				
				if( Func.ConvInt( dtMapIcon.Rows[ 0 ][ "INACTIVEIMAGELENGTH" ].ToString() ) > 0 )
				{
					byte[] data = ( byte[] )dtMapIcon.Rows[ 0 ][ "INACTIVEIMAGE" ];
					MemoryStream ms = new MemoryStream( data );
					System.Drawing.Bitmap b = new Bitmap( ms );
					picInActiveImage.Image = b;
				}
				else
				{
					picInActiveImage.Image = null;	
				}
			}
			else
			{
				picActiveImage.Image = null;
				picInActiveImage.Image = null;
			}
			
		}

        /// <summary>
        /// 루프 리스트 표시
        /// </summary>
        /// <param name="sSiteID"></param>
        private void FillLoop(string sSiteID)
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
        private void FillDevice(string sSiteID, string sLoopID)
        {
            Jalrevio.Enterprise.Functions.Data.GridComboDAL _dal = new Jalrevio.Enterprise.Functions.Data.GridComboDAL();
            System.Data.DataTable dataTable = _dal.getDevice(sSiteID, sLoopID);

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.cmbDevice, dataTable, "DEVICEIDX", "DEVICENAME");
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
                
                DataTable _dtModel = cmbAcitiveIcon.DataSource as DataTable;
                DataRow _newRow;

                // Rows are appended to the table that is already bound to cmbAcitiveIcon. Calling this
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
                // text. GetDeviceInData sets cmbAcitiveIcon.Value to a group ID, so the two must match.
                Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbAcitiveIcon, _dtModel, "ICNGROUPID", "ICNGROUPNAME");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// Control to Entity
        /// </summary>
        /// <returns></returns>
        private DeviceInDM getSaveData()
        {
            DeviceInDM dm					= new DeviceInDM();
            dm.DevId			= Func.ConvInt(m_deviceIDX);
            dm.InpItem			= cmbItem.Value == null ? "" : cmbItem.Value.ToString();
            // InpNo and InpNum both take the same selected input number.
            dm.InpNo			= m_inputNo;
            dm.InpNum			= m_inputNo;
            dm.InpName			= txbInpName.Text;
            // A null input type is stored as "0".
            dm.InpType			= cmbType.Value == null ? 0.ToString() : cmbType.Value.ToString();
            dm.InpSignalType	= cmbSignalType.Value == null ? "" : cmbSignalType.Value.ToString();
            dm.IsUse			= cmbIsUse.Value == null ? string.Empty : cmbIsUse.Value.ToString();
            // A null or local item stores -1 for the serial port and the port, and "NONE" for the
            // IP. A serial or network item fills only its own fields. Any other item leaves them
            // at the entity's defaults.
            if (cmbItem.Value == null)
            {
                dm.InpSerialPort = -1;
                dm.InpIp = "NONE";
                dm.InpPort = -1;
            }
            else if (cmbItem.Value.ToString() == InputItem_Local)
            {
                dm.InpSerialPort = -1;
                dm.InpIp = "NONE";
                dm.InpPort = -1;
            }
            else if (cmbItem.Value.ToString() == InputItem_Serial)
            {
                // An empty text box stores -1. Other text goes through Func.ConvInt.
                dm.InpSerialPort = tbxSerialPort.Text.Equals(string.Empty) ? -1 : Func.ConvInt(tbxSerialPort.Text);
                dm.InpIp = "NONE";
                dm.InpPort = -1;
            }
            else if (cmbItem.Value.ToString() == InputItem_Network)
            {
                dm.InpSerialPort = -1;
                dm.InpIp = tbxIP.Text;
                dm.InpPort = tbxPort.Text.Equals(string.Empty) ? -1 : Func.ConvInt(tbxPort.Text);
            }
            // cmbTimeScheduleUse must hold a value here, because its Value is read without a null
            // check.
            dm.InpTimeScheduleUse = cmbTimeScheduleUse.Value.ToString();
			
            // A null schedule, floor or plan combo is stored as 0 or "0".
            if(cmbTimeSchedule.Value == null)
                dm.InpTimeSchedule    = 0;
            else
				dm.InpTimeSchedule    = Func.ConvInt(cmbTimeSchedule.Value.ToString());
			
            if(cmbBldFld.Value == null)
                dm.InpBlfId         = 0;
            else
                dm.InpBlfId         = Func.ConvInt(cmbBldFld.Value);
			
            if(cmbPlanUse.Value == null)
                dm.PlanUse          = "0";
            else
                dm.PlanUse          = cmbPlanUse.Value.ToString();

            dm.InpIcon          = m_IcnGroupID;
            dm.InpDescription   = tbxInpDescription.Text;

            //출력값 
            dm.OutputNo_01		= Func.ConvInt(uCmbOutput01.Value); 
            dm.OutputNo_02		= Func.ConvInt(uCmbOutput02.Value); 
            dm.OutputNo_03		= Func.ConvInt(uCmbOutput03.Value); 
            dm.OutputNo_04		= Func.ConvInt(uCmbOutput04.Value); 
            dm.OutputNo_05		= Func.ConvInt(uCmbOutput05.Value); 
            dm.OutputNo_06      = Func.ConvInt(uCmbOutput06.Value);
            dm.OutputNo_07      = Func.ConvInt(uCmbOutput07.Value);
            dm.OutputNo_08      = Func.ConvInt(uCmbOutput08.Value);
            dm.OutputNo_09      = Func.ConvInt(uCmbOutput09.Value);
            dm.OutputNo_10      = Func.ConvInt(uCmbOutput10.Value);
            dm.OutputNo_11      = Func.ConvInt(uCmbOutput11.Value);
            dm.OutputNo_12      = Func.ConvInt(uCmbOutput12.Value);
            dm.OutputNo_13      = Func.ConvInt(uCmbOutput13.Value);
            dm.OutputNo_14      = Func.ConvInt(uCmbOutput14.Value);
            dm.OutputNo_15      = Func.ConvInt(uCmbOutput15.Value);

            return dm;
        }

		/// <summary>
		/// Checks fields in a fixed order and stops at the first failure, showing one message and
		/// focusing the matching control where there is one.
		/// </summary>
		private bool ValidateDataAction(DeviceInDM deviceInData)
		{
			// The device and input checks rely on the form fields m_deviceIDX and m_inputNo being
			// nonzero, not only on the values in deviceInData.
			if (deviceInData.DevId.ToString().Equals(string.Empty) || m_deviceIDX == 0)
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_DeviceName").ToString();
				message.AddMessagePiece("@@Value", str);
				StarMessageBox.Show(message);
				cmbDevice.Focus();
				return false;
			}
			if (deviceInData.InpNo.ToString().Equals(string.Empty) || m_inputNo == 0)
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputNo").ToString();
				message.AddMessagePiece("@@Value", str);
				StarMessageBox.Show(message);
				return false;
			}
			if (deviceInData.IsUse.Equals(string.Empty))
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Use").ToString();
				message.AddMessagePiece("@@Value", str);
				StarMessageBox.Show(message);
				cmbIsUse.Focus();
				return false;
			}
			if (deviceInData.InpType.Equals(0.ToString()))
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputType").ToString();
				message.AddMessagePiece("@@Value", str);
				StarMessageBox.Show(message);
				cmbType.Focus();
				return false;
			}
			if (deviceInData.InpSignalType.Equals(string.Empty))
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputSignalType").ToString();
				message.AddMessagePiece("@@Value", str);
				StarMessageBox.Show(message);
				cmbSignalType.Focus();
				return false;
			}
			if (deviceInData.InpName.Equals(string.Empty))
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputName").ToString();
				message.AddMessagePiece("@@Value", str);
				StarMessageBox.Show(message);
				txbInpName.Focus();
				return false;
			}
			if (deviceInData.InpName.Length > 50)
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
				string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_InputName").ToString();
				message.AddMessagePiece("@@Value", str);
				StarMessageBox.Show(message);
				txbInpName.Focus();
				return false;
			}
			// A building/floor is required only when the input is in use ("1").
			if (deviceInData.IsUse == "1")
			{
				if (deviceInData.InpBlfId.Equals(0))
				{
					StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
					string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_BuildingFloor").ToString();
					message.AddMessagePiece("@@Value", str);
					StarMessageBox.Show(message);
					cmbBldFld.Focus();
					return false;
				}
			}
			// A time schedule must be chosen only when schedule use is "1".
			if (deviceInData.InpTimeScheduleUse == "1" && deviceInData.InpTimeSchedule == 0)
			{
				StarMessage message = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string str = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_TimeSchedule").ToString();
				message.AddMessagePiece("@@Value", str);
				StarMessageBox.Show(message);
				cmbTimeSchedule.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Responses whose Reason is "Reason_NotUsed" are neither counted nor logged, so they
		/// affect neither the summary nor the log.
		/// </summary>
		private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode)
		{
			if (responseConfigData.Reason != "Reason_NotUsed")
			{
				if (!responseConfigData.Succeed)
				{
					iErrCnt++;
					LocalizableStarMessage localizableMessage = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
					((StarMessage)localizableMessage).AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
					localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
					msgList.Add(localizableMessage);
				}
				else
				{
					iScsCnt++;
					LocalizableStarMessage localizableMessage2 = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
					((StarMessage)localizableMessage2).AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
					localizableMessage2.AddMessagePiece("@@Value2", strLangCode, true);
					msgList.Add(localizableMessage2);
				}
			}
			return msgList;
		}

		/// <summary>
		/// Used when the controller gave no packet results; always counts one error and tags the
		/// message with "Not Response".
		/// </summary>
		private List<LocalizableStarMessage> LogMessageSetting_err(List<LocalizableStarMessage> msgList, string strLangCode)
		{
			iErrCnt++;
			LocalizableStarMessage localizableMessage = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed");
			((StarMessage)localizableMessage).AddMessagePiece("@@Value1", cmbDevice.Text.ToString());
			localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
			localizableMessage.AddMessagePiece("@@Value3", "Not Response", true);
			msgList.Add(localizableMessage);
			return msgList;
		}

		/// <summary>
		/// Only logs and counts when result is false; a true result returns the list untouched.
		/// </summary>
		private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
		{
			if (!result)
			{
				iErrCnt++;
				LocalizableStarMessage localizableMessage = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
				((StarMessage)localizableMessage).AddMessagePiece("@@Value1", SITE_ID);
				localizableMessage.AddMessagePiece("@@Value2", strLangCode, true);
				((StarMessage)localizableMessage).AddMessagePiece("@@ActionName", strGB);
				msgList.Add(localizableMessage);
			}
			return msgList;
		}
    }
}
