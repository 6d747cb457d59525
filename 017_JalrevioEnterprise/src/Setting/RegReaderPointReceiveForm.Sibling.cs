// Members of RegReaderPointReceiveForm whose piece is missing, taken from its twin form (RegReaderPointForm, RegInputReceiveForm) that has the same controls and steps.
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using System.Windows.Forms;
using static Jalrevio.Enterprise.SysConstant;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegReaderPointReceiveForm
    {
        private void InitializeControl()
        {
            // Resets the selected input number, so the next save is treated as a new input until a
            // grid row is chosen.
            m_inputNo = 0;

            cmbItem.Value = string.Empty;
            cmbItem.Enabled = true;
            // Serial and network settings stay locked until an input item chooses them. The
            // InputItem_* constants hold the item values that match.
            pnlSerial.Enabled = false;
            pnlNetwork.Enabled = false;

            this.tbxSerialPort.Clear();
            this.tbxIP.Clear();
            this.tbxPort.Clear();

            this.cmbType.Value = null;
            this.cmbSignalType.Value = null;
            this.cmbTimeSchedule.Value = null;
            this.txbInpName.Clear();

            

            this.cmbIsUse.Value = null;
            // "0" is the default for schedule use and plan use, not null, so these combos always
            // start with a selection.
            this.cmbTimeScheduleUse.Value = "0";
            this.cmbBldFld.Value = null;
            this.cmbPlanUse.Value = "0";
            this.cmbIcon.Value = null;

            this.picActiveImage.Image = null;
            this.picInActiveImage.Image = null;

            this.tbxInpDescription.Text = string.Empty;
            //출력
            for (int i = 0; i < 100; i++)
            {
                uCmbOutput01.Items.Add(ConvertLength(i.ToString(),2), ConvertLength(i.ToString(), 2));
                uCmbOutput02.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput03.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput04.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput05.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput06.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput07.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput08.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput09.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput10.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput11.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput12.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput13.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput14.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
                uCmbOutput15.Items.Add(ConvertLength(i.ToString(), 2), ConvertLength(i.ToString(), 2));
            }
            uCmbOutput01.SelectedIndex = 0;
            uCmbOutput02.SelectedIndex = 0;
            uCmbOutput03.SelectedIndex = 0;
            uCmbOutput04.SelectedIndex = 0;
            uCmbOutput05.SelectedIndex = 0;
            uCmbOutput06.SelectedIndex = 0;
            uCmbOutput07.SelectedIndex = 0;
            uCmbOutput08.SelectedIndex = 0;
            uCmbOutput09.SelectedIndex = 0;
            uCmbOutput10.SelectedIndex = 0;
            uCmbOutput11.SelectedIndex = 0;
            uCmbOutput12.SelectedIndex = 0;
            uCmbOutput13.SelectedIndex = 0;
            uCmbOutput14.SelectedIndex = 0;
            uCmbOutput15.SelectedIndex = 0;
        }
    }
}
