/*
 * Loads one stored device into the registration form, and resets the form for a new entry.
 * FillDeviceDetail reads the device's rows through RegDeviceDAL and locks the identity combos. A
 * switch on the device type then sets tab availability, card and transaction memory limits and the
 * two option combos, and every stored option is copied into its control. Form_DataInitialize
 * re-enables the door type and empties the combo lists through the recursive InitializeComboClear.
 * It then calls the form's setup methods and returns to the basic settings tab. The memory limit
 * fields, the Gep fields, _Active and _DeviceTypeCompare are class-level state, and their values
 * outlive each call.
 */
using System.Data;
using System.Windows.Forms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDeviceForm : BaseChildAuthActionExplorableForm
    {
        #region  Event..
        /// <summary>
        /// Fills the form from the record of DeviceIDX. Each returned row overwrites the same
        /// controls, so with several rows the last one wins. With no rows the loop body never runs:
        /// FillDeviceAddress is not called and no control changes.
        /// </summary>
        private void FillDeviceDetail(int DeviceIDX)
        {
            DataTable tbl = new RegDeviceDAL().GetDeviceList(DeviceIDX);

            foreach (DataRow row in tbl.Rows)
            {
                // Called inside the loop, so it runs once per returned row and before any of that
                // row's values are applied.
                FillDeviceAddress();

                //Site, Loop, Device Seciton, Device Type 설정
                this.cmbSiteName.Value = row["SITEID"].ToString();
                // Site, loop, section and type are disabled once loaded, so they cannot be changed
                // for an existing device here; the type switch below depends on the type value set
                // just before it.
                this.cmbSiteName.Enabled = false;

                this.cmbLoopName.Value = row["LOOPID"].ToString();
                this.cmbLoopName.Enabled = false;

                this.cmbDeviceSection.Value = row["DEVICESECTION"].ToString();
                this.cmbDeviceSection.Enabled = false;

                this.cmbDeviceType.Value = row["DEVICETYPE"].ToString();
                this.cmbDeviceType.Enabled = false;


                // Baseline tab layout before the switch: tabs 1 and 2 on, tabs 3 to 5 off. Cases
                // that do not touch the tabs, and the default case, keep this layout.
                tabDevice.Tabs[1].Enabled = true;
                tabDevice.Tabs[2].Enabled = true;

                tabDevice.Tabs[3].Enabled = false;
                tabDevice.Tabs[4].Enabled = false;
                tabDevice.Tabs[5].Enabled = false;



                #region 디바이스 메모리 셋팅
                // The type is read back from the combo rather than from the row, so the switch
                // sees whatever value the combo accepted. A case that leaves a memory field alone
                // keeps the value it already held, which may come from a previously loaded device.
                switch (this.cmbDeviceType.Value.ToString())
                {
                    // C33 also turns tabs 1 and 2 off, so tabs 1 to 5 all end disabled. Its card
                    // default sits at the card minimum, its transaction default at the transaction
                    // maximum, and it leaves both option combos' Enabled state as it was.
                    case "C33":
                        tabDevice.Tabs[1].Enabled = false;
                        tabDevice.Tabs[2].Enabled = false;

                        CardMemory_MinValue = 20000;
                        CardMemory_MaxValue = 50000;
                        this.uNum_CardMemory.Value = 20000;
                        CardMemoryGep = 30000;

                        TranMemory_MinValue = 5000;
                        TranMemory_MaxValue = 20000;
                        this.uNum_TranMemory.Value = 20000;
                        TranMemoryGep = 15000;
                        break;
                    // C34 and C51 carry identical settings: card default 5000 within 1000 to
                    // 50000, transaction default 27500 within 5000 to 29500. Both lock the
                    // authentication step and language combos.
                    case "C34":
                        CardMemory_MinValue = 1000;
                        CardMemory_MaxValue = 50000;
                        this.uNum_CardMemory.Value = 5000;
                        CardMemoryGep = 1000;

                        TranMemory_MinValue = 5000;
                        TranMemory_MaxValue = 29500;
                        this.uNum_TranMemory.Value = 27500;
                        TranMemoryGep = 500;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "C51":
                        CardMemory_MinValue = 1000;
                        CardMemory_MaxValue = 50000;
                        this.uNum_CardMemory.Value = 5000;
                        CardMemoryGep = 1000;

                        TranMemory_MinValue = 5000;
                        TranMemory_MaxValue = 29500;
                        this.uNum_TranMemory.Value = 27500;
                        TranMemoryGep = 500;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    // C30, C38 and C16 share the 500 to 10000 card range and the 2500 to 7250
                    // transaction range. They set no default on the spin editors, so those keep
                    // their earlier value unless the row supplies one.
                    case "C30":
                        CardMemory_MinValue = 500;
                        CardMemory_MaxValue = 10000;
                        CardMemoryGep = 500;
                        
                        TranMemory_MinValue = 2500;
                        TranMemory_MaxValue = 7250;
                        TranMemoryGep = 250;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    // C05, C04, C37 and C15 use 10000 to 50000 for both memories, with 10000 in
                    // both Gep fields. They set no editor defaults and lock both option combos.
                    case "C05":
                        CardMemory_MinValue = 10000;
                        CardMemory_MaxValue = 50000;
                        CardMemoryGep = 10000;

                        TranMemory_MinValue = 10000;
                        TranMemory_MaxValue = 50000;
                        TranMemoryGep = 10000;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    // C29 only locks the two option combos; all memory limits and Gep values stay
                    // as they were before this call.
                    case "C29":
                        this.cmbLanguageSet.Enabled = false;
                        this.cmbAuthenticationStep.Enabled = false;
                        break;
                    case "C04":
                        CardMemory_MinValue = 10000;
                        CardMemory_MaxValue = 50000;
                        CardMemoryGep = 10000;

                        TranMemory_MinValue = 10000;
                        TranMemory_MaxValue = 50000;
                        TranMemoryGep = 10000;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "C38":
                        CardMemory_MinValue = 500;
                        CardMemory_MaxValue = 10000;
                        CardMemoryGep = 500;
                        
                        TranMemory_MinValue = 2500;
                        TranMemory_MaxValue = 7250;
                        TranMemoryGep = 250;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "C16":
                        
                        CardMemory_MinValue = 500;
                        CardMemory_MaxValue = 10000;
                        CardMemoryGep = 500;

                        TranMemory_MinValue = 2500;
                        TranMemory_MaxValue = 7250;
                        TranMemoryGep = 250;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "C37":
                        CardMemory_MinValue = 10000;
                        CardMemory_MaxValue = 50000;
                        CardMemoryGep = 10000;

                        TranMemory_MinValue = 10000;
                        TranMemory_MaxValue = 50000;
                        TranMemoryGep = 10000;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "C15":
                        CardMemory_MinValue = 10000;
                        CardMemory_MaxValue = 50000;
                        CardMemoryGep = 10000;

                        TranMemory_MinValue = 10000;
                        TranMemory_MaxValue = 50000;
                        TranMemoryGep = 10000;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    // Opens tabs 1 to 3 and makes the authentication step editable. Both Gep
                    // values go to 0 while the min and max limits are left untouched. CN1 and CN2
                    // repeat this exactly, and C06 and C54 differ only in leaving the Gep values
                    // unchanged.
                    case "C07":
                    case "C55":
                        tabDevice.Tabs[1].Enabled = true;
                        tabDevice.Tabs[2].Enabled = true;
                        tabDevice.Tabs[3].Enabled = true;

                        tabDevice.Tabs[4].Enabled = false;
                        tabDevice.Tabs[5].Enabled = false;

                        CardMemoryGep = 0;
                        TranMemoryGep = 0;

                        this.cmbAuthenticationStep.Enabled = true;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "C06":
                    case "C54":
                        tabDevice.Tabs[1].Enabled = true;
                        tabDevice.Tabs[2].Enabled = true;
                        tabDevice.Tabs[3].Enabled = true;

                        tabDevice.Tabs[4].Enabled = false;
                        tabDevice.Tabs[5].Enabled = false;

                        this.cmbAuthenticationStep.Enabled = true;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "CN1":
                    case "CN2":
                        tabDevice.Tabs[1].Enabled = true;
                        tabDevice.Tabs[2].Enabled = true;
                        tabDevice.Tabs[3].Enabled = true;

                        tabDevice.Tabs[4].Enabled = false;
                        tabDevice.Tabs[5].Enabled = false;

                        CardMemoryGep = 0;
                        TranMemoryGep = 0;

                        this.cmbAuthenticationStep.Enabled = true;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    // Keeps the baseline tabs and enables the language combo with the
                    // authentication step locked. CN4 and CN5 use the same 10000 to 20000 limits
                    // but also open tab 3 and enable both combos.
                    case "CN3":
                    case "CN6":
                        CardMemory_MinValue = 10000;
                        CardMemory_MaxValue = 20000;
                        CardMemoryGep = 10000;

                        TranMemory_MinValue = 10000;
                        TranMemory_MaxValue = 20000;
                        TranMemoryGep = 10000;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = true;
                        break;
                    case "CN4":
                    case "CN5":
                        tabDevice.Tabs[1].Enabled = true;
                        tabDevice.Tabs[2].Enabled = true;
                        tabDevice.Tabs[3].Enabled = true;

                        tabDevice.Tabs[4].Enabled = false;
                        tabDevice.Tabs[5].Enabled = false;

                        CardMemory_MinValue = 10000;
                        CardMemory_MaxValue = 20000;
                        CardMemoryGep = 10000;

                        TranMemory_MinValue = 10000;
                        TranMemory_MaxValue = 20000;
                        TranMemoryGep = 10000;

                        this.cmbAuthenticationStep.Enabled = true;
                        this.cmbLanguageSet.Enabled = true;
                        break;
                    // The only pair that enables all five tabs. Both memory ranges collapse to 0
                    // to 0 with 0 Gep values, and the language combo stays editable.
                    case "C10":
                    case "C11":
                        tabDevice.Tabs[1].Enabled = true;
                        tabDevice.Tabs[2].Enabled = true;
                        tabDevice.Tabs[3].Enabled = true;
                        tabDevice.Tabs[4].Enabled = true;
                        tabDevice.Tabs[5].Enabled = true;

                        CardMemory_MinValue = 0;
                        CardMemory_MaxValue = 0;
                        CardMemoryGep = 0;

                        TranMemory_MinValue = 0;
                        TranMemory_MaxValue = 0;
                        TranMemoryGep = 0;

                        this.cmbAuthenticationStep.Enabled = false;
                        this.cmbLanguageSet.Enabled = true;
                        // The loaded controller's own event priorities and save types: the model list
                        // leaves C11 out, so the model switch does not fill them for a stored C11.
                        FillEventList();
                        FillSaveTypeGrid(DeviceIDX);
                        break;
                    // The B types open only tab 3 and enable the authentication step. B30, B97,
                    // B45 and B62 zero the Gep values but keep the limits, while BN2 and BN7 zero
                    // limits and Gep values alike.
                    case "B30":
                    case "B97":
                        tabDevice.Tabs[1].Enabled = false;
                        tabDevice.Tabs[2].Enabled = false;
                        tabDevice.Tabs[3].Enabled = true;
                        tabDevice.Tabs[4].Enabled = false;
                        tabDevice.Tabs[5].Enabled = false;

                        CardMemoryGep = 0;
                        TranMemoryGep = 0;

                        this.cmbAuthenticationStep.Enabled = true;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "B45":
                    case "B62":
                        tabDevice.Tabs[1].Enabled = false;
                        tabDevice.Tabs[2].Enabled = false;
                        tabDevice.Tabs[3].Enabled = true;
                        tabDevice.Tabs[4].Enabled = false;
                        tabDevice.Tabs[5].Enabled = false;

                        CardMemoryGep = 0;
                        TranMemoryGep = 0;

                        this.cmbAuthenticationStep.Enabled = true;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    case "BN2":
                    case "BN7":
                        tabDevice.Tabs[1].Enabled = false;
                        tabDevice.Tabs[2].Enabled = false;
                        tabDevice.Tabs[3].Enabled = true;
                        tabDevice.Tabs[4].Enabled = false;
                        tabDevice.Tabs[5].Enabled = false;
                        CardMemory_MinValue = 0;
                        CardMemory_MaxValue = 0;
                        CardMemoryGep = 0;

                        TranMemory_MinValue = 0;
                        TranMemory_MaxValue = 0;
                        TranMemoryGep = 0;

                        this.cmbAuthenticationStep.Enabled = true;
                        this.cmbLanguageSet.Enabled = false;
                        break;
                    // An unlisted code keeps the baseline tabs, all memory fields and the current
                    // Enabled state of both option combos.
                    default:
                        break;
                }
                #endregion

                // Stores the type string straight from the row, independent of what the combo
                // accepted for the switch.
                this._DeviceTypeCompare = row["DEVICETYPE"].ToString();

                
                this.cmbDoorType.Value = row["DOORTYPE"].ToString();
                this.cmbDoorType.Enabled = false;

                // The device ID is both disabled and read-only, while the device name stays
                // editable.
                this.cmbDeviceID.Value = row["DEVICEID"].ToString();
                this.cmbDeviceID.Enabled = false;
                this.cmbDeviceID.ReadOnly = true;
                this.tbxDeviceName.Text = row["DEVICENAME"].ToString();

                // Only two of the four boxes are written below for any one section, so clearing
                // all four first keeps the other two from showing text left by a previously loaded
                // device.
                this.tbxProductName.Clear();
                this.tbxProductVersion.Clear();
                this.tbxFingerModuleVersion.Clear();
                this.tbxVideoModuleVersion.Clear();
                //Product Number 설정
                if (row["DEVICESECTION"].ToString() == 'C'.ToString())
                {
                    // Section "C" puts ProductName and ProductVersion in the product boxes.
                    this.tbxProductName.Text = row["ProductName"].ToString();
                    this.tbxProductVersion.Text = row["ProductVersion"].ToString();
                }
                else
                {
                    // Any other section reuses the same two columns: ProductName goes to the video
                    // module box and ProductVersion to the finger module box.
                    this.tbxVideoModuleVersion.Text = row["ProductName"].ToString();
                    this.tbxFingerModuleVersion.Text = row["ProductVersion"].ToString();
                }



                //Active 설정
                if (row["ACTIVE"].ToString() == "1")
                {
                    // _Active keeps the loaded state as an int beside the checkbox.
                    _Active = 1;
                    this.cbxActive.Checked = true;
                }
                else
                {
                    // Any ACTIVE other than the string "1" ends here, including an empty column or
                    // a DBNull, whose ToString is empty.
                    _Active = 0;
                    this.cbxActive.Checked = false;
                }
                

                //Card Memory 설정
                if (Func.ConvStr(row["CardMemory"]) != "")
                {
                    // When the stored card memory is not above the current minimum, the minimum is
                    // lowered to it. With C34 (minimum 1000), a stored 500 sets the minimum to 500
                    // and shows 500, while a stored 5000 is shown without touching the minimum. A
                    // stored value equal to the minimum takes the else branch and leaves the
                    // minimum unchanged.
                    if (Func.ConvInt(CardMemory_MinValue) < Func.ConvInt(row["CardMemory"].ToString()))
                    {
                        this.uNum_CardMemory.Value = Func.ConvInt(row["CardMemory"].ToString());
                    }
                    else
                    {
                        CardMemory_MinValue = Func.ConvInt(row["CardMemory"].ToString());
                        this.uNum_CardMemory.Value = Func.ConvInt(row["CardMemory"].ToString());
                    }
                }

                //Transaction Memory 설정
                if (Func.ConvStr(row["TransactionMemory"]) != "")
                {
                    // Transaction memory gets no minimum adjustment; the stored value is written
                    // as converted.
                    this.uNum_TranMemory.Value = Func.ConvInt(row["TransactionMemory"].ToString());
                }

                this.tbxDescription.Text = row["DESCRIPTION"].ToString();

                this.cmbAntipassback.Value = row["Antipassback"].ToString();
                this.cmbDoorOpenAlarmTime.Value = row["DoorOpenAlarmTime"].ToString();
                this.cmbVoiceMode.Value = row["VoiceMode"].ToString();
                this.cmbVoiceModeTimeSchedule.Value = row["VoiceModeTS"].ToString();
                this.cmbDuressMode.Value = row["DuressMode"].ToString();
                if (row["DuressPassword"].ToString() != "")
                {
                    // Numeric editors are set only when their column is non-empty, so a blank
                    // column keeps the editor's current value. The same pattern holds for the arm,
                    // disarm, keypad code and exposure editors below.
                    this.uNum_DuressPassword.Value = Func.ConvInt(row["DuressPassword"].ToString());
                }
                this.cmbArmDisarm.Value = row["ArmDisarmUsed"].ToString();
                this.cmbArmDisarmInput.Value = row["ArmDisarmInput"].ToString();
                if (row["ArmCode"].ToString() != "")
                {
                    this.uNum_ArmCode.Value = Func.ConvInt(row["ArmCode"].ToString());
                }
                if (row["DisarmCode"].ToString() != "")
                {
                    this.uNum_DisarmCode.Value = Func.ConvInt(row["DisarmCode"].ToString());
                }
                this.cmbTwoMenUse.Value = row["TwoMenUse"].ToString();
                this.cmbOutputExtension.Value = row["OutputExtension"].ToString();
                this.cmbStandAlone.Value = row["StandAlone"].ToString();
                this.cmbLCDDispaly.Value = row["LCDDisplay"].ToString();
                this.cmbOutputTime.Value = row["OutputTime"].ToString();
                this.cmbKeypadInputUsage.Value = row["KeypadInputUsage"].ToString();
                // LanguageSet here, and AuthenticationSetp below, are written even when the switch
                // disabled their combos, so a locked combo still shows the stored choice.
                this.cmbLanguageSet.Value = row["LanguageSet"].ToString();
                this.cmbKeypadInputMode.Value = row["KeypadInputMode"].ToString();
                if (row["KeypadInputUsageCode"].ToString() != "")
                {
                    this.uNum_KeypadInputUsageCode.Value = Func.ConvInt(row["KeypadInputUsageCode"].ToString());
                }
                this.cmbWiegandOutput.Value = row["WiegandOutput"].ToString();
                this.cmbDuplicatedEventChecking.Value = row["DuplicatedEventChecking"].ToString();
                this.cmbUserNameDisplay.Value = row["UserNameDisplay"].ToString();
                this.cmbTCPIPDisplay.Value = row["TcpipDisplay"].ToString();
                this.cmbOutputTimescheduleMode.Value = row["OutputTimescheduleMode"].ToString();
                this.cmbSerialPrinter.Value = row["SerialPrinter"].ToString();
                this.cmbDataByteType.Value = row["DataByteType"].ToString();
                this.cmbDisplayBrightness.Value = Func.ConvStr(row["DisplayBrightness"]);
                this.cmbVoiceDescription.Value = Func.ConvStr(row["VoiceDescription"]);
                this.cmbReaderRegMode.Value = row["RegOpMode"].ToString();
                this.cmbFingerprintTemplateMode.Value = row["FingerprintRegMethod"].ToString();
                this.cmbAdaptiveMode.Value = row["Adaptive"].ToString();
                this.cmbIdentificationMode.Value = row["AuthFingerprint"].ToString();
                this.cmbOutputFormatType.Value = row["OutputFormat"].ToString();
                this.cmbOutputExtentionMode.Value = row["OutputRunMode"].ToString();
                this.cmbLCDDisplayType.Value = row["LCDMessageDisplayType"].ToString();
                this.cmbKeyPadUse.Value = row["KeyPadUse"].ToString();
                this.cmbAuthenticationStep.Value = row["AuthenticationSetp"].ToString();
                this.cmbFingerprintOperationType.Value = row["FingerprintOperationType"].ToString();
                if (row["Exposure"].ToString() != "")
                {
                    this.uNum_ExposureValue.Value = Func.ConvInt(row["Exposure"].ToString());
                }
                // Verify quality and the two levels also need a converted value above 0, so a
                // stored 0 or a negative number leaves the editor unchanged. Exposure accepts any
                // non-empty value.
                if (row["VerifyQuality"].ToString() != "" && Func.ConvInt(row["VerifyQuality"].ToString()) > 0)
                {
                    this.uNum_VerifyQuality.Value = Func.ConvInt(row["VerifyQuality"].ToString());
                }
                if (row["IdentifyLevel"].ToString() != "" && Func.ConvInt(row["IdentifyLevel"].ToString()) > 0)
                {
                    this.uNum_IdentifyLevel.Value = Func.ConvInt(row["IdentifyLevel"].ToString());
                }
                if (row["VerifyLevel"].ToString() != "" && Func.ConvInt(row["VerifyLevel"].ToString()) > 0)
                {
                    this.uNum_VerifyLevel.Value = Func.ConvInt(row["VerifyLevel"].ToString());
                }
                this.cmbAdaptiveMode2.Value = row["FingerprintStatus"].ToString();
                this.cmbHighSecurity.Value = row["HighSecurity"].ToString();

                this.cmbLiftKeyPadUse.Value = Func.ConvStr(row["LiftKeyPadUse"]);
                this.cmbLiftCardType.Value = Func.ConvStr(row["LiftCardType"]);
                // Lift byte type is always reset to "0"; no column of the row is read for it.
                this.cmbLiftByteType.Value = "0";
                // The two lift time schedule combos get an int from Func.ConvInt, while the other
                // lift combos get a string from Func.ConvStr.
                this.cmbLiftFloorTimeSchedule.Value = Func.ConvInt(row["LiftFloorTimeSchedule"]);
                this.cmbLiftReaderMode.Value = Func.ConvStr(row["LiftReaderMode"]);
                this.cmbLiftReaderModeTimeSchedule.Value = Func.ConvInt(row["LiftReaderModeTimeSchedule"]);
            }

        }


        /// <summary>
        /// Resets the form for a new device. cmbDoorType is re-enabled here because
        /// FillDeviceDetail disables it. The combo lists are emptied before InitializeControl and
        /// FillCmbSaveType run, so any items those calls add survive the clear. The tab switch
        /// comes last, after the controls are set up.
        /// </summary>
        private void Form_DataInitialize(ActionArgs e)
        {
            this.cmbDoorType.Enabled = true;
            InitializeComboClear(this.tabDevice.Controls);

            InitializeControl();

            FillCmbSaveType();


            this.tabDevice.SelectedTab = tabBasicSetting.Tab;
        }
        #endregion

        /// <summary>
        /// Walks a control tree depth-first and empties the item list of every UltraComboEditor
        /// whose Tag, converted by Func.ConvStr, is not "N"; combos tagged "N" keep their items.
        /// Types are matched by exact full name, so a subclass of a listed container is neither
        /// descended into nor cleared. Any other control is skipped.
        /// </summary>
        private void InitializeComboClear(Control.ControlCollection ctr)
        {
            foreach(Control ctrl in ctr)
            {
                // The list includes the Infragistics tab page and shared controls page types, so
                // combos placed on the pages of tabDevice are reached from tabDevice.Controls.
                if (ctrl.GetType().ToString() == "System.Windows.Forms.TableLayoutPanel" || ctrl.GetType().ToString() == "System.Windows.Forms.TableLayoutControlCollection" || ctrl.GetType().ToString() == "System.Windows.Forms.GroupBox" || ctrl.GetType().ToString() == "System.Windows.Forms.Panel" || ctrl.GetType().ToString() == "System.Windows.Forms.TabControl" || ctrl.GetType().ToString() == "System.Windows.Forms.TabPage" || ctrl.GetType().ToString() == "Infragistics.Win.UltraWinTabControl.UltraTabPageControl" || ctrl.GetType().ToString() == "Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage")   //만약 컨트롤이 그룹박스거나  판넬이면
                {
                    //해당 컨트롤의 하위 컨트롤에 다시 재귀호출을 한다.
                    InitializeComboClear(ctrl.Controls);
                }
                else if (ctrl.GetType().ToString() == "Infragistics.Win.UltraWinEditors.UltraComboEditor" && Func.ConvStr(((Infragistics.Win.UltraWinEditors.UltraComboEditor)ctrl).Tag)!="N") 
                {
                    ((Infragistics.Win.UltraWinEditors.UltraComboEditor)ctrl).Items.Clear();
                }
            }
        }
    }
}
