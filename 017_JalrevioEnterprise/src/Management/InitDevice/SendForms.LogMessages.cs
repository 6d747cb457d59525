// The send-log builders of the device send screens (SendInfoForm, SendCardHolderForm): each device answer
// becomes a localized line of the action log and moves the form's success or error count.
using System.Collections.Generic;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    partial class SendInfoForm
    {
        /// <summary>One setting sent to one device: strLangCode names the setting, deviceName the device.
        /// A step that does not apply to the model (Reason_NotUsed) is not logged.</summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string strLangCode, string deviceName)
        {
            if (response == null) return LogMessageSetting(false, deviceName, msgList, strLangCode, "");
            if (response.Reason == "Reason_NotUsed") return msgList;
            return LogMessageSetting(response.Succeed, deviceName, msgList, strLangCode, response.Reason);
        }

        /// <summary>A device that could not be reached (strReason) or that took the whole job.</summary>
        private List<LocalizableStarMessage> LogMessageSetting(bool result, DeviceCommDM deviceCommDM, List<LocalizableStarMessage> msgList, string strLangCode, string strReason, string strGubun)
        {
            return LogMessageSetting(result, deviceCommDM == null ? "" : deviceCommDM.DeviceNm, msgList, strLangCode, strReason);
        }

        private List<LocalizableStarMessage> LogMessageSetting(bool result, string deviceName, List<LocalizableStarMessage> msgList, string strLangCode, string strReason)
        {
            LocalizableStarMessage msg;
            if (result)
            {
                iScsCnt++;
                msg = SysVariable.Localizer.GetLocalizableMessage("Info_ConfigSend_Succeed");
            }
            else
            {
                iErrCnt++;
                msg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
            }
            msg.AddMessagePiece("@@Value1", deviceName);
            msg.AddMessagePiece("@@Value2", strLangCode, true);
            msgList.Add(msg);
            return msgList;
        }
    }

    /// <summary>The card-send log lines shared by SendCardHolderForm and the card tab of SendInfoForm.</summary>
    internal static class CardSendLog
    {
        /// <summary>A card that is not sent (outside its validity period); response may be null.</summary>
        public static List<LocalizableStarMessage> NotSent(ResponseData response, List<LocalizableStarMessage> msgList, string cardNo, ref int errCount)
        {
            errCount++;
            LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", response == null ? "" : response.Reason);
            msg.AddMessagePiece("@@Value1", cardNo);
            msg.AddMessagePiece("@@Value2", "Cmn_CardNo", true);
            msgList.Add(msg);
            return msgList;
        }

        /// <summary>One card sent to one device. Failures are logged and kept in errorList (with the message
        /// and reason) for the error popup; successes only count, so a large send leaves a short log.</summary>
        public static List<LocalizableStarMessage> Sent(ResponseData response, List<LocalizableStarMessage> msgList, string deviceName, string cardNo,
                                                       ErrorListDM errorItem, List<ErrorListDM> errorList, ref int errCount, ref int okCount)
        {
            if (response != null && response.Succeed)
            {
                okCount++;
                return msgList;
            }

            errCount++;
            string reason = response == null ? "Reason_SiteNotConnection" : response.Reason;
            LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", reason);
            msg.AddMessagePiece("@@Value1", deviceName);
            msg.AddMessagePiece("@@Value2", cardNo);
            msgList.Add(msg);

            if (errorItem != null)
            {
                errorItem.ERRMESSAGE = SysVariable.Localizer.GetLocalizedForm("Cmn_SendFail");
                errorItem.REASON = reason;
                errorList.Add(errorItem);
            }
            return msgList;
        }

        /// <summary>Only a false result produces a message: the device or site could not be reached.</summary>
        public static List<LocalizableStarMessage> Disconnected(bool result, List<LocalizableStarMessage> msgList, string deviceName, string strLangCode, string strReason, string strGB, ref int errCount)
        {
            if (result == false)
            {
                errCount++;
                LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", strReason);
                msg.AddMessagePiece("@@Value1", deviceName);
                msg.AddMessagePiece("@@Value2", strLangCode, true);
                msg.AddMessagePiece("@@ActionName", strGB);
                msgList.Add(msg);
            }
            return msgList;
        }
    }

    partial class BaseSendCardHolderForm
    {
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string cardNo)
        {
            return CardSendLog.NotSent(response, msgList, cardNo, ref iErrCnt);
        }

        private List<LocalizableStarMessage> LogMessageSetting(ResponseData response, List<LocalizableStarMessage> msgList, string deviceName, string cardNo, string gubun, ErrorListDM errorItem)
        {
            return CardSendLog.Sent(response, msgList, deviceName, cardNo, errorItem, errorList, ref iErrCnt, ref iScsCnt);
        }

        private List<LocalizableStarMessage> LogMessageSetting_DISCONN(bool result, List<LocalizableStarMessage> msgList, string deviceName, string strLangCode, string strReason, string strGB)
        {
            return CardSendLog.Disconnected(result, msgList, deviceName, strLangCode, strReason, strGB, ref iErrCnt);
        }
    }
}
