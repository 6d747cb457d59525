// The finger jobs of a biometric tab, which the cardholder, master card and visitor registration
// forms share: capture on the desk scanner (FPLevelForm), capture at a bio reader, receive a card's
// finger from a reader, the reader list, and the captured fingers shown (pictures, quality stars,
// template). These are RegCardHolderForm's own lines (.5, .6 and .Support), moved here with the
// tab's controls and the fingers captured; each form hands in its controls, its reader list and its
// card number and password boxes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Localization;
using UsClient;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    internal class FingerCapture
    {
        private readonly Form _owner;
        private readonly string _menuId;
        private readonly Func<DataTable> _readers;
        private readonly Func<bool> _cardChosen;
        private readonly UltraPictureBox[] _pictures;
        private readonly PictureBox[][] _stars;
        private readonly UltraCheckEditor cbxBioInfoUse;
        private readonly RadioButton rbtnHamsterFingerPrint, rbtnBioReaderFingerPrinter, rbtnReceiveFingerPrinter;
        private readonly UltraButton btnHamsterCapture, btnFPCapture, btnFingerReceive;
        private readonly UltraComboEditor cmbFPReader, cmbFPModuleType;
        private readonly UltraGrid dgridHiddenFingerPrintReader;
        private readonly UltraTextEditor tbxBioMetricData;
        private readonly Control tbxCardNo, tbxPassWord;

        /// <summary>The fingers captured or received (as the forms save them).</summary>
        public string[] arr_strFingerDataCodeValue;
        public string _strFingerDataCodeValue;
        public string m_EncryptData;
        public int m_FpMaxCnt;
        public byte[][] m_PSPPhotoFinger;
        public int[] m_PSPPhotoFingerQuality;
        private CardHolderDM.CardFingerRead stCardFingerRead;
        private List<ErrorListDM> errorList = new List<ErrorListDM>();
        private int _errCnt;
        private int _sucCnt;

        /// <summary>A finger was captured (desk scanner or bio reader) into arr_strFingerDataCodeValue.</summary>
        public event EventHandler Captured;

        /// <summary>
        /// The tab of owner: its controls, the menu its receive is logged under, the card number and
        /// password boxes a receive reads and fills, the readers to list and whether a card is chosen.
        /// </summary>
        public FingerCapture(Form owner, string menuId, Control cardNo, Control password, Func<DataTable> readers, Func<bool> cardChosen,
            UltraCheckEditor bioUse, RadioButton hamster, RadioButton bioReader, RadioButton receive, UltraButton hamsterCapture, UltraButton capture, UltraButton receiveButton,
            UltraComboEditor reader, UltraComboEditor moduleType, UltraGrid hiddenReaders, UltraTextEditor bioData, UltraPictureBox[] pictures, PictureBox[][] stars)
        {
            _owner = owner; _menuId = menuId; tbxCardNo = cardNo; tbxPassWord = password; _readers = readers; _cardChosen = cardChosen;
            cbxBioInfoUse = bioUse; rbtnHamsterFingerPrint = hamster; rbtnBioReaderFingerPrinter = bioReader; rbtnReceiveFingerPrinter = receive;
            btnHamsterCapture = hamsterCapture; btnFPCapture = capture; btnFingerReceive = receiveButton;
            cmbFPReader = reader; cmbFPModuleType = moduleType; dgridHiddenFingerPrintReader = hiddenReaders; tbxBioMetricData = bioData;
            _pictures = pictures; _stars = stars;
        }

        /// <summary>Attaches the tab's buttons, modes and reader choice to these jobs (forms without handlers of their own).</summary>
        public void Attach()
        {
            btnHamsterCapture.Click += btnHamsterCapture_Click;
            btnFPCapture.Click += btnFPCapture_Click;
            btnFingerReceive.Click += btnFingerReceive_Click;
            cmbFPReader.ValueChanged += cmbFPReader_ValueChanged;
            cbxBioInfoUse.CheckedChanged += delegate { CheckBioInfoUse(); };
            rbtnHamsterFingerPrint.CheckedChanged += delegate { CheckRbtnFingerPrint(); };
            rbtnBioReaderFingerPrinter.CheckedChanged += delegate { CheckRbtnFingerPrint(); };
            rbtnReceiveFingerPrinter.CheckedChanged += delegate { CheckRbtnFingerPrint(); };
            CheckBioInfoUse();
        }

        private List<LocalizableStarMessage> ResultReceiveCardData(List<LocalizableStarMessage> msgList, ResponseData response, string devicename, string cardid, out bool bExecute)
        {
            if (bExecute = CardholderReceive.Answered(msgList, response, "Err_CardReceive_Failed", devicename, cardid, ref _errCnt))
                CardholderReceive.ReadCard(response, ref stCardFingerRead);
            return msgList;
        }

        private List<LocalizableStarMessage> ResultReceiveFingerData(List<LocalizableStarMessage> msgList, ResponseData response, string devicename, string cardid, out bool bExecute)
        {
            if (bExecute = CardholderReceive.Answered(msgList, response, "Err_FingerReceive_Failed", devicename, cardid, ref _errCnt))
                CardholderReceive.ReadFinger(response, ref stCardFingerRead);
            return msgList;
        }

        /// <summary>
        /// An empty DataValue marks the "no reader" entry, which disables capture, receive and
        /// module type in both reader modes. With a real reader, scanner mode enables capture and
        /// module type, and receive mode enables only receive.
        /// </summary>
        internal void cmbFPReader_ValueChanged(object sender,EventArgs e)
        {
            if (cmbFPReader.SelectedItem != null && Func.ConvStr(cmbFPReader.SelectedItem.DataValue) == string.Empty)
            {
                if (rbtnBioReaderFingerPrinter.Checked)
                {
                    btnFPCapture.Enabled = false;
                    btnFingerReceive.Enabled = false;
                    cmbFPModuleType.Enabled = false;
                }
                else if (rbtnReceiveFingerPrinter.Checked)
                {
                    btnFPCapture.Enabled = false;
                    btnFingerReceive.Enabled = false;
                    cmbFPModuleType.Enabled = false;
                }

            }
            else
            {
                if (rbtnBioReaderFingerPrinter.Checked)
                {
                    btnFPCapture.Enabled = true;
                    cmbFPModuleType.Enabled = true;
                    btnFingerReceive.Enabled = false;
                }
                else if (rbtnReceiveFingerPrinter.Checked)
                {
                    btnFPCapture.Enabled = false;
                    cmbFPModuleType.Enabled = false;
                    btnFingerReceive.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets the enabled state of the capture controls for the three fingerprint modes: desktop
        /// scanner, bio reader, and receive from reader. In the scanner mode no reader is needed,
        /// so the reader combo is disabled.
        /// </summary>
        internal void CheckRbtnFingerPrint()
        {
            if (rbtnHamsterFingerPrint.Checked)
            {
                btnHamsterCapture.Enabled = true;
                cmbFPReader.Enabled = false;
                cmbFPModuleType.Enabled = true;
                btnFPCapture.Enabled = false;
                btnFingerReceive.Enabled = false;
            }
            else
            {
                if (rbtnBioReaderFingerPrinter.Checked)
                {
                    cmbFPReader.Enabled = true;
                    btnFingerReceive.Enabled = false;
                    btnHamsterCapture.Enabled = true;
                    // The reader list is reloaded for this mode before its selection is checked.
                    // Argument 0 is used for capture readers and 1 for receive readers; the lists
                    // are filled by FingerPrintReader.
                    FingerPrintReader(0);
                    
                    if (cmbFPReader.SelectedItem != null)
                    {
                        if (Func.ConvStr(cmbFPReader.SelectedItem.DataValue) == string.Empty)
                        {
                            cmbFPModuleType.Enabled = false;
                            btnFPCapture.Enabled = false;
                        }
                        else
                        {
                            cmbFPModuleType.Enabled = true;
                            btnFPCapture.Enabled = true;
                        }
                    }
                    else
                    {
                        cmbFPModuleType.Enabled = false;
                        btnFPCapture.Enabled = false;
                    }
                }
                else
                {
                    cmbFPReader.Enabled = true;
                    FingerPrintReader(1);
                    cmbFPModuleType.Enabled = false;
                    btnFPCapture.Enabled = false;
                    btnHamsterCapture.Enabled = true;
                    if (cmbFPReader.SelectedItem != null)
                    {
                        if (Func.ConvStr(cmbFPReader.SelectedItem.DataValue) == string.Empty)
                        {
                            btnFingerReceive.Enabled = false;
                        }
                        else
                        {
                            btnFingerReceive.Enabled = true;
                        }
                    }
                    else 
                    {
                        btnFingerReceive.Enabled = false;                    
                    }
                }
            }
        }

        internal void btnFPCapture_Click(object sender,EventArgs e)
        {
            // Capture from a reader runs only in bio reader mode, even if the button is enabled
            // some other way.
            if (rbtnBioReaderFingerPrinter.Checked)
            {
                CaptureFingerPrinteReader();
            }
        }

        internal void btnHamsterCapture_Click(object sender,EventArgs e)
        {
            FPLevelForm Flf = new FPLevelForm(cmbFPModuleType.Text);
            if (Flf.ShowDialog(_owner) == DialogResult.OK)
            { 
                // The scan is accepted only when the image, the first template and the quality
                // data are all present. Otherwise the previously captured data stays untouched.
                if(Flf.PSPPhotoFinger != null && Flf.ArrEncryptData[0] != null && Flf.PSPPhotoFingerQuality != null)
                {
                    // The old finger data is cleared, all 5 template slots are hidden, and then
                    // only as many as the dialog captured are shown. For example, with
                    // MaxFingerPrintCount 2, slots 1 and 2 are shown and 3 to 5 stay hidden.
                    StarArrayClear(4);
                    m_FpMaxCnt = Flf.MaxFingerPrintCount;
                    FPTemplateSetHide(5);
                    FPTemplateSetVisible(m_FpMaxCnt);
                    m_PSPPhotoFinger = Flf.PSPPhotoFinger;
                    m_EncryptData = Flf.ArrEncryptData[0];
                    // Every returned template is copied into the array, while the first one alone
                    // is shown in the text box and kept as m_EncryptData.
                    arr_strFingerDataCodeValue = new string[Flf.ArrEncryptData.Length];
                    for (int i = 0; i < Flf.ArrEncryptData.Length; i++)
                    {
                        arr_strFingerDataCodeValue[i] = Flf.ArrEncryptData[i];
                    }
                    // The fingers as one code value, which Save requires while biometric use is ticked.
                    _strFingerDataCodeValue = FDATemplate.Join(arr_strFingerDataCodeValue);
                    m_PSPPhotoFingerQuality = Flf.PSPPhotoFingerQuality;
 
                    SetPicture(m_PSPPhotoFinger);
                    tbxBioMetricData.Text = Jalrevio.Functions.Text.TrimEnd(m_EncryptData);
                    SetFingerQuality(m_FpMaxCnt);
                    Captured?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        internal void btnFingerReceive_Click(object sender,EventArgs e)
        {
            errorList.Clear();
            ActionResult actionResult = null;
            StarMessage message;
            List<LocalizableStarMessage> slist = new List<LocalizableStarMessage>();

            // A receive needs a card number of at least 4 characters and a selected card row;
            // otherwise the user is sent back to the card number box.
            if (tbxCardNo.Text.Length < 4 || !_cardChosen())
            {
                message = SysVariable.Localizer.GetLocalizedMessage("Wrn_SelectCardToRecieveBio");
                message.AddMessagePiece("@@Value", "");
                StarMessageBox.Show(message);
                tbxCardNo.Focus();
                return;
            }

            message = SysVariable.Localizer.GetLocalizedMessage("Qst_Data_Receive");
            DialogResult result = StarMessageBox.Show(message);

            if (result == DialogResult.Yes)
            {
                _errCnt = 0;
                _sucCnt = 0;
                _owner.Cursor = Cursors.WaitCursor;
                ArrayList polllist = new ArrayList();

                // Polling is paused only when the global polling-stop option is on; otherwise
                // polllist stays empty and the receive is reported as failed below, because the
                // receive step requires polllist.Count > 0.
                try
                {    //수동 리시브기능 전 폴링 정지
                    PollingDM pollDm = new PollingDM();
                    pollDm.Succeed = true;
                    bool isFail = false;

                    if (SysVariable.gPollingStop)
                    {//폴링정지 옵션인 경우
                        foreach (Connection conn in SysVariable.ServerConnectionManager.Connections)
                        {
                            Connection conn2 = SysVariable.ServerConnectionManager.GetConnection(conn.Id);

                            if (conn2.IsConnect)
                            {
                                // Each suspended connection id is recorded so that exactly those
                                // connections, and no others, are resumed afterwards. The loop
                                // stops at the first suspend failure, and connections suspended
                                // before it are still in polllist and still get resumed.
                                pollDm = conn2.LoopPollingSuspend();
                                if (!pollDm.Succeed)
                                {
                                    break;
                                }
                                if (!polllist.Contains(conn.Id))
                                {
                                    polllist.Add(conn.Id);
                                }
                            }
                            else
                            {
                                // A disconnected site is skipped but its id, name and reason are
                                // kept in pollDm. That reason is logged only if nothing got
                                // suspended or a suspend failed; otherwise the later sites'
                                // results overwrite it.
                                pollDm.SiteID = conn.Id;
                                pollDm.SiteName = conn.Name;
                                pollDm.Reason = "Reason_SiteNotConnection";
                            }
                        }
                    }
                    // Users are received only when every attempted suspend succeeded and at least
                    // one connection was actually paused.
                    if (pollDm.Succeed == true && polllist.Count > 0)
                    {
                        slist = ReceiveUserData(slist);
                    }
                    else
                    {
                        isFail = true;
                        actionResult = new ActionResult(Func.GetActionResultString(pollDm.Succeed, pollDm.Status));
                        List<LocalizableStarMessage> sl = new List<LocalizableStarMessage>();
                        LocalizableStarMessage m = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", pollDm.Reason);
                        m.AddMessagePiece("@@Value", pollDm.SiteName);
                        sl.Add(m);
                        actionResult.CopyLogMessage(sl);
                        actionResult.ActionCode = "Cmn_FingerprintReceive";
                        actionResult.MenuId = _menuId;
                        Logger.WriteLog(actionResult);
                    }
                    // Resume runs on both the success path and the fail path before any early
                    // return, so a failed receive never leaves controllers with polling stopped.
                    foreach (int connectionId in polllist)
                    {
                        SysVariable.ServerConnectionManager.GetConnection(connectionId).LoopPollingResume();//폴링 재시작
                    }

                    //오른쪽 클릭 메뉴가 다시 안나옴 처리
                    _owner.Focus();
                    _owner.Cursor = Cursors.Default;

                    if (isFail == true)
                    {
                        return;
                    }
                }
                catch
                {
                    // Any exception still resumes every connection paused so far and counts as one
                    // error, so the failure message and the error list popup are shown below.
                    foreach (int connectionId in polllist)
                    {
                        SysVariable.ServerConnectionManager.GetConnection(connectionId).LoopPollingResume();//폴링 재시작
                    }
                    
                    _owner.Cursor = Cursors.Default;
                    
                    _errCnt++;
                }

                _owner.Cursor = Cursors.Default;

                // _errCnt and _sucCnt are reset before the receive and are expected to be updated
                // by ReceiveUserData. With no error and no success, the result is reported as
                // failure, the same as an error.
                if (_errCnt > 0)
                {
                    actionResult = new ActionResult("Err_Doing_Failed"); // Action결과 처리          
                    actionResult.Message.AddMessagePiece("@@ActionName", "Cmn_FingerprintReceive");
                    message = SysVariable.Localizer.GetLocalizableMessage("Err_FingerReceive_Failed");
                    message.AddMessagePiece("@@Value1", cmbFPReader.SelectedItem.DisplayText.ConvStr());
                    message.AddMessagePiece("@@Value2", tbxCardNo.Text.ConvStr());
                    StarMessageBox.Show(message);
                }
                else if (_sucCnt > 0)
                {
                    actionResult = new ActionResult("Info_Doing_Succeed"); // Action결과 처리          
                    actionResult.Message.AddMessagePiece("@@ActionName", "Cmn_FingerprintReceive");
                    message = SysVariable.Localizer.GetLocalizableMessage("Info_FingerReceive_Succeed");
                    message.AddMessagePiece("@@Value1", cmbFPReader.SelectedItem.DisplayText.ConvStr());
                    message.AddMessagePiece("@@Value2", tbxCardNo.Text.ConvStr());
                    StarMessageBox.Show(message);
                }
                else
                {
                    actionResult = new ActionResult("Err_Doing_Failed"); // Action결과 처리          
                    actionResult.Message.AddMessagePiece("@@ActionName", "Cmn_FingerprintReceive");
                    message = SysVariable.Localizer.GetLocalizableMessage("Err_FingerReceive_Failed");
                    message.AddMessagePiece("@@Value1", cmbFPReader.SelectedItem.DisplayText.ConvStr());
                    message.AddMessagePiece("@@Value2", tbxCardNo.Text.ConvStr());
                    StarMessageBox.Show(message);
                }
                actionResult.CopyLogMessage(slist);

                actionResult.ActionCode = "Cmn_FingerprintReceive";
                actionResult.MenuId = _menuId;
                Logger.WriteLog(actionResult);

                if (_errCnt > 0)
                {
                    StarMessageBox.Show(actionResult.Message);
                    PopupErrorList popup = new PopupErrorList(errorList, 2);
                    ImageList imgList = new ImageList();
                    imgList.ImageSize = new Size(16, 16);
                    imgList.Images.Add(SysResource.GetBitmapByName("mn_popuplist.png"));
                    popup.Icon = Icon.FromHandle(((Bitmap)imgList.Images[0]).GetHicon());
                    popup.ShowDialog(_owner);
                }
            }
        }

        internal void CaptureFingerPrinteReader()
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
                            arr_strFingerDataCodeValue = FDATemplate.Divide(chdm.FingerData);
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
                        _owner.Cursor = Cursors.Default;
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

                        Captured?.Invoke(this, EventArgs.Empty);
                        LocalizableStarMessage msgSucc = Localizer.GetLocalizableMessage("Info_Bio_Succeed");
                        StarMessageBox.Show(msgSucc);
                        _owner.Cursor = Cursors.Default;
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
        internal bool TempFingerInput(string msg, ResponseData responsedata, CardHolderDM chdm)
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

        internal List<LocalizableStarMessage> ReceiveUserData(List<LocalizableStarMessage> msgList)
        {
            DataTable dtDeviceInfo = (DataTable)dgridHiddenFingerPrintReader.DataSource;

            // Reads a single card entered on the form from the reader chosen in the finger-reader
            // combo box and shows its password and template on the form.
            string CardNo = Func.ConvStr(tbxCardNo.Text);

            if (CardNo.Length >= 3)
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
                            _pictures[0].Image = null;
                            _pictures[1].Image = null;
                            _pictures[0].Refresh();
                            _pictures[1].Refresh();
                        }
                        // The fingers as one code value, which Save requires while biometric use is ticked.
                        _strFingerDataCodeValue = FDATemplate.Join(arr_strFingerDataCodeValue);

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
        internal List<LocalizableStarMessage> ReceiveCardData(List<LocalizableStarMessage> msgList, int siteid, int loopid, int deviceid, string devicetype, string devicename, string cardid, out bool bExecute)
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
                msgList = ResultReceiveCardData(msgList, _ReceiveCardData, devicename, cardid, out bExecute);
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
                            arr_strFingerDataCodeValue[jbIndex] = Func.ConvStr(FindFNGnum[jbIndex]) + SendCardHolderForm.ToFDATemplate(stCardFingerRead.fingerdata);
                        }
                    }
                    else
                    {
                        _ReceiveFingerData = ServerConnectionManager.GetConnection(siteid).ReceiveFingerData(loopid, deviceid, strSndCardDvicTypCodeValue, strSndCardLngthValue, strSndCardNoValue);
                        msgList = ResultReceiveFingerData(msgList, _ReceiveFingerData, devicename, cardid, out bExecute);
                        // Other types return one template, which DivFDATemplate splits. The array
                        // created on this line is replaced by its result.
                        arr_strFingerDataCodeValue = new string[2];
                        arr_strFingerDataCodeValue = FDATemplate.Divide(stCardFingerRead.fingerdata);

                    }
                }
            }
            else
            {
                bExecute = false;
            }

            return msgList;
        }

        #region fingerprint display

        private UltraPictureBoxArray FingerPictures
        {
            get { return new UltraPictureBoxArray(_pictures); }
        }

        private PictureBox[] Stars(int finger)
        {
            return _stars[Math.Min(finger, 4)];
        }

        /// <summary>Hides the quality stars of fingers 0 to last.</summary>
        internal void StarArrayClear(int last)
        {
            for (int finger = 0; finger <= last && finger < 5; finger++)
                foreach (PictureBox star in Stars(finger))
                    star.Visible = false;
        }

        /// <summary>Shows the quality of the captured fingers as 1 to 5 stars (a 0..100 score counts 20 a star).</summary>
        internal void SetFingerQuality(int count)
        {
            StarArrayClear(4);
            for (int finger = 0; m_PSPPhotoFingerQuality != null && finger < count && finger < m_PSPPhotoFingerQuality.Length && finger < 5; finger++)
            {
                int quality = m_PSPPhotoFingerQuality[finger];
                int stars = quality <= 4 ? quality + 1 : (quality + 19) / 20;
                PictureBox[] row = Stars(finger);
                for (int s = 0; s < row.Length; s++)
                    row[s].Visible = s < stars;
            }
        }

        internal void SetFingerQuality()
        {
            SetFingerQuality(m_PSPPhotoFingerQuality == null ? 0 : m_PSPPhotoFingerQuality.Length);
        }

        /// <summary>Hides the finger pictures 1 to count.</summary>
        internal void FPTemplateSetHide(int count)
        {
            FingerPictures.Show(count, false);
        }

        /// <summary>Shows the finger pictures 1 to count.</summary>
        internal void FPTemplateSetVisible(int count)
        {
            FingerPictures.Show(count, true);
        }

        /// <summary>Puts the captured finger images into the finger pictures.</summary>
        internal void SetPicture(byte[][] images)
        {
            UltraPictureBoxArray pictures = FingerPictures;
            for (int i = 0; i < pictures.Length; i++)
            {
                byte[] image = images != null && i < images.Length ? images[i] : null;
                pictures[i].Image = image == null || image.Length == 0 ? null : Image.FromStream(new MemoryStream(image));
            }
        }

        /// <summary>Clears the captured fingerprint of fingers 1 to count: pictures, stars and template.</summary>
        internal void ClearBio(int count)
        {
            UltraPictureBoxArray pictures = FingerPictures;
            for (int i = 0; i < count && i < pictures.Length; i++)
                pictures[i].Image = null;
            StarArrayClear(count - 1);
            m_PSPPhotoFinger = null;
            m_PSPPhotoFingerQuality = null;
            arr_strFingerDataCodeValue = null;
            tbxBioMetricData.Text = string.Empty;
        }

        /// <summary>The finger pictures of the biometric tab as one list.</summary>
        private struct UltraPictureBoxArray
        {
            private readonly Infragistics.Win.UltraWinEditors.UltraPictureBox[] _items;

            public UltraPictureBoxArray(params Infragistics.Win.UltraWinEditors.UltraPictureBox[] items)
            {
                _items = items;
            }

            public int Length { get { return _items.Length; } }

            public Infragistics.Win.UltraWinEditors.UltraPictureBox this[int index] { get { return _items[index]; } }

            public void Show(int count, bool visible)
            {
                for (int i = 0; i < count && i < _items.Length; i++)
                    _items[i].Visible = visible;
            }
        }

        #endregion

        /// <summary>The biometric controls are usable only while "use biometric" is ticked.</summary>
        internal void CheckBioInfoUse()
        {
            bool use = cbxBioInfoUse.Checked;
            rbtnHamsterFingerPrint.Enabled = use;
            rbtnBioReaderFingerPrinter.Enabled = use;
            rbtnReceiveFingerPrinter.Enabled = use;
            if (use)
            {
                CheckRbtnFingerPrint();
            }
            else
            {
                cmbFPReader.Enabled = false;
                cmbFPModuleType.Enabled = false;
                btnHamsterCapture.Enabled = false;
                btnFPCapture.Enabled = false;
                btnFingerReceive.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the reader combo from the fingerprint readers of the company (hidden reader grid):
        /// an empty entry first ("no reader"), then each reader by name. mode 0 lists readers to
        /// capture on, mode 1 readers to receive from; both are the same readers.
        /// </summary>
        internal void FingerPrintReader(int mode)
        {
            dgridHiddenFingerPrintReader.DataSource = _readers();
            cmbFPReader.Items.Clear();
            cmbFPReader.Items.Add(string.Empty, string.Empty);
            DataTable readers = dgridHiddenFingerPrintReader.DataSource as DataTable;
            if (readers != null)
                foreach (DataRow row in readers.Rows)
                    cmbFPReader.Items.Add(Func.ConvStr(row["DEVICEIDX"]), Func.ConvStr(row["DEVICENAME"]));
            cmbFPReader.SelectedIndex = 0;
        }
    }
}
