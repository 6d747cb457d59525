using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Common.Popup
{
    /// <summary>
    /// Asked when an event time falls in the hour a daylight-saving change repeats: the operator
    /// picks whether the recording is looked up in daylight-saving or standard (local) time, or
    /// cancels. The choice goes to SysVariable.DSTType (SysConstant.ViewPro.DST).
    /// </summary>
    public class PopDST : Form
    {
        public PopDST()
        {
            this.Name = "PopDST";
            this.Text = "DST";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(300, 60);

            AddChoice(SysVariable.Localizer.GetLocalizedForm("Cmn_DSTTime"), SysConstant.ViewPro.DST.DSTTime, DialogResult.OK, 10);
            AddChoice(SysVariable.Localizer.GetLocalizedForm("Cmn_LocalTime"), SysConstant.ViewPro.DST.LocalTime, DialogResult.OK, 105);
            AddChoice(SysVariable.Localizer.GetLocalizedForm("Cmn_Cancel"), SysConstant.ViewPro.DST.Cancel, DialogResult.Cancel, 200);
        }

        private void AddChoice(string text, string dstType, DialogResult result, int left)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(left, 15, 90, 28);
            button.Click += delegate
            {
                SysVariable.DSTType = dstType;
                this.DialogResult = result;
            };
            this.Controls.Add(button);
        }
    }
}
