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
        private void CaptureFingerPrinteReader()
        {
            try
            {
                IPacketResults packetResults = null;
                bool validateFlag = false;
                CardHolderDM chdm = new CardHolderDM();

                ClearBio(5);

                #region Connect Reader
                ResponseData conResponseData = null;
                ResponseData enrollResponseData = null;
                ResponseData readfpResponseData = null;
                ResponseData delfpResponseData = null;

                DataTable dtDeviceInfo = (DataTable)dgridHiddenFingerPrintReader.DataSource;
                // The reader is looked up by its display name; single quotes are doubled because
                // DataTable.Select parses the filter as an expression, so a name like O'Hara would
                // otherwise break the query. Only the first matching row is used if names repeat.
                DataRow[] drDevice = dtDeviceInfo.Select(string.Format("DEVICENAME = '{0}'", Func.ConvStr(cmbFPReader.SelectedItem.DisplayText).Replace("'", "''")));
                if (drDevice != null && drDevice.Length > 0)
                {
                    bool ExecuteSucceed = false;

                    int siteId = Func.ConvInt(drDevice[0]["SITEID"]);
                    int loopId = Func.ConvInt(drDevice[0]["LOOPID"]);
                    int deviceId = Func.ConvInt(drDevice[0]["DEVICEID"]);
                    string deviceType = Func.ConvStr(drDevice[0]["DEVICETYPE"]);

                    conResponseData = ServerConnectionManager.GetConnection(siteId).DeviceVersion(loopId, deviceId, deviceType);

                    packetResults = conResponseData.ReponsePacket.PacketResults;

                    foreach (IPacketResult packets in packetResults)
                    {
                        if (packets.Name.Equals("Version"))
                        {
                            chdm.DeviceVersion = packets.Value;
                        }
                    }

                    // Firmware version 51 or higher selects the newer temp-finger commands, which
                    // also return quality scores. An empty version keeps the older commands; a
                    // non-numeric version throws here and the outer catch swallows it silently, so
                    // the user sees no message.
                    bool isNewTempFingerRead = !chdm.DeviceVersion.Equals(string.Empty) && Convert.ToInt32(chdm.DeviceVersion) >= 51;
                    #region Enroll
                    enrollResponseData = ServerConnectionManager.GetConnection(siteId).TempFinger(loopId, deviceId, deviceType, isNewTempFingerRead);
                    ExecuteSucceed = TempFingerInput("Enroll", enrollResponseData, chdm);
                    #endregion
                    #region ReadFinger
                    if (ExecuteSucceed)
                    {
                        // Waits a fixed ten seconds after enrolment so the person can place a
                        // finger before the template is read. This blocks the UI thread for the
                        // whole time.
                        Thread.Sleep(10000);

                        readfpResponseData = ServerConnectionManager.GetConnection(siteId).ReadTempFinger(loopId, deviceId, deviceType, isNewTempFingerRead);
                        if (isNewTempFingerRead)
                        {
                            ExecuteSucceed = TempFingerInput("TempFingerReadQuality", readfpResponseData, chdm);
                        }
                        else
                        {
                            ExecuteSucceed = TempFingerInput("TempFingerRead", readfpResponseData, chdm);
                        }
                    }
                    // validateFlag only ever accumulates failures; once set by the read step it
                    // stays set even if the later delete succeeds.
                    validateFlag |= !ExecuteSucceed;
                    #endregion


                    if (ExecuteSucceed)
                    {
                        // Only a template of exactly 1080 characters is accepted; anything else
                        // clears the text box and marks the capture as failed, although the
                        // temporary finger is still deleted from the reader below.
                        if (chdm.FingerData != null && chdm.FingerData.Length == 1080)
                        {
                            tbxBioMetricData.Text = chdm.FingerData;
                            tbxBioMetricData.Refresh();

                            arr_strFingerDataCodeValue = new string[2];
                            // DivFDATemplate splits the captured template into the per-finger
                            // parts kept in arr_strFingerDataCodeValue; the two-element array
                            // created on the line above is replaced by its result.
                            arr_strFingerDataCodeValue = DivFDATemplate(chdm.FingerData);
                            _strFingerDataCodeValue = chdm.FingerData;
                        }
                        else
                        {
                            tbxBioMetricData.Text = string.Empty;
                            validateFlag = true;
                        }
                        #region DeleteFinger
                        // The temporary template is removed from the reader after every successful
                        // read, whether or not its length was valid, so the next capture starts
                        // from an empty slot.
                        delfpResponseData = ServerConnectionManager.GetConnection(siteId).DelTempFinger(loopId, deviceId, deviceType, isNewTempFingerRead);
                        ExecuteSucceed = TempFingerInput("TempFingerDelete", delfpResponseData, chdm);
                        #endregion
                    }
                    validateFlag |= !ExecuteSucceed;

                    if (validateFlag)
                    {
                        LocalizableStarMessage msgErr = Localizer.GetLocalizableMessage("Err_Capture_Failed");
                        StarMessageBox.Show(msgErr);
                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        if (isNewTempFingerRead)
                        {
                            // Quality values exist only on the newer command set, so they are
                            // applied to the form only in that case.
                            m_PSPPhotoFingerQuality = chdm.FingerDataQuality;
                            SetFingerQuality();
                        }

                        LocalizableStarMessage msgSucc = Localizer.GetLocalizableMessage("Info_Bio_Succeed");
                        StarMessageBox.Show(msgSucc);
                        Cursor = Cursors.Default;
                    }
                }
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Checks one device response and returns its Succeed flag. For read steps it also copies
        /// FingerData and the two quality values into chdm; the msg text must match one of the
        /// names tested here exactly, or nothing is copied. Enroll and delete steps only report
        /// success.
        /// </summary>
        private bool TempFingerInput(string msg, ResponseData responsedata, CardHolderDM chdm)
        {
            IPacketResults packetResults = responsedata.ReponsePacket.PacketResults;
            bool ExecuteSucceed = false;
            if (responsedata.Succeed)
            {
                if (msg.Equals("TempFingerRead") || msg.Equals("TempFingerReadQuality") || msg.Equals("ReadFinger"))
                {
                    foreach (IPacketResult packets in packetResults)
                    {
                        if (packets.Name.Equals("FingerData"))
                        {
                            chdm.FingerData = packets.Value;
                        }
                        else if (packets.Name.Equals("Quality1"))
                        {
                            // The device reports quality one higher than the stored value, so a
                            // reported 3 is stored as 2. FingerDataQuality must already hold at
                            // least five slots, since indexes 0 to 4 are written.
                            chdm.FingerDataQuality[0] = Convert.ToInt32(packets.Value) - 1;
                        }
                        else if (packets.Name.Equals("Quality2"))
                        {
                            chdm.FingerDataQuality[1] = Convert.ToInt32(packets.Value) - 1;
                        }
                    }
                    // Slots 2 to 4 are always reset to zero because only two fingers' quality is
                    // returned.
                    for (int i = 2; i < 5; i++)
                    {
                        chdm.FingerDataQuality[i] = 0;
                    }
                }
                ExecuteSucceed = true;
            }
            return ExecuteSucceed;
        }

        #region DeleteUserData
        /// <summary>
        /// Sends an unregister for chdm.CardId to every device row in dtDeviceInfo and adds one
        /// success or failure message per device. _sucCnt and _errCnt are class counters that keep
        /// growing across calls; they are not reset here.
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
                        // The connection is looked up again here rather than reusing
                        // enterConnection; both refer to the same siteId.
                        _UnregisterResponseData = ServerConnectionManager.GetConnection(siteId).UnregisterCard(loopId, deviceId, deviceType, "", chdm.CardId);

                        if (_UnregisterResponseData.Succeed)
                        {
                            _sucCnt++;
                            LocalizableStarMessage msgSucc = Localizer.GetLocalizableMessage("Info_CardIDDEleteARG_Succeed");
                            msgSucc.AddMessagePiece("@@Value1", deviceName);
                            msgSucc.AddMessagePiece("@@Value2", chdm.CardId);
                            msgList.Add(msgSucc);
                        }
                        else
                        {
                            _errCnt++;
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
        /// Removes every card that AvailableCardSend keeps from the card grid from all devices
        /// configured for the company. The same chdm is reused, and its CardId ends up holding the
        /// last card processed.
        /// </summary>
        private List<LocalizableStarMessage> DeleteUserData(List<LocalizableStarMessage> msgList, CardHolderDM chdm)
        {
            DataTable dtPrgDevice = AvailableCardSend((DataTable)dgridCardInfo.DataSource);

            CardHolderDAL pddal = new CardHolderDAL();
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
        /// Pulls data for each card marked in use from the single device held in deviceCommDM. Rows
        /// are skipped entirely when no device is chosen, meaning DeviceID is zero or less, so
        /// nothing is counted for them.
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
                    siteId = deviceCommDM.SiteID;
                    loopId = deviceCommDM.LoopID;
                    deviceId = deviceCommDM.DeviceID;
                    deviceType = deviceCommDM.DeviceType;
                    deviceName = deviceCommDM.DeviceNm;

                    CardId = Func.ConvStr(dr["PSCCARDNO"]);

                    // The first letter of the device type chooses the protocol: "C" for
                    // controllers and "B" for biometric readers. For any other letter
                    // ExecuteSucceed keeps its value from the previous row, so that card is
                    // reported with the previous result.
                    string devCode = deviceType.Substring(0, 1);
                    if (devCode.Equals("C"))
                    {
                        msgList = ReceiveCardDataIMDC(msgList, siteId, loopId, deviceId, deviceType, deviceName, CardId, out ExecuteSucceed);
                    }
                    else if (devCode.Equals("B"))
                    {
                        msgList = ReceiveReceiveCardDataBio(msgList, siteId, loopId, deviceId, deviceType, deviceName, CardId, out ExecuteSucceed);
                    }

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
            // This is overwritten by ResultReceiveCardDataIMDC below; the later save can set it to
            // false again.
            bExecute = true;

            ResponseData _ReceiveCardData = null;
            _ReceiveCardData = ServerConnectionManager.GetConnection(siteid).ReceiveCardData(loopid, deviceid, devicetype, "", cardid);
            msgList = ResultReceiveCardDataIMDC(msgList, _ReceiveCardData, cardid, devicename, out bExecute);

            CardHolderDM chdm = new CardHolderDM();
            if (bExecute)
            {
                chdm.PsnId = _psnid;
                chdm.PsnName = Func.ConvStr(tbxEmployeeName.Text);
                chdm.PscCardNum = stReceiveCardDataToiMDC.CardId;
                chdm.PassWord = stReceiveCardDataToiMDC.CardPassword;

                // Convert.ToDateTime throws if the device sent an empty or unparsable time; no
                // catch is present here, so the exception reaches the caller.
                chdm.PsnStartDate = Convert.ToDateTime(stReceiveCardDataToiMDC.StartTime);
                chdm.PsnEndDate = Convert.ToDateTime(stReceiveCardDataToiMDC.EndTime);

                chdm.PrivilegeCode = stReceiveCardDataToiMDC.Privilegecode;
                chdm.AccessGroupId = 0;

                CardHolderDAL chdal = new CardHolderDAL();
                msgList = chdal.IMDCReceiveSave(msgList, chdm, out bExecute);
            }

            return msgList;
        }

        // for BIO350
        private List<LocalizableStarMessage> ReceiveReceiveCardDataBio(List<LocalizableStarMessage> msgList, int siteid, int loopid, int deviceid, string devicetype, string devicename, string cardid, out bool bExecute)
        {
            ResponseData _ReceiveCardData = ServerConnectionManager.GetConnection(siteid).ReceiveCardData(loopid, deviceid, devicetype, "", cardid);
            // The biometric structure is cleared before parsing so fields the device does not send
            // stay empty and do not carry over from an earlier card.
            StructureCardDataBioInit();
            msgList = ResultReceiveCardData(msgList, _ReceiveCardData, cardid, devicename, out bExecute);

            // Finger data is requested only when the card record says the finger option is "1";
            // otherwise the card and password are saved without it.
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

                chdm.ConfigBioUseCodeValue = stCardFingerRead.usefinger;

                if (stCardFingerRead.fingerdata.Length > 0)
                {
                    // When finger data is present it replaces the use-finger flag in
                    // ConfigBioUseCodeValue, so that field holds either the flag or the template.
                    chdm.ConfigBioUseCodeValue = stCardFingerRead.fingerdata;
                }

                // Save Card Info and Finger Info
                CardHolderDAL chdal = new CardHolderDAL();
                msgList = chdal.BioReceiveSave(msgList, chdm, out bExecute);

            }

            return msgList;
        }

        // for IMDC200
        private List<LocalizableStarMessage> ResultReceiveCardDataIMDC(List<LocalizableStarMessage> msgList, ResponseData _ReceiveCardData, string cardid, string devicename, out bool bExecute)
        {
            // Parses an IMDC card response into stReceiveCardDataToiMDC. On failure it counts the
            // error and adds its own message, so a caller that also reports failure produces two
            // messages for the same card.
            bExecute = false;

            IPacketResults packetResults = null;
            if (_ReceiveCardData.Succeed)
            {
                // The structure is reset first so that any field missing from this response is
                // empty rather than left over from the previous card.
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
            stCardFingerRead.fingerdata = string.Empty;
            stCardFingerRead.password = string.Empty;
            stCardFingerRead.reader = string.Empty;
            stCardFingerRead.timeschedule = string.Empty;
            stCardFingerRead.usefinger = string.Empty;
        }

        private List<LocalizableStarMessage> ReceiveUserData(List<LocalizableStarMessage> msgList)
        {
            DataTable dtPrgDevice = (DataTable)dgridCardInfo.DataSource;
            DataTable dtDeviceInfo = (DataTable)dgridHiddenFingerPrintReader.DataSource;

            // Reads a single card entered on the form from the reader chosen in the finger-reader
            // combo box and shows its password and template on the form.
            string CardNo = Func.ConvStr(tbxCardNo.Text);

            if (ValidateCardReceive(CardNo))
            {
                DataRow[] drDevice = dtDeviceInfo.Select(string.Format("DEVICENAME = '{0}'", Func.ConvStr(cmbFPReader.SelectedItem.DisplayText).Replace("'", "''")));
                if (drDevice != null && drDevice.Length > 0)
                {
                    bool ExecuteSucceed = false;

                    int siteId = Func.ConvInt(drDevice[0]["SITEID"]);
                    int loopId = Func.ConvInt(drDevice[0]["LOOPID"]);
                    int deviceId = Func.ConvInt(drDevice[0]["DEVICEID"]);
                    string deviceType = Func.ConvStr(drDevice[0]["DEVICETYPE"]);
                    string deviceName = Func.ConvStr(drDevice[0]["DEVICENAME"]);

                    string cardid = CardNo;
                    msgList = ReceiveCardData(msgList, siteId, loopId, deviceId, deviceType, deviceName, cardid, out ExecuteSucceed);
                    if (ExecuteSucceed)
                    {
                        // An empty password from the device leaves the password already shown on
                        // the form unchanged.
                        if (!stCardFingerRead.password.Equals(string.Empty))
                        {
                            tbxPassWord.Text = stCardFingerRead.password;
                        }

                        // This condition is true unless both values are empty, so the template box
                        // is almost always overwritten and the fingerprint images cleared.
                        if (!stCardFingerRead.fingerdata.Equals(string.Empty) || !stCardFingerRead.fingerdata.Equals(tbxBioMetricData.Text))
                        {
                            tbxBioMetricData.Text = stCardFingerRead.fingerdata;
                            pbxFingerprint1.Image = null;
                            pbxFingerprint2.Image = null;
                            pbxFingerprint1.Refresh();
                            pbxFingerprint2.Refresh();
                        }

                        _sucCnt++;
                        LocalizableStarMessage msgSucc = Localizer.GetLocalizableMessage("Info_FingerReceive_Succeed");
                        msgSucc.AddMessagePiece("@@Value1", deviceName);
                        msgSucc.AddMessagePiece("@@Value2", cardid);
                        msgList.Add(msgSucc);
                    }
                    else
                    {
                        // A failure here only increments the counter; the detailed message is
                        // expected to have been added by ReceiveCardData.
                        _errCnt++;
                    }
                }
            }
            return msgList;
        }

        /// <summary>
        /// Pads the card number to the width each device type expects, then reads the card and its
        /// finger data. For example, card 1234 becomes "00001234" for C05, "aaaa1234" for C04,
        /// "0000001234" for C29 and sixteen digits for C10. Types not listed send an empty card
        /// number.
        /// </summary>
        private List<LocalizableStarMessage> ReceiveCardData(List<LocalizableStarMessage> msgList, int siteid, int loopid, int deviceid, string devicetype, string devicename, string cardid, out bool bExecute)
        {
            string strSndCardDvicTypCodeValue = "";
            string strSndCardLngthValue = "";
            string strCardNoValue = "";
            string strSndCardNoValue = "";
            string strCardNo08CharLength = "";
            string strCardNo08Length = "";
            string strCardNo10CharLength = "";
            string strCardNo10Length = "";
            string strCardNo16Length = "";
            bExecute = true;

            strCardNoValue = cardid;

            // The length is converted by ConvSpecialCode twice; the length sent is that of the
            // unpadded number, not the padded one.
            strSndCardLngthValue = Func.ConvSpecialCode(Func.ConvStr(cardid.Length));
            strSndCardLngthValue = Func.ConvSpecialCode(strSndCardLngthValue);
            strSndCardDvicTypCodeValue = devicetype;

            strCardNo10CharLength = strCardNoValue.PadLeft(10, 'a');
            strCardNo08Length = strCardNoValue.PadLeft(8, '0');
            strCardNo10Length = strCardNoValue.PadLeft(10, '0');
            strCardNo16Length = strCardNoValue.PadLeft(16, '0');
            strCardNo08CharLength = strCardNoValue.PadLeft(8, 'a');

            if (strSndCardDvicTypCodeValue == "C04" || strSndCardDvicTypCodeValue == "C05"
                || strSndCardDvicTypCodeValue == "C06" || strSndCardDvicTypCodeValue == "C07"
                || strSndCardDvicTypCodeValue == "C15" || strSndCardDvicTypCodeValue == "C16"
                || strSndCardDvicTypCodeValue == "CN1" || strSndCardDvicTypCodeValue == "B30" || strSndCardDvicTypCodeValue == "B45")
            {
                if (strSndCardDvicTypCodeValue == "C04" || strSndCardDvicTypCodeValue == "C06")
                {
                    strSndCardNoValue = strCardNo08CharLength;
                }
                else
                {
                    strSndCardNoValue = strCardNo08Length;
                }
            }
            else if (strSndCardDvicTypCodeValue == "C29" || strSndCardDvicTypCodeValue == "C30"
                || strSndCardDvicTypCodeValue == "C54" || strSndCardDvicTypCodeValue == "C55"
                || strSndCardDvicTypCodeValue == "C37" || strSndCardDvicTypCodeValue == "C38"
                || strSndCardDvicTypCodeValue == "CN2" || strSndCardDvicTypCodeValue == "B97" || strSndCardDvicTypCodeValue == "B62")
            {
                strSndCardNoValue = strCardNo10Length;
            }
            else if (strSndCardDvicTypCodeValue == "C34" || strSndCardDvicTypCodeValue == "C51" || strSndCardDvicTypCodeValue == "C33")
            {
                strSndCardNoValue = strCardNo10CharLength;
            }
            else if (strSndCardDvicTypCodeValue == "CN3" || strSndCardDvicTypCodeValue == "CN6" || strSndCardDvicTypCodeValue == "CN4"
                || strSndCardDvicTypCodeValue == "CN5" || strSndCardDvicTypCodeValue == "BN2" || strSndCardDvicTypCodeValue == "BN7")
            {
                strSndCardNoValue = strCardNo10Length;
            }
            else if (strSndCardDvicTypCodeValue == "C10" || strSndCardDvicTypCodeValue == "C11")
            {
                strSndCardNoValue = strCardNo16Length;
            }

            ResponseData _ReceiveCardData = null;
            ResponseData _ReceiveFingerData = null;

            Connection conResult = ServerConnectionManager.GetConnection(siteid);
            // Assumes GetConnection returns a connection for the site; a null here throws, unlike
            // DeleteUserData, which checks for it.
            if (conResult.IsConnect)
            {
                #region Receive CardSend Data
                _ReceiveCardData = ServerConnectionManager.GetConnection(siteid).ReceiveCardData(loopid, deviceid, strSndCardDvicTypCodeValue, strSndCardLngthValue, strSndCardNoValue);
                msgList = ResultReceiveCardData(msgList, _ReceiveCardData, cardid, devicename, out bExecute);
                #endregion

                if (bExecute)
                {
                    if (strSndCardDvicTypCodeValue == "C10" || strSndCardDvicTypCodeValue == "C11")
                    {
                        // C10 and C11 keep several fingers per card, so each is requested
                        // separately by the numbers "01", "02" and so on. With a finger count of
                        // 10 or more the tenth number becomes "010", because a single "0" is
                        // always prefixed.
                        string[] FindFNGnum = new string[Func.ConvInt(stCardFingerRead.fingercount)];
                        arr_strFingerDataCodeValue = new string[Func.ConvInt(stCardFingerRead.fingercount)];
                        for (int jbIndex = 0; jbIndex < Func.ConvInt(stCardFingerRead.fingercount); jbIndex++)
                        {
                            FindFNGnum[jbIndex] = "0" + (jbIndex + 1);

                            _ReceiveFingerData = ServerConnectionManager.GetConnection(siteid).ReceiveFingerData(loopid, deviceid, strSndCardDvicTypCodeValue, strSndCardLngthValue, strSndCardNoValue, FindFNGnum[jbIndex]);
                            // Only the result of the last finger remains in bExecute; an earlier
                            // failure is overwritten if a later finger succeeds. For this call the
                            // card number and device name are passed in the opposite order to the
                            // other call.
                            msgList = ResultReceiveFingerData(msgList, _ReceiveFingerData, strSndCardNoValue, devicename, out bExecute);
                            // Each entry is the finger number followed by the converted template,
                            // so entry 0 begins with "01".
                            arr_strFingerDataCodeValue[jbIndex] = Func.ConvStr(FindFNGnum[jbIndex]) + Convert2FDATemplate(stCardFingerRead.fingerdata);
                        }
                    }
                    else
                    {
                        _ReceiveFingerData = ServerConnectionManager.GetConnection(siteid).ReceiveFingerData(loopid, deviceid, strSndCardDvicTypCodeValue, strSndCardLngthValue, strSndCardNoValue);
                        msgList = ResultReceiveFingerData(msgList, _ReceiveFingerData, devicename, cardid, out bExecute);
                        // Other types return one template, which DivFDATemplate splits. The array
                        // created on this line is replaced by its result.
                        arr_strFingerDataCodeValue = new string[2];
                        arr_strFingerDataCodeValue = DivFDATemplate(stCardFingerRead.fingerdata);

                    }
                }
            }
            else
            {
                bExecute = false;
            }

            return msgList;
        }
        #endregion
    }
}
