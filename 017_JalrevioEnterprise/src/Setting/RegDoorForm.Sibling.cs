// Members of RegDoorForm whose piece is missing, moved here from its twin form RegDoorReceiveForm, which derives from it and has the same controls and steps.
using System;
using System.Data;
using System.Windows.Forms;
using Jalrevio.Enterprise;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win.UltraWinTabControl;
using ComboType = Jalrevio.Enterprise.Setting.RegDoorForm.ComboType;
using System.Data.OracleClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinExplorerBar;
using Jalrevio;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;
using static Jalrevio.Enterprise.SysConstant;
using System.Collections;
using System.Collections.Generic;
using Jalrevio.Localization;
using Jalrevio.Forms;
using Jalrevio.Device.Server;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Data.SqlClient;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegDoorForm
    {
        /// <summary>
        /// 컨트롤 init
        /// </summary>
        private void InitializeControl()
        {
            this.tbxDoorName1.Clear();
            this.tbxDoorName2.Clear();
            this.tbxDoorName3.Clear();
            this.tbxDoorName4.Clear();

            // Site, loop and device start empty, so nothing selected by default can be saved by
            // mistake.
            this.cmbSiteName.Value = null;
            this.cmbLoopName.Value = null;
            this.cmbDeviceName.Value = null;

            this.ucmb_DeviceSection.Value = null;
            this.ucmb_DeviceType.Value = null;

            // Clearing the numeric editors leaves door and reader IDs null rather than zero, so an
            // unloaded door is distinguishable from door 0.
            unumDeviceIDX.Value = null;
            unumDoorID_1.Value = null;
            unumDoorID_2.Value = null;
            unumDoorID_3.Value = null;
            unumDoorID_4.Value = null;
            unumDoorType.Value = null;
            for (int i = 0; i < 4; i++)
            {
                this.uTab.Tabs[i].Enabled = false;
            }
            unumReaderID_In_1.Value = null;
            unumReaderID_In_2.Value = null;
            unumReaderID_In_3.Value = null;
            unumReaderID_In_4.Value = null;
            unumReaderID_Out_1.Value = null;
            unumReaderID_Out_2.Value = null;
            unumReaderID_Out_3.Value = null;
            unumReaderID_Out_4.Value = null;


            /// Door Setting Tab ---------------------------------------------
            this.tbxDoorName2.Clear();
            this.tbxDoorName3.Clear();
            this.tbxDoorName4.Clear();

            this.cmbBuildingFloor1.Value = null;
            this.cmbBuildingFloor2.Value = null;
            this.cmbBuildingFloor3.Value = null;
            this.cmbBuildingFloor4.Value = null;
            // Door combos take string codes such as "0" and "3", while the icon combos below take
            // the integer 2. The value type must match each combo's data.
            this.cmbDoorOperationType1.Value = "0";
            this.cmbSeconds1.Value = "3";
            this.cmbDoorOperationType2.Value = "0";
            this.cmbSeconds2.Value = "3";
            this.cmbDoorOperationType3.Value = "0";
            this.cmbSeconds3.Value = "3";
            this.cmbDoorOperationType4.Value = "0";
            this.cmbSeconds4.Value = "3";
            this.uCmb_ReaderUse_In_1.Value = "0";
            this.uCmb_ReaderUse_In_2.Value = "0";
            this.uCmb_ReaderUse_In_3.Value = "0";
            this.uCmb_ReaderUse_In_4.Value = "0";
            this.uCmb_ReaderUse_Out_1.Value = "0";
            this.uCmb_ReaderUse_Out_2.Value = "0";
            this.uCmb_ReaderUse_Out_3.Value = "0";
            this.uCmb_ReaderUse_Out_4.Value = "0";
            this.cmbTimeSchduleUse1.Value = "0";
            this.cmbTimeSchedule1.Value = "0";
            this.cmbTimeSchduleUse2.Value = "0";
            this.cmbTimeSchedule2.Value = "0";
            this.cmbTimeSchduleUse3.Value = "0";
            this.cmbTimeSchedule3.Value = "0";
            this.cmbTimeSchduleUse4.Value = "0";
            this.cmbTimeSchedule4.Value = "0";
            this.cmbPlanUse1.Value = "1";
            this.cmbPlanUse2.Value = "1";
            this.cmbPlanUse3.Value = "1";
            this.cmbPlanUse4.Value = "1";
            this.cmbIcon1.Value = 2;
            this.cmbIcon2.Value = 2;
            this.cmbIcon3.Value = 2;
            this.cmbIcon4.Value = 2;

            this.tbxDescription1.Clear();


            // 기본 값 대입
            this.cmbTimeSchedule1.Enabled = false;
            this.cmbTimeSchedule2.Enabled = false;
            this.cmbTimeSchedule3.Enabled = false;
            this.cmbTimeSchedule4.Enabled = false;

            /// Reader In ----------------------------------------------------
            // Apt. 초기화
            this.cmbDoorOperationType1.Value = "0";
            this.cmbSeconds1.Value = "0";
            this.cmbTimeSchduleUse1.Value = null;
            this.cmbTimeSchedule1.Value = "0";
            this.cmbPlanUse1.Value = null;
            this.cmbIcon1.Value = null;

            this.utxt_ReaderName_In_1.Clear();
            this.uCmb_ReaderType_In_1.Value = null;
            this.uCmb_BioReader_In_1.Value = null;
            // Bio reader combos start disabled. Only a reader-type change is expected to enable
            // them.
            this.uCmb_BioReader_In_1.Enabled = false;
            this.uCmb_OperationMode_In_1.Value = null;
            this.uCmb_OperationModeTSUsage_In_1.Value = null;
            this.uCmb_OperationModeTS_In_1.Value = null;
            // The door 1 out-reader use combo is cleared inside the reader-in group. Each later
            // door clears its in-reader use with the door settings and its out-reader use with the
            // reader-in group.
            this.uCmb_ReaderUse_Out_1.Value = null;

            /// Reader Out ----------------------------------------------------
            this.utxt_ReaderName_Out_1.Clear();
            this.uCmb_ReaderType_Out_1.Value = null;
            this.uCmb_BioReader_Out_1.Value = null;
            this.uCmb_BioReader_Out_1.Enabled = false;
            this.uCmb_OperationMode_Out_1.Value = null;
            this.uCmb_OperationModeTSUsage_Out_1.Value = null;
            this.uCmb_OperationModeTS_Out_1.Value = null;

            /// Door Setting Tab ---------------------------------------------
            this.cmbDoorOperationType2.Value = "0";
            this.cmbSeconds2.Value = "0";
            this.cmbTimeSchduleUse2.Value = null;
            this.cmbTimeSchedule2.Value = "0";
            this.cmbPlanUse2.Value = null;
            this.cmbIcon2.Value = null;
            this.uCmb_ReaderUse_In_2.Value = null;

            /// Reader In ----------------------------------------------------
            this.utxt_ReaderName_In_2.Clear();
            this.uCmb_ReaderType_In_2.Value = null;
            this.uCmb_BioReader_In_2.Value = null;
            this.uCmb_BioReader_In_2.Enabled = false;
            this.uCmb_OperationMode_In_2.Value = null;
            this.uCmb_OperationModeTSUsage_In_2.Value = null;
            this.uCmb_OperationModeTS_In_2.Value = null;
            this.uCmb_ReaderUse_Out_2.Value = null;

            /// Reader Out ----------------------------------------------------
            this.utxt_ReaderName_Out_2.Clear();
            this.uCmb_ReaderType_Out_2.Value = null;
            this.uCmb_BioReader_Out_2.Value = null;
            this.uCmb_BioReader_Out_2.Enabled = false;
            this.uCmb_OperationMode_Out_2.Value = null;
            this.uCmb_OperationModeTSUsage_Out_2.Value = null;
            this.uCmb_OperationModeTS_Out_2.Value = null;

            /// Door Setting Tab ---------------------------------------------
            this.cmbDoorOperationType3.Value = "0";
            this.cmbSeconds3.Value = "0";
            this.cmbTimeSchduleUse3.Value = null;
            this.cmbTimeSchedule3.Value = "0";
            this.cmbPlanUse3.Value = null;
            this.cmbIcon3.Value = null;
            this.uCmb_ReaderUse_In_3.Value = null;

            /// Reader In ----------------------------------------------------
            this.utxt_ReaderName_In_3.Clear();
            this.uCmb_ReaderType_In_3.Value = null;
            this.uCmb_BioReader_In_3.Value = null;
            this.uCmb_BioReader_In_3.Enabled = false;
            this.uCmb_OperationMode_In_3.Value = null;
            this.uCmb_OperationModeTSUsage_In_3.Value = null;
            this.uCmb_OperationModeTS_In_3.Value = null;
            this.uCmb_ReaderUse_Out_3.Value = null;

            /// Reader Out ----------------------------------------------------
            this.utxt_ReaderName_Out_3.Clear();
            this.uCmb_ReaderType_Out_3.Value = null;
            this.uCmb_BioReader_Out_3.Value = null;
            this.uCmb_BioReader_Out_3.Enabled = false;
            this.uCmb_OperationMode_Out_3.Value = null;
            this.uCmb_OperationModeTSUsage_Out_3.Value = null;
            this.uCmb_OperationModeTS_Out_3.Value = null;

            /// Door Setting Tab ---------------------------------------------
            this.cmbDoorOperationType4.Value = "0";
            this.cmbSeconds4.Value = "0";
            this.cmbTimeSchduleUse4.Value = null;
            this.cmbTimeSchedule4.Value = "0";
            this.cmbPlanUse4.Value = null;
            this.cmbIcon4.Value = null;
            this.uCmb_ReaderUse_In_4.Value = null;

            /// Reader In ----------------------------------------------------
            this.utxt_ReaderName_In_4.Clear();
            this.uCmb_ReaderType_In_4.Value = null;
            this.uCmb_BioReader_In_4.Value = null;
            this.uCmb_BioReader_In_4.Enabled = false;
            this.uCmb_OperationMode_In_4.Value = null;
            this.uCmb_OperationModeTSUsage_In_4.Value = null;
            this.uCmb_OperationModeTS_In_4.Value = null;
            this.uCmb_ReaderUse_Out_4.Value = null;

            /// Reader Out ----------------------------------------------------
            this.utxt_ReaderName_Out_4.Clear();
            this.uCmb_ReaderType_Out_4.Value = null;
            this.uCmb_BioReader_Out_4.Value = null;
            this.uCmb_BioReader_Out_4.Enabled = false;
            this.uCmb_OperationMode_Out_4.Value = null;
            this.uCmb_OperationModeTSUsage_Out_4.Value = null;
            this.uCmb_OperationModeTS_Out_4.Value = null;


            // 콤보체인지 이벤트를 고려해 포커스가 없을때 히든시킨다.
            this.unumReaderID_In_1.Visible = false;
            this.unumReaderID_In_2.Visible = false;
            this.unumReaderID_In_3.Visible = false;
            this.unumReaderID_In_4.Visible = false;
            this.unumReaderID_Out_1.Visible = false;
            this.unumReaderID_Out_2.Visible = false;
            this.unumReaderID_Out_3.Visible = false;
            this.unumReaderID_Out_4.Visible = false;

            // Focus returns to the first door name, so editing starts on door 1.
            this.tbxDoorName1.Focus();
        }

        /// <summary>
        /// Index 0 of the reader-use combo means "not used"; any higher index switches the exit 1
        /// reader on. Turning it off clears every detail field before hiding it, so hidden controls
        /// carry no stale values.
        /// </summary>
        protected void uCmb_ReaderUse_Out_1_ValueChanged(object sender, EventArgs e)
        {
            // With no device type chosen the handler does nothing, so the reader fields keep
            // whatever visibility and values they already had.
            if (ucmb_DeviceType.Value != null)
            {
                // Only these four device types get automatic reader numbers; every other type just
                // shows or hides the fields and leaves the number as it is.
                switch (ucmb_DeviceType.SelectedItem.DataValue.ToString())
                {
                    case "C16":
                    case "C38":
                    case "C15":
                    case "C37":
                        if (uCmb_ReaderUse_Out_1.SelectedIndex > 0)
                        {
                            // Readers on these device types are numbered in order: entry 1 takes
                            // number 1 when it is set, so exit 1 then takes 2; with no entry 1
                            // number (zero or unset), exit 1 takes 1.
                            if (Func.ConvInt(unumReaderID_In_1.Value) > 0)
                                unumReaderID_Out_1.Value = 2;
                            else
                                unumReaderID_Out_1.Value = 1;
                            // Entry 2 and exit 2, when on, are numbered again by their own rules, so they
                            // follow exit 1 and neither keeps the number exit 1 has just taken.
                            if (uCmb_ReaderUse_In_2.SelectedIndex > 0)
                                uCmb_ReaderUse_In_2_ValueChanged(sender, e);
                            if (uCmb_ReaderUse_Out_2.SelectedIndex > 0)
                                uCmb_ReaderUse_Out_2_ValueChanged(sender, e);

                            utxt_ReaderName_Out_1.Visible = true;
                            uCmb_ReaderType_Out_1.Visible = true;
                            uCmb_BioReader_Out_1.Visible = true;
                            uCmb_OperationMode_Out_1.Visible = true;
                            uCmb_OperationModeTSUsage_Out_1.Visible = true;
                            uCmb_OperationModeTS_Out_1.Visible = true;
                        }
                        else
                        {
                            // Switching the reader off resets its number to zero so that later
                            // numbering (exit 2 checks entry 2 with "> 0") sees it as unused.
                            unumReaderID_Out_1.Value = 0;
                            utxt_ReaderName_Out_1.Clear();
                            uCmb_ReaderType_Out_1.Value = null;
                            uCmb_BioReader_Out_1.Value = null;
                            uCmb_OperationMode_Out_1.Value = null;
                            uCmb_OperationModeTSUsage_Out_1.Value = null;
                            uCmb_OperationModeTS_Out_1.Value = null;

                            utxt_ReaderName_Out_1.Visible = false;
                            uCmb_ReaderType_Out_1.Visible = false;
                            uCmb_BioReader_Out_1.Visible = false;
                            uCmb_OperationMode_Out_1.Visible = false;
                            uCmb_OperationModeTSUsage_Out_1.Visible = false;
                            uCmb_OperationModeTS_Out_1.Visible = false;
                        }
                        break;
                    // Other device types keep the operator's reader number; only the detail fields
                    // are cleared and hidden.
                    default:
                        if (uCmb_ReaderUse_Out_1.SelectedIndex > 0)
                        {
                            utxt_ReaderName_Out_1.Visible = true;
                            uCmb_ReaderType_Out_1.Visible = true;
                            uCmb_BioReader_Out_1.Visible = true;
                            uCmb_OperationMode_Out_1.Visible = true;
                            uCmb_OperationModeTSUsage_Out_1.Visible = true;
                            uCmb_OperationModeTS_Out_1.Visible = true;
                        }
                        else
                        {
                            utxt_ReaderName_Out_1.Clear();
                            uCmb_ReaderType_Out_1.Value = null;
                            uCmb_BioReader_Out_1.Value = null;
                            uCmb_OperationMode_Out_1.Value = null;
                            uCmb_OperationModeTSUsage_Out_1.Value = null;
                            uCmb_OperationModeTS_Out_1.Value = null;

                            utxt_ReaderName_Out_1.Visible = false;
                            uCmb_ReaderType_Out_1.Visible = false;
                            uCmb_BioReader_Out_1.Visible = false;
                            uCmb_OperationMode_Out_1.Visible = false;
                            uCmb_OperationModeTSUsage_Out_1.Visible = false;
                            uCmb_OperationModeTS_Out_1.Visible = false;

                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Same show/clear rules as exit 1, applied to the entry 2 reader.
        /// </summary>
        protected void uCmb_ReaderUse_In_2_ValueChanged(object sender, EventArgs e)
        {
            if (ucmb_DeviceType.Value != null)
            {
                switch (ucmb_DeviceType.SelectedItem.DataValue.ToString())
                {
                    case "C16":
                    case "C38":
                    case "C15":
                    case "C37":
                        if (uCmb_ReaderUse_In_2.SelectedIndex > 0)
                        {
                            // Entry 2 follows exit 1: with exit 1 at number 2, entry 2 becomes 3.
                            // If exit 1 has no number, entry 2 takes 2.
                            if (Func.ConvInt(unumReaderID_Out_1.Value) > 0)
                                unumReaderID_In_2.Value = Func.ConvInt(unumReaderID_Out_1.Value) + 1;
                            else
                                unumReaderID_In_2.Value = 2;
                            // Exit 2, when on, follows entry 2's new number.
                            if (uCmb_ReaderUse_Out_2.SelectedIndex > 0)
                                uCmb_ReaderUse_Out_2_ValueChanged(sender, e);

                            utxt_ReaderName_In_2.Visible = true;
                            uCmb_ReaderType_In_2.Visible = true;
                            uCmb_BioReader_In_2.Visible = true;
                            uCmb_OperationMode_In_2.Visible = true;
                            uCmb_OperationModeTSUsage_In_2.Visible = true;
                            uCmb_OperationModeTS_In_2.Visible = true;
                        }
                        else
                        {
                            unumReaderID_In_2.Value = 0;
                            utxt_ReaderName_In_2.Clear();
                            uCmb_ReaderType_In_2.Value = null;
                            uCmb_BioReader_In_2.Value = null;
                            uCmb_OperationMode_In_2.Value = null;
                            uCmb_OperationModeTSUsage_In_2.Value = null;
                            uCmb_OperationModeTS_In_2.Value = null;

                            utxt_ReaderName_In_2.Visible = false;
                            uCmb_ReaderType_In_2.Visible = false;
                            uCmb_BioReader_In_2.Visible = false;
                            uCmb_OperationMode_In_2.Visible = false;
                            uCmb_OperationModeTSUsage_In_2.Visible = false;
                            uCmb_OperationModeTS_In_2.Visible = false;
                        }
                        break;
                    default:
                        if (uCmb_ReaderUse_In_2.SelectedIndex > 0)
                        {
                            utxt_ReaderName_In_2.Visible = true;
                            uCmb_ReaderType_In_2.Visible = true;
                            uCmb_BioReader_In_2.Visible = true;
                            uCmb_OperationMode_In_2.Visible = true;
                            uCmb_OperationModeTSUsage_In_2.Visible = true;
                            uCmb_OperationModeTS_In_2.Visible = true;
                        }
                        else
                        {
                            utxt_ReaderName_In_2.Clear();
                            uCmb_ReaderType_In_2.Value = null;
                            uCmb_BioReader_In_2.Value = null;
                            uCmb_OperationMode_In_2.Value = null;
                            uCmb_OperationModeTSUsage_In_2.Value = null;
                            uCmb_OperationModeTS_In_2.Value = null;

                            utxt_ReaderName_In_2.Visible = false;
                            uCmb_ReaderType_In_2.Visible = false;
                            uCmb_BioReader_In_2.Visible = false;
                            uCmb_OperationMode_In_2.Visible = false;
                            uCmb_OperationModeTSUsage_In_2.Visible = false;
                            uCmb_OperationModeTS_In_2.Visible = false;

                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Same show/clear rules as exit 1, applied to the exit 2 reader, numbered from entry 2.
        /// </summary>
        protected void uCmb_ReaderUse_Out_2_ValueChanged(object sender, EventArgs e)
        {
            if (ucmb_DeviceType.Value != null)
            {
                switch (ucmb_DeviceType.SelectedItem.DataValue.ToString())
                {
                    case "C16":
                    case "C38":
                    case "C15":
                    case "C37":
                        if (uCmb_ReaderUse_Out_2.SelectedIndex > 0)
                        {
                            // Exit 2 follows entry 2: with entry 2 at number 2, exit 2 becomes 3.
                            // If entry 2 has no number, exit 2 follows exit 1, as entry 2 would; with
                            // neither numbered, exit 2 falls back to 2.
                            if (Func.ConvInt(unumReaderID_In_2.Value) > 0)
                                unumReaderID_Out_2.Value = Func.ConvInt(unumReaderID_In_2.Value) + 1;
                            else if (Func.ConvInt(unumReaderID_Out_1.Value) > 0)
                                unumReaderID_Out_2.Value = Func.ConvInt(unumReaderID_Out_1.Value) + 1;
                            else
                                unumReaderID_Out_2.Value = 2;

                            utxt_ReaderName_Out_2.Visible = true;
                            uCmb_ReaderType_Out_2.Visible = true;
                            uCmb_BioReader_Out_2.Visible = true;
                            uCmb_OperationMode_Out_2.Visible = true;
                            uCmb_OperationModeTSUsage_Out_2.Visible = true;
                            uCmb_OperationModeTS_Out_2.Visible = true;
                        }
                        else
                        {
                            unumReaderID_Out_2.Value = 0;
                            utxt_ReaderName_Out_2.Clear();
                            uCmb_ReaderType_Out_2.Value = null;
                            uCmb_BioReader_Out_2.Value = null;
                            uCmb_OperationMode_Out_2.Value = null;
                            uCmb_OperationModeTSUsage_Out_2.Value = null;
                            uCmb_OperationModeTS_Out_2.Value = null;

                            utxt_ReaderName_Out_2.Visible = false;
                            uCmb_ReaderType_Out_2.Visible = false;
                            uCmb_BioReader_Out_2.Visible = false;
                            uCmb_OperationMode_Out_2.Visible = false;
                            uCmb_OperationModeTSUsage_Out_2.Visible = false;
                            uCmb_OperationModeTS_Out_2.Visible = false;
                        }
                        break;
                    default:
                        if (uCmb_ReaderUse_Out_2.SelectedIndex > 0)
                        {
                            utxt_ReaderName_Out_2.Visible = true;
                            uCmb_ReaderType_Out_2.Visible = true;
                            uCmb_BioReader_Out_2.Visible = true;
                            uCmb_OperationMode_Out_2.Visible = true;
                            uCmb_OperationModeTSUsage_Out_2.Visible = true;
                            uCmb_OperationModeTS_Out_2.Visible = true;
                        }
                        else
                        {
                            utxt_ReaderName_Out_2.Clear();
                            uCmb_ReaderType_Out_2.Value = null;
                            uCmb_BioReader_Out_2.Value = null;
                            uCmb_OperationMode_Out_2.Value = null;
                            uCmb_OperationModeTSUsage_Out_2.Value = null;
                            uCmb_OperationModeTS_Out_2.Value = null;

                            utxt_ReaderName_Out_2.Visible = false;
                            uCmb_ReaderType_Out_2.Visible = false;
                            uCmb_BioReader_Out_2.Visible = false;
                            uCmb_OperationMode_Out_2.Visible = false;
                            uCmb_OperationModeTSUsage_Out_2.Visible = false;
                            uCmb_OperationModeTS_Out_2.Visible = false;

                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Readers 3 and 4 are never numbered automatically and do not depend on the device type;
        /// only the detail fields are shown, or cleared and hidden.
        /// </summary>
        protected void uCmb_ReaderUse_In_3_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_ReaderUse_In_3.SelectedIndex > 0)
            {
                utxt_ReaderName_In_3.Visible = true;
                uCmb_ReaderType_In_3.Visible = true;
                uCmb_BioReader_In_3.Visible = true;
                uCmb_OperationMode_In_3.Visible = true;
                uCmb_OperationModeTSUsage_In_3.Visible = true;
                uCmb_OperationModeTS_In_3.Visible = true;
            }
            else
            {
                utxt_ReaderName_In_3.Clear();
                uCmb_ReaderType_In_3.Value = null;
                uCmb_BioReader_In_3.Value = null;
                uCmb_OperationMode_In_3.Value = null;
                uCmb_OperationModeTSUsage_In_3.Value = null;
                uCmb_OperationModeTS_In_3.Value = null;

                utxt_ReaderName_In_3.Visible = false;
                uCmb_ReaderType_In_3.Visible = false;
                uCmb_BioReader_In_3.Visible = false;
                uCmb_OperationMode_In_3.Visible = false;
                uCmb_OperationModeTSUsage_In_3.Visible = false;
                uCmb_OperationModeTS_In_3.Visible = false;
            }
        }

        protected void uCmb_ReaderUse_Out_3_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_ReaderUse_Out_3.SelectedIndex > 0)
            {
                utxt_ReaderName_Out_3.Visible = true;
                uCmb_ReaderType_Out_3.Visible = true;
                uCmb_BioReader_Out_3.Visible = true;
                uCmb_OperationMode_Out_3.Visible = true;
                uCmb_OperationModeTSUsage_Out_3.Visible = true;
                uCmb_OperationModeTS_Out_3.Visible = true;
            }
            else
            {
                utxt_ReaderName_Out_3.Clear();
                uCmb_ReaderType_Out_3.Value = null;
                uCmb_BioReader_Out_3.Value = null;
                uCmb_OperationMode_Out_3.Value = null;
                uCmb_OperationModeTSUsage_Out_3.Value = null;
                uCmb_OperationModeTS_Out_3.Value = null;

                utxt_ReaderName_Out_3.Visible = false;
                uCmb_ReaderType_Out_3.Visible = false;
                uCmb_BioReader_Out_3.Visible = false;
                uCmb_OperationMode_Out_3.Visible = false;
                uCmb_OperationModeTSUsage_Out_3.Visible = false;
                uCmb_OperationModeTS_Out_3.Visible = false;
            }
        }

        protected void uCmb_ReaderUse_In_4_ValueChanged(object sender, EventArgs e)
        {
            if (uCmb_ReaderUse_In_4.SelectedIndex > 0)
            {
                utxt_ReaderName_In_4.Visible = true;
                uCmb_ReaderType_In_4.Visible = true;
                uCmb_BioReader_In_4.Visible = true;
                uCmb_OperationMode_In_4.Visible = true;
                uCmb_OperationModeTSUsage_In_4.Visible = true;
                uCmb_OperationModeTS_In_4.Visible = true;
            }
            else
            {
                utxt_ReaderName_In_4.Clear();
                uCmb_ReaderType_In_4.Value = null;
                uCmb_BioReader_In_4.Value = null;
                uCmb_OperationMode_In_4.Value = null;
                uCmb_OperationModeTSUsage_In_4.Value = null;
                uCmb_OperationModeTS_In_4.Value = null;

                utxt_ReaderName_In_4.Visible = false;
                uCmb_ReaderType_In_4.Visible = false;
                uCmb_BioReader_In_4.Visible = false;
                uCmb_OperationMode_In_4.Visible = false;
                uCmb_OperationModeTSUsage_In_4.Visible = false;
                uCmb_OperationModeTS_In_4.Visible = false;
            }
        }

        /// <summary>
        /// form load시 초기화
        /// </summary>
        protected virtual void InitializeForFirst()
        {
            // The "%" arguments select every loop, and every device across all sites and loops, so
            // these combos are not filtered by the current device.
            ControlData.MakeSiteCombo(this.cmbSiteName);
            ControlData.MakeLoopCombo(this.cmbLoopName, "%");
            ControlData.MakeDeviceCombo(this.cmbDeviceName, "%", "%");
            ControlData.MakeDeviceDataCombo(DataViewGridCombo, new Jalrevio.Enterprise.Functions.Control.GridComboDAL().GetDeviceCombo());


            ControlData.MakeBuildingFloorCombo(this.cmbBuildingFloor1);
            ControlData.MakeBuildingFloorCombo(this.cmbBuildingFloor2);
            ControlData.MakeBuildingFloorCombo(this.cmbBuildingFloor3);
            ControlData.MakeBuildingFloorCombo(this.cmbBuildingFloor4);
            // The door schedules and the in and out operation-mode schedules use the same
            // time-schedule list. One schedule value is valid in any of these combos.
            ControlData.MakeTimeScheduleCombo(this.cmbTimeSchedule1);
            ControlData.MakeTimeScheduleCombo(this.cmbTimeSchedule2);
            ControlData.MakeTimeScheduleCombo(this.cmbTimeSchedule3);
            ControlData.MakeTimeScheduleCombo(this.cmbTimeSchedule4);

            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_In_1);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_In_2);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_In_3);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_In_4);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_Out_1);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_Out_2);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_Out_3);
            ControlData.MakeTimeScheduleCombo(this.uCmb_OperationModeTS_Out_4);

            // The device section, type, bio list and grid are filled before the combo defaults and
            // InitializeControl. The value assignments that follow need these lists to exist.
            FillDeviceSection();
            FillDeviceType();
            FillDeviceBioList();
            InitializeInGrid();

            InitializeComboList();              // Grid용 콤보 기본값을 세팅한다. 폼 Load 한번만
            InitializeInOutReaderCombo();       // OP Close, 출입문 유형(In/Out) 콤보
            InitializeInOutCombo();             // OP Close Mode, Reader In, Reader Out 용 콤보
            InitializeIconCombo();
            FillComboIcon();                    // Access Custom Folder > Icons 아이콘 정보를 채운다
            InitializeControl();                // 기본값
            InitializeColor();
            InitializeMaxLength();             // 각각 컨트롤들 Max 값 설정

            // All four door tabs start disabled. This loop assumes uTab has at least four tabs,
            // because Tabs[i] throws for a missing index. Tabs only become usable once the
            // device's door data is loaded.
            for (int i = 0; i < 4; i++)
            {
                this.uTab.Tabs[i].Enabled = false;
            }

            // The reader-use, reader-type and schedule-usage lists are filled after
            // InitializeControl has cleared the values. A value is only shown against these lists
            // once it is loaded later.
            FillReaderInUse1();
            FillReaderInUse2();
            FillReaderInUse3();
            FillReaderInUse4();
            FillReaderOutUse1();
            FillReaderOutUse2();
            FillReaderOutUse3();
            FillReaderOutUse4();
            FillReaderTypeIn1();
            FillReaderTypeIn2();
            FillReaderTypeIn3();
            FillReaderTypeIn4();
            FillReaderTypeOut1();
            FillReaderTypeOut2();
            FillReaderTypeOut3();
            FillReaderTypeOut4();
            FillOperationModeTSUse_In1();
            FillOperationModeTSUse_In2();
            FillOperationModeTSUse_In3();
            FillOperationModeTSUse_In4();
            FillOperationModeTSUse_Out1();
            FillOperationModeTSUse_Out2();
            FillOperationModeTSUse_Out3();
            FillOperationModeTSUse_Out4();
            this.tbxDoorName1.Focus();
        }

        /// <summary>
        /// ReaderUse 컨트롤 설정
        /// </summary>
        private void FillReaderInUse1()
        {
            // Each call builds its own DeviceProtocol and fetches the "ReaderOption"/"ReaderUse"
            // list again. The eight reader-use combos are therefore filled independently, and a
            // failure in one fetch affects only that combo.
            ListControl.SetControlData(uCmb_ReaderUse_In_1, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderInUse2()
        {
            ListControl.SetControlData(uCmb_ReaderUse_In_2, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderInUse3()
        {
            ListControl.SetControlData(uCmb_ReaderUse_In_3, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderInUse4()
        {
            ListControl.SetControlData(uCmb_ReaderUse_In_4, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderOutUse1()
        {
            ListControl.SetControlData(uCmb_ReaderUse_Out_1, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderOutUse2()
        {
            ListControl.SetControlData(uCmb_ReaderUse_Out_2, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderOutUse3()
        {
            ListControl.SetControlData(uCmb_ReaderUse_Out_3, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        private void FillReaderOutUse4()
        {
            ListControl.SetControlData(uCmb_ReaderUse_Out_4, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderUse"), false);
        }

        /// <summary>
        /// TimeScheduleUse 컨트롤 설정
        /// </summary>
        protected void FillTimeScheduleUse1()
        {
            // Schedule use is read from "DoorOption" here. The reader-level schedule use below
            // reads the same key from "ReaderOption", so the two lists come from different option
            // groups.
            ListControl.SetControlData(cmbTimeSchduleUse1, new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse"), false);
        }

        protected void FillTimeScheduleUse2()
        {
            ListControl.SetControlData(cmbTimeSchduleUse2, new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse"), false);
        }

        protected void FillTimeScheduleUse3()
        {
            ListControl.SetControlData(cmbTimeSchduleUse3, new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse"), false);
        }

        protected void FillTimeScheduleUse4()
        {
            ListControl.SetControlData(cmbTimeSchduleUse4, new DeviceProtocol().GetOptionList("DoorOption", "TimeScheduleUse"), false);
        }

        /// <summary>
        /// Operation Type 컨트롤 설정
        /// </summary>
        protected void FillOperationType1()
        {
            ListControl.SetControlData(cmbDoorOperationType1, new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType"), false);
        }

        protected void FillOperationType2()
        {
            ListControl.SetControlData(cmbDoorOperationType2, new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType"), false);
        }

        protected void FillOperationType3()
        {
            ListControl.SetControlData(cmbDoorOperationType3, new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType"), false);
        }

        protected void FillOperationType4()
        {
            ListControl.SetControlData(cmbDoorOperationType4, new DeviceProtocol().GetOptionList("DoorOption", "DoorOperationType"), false);
        }

        /// <summary>
        /// OperationTime 컨트롤 설정
        /// </summary>
        protected void FillOperationTime1()
        {
            // Operation time comes from GetProtocolList with a single key, unlike the other
            // combos, which use GetOptionList with a group and key. The values Clear_Control
            // writes to cmbSeconds ("3", then "0") must match entries in this list to select
            // anything.
            ListControl.SetControlData(cmbSeconds1, new DeviceProtocol().GetProtocolList("OutputOperationTime"), false);
        }

        protected void FillOperationTime2()
        {
            ListControl.SetControlData(cmbSeconds2, new DeviceProtocol().GetProtocolList("OutputOperationTime"), false);
        }

        protected void FillOperationTime3()
        {
            ListControl.SetControlData(cmbSeconds3, new DeviceProtocol().GetProtocolList("OutputOperationTime"), false);
        }

        protected void FillOperationTime4()
        {
            ListControl.SetControlData(cmbSeconds4, new DeviceProtocol().GetProtocolList("OutputOperationTime"), false);
        }

        /// <summary>
        /// PlanUse 컨트롤 설정
        /// </summary>
        protected void FillPlanUse1()
        {
            // The map display combo is filled from the "MapUse" option, although the controls are
            // named PlanUse.
            ListControl.SetControlData(cmbPlanUse1, new DeviceProtocol().GetOptionList("DoorOption", "MapUse"), false);
        }

        protected void FillPlanUse2()
        {
            ListControl.SetControlData(cmbPlanUse2, new DeviceProtocol().GetOptionList("DoorOption", "MapUse"), false);
        }

        protected void FillPlanUse3()
        {
            ListControl.SetControlData(cmbPlanUse3, new DeviceProtocol().GetOptionList("DoorOption", "MapUse"), false);
        }

        protected void FillPlanUse4()
        {
            ListControl.SetControlData(cmbPlanUse4, new DeviceProtocol().GetOptionList("DoorOption", "MapUse"), false);
        }

        /// <summary>
        /// ReaderType In 컨트롤 설정
        /// </summary>
        private void FillReaderTypeIn1()
        {
            // Inbound and outbound reader types share the "ReaderOption"/"ReaderType" list, so
            // both directions always offer the same choices.
            ListControl.SetControlData(uCmb_ReaderType_In_1, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeIn2()
        {
            ListControl.SetControlData(uCmb_ReaderType_In_2, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeIn3()
        {
            ListControl.SetControlData(uCmb_ReaderType_In_3, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeIn4()
        {
            ListControl.SetControlData(uCmb_ReaderType_In_4, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        /// <summary>
        /// ReaderType Out 컨트롤 설정
        /// </summary>
        private void FillReaderTypeOut1()
        {
            ListControl.SetControlData(uCmb_ReaderType_Out_1, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeOut2()
        {
            ListControl.SetControlData(uCmb_ReaderType_Out_2, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeOut3()
        {
            ListControl.SetControlData(uCmb_ReaderType_Out_3, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        private void FillReaderTypeOut4()
        {
            ListControl.SetControlData(uCmb_ReaderType_Out_4, new DeviceProtocol().GetOptionList("ReaderOption", "ReaderType"), false);
        }

        /// <summary>
        /// OperationModeTSUsage 컨트롤 설정
        /// </summary>
        private void FillOperationModeTSUse_In1()
        {
            // These fill the per-reader time schedule usage combos, separate from the door-level
            // cmbTimeSchduleUse combos.
            ListControl.SetControlData(uCmb_OperationModeTSUsage_In_1, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_In2()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_In_2, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_In3()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_In_3, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_In4()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_In_4, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_Out1()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_Out_1, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_Out2()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_Out_2, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_Out3()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_Out_3, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        private void FillOperationModeTSUse_Out4()
        {
            ListControl.SetControlData(uCmb_OperationModeTSUsage_Out_4, new DeviceProtocol().GetOptionList("ReaderOption", "TimeScheduleUse"), false);
        }

        /// <summary>
        /// 컨트롤 값 초기화
        /// </summary>
        private void InitializeComboList()
        {
            // IO DATA SETTING
            FillTimeScheduleUse1();
            // InitializeComboList fills only the door-level lists: time schedule use, operation
            // type and time, and map display. Reader use, reader type and the reader
            // schedule-usage combos are filled by their own Fill methods, which this method does
            // not call.
            FillTimeScheduleUse2();
            FillTimeScheduleUse3();
            FillTimeScheduleUse4();
            // Operation type and time are filled in pairs per door. The order between doors
            // carries no dependency, because each call targets its own control and its own
            // DeviceProtocol instance.
            FillOperationType1();
            FillOperationTime1();
            FillOperationType2();
            FillOperationTime2();
            FillOperationType3();
            FillOperationTime3();
            FillOperationType4();
            FillOperationTime4();
            FillPlanUse1();
            FillPlanUse2();
            FillPlanUse3();
            FillPlanUse4();
        }

        /// <summary>
        /// 컨트롤 배경색 설정
        /// </summary>
        private void InitializeColor()
        {
            // Only the four door names get the essential-item colour, marking them as the fields
            // that must be filled. IDs, floors and descriptions keep their normal background.
            tbxDoorName1.Appearance.BackColor = Colors.EssentialItemColor;
            tbxDoorName2.Appearance.BackColor = Colors.EssentialItemColor;
            tbxDoorName3.Appearance.BackColor = Colors.EssentialItemColor;
            tbxDoorName4.Appearance.BackColor = Colors.EssentialItemColor;
        }

        /// <summary>
        /// 컨트롤 문자수 제한
        /// </summary>
        private void InitializeMaxLength()
        {
            // Names and the search box are limited to 50 characters and descriptions to 200. The
            // limits are set in pairs per door, so a new door needs both lines.
            tbxDoorName1.MaxLength = 50;
            tbxDescription1.MaxLength = 200;
            tbxDoorName2.MaxLength = 50;
            tbxDescription2.MaxLength = 200;
            tbxDoorName3.MaxLength = 50;
            tbxDescription3.MaxLength = 200;
            tbxDoorName4.MaxLength = 50;
            tbxDescription4.MaxLength = 200;
            tbxSearchName.MaxLength = 50;
        }


    }
}
