/*
 * Applies translated text to the reader point registration form and builds the input-point grid
 * and the drop-down lists its columns use. Localize first lets the base form localize, then sets
 * captions, stores translated strings in fields, rebuilds the grid's value lists and refills the
 * edit combos while keeping their current values, and finally attaches tooltips. InitializeInGrid,
 * on the base form, defines the input table, binds it to grdIn and names each column's caption key
 * by position in a Tag array. InitializeGridInOutTime and SetOutputTimeGridComboList describe the
 * output-time table and give its column 9 a list of operation times.
 */
using System;
using System.Data;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise;
using Jalrevio.Localization;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Functions.Control;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Shared;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegReaderPointForm : RegPointForm
    {
        #region 멀티국어 변수
        /// <summary>
        /// These translated strings start empty and only get text when Localize runs, so code that
        /// reads them earlier sees "".
        /// </summary>
        string strCmn_OutputTime_01 = "";
        string strCmn_OutputTime_02 = "";
        string strCmn_Input = "";
        string strCmn_Input_01 = "";
        string strCmn_Input_02 = "";
        string strCmn_Input_03 = "";
        string strCmn_Input_04 = "";
        string strCmn_Input_05 = "";

        #endregion

        #region 다국어
        /// <summary>
        /// Runs once per language change, so every step below must be safe to repeat: lists are
        /// cleared and rebuilt rather than appended to, and combo selections are saved and restored
        /// around each refill.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            // The base form localizes its own controls first, so the assignments that follow here
            // override any caption the base also sets.
            base.Localize(localizer);

            // These shared helpers take SysVariable.Localizer, while the captions below read from
            // the localizer passed in, so both must point at the same language for the form to
            // look consistent.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grdIn);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbSite);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbLoop);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbDevice);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule);

            // Tab captions are set by position: index 0 is the basic-info tab and index 1 the
            // output-setting tab, so reordering the tabs means changing these indexes.
            tabInput.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_BasicInfo");
            tabInput.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_OutputSetting");
            ttlSelectSite.Text = localizer.GetLocalizedForm("Cmn_TitleSelectSite");
            ttlSelectLoopDevice.Text = localizer.GetLocalizedForm("Cmn_TitleSelectLoopDevice");
            ttlSelectInput.Text = localizer.GetLocalizedForm("Cmn_TitleSelectReaderPoint");
            ttlIsUseSet.Text = localizer.GetLocalizedForm("Cmn_TitleIsUseInput");
            ttlInputNameSet.Text = localizer.GetLocalizedForm("Cmn_TitleInputNameSet");
            ttlInputTypeSignalSet.Text = localizer.GetLocalizedForm("Cmn_TitleInputTypeSignalSet");
            ttlTimeScheduleSet.Text = localizer.GetLocalizedForm("Cmn_TitleTimeScheduleSet");
            ttlBuildingFloorSet.Text = localizer.GetLocalizedForm("Cmn_TitleBuildingFloorSet");
            ttlMapIconSet.Text = localizer.GetLocalizedForm("Cmn_TitleMapIconSet");
            ttlOutput_08_11.Text = localizer.GetLocalizedForm("Cmn_TitleOutputTimeSet");

            lblSite.Text = localizer.GetLocalizedForm("Cmn_Site");
            lblLoop.Text = localizer.GetLocalizedForm("Cmn_Loop");
            lblDevice.Text = localizer.GetLocalizedForm("Cmn_Device");

            lblUse.Text = localizer.GetLocalizedForm("Cmn_IsUse");
            lblInputItem.Text = localizer.GetLocalizedForm("Cmn_InputItem");
            lblInputType.Text = localizer.GetLocalizedForm("Cmn_InputType");
            lblSignalType.Text = localizer.GetLocalizedForm("Cmn_SignalType");
            lblInputName.Text = localizer.GetLocalizedForm("Cmn_ReaderPointNm");
            lblTimeSchedule.Text = localizer.GetLocalizedForm("Cmn_TimeSchedule");

            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            lblBLF.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");
            lblMap.Text = localizer.GetLocalizedForm("Cmn_PlanUse");
            lblIcon.Text = localizer.GetLocalizedForm("Cmn_Icon");

            lblActive.Text = localizer.GetLocalizedForm("Cmn_Active");
            lblInActive.Text = localizer.GetLocalizedForm("Cmn_InActive");

            ttlOutput_01_07.Text = localizer.GetLocalizedForm("Cmn_OutputTime_01_07");
            ttlOutput_08_11.Text = localizer.GetLocalizedForm("Cmn_OutputTime_08_11");
            ttlOutput_12_15.Text = localizer.GetLocalizedForm("Cmn_OutputTime_12_15");

            lblOutputTime_01.Text = localizer.GetLocalizedForm("Cmn_OutputTime_01");
            lblOutputTime_02.Text = localizer.GetLocalizedForm("Cmn_OutputTime_02");
            // Labels 03 and 04 take the "_P" variants of their keys, while the plain and "_P"
            // forms of 03 to 05 are both kept in fields below for use elsewhere in the form.
            lblOutputTime_03.Text = localizer.GetLocalizedForm("Cmn_OutputTime_03_P");
            lblOutputTime_04.Text = localizer.GetLocalizedForm("Cmn_OutputTime_04_P");

            // ConvStr turns each lookup into a plain string before it is stored in a field, so
            // later text building reads the cached value instead of asking the localizer again.
            strtabInput = localizer.GetLocalizedForm("Cmn_OutputSetting").ConvStr();
            strttlOutput_01_07 = localizer.GetLocalizedForm("Cmn_OutputTime_01_07");
            strCmn_OutputTime_01 = localizer.GetLocalizedForm("Cmn_OutputTime_01").ConvStr(); 
            strCmn_OutputTime_02 = localizer.GetLocalizedForm("Cmn_OutputTime_02").ConvStr(); 
            strCmn_OutputTime_03 = localizer.GetLocalizedForm("Cmn_OutputTime_03").ConvStr(); 
            strCmn_OutputTime_04 = localizer.GetLocalizedForm("Cmn_OutputTime_04").ConvStr(); 
            strCmn_OutputTime_05 = localizer.GetLocalizedForm("Cmn_OutputTime_05").ConvStr(); 
            strCmn_OutputTime_03_P = localizer.GetLocalizedForm("Cmn_OutputTime_03_P").ConvStr();
            strCmn_OutputTime_04_P = localizer.GetLocalizedForm("Cmn_OutputTime_04_P").ConvStr();
            strCmn_OutputTime_05_P = localizer.GetLocalizedForm("Cmn_OutputTime_05_P").ConvStr();

            // Label 05 also takes the "_P" key, like labels 03 and 04 above; labels 06 to 15 use
            // the plain keys.
            lblOutputTime_05.Text = localizer.GetLocalizedForm("Cmn_OutputTime_05_P");
            lblOutputTime_06.Text = localizer.GetLocalizedForm("Cmn_OutputTime_06");
            lblOutputTime_07.Text = localizer.GetLocalizedForm("Cmn_OutputTime_07");
            lblOutputTime_08.Text = localizer.GetLocalizedForm("Cmn_OutputTime_08");
            lblOutputTime_09.Text = localizer.GetLocalizedForm("Cmn_OutputTime_09");
            lblOutputTime_10.Text = localizer.GetLocalizedForm("Cmn_OutputTime_10");
            lblOutputTime_11.Text = localizer.GetLocalizedForm("Cmn_OutputTime_11");
            lblOutputTime_12.Text = localizer.GetLocalizedForm("Cmn_OutputTime_12");
            lblOutputTime_13.Text = localizer.GetLocalizedForm("Cmn_OutputTime_13");
            lblOutputTime_14.Text = localizer.GetLocalizedForm("Cmn_OutputTime_14");
            lblOutputTime_15.Text = localizer.GetLocalizedForm("Cmn_OutputTime_15");

            // Use / not-use and input-number texts are kept as fields rather than shown on a
            // control here, so they hold whatever language was active at the last Localize call.
            strCmn_Use = localizer.GetLocalizedForm("Cmn_Use").ConvStr();
            strCmn_Notuse = localizer.GetLocalizedForm("Cmn_Notuse").ConvStr();            
            strCmn_Input = localizer.GetLocalizedForm("Cmn_Input").ConvStr();
            strCmn_Input_01 = localizer.GetLocalizedForm("Cmn_Input_01").ConvStr();
            strCmn_Input_02 = localizer.GetLocalizedForm("Cmn_Input_02").ConvStr();
            strCmn_Input_03 = localizer.GetLocalizedForm("Cmn_Input_03").ConvStr();
            strCmn_Input_04 = localizer.GetLocalizedForm("Cmn_Input_04").ConvStr();
            strCmn_Input_05 = localizer.GetLocalizedForm("Cmn_Input_05").ConvStr();

            #region Grid Localize
            // Rebuilds the ISUSE, INPUTTYPE, INPUTSIGNALTYPE, USETSC and USEPLAN drop-downs of
            // grdIn from fresh data, so display text in those grid cells follows the new language.
            SetInputGridComboList(grdIn);

            // Each Fill* call rebuilds that combo's item list; the current value is read first and
            // written back after, so the choice made before the language switch stays selected,
            // e.g. a combo holding value 1 still holds 1 with its new caption.
            object use = cmbIsUse.Value;
            FillInputUse();
            cmbIsUse.Value = use;

            object item = cmbItem.Value;
            FillInputItem();
            cmbItem.Value = item;

            object inpType = cmbType.Value;
            FillInputType();
            cmbType.Value = inpType;

            object signalType = cmbSignalType.Value;
            FillSignalType();
            cmbSignalType.Value = signalType;

            object timeScheduleUsed = cmbTimeScheduleUse.Value;
            FillTimeScheduleUse();
            cmbTimeScheduleUse.Value = timeScheduleUsed;

            object planUse = cmbPlanUse.Value;
            FillPlanUse();
            cmbPlanUse.Value = planUse;
            #endregion
            #region ToolTip Localize
            // Tooltip texts come from ControlData by control key, so every control that has a
            // tooltip must have a call here for it to be translated again.
            _tooltipMgr.SetUltraToolTip(cmbSite, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSite"));
            _tooltipMgr.SetUltraToolTip(cmbLoop, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLoop"));
            _tooltipMgr.SetUltraToolTip(cmbDevice, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDevice"));

            _tooltipMgr.SetUltraToolTip(cmbIsUse, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIsUse"));
            // The name tooltip is attached to the lblInputName label, not to a text box, so it
            // shows when the pointer is over the caption.
            _tooltipMgr.SetUltraToolTip(lblInputName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxInpName"));
            _tooltipMgr.SetUltraToolTip(cmbType, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbType"));
            _tooltipMgr.SetUltraToolTip(cmbTimeScheduleUse, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));
            _tooltipMgr.SetUltraToolTip(cmbTimeSchedule, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));
            _tooltipMgr.SetUltraToolTip(cmbBldFld, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));
            _tooltipMgr.SetUltraToolTip(cmbPlanUse, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));
            _tooltipMgr.SetUltraToolTip(cmbIcon, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));
            _tooltipMgr.SetUltraToolTip(tbxInpDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));

            // All fifteen output-time combos share one tooltip key, so one translation covers
            // every output slot.
            _tooltipMgr.SetUltraToolTip(uCmbOutput01, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput02, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput03, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput04, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput05, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput06, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput07, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput08, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput09, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput10, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput11, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput12, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput13, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput14, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));
            _tooltipMgr.SetUltraToolTip(uCmbOutput15, ControlData.GetLocalizedToolTipInfo("Ctrl_Input_gridOutputTime"));

            _tooltipMgr.SetUltraToolTip(grdIn, ControlData.GetLocalizedToolTipInfo("Ctrl_dgridReader"));
            #endregion
        }
        #endregion

        #region Grid

    }

    public partial class RegPointForm
    {
        #region Grid 입력값 설정
        /// <summary>
        /// Defines the 23-column input table and binds it to grdIn; the grid starts empty and rows
        /// are added later through this schema, so column names and types here must match what is
        /// loaded into it.
        /// </summary>
        protected void InitializeInGrid()
        {
            // Columns 0 to 6 describe the point itself, 7 to 10 its connection (serial port, IP,
            // port), 11 to 14 the time schedule, 15 to 19 door, building floor, plan and icon, and
            // 20 to 22 description and device identity.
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

            // The DataSource must be set before the band Tag and column settings below, because
            // Bands[0] and its Columns only exist once the grid knows the table.
            grdIn.DataSource = dt;

            // The Tag array holds one caption key per column in column order: 23 entries for 23
            // columns, e.g. entry 2 "Cmn_InOutNo" captions INPUTREALNO and entry 3,
            // PointNameCaption, captions INPUTNAME. Adding or moving a column without updating
            // this array shifts every later caption.
            grdIn.DisplayLayout.Bands[0].Tag =
                new string[] { "Cmn_Input"           , "Cmn_HiddenObject"  , "Cmn_InOutNo"
                               , PointNameCaption    , "Cmn_Use"          , "Cmn_PointType"  , "Cmn_SignalType"
                               , "Cmn_HiddenObject"  , "Cmn_HiddenObject" , "Cmn_HiddenObject", "Cmn_HiddenObject"
                               , "Cmn_TimeScheduleUse" , "Cmn_HiddenObject", "Cmn_TimeSchedule"
                               , "Cmn_HiddenObject"    , "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_BuildingFloor"
                               , "Cmn_PlanUse"       , "Cmn_HiddenObject", "Cmn_Description"
                               , "Cmn_HiddenObject"  , "Cmn_HiddenObject"};

            // SetLayout is called after the Tag is set, as it may read the caption keys from the
            // band.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdIn);

            // AutoFitStyle.None keeps the fixed pixel widths set below instead of stretching
            // columns to the grid width.
            grdIn.DisplayLayout.AutoFitStyle = AutoFitStyle.None;
            // The index list leaves out only 2 and 3, INPUTREALNO and INPUTNAME, which are the two
            // columns given widths of 100 and 450 further down; every other column stays in the
            // table for data but is not shown.
            grdIn.HideColumns(0, 0, 1, 4, 5, 6 ,7 ,8 ,9 ,10, 11, 12, 13, 14, 15, 16, 17, 18,19,20,21,22);
            grdIn.InitCols(0, 3  , HAlign.Left, HAlign.Center);
            grdIn.InitCols(0, 4  , HAlign.Left, HAlign.Center);
            grdIn.InitCols(0, 6  , HAlign.Left, HAlign.Center);
            grdIn.InitCols(0, 12 , HAlign.Left, HAlign.Center);
            grdIn.InitCols(0, 18 , HAlign.Left, HAlign.Center);

            // With fixed headers on, columns 0 to 3 stay in place when the grid scrolls sideways;
            // 0 and 1 are hidden, so the visible effect is on the number and name columns.
            grdIn.DisplayLayout.UseFixedHeaders = true;
            grdIn.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
            grdIn.DisplayLayout.Bands[0].Columns[1].Header.Fixed = true;
            grdIn.DisplayLayout.Bands[0].Columns[2].Header.Fixed = true;
            grdIn.DisplayLayout.Bands[0].Columns[3].Header.Fixed = true;

            grdIn.DisplayLayout.Bands[0].Columns[2].Width = 100;
            grdIn.DisplayLayout.Bands[0].Columns[3].Width = 450;
            // While the user drags the vertical scroll bar, the tip shows the INPUTINFO value of
            // the row being scrolled to.
            grdIn.DisplayLayout.Bands[0].ScrollTipField = "INPUTINFO";
        }
        #endregion
    }

    public partial class RegReaderPointForm : RegPointForm
    {
    
        #region  그리드 콤보박스
        /// <summary>
        /// Each of the five lists is filled from a DeviceProtocol query, using column 0 of each row
        /// as the stored value and column 1 as the shown text, both trimmed; e.g. a row ("1", "Use
        /// ") becomes value "1" shown as "Use".
        /// </summary>
        private void SetInputGridComboList(UltraGrid grid)
        {
            ValueListsCollection VLC = grid.DisplayLayout.ValueLists;
            // Clearing first lets Localize call this again without a second list being added under
            // an existing key such as "lstIsUse".
            VLC.Clear();

            ValueList vlIsUse = VLC.Add("lstIsUse");
            DataTable dtIsUse = new DeviceProtocol().GetCommonList("USE", 0);
            for (int i = 0; i <= dtIsUse.Rows.Count - 1; i++)
            {
                // The column is linked to the list inside the loop, so with an empty query result
                // the ISUSE column gets no value list and shows raw values; the same holds for
                // each loop below.
                vlIsUse.ValueListItems.Add(dtIsUse.Rows[i][0].ToString().Trim(), dtIsUse.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["ISUSE"].ValueList = VLC["lstIsUse"];
            }

            ValueList vlType = VLC.Add("lstInputType");
            DataTable dtType = new DeviceProtocol().GetProtocolList("INPUTTYPE");
            for (int i = 0; i <= dtType.Rows.Count - 1; i++)
            {
                vlType.ValueListItems.Add(dtType.Rows[i][0].ToString().Trim(), dtType.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["INPUTTYPE"].ValueList = VLC["lstInputType"];
            }

            ValueList vlSignalType = VLC.Add("lstSignalType");
            DataTable dtSignalType = new DeviceProtocol().GetOptionList("InputOption", "SignalType");
            for (int i = 0; i <= dtSignalType.Rows.Count - 1; i++)
            {
                vlSignalType.ValueListItems.Add(dtSignalType.Rows[i][0].ToString().Trim(), dtSignalType.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["INPUTSIGNALTYPE"].ValueList = VLC["lstSignalType"];
            }

            ValueList vlTimeScheduleUsed = VLC.Add("lstTimeScheduleUse");
            DataTable dtTimeScheduleUsed = new DeviceProtocol().GetOptionList("InputOption", "TimeScheduleUse");
            for (int i = 0; i <= dtTimeScheduleUsed.Rows.Count - 1; i++)
            {
                vlTimeScheduleUsed.ValueListItems.Add(dtTimeScheduleUsed.Rows[i][0].ToString().Trim(), dtTimeScheduleUsed.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["USETSC"].ValueList = VLC["lstTimeScheduleUse"];
            }

            ValueList vlPlanUse = VLC.Add("lstPlanUse");
            // USEPLAN gets its own list built from the same "USE" query as ISUSE, so the two
            // columns do not share one ValueList object.
            DataTable dtPlanUse = new DeviceProtocol().GetCommonList("USE", 0);
            for (int i = 0; i <= dtPlanUse.Rows.Count - 1; i++)
            {
                vlPlanUse.ValueListItems.Add(dtPlanUse.Rows[i][0].ToString().Trim(), dtPlanUse.Rows[i][1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns["USEPLAN"].ValueList = VLC["lstPlanUse"];
            }
        }
        #endregion

    }

    public partial class RegPointForm
    {
        /// <summary>
        /// Defines the 11-column output-time table; in a grid bound to it, index 9 is OUTPUTTIME,
        /// the column SetOutputTimeGridComboList gives its drop-down, next to ORIGINALOUTPUTTIME at
        /// index 10.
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
    }

    public partial class RegReaderPointForm : RegPointForm
    {
        /// <summary>
        /// Gives column 9 of the grid's first band a drop-down of operation times, so the grid must
        /// already hold at least ten columns when this is called, or the index throws.
        /// </summary>
        private void SetOutputTimeGridComboList(UltraGrid grid)
        {
            // This list is a standalone ValueList, not added to the grid's ValueLists collection,
            // so SetInputGridComboList clearing that collection does not remove it.
            ValueList vlCombo = new ValueList();
            DataTable oTimeDt = new DeviceProtocol().GetProtocolList("OutputOperationTime");

            foreach (DataRow row in oTimeDt.Rows)
            {
                // Unlike the input lists, these values and texts are not trimmed, so stored cell
                // values must match the protocol data exactly, spaces included.
                vlCombo.ValueListItems.Add(row[0].ToString(), row[1].ToString());
            }

            grid.DisplayLayout.Bands[0].Columns[9].ValueList = vlCombo;
            // Always shows the drop-down button on every cell of the column, not only on the cell
            // being edited.
            grid.DisplayLayout.Bands[0].Columns[9].ButtonDisplayStyle = ButtonDisplayStyle.Always;
        }

        #endregion
    }
}
