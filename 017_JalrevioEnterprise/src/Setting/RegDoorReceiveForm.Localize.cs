/*
 * Applies localized texts to the door-receive settings form. It first runs the base form's
 * localization, then localizes the site, loop, device, time-schedule and building-floor grid
 * combos and titles the four door tabs. Next it refills the per-door selection combos while
 * keeping each one's current choice, and finally sets label and title texts and tooltips. The four
 * door tabs share one control layout whose names end in 1 to 4, so each per-door step is written
 * out four times in door order. Within each combo refill, the value must be read before its Fill
 * call and written back after it.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;


using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;


namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : RegDoorForm
    {
        #region Localize

        /// <summary>
        /// Overrides the base form's Localize. Every text is set by assignment rather than by
        /// appending, so calling this again after a language change replaces the earlier texts, and
        /// the refill blocks keep whatever the user had chosen in those combos. Label, title and
        /// tab texts use the localizer argument. Grid combos use SysVariable.Localizer, and
        /// tooltips use ControlData.
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // Runs the base form's localization first, so anything this override assigns is
            // applied after it and is what stays on screen for controls both of them touch.
            base.Localize(localizer);

            // The site, loop and device pickers are grid combos, so a shared helper localizes them
            // as a whole instead of setting one Text property. The localizer passed here is
            // SysVariable.Localizer, not the method's argument.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbSiteName);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbLoopName);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbDeviceName);

            // Time-schedule pickers, one per door tab in door order 1 to 4. A new door tab would
            // need its own line here and in every per-door block below.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule1);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule2);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule3);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule4);

            // Building-floor pickers, one per door tab, localized the same way as the
            // time-schedule pickers above.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbBuildingFloor1);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbBuildingFloor2);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbBuildingFloor3);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbBuildingFloor4);

            // Tabs 0 to 3 hold doors 1 to 4. Each caption is the localized "Cmn_Door" text plus a
            // space and the door number. If that text were "Door", tab 2 would read "Door 3". The
            // indexer needs at least four tabs to exist.
            uTab.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_Door") + " 1";
            uTab.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_Door") + " 2";
            uTab.Tabs[2].Text = localizer.GetLocalizedForm("Cmn_Door") + " 3";
            uTab.Tabs[3].Text = localizer.GetLocalizedForm("Cmn_Door") + " 4";

            #region 콤보박스
            // Captures the current selection before the list is rebuilt. A null Value becomes an
            // empty string, and any other value is kept as its ToString form. For example, a Value
            // of 1 is stored as "1".
            string str_tsus1 = cmbTimeSchduleUse1.Value == null ? string.Empty : cmbTimeSchduleUse1.Value.ToString();
            // Called only after the selection has been captured. Whatever this call does to the
            // combo's items, the choice was saved in the line above.
            FillTimeScheduleUse1();
            // Writes the captured selection back, so re-localizing does not reset the user's
            // choice. An empty capture is written back as an empty string, not as null.
            cmbTimeSchduleUse1.Value = str_tsus1;

            // The same capture, fill and restore sequence is repeated for each door's
            // time-schedule-use combo. The order inside each group matters: reading after the Fill
            // call would save the refilled state instead of the user's choice.
            string str_tsus2 = cmbTimeSchduleUse2.Value == null ? string.Empty : cmbTimeSchduleUse2.Value.ToString();
            FillTimeScheduleUse2();
            cmbTimeSchduleUse2.Value = str_tsus2;

            string str_tsus3 = cmbTimeSchduleUse3.Value == null ? string.Empty : cmbTimeSchduleUse3.Value.ToString();
            FillTimeScheduleUse3();
            cmbTimeSchduleUse3.Value = str_tsus3;

            string str_tsus4 = cmbTimeSchduleUse4.Value == null ? string.Empty : cmbTimeSchduleUse4.Value.ToString();
            FillTimeScheduleUse4();
            cmbTimeSchduleUse4.Value = str_tsus4;

            // The operation-type combos for doors 1 to 4 go through the same capture, fill and
            // restore steps, each with its own local variable so the doors never share a saved
            // value.
            string str_ope1 = cmbDoorOperationType1.Value == null ? string.Empty : cmbDoorOperationType1.Value.ToString();
            FillOperationType1();
            cmbDoorOperationType1.Value = str_ope1;

            string str_ope2 = cmbDoorOperationType2.Value == null ? string.Empty : cmbDoorOperationType2.Value.ToString();
            FillOperationType2();
            cmbDoorOperationType2.Value = str_ope2;

            string str_ope3 = cmbDoorOperationType3.Value == null ? string.Empty : cmbDoorOperationType3.Value.ToString();
            FillOperationType3();
            cmbDoorOperationType3.Value = str_ope3;

            string str_ope4 = cmbDoorOperationType4.Value == null ? string.Empty : cmbDoorOperationType4.Value.ToString();
            FillOperationType4();
            cmbDoorOperationType4.Value = str_ope4;

            // The seconds combos are refilled by the FillOperationTime methods. The selection is
            // restored as a string, so a stored value of 5 goes back as "5".
            string str_sec1 = cmbSeconds1.Value == null ? string.Empty : cmbSeconds1.Value.ToString();
            FillOperationTime1();
            cmbSeconds1.Value = str_sec1;

            string str_sec2 = cmbSeconds2.Value == null ? string.Empty : cmbSeconds2.Value.ToString();
            FillOperationTime2();
            cmbSeconds2.Value = str_sec2;

            string str_sec3 = cmbSeconds3.Value == null ? string.Empty : cmbSeconds3.Value.ToString();
            FillOperationTime3();
            cmbSeconds3.Value = str_sec3;

            string str_sec4 = cmbSeconds4.Value == null ? string.Empty : cmbSeconds4.Value.ToString();
            FillOperationTime4();
            cmbSeconds4.Value = str_sec4;

            // The plan-use combos for each door finish the refill section. Each one keeps its
            // prior selection in the same way, with null becoming an empty string.
            string str_plan1 = cmbPlanUse1.Value == null ? string.Empty : cmbPlanUse1.Value.ToString();
            FillPlanUse1();
            cmbPlanUse1.Value = str_plan1;

            string str_plan2 = cmbPlanUse2.Value == null ? string.Empty : cmbPlanUse2.Value.ToString();
            FillPlanUse2();
            cmbPlanUse2.Value = str_plan2;

            string str_plan3 = cmbPlanUse3.Value == null ? string.Empty : cmbPlanUse3.Value.ToString();
            FillPlanUse3();
            cmbPlanUse3.Value = str_plan3;

            string str_plan4 = cmbPlanUse4.Value == null ? string.Empty : cmbPlanUse4.Value.ToString();
            FillPlanUse4();
            cmbPlanUse4.Value = str_plan4;

            #endregion 콤보박스

            // The site title and the loop/device title sit outside the door tabs, so they are set
            // once rather than four times.
            ttlSelectSite.Text = localizer.GetLocalizedForm("Cmn_TitleSelectSite");
            ttlSelectLoopDevice.Text = localizer.GetLocalizedForm("Cmn_TitleSelectLoopDevice");
            ttlDoorNameSet1.Text = localizer.GetLocalizedForm("Cmn_DoorInfo");
            // The site, loop and device labels pair with the grid combos localized at the top of
            // this method.
            lblSiteName.Text = localizer.GetLocalizedForm("Cmn_SiteName");
            lblLoopName.Text = localizer.GetLocalizedForm("Cmn_LoopName");
            lblDeviceName.Text = localizer.GetLocalizedForm("Cmn_DeviceName");
            // The device section and device type labels each get a single text that is shared
            // across all doors.
            lblDeviceSection.Text = localizer.GetLocalizedForm("Cmn_DeviceSection");
            lblDeviceType.Text = localizer.GetLocalizedForm("Cmn_DeviceType");
            ttlDoorNameSet1.Text = localizer.GetLocalizedForm("Cmn_DoorNameSet");
            // From here the door 1 tab is labelled: door name, building floor, in-reader settings,
            // auto-lock, time schedule, out-reader settings and map icon. The blocks for doors 2,
            // 3 and 4 below repeat this order key by key.
            lblDoorName1.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            // The building-floor label uses the ulbl_Area_ naming rather than the lbl prefix, so
            // it will not turn up when searching for lbl names.
            ulbl_Area_1.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");
            // In-reader group for door 1. Its labels use the _In_1 suffix, and the out-reader
            // group further down uses the same keys with an _Out_1 suffix.
            ttlInReaderSet1.Text = localizer.GetLocalizedForm("Cmn_InReaderSet");
            lblUseEnable_In_1.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            lblReaderName_In_1.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            lblReaderType_In_1.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            // The bio-reader, operation-mode and time-schedule-usage labels share one key each
            // between the in-reader and out-reader sides. Changing a key here changes both sides
            // of every door.
            lblBioReader_In_1.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            lblOptMode_In_1.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            // The key is used exactly as written. The same key appears in the In and Out groups of
            // all four doors.
            lblOptodeTSUsage_In_1.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            lbl_OptModeTS_In_1.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");
            // Auto-lock group for door 1. Its title and time label use the tt and lbl prefixes,
            // and the group holds both the time setting and the schedule description.
            ttAutoLock1.Text = localizer.GetLocalizedForm("Cmn_AutoLock");
            lblAutoLockTimeSchedule1.Text = localizer.GetLocalizedForm("Cmn_TimeSet");
            // Time-schedule group for door 1. The description label gets its own key, separate
            // from the schedule label above it.
            ttTimeSchedule1.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleSet");
            lblTimeSchedule1.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeSchedule");
            lblDescription1.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeScheduleDesc");
            // Out-reader group for door 1. It mirrors the in-reader labels so that both readers of
            // a door show the same wording.
            ttlOutReaderSet1.Text = localizer.GetLocalizedForm("Cmn_OutReaderSet");
            lblUseEnable_Out_1.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            lblReaderName_Out_1.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            lblReaderType_Out_1.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            lblBioReader_Out_1.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            lblOptMode_Out_1.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            lblOptodeTSUsage_Out_1.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            lbl_OptModeTS_Out_1.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");
            // Map-icon group for door 1: the plan and icon labels, then the four lock and open
            // state labels.
            ttlMapIconSet1.Text = localizer.GetLocalizedForm("Cmn_MapIconSet");
            lblPlan1.Text = localizer.GetLocalizedForm("Cmn_Plan");
            lblIcon1.Text = localizer.GetLocalizedForm("Cmn_Icon");
            // The four state labels cover the combinations of lock or unlock with close or open,
            // each with its own key.
            lblLockClose1.Text = localizer.GetLocalizedForm("Cmn_LockClose");
            lblLockOpen1.Text = localizer.GetLocalizedForm("Cmn_LockOpen");
            lblUnlockClose1.Text = localizer.GetLocalizedForm("Cmn_UnlockClose");
            lblUnlockOpen1.Text = localizer.GetLocalizedForm("Cmn_UnlockOpen");
            // Door 2 tab. This block uses the same keys as door 1, in the same order, with a 2
            // suffix on every control name.
            ttlDoorNameSet2.Text = localizer.GetLocalizedForm("Cmn_DoorNameSet");
            lblDoorName2.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            ulbl_Area_2.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");
            ttlInReaderSet2.Text = localizer.GetLocalizedForm("Cmn_InReaderSet");
            lblUseEnable_In_2.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            lblReaderName_In_2.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            lblReaderType_In_2.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            lblBioReader_In_2.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            lblOptMode_In_2.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            lblOptodeTSUsage_In_2.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            lbl_OptModeTS_In_2.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");
            ttAutoLock2.Text = localizer.GetLocalizedForm("Cmn_AutoLock");
            lblAutoLockTimeSchedule2.Text = localizer.GetLocalizedForm("Cmn_TimeSet");
            ttTimeSchedule2.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleSet");
            lblTimeSchedule2.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeSchedule");
            lblDescription2.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeScheduleDesc");
            ttlOutReaderSet2.Text = localizer.GetLocalizedForm("Cmn_OutReaderSet");
            lblUseEnable_Out_2.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            lblReaderName_Out_2.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            lblReaderType_Out_2.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            lblBioReader_Out_2.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            lblOptMode_Out_2.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            lblOptodeTSUsage_Out_2.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            lbl_OptModeTS_Out_2.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");
            ttlMapIconSet2.Text = localizer.GetLocalizedForm("Cmn_MapIconSet");
            lblPlan2.Text = localizer.GetLocalizedForm("Cmn_Plan");
            lblIcon2.Text = localizer.GetLocalizedForm("Cmn_Icon");
            lblLockClose2.Text = localizer.GetLocalizedForm("Cmn_LockClose");
            lblLockOpen2.Text = localizer.GetLocalizedForm("Cmn_LockOpen");
            lblUnlockClose2.Text = localizer.GetLocalizedForm("Cmn_UnlockClose");
            lblUnlockOpen2.Text = localizer.GetLocalizedForm("Cmn_UnlockOpen");
            // Door 3 tab. Same keys and order as door 1, with a 3 suffix.
            ttlDoorNameSet3.Text = localizer.GetLocalizedForm("Cmn_DoorNameSet");
            lblDoorName3.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            ulbl_Area_3.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");
            ttlInReaderSet3.Text = localizer.GetLocalizedForm("Cmn_InReaderSet");
            lblUseEnable_In_3.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            lblReaderName_In_3.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            lblReaderType_In_3.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            lblBioReader_In_3.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            lblOptMode_In_3.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            lblOptodeTSUsage_In_3.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            lbl_OptModeTS_In_3.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");
            ttAutoLock3.Text = localizer.GetLocalizedForm("Cmn_AutoLock");
            lblAutoLockTimeSchedule3.Text = localizer.GetLocalizedForm("Cmn_TimeSet");
            ttTimeSchedule3.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleSet");
            lblTimeSchedule3.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeSchedule");
            lblDescription3.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeScheduleDesc");
            ttlOutReaderSet3.Text = localizer.GetLocalizedForm("Cmn_OutReaderSet");
            lblUseEnable_Out_3.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            lblReaderName_Out_3.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            lblReaderType_Out_3.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            lblBioReader_Out_3.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            lblOptMode_Out_3.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            lblOptodeTSUsage_Out_3.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            lbl_OptModeTS_Out_3.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");
            ttlMapIconSet3.Text = localizer.GetLocalizedForm("Cmn_MapIconSet");
            lblPlan3.Text = localizer.GetLocalizedForm("Cmn_Plan");
            lblIcon3.Text = localizer.GetLocalizedForm("Cmn_Icon");
            lblLockClose3.Text = localizer.GetLocalizedForm("Cmn_LockClose");
            lblLockOpen3.Text = localizer.GetLocalizedForm("Cmn_LockOpen");
            lblUnlockClose3.Text = localizer.GetLocalizedForm("Cmn_UnlockClose");
            lblUnlockOpen3.Text = localizer.GetLocalizedForm("Cmn_UnlockOpen");
            // Door 4 tab. Same keys and order as door 1, with a 4 suffix. This is the last tab
            // reached by the tab captions above.
            ttlDoorNameSet4.Text = localizer.GetLocalizedForm("Cmn_DoorNameSet");
            lblDoorName4.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            ulbl_Area_4.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");
            ttlInReaderSet4.Text = localizer.GetLocalizedForm("Cmn_InReaderSet");
            lblUseEnable_In_4.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            lblReaderName_In_4.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            lblReaderType_In_4.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            lblBioReader_In_4.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            lblOptMode_In_4.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            lblOptodeTSUsage_In_4.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            lbl_OptModeTS_In_4.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");
            ttAutoLock4.Text = localizer.GetLocalizedForm("Cmn_AutoLock");
            lblAutoLockTimeSchedule4.Text = localizer.GetLocalizedForm("Cmn_TimeSet");
            ttTimeSchedule4.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleSet");
            lblTimeSchedule4.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeSchedule");
            lblDescription4.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeScheduleDesc");
            ttlOutReaderSet4.Text = localizer.GetLocalizedForm("Cmn_OutReaderSet");
            lblUseEnable_Out_4.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            lblReaderName_Out_4.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            lblReaderType_Out_4.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            lblBioReader_Out_4.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            lblOptMode_Out_4.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            lblOptodeTSUsage_Out_4.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            lbl_OptModeTS_Out_4.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");
            ttlMapIconSet4.Text = localizer.GetLocalizedForm("Cmn_MapIconSet");
            lblPlan4.Text = localizer.GetLocalizedForm("Cmn_Plan");
            lblIcon4.Text = localizer.GetLocalizedForm("Cmn_Icon");
            lblLockClose4.Text = localizer.GetLocalizedForm("Cmn_LockClose");
            lblLockOpen4.Text = localizer.GetLocalizedForm("Cmn_LockOpen");
            lblUnlockClose4.Text = localizer.GetLocalizedForm("Cmn_UnlockClose");
            lblUnlockOpen4.Text = localizer.GetLocalizedForm("Cmn_UnlockOpen");

            #region 툴팁
            // Tooltips are attached through _tooltipMgr. Each tooltip's content comes from
            // ControlData.GetLocalizedToolTipInfo with a control key, not from the localizer
            // argument.
            _tooltipMgr.SetUltraToolTip(cmbSiteName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSite"));

            _tooltipMgr.SetUltraToolTip(cmbLoopName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLoop"));

            _tooltipMgr.SetUltraToolTip(cmbDeviceName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDevice"));

            // The door-name text boxes of all four tabs share one tooltip key, so they show
            // identical tooltip content.
            _tooltipMgr.SetUltraToolTip(tbxDoorName1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName"));

            _tooltipMgr.SetUltraToolTip(tbxDoorName2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName"));

            _tooltipMgr.SetUltraToolTip(tbxDoorName3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName"));

            _tooltipMgr.SetUltraToolTip(tbxDoorName4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName"));

            // The building-floor pickers for doors 1 to 4 share the Ctrl_cmbBldFld key.
            _tooltipMgr.SetUltraToolTip(cmbBuildingFloor1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));

            _tooltipMgr.SetUltraToolTip(cmbBuildingFloor2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));

            _tooltipMgr.SetUltraToolTip(cmbBuildingFloor3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));

            _tooltipMgr.SetUltraToolTip(cmbBuildingFloor4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));

            // The seconds combos filled by the FillOperationTime methods share the Ctrl_cmbSeconds
            // tooltip across all doors.
            _tooltipMgr.SetUltraToolTip(cmbSeconds1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSeconds"));

            _tooltipMgr.SetUltraToolTip(cmbSeconds2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSeconds"));

            _tooltipMgr.SetUltraToolTip(cmbSeconds3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSeconds"));

            _tooltipMgr.SetUltraToolTip(cmbSeconds4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSeconds"));



            // The in-reader use combos for doors 1 to 4 take one key. The out-reader combos below
            // take a different key.
            _tooltipMgr.SetUltraToolTip(uCmb_ReaderUse_In_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbInReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderUse_In_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbInReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderUse_In_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbInReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderUse_In_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbInReader"));

            // The out-reader use combos have their own key, so in and out tooltips can differ even
            // though their labels share keys.
            _tooltipMgr.SetUltraToolTip(uCmb_ReaderUse_Out_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderUse_Out_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderUse_Out_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderUse_Out_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutReader"));



            // The reader-name text boxes use one key for both the In and Out sides of every door,
            // eight controls in all.
            _tooltipMgr.SetUltraToolTip(utxt_ReaderName_In_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            _tooltipMgr.SetUltraToolTip(utxt_ReaderName_In_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            _tooltipMgr.SetUltraToolTip(utxt_ReaderName_In_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            _tooltipMgr.SetUltraToolTip(utxt_ReaderName_In_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            _tooltipMgr.SetUltraToolTip(utxt_ReaderName_Out_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            _tooltipMgr.SetUltraToolTip(utxt_ReaderName_Out_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            _tooltipMgr.SetUltraToolTip(utxt_ReaderName_Out_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            _tooltipMgr.SetUltraToolTip(utxt_ReaderName_Out_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));



            // The reader-type combos share Ctrl_cmbReaderType across In and Out for all four
            // doors.
            _tooltipMgr.SetUltraToolTip(uCmb_ReaderType_In_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderType_In_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderType_In_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderType_In_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderType_Out_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderType_Out_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderType_Out_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            _tooltipMgr.SetUltraToolTip(uCmb_ReaderType_Out_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));



            // The bio-reader combos share Ctrl_cmbBioReader across all eight reader slots.
            _tooltipMgr.SetUltraToolTip(uCmb_BioReader_In_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_BioReader_In_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_BioReader_In_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_BioReader_In_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_BioReader_Out_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_BioReader_Out_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_BioReader_Out_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));

            _tooltipMgr.SetUltraToolTip(uCmb_BioReader_Out_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));



            // The operation-mode combos use the Ctrl_cmbReaderMode key, whose name differs from
            // the OperationMode control names.
            _tooltipMgr.SetUltraToolTip(uCmb_OperationMode_In_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            _tooltipMgr.SetUltraToolTip(uCmb_OperationMode_In_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            _tooltipMgr.SetUltraToolTip(uCmb_OperationMode_In_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            _tooltipMgr.SetUltraToolTip(uCmb_OperationMode_In_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            _tooltipMgr.SetUltraToolTip(uCmb_OperationMode_Out_1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            _tooltipMgr.SetUltraToolTip(uCmb_OperationMode_Out_2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            _tooltipMgr.SetUltraToolTip(uCmb_OperationMode_Out_3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            _tooltipMgr.SetUltraToolTip(uCmb_OperationMode_Out_4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));



            // The time-schedule-use combos, refilled earlier in this method, get their tooltips
            // here. The control names keep the cmbTimeSchduleUse spelling.
            _tooltipMgr.SetUltraToolTip(cmbTimeSchduleUse1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));

            _tooltipMgr.SetUltraToolTip(cmbTimeSchduleUse2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));

            _tooltipMgr.SetUltraToolTip(cmbTimeSchduleUse3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));

            _tooltipMgr.SetUltraToolTip(cmbTimeSchduleUse4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));



            // The time-schedule grid combos, localized at the top of this method, share one
            // tooltip key.
            _tooltipMgr.SetUltraToolTip(cmbTimeSchedule1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));

            _tooltipMgr.SetUltraToolTip(cmbTimeSchedule2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));

            _tooltipMgr.SetUltraToolTip(cmbTimeSchedule3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));

            _tooltipMgr.SetUltraToolTip(cmbTimeSchedule4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));



            // The plan-use combos, refilled in the combo section above, share Ctrl_cmbPlanUse.
            _tooltipMgr.SetUltraToolTip(cmbPlanUse1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));

            _tooltipMgr.SetUltraToolTip(cmbPlanUse2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));

            _tooltipMgr.SetUltraToolTip(cmbPlanUse3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));

            _tooltipMgr.SetUltraToolTip(cmbPlanUse4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));



            _tooltipMgr.SetUltraToolTip(cmbPlanUse1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));

            _tooltipMgr.SetUltraToolTip(cmbPlanUse2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));

            _tooltipMgr.SetUltraToolTip(cmbPlanUse3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));

            _tooltipMgr.SetUltraToolTip(cmbPlanUse4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));



            // The icon combos of the map-icon groups share Ctrl_cmbIcon across the four doors.
            _tooltipMgr.SetUltraToolTip(cmbIcon1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));

            _tooltipMgr.SetUltraToolTip(cmbIcon2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));

            _tooltipMgr.SetUltraToolTip(cmbIcon3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));

            _tooltipMgr.SetUltraToolTip(cmbIcon4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));



            // A description tooltip is attached here to tbxDescription1 only.
            _tooltipMgr.SetUltraToolTip(tbxDescription1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));

            #endregion            
        }

        #endregion Localize
    }
}
