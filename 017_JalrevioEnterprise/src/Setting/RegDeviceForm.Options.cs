// The option lists of the controller setting forms (RegDeviceForm and RegDeviceReceiveForm, which derives from it):
// one Fill method per combo, as Localize and the model switches call them. Values are the codes the Set*/Recv* commands of the
// device connection take and return ("0" off, "1" on, ...); texts use the forms' localized words.
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Functions;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Setting
{
    internal static class DeviceOptionList
    {
        /// <summary>Replaces the combo's items with the value/text pairs given.</summary>
        public static void Set(UltraComboEditor combo, params string[] valueText)
        {
            combo.Items.Clear();
            for (int i = 0; i + 1 < valueText.Length; i += 2)
                combo.Items.Add(valueText[i], valueText[i + 1]);
        }
    }

    partial class RegDeviceForm
    {
        protected void FillDeviceSection()
        {
            ListControl.SetControlData(this.cmbDeviceSection, new DeviceProtocol().GetCommonList("DTP", 0), false);
        }

        protected void FillAntipassback_Normal()
        {
            DeviceOptionList.Set(this.cmbAntipassback, "0", _Disable, "1", _Enable);
        }

        protected void FillAntipassback_iTDC()
        {
            DeviceOptionList.Set(this.cmbAntipassback, "0", _Disable, "1", "Local APB", "2", "Global APB");
        }

        protected void FillDuressMode()
        {
            DeviceOptionList.Set(this.cmbDuressMode, "0", _Disable, "1", _Enable);
        }

        protected void FillVoiceDescription()
        {
            DeviceOptionList.Set(this.cmbVoiceDescription, "0", _Disable, "1", _Enable);
        }

        protected void FillArmDisarm()
        {
            DeviceOptionList.Set(this.cmbArmDisarm, "0", _Disable, "1", _Enable);
        }

        protected void FillArmDisarmInput()
        {
            DeviceOptionList.Set(this.cmbArmDisarmInput, "0", _Disable, "1", _Enable);
        }

        protected void FillTwoMenUse()
        {
            DeviceOptionList.Set(this.cmbTwoMenUse, "0", _Disable, "1", _Enable);
        }

        protected void FillOutputExtention()
        {
            DeviceOptionList.Set(this.cmbOutputExtension, "0", _Normal, "1", _Extention);
        }

        protected void FillStandAlone()
        {
            DeviceOptionList.Set(this.cmbStandAlone, "0", _Disable, "1", _Enable);
        }

        protected void FillLCDDisplay()
        {
            DeviceOptionList.Set(this.cmbLCDDispaly, "0", _Status, "1", _CardNo);
        }

        protected void FillKeypadInputUsage()
        {
            DeviceOptionList.Set(this.cmbKeypadInputUsage, "0", _Disable, "1", _Enable);
        }

        protected void FillLanguageSet()
        {
            DeviceOptionList.Set(this.cmbLanguageSet, "0", "Korean", "1", "English");
        }

        protected void FillWiegandOutput()
        {
            DeviceOptionList.Set(this.cmbWiegandOutput, "0", _Disable, "1", _Enable);
        }

        protected void FillDuplicatedEventCheck()
        {
            DeviceOptionList.Set(this.cmbDuplicatedEventChecking, "0", _Disable, "1", _Enable);
        }

        protected void FillUserNameDisplay()
        {
            DeviceOptionList.Set(this.cmbUserNameDisplay, "0", _Disable, "1", _Enable);
        }

        protected void FillTCPIPDisplay()
        {
            DeviceOptionList.Set(this.cmbTCPIPDisplay, "0", _Disable, "1", _Enable);
        }

        protected void FillOutputTimescheduleMode()
        {
            DeviceOptionList.Set(this.cmbOutputTimescheduleMode, "0", "TimeSchedule Only", "1", "TimeSchedule + ID");
        }

        protected void FillSerialPrinterUse()
        {
            DeviceOptionList.Set(this.cmbSerialPrinter, "0", _Disable, "1", _UseManually, "2", _UseAutomatically);
        }

        protected void FillRegOpMode()
        {
            DeviceOptionList.Set(this.cmbReaderRegMode, "0", "Card", "1", "Fingerprint", "2", "Card + Fingerprint");
        }

        protected void FillAuthenticationStep()
        {
            DeviceOptionList.Set(this.cmbAuthenticationStep, "0", "1 Step", "1", "2 Step", "2", "3 Step");
        }

        protected void FillFingerprintTemplateMode()
        {
            DeviceOptionList.Set(this.cmbFingerprintTemplateMode, "0", "Standard", "1", "ISO");
        }

        protected void FillAdative()
        {
            DeviceOptionList.Set(this.cmbAdaptiveMode, "0", _Disable, "1", _Enable);
        }

        protected void FillFingerPrintOnly()
        {
            DeviceOptionList.Set(this.cmbIdentificationMode, "0", _Disable, "1", _Enable);
        }

        protected void FillOutputExtentionMode()
        {
            DeviceOptionList.Set(this.cmbOutputExtentionMode, "0", _Normal, "1", _Extention);
        }

        protected void FillOutputFormatType()
        {
            DeviceOptionList.Set(this.cmbOutputFormatType, "0", "Wiegand 26Bit", "1", "Wiegand 34Bit");
        }

        protected void FillLCDDisplayType()
        {
            DeviceOptionList.Set(this.cmbLCDDisplayType, "0", _Status, "1", _CardNo);
        }

        protected void FillKeypadUse()
        {
            DeviceOptionList.Set(this.cmbKeyPadUse, "0", _Disable, "1", _Enable);
        }

        private void FillDoorOpenedAlarmTime()
        {
            // 01..98 seconds; 99 keeps the door-open alarm off.
            this.cmbDoorOpenAlarmTime.Items.Clear();
            for (int i = 1; i < 100; i++)
                this.cmbDoorOpenAlarmTime.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2) + (i == 99 ? " : " + _Disable : ""));
        }

        private void FillDisplayBrightness()
        {
            this.cmbDisplayBrightness.Items.Clear();
            for (int i = 1; i <= 10; i++)
                this.cmbDisplayBrightness.Items.Add(i.ToString(), i.ToString());
        }

        private void FillLiftKeyPadUse()
        {
            DeviceOptionList.Set(this.cmbLiftKeyPadUse, "0", _Disable, "1", _Enable);
        }

        private void FillLiftCardType()
        {
            DeviceOptionList.Set(this.cmbLiftCardType, "0", "2 Byte", "1", "4 Byte");
        }

        private void FillLiftByteType()
        {
            DeviceOptionList.Set(this.cmbLiftByteType, "0", "2 Byte", "1", "4 Byte");
        }

        private void FillLiftReaderMode()
        {
            DeviceOptionList.Set(this.cmbLiftReaderMode, "1", "Card", "2", "Card + PIN", "3", "PIN");
        }

        private void FillCmbSaveType()
        {
            DeviceOptionList.Set(this.cmbSaveType, "0", "Not Save", "1", "Save");
        }

        /// <summary>Voice volume: off and volumes 1 to 5 (the CN3/CN6 default selects index 5).</summary>
        protected void FillVoiceMode()
        {
            DeviceOptionList.Set(this.cmbVoiceMode, "0", _Disable, "1", "Volume 1", "2", "Volume 2", "3", "Volume 3", "4", "Volume 4", "5", "Volume 5");
        }

        /// <summary>The voice list of the MAC models (C10/C11), from the option list of that name.</summary>
        protected void FillVoiceMode(string optionCode)
        {
            ListControl.SetControlData(this.cmbVoiceMode, new DeviceProtocol().GetOptionList("DeviceOption", optionCode), false);
        }

        /// <summary>The addresses 1 to 255 not yet taken by another controller of the chosen site and loop.</summary>
        protected void FillDeviceAddress()
        {
            DataTable used = new RegDeviceDAL().GetUsedDeviceAddress(Func.ConvInt(this.cmbSiteName.Value), Func.ConvInt(this.cmbLoopName.Value), m_deviceIDX);
            this.cmbDeviceID.Items.Clear();
            for (int i = 1; i <= 255; i++)
            {
                if (used.Select("DEVICEID = " + i).Length == 0)
                    this.cmbDeviceID.Items.Add(i.ToString(), i.ToString());
            }
        }
    }
}
