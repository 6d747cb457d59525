/*
 * Sets up the grid grdSync_C for one kind of rows, chosen by a string key and, for keys "5" and
 * "8", by a subkey. InitializeGrid binds the grid to the table returned by InitializeGridDataTable
 * for the same key pair, then applies that key's layout: an array of resource keys stored in the
 * first band's Tag, the shared SetLayout routine, scrolling, a pinned first column, explicit
 * widths or hidden columns, and single-column sorting on header click. Every call, including one
 * whose key has no branch, ends by localizing the grid through SysVariable.Localizer.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Functions;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Device;

namespace Jalrevio.Enterprise.Management.SyncData
{
	public partial class SyncInfoDeviceForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionForm
	{

        /// <summary>
        /// Replaces the grid's data source and reapplies the layout for strKey, and for strSubkey
        /// where the key needs it. Keys are compared as exact strings, so "10" never falls into the
        /// "1" branch. There is no "9" branch. A null key, or any key without a case, leaves the
        /// freshly bound grid without any of the per-key settings below, but localization still
        /// runs on it.
        /// </summary>
        private void InitializeGrid(string strKey, string strSubkey)
        {
            // Binding comes first because the band's columns exist only once the DataSource is
            // set. Every name lookup below, such as Columns["GUBUN"], depends on the table
            // returned for this key pair containing a column with that exact name.
            grdSync_C.DataSource = this.InitializeGridDataTable(strKey, strSubkey);

            // Every branch follows the same order: Tag array, SetLayout, scrollbars and the pinned
            // header, per-column widths or hiding, then header-click sorting. A new branch should
            // keep this order so that anything SetLayout takes from the band sees the Tag for the
            // current key, not one left from an earlier call.
            switch (strKey)
            {
                case "0":
                    // The Tag holds localization resource keys in a fixed order, seven here, two
                    // of them Cmn_HiddenObject. The same resource key can appear more than once in
                    // one array.
                    grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_ConfigSection", "Cmn_HiddenObject", 
                                                                          "Cmn_Value", "Cmn_HiddenObject", "Cmn_Diff" };
                    // Called only after the Tag is set. The widths and hidden flags that follow
                    // are applied after it, so they are the values left in place when it returns.
                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                    // Both scrollbars are enabled so a row wider than the control scrolls
                    // horizontally as well as vertically.
                    grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                    grdSync_C.DisplayLayout.UseFixedHeaders = true;
                    // UseFixedHeaders, set on the previous line, turns on column pinning; without
                    // it this Fixed flag has no effect. Pinning column 0 keeps the first column in
                    // view while the others scroll sideways.
                    grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                    // Only keys "0" and "1" set explicit widths; other keys keep the widths from
                    // SetLayout and the grid defaults. Here the four visible named columns take
                    // 100 + 170 + 250 + 200 = 720 pixels before any other column.
                    grdSync_C.DisplayLayout.Bands[0].Columns["GUBUN"].Width = 100;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICENM"].Width = 170;
                    grdSync_C.DisplayLayout.Bands[0].Columns["OPTCD"].Width = 250;
                    grdSync_C.DisplayLayout.Bands[0].Columns["OPTLISTNM"].Width = 200;
                    // Hidden columns stay in the bound table, and their values can still be read
                    // from each row's cells. Only their display is suppressed.
                    grdSync_C.DisplayLayout.Bands[0].Columns["OPTLISTCD"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["OPTORD"].Hidden = true;
                    // DIFF is hidden in every branch that applies a layout, so its value never
                    // shows as a column but stays in the row data.
                    grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;

                    // SortSingle makes a header click sort by that one column, replacing any
                    // earlier sort instead of adding a second sort level.
                    grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;

                    break;

                // Key "1" has five Tag entries and no Cmn_HiddenObject entries. DIFF is the only
                // column it hides.
                case "1":
                    grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_PriorityEvent", 
                                                                          "Cmn_Priority", "Cmn_Diff" };
                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                    grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                    grdSync_C.DisplayLayout.UseFixedHeaders = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                    grdSync_C.DisplayLayout.Bands[0].Columns["GUBUN"].Width = 100;
                    // The widths here add up to 100 + 200 + 250 + 50 = 600 pixels for the four
                    // named columns.
                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICENM"].Width = 200;
                    grdSync_C.DisplayLayout.Bands[0].Columns["ARMID"].Width = 250;
                    grdSync_C.DisplayLayout.Bands[0].Columns["PRIORITY"].Width = 50;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;

                    grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;

                    break;

                // Key "2" sets no widths and hides four columns: three identifier columns plus
                // DIFF.
                case "2":
                    // There are seventeen entries, three of them Cmn_HiddenObject, between the
                    // kind/device pair and the final Cmn_Diff.
                    grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_HiddenObject", 
                                                                          "Cmn_HiddenObject", "Cmn_Address", "Cmn_ReaderName",
                                                                          "Cmn_HiddenObject", "Cmn_OutNo", "Cmn_OutputName", "Cmn_AccOK",
                                                                          "Cmn_SpecialID", "Cmn_UnregisterID", "Cmn_TMErr", "Cmn_DRErr", "Cmn_APBErr", 
                                                                          "Cmn_Arm", "Cmn_Diff" };
                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                    grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                    grdSync_C.DisplayLayout.UseFixedHeaders = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["READERIDX"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["ICNGROUPID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    break;

                // Key "3" has ten Tag entries, two of them Cmn_HiddenObject, and hides DEVICEIDX,
                // ICNGROUPID and DIFF.
                case "3":
                    grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", 
                                                                          "Cmn_HiddenObject", "Cmn_InputNo", "Cmn_InputName", "Cmn_HiddenObject",
                                                                          "Cmn_OutNo", "Cmn_OutputName", "Cmn_OutputTime", "Cmn_Diff" };

                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                    grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                    grdSync_C.DisplayLayout.UseFixedHeaders = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["ICNGROUPID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    break;

                // Key "4" has the longest Tag array, with 27 entries, seven of them
                // Cmn_HiddenObject. It also hides the most columns, eight in all.
                case "4":
                    grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_HiddenObject", 
                                                                          "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Address", 
                                                                          "Cmn_ReaderName", "Cmn_InOut", "Cmn_ReaderMode", "Cmn_DoorName", 
                                                                          "Cmn_KeypadUse", "Cmn_TwoMenUse", "Cmn_DuressCode", "Cmn_TimeSchedule",
                                                                          "Cmn_HiddenObject", "Cmn_HiddenObject","Cmn_HiddenObject", "Cmn_AntipassbackUse", 
                                                                          "Cmn_AntipassbackTime", "Cmn_ArmGroup", "Cmn_ARMTime", "Cmn_ArmCode", 
                                                                          "Cmn_DisarmCode", "Cmn_AliveUse", "Cmn_Expire", "Cmn_HiddenObject", "Cmn_Diff" };
                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                    grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                    grdSync_C.DisplayLayout.UseFixedHeaders = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DOORID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["READERIDX"].Hidden = true;
                    // The three READERH*TS columns are hidden together, so none of them appears in
                    // this layout.
                    grdSync_C.DisplayLayout.Bands[0].Columns["READERH1TS"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["READERH2TS"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["READERH3TS"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["ICNGROUPID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    break;

                // Key "5" branches again on strSubkey "1", "2" or "3", and every sub-branch hides
                // TCDID and DIFF. Any other subkey matches no inner branch, so the grid keeps only
                // the binding done above. Control still reaches the break and the localization at
                // the end.
                case "5":
                    if (strSubkey == "1")
                    {
                        // Subkey "1" has ten entries. Cmn_TimeZone appears twice, once near the
                        // start and once before Cmn_Diff.
                        grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_TimeZone", 
                                                                              "Cmn_Div", "Cmn_SHour", "Cmn_SMin", "Cmn_EHour", "Cmn_EMin", "Cmn_TimeZone", "Cmn_Diff" };

                        Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                        grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                        grdSync_C.DisplayLayout.UseFixedHeaders = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                        grdSync_C.DisplayLayout.Bands[0].Columns["TCDID"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    }
                    else if (strSubkey == "2")
                    {
                        // Subkey "2" hides DOW in addition to TCDID and DIFF. Cmn_Day,
                        // Cmn_TimeSchedule and Cmn_TimeZone each appear twice in its nine entries.
                        grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_TimeSchedule", "Cmn_Day", "Cmn_Day",
                                                                              "Cmn_TimeZone", "Cmn_TimeSchedule", "Cmn_TimeZone", "Cmn_Diff" };
                        Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                        grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                        grdSync_C.DisplayLayout.UseFixedHeaders = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                        grdSync_C.DisplayLayout.Bands[0].Columns["DOW"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["TCDID"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    }
                    else if (strSubkey == "3")
                    {
                        // Subkey "3" has twelve entries and hides five columns: DATE, TSCID,
                        // HOLGRPID, TCDID and DIFF.
                        grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", 
                                                                              "Cmn_TimeSchedule", "Cmn_HolidayManagementId", "Cmn_Month", "Cmn_Date",
                                                                              "Cmn_TimeZone", "Cmn_Date", "Cmn_TimeSchedule", "Cmn_HolidayManagementId", "Cmn_TimeZone", "Cmn_Diff" };
                        Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                        grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                        grdSync_C.DisplayLayout.UseFixedHeaders = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                        grdSync_C.DisplayLayout.Bands[0].Columns["DATE"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["TSCID"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["HOLGRPID"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["TCDID"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    }

                    // This break is reached for every strSubkey, matched or not.
                    break;

                // Key "6" has seventeen Tag entries, nine of them Cmn_HiddenObject. It hides nine
                // columns, including SERIALPORT, IP, PORT and INPUTREALNO.
                case "6":
                    grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_HiddenObject", "Cmn_HiddenObject",
                                                                          "Cmn_HiddenObject", "Cmn_InOutNo", "Cmn_InputName", "Cmn_InputType", "Cmn_IsUse", 
                                                                          "Cmn_DoorName", "Cmn_HiddenObject", "Cmn_HiddenObject",
                                                                          "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_SignalType", "Cmn_HiddenObject", "Cmn_Diff" };
                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                    grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                    grdSync_C.DisplayLayout.UseFixedHeaders = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DOORID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["INPUTITEM"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["SERIALPORT"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["IP"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["PORT"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["INPUTREALNO"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["ICNGROUPID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;

                    break;
                // Key "7" follows the same shape as key "6", with OUTPUTITEM and OUTPUTREALNO
                // hidden where key "6" hides the INPUT columns. It has sixteen Tag entries, ten of
                // them Cmn_HiddenObject.
                case "7":
                    grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_HiddenObject", "Cmn_HiddenObject",
                                                                          "Cmn_HiddenObject", "Cmn_InOutNo", "Cmn_OutputName", "Cmn_OutputType", 
                                                                          "Cmn_IsUse", "Cmn_DoorName", "Cmn_HiddenObject", "Cmn_HiddenObject",
                                                                          "Cmn_HiddenObject", "Cmn_HiddenObject","Cmn_HiddenObject", "Cmn_Diff" };
                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                    grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                    grdSync_C.DisplayLayout.UseFixedHeaders = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DOORID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["OUTPUTITEM"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["SERIALPORT"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["IP"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["PORT"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["OUTPUTREALNO"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["ICNGROUPID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    break;

                // Key "8" branches on strSubkey "1" or "2", and both hide DEVICEIDX, ICNGROUPID
                // and DIFF. Any other subkey leaves the grid without a layout, as with key "5".
                case "8":
                    if (strSubkey == "1")
                    {
                        // Subkey "1" has eight entries: input number and name, then a time
                        // schedule.
                        grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName",
                                                                              "Cmn_HiddenObject", "Cmn_InputNo", "Cmn_InputName",  "Cmn_TimeSchedule", "Cmn_HiddenObject", "Cmn_Diff" };
                        Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                        grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                        grdSync_C.DisplayLayout.UseFixedHeaders = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                        grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["ICNGROUPID"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    }
                    else if (strSubkey == "2")
                    {
                        // Subkey "2" has nine entries. It adds Cmn_OpMode after the time schedule,
                        // on top of the output number and name.
                        grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", 
                                                                              "Cmn_HiddenObject", "Cmn_OutNo", "Cmn_OutputName", "Cmn_TimeSchedule", 
                                                                              "Cmn_OpMode", "Cmn_HiddenObject", "Cmn_Diff" };

                        Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                        grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                        grdSync_C.DisplayLayout.UseFixedHeaders = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                        grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["ICNGROUPID"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                        grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    }
                    break;

                // Key "10" has thirteen Tag entries, seven of them Cmn_HiddenObject. It hides the
                // index and number columns and the three *ICON columns, leaving door, input and
                // output names visible.
                case "10":
                    grdSync_C.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Kind", "Cmn_DeviceName", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",  
                                                                          "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_DoorName",
                                                                          "Cmn_InputName", "Cmn_OutputName", "Cmn_Diff" };
                    Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(grdSync_C);
                    grdSync_C.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Both;
                    grdSync_C.DisplayLayout.UseFixedHeaders = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;

                    grdSync_C.DisplayLayout.Bands[0].Columns["DEVICEIDX"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DOORID"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["INPUTNO"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["OUTPUTNO"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DOORICON"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["INPUTICON"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["OUTPUTICON"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Columns["DIFF"].Hidden = true;
                    grdSync_C.DisplayLayout.Bands[0].Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
                    break;
            }

            // Runs after the switch for every key, including unmatched ones, so column headers are
            // localized even when no branch ran. It comes last so it acts on the columns as they
            // stand after the layout above.
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grdSync_C);

        }

	}
}
