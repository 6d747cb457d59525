/*
 * Removes a cardholder's cards from access-control devices and reads card data back from a device
 * into the database, adding one localized message per attempt to a shared list. Deletion pairs
 * each card the grid offers through AvailableCardSend with each device configured for the company
 * and calls UnregisterCard over that site's server connection. Receiving uses the single device
 * held in deviceCommDM and picks an IMDC or biometric path from the first letter of its device
 * type. Each path parses the response into a form-level struct that is cleared first, then saves
 * through CardHolderDAL. Both flows update the form's _sucCnt and _errCnt totals and pass the same
 * message list through every call, returning it to the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using UsClient;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Device.Server;
using Jalrevio.Localization;

using Jalrevio.Functions;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Management.InitDevice;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.BaseForms;

using NITGEN.SDK.NBioBSP;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    public partial class RegCardHolderForm : BaseChildAuthActionExplorableForm, IRegReaderOwner
    {

        #region DeleteUserData
        /// <summary>
        /// Tries to unregister chdm.CardId on each row of dtDeviceInfo and adds exactly one message
        /// per row. So N rows raise _sucCnt plus _errCnt by N in total. A null connection and a
        /// disconnected one are reported the same way, with the Reason_SiteNotConnection cause.
        /// Only a connected site's ResponseData decides between success and failure. The list
        /// passed in is changed in place and also returned.
        /// </summary>
        private List<LocalizableStarMessage> DeleteUserData(List<LocalizableStarMessage> msgList, DataTable dtDeviceInfo, CardHolderDM chdm)
        {
            int siteId = 0;
            int loopId = 0;
            int deviceId = 0;
            string deviceType = string.Empty;
            string deviceName = string.Empty;
            ResponseData _UnregisterResponseData = null;

            foreach (DataRow dr in dtDeviceInfo.Rows)
            {
                siteId = Func.ConvInt(dr["SITEID"]);
                loopId = Func.ConvInt(dr["LOOPID"]);
                deviceId = Func.ConvInt(dr["DEVICEID"]);
                deviceType = Func.ConvStr(dr["DEVICETYPE"]);
                deviceName = Func.ConvStr(dr["DEVICENAME"]);

                Connection enterConnection = ServerConnectionManager.GetConnection(siteId);
                if (enterConnection != null)
                {
                    if (enterConnection.IsConnect)
                    {
                        _UnregisterResponseData = ServerConnectionManager.GetConnection(siteId).UnregisterCard(loopId, deviceId, deviceType, "", chdm.CardId);

                        if (_UnregisterResponseData.Succeed)
                        {
                            // The counters are form fields and are not reset here, so totals add
                            // up across every card and device of one run.
                            _sucCnt++;
                            LocalizableStarMessage msgSucc = Localizer.GetLocalizableMessage("Info_CardIDDEleteARG_Succeed");
                            msgSucc.AddMessagePiece("@@Value1", deviceName);
                            msgSucc.AddMessagePiece("@@Value2", chdm.CardId);
                            msgList.Add(msgSucc);
                        }
                        else
                        {
                            _errCnt++;
                            // The failed response's Reason is handed to the localizer as the
                            // cause, while the success message carries no reason.
                            LocalizableStarMessage msgErr = Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", _UnregisterResponseData.Reason);
                            msgErr.AddMessagePiece("@@Value1", deviceName);
                            msgErr.AddMessagePiece("@@Value2", chdm.CardId);
                            msgList.Add(msgErr);
                        }
                    }
                    else
                    {
                        _errCnt++;
                        LocalizableStarMessage msgErr_SiteNotConnection = Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", "Reason_SiteNotConnection");
                        msgErr_SiteNotConnection.AddMessagePiece("@@Value1", deviceName);
                        msgErr_SiteNotConnection.AddMessagePiece("@@Value2", chdm.CardId);
                        msgList.Add(msgErr_SiteNotConnection);
                    }
                }
                else
                {
                    _errCnt++;
                    LocalizableStarMessage msgErr_SiteNotConnection = Localizer.GetLocalizableMessage("Err_CardIDDeleteARG_Failed", "Reason_SiteNotConnection");
                    msgErr_SiteNotConnection.AddMessagePiece("@@Value1", deviceName);
                    msgErr_SiteNotConnection.AddMessagePiece("@@Value2", chdm.CardId);
                    msgList.Add(msgErr_SiteNotConnection);
                }
            }
            return msgList;
        }

        /// <summary>
        /// Sends an unregister for every card row kept by AvailableCardSend to every device
        /// configured for _psnCmpid, reusing one chdm by overwriting its CardId on each pass. For
        /// example, 2 cards and 3 devices give 6 unregister attempts and 6 messages. When the
        /// method returns, chdm.CardId holds the last card's number; with no card rows it is left
        /// unchanged.
        /// </summary>
        private List<LocalizableStarMessage> DeleteUserData(List<LocalizableStarMessage> msgList, CardHolderDM chdm)
        {
            DataTable dtPrgDevice = AvailableCardSend((DataTable)dgridCardInfo.DataSource);

            CardHolderDAL pddal = new CardHolderDAL();
            // The device list comes from the company's configuration, not from the cards, so every
            // card is removed from every configured device.
            DataTable dtDeviceInfo = pddal.GetAllDeviceConfig(_psnCmpid);

            foreach (DataRow drCardInfo in dtPrgDevice.Rows)
            {
                chdm.CardId = Func.ConvStr(drCardInfo["PSCCARDNO"]);

                msgList = DeleteUserData(msgList, dtDeviceInfo, chdm);
            }
            return msgList;
        }
        #endregion

        #region ReceiveUserData

        /// <summary>
        /// Reads back, from the one device in deviceCommDM, the data of each grid card row whose
        /// PSCUSE flag is true. Rows with PSCUSE false are skipped without a message. Every row is
        /// skipped when deviceCommDM is null or its DeviceID is not above zero. Each processed row
        /// adds one success or failure message and raises _sucCnt or _errCnt.
        /// </summary>
        private List<LocalizableStarMessage> ReceiveUserDataIMDC(List<LocalizableStarMessage> msgList)
        {
            DataTable dtPrgDevice = (DataTable)dgridCardInfo.DataSource;

            bool ExecuteSucceed = false;
            int siteId, loopId, deviceId;
            string deviceType, deviceName, CardId;

            foreach (DataRow dr in dtPrgDevice.Rows)
            {
                if (Convert.ToBoolean(dr["PSCUSE"]) && deviceCommDM != null && deviceCommDM.DeviceID > 0)
                {
                    // deviceCommDM does not change inside the loop, so every selected card is read
                    // from the same site, loop and device.
                    siteId = deviceCommDM.SiteID;
                    loopId = deviceCommDM.LoopID;
                    deviceId = deviceCommDM.DeviceID;
                    deviceType = deviceCommDM.DeviceType;
                    deviceName = deviceCommDM.DeviceNm;

                    CardId = Func.ConvStr(dr["PSCCARDNO"]);

                    // Only the first character of DeviceType picks the handler: "C" goes to the
                    // IMDC path and "B" to the biometric path. DeviceType therefore needs at least
                    // one character, or Substring throws.
                    string devCode = deviceType.Substring(0, 1);
                    if (devCode.Equals("C"))
                    {
                        msgList = ReceiveCardDataIMDC(msgList, siteId, loopId, deviceId, deviceType, deviceName, CardId, out ExecuteSucceed);
                    }
                    else if (devCode.Equals("B"))
                    {
                        msgList = ReceiveReceiveCardDataBio(msgList, siteId, loopId, deviceId, deviceType, deviceName, CardId, out ExecuteSucceed);
                    }

                    // After either handler, ExecuteSucceed is true only when both the device read
                    // and the following database save succeeded, because each step overwrites the
                    // same out value.
                    if (ExecuteSucceed)
                    {
                        _sucCnt++;
                        LocalizableStarMessage msgSucc = Localizer.GetLocalizableMessage("Info_Receive_Succeed");
                        msgSucc.AddMessagePiece("@@Value1", deviceName);
                        msgSucc.AddMessagePiece("@@Value2", CardId);
                        msgList.Add(msgSucc);
                    }
                    else
                    {
                        _errCnt++;
                        LocalizableStarMessage msgErr = Localizer.GetLocalizableMessage("Err_Receive_Failed");
                        msgErr.AddMessagePiece("@@Value1", deviceName);
                        msgErr.AddMessagePiece("@@Value2", CardId);
                        msgList.Add(msgErr);
                    }
                }
            }
            return msgList;
        }

        // for IMDC200
        private List<LocalizableStarMessage> ReceiveCardDataIMDC(List<LocalizableStarMessage> msgList, int siteid, int loopid, int deviceid, string devicetype, string devicename, string cardid, out bool bExecute)
        {
            // bExecute has to be assigned before use as an out parameter, but the parse step
            // overwrites it at once. Its final value therefore comes from
            // ResultReceiveCardDataIMDC and, when that succeeds, from IMDCReceiveSave.
            bExecute = true;

            ResponseData _ReceiveCardData = null;
            _ReceiveCardData = ServerConnectionManager.GetConnection(siteid).ReceiveCardData(loopid, deviceid, devicetype, "", cardid);
            msgList = ResultReceiveCardDataIMDC(msgList, _ReceiveCardData, cardid, devicename, out bExecute);

            CardHolderDM chdm = new CardHolderDM();
            if (bExecute)
            {
                // The record pairs the form's person (_psnid and the employee name box) with card
                // number, password, dates and privilege code from stReceiveCardDataToiMDC, which
                // the parse step has just refilled.
                chdm.PsnId = _psnid;
                chdm.PsnName = Func.ConvStr(tbxEmployeeName.Text);
                chdm.PscCardNum = stReceiveCardDataToiMDC.CardId;
                chdm.PassWord = stReceiveCardDataToiMDC.CardPassword;

                // StartTime and EndTime arrive as text and must be in a format Convert.ToDateTime
                // accepts. A field the response did not include stays empty after the reset, and
                // Convert.ToDateTime throws FormatException on an empty string.
                chdm.PsnStartDate = Convert.ToDateTime(stReceiveCardDataToiMDC.StartTime);
                chdm.PsnEndDate = Convert.ToDateTime(stReceiveCardDataToiMDC.EndTime);

                chdm.PrivilegeCode = stReceiveCardDataToiMDC.Privilegecode;
                // A received card is always saved with access group 0, whatever the device
                // reported.
                chdm.AccessGroupId = 0;

                CardHolderDAL chdal = new CardHolderDAL();
                msgList = chdal.IMDCReceiveSave(msgList, chdm, out bExecute);
            }

            return msgList;
        }

        // for BIO350
        private List<LocalizableStarMessage> ReceiveReceiveCardDataBio(List<LocalizableStarMessage> msgList, int siteid, int loopid, int deviceid, string devicetype, string devicename, string cardid, out bool bExecute)
        {
            // Reads the card record and, when its usefinger flag is "1", also the fingerprint
            // record, then saves both together through BioReceiveSave. The finger request is sent
            // only when the card read succeeded. A failed finger read leaves bExecute false, so
            // nothing is saved.
            ResponseData _ReceiveCardData = ServerConnectionManager.GetConnection(siteid).ReceiveCardData(loopid, deviceid, devicetype, "", cardid);
            // stCardFingerRead is form state shared across grid rows. It is cleared before this
            // card's response is read so that values from an earlier card cannot steer the finger
            // request or the saved value below.
            StructureCardDataBioInit();
            msgList = ResultReceiveCardData(msgList, _ReceiveCardData, cardid, devicename, out bExecute);

            // usefinger is compared as the text "1"; any other value skips the finger request
            // entirely.
            if (Func.ConvStr(stCardFingerRead.usefinger).Equals("1"))
            {
                if (bExecute)
                {
                    ResponseData _ReceiveFingerData = ServerConnectionManager.GetConnection(siteid).ReceiveFingerData(loopid, deviceid, devicetype, "", cardid);
                    msgList = ResultReceiveFingerData(msgList, _ReceiveFingerData, devicename, cardid, out bExecute);
                }
            }

            CardHolderDM chdm = new CardHolderDM();
            if (bExecute)
            {
                chdm.PsnId = _psnid;
                chdm.PsnName = Func.ConvStr(tbxEmployeeName.Text);
                chdm.PscCardNum = cardid;
                chdm.PassWord = stCardFingerRead.password;

                // ConfigBioUseCodeValue first takes the usefinger flag and is then replaced by the
                // fingerprint text when any was received. The saved value is the flag only for
                // cards without finger data.
                chdm.ConfigBioUseCodeValue = stCardFingerRead.usefinger;

                if (stCardFingerRead.fingerdata.Length > 0)
                {
                    chdm.ConfigBioUseCodeValue = stCardFingerRead.fingerdata;
                }

                // Save Card Info and Finger Info
                CardHolderDAL chdal = new CardHolderDAL();
                // BioReceiveSave sets bExecute again, so a failed save reaches the caller as a
                // failed receive.
                msgList = chdal.BioReceiveSave(msgList, chdm, out bExecute);

            }

            return msgList;
        }

        // for IMDC200
        private List<LocalizableStarMessage> ResultReceiveCardDataIMDC(List<LocalizableStarMessage> msgList, ResponseData _ReceiveCardData, string cardid, string devicename, out bool bExecute)
        {
            // On a successful response the struct is cleared and then filled by matching each
            // packet's Name against thirteen fixed names, using case-sensitive comparison. Unknown
            // names are ignored, and a repeated name keeps its last value. A failed response adds
            // an Err_CardReceive_Failed message carrying the response Reason, counts one error
            // here, and leaves the struct untouched.
            bExecute = false;

            IPacketResults packetResults = null;
            if (_ReceiveCardData.Succeed)
            {
                // Clearing only on success means fields the device leaves out come back empty
                // instead of holding the previous card's values.
                StructureCardDataInit();
                packetResults = _ReceiveCardData.ReponsePacket.PacketResults;

                foreach (IPacketResult packets in packetResults)
                {
                    if (packets.Name.Equals("CardID"))
                    {
                        stReceiveCardDataToiMDC.CardId = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("IDLength"))
                    {
                        stReceiveCardDataToiMDC.CardIdLength = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("Password"))
                    {
                        stReceiveCardDataToiMDC.CardPassword = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("StartTime"))
                    {
                        stReceiveCardDataToiMDC.StartTime = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("EndTime"))
                    {
                        stReceiveCardDataToiMDC.EndTime = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("PrivilegeCode"))
                    {
                        stReceiveCardDataToiMDC.Privilegecode = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("LostCard"))
                    {
                        stReceiveCardDataToiMDC.LostCard = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("ReaderID"))
                    {
                        stReceiveCardDataToiMDC.ReaderId = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("ReaderNo"))
                    {
                        stReceiveCardDataToiMDC.ReaderNo = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("TsIndex"))
                    {
                        stReceiveCardDataToiMDC.TsIndex = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("TsHolidayIndex"))
                    {
                        stReceiveCardDataToiMDC.TsHolidayIndex = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("AccessReader"))
                    {
                        stReceiveCardDataToiMDC.AccessReader = Func.ConvStr(packets.Value);
                    }
                    else if (packets.Name.Equals("Status"))
                    {
                        stReceiveCardDataToiMDC.Status = Func.ConvStr(packets.Value);
                    }
                }
                bExecute = true;
            }
            else
            {
                _errCnt++;
                LocalizableStarMessage msgErr = Localizer.GetLocalizableMessage("Err_CardReceive_Failed", _ReceiveCardData.Reason);
                msgErr.AddMessagePiece("@@Value1", devicename);
                msgErr.AddMessagePiece("@@Value2", cardid);
                msgList.Add(msgErr);
                bExecute = false;
            }

            return msgList;
        }

        /// <summary>
        /// Sets every field that the packet loop in ResultReceiveCardDataIMDC can fill, one per
        /// recognised packet name, back to the empty string.
        /// </summary>
        private void StructureCardDataInit()
        {
            stReceiveCardDataToiMDC.CardId = string.Empty;
            stReceiveCardDataToiMDC.CardIdLength = string.Empty;
            stReceiveCardDataToiMDC.CardPassword = string.Empty;
            stReceiveCardDataToiMDC.StartTime = string.Empty;
            stReceiveCardDataToiMDC.EndTime = string.Empty;
            stReceiveCardDataToiMDC.Privilegecode = string.Empty;
            stReceiveCardDataToiMDC.LostCard = string.Empty;
            stReceiveCardDataToiMDC.ReaderId = string.Empty;
            stReceiveCardDataToiMDC.ReaderNo = string.Empty;
            stReceiveCardDataToiMDC.TsIndex = string.Empty;
            stReceiveCardDataToiMDC.TsHolidayIndex = string.Empty;
            stReceiveCardDataToiMDC.AccessReader = string.Empty;
            stReceiveCardDataToiMDC.Status = string.Empty;
        }

        // for BIO350
        private void StructureCardDataBioInit()
        {
            // Resets all five fields of the biometric read struct before a new card's response is
            // interpreted.
            stCardFingerRead.fingerdata = string.Empty;
            stCardFingerRead.password = string.Empty;
            stCardFingerRead.reader = string.Empty;
            stCardFingerRead.timeschedule = string.Empty;
            stCardFingerRead.usefinger = string.Empty;
        }

        #endregion
    }
}
