// RegInputForm's send action (the send of an IMDC controller opens its file send form, ConfigTransForm; other controllers are sent by the send it shares with RegInputReceiveForm), and its receive action, which opens RegInputReceiveForm as RegReaderPointForm opens its receive form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;
using UsClient;
using Infragistics.Win;
using Jalrevio.Enterprise.Common.Popup;

namespace Jalrevio.Enterprise.Setting
{
    partial class RegInputForm
    {
		private ActionResult RegInputForm_SendToDevice(ActionArgs e)
		{
			// An IMDC controller takes its input settings as configuration files: the file send form
			// (ConfigTransForm, for the inputs "I") makes and sends them.
			string fileDeviceType = m_deviceIDX == 0 ? "" : new RegDeviceDAL().GetDeviceType(m_deviceIDX);
			if (fileDeviceType == SysConstant.Device.DEV_IMDC)
			{
				Launcher.MainFrame.CreateForm(new MenuExecutionData("Task_RegIn", "Menu_ConfigTrans", "Jalrevio.Enterprise.Setting.ConfigTransForm", FormDisplayType.Dialog, new object[] { m_deviceIDX, fileDeviceType, "I" }));
				return null;
			}
			return RegInputReceiveForm_SendToDevice(e);
		}

        /// <summary>Opens the input settings of the chosen controller as read from the device (RegInputReceiveForm).</summary>
        private ActionResult RegInputForm_Receive(ActionArgs e)
        {
            if (m_deviceIDX == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice"));
                return null;
            }
            StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
            if (StarMessageBox.Show(question) == DialogResult.No) return null;

            DeviceDM device = new DeviceDM();
            device.SiteId = Func.ConvInt(cmbSite.Value);
            device.LoopId = Func.ConvInt(cmbLoop.Value);
            device.DeviceId = Func.ConvInt(cmbDevice.Value);
            device.DeviceIdx = Func.ConvInt(m_deviceIDX);
            new RegInputReceiveForm(device).Show(this);
            return null;
        }
    }
}
