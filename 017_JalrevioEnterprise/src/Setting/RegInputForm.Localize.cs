// The Localize of RegInputForm, which none of its pieces has (its captions showed the control
// names): the captions of its twin RegReaderPointForm's Localize, with the input's own names, and
// the output-time captions the device-type switch puts on the labels.
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegInputForm
    {
        protected override string PointNameCaption { get { return "Cmn_InputName"; } }

        public override void Localize(ILocalizer localizer)
        {
            base.Localize(localizer);

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, DataViewGridCombo);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, grdIn);

            tabInput.Tabs[0].Text = localizer.GetLocalizedForm("Cmn_BasicInfo");
            tabInput.Tabs[1].Text = localizer.GetLocalizedForm("Cmn_OutputSetting");
            ttlSelectSite.Text = localizer.GetLocalizedForm("Cmn_TitleSelectSite");
            ttlSelectLoopDevice.Text = localizer.GetLocalizedForm("Cmn_TitleSelectLoopDevice");
            ttlSelectInput.Text = localizer.GetLocalizedForm("Cmn_TitleSelectInput");
            ttlIsUseSet.Text = localizer.GetLocalizedForm("Cmn_TitleIsUseInput");
            ttlInputNameSet.Text = localizer.GetLocalizedForm("Cmn_TitleInputNameSet");
            ttlInputTypeSignalSet.Text = localizer.GetLocalizedForm("Cmn_TitleInputTypeSignalSet");
            ttlTimeScheduleSet.Text = localizer.GetLocalizedForm("Cmn_TitleTimeScheduleSet");
            ttlBuildingFloorSet.Text = localizer.GetLocalizedForm("Cmn_TitleBuildingFloorSet");
            ttlMapIconSet.Text = localizer.GetLocalizedForm("Cmn_TitleMapIconSet");

            lblSite.Text = localizer.GetLocalizedForm("Cmn_Site");
            lblLoop.Text = localizer.GetLocalizedForm("Cmn_Loop");
            lblDevice.Text = localizer.GetLocalizedForm("Cmn_Device");

            lblUse.Text = localizer.GetLocalizedForm("Cmn_IsUse");
            lblInputItem.Text = localizer.GetLocalizedForm("Cmn_InputItem");
            lblInputType.Text = localizer.GetLocalizedForm("Cmn_InputType");
            lblSignalType.Text = localizer.GetLocalizedForm("Cmn_SignalType");
            lblInputName.Text = localizer.GetLocalizedForm("Cmn_InputName");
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

            strCmn_OutputTime_03 = localizer.GetLocalizedForm("Cmn_OutputTime_03");
            strCmn_OutputTime_04 = localizer.GetLocalizedForm("Cmn_OutputTime_04");
            strCmn_OutputTime_05 = localizer.GetLocalizedForm("Cmn_OutputTime_05");
            strCmn_OutputTime_03_P = localizer.GetLocalizedForm("Cmn_OutputTime_03_P");
            strCmn_OutputTime_04_P = localizer.GetLocalizedForm("Cmn_OutputTime_04_P");
            strCmn_OutputTime_05_P = localizer.GetLocalizedForm("Cmn_OutputTime_05_P");

            lblOutputTime_01.Text = localizer.GetLocalizedForm("Cmn_OutputTime_01");
            lblOutputTime_02.Text = localizer.GetLocalizedForm("Cmn_OutputTime_02");
            lblOutputTime_03.Text = strCmn_OutputTime_03_P;
            lblOutputTime_04.Text = strCmn_OutputTime_04_P;
            lblOutputTime_05.Text = strCmn_OutputTime_05_P;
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
        }
    }
}
