/*
 * Turns access-control device events into alarm notifications sent by e-mail and SMS. The
 * constructor loads settings from the settings file and recipient lists from the database.
 * RefreshSender re-attaches handlers to the card and input events of
 * SysVariable.ServerConnectionManager, and RefreshReceiver reloads the recipient tables keyed by
 * event code. Each event is queued to the thread pool, where SendAlarmToReceiver builds one
 * AlarmMessage, selects the recipient rows whose event code matches, sends to each one and writes
 * a log row after each send that returns normally. Depending on the IsInKorea setting, an SMS is
 * either inserted as a database row or mailed to an SMS gateway.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Mail;
using System.Net.Sockets;
using System.IO;
using System.Threading;

using System.Data;
using System.Data.OleDb;

using Jalrevio.Device.Server;
using Jalrevio.Data;
using Jalrevio.Enterprise.ApplicationData;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Common.Notification
{
    /// <summary>
    /// Dispose detaches this instance from the connection manager's events. While it stays
    /// subscribed, the publisher holds a reference to it, and its handlers keep queuing sends.
    /// </summary>
    public sealed class NotificationSender : IDisposable
    {

        #region Member fields

        /// <summary>
        /// Set by Dispose, so a second call skips the unsubscribe and the socket close.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// One data-access helper, created in the constructor before any refresh. It serves the
        /// recipient queries, the SMS table inserts and the log inserts.
        /// </summary>
        private NotificationSenderDAL _senderDal;
        /// <summary>
        /// Holds the two tables built by GetReceiverData. Table 0 holds mail recipients and table 1
        /// holds SMS recipients. In both, the columns are event code, address or phone, company id
        /// and receiver id, in that order.
        /// </summary>
        private DataSet _receiverData;
        /// <summary>
        /// Rebuilt by each RefreshSender call that reads settings successfully. Worker threads read
        /// whichever instance is current when they run.
        /// </summary>
        private NotificationSettingDM _settingData;
        /// <summary>
        /// Kept only while SMS is on and IsInKorea is false. It is closed and replaced on every
        /// refresh and closed by Dispose.
        /// </summary>
        private TcpClient _tcpClient;

        #endregion

        #region Constructor

        public NotificationSender()
        {
            // The helper must exist before RefreshReceiver queries through it.
            _senderDal = new NotificationSenderDAL();

            // Loading settings also attaches the event handlers, and the recipient tables those
            // handlers filter are loaded right after.
            this.RefreshSender();
            this.RefreshReceiver();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Detaches the device event handlers and closes the SMS socket. The flag makes a second call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (!_isDisposed)
            {
                // Removing a newly built delegate works because delegate equality compares target
                // and method, so this detaches the handlers added by RefreshSender.
                SysVariable.ServerConnectionManager.CardRead -= new CardEventHandler(ServerConnectionManager_CardRead);
                SysVariable.ServerConnectionManager.DoorStatusChanged -= new InputEventHandler(ServerConnectionManager_InputEvent);
                SysVariable.ServerConnectionManager.DoorForceOpened -= new InputEventHandler(ServerConnectionManager_InputEvent);
                SysVariable.ServerConnectionManager.DoorOverTimeOpened -= new InputEventHandler(ServerConnectionManager_InputEvent);
                SysVariable.ServerConnectionManager.InputEventOccurred -= new InputEventHandler(ServerConnectionManager_InputEvent);

                // The socket is closed and the field cleared, so a later refresh starts from null.
                if (_tcpClient != null)
                {
                    _tcpClient.Close();
                    _tcpClient = null;
                }

                _isDisposed = true;
            }
        }

        public void RefreshReceiver()
        {
            // Replaces the whole DataSet. Call it after recipients or their event choices change
            // in the database, since sends only see the loaded copy.
            _receiverData = _senderDal.GetReceiverData();
        }

        public void RefreshSender()
        {
            // Handlers are detached first, so repeated refreshes never attach them twice. Removing
            // a handler that is not attached does nothing.
            SysVariable.ServerConnectionManager.CardRead -= new CardEventHandler(ServerConnectionManager_CardRead);
            SysVariable.ServerConnectionManager.DoorStatusChanged -= new InputEventHandler(ServerConnectionManager_InputEvent);
            SysVariable.ServerConnectionManager.DoorForceOpened -= new InputEventHandler(ServerConnectionManager_InputEvent);
            SysVariable.ServerConnectionManager.DoorOverTimeOpened -= new InputEventHandler(ServerConnectionManager_InputEvent);
            SysVariable.ServerConnectionManager.InputEventOccurred -= new InputEventHandler(ServerConnectionManager_InputEvent);

            NotificationSettingFileManager fileManager = new NotificationSettingFileManager();
            // When the read yields no value, the previous settings and socket are kept and the
            // handlers stay detached.
            Nullable<NotificationSettingDM> setting = fileManager.ReadEmailSmsSetting();

            if (setting.HasValue)
            {
                // The mail and SMS values are copied into a fresh instance instead of keeping the
                // returned value.
                _settingData = new NotificationSettingDM();
                _settingData.SetMailSetting(setting.Value.UseMail, setting.Value.SmtpHost, setting.Value.SmtpPort, setting.Value.MailAddress, setting.Value.MailPassword);
                _settingData.SetSmsSetting(setting.Value.UseSms, setting.Value.IsInKorea, setting.Value.PhoneNumber, setting.Value.SmsHost, setting.Value.SmsPort, setting.Value.SmsUserId, setting.Value.SmsPassword, setting.Value.SmsSendCardholder, setting.Value.SmsSendTime, setting.Value.SmsSendLocation);

                // A socket is needed only on the non-Korea SMS path. Any earlier one is closed
                // before being replaced, and in every other case it is closed and dropped.
                if (_settingData.UseSms && !_settingData.IsInKorea)
                {
                    if (_tcpClient != null)
                    {
                        _tcpClient.Close();
                    }
                    _tcpClient = new TcpClient();
                }
                else if (_tcpClient != null)
                {
                    _tcpClient.Close();
                    _tcpClient = null;
                }

                // Handlers are attached only inside this branch, so with no readable settings no
                // notification is sent until a later refresh succeeds.
                SysVariable.ServerConnectionManager.CardRead += new CardEventHandler(ServerConnectionManager_CardRead);
                SysVariable.ServerConnectionManager.DoorStatusChanged += new InputEventHandler(ServerConnectionManager_InputEvent);
                SysVariable.ServerConnectionManager.DoorForceOpened += new InputEventHandler(ServerConnectionManager_InputEvent);
                SysVariable.ServerConnectionManager.DoorOverTimeOpened += new InputEventHandler(ServerConnectionManager_InputEvent);
                SysVariable.ServerConnectionManager.InputEventOccurred += new InputEventHandler(ServerConnectionManager_InputEvent);
            }

            // The four lookup data sets are registered with the synchronizer when mail and SMS are
            // both on, and removed when both are off. With exactly one channel on, the
            // registration is left as it was.
            if (_settingData.UseMail && _settingData.UseSms)
            {
                SysVariable.ApplicationDatas.Synchronizer.AddSynchronizeObject(
                    SysVariable.ApplicationDatas.CardholderAppData,
                    SysVariable.ApplicationDatas.ReaderAppData,
                    SysVariable.ApplicationDatas.InputAppData,
                    SysVariable.ApplicationDatas.OutputAppData);
            }
            else if (!_settingData.UseMail && !_settingData.UseSms)
            {
                SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(SysVariable.ApplicationDatas.CardholderAppData);
                SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(SysVariable.ApplicationDatas.ReaderAppData);
                SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(SysVariable.ApplicationDatas.InputAppData);
                SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(SysVariable.ApplicationDatas.OutputAppData);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Every part except the subject ends in CRLF, so AlarmMessage.GetMessage can join any
        /// subset of the parts and trim the last line break.
        /// </summary>
        private AlarmMessage CreateAlarmMessage(IDeviceEventArgs deviceEventArgs)
        {
            // Looks up the building-floor and equipment names for the event's site, loop, device
            // and equipment number. A new helper instance is created for each call.
            EquipmentAppData equipmentAppData = new NotificationSenderDAL().GetEquipmentData(
                deviceEventArgs.Site, deviceEventArgs.Loop, deviceEventArgs.Device, deviceEventArgs.Equipment);

            // Input events leave this null. GetMessage then appends nothing for it, because
            // appending a null string to a StringBuilder adds nothing.
            String cardholder = null;
            if (deviceEventArgs is CardEventArgs)
            {
                CardEventArgs cardEventArgs = (CardEventArgs)deviceEventArgs;
                StringBuilder cardholderName = new StringBuilder();
                cardholderName.Append(SysVariable.ApplicationDatas.CardholderAppData.GetValue(cardEventArgs.CardId).CardholderName);
                // Example: a stored name "Name" with card 00123 gives "Name (00123)", while an
                // empty name gives just "00123".
                if (cardholderName.Length > 0)
                {
                    cardholderName.AppendFormat(" ({0})", cardEventArgs.CardId);
                }
                else
                {
                    cardholderName.Append(cardEventArgs.CardId);
                }
                cardholder = String.Format("{0} : {1}\r\n", SysVariable.Localizer.GetLocalizedForm("Cmn_CardHolder"), cardholderName.ToString());
            }

            // Subject example: "[short date 14:05:09] event name". Each body part is a localized
            // "label : value" line.
            return new AlarmMessage(
                String.Format("[{0} {1}] {2}", deviceEventArgs.Time.ToShortDateString(), deviceEventArgs.Time.ToString("HH:mm:ss"), SysVariable.ApplicationDatas.EventNameAppData.GetValue(deviceEventArgs.Status)),
                cardholder,
                String.Format("{0} : {1} {2}\r\n", SysVariable.Localizer.GetLocalizedForm("Cmn_Datetime"), deviceEventArgs.Time.ToShortDateString(), deviceEventArgs.Time.ToString("HH:mm:ss")),
                String.Format("{0} : {1} {2}\r\n", SysVariable.Localizer.GetLocalizedForm("Cmn_Location"), equipmentAppData.BuildingFloorName, equipmentAppData.EquipmentName),
                String.Format("{0} : {1}\r\n", SysVariable.Localizer.GetLocalizedForm("Cmn_Event"), SysVariable.ApplicationDatas.EventNameAppData.GetValue(deviceEventArgs.Status)));
        }

        /// <summary>
        /// Runs on a thread-pool thread. The event kind is chosen by runtime type name, and any
        /// parameter not named InputEventArgs is cast as a card event.
        /// </summary>
        private void SendAlarmToReceiver(Object parameter)
        {
            String eventCode = String.Empty;
            if (parameter.GetType().Name == "InputEventArgs")
            {
                InputEventArgs inputEventArgs = (InputEventArgs)parameter;
                eventCode = inputEventArgs.StatusCode;
            }
            else
            {
                CardEventArgs cardEventArgs = (CardEventArgs)parameter;
                eventCode = cardEventArgs.StatusCode;
            }

            // Both event kinds are read through IDeviceEventArgs for time, status and equipment
            // position.
            IDeviceEventArgs deviceEventArgs = parameter as IDeviceEventArgs;

            AlarmMessage message = this.CreateAlarmMessage(deviceEventArgs);
            
            if (_settingData.UseMail)
            {
                // DataTable.Select filters by the event's status code. Each matching recipient
                // gets one mail, then one log row, and an exception from either is caught so the
                // remaining recipients are still processed.
                foreach (DataRow row in _receiverData.Tables[0].Select(String.Format("EVTCODE='{0}'", eventCode)))
                {
                    try
                    {
                        // Columns are read by position from the recipient query: row[1] is the
                        // address, row[2] the company id and row[3] the receiver id.
                        SendMail(Convert.ToString(row[1]), message);
                        _senderDal.WriteLog(Convert.ToInt32(row[2]), DateTime.Now, NotificationType.Mail,
                            deviceEventArgs.Time, eventCode, Convert.ToInt32(row[3]));
                    }
                    catch
                    {
                    }
                }
            }

            if (_settingData.UseSms)
            {
                // The SMS table has the same layout, with the mobile phone number in column 1.
                foreach (DataRow row in _receiverData.Tables[1].Select(String.Format("EVTCODE='{0}'", eventCode)))
                {
                    try
                    {
                        SendSms(Convert.ToString(row[1]), message);
                        _senderDal.WriteLog(Convert.ToInt32(row[2]), DateTime.Now, NotificationType.SMS,
                            deviceEventArgs.Time, eventCode, Convert.ToInt32(row[3]));
                    }
                    catch
                    {
                    }
                }
            }
        }

        private void SendMail(String address, AlarmMessage message)
        {
            // A new SMTP client and message are created for each recipient and disposed after the
            // send.
            using (SmtpClient smtpClient = new SmtpClient(_settingData.SmtpHost, _settingData.SmtpPort))
            using (System.Net.Mail.MailMessage mail = new System.Net.Mail.MailMessage())
            {
                // Credentials are attached only when a password is configured. Otherwise the mail
                // is sent without authentication.
                if (!String.IsNullOrEmpty(_settingData.MailPassword))
                {
                    smtpClient.Credentials = new System.Net.NetworkCredential(_settingData.MailAddress, _settingData.MailPassword);
                }
                mail.From = new MailAddress(_settingData.MailAddress);
                mail.To.Add(address);
                mail.Subject = message.Subject;
                // Mail always carries every part; only SMS honours the include flags.
                mail.Body = message.GetMessage();
                smtpClient.Send(mail);
            }
        }

        private void SendSms(String number, AlarmMessage message)
        {
            if (_settingData.IsInKorea)
            {
                // The three SmsSend flags pick which optional lines the text keeps. The event line
                // is always included.
                SendSmsInKorea(number, message.GetMessage(_settingData.SmsSendCardholder, _settingData.SmsSendTime, _settingData.SmsSendLocation));
            }
            else
            {
                SendSmsInNotKorea(number, message.GetMessage(_settingData.SmsSendCardholder, _settingData.SmsSendTime, _settingData.SmsSendLocation));
            }
        }

        private void SendSmsInKorea(String number, String message)
        {
            // Queues the SMS by inserting a row: the configured phone number as callback, the
            // recipient as destination and the SMS user id as originator.
            _senderDal.InsertSmsInKorea(_settingData.PhoneNumber, number, message, _settingData.SmsUserId);
        }

        private void SendSmsInNotKorea(String number, String message)
        {
            //http://www.ipipi.com/guide/mailsmsguide/receiver_ko.asp

            String to = number;
            // The SMS user id serves both as the sender mailbox name and as the SMTP login.
            String from = _settingData.SmsUserId;
            String smspassword = _settingData.SmsPassword;
            String subject = "Compression Option goes here - find out more";

            String body = message;


            // This path uses the System.Web.Mail API, where the SMTP login goes in as CDO
            // configuration fields rather than as a credentials object.
            System.Web.Mail.MailMessage mailMessage = new System.Web.Mail.MailMessage();

            // The recipient number and the user id are turned into mailbox addresses by appending
            // the gateway domains written here.
            mailMessage.To = to + "@sms.ipipi.com";

            mailMessage.From = from + "@ipipi.com";

            mailMessage.Subject = subject;

            mailMessage.Body = body;

            //로그인 인증하기
            mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/smtpauthenticate", "1");
            //계정명
            mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendusername", from);
            //비밀번호
            mailMessage.Fields.Add("http://schemas.microsoft.com/cdo/configuration/sendpassword", smspassword);


            // SmtpMail.SmtpServer is static, so this setting applies to every System.Web.Mail send
            // in the process.
            System.Web.Mail.SmtpMail.SmtpServer = "ipipi.com";

            System.Web.Mail.SmtpMail.Send(mailMessage);
        }

        /// <summary>
        /// Reads lines until one starts with the three-character code. It checks at most ten lines,
        /// because the loop reads one line after each miss. After ten misses it returns the
        /// eleventh line unchecked, which makes eleven reads in all.
        /// </summary>
        private String WaitResponse(StreamReader netStreamRdr, String code)
        {
            String ret = netStreamRdr.ReadLine();
            for (Int32 i = 0; i < 10; i++, ret = netStreamRdr.ReadLine())
            {
                // A line shorter than three characters, or a null from end of stream, throws here
                // instead of being skipped.
                if (ret.Trim().Substring(0, 3) == code)
                    break;
            }

            return ret;
        }

        private Boolean ValidationMailAddress(String addresses)
        {
            // Wraps the single address in a one-element array so both overloads share one set of
            // rules.
            String[] addr = new String[1];
            addr[0] = addresses;
            return ValidationMailAddress(addr);
        }

        //이메일 형식 체크
        private Boolean ValidationMailAddress(String[] addresses)
        {
            Boolean valid = true;

            String tmp;
            String[] tmpArry;
            foreach (String address in addresses)
            {
                tmp = Jalrevio.Functions.Text.TrimEnd(address);

                if (tmp == null)
                {
                    valid = false;
                    break;
                }

                if (tmp.Length == 0)
                {
                    valid = false;
                    break;
                }

                tmpArry = tmp.Split(new Char[] { '@' });

                if (tmpArry.Length != 2)
                {
                    valid = false;
                    break;
                }

                if (tmpArry[1].IndexOf(".") < 0)
                {
                    valid = false;
                    break;
                }
            }

            return valid;
        }

        #endregion

        #region Event Handlers

        private void ServerConnectionManager_InputEvent(InputEventArgs e)
        {
            // Only queues the work, so the device event thread returns at once. The event
            // arguments become the work item's state.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SendAlarmToReceiver), e);
        }

        private void ServerConnectionManager_CardRead(CardEventArgs e)
        {
            // Card reads take the same queued path as input events.
            ThreadPool.QueueUserWorkItem(new WaitCallback(SendAlarmToReceiver), e);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the current settings instance. A later RefreshSender may replace it.
        /// </summary>
        public NotificationSettingDM SettingData
        {
            get
            {
                return _settingData;
            }
        }

        #endregion

        #region Private Structs

        /// <summary>
        /// Immutable holder for a mail host, port, sender, recipient list, subject and body, all
        /// set once in the constructor.
        /// </summary>
        private struct SendMailData
        {
            private readonly String _host;
            private readonly Int32 _port;
            private readonly String _addressOfSender;
            private readonly String[] _mailAddress;
            private readonly String _subject;
            private readonly String _body;

            public SendMailData(String host, Int32 port, String address, String[] mailAddress, String subject, String body)
            {
                this._host = host;
                this._port = port;
                this._addressOfSender = address;
                this._mailAddress = mailAddress;
                this._subject = subject;
                this._body = body;
            }

            public String Host
            {
                get
                {
                    return _host;
                }
            }
            public Int32 Port
            {
                get
                {
                    return _port;
                }
            }
            public String AddressOfSender
            {
                get
                {
                    return _addressOfSender;
                }
            }
            public String[] mailAddress
            {
                get
                {
                    return _mailAddress;
                }
            }
            public String Subject
            {
                get
                {
                    return _subject;
                }
            }
            public String Body
            {
                get
                {
                    return _body;
                }
            }
        }

        #endregion

        #region Private Classes

        /// <summary>
        /// Keeps the formatted alarm parts. The subject stays separate, and the other parts are
        /// joined in a fixed order: cardholder, time, location, event.
        /// </summary>
        private class AlarmMessage
        {
            private readonly String _subject;
            private readonly String _cardholder;
            private readonly String _time;
            private readonly String _location;
            private readonly String _eventString;

            public AlarmMessage(String subject, String cardholder, String time, String location, String eventString)
            {
                _subject = subject;
                _cardholder = cardholder;
                _time = time;
                _location = location;
                _eventString = eventString;
            }

            public String GetMessage()
            {
                return GetMessage(true, true, true);
            }

            /// <summary>
            /// Example: with cardholder and location off and time on, the result is "Datetime :
            /// ...\r\nEvent : ...". The final Trim removes the closing CRLF.
            /// </summary>
            public String GetMessage(Boolean getCardholder, Boolean getTime, Boolean getLocation)
            {
                StringBuilder builder = new StringBuilder();

                if (getCardholder)
                {
                    builder.Append(_cardholder);
                }
                if (getTime)
                {
                    builder.Append(_time);
                }
                if (getLocation)
                {
                    builder.Append(_location);
                }

                builder.Append(_eventString);

                return builder.ToString().Trim();
            }

            public String Subject
            {
                get
                {
                    // A null subject comes back as an empty string.
                    return _subject == null ? String.Empty : _subject;
                }
            }
        }

        #endregion

        #region NotificationSenderDAL Class

        /// <summary>
        /// Data access for this sender. Every statement runs through SysVariable.QueryHelper with
        /// positional OLE DB parameters.
        /// </summary>
        private sealed class NotificationSenderDAL
        {

            #region Member fields

            /// <summary>
            /// The column order must match the indexes read in SendAlarmToReceiver. The join keeps
            /// only event rows flagged RECEIVEMAIL=1.
            /// </summary>
            private const String _selMailReceiver =
@"
SELECT MSRE.EVTCODE, MSR.EMAIL, MSR.CMPID, MSR.RCVRID 
FROM SA_NOTIFY_RECEIVER MSR 
INNER JOIN SA_NOTIFY_RECEIVER_EVENT MSRE 
ON MSR.RCVRID=MSRE.RCVRID AND MSRE.RECEIVEMAIL=1 
";

            /// <summary>
            /// Same shape as the mail query, but it returns MOBILEPHONE and keeps rows flagged
            /// RECEIVESMS=1.
            /// </summary>
            private const String _selSmsReceiver =
@"
SELECT MSRE.EVTCODE, MSR.MOBILEPHONE, MSR.CMPID, MSR.RCVRID 
FROM SA_NOTIFY_RECEIVER MSR 
INNER JOIN SA_NOTIFY_RECEIVER_EVENT MSRE 
ON MSR.RCVRID=MSRE.RCVRID AND MSRE.RECEIVESMS=1 
";

            /// <summary>
            /// The ? markers are filled in the order the parameters are added.
            /// </summary>
            private const String _insSmsDataInKorea =
@"
INSERT INTO SMSCLI_TBL (CALLBACK, DESTINATION, BODY, ORIGINATOR) 
VALUES 
(?,?,?,?) 
";

            private const String _insNotifyLog =
@"
INSERT INTO SA_EVT_NOTIFY (SENDTIME, SENDTYPE, EVENTTIME, EVENTCODE, RCVRID) 
VALUES 
(?, ?, ?, ?, ?) 
";

            /// <summary>
            /// Unions reader rows and input rows per device, each with a "building - floor" name
            /// and a door. IDX is the reader id or the input number and is matched against the
            /// event's equipment number. An input with no linked output door gets door id 0 and an
            /// empty door name.
            /// </summary>
            private const String _selEquipmentData =
@"
SELECT SITID, LOPID, DEVID, DEVIDX, IDX, NAME, BLFID, BLFNAME, DORID, DORNAME
FROM(
    SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX,
    RDR.READERID IDX, RDR.READERNAME NAME,
    BLF.BLFID BLFID, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME, 
    DOR.DOORID DORID, DOR.DOORNAME DORNAME 
    FROM T_SYS_DEVICE DEV
    INNER JOIN T_SYS_DEVICE_DR DOR
    ON DEV.DEVICEIDX = DOR.DEVICEIDX
    INNER JOIN T_SYS_DEVICE_DR_RD RDR
    ON DOR.DEVICEIDX = RDR.DEVICEIDX AND DOR.DOORID = RDR.DOORID
    INNER JOIN SA_SYS_BUILDING_FLOOR BLF
    ON DOR.BLFID = BLF.BLFID 
    INNER JOIN SA_SYS_BUILDING BLD
    ON BLF.BLDID = BLD.BLDID
    INNER JOIN SA_SYS_FLOOR FLR
    ON BLF.FLRID = FLR.FLRID
    UNION
    SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, 
    INP.INPUTNO IDX, INP.INPUTNAME NAME,
    BLF.BLFID BLFID, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME,
    ISNULL(DOR.DOORID, 0) DORID, ISNULL(DOR.DOORNAME, '') DORNAME
    FROM T_SYS_DEVICE DEV
    INNER JOIN T_SYS_DEVICE_IN INP
    ON DEV.DEVICEIDX=INP.DEVICEIDX
    LEFT JOIN T_SYS_DEVICE_IN_OUT INOUT
    ON INP.DEVICEIDX=INOUT.DEVICEIDX AND INP.INPUTNO=INOUT.INPUTNO
    LEFT JOIN T_SYS_DEVICE_OUT OUT
    ON INOUT.DEVICEIDX=OUT.DEVICEIDX AND INOUT.OUTPUTNO=OUT.OUTPUTNO
    LEFT JOIN T_SYS_DEVICE_DR DOR
    ON OUT.DOORID=DOR.DOORID
    INNER JOIN SA_SYS_BUILDING_FLOOR BLF
    ON INP.BLFID=BLF.BLFID 
    INNER JOIN SA_SYS_BUILDING BLD
    ON BLF.BLDID=BLD.BLDID
    INNER JOIN SA_SYS_FLOOR FLR
    ON BLF.FLRID=FLR.FLRID
) TBL
WHERE SITID = ?
AND   LOPID = ?
AND   DEVID = ?
--AND   DEVIDX = ?
AND   IDX = ?
";

            #endregion

            #region Public Methods

            public DataSet GetReceiverData()
            {
                StringBuilder strBuilderForMail = new StringBuilder(_selMailReceiver);
                StringBuilder strBuilderForSms = new StringBuilder(_selSmsReceiver);

                OleDbParamList parameterList = new OleDbParamList();
                // A company id of 0 means no company filter. Otherwise both queries gain " AND
                // MSR.CMPID=?", which extends the join's ON clause because the queries have no
                // WHERE.
                if (SysEnv.Application.CompanyId != 0)
                {
                    parameterList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
                    strBuilderForMail.Append(" AND MSR.CMPID=?");
                    strBuilderForSms.Append(" AND MSR.CMPID=?");
                }

                strBuilderForMail.Append(" ORDER BY EVTCODE");
                strBuilderForSms.Append(" ORDER BY EVTCODE");

                DataSet retData = new DataSet();
                // One parameter list serves both queries, since each has the same single marker or
                // none.
                DataTable mailReceivers = SysVariable.QueryHelper.FillDataTable(strBuilderForMail.ToString(), parameterList);
                mailReceivers.TableName = "MAIL_RECEIVER";
                DataTable smsReceivers = SysVariable.QueryHelper.FillDataTable(strBuilderForSms.ToString(), parameterList);
                smsReceivers.TableName = "SMS_RECEIVER";
                // Callers index the tables by position, so mail must be added before SMS.
                retData.Tables.AddRange(new DataTable[] { mailReceivers, smsReceivers });

                return retData;
            }

            public void InsertSmsInKorea(String sender, String receiver, String message, String smsUserId)
            {
                OleDbParamList parameterList = new OleDbParamList();
                parameterList.Add(new OleDbParameter("p_sender", OleDbType.VarChar, 20)).Value = sender;
                parameterList.Add(new OleDbParameter("p_receiver", OleDbType.VarChar, 16)).Value = receiver;
                parameterList.Add(new OleDbParameter("p_message", OleDbType.VarChar, 80)).Value = message;
                parameterList.Add(new OleDbParameter("p_smsUserId", OleDbType.VarChar, 16)).Value = smsUserId;
                SysVariable.QueryHelper.ExecuteNonQuery(_insSmsDataInKorea, parameterList);
            }

            public void WriteLog(Int32 cmpId, DateTime sendTime, NotificationType sendType,
                DateTime eventTime, String eventCode, Int32 receiverId)
            {
                OleDbParamList parameterList = new OleDbParamList();
                parameterList.Add(new OleDbParameter("P_SENDTIME", OleDbType.DBTimeStamp)).Value = sendTime;
                // The enum is stored as TinyInt: 1 for Mail and 2 for SMS.
                parameterList.Add(new OleDbParameter("P_SENDTYPE", OleDbType.TinyInt)).Value = Convert.ToInt16(sendType);
                parameterList.Add(new OleDbParameter("P_EVENTTIME", OleDbType.DBTimeStamp)).Value = eventTime;
                parameterList.Add(new OleDbParameter("P_EVENTCODE", OleDbType.VarChar, 4)).Value = eventCode;
                parameterList.Add(new OleDbParameter("P_RCVRID", OleDbType.Integer)).Value = receiverId;
                SysVariable.QueryHelper.ExecuteNonQuery(_insNotifyLog, parameterList);
            }

            public EquipmentAppData GetEquipmentData(Int32 site, Int32 loop, Int32 device, Int32 equipment)
            {
                OleDbParamList parameterList = new OleDbParamList();
                parameterList.Add(new OleDbParameter("P_SITE", OleDbType.Integer)).Value = site;
                parameterList.Add(new OleDbParameter("P_LOOP", OleDbType.Integer)).Value = loop;
                parameterList.Add(new OleDbParameter("P_DEVICE", OleDbType.Integer)).Value = device;
                parameterList.Add(new OleDbParameter("P_EQUIPMENT", OleDbType.Integer)).Value = equipment;
                DataTable result = SysVariable.QueryHelper.FillDataTable(_selEquipmentData, parameterList);

                // When nothing matches, a default EquipmentAppData is returned, and its names end
                // up in the alarm's location line.
                if (result.Rows.Count == 0)
                {
                    return new EquipmentAppData();
                }

                // Only the first matching row is used. NAME, BLFNAME and DORNAME are passed to the
                // constructor along with 'R'.
                EquipmentAppData newData = new EquipmentAppData('R', result.Rows[0]["NAME"].ToString(), result.Rows[0]["BLFNAME"].ToString(), result.Rows[0]["DORNAME"].ToString());

                return newData;
            }

            #endregion

        }

        #endregion

        #region Private Enums

        /// <summary>
        /// These values are written to SENDTYPE in the notification log.
        /// </summary>
        private enum NotificationType
        {
            Mail = 1,
            SMS = 2,
        }

        #endregion

    }
}
