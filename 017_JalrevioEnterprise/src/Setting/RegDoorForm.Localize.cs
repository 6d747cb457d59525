/*
 * Re-applies the current language to the door-registration form, which has a site, loop and device
 * selection and four door tabs that repeat the same set of controls. Localize first lets the base
 * form localize itself, then localizes the grid combos, tab captions, titles and labels, and
 * attaches localized tooltips. The combos whose item lists come from the form's Fill methods are
 * refilled so their item text follows the language. Each one's current value is read before its
 * refill and written back after it, so switching language keeps what the user picked. The icon
 * combos are rebuilt only from the second call onward, governed by the bIconInit flag that the
 * first call sets.
 */
#region

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Localization;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinListView;

#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorForm : BaseChildAuthActionExplorableForm
    {
        #region LOCALIZE

        /// <summary>
        /// Can run many times over the form's life, once per language change, so every step below
        /// has to be repeatable without losing the user's edits. base.Localize runs first, so any
        /// text it gives these controls is replaced by the assignments that follow. The steps run
        /// in this order: grid combos, tab captions, icon combos, refill-and-restore of the value
        /// combos, static label text, and finally tooltips. Reordering the refills after the label
        /// block would not change the result, but each save must stay directly before its own
        /// refill.
        /// </summary>
        public override void Localize(ILocalizer localizer)
        {
            //----------------------------------------
            base.Localize(localizer);
            // The grid combos are localized through the shared SysVariable.Localizer, not through
            // the localizer argument that every label below uses. If the two ever point at
            // different languages, these combos and the labels will show different languages.
            // DataViewGridCombo is handled together with the site, loop and device selectors and
            // the per-door combos.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);
            // The site, loop and device selectors sit above the four door tabs and apply to the
            // whole form. Door-specific combos follow, one per tab, numbered 1 to 4 to match the
            // tab indexes 0 to 3.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbSiteName);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbLoopName);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbDeviceName);
            // The four time-schedule grid combos, one for each door tab.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule1);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule2);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule3);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbTimeSchedule4);
            // The four building-floor grid combos, one for each door tab, localized the same way
            // as the time-schedule ones.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbBuildingFloor1);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbBuildingFloor2);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbBuildingFloor3);
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, cmbBuildingFloor4);

            //탭 콤보 텍스트 
            this.uTab.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_Door") + " " + 1;
            // Each caption is the localized door word, a space, then the tab number. The int is
            // turned into text by string concatenation, so if the lookup returns "Door", tab index
            // 1 gets "Door 2". The tab number is always one more than the index. uTab must hold at
            // least four tabs or the indexer throws.
            this.uTab.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_Door") + " " + 2;
            this.uTab.Tabs[2].Text = localizer.GetLocalizedForm("Cmn_Door") + " " + 3;
            this.uTab.Tabs[3].Text = localizer.GetLocalizedForm("Cmn_Door") + " " + 4;

            //----------------------------------------
            //Icon Combo 처리
            object savedIcon1, savedIcon2, savedIcon3, savedIcon4;
            // On the first call bIconInit is still false, so the icon combos are left as they are
            // and the flag is only set to true. Every later call saves the four icon values,
            // rebuilds the combos and restores the values. Because the flag is set here and not by
            // the rebuild methods, the first Localize call always skips the rebuild even if the
            // combos were never filled.
            if (bIconInit)
            {
                // The values are kept as plain objects, so each one is restored with its original
                // type. The reader and schedule combos further down are instead converted to
                // strings before they are restored.
                savedIcon1 = cmbIcon1.Value;
                savedIcon2 = cmbIcon2.Value;
                savedIcon3 = cmbIcon3.Value;
                savedIcon4 = cmbIcon4.Value;

                // The set-up runs first and the fill second. The saved values are written back
                // only after both calls, so neither the rebuild nor the refill can replace the
                // user's choices.
                InitializeIconCombo();
                FillComboIcon();

                // Assigning the saved value selects the matching entry in the refilled list. A
                // value that was null before the rebuild is written back as null.
                cmbIcon1.Value = savedIcon1;
                cmbIcon2.Value = savedIcon2;
                cmbIcon3.Value = savedIcon3;
                cmbIcon4.Value = savedIcon4;
            }
            else
                bIconInit = true;


            //----------------------------------------
            string sSelected1 = (uCmb_ReaderUse_In_1.Value == null) ? string.Empty : uCmb_ReaderUse_In_1.Value.ToString();
            // This save, refill and restore pattern repeats for every Fill-backed combo below. A
            // null Value becomes string.Empty and a non-null one becomes its ToString() text. So a
            // combo holding the int 2 gets the string "2" back after FillReaderInUse1 rebuilds its
            // list, and an empty combo gets "" instead of null. The save must come before the Fill
            // call, because the Fill call rebuilds the list.
            FillReaderInUse1();
            uCmb_ReaderUse_In_1.Value = sSelected1;

            //----------------------------------------
            string sSelected2 = (uCmb_ReaderUse_In_2.Value == null) ? string.Empty : uCmb_ReaderUse_In_2.Value.ToString();
            // Same save, refill and restore as door 1, applied to the in-reader use combo on the
            // second tab.
            FillReaderInUse2();
            uCmb_ReaderUse_In_2.Value = sSelected2;

            //----------------------------------------
            string sSelected3 = (uCmb_ReaderUse_In_3.Value == null) ? string.Empty : uCmb_ReaderUse_In_3.Value.ToString();
            // In-reader use combo of the third tab. Its value is captured as text before
            // FillReaderInUse3 rebuilds the list.
            FillReaderInUse3();
            uCmb_ReaderUse_In_3.Value = sSelected3;

            //----------------------------------------
            string sSelected4 = (uCmb_ReaderUse_In_4.Value == null) ? string.Empty : uCmb_ReaderUse_In_4.Value.ToString();
            // In-reader use combo of the fourth tab, handled like the other three.
            FillReaderInUse4();
            uCmb_ReaderUse_In_4.Value = sSelected4;

            //----------------------------------------
            string sSelected5 = (uCmb_ReaderUse_Out_1.Value == null) ? string.Empty : uCmb_ReaderUse_Out_1.Value.ToString();
            // The out-reader use combos follow the same steps. Each one is paired with its own
            // Fill method, so adding a fifth door would need a new Fill method and a new save and
            // restore block here.
            FillReaderOutUse1();
            uCmb_ReaderUse_Out_1.Value = sSelected5;

            //----------------------------------------
            string sSelected6 = (uCmb_ReaderUse_Out_2.Value == null) ? string.Empty : uCmb_ReaderUse_Out_2.Value.ToString();
            // Out-reader use combo of the second tab.
            FillReaderOutUse2();
            uCmb_ReaderUse_Out_2.Value = sSelected6;

            //----------------------------------------
            string sSelected7 = (uCmb_ReaderUse_Out_3.Value == null) ? string.Empty : uCmb_ReaderUse_Out_3.Value.ToString();
            // Out-reader use combo of the third tab. Its saved text is written back once the
            // refill has finished.
            FillReaderOutUse3();
            uCmb_ReaderUse_Out_3.Value = sSelected7;
            uCmb_ReaderUse_Out_3.Value = sSelected7;

            //----------------------------------------
            string sSelected8 = (uCmb_ReaderUse_Out_4.Value == null) ? string.Empty : uCmb_ReaderUse_Out_4.Value.ToString();
            // Out-reader use combo of the fourth tab.
            FillReaderOutUse4();
            uCmb_ReaderUse_Out_4.Value = sSelected8;

            //----------------------------------------
            string sSelected9 = (cmbTimeSchduleUse1.Value == null) ? string.Empty : cmbTimeSchduleUse1.Value.ToString();
            // The time-schedule-use combos (spelled cmbTimeSchduleUse) are separate controls from
            // the cmbTimeSchedule grid combos localized at the top. They have their own Fill
            // methods and are restored as strings.
            FillTimeScheduleUse1();
            cmbTimeSchduleUse1.Value = sSelected9;

            //----------------------------------------
            string sSelected10 = (cmbTimeSchduleUse2.Value == null) ? string.Empty : cmbTimeSchduleUse2.Value.ToString();
            // Time-schedule-use combo of the second tab.
            FillTimeScheduleUse2();
            cmbTimeSchduleUse2.Value = sSelected10;

            //----------------------------------------
            string sSelected11 = (cmbTimeSchduleUse3.Value == null) ? string.Empty : cmbTimeSchduleUse3.Value.ToString();
            FillTimeScheduleUse3();
            cmbTimeSchduleUse3.Value = sSelected11;

            //----------------------------------------
            string sSelected12 = (cmbTimeSchduleUse4.Value == null) ? string.Empty : cmbTimeSchduleUse4.Value.ToString();
            // Time-schedule-use combo of the fourth tab.
            FillTimeScheduleUse4();
            cmbTimeSchduleUse4.Value = sSelected12;

            //----------------------------------------
            string sSelected13 = (cmbDoorOperationType1.Value == null) ? string.Empty : cmbDoorOperationType1.Value.ToString();
            // The door operation type combos get their item text from FillOperationType1 to
            // FillOperationType4. The value saved just before the refill keeps the chosen type
            // after a language switch.
            FillOperationType1();
            cmbDoorOperationType1.Value = sSelected13;

            //----------------------------------------
            string sSelected14 = (cmbDoorOperationType2.Value == null) ? string.Empty : cmbDoorOperationType2.Value.ToString();
            FillOperationType2();
            cmbDoorOperationType2.Value = sSelected14;

            //----------------------------------------
            string sSelected15 = (cmbDoorOperationType3.Value == null) ? string.Empty : cmbDoorOperationType3.Value.ToString();
            // Door operation type combo of the third tab.
            FillOperationType3();
            cmbDoorOperationType3.Value = sSelected15;

            //----------------------------------------
            string sSelected16 = (cmbDoorOperationType4.Value == null) ? string.Empty : cmbDoorOperationType4.Value.ToString();
            FillOperationType4();
            cmbDoorOperationType4.Value = sSelected16;

            //----------------------------------------
            string sSelected17 = (cmbSeconds1.Value == null) ? string.Empty : cmbSeconds1.Value.ToString();
            // The cmbSeconds combos are refilled by the FillOperationTime methods, not by methods
            // named after the combo. Keep that pairing if either side is renamed.
            FillOperationTime1();
            cmbSeconds1.Value = sSelected17;

            //----------------------------------------
            string sSelected18 = (cmbSeconds2.Value == null) ? string.Empty : cmbSeconds2.Value.ToString();
            FillOperationTime2();
            cmbSeconds2.Value = sSelected18;

            //----------------------------------------
            string sSelected19 = (cmbSeconds3.Value == null) ? string.Empty : cmbSeconds3.Value.ToString();
            // Seconds combo of the third tab, refilled by FillOperationTime3.
            FillOperationTime3();
            cmbSeconds3.Value = sSelected19;

            //----------------------------------------
            string sSelected20 = (cmbSeconds4.Value == null) ? string.Empty : cmbSeconds4.Value.ToString();
            FillOperationTime4();
            cmbSeconds4.Value = sSelected20;

            //----------------------------------------
            string sSelected21 = (cmbPlanUse1.Value == null) ? string.Empty : cmbPlanUse1.Value.ToString();
            // The plan-use combos follow the same steps. A null value comes back as an empty
            // string.
            FillPlanUse1();
            cmbPlanUse1.Value = sSelected21;

            //----------------------------------------
            string sSelected22 = (cmbPlanUse2.Value == null) ? string.Empty : cmbPlanUse2.Value.ToString();
            FillPlanUse2();
            cmbPlanUse2.Value = sSelected22;

            //----------------------------------------
            string sSelected23 = (cmbPlanUse3.Value == null) ? string.Empty : cmbPlanUse3.Value.ToString();
            // Plan-use combo of the third tab.
            FillPlanUse3();
            cmbPlanUse3.Value = sSelected23;

            //----------------------------------------
            string sSelected24 = (cmbPlanUse4.Value == null) ? string.Empty : cmbPlanUse4.Value.ToString();
            FillPlanUse4();
            cmbPlanUse4.Value = sSelected24;


            //----------------------------------------
            string sSelected25 = (uCmb_ReaderType_In_1.Value == null) ? string.Empty : uCmb_ReaderType_In_1.Value.ToString();
            // The in-reader type combos are refilled and restored in the same way. The
            // uCmb_BioReader and uCmb_OperationMode combos get tooltips further down, but this
            // method neither refills nor restores them.
            FillReaderTypeIn1();
            uCmb_ReaderType_In_1.Value = sSelected25;

            //----------------------------------------
            string sSelected26 = (uCmb_ReaderType_In_2.Value == null) ? string.Empty : uCmb_ReaderType_In_2.Value.ToString();
            FillReaderTypeIn2();
            uCmb_ReaderType_In_2.Value = sSelected26;

            //----------------------------------------
            string sSelected27 = (uCmb_ReaderType_In_3.Value == null) ? string.Empty : uCmb_ReaderType_In_3.Value.ToString();
            // In-reader type combo of the third tab.
            FillReaderTypeIn3();
            uCmb_ReaderType_In_3.Value = sSelected27;

            //----------------------------------------
            string sSelected28 = (uCmb_ReaderType_In_4.Value == null) ? string.Empty : uCmb_ReaderType_In_4.Value.ToString();
            FillReaderTypeIn4();
            uCmb_ReaderType_In_4.Value = sSelected28;

            //----------------------------------------
            string sSelected29 = (uCmb_ReaderType_Out_1.Value == null) ? string.Empty : uCmb_ReaderType_Out_1.Value.ToString();
            // The out-reader type combos are handled like the in-reader ones, one Fill method for
            // each tab.
            FillReaderTypeOut1();
            uCmb_ReaderType_Out_1.Value = sSelected29;

            //----------------------------------------
            string sSelected30 = (uCmb_ReaderType_Out_2.Value == null) ? string.Empty : uCmb_ReaderType_Out_2.Value.ToString();
            FillReaderTypeOut2();
            uCmb_ReaderType_Out_2.Value = sSelected30;

            //----------------------------------------
            string sSelected31 = (uCmb_ReaderType_Out_3.Value == null) ? string.Empty : uCmb_ReaderType_Out_3.Value.ToString();
            // Out-reader type combo of the third tab.
            FillReaderTypeOut3();
            uCmb_ReaderType_Out_3.Value = sSelected31;

            //----------------------------------------
            string sSelected32 = (uCmb_ReaderType_Out_4.Value == null) ? string.Empty : uCmb_ReaderType_Out_4.Value.ToString();
            FillReaderTypeOut4();
            uCmb_ReaderType_Out_4.Value = sSelected32;

            //----------------------------------------
            string sSelected33 = (uCmb_OperationModeTSUsage_In_1.Value == null) ? string.Empty : uCmb_OperationModeTSUsage_In_1.Value.ToString();
            // The operation-mode time-schedule usage combos, in direction. Each is saved as text,
            // refilled by its FillOperationModeTSUse_In method and restored.
            FillOperationModeTSUse_In1();
            uCmb_OperationModeTSUsage_In_1.Value = sSelected33;

            //----------------------------------------
            string sSelected34 = (uCmb_OperationModeTSUsage_In_2.Value == null) ? string.Empty : uCmb_OperationModeTSUsage_In_2.Value.ToString();
            FillOperationModeTSUse_In2();
            uCmb_OperationModeTSUsage_In_2.Value = sSelected34;

            //----------------------------------------
            string sSelected35 = (uCmb_OperationModeTSUsage_In_3.Value == null) ? string.Empty : uCmb_OperationModeTSUsage_In_3.Value.ToString();
            // Operation-mode time-schedule usage combo, in direction, third tab.
            FillOperationModeTSUse_In3();
            uCmb_OperationModeTSUsage_In_3.Value = sSelected35;

            //----------------------------------------
            string sSelected36 = (uCmb_OperationModeTSUsage_In_4.Value == null) ? string.Empty : uCmb_OperationModeTSUsage_In_4.Value.ToString();
            FillOperationModeTSUse_In4();
            uCmb_OperationModeTSUsage_In_4.Value = sSelected36;

            //----------------------------------------
            string sSelected37 = (uCmb_OperationModeTSUsage_Out_1.Value == null) ? string.Empty : uCmb_OperationModeTSUsage_Out_1.Value.ToString();
            // The same usage combos for the out direction. This is the last refill. Everything
            // after it only sets static text and tooltips, which do not touch any combo value.
            FillOperationModeTSUse_Out1();
            uCmb_OperationModeTSUsage_Out_1.Value = sSelected37;

            //----------------------------------------
            string sSelected38 = (uCmb_OperationModeTSUsage_Out_2.Value == null) ? string.Empty : uCmb_OperationModeTSUsage_Out_2.Value.ToString();
            FillOperationModeTSUse_Out2();
            uCmb_OperationModeTSUsage_Out_2.Value = sSelected38;

            //----------------------------------------
            string sSelected39 = (uCmb_OperationModeTSUsage_Out_3.Value == null) ? string.Empty : uCmb_OperationModeTSUsage_Out_3.Value.ToString();
            // Operation-mode time-schedule usage combo, out direction, third tab.
            FillOperationModeTSUse_Out3();
            uCmb_OperationModeTSUsage_Out_3.Value = sSelected39;

            //----------------------------------------
            string sSelected40 = (uCmb_OperationModeTSUsage_Out_4.Value == null) ? string.Empty : uCmb_OperationModeTSUsage_Out_4.Value.ToString();
            FillOperationModeTSUse_Out4();
            uCmb_OperationModeTSUsage_Out_4.Value = sSelected40;

            //----------------------------------------
            //Title 정보 창 글자 변경.
            this.ttlSelectSite.Text = localizer.GetLocalizedForm("Cmn_TitleSelectSite");
            // The title panels above the site and loop/device selectors and the door information
            // block get their localized captions here.
            this.ttlSelectLoopDevice.Text = localizer.GetLocalizedForm("Cmn_TitleSelectLoopDevice");
            this.ttlDoorNameSet1.Text = localizer.GetLocalizedForm("Cmn_DoorInfo");

            //----------------------------------------
            //사이트 정보창. 
            this.lblSiteName.Text = localizer.GetLocalizedForm("Cmn_SiteName");
            // Labels of the shared site information area. They are not duplicated per tab, so each
            // label is set once.
            this.lblLoopName.Text = localizer.GetLocalizedForm("Cmn_LoopName");
            this.lblDeviceName.Text = localizer.GetLocalizedForm("Cmn_DeviceName");
            this.lblDeviceSection.Text = localizer.GetLocalizedForm("Cmn_DeviceSection");
            this.lblDeviceType.Text = localizer.GetLocalizedForm("Cmn_DeviceType");

            //----------------------------------------
            //도어 정보 설정 텍스트information
            this.ttlDoorNameSet1.Text = localizer.GetLocalizedForm("Cmn_DoorNameSet");
            // Door 1 name and building-floor captions. Every door tab below sets the same resource
            // keys on its own numbered controls.
            this.lblDoorName1.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            this.ulbl_Area_1.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");

            //----------------------------------------
            //InReader정보 설정 텍스트
            this.ttlInReaderSet1.Text = localizer.GetLocalizedForm("Cmn_InReaderSet");
            // In-reader block of door 1. The same seven keys are used on the in-reader and
            // out-reader blocks of every tab, so one translation change updates all eight reader
            // blocks.
            this.lblUseEnable_In_1.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderName_In_1.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            this.lblReaderType_In_1.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblBioReader_In_1.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblOptMode_In_1.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            this.lblOptodeTSUsage_In_1.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            this.lbl_OptModeTS_In_1.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");

            //----------------------------------------
            //AutoLock정보셋 텍스트
            this.ttAutoLock1.Text = localizer.GetLocalizedForm("Cmn_AutoLock");
            // Auto-lock block of door 1. The time-set label, the schedule panel title and the
            // schedule label each use their own key.
            this.lblAutoLockTimeSchedule1.Text = localizer.GetLocalizedForm("Cmn_TimeSet");
            this.ttTimeSchedule1.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleSet");
            this.lblTimeSchedule1.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeSchedule");
            // On door 1 the description label uses the Cmn_AutoLockTimeScheduleDesc key. Doors 2
            // to 4 set their description labels from Cmn_Description.
            this.lblDescription1.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeScheduleDesc");

            //----------------------------------------
            //OutReader정보셋 텍스트
            this.ttlOutReaderSet1.Text = localizer.GetLocalizedForm("Cmn_OutReaderSet");
            // Out-reader block of door 1. It uses the same keys as the in-reader block, so the
            // text differs only in the block title, which comes from Cmn_OutReaderSet instead of
            // Cmn_InReaderSet.
            this.lblUseEnable_Out_1.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderName_Out_1.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            this.lblReaderType_Out_1.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblBioReader_Out_1.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblOptMode_Out_1.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            this.lblOptodeTSUsage_Out_1.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            this.lbl_OptModeTS_Out_1.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");

            //----------------------------------------
            //맵 아이콘 설정 텍스트
            this.ttlMapIconSet1.Text = localizer.GetLocalizedForm("Cmn_MapIconSet");
            // Map icon block of door 1. The four lock and open-state captions label the icon
            // choices for each combination of lock state and door state.
            this.lblPlan1.Text = localizer.GetLocalizedForm("Cmn_Plan");
            this.lblIcon1.Text = localizer.GetLocalizedForm("Cmn_Icon");
            this.lblLockClose1.Text = localizer.GetLocalizedForm("Cmn_LockClose");
            this.lblLockOpen1.Text = localizer.GetLocalizedForm("Cmn_LockOpen");
            this.lblUnlockClose1.Text = localizer.GetLocalizedForm("Cmn_UnlockClose");
            this.lblUnlockOpen1.Text = localizer.GetLocalizedForm("Cmn_UnlockOpen");

            //---------------------------------------
            //도어 정보 설정 텍스트information
            this.ttlDoorNameSet2.Text = localizer.GetLocalizedForm("Cmn_DoorNameSet");
            // Door 2 repeats the door 1 layout on the second tab, starting with its name and
            // building-floor captions.
            this.lblDoorName2.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            this.ulbl_Area_2.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");

            //----------------------------------------
            //InReader정보 설정 텍스트
            this.ttlInReaderSet2.Text = localizer.GetLocalizedForm("Cmn_InReaderSet");
            // In-reader block of door 2, with the same keys as door 1.
            this.lblUseEnable_In_2.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderName_In_2.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            this.lblReaderType_In_2.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblBioReader_In_2.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblOptMode_In_2.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            this.lblOptodeTSUsage_In_2.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            this.lbl_OptModeTS_In_2.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");

            //----------------------------------------
            //AutoLock정보셋 텍스트
            this.ttAutoLock2.Text = localizer.GetLocalizedForm("Cmn_AutoLock");
            // Auto-lock block of door 2.
            this.lblAutoLockTimeSchedule2.Text = localizer.GetLocalizedForm("Cmn_TimeSet");
            this.ttTimeSchedule2.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleSet");
            this.lblTimeSchedule2.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeSchedule");
            this.lblDescription2.Text = localizer.GetLocalizedForm("Cmn_Description");

            //----------------------------------------
            //OutReader정보셋 텍스트
            this.ttlOutReaderSet2.Text = localizer.GetLocalizedForm("Cmn_OutReaderSet");
            // Out-reader block of door 2.
            this.lblUseEnable_Out_2.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderName_Out_2.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            this.lblReaderType_Out_2.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblBioReader_Out_2.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblOptMode_Out_2.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            this.lblOptodeTSUsage_Out_2.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            this.lbl_OptModeTS_Out_2.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");

            //----------------------------------------
            //맵 아이콘 설정 텍스트
            this.ttlMapIconSet2.Text = localizer.GetLocalizedForm("Cmn_MapIconSet");

            // Map icon captions of door 2. The block title is set just above.
            this.lblPlan2.Text = localizer.GetLocalizedForm("Cmn_Plan");
            this.lblIcon2.Text = localizer.GetLocalizedForm("Cmn_Icon");
            this.lblLockClose2.Text = localizer.GetLocalizedForm("Cmn_LockClose");
            this.lblLockOpen2.Text = localizer.GetLocalizedForm("Cmn_LockOpen");
            this.lblUnlockClose2.Text = localizer.GetLocalizedForm("Cmn_UnlockClose");
            this.lblUnlockOpen2.Text = localizer.GetLocalizedForm("Cmn_UnlockOpen");

            //----------------------------------------
            //도어 정보 설정 텍스트information
            this.ttlDoorNameSet3.Text = localizer.GetLocalizedForm("Cmn_DoorNameSet");
            // Door 3 name and building-floor captions, on the third tab.
            this.lblDoorName3.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            this.ulbl_Area_3.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");

            //----------------------------------------
            //InReader정보 설정 텍스트
            this.ttlInReaderSet3.Text = localizer.GetLocalizedForm("Cmn_InReaderSet");
            // In-reader block of door 3.
            this.lblUseEnable_In_3.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderName_In_3.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            this.lblReaderType_In_3.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblBioReader_In_3.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblOptMode_In_3.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            this.lblOptodeTSUsage_In_3.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            this.lbl_OptModeTS_In_3.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");

            //----------------------------------------
            //AutoLock정보셋 텍스트
            this.ttAutoLock3.Text = localizer.GetLocalizedForm("Cmn_AutoLock");
            // Auto-lock block of door 3. Its description label uses Cmn_Description, like doors 2
            // and 4.
            this.lblAutoLockTimeSchedule3.Text = localizer.GetLocalizedForm("Cmn_TimeSet");
            this.ttTimeSchedule3.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleSet");
            this.lblTimeSchedule3.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeSchedule");
            this.lblDescription3.Text = localizer.GetLocalizedForm("Cmn_Description");

            //----------------------------------------
            //OutReader정보셋 텍스트
            this.ttlOutReaderSet3.Text = localizer.GetLocalizedForm("Cmn_OutReaderSet");
            // Out-reader block of door 3.
            this.lblUseEnable_Out_3.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderName_Out_3.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            this.lblReaderType_Out_3.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblBioReader_Out_3.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblOptMode_Out_3.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            this.lblOptodeTSUsage_Out_3.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            this.lbl_OptModeTS_Out_3.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");

            //----------------------------------------
            //맵 아이콘 설정 텍스트
            this.ttlMapIconSet3.Text = localizer.GetLocalizedForm("Cmn_MapIconSet");

            // Map icon captions of door 3.
            this.lblPlan3.Text = localizer.GetLocalizedForm("Cmn_Plan");
            this.lblIcon3.Text = localizer.GetLocalizedForm("Cmn_Icon");
            this.lblLockClose3.Text = localizer.GetLocalizedForm("Cmn_LockClose");
            this.lblLockOpen3.Text = localizer.GetLocalizedForm("Cmn_LockOpen");
            this.lblUnlockClose3.Text = localizer.GetLocalizedForm("Cmn_UnlockClose");
            this.lblUnlockOpen3.Text = localizer.GetLocalizedForm("Cmn_UnlockOpen");

            //----------------------------------------
            //도어 정보 설정 텍스트information
            this.ttlDoorNameSet4.Text = localizer.GetLocalizedForm("Cmn_DoorNameSet");
            // Door 4 name and building-floor captions, on the fourth and last tab.
            this.lblDoorName4.Text = localizer.GetLocalizedForm("Cmn_DoorName");
            this.ulbl_Area_4.Text = localizer.GetLocalizedForm("Cmn_BuildingFloor");

            //----------------------------------------
            //InReader정보 설정 텍스트
            this.ttlInReaderSet4.Text = localizer.GetLocalizedForm("Cmn_InReaderSet");
            // In-reader block of door 4.
            this.lblUseEnable_In_4.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderName_In_4.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            this.lblReaderType_In_4.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblBioReader_In_4.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblOptMode_In_4.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            this.lblOptodeTSUsage_In_4.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            this.lbl_OptModeTS_In_4.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");

            //----------------------------------------
            //AutoLock정보셋 텍스트
            this.ttAutoLock4.Text = localizer.GetLocalizedForm("Cmn_AutoLock");
            // Auto-lock block of door 4.
            this.lblAutoLockTimeSchedule4.Text = localizer.GetLocalizedForm("Cmn_TimeSet");
            this.ttTimeSchedule4.Text = localizer.GetLocalizedForm("Cmn_TimeScheduleSet");
            this.lblTimeSchedule4.Text = localizer.GetLocalizedForm("Cmn_AutoLockTimeSchedule");
            this.lblDescription4.Text = localizer.GetLocalizedForm("Cmn_Description");

            //----------------------------------------
            //OutReader정보셋 텍스트
            this.ttlOutReaderSet4.Text = localizer.GetLocalizedForm("Cmn_OutReaderSet");
            // Out-reader block of door 4.
            this.lblUseEnable_Out_4.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderName_Out_4.Text = localizer.GetLocalizedForm("Cmn_ReaderName");
            this.lblReaderType_Out_4.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblBioReader_Out_4.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblOptMode_Out_4.Text = localizer.GetLocalizedForm("Cmn_OptMode");
            this.lblOptodeTSUsage_Out_4.Text = localizer.GetLocalizedForm("Cmn_OptodeTSUsage");
            this.lbl_OptModeTS_Out_4.Text = localizer.GetLocalizedForm("Cmn_OptModeTS");

            //----------------------------------------
            //맵 아이콘 설정 텍스트
            this.ttlMapIconSet4.Text = localizer.GetLocalizedForm("Cmn_MapIconSet");

            // Map icon captions of door 4. After this block every static caption on all four tabs
            // has been set from the localizer argument.
            this.lblPlan4.Text = localizer.GetLocalizedForm("Cmn_Plan");
            this.lblIcon4.Text = localizer.GetLocalizedForm("Cmn_Icon");
            this.lblLockClose4.Text = localizer.GetLocalizedForm("Cmn_LockClose");
            this.lblLockOpen4.Text = localizer.GetLocalizedForm("Cmn_LockOpen");
            this.lblUnlockClose4.Text = localizer.GetLocalizedForm("Cmn_UnlockClose");
            this.lblUnlockOpen4.Text = localizer.GetLocalizedForm("Cmn_UnlockOpen");

            //----------------------------------------------
            this._tooltipMgr.SetUltraToolTip(this.cmbSiteName, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSite"));
            // Tooltips are fetched through ControlData.GetLocalizedToolTipInfo by a Ctrl_ key, not
            // through the localizer argument. Each call hands the result to the form's _tooltipMgr
            // for one control. Because this runs on every Localize call, each call sets the
            // tooltip again for the current language.
            this._tooltipMgr.SetUltraToolTip(this.cmbLoopName, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLoop"));
            this._tooltipMgr.SetUltraToolTip(this.cmbDeviceName, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbDevice"));

            // All four door-name text boxes share one tooltip key. The same holds for every
            // per-door group below, so a tooltip text change applies to all four tabs at once.
            this._tooltipMgr.SetUltraToolTip(this.tbxDoorName1, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDoorName2, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDoorName3, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDoorName4, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDoorName"));

            // Building-floor combos, one shared key for all four doors.
            this._tooltipMgr.SetUltraToolTip(this.cmbBuildingFloor1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));
            this._tooltipMgr.SetUltraToolTip(this.cmbBuildingFloor2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));
            this._tooltipMgr.SetUltraToolTip(this.cmbBuildingFloor3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));
            this._tooltipMgr.SetUltraToolTip(this.cmbBuildingFloor4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBldFld"));

            // Seconds combos, one shared key for all four doors.
            this._tooltipMgr.SetUltraToolTip(this.cmbSeconds1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSeconds"));
            this._tooltipMgr.SetUltraToolTip(this.cmbSeconds2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSeconds"));
            this._tooltipMgr.SetUltraToolTip(this.cmbSeconds3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSeconds"));
            this._tooltipMgr.SetUltraToolTip(this.cmbSeconds4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbSeconds"));

            // In-reader use combos get the Ctrl_cmbInReader key. The out-reader ones below get
            // Ctrl_cmbOutReader, so these two groups are the only reader groups whose tooltips
            // differ by direction.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderUse_In_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbInReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderUse_In_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbInReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderUse_In_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbInReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderUse_In_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbInReader"));

            // Out-reader use combos, with the out-direction tooltip key.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderUse_Out_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderUse_Out_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderUse_Out_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderUse_Out_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOutReader"));

            // Reader-name text boxes. In and out share the Ctrl_tbxReaderName key.
            this._tooltipMgr.SetUltraToolTip(this.utxt_ReaderName_In_1, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            this._tooltipMgr.SetUltraToolTip(this.utxt_ReaderName_In_2, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            this._tooltipMgr.SetUltraToolTip(this.utxt_ReaderName_In_3, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            this._tooltipMgr.SetUltraToolTip(this.utxt_ReaderName_In_4, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            this._tooltipMgr.SetUltraToolTip(this.utxt_ReaderName_Out_1, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            this._tooltipMgr.SetUltraToolTip(this.utxt_ReaderName_Out_2, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            this._tooltipMgr.SetUltraToolTip(this.utxt_ReaderName_Out_3, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            this._tooltipMgr.SetUltraToolTip(this.utxt_ReaderName_Out_4, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));

            // Reader-type combos. In and out share one key.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderType_In_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderType_In_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderType_In_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderType_In_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderType_Out_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderType_Out_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderType_Out_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_ReaderType_Out_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));

            // The bio-reader combos get tooltips here even though this method does not refill
            // them.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_BioReader_In_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_BioReader_In_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_BioReader_In_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_BioReader_In_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));

            this._tooltipMgr.SetUltraToolTip(this.uCmb_BioReader_Out_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_BioReader_Out_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_BioReader_Out_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_BioReader_Out_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));


            // The operation-mode combos, in and out, share the Ctrl_cmbReaderMode key. Like the
            // bio-reader combos, they get a tooltip but are not refilled here.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationMode_In_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationMode_In_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationMode_In_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationMode_In_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationMode_Out_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationMode_Out_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationMode_Out_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationMode_Out_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderMode"));

            // Time-schedule-use combos get a different key from the cmbTimeSchedule grid combos
            // that follow.
            this._tooltipMgr.SetUltraToolTip(this.cmbTimeSchduleUse1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbTimeSchduleUse2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbTimeSchduleUse3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbTimeSchduleUse4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeScheduleUse"));

            // Time-schedule grid combos, one per door.
            this._tooltipMgr.SetUltraToolTip(this.cmbTimeSchedule1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));
            this._tooltipMgr.SetUltraToolTip(this.cmbTimeSchedule2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));
            this._tooltipMgr.SetUltraToolTip(this.cmbTimeSchedule3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));
            this._tooltipMgr.SetUltraToolTip(this.cmbTimeSchedule4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbTimeSchedule"));

            // Plan-use combos, one per door.
            this._tooltipMgr.SetUltraToolTip(this.cmbPlanUse1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbPlanUse2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbPlanUse3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbPlanUse4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));

            this._tooltipMgr.SetUltraToolTip(this.cmbPlanUse1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbPlanUse2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbPlanUse3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));
            this._tooltipMgr.SetUltraToolTip(this.cmbPlanUse4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbPlanUse"));

            // Icon combos. Their tooltips are set on every call, including the first call, which
            // skips the icon rebuild.
            this._tooltipMgr.SetUltraToolTip(this.cmbIcon1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));
            this._tooltipMgr.SetUltraToolTip(this.cmbIcon2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));
            this._tooltipMgr.SetUltraToolTip(this.cmbIcon3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));
            this._tooltipMgr.SetUltraToolTip(this.cmbIcon4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbIcon"));

            // Description text boxes, one per door.
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription1, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription2, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription3, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            this._tooltipMgr.SetUltraToolTip(this.tbxDescription4, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));

            //----------------------------------------------
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTSUsage_In_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOperationModeTSUsage"));
            // Operation-mode time-schedule usage combos, in direction, with the same key as the
            // out direction below.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTSUsage_In_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOperationModeTSUsage"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTSUsage_In_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOperationModeTSUsage"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTSUsage_In_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOperationModeTSUsage"));

            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTSUsage_Out_1, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOperationModeTSUsage"));
            // Out-direction operation-mode time-schedule usage combos of doors 2 to 4. Door 1 is
            // set just above.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTSUsage_Out_2, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOperationModeTSUsage"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTSUsage_Out_3, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOperationModeTSUsage"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTSUsage_Out_4, ControlData.GetLocalizedToolTipInfo("Ctrl_cmbOperationModeTSUsage"));

            // The uCmb_OperationModeTS combos use the Ctrl_OperationModeTS key, which has no cmb
            // prefix. The key must match ControlData's stored name exactly.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTS_In_1, ControlData.GetLocalizedToolTipInfo("Ctrl_OperationModeTS"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTS_In_2, ControlData.GetLocalizedToolTipInfo("Ctrl_OperationModeTS"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTS_In_3, ControlData.GetLocalizedToolTipInfo("Ctrl_OperationModeTS"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTS_In_4, ControlData.GetLocalizedToolTipInfo("Ctrl_OperationModeTS"));

            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTS_Out_1, ControlData.GetLocalizedToolTipInfo("Ctrl_OperationModeTS"));
            // The remaining out-direction OperationModeTS combos, which are the last tooltips set.
            // Nothing after them depends on this method's order.
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTS_Out_2, ControlData.GetLocalizedToolTipInfo("Ctrl_OperationModeTS"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTS_Out_3, ControlData.GetLocalizedToolTipInfo("Ctrl_OperationModeTS"));
            this._tooltipMgr.SetUltraToolTip(this.uCmb_OperationModeTS_Out_4, ControlData.GetLocalizedToolTipInfo("Ctrl_OperationModeTS"));

        }

        #endregion
    }
}
