/*
 * Turns the results of sending configuration to devices into localized messages, and opens the
 * screen that receives configuration back from a controller. Each LogMessageSetting variant adds
 * at most one message to the list the caller passes in, returns that same list, and updates the
 * form's shared iErrCnt and iScsCnt counters. m_flagSaveSend chooses between the plain message
 * keys and the "_AfterSave" keys, which add a localized Tool_Send piece. DoorForm_Receive requires
 * a chosen controller and a confirmation, then fills a DeviceDM from the form's combos and opens a
 * RegDoorReceiveForm owned by this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorForm : BaseChildAuthActionExplorableForm
    {
        #region 출입문 Bs그룹
        
        /// <summary>
        /// Reader장비 MessageList
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode, string DeviceName)
        {
            // A response whose Reason is "Reason_NotUsed" adds no message and changes neither
            // counter, so the list comes back unchanged.
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                if (!responseConfigData.Succeed)
                {
                    // Failures and successes are counted separately, and the counts keep growing
                    // across calls on this form instance.
                    iErrCnt++;

                    LocalizableStarMessage lMsg;
                    // The after-save keys take the same device name and language pieces plus a
                    // third piece, @@Value3, holding the localized "Tool_Send" text.
                    if (!m_flagSaveSend)
                    {
                        // The response's Reason goes to GetLocalizableMessage with the failure
                        // key, so the message carries the device's reported cause.
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                        lMsg.AddMessagePiece("@@Value1", DeviceName);
                        lMsg.AddMessagePiece("@@Value2", strLangCode, false);
                    }
                    else
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed_AfterSave", responseConfigData.Reason);
                        lMsg.AddMessagePiece("@@Value1", DeviceName);
                        lMsg.AddMessagePiece("@@Value2", strLangCode, false);
                        lMsg.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    // The list is changed in place, so anyone holding a reference to msgList sees
                    // the new message even without using the return value.
                    msgList.Add(lMsg);
                }
                else
                {
                    iScsCnt++;

                    LocalizableStarMessage lMsg;
                    // Success messages choose their key the same way as failures but are built
                    // without a Reason argument.
                    if (!m_flagSaveSend)
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                        lMsg.AddMessagePiece("@@Value1", DeviceName);
                        lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed_AfterSave");
                        lMsg.AddMessagePiece("@@Value1", DeviceName);
                        lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                        lMsg.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    msgList.Add(lMsg);
                }
            }
            return msgList;
        }
        
        /// <summary>
        /// Works like the overload above, except the device name is read from cmbDeviceName.Text
        /// when the method is called, so it follows the combo's current selection.
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode)
        {
            if (responseConfigData.Reason != "Reason_NotUsed")
            {
                if (!responseConfigData.Succeed)
                {
                    iErrCnt++;

                    LocalizableStarMessage lMsg;
                    if (!m_flagSaveSend)
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
                        lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
                        lMsg.AddMessagePiece("@@Value2", strLangCode, false);
                    }
                    else
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed_AfterSave", responseConfigData.Reason);
                        lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
                        lMsg.AddMessagePiece("@@Value2", strLangCode, false);
                        lMsg.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    msgList.Add(lMsg);
                }
                else
                {
                    iScsCnt++;

                    LocalizableStarMessage lMsg;
                    if (!m_flagSaveSend)
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
                        lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
                        lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                    }
                    else
                    {
                        lMsg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed_AfterSave");
                        lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
                        lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                        lMsg.AddMessagePiece("@@Value3", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
                    }

                    msgList.Add(lMsg);
                }
            }
            return msgList;
        }

        /// <summary>
        /// 기타장비사용 MessageList
        /// </summary>
        protected List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string SITE_ID, string strLangCode, string strReason, string strGB)
        {
            // Only failures are recorded here: a true result adds nothing and, unlike
            // LogMessageSetting, leaves iScsCnt unchanged.
            if (!result)
            {
                iErrCnt++;

                LocalizableStarMessage lMsg;

                lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                // The site id fills @@Value1 where the other methods put a device name, and strGB
                // fills @@ActionName.
                lMsg.AddMessagePiece("@@Value1", SITE_ID);
                lMsg.AddMessagePiece("@@Value2", strLangCode, true);
                lMsg.AddMessagePiece("@@ActionName", strGB);

                msgList.Add(lMsg);
            }
            return msgList;
        }

        /// <summary>
        /// 에러 메시지 리스트 
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting_err(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode)
        {
            // Counts an error whatever responseConfigData.Succeed holds, and ignores the
            // "Reason_NotUsed" check used by the other methods.
            iErrCnt++;

            LocalizableStarMessage lMsg;

            lMsg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);
            lMsg.AddMessagePiece("@@Value1", cmbDeviceName.Text.ToString());
            lMsg.AddMessagePiece("@@Value2", strLangCode, true);
            // @@Value3 gets the fixed text "Not Response" instead of the localized Tool_Send piece
            // used in the after-save messages.
            lMsg.AddMessagePiece("@@Value3", "Not Response", true);
            
            msgList.Add(lMsg);
            return msgList;
        }

        private ActionResult DoorForm_Receive(ActionArgs e)
        {
            ActionResult result = null;

            StarMessage lmsg;

            // An m_deviceID of 0 means no controller is chosen, so the user gets a warning and no
            // receive form opens.
            if (m_deviceID == 0)
            {
                lmsg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Device_NoChoice");
                StarMessageBox.Show(lmsg);
                return result;
            }
            else
            {
                // The confirmation names the action by the localized form text for e.ActionId, and
                // only an answer of No stops the method.
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
                msg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
                DialogResult dResult = StarMessageBox.Show(msg);
                if (dResult == DialogResult.No)
                {
                    return result;
                }
            }

            DeviceDM deviceInfo = new DeviceDM();

            // Site and loop ids are converted from the combos' current values with Func.ConvInt.
            deviceInfo.SiteId = Func.ConvInt(cmbSiteName.Value);
            deviceInfo.LoopId = Func.ConvInt(cmbLoopName.Value);

            // The section is always "C" here; the remaining fields come from the current combos and
            // the chosen controller (m_deviceID holds its index, as the Save uses it).
            deviceInfo.DeviceSection = "C";
            deviceInfo.DeviceType = ucmb_DeviceType.Value.ToString();
            deviceInfo.DeviceId = Func.ConvInt(cmbDeviceName.Value);
            deviceInfo.DeviceIdx = m_deviceID;
            deviceInfo.DeviceName = Func.ConvStr(cmbDeviceName.Text);

            RegDoorReceiveForm RegDoorReceiveForm = new RegDoorReceiveForm(deviceInfo);
            // Show(this) opens the receive form without blocking and makes this form its owner, so
            // the method returns before any receiving is done.
            RegDoorReceiveForm.Show(this);

            // Every path returns null, so callers get no ActionResult from this action.
            return null;
        }

        #endregion
    }
}
