using System;
using System.Data;

using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

using System.Drawing;


namespace Jalrevio.Enterprise.Functions.Control {
	/// <summary>
	/// Each Make*Combo method follows the same order: drop-down style, an empty typed DataTable as
	/// the schema, band Tag labels, column visibility and sizing, layout, and finally the data
	/// load. The schema and Tag are set before SetControlData so the band already has its columns
	/// when the real data is bound.
	/// </summary>
	public class ControlData {
        /// <summary>
        /// Make the time Schedule combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeTimeScheduleCombo(UltraCombo gridCombo) {
            // DropDownList limits the combo to values from the list, so typed text cannot become
            // an identifier that does not exist.
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

			// setting 'Data Source'
            DataTable dtTemp = new DataTable("SA_ACC_TimeScheduleHeader");
            dtTemp.Columns.Add("TSCID", typeof(int));
            dtTemp.Columns.Add("TSCNAME", typeof(string));
            dtTemp.Columns.Add("DISPLAYNAME", typeof(string));
            // This empty table only defines the band's columns. Binding it first creates Bands[0],
            // which the Tag, HideColumns and InitCols calls below index into.
            gridCombo.DataSource = dtTemp;

			// setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Tag entries match the DataSource columns by position, one per column. Adding,
            // removing or reordering a column without changing this array shifts every label after
            // it.
            cmbBand.Tag = new String[] { "Cmn_Code", "Cmn_TimeSchedule", "Cmn_HiddenObject" };
            // setting 'Hide Column'
            gridCombo.HideColumns(0, new Int32[] { 0, 2 });
            // setting 'Initialize Column'
            gridCombo.InitCols(0, 1, 200);

			// setting 'Layout'
			gridCombo.SetLayout();

            // TSCID is the value that is stored and TSCNAME is the text that is shown. Both names
            // must match columns in the table added above.
            gridCombo.SetControlData(new GridComboDAL().GetTimeSchedule(), "TSCID", "TSCNAME");
        }

        /// <summary>
        /// This has the same layout as MakeTimeScheduleCombo. Only the DAL query that fills the
        /// list is different.
        /// </summary>
        public static void MakeTimeScheduleComboWithoutNotuse(UltraCombo gridCombo)
        {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable("SA_ACC_TimeScheduleHeader");
            dtTemp.Columns.Add("TSCID", typeof(int));
            dtTemp.Columns.Add("TSCNAME", typeof(string));
            dtTemp.Columns.Add("DISPLAYNAME", typeof(string));
            gridCombo.DataSource = dtTemp;

            // setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            cmbBand.Tag = new String[] { "Cmn_Code", "Cmn_TimeSchedule", "Cmn_HiddenObject" };
            // setting 'Hide Column'
            gridCombo.HideColumns(0, new Int32[] { 0, 2 });
            // setting 'Initialize Column'
            gridCombo.InitCols(0, 1, 200);

            // setting 'Layout'
            gridCombo.SetLayout();

            gridCombo.SetControlData(new GridComboDAL().GetTimeScheduleWithoutNotUse(), "TSCID", "TSCNAME");
        }

        /// <summary>
        /// Make the time Schedule combo box (Holiday)
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeTimeScheduleHolidayCombo(UltraCombo gridCombo) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // Setting Data Source
            DataTable dt = new DataTable("SA_ACC_TimeScheduleHeaderHoliday");
            dt.Columns.Add("TSCID", typeof(int));
            dt.Columns.Add("TSCNAME", typeof(string));
            dt.Columns.Add("DISPLAYNAME", typeof(string));
            dt.Columns.Add("H1TS", typeof(int));
            dt.Columns.Add("H1TSNAME", typeof(string));
            dt.Columns.Add("H2TS", typeof(int));
            dt.Columns.Add("H2TSNAME", typeof(string));
            dt.Columns.Add("H3TS", typeof(int));
            dt.Columns.Add("H3TSNAME", typeof(string));
            // Three pairs of holiday schedule ids and names follow the main schedule. All of them
            // are hidden, so only TSCNAME shows in the drop-down.
            gridCombo.DataSource = dt;

            // setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Nine Tag entries for nine columns. Only column 1 gets a visible label; the rest use
            // Cmn_HiddenObject, which matches the hidden indices below.
            cmbBand.Tag = new string[] { "Cmn_HiddenObject", "Cmn_TimeSchedule", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
            // 'Hide Column'
            gridCombo.HideColumns(0, new Int32[] { 0, 2, 3, 4, 5, 6, 7, 8 });
            // 'Initialize Column'
            gridCombo.InitCols(0, 1, 200);
            // Columns 4, 6 and 8 are the holiday name columns. They are given widths even though
            // HideColumns above includes them.
            gridCombo.InitCols(0, 4, 150);
            gridCombo.InitCols(0, 6, 150);
            gridCombo.InitCols(0, 8, 150);

            // setting 'Layout'
            gridCombo.SetLayout();

            gridCombo.SetControlData(new GridComboDAL().GetTimeScheduleHoliday(), "TSCID", "TSCNAME");
        }

        /// <summary>
        /// Make the time Schedule combo box (Holiday) - For Point Management
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeTimeScheduleHolidayCombo_Point(UltraCombo gridCombo) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // Setting Data Source
            DataTable dt = new DataTable("SA_ACC_TimeScheduleHeaderHoliday");
            dt.Columns.Add("TSCID", typeof(int));
            dt.Columns.Add("TSCNAME", typeof(string));
            dt.Columns.Add("DISPLAYNAME", typeof(string));
            dt.Columns.Add("H1TS", typeof(int));
            dt.Columns.Add("H1TSNAME", typeof(string));
            dt.Columns.Add("H2TS", typeof(int));
            dt.Columns.Add("H2TSNAME", typeof(string));
            dt.Columns.Add("H3TS", typeof(int));
            dt.Columns.Add("H3TSNAME", typeof(string));
            gridCombo.DataSource = dt;

            // setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            cmbBand.Tag = new string[] { "Cmn_HiddenObject", "Cmn_TimeSchedule", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
            // 'Hide Column'
            gridCombo.HideColumns(0, new Int32[] { 0, 2, 3, 4, 5, 6, 7, 8 });
            // 'Initialize Column'
            gridCombo.InitCols(0, 1, 200);
            gridCombo.InitCols(0, 4, 150);
            gridCombo.InitCols(0, 6, 150);
            gridCombo.InitCols(0, 8, 150);

            // setting 'Layout'
            gridCombo.SetLayout();

            gridCombo.SetControlData(new GridComboDAL().GetTimeScheduleHoliday_Point(), "TSCID", "TSCNAME");
        }

        /// <summary>
        /// Make the arm group combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeArmGroupCombo(UltraCombo gridCombo) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable("T_SYS_ARMGROUP");
            dtTemp.Columns.Add("ARMGROUPID", typeof(int));
            dtTemp.Columns.Add("ARMGROUPNAME", typeof(string));
            dtTemp.Columns.Add("DISPLAYNAME", typeof(string));
            dtTemp.Columns.Add("ARMCODE", typeof(string));
            dtTemp.Columns.Add("DISARMCODE", typeof(string));
            gridCombo.DataSource = dtTemp;

			// setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Five Tag entries match the five columns. ARMCODE and DISARMCODE keep their own
            // labels and are not in the hidden index list.
            cmbBand.Tag = new String[] { "Cmn_ArmGroupID", "Cmn_ArmGroupName", "Cmn_HiddenObject", "Cmn_ArmCode", "Cmn_DisarmCode" };
            
			// setting 'Hide Column'
			gridCombo.HideColumns(0, new Int32[] { 0, 2 });
            
			// setting 'Layout'
			gridCombo.SetLayout();

            // The shown text comes from DISPLAYNAME, not ARMGROUPNAME, so the DAL result must
            // supply that column.
            gridCombo.SetControlData(new GridComboDAL().GetArmGrouup(), "ARMGROUPID", "DISPLAYNAME");
        }

        /// <summary>
        /// Make the site combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeSiteCombo(UltraCombo gridCombo) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

			// setting 'Data Source'
            DataTable dtTemp = new DataTable("T_SYS_SITE");
            dtTemp.Columns.Add("SITEID", typeof(int));
            dtTemp.Columns.Add("SITENAME", typeof(string));
            gridCombo.DataSource = dtTemp;
            
			// setting 'Column Tag'
			UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Column 0 (SITEID) is labelled as hidden and sized with InitCols instead of being
            // listed in HideColumns.
            cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_SiteName" };
			// setting 'Initialize Column'
			gridCombo.InitCols(0, 0, 0, "", HAlign.Center);
            gridCombo.InitCols(0, 1, 200);
			
			// setting 'Layout'
			gridCombo.SetLayout();

            gridCombo.SetControlData(new GridComboDAL().GetSite(), "SITEID", "SITENAME");
        }

        /// <summary>
        /// Make the loop combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeLoopCombo(UltraCombo gridCombo) {
            // _all is passed in place of a site identifier, so this overload loads loops through
            // GetLoop rather than for one caller-given site.
            MakeLoopCombo(gridCombo, _all);
        }

        /// <summary>
        /// Make the loop combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        /// <param name="siteID">Site Identifier</param>
        public static void MakeLoopComboList(UltraCombo gridCombo, string siteID)
        {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable("T_SYS_LOOP");
            dtTemp.Columns.Add("SITEID", typeof(int));
            dtTemp.Columns.Add("LOOPID", typeof(int));
            dtTemp.Columns.Add("SITENAME", typeof(string));
            dtTemp.Columns.Add("LOOPNAME", typeof(string));
            dtTemp.Columns.Add("COMMTYPE", typeof(string));
            gridCombo.DataSource = dtTemp;

            // setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Five Tag entries for five columns. SITEID, LOOPID and COMMTYPE carry the hidden
            // label.
            cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_LoopName", "Cmn_HiddenObject" };

            // setting 'Initialize Column'
            gridCombo.InitCols(0, 0, 0, "");
            gridCombo.InitCols(0, 1, 0, "");
            gridCombo.InitCols(0, 2, 150);
            gridCombo.InitCols(0, 3, 150);
            gridCombo.InitCols(0, 4, 0);

            // setting 'Layout'
            gridCombo.SetLayout();

            // siteID is handed to the DAL unchanged. LOOPID is the stored value and LOOPNAME is
            // the shown text.
            gridCombo.SetControlData(new GridComboDAL().GetLoopList(siteID), "LOOPID", "LOOPNAME");
        }

        /// <summary>
        /// Make the loop combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        /// <param name="siteID">Site Identifier</param>
        public static void MakeLoopCombo(UltraCombo gridCombo, string siteID) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable("T_SYS_LOOP");
            dtTemp.Columns.Add("SITEID", typeof(int));
            dtTemp.Columns.Add("LOOPID", typeof(int));
            dtTemp.Columns.Add("SITENAME", typeof(string));
            dtTemp.Columns.Add("LOOPNAME", typeof(string));
            gridCombo.DataSource = dtTemp;

            // setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Four Tag entries, with the two id columns labelled hidden.
            cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_LoopName" };

            // setting 'Initialize Column'
			gridCombo.InitCols(0, 0, 0, "");
			gridCombo.InitCols(0, 1, 0, "");
			gridCombo.InitCols(0, 2, 150);
			gridCombo.InitCols(0, 3, 150);

			// setting 'Layout'
			gridCombo.SetLayout();

            gridCombo.SetControlData(new GridComboDAL().GetLoop(siteID), "LOOPID", "LOOPNAME");
        }

        /// <summary>
        /// Device 콤보박스를 생성한다. Site-Loop Tree구조에서 사용한다.
        /// </summary>
        /// <param name="gridCombo">Device 콤보박스</param>
        public static void MakeDeviceCombo(UltraCombo gridCombo) {
            // Both site and loop are given as _all.
            MakeDeviceCombo(gridCombo, _all, _all);
        }

        /// <summary>
        /// Loop ID가 존재하는 Device 콤보박스를 생성한다.
        /// </summary>
        /// <param name="gridCombo">Device 콤보박스</param>
        /// <param name="loopID">Loop 식별자</param>
        public static void MakeDeviceCombo(UltraCombo gridCombo, string loopID) {
            // Only the site is given as _all; the loop filter comes from the caller.
            MakeDeviceCombo(gridCombo, _all, loopID);
        }

        /// <summary>
        /// Device 콤보박스를 생성한다.
        /// </summary>
        /// <param name="gridCombo">Device 콤보박스</param>
        /// <param name="siteID">Site 식별자</param>
        /// <param name="loopID">Loop 식별자</param>
        public static void MakeDeviceCombo(UltraCombo gridCombo, string siteID, string loopID) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable("T_SYS_DEVICE");
            dtTemp.Columns.Add("SITEID", typeof(int));
            dtTemp.Columns.Add("LOOPID", typeof(int));
            dtTemp.Columns.Add("DEVICEIDX", typeof(int));
            dtTemp.Columns.Add("DEVICETYPE", typeof(string));
            dtTemp.Columns.Add("SITENAME", typeof(string));
            dtTemp.Columns.Add("LOOPNAME", typeof(string));
            dtTemp.Columns.Add("ADDRESS", typeof(string));
            dtTemp.Columns.Add("DEVICENAME", typeof(string));
            gridCombo.DataSource = dtTemp;

            // setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Eight Tag entries for eight columns. The first four (ids and type) are labelled
            // hidden and the last four are shown.
            cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", 
                "Cmn_SiteName", "Cmn_LoopName", "Cmn_DeviceAddress", "Cmn_DeviceName"};

            // setting 'Initialize Column'
            gridCombo.InitCols(0, 0, 0, "");
            gridCombo.InitCols(0, 1, 0, "");
            gridCombo.InitCols(0, 2, 0, "");
            gridCombo.InitCols(0, 3, 0, "");
            gridCombo.InitCols(0, 4, 150);
            gridCombo.InitCols(0, 5, 150);
            // The address column is centred and narrower than the name columns.
            gridCombo.InitCols(0, 6, 70, "", HAlign.Center);
            gridCombo.InitCols(0, 7, 150);

            // setting 'Layout'
            gridCombo.SetLayout();

            // DEVICEIDX is the stored value. Both filter strings are passed to the DAL as they
            // were received.
            gridCombo.SetControlData(new GridComboDAL().GetDevice(siteID, loopID), "DEVICEIDX", "DEVICENAME");
        }

        /// <summary>
        /// Device 콤보박스를 생성한다. DeviceOperation 폼에서 사용한다.
        /// </summary>
        /// <param name="gridCombo">Device 콤보박스</param>
        public static void MakeDeviceDataCombo(UltraCombo gridCombo) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add("SITEID", typeof(int));
            dtTemp.Columns.Add("LOOPID", typeof(int));
            dtTemp.Columns.Add("DEVICEIDX", typeof(int));
            dtTemp.Columns.Add("SITENAME", typeof(string));
            dtTemp.Columns.Add("COMMTYPE", typeof(string));
            dtTemp.Columns.Add("LOOPNAME", typeof(string));
            dtTemp.Columns.Add("DEVICENAME", typeof(string));
            gridCombo.DataSource = dtTemp;
            
			// setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Seven Tag entries, with the first three id columns hidden by index below.
            cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_CommType", "Cmn_LoopName", "Cmn_DeviceName" };
            // setting 'Hide Column'
            gridCombo.HideColumns(0, new Int32[] { 0, 1, 2 });
            
			// setting 'Layout'
			gridCombo.SetLayout();

            gridCombo.SetControlData(new GridComboDAL().GetDeviceCombo(), "DEVICEIDX", "DEVICENAME");
        }

        /// <summary>
        /// Device 콤보박스를 생성한다. DeviceOperation 폼에서 사용한다.
        /// </summary>
        /// <param name="gridCombo">Device 콤보박스</param>
        /// <param name="dt">DeviceZone Data Source</param>
        public static void MakeDeviceDataCombo(UltraCombo gridCombo, DataTable dt) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add("SITEID", typeof(int));
            dtTemp.Columns.Add("LOOPID", typeof(int));
            dtTemp.Columns.Add("DEVICEIDX", typeof(int));
            dtTemp.Columns.Add("SITENAME", typeof(string));
            dtTemp.Columns.Add("COMMTYPE", typeof(string));
            dtTemp.Columns.Add("LOOPNAME", typeof(string));
            dtTemp.Columns.Add("DEVICENAME", typeof(string));
            gridCombo.DataSource = dtTemp;


			// setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_CommType", "Cmn_LoopName", "Cmn_DeviceName" };
            // setting 'Hide Column'
            gridCombo.HideColumns(0, new Int32[] { 0, 1, 2 });
            
			// setting 'Layout'
			gridCombo.SetLayout();

            gridCombo.SetControlData(dt, "DEVICEIDX", "DEVICENAME");
        }

        /// <summary>
        /// DeviceType으로 Device 콤보박스를 생성한다.
        /// </summary>
        /// <param name="gridCombo">Device 콤보박스</param>
        public static void MakeDeviceDataCombo(UltraCombo gridCombo, char deviceType) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add("SITEID", typeof(int));
            dtTemp.Columns.Add("LOOPID", typeof(int));
            dtTemp.Columns.Add("DEVICEIDX", typeof(int));
            dtTemp.Columns.Add("SITENAME", typeof(string));
            dtTemp.Columns.Add("COMMTYPE", typeof(string));
            dtTemp.Columns.Add("LOOPNAME", typeof(string));
            dtTemp.Columns.Add("DEVICENAME", typeof(string));
            gridCombo.DataSource = dtTemp;

            // setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SiteName", "Cmn_CommType", "Cmn_LoopName", "Cmn_DeviceName" };
            // setting 'Hide Column'
            gridCombo.HideColumns(0, new Int32[] { 0, 1, 2 });

            // setting 'Layout'
            gridCombo.SetLayout();

            // deviceType is passed through to the DAL to narrow the device list.
            gridCombo.SetControlData(new GridComboDAL().GetDeviceCombo(deviceType), "DEVICEIDX", "DEVICENAME");
        }

        /// <summary>
        /// Make the door combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeDoorCombo(UltraCombo gridCombo) {
            // _all is passed in place of a device identifier.
            MakeDoorCombo(gridCombo, _all);
        }

        /// <summary>
        /// Make the door combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        /// <param name="deviceID">Device Identifier</param>
        public static void MakeDoorCombo(UltraCombo gridCombo, string deviceID) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable("T_SYS_DEVICE_DR");
            dtTemp.Columns.Add("DOORID", typeof(int));
            dtTemp.Columns.Add("BLFID", typeof(int));
            dtTemp.Columns.Add("DOORNAME", typeof(string));
            dtTemp.Columns.Add("BLDNAME", typeof(string));
            dtTemp.Columns.Add("FLRNAME", typeof(string));
            dtTemp.Columns.Add("FULLNAME", typeof(string));
            gridCombo.DataSource = dtTemp;

            // setting 'Column Tag'
            UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
            // Six Tag entries for six columns. Column 5 (FULLNAME) reuses the building label.
            cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_DoorName", "Cmn_BuildingName", "Cmn_FloorName", "Cmn_BuildingName" };            
            // 'Initialize Column'
			gridCombo.InitCols(0, 0, 0, "");
            gridCombo.InitCols(0, 1, 0, "");
            gridCombo.InitCols(0, 2, 150);
			gridCombo.InitCols(0, 3, 150);
			gridCombo.InitCols(0, 4, 50);
            gridCombo.InitCols(0, 5, 0);

            // setting 'Layout'
            gridCombo.SetLayout();

            // The shown text is FULLNAME, and the DOORID value is filtered by deviceID in the DAL.
            gridCombo.SetControlData(new GridComboDAL().GetDoor(deviceID), "DOORID", "FULLNAME");
        }

        /// <summary>
        /// Make the reader combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeReaderCombo(UltraCombo gridCombo) {
            MakeReaderCombo(gridCombo, _all);
        }

        /// <summary>
        /// Make the reader combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        /// <param name="deviceID">Device Identifier</param>
        public static void MakeReaderCombo(UltraCombo gridCombo, string deviceID) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable("T_SYS_DEVICE_READER");
            dtTemp.Columns.Add("READERIDX", typeof(int));
            dtTemp.Columns.Add("READERNAME", typeof(string));
            gridCombo.DataSource = dtTemp;

			// setting 'Column Tag'
			UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
			cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_ReaderName" };
            // setting 'Initialize Column'
			gridCombo.InitCols(0, 0, 0, "");
			gridCombo.InitCols(0, 1, 150);

			// setting 'Layout'
			gridCombo.SetLayout();

			// The READERIDX value is filtered by deviceID in the DAL, as for the door combo.
			gridCombo.SetControlData(new GridComboDAL().GetReader(deviceID), "READERIDX", "READERNAME");
        }

        /// <summary>
        /// Make the Building FLoor combo box
        /// </summary>
        /// <param name="gridCombo">UltraCombo object</param>
        public static void MakeBuildingFloorCombo(UltraCombo gridCombo) {
            gridCombo.DropDownStyle = UltraComboStyle.DropDownList;

            // setting 'Data Source'
            DataTable dtTemp = new DataTable("T_SYS_BUILDING_FLOOR");
            dtTemp.Columns.Add("BLFID", typeof(int));
            dtTemp.Columns.Add("BLFNAME", typeof(string));
            dtTemp.Columns.Add("BLDNAME", typeof(string));
            dtTemp.Columns.Add("FLRNAME", typeof(string));
            dtTemp.Columns.Add("FLRID", typeof(int));
            gridCombo.DataSource = dtTemp;

			// setting 'Column Tag'
			UltraGridBand cmbBand = gridCombo.DisplayLayout.Bands[0];
			// Five Tag entries. Columns 0, 1 and 4 are labelled hidden and are also hidden by
			// index below.
			cmbBand.Tag = new String[] { "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingName", "Cmn_FloorName", "Cmn_HiddenObject" };
            // setting 'Hide Column'
			gridCombo.HideColumns(0, new Int32[] { 0, 1, 4 });
			// setting 'Initialize Column'
			gridCombo.InitCols(0, 2, 200);
			gridCombo.InitCols(0, 3, 50);

			// setting 'Layout'
			gridCombo.SetLayout();

            // The shown text is BLFNAME, which is itself a hidden column, while only the building
            // and floor names appear in the drop-down.
            gridCombo.SetControlData(new GridComboDAL().GetBuildingFloor(), "BLFID", "BLFNAME");
        }

        /// <summary>
        /// Create the error summary tooltip object
        /// </summary>
        /// <param name="text">Tooltip Text</param>
        /// <returns>Tooltip info</returns>
        public static UltraToolTipInfo GetToolTipInfo(string text) {
            // A null title is passed on to the two-argument overload.
            return GetToolTipInfo(null, text);
        }

        /// <summary>
        /// Create the error summary tooltip object
        /// </summary>
        /// <param name="title">Tooltip title string</param>
        /// <param name="text">Tooltip message string</param>
        /// <returns>Tooltip info</returns>
        public static UltraToolTipInfo GetToolTipInfo(string title, string text) {
            // The error icon and the DefaultableBoolean.True flag are fixed, so every tooltip from
            // this class looks the same apart from its text.
            UltraToolTipInfo rt = new UltraToolTipInfo(text, ToolTipImage.Error, title, DefaultableBoolean.True);
            // The title image is looked up by resource name each time a tooltip is created.
            rt.ToolTipTitleAppearance.Image = SysResource.GetBitmapByName("tt_title.png");

            return rt;
        }

        /// <summary>
        /// Create the error summary tooltip object. Using localized string
        /// </summary>
        /// <param name="languageCode">Language Code</param>
        /// <returns>Tooltip info</returns>
        public static UltraToolTipInfo GetLocalizedToolTipInfo(string languageCode) {
            // A null title code is passed on to the localizer.
            return GetLocalizedToolTipInfo(null, languageCode);
        }

        /// <summary>
        /// Create the error summary tooltip object. Using localized string
        /// </summary>
        /// <param name="titleCode">Title Code</param>
        /// <param name="languageCode">Language Code</param>
        /// <returns>Tooltip info</returns>
        public static UltraToolTipInfo GetLocalizedToolTipInfo(string titleCode, string languageCode) {
            // languageCode selects the tooltip body and titleCode selects the title; both go
            // through SysVariable.Localizer.
            UltraToolTipInfo rt = new UltraToolTipInfo(
                SysVariable.Localizer.GetLocalizedTooltip(languageCode),
                ToolTipImage.Error,
                SysVariable.Localizer.GetLocalizedForm(titleCode),
                DefaultableBoolean.True);
            rt.ToolTipTitleAppearance.Image = SysResource.GetBitmapByName("tt_title.png");

            return rt;
        }
        
        #region Constant

        /// <summary>
        /// This is the value passed as the site, loop or device identifier by the overloads that
        /// take no filter argument.
        /// </summary>
        private static readonly string _all = "%";
        
        #endregion
    }
}
