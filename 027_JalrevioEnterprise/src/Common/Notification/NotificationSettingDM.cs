/*
 * Holds mail and SMS notification settings in a mutable value type that is filled by two setter
 * methods and read through getters. SetMailSetting and SetSmsSetting each replace one group of
 * settings independently. Until they are called, the fields keep their defaults: null strings,
 * zero ports and false flags. SmsSendOption packs the three SMS content flags into one digit
 * string. Because this is a struct, calling a setter on a copy changes only that copy.
 */
using System;
using System.Text;

namespace Jalrevio.Enterprise.Common.Notification
{
    public struct NotificationSettingDM
    {
        private bool _useMail;
        private string _smtpHost;
        private int _smtpPort;
        private string _mailAddress;
        private string _mailPassword;

        private bool _useSms;
        private bool _isInKorea;
        private string _phoneNumber;
        private string _smsHost;
        private int _smsPort;
        private string _smsUserId;
        private string _smsPassword;
        private bool _smsSendCardholder;
        private bool _smsSendTime;
        private bool _smsSendLocation;

        /// <summary>
        /// Host and address are trimmed and the password is stored unchanged; a null host or
        /// address throws on Trim.
        /// </summary>
        public void SetMailSetting(bool useMail, string smtpHost, int smtpPort, string mailAddress, string mailPassword)
        {
            this._useMail = useMail;
            this._smtpHost = smtpHost.Trim();
            this._smtpPort = smtpPort;
            this._mailAddress = mailAddress.Trim();
            this._mailPassword = mailPassword;
        }

        /// <summary>
        /// Phone number, host and user id are trimmed and the password is not; a null value for any
        /// of those three throws on Trim.
        /// </summary>
        public void SetSmsSetting(bool useSms, bool isInKorea, string phoneNumber, string smsHost, int smsPort, string smsUserId, string smsPassword, bool smsSendCardholder, bool smsSendTime, bool smsSendLocation)
        {
            this._useSms = useSms;
            this._isInKorea = isInKorea;
            this._phoneNumber = phoneNumber.Trim();
            this._smsHost = smsHost.Trim();
            this._smsPort = smsPort;
            this._smsUserId = smsUserId.Trim();
            this._smsPassword = smsPassword;
            this._smsSendCardholder = smsSendCardholder;
            this._smsSendTime = smsSendTime;
            this._smsSendLocation = smsSendLocation;
        }

        public bool UseMail
        {
            get { return _useMail; }
        }

        public string SmtpHost
        {
            get { return _smtpHost; }
        }

        public int SmtpPort
        {
            get { return _smtpPort; }
        }

        public string MailAddress
        {
            get { return _mailAddress; }
        }

        public string MailPassword
        {
            get { return _mailPassword; }
        }

        public bool UseSms
        {
            get { return _useSms; }
        }

        public bool IsInKorea
        {
            get { return _isInKorea; }
        }

        public string PhoneNumber
        {
            get { return _phoneNumber; }
        }

        public string SmsHost
        {
            get { return _smsHost; }
        }

        public int SmsPort
        {
            get { return _smsPort; }
        }

        public string SmsUserId
        {
            get { return _smsUserId; }
        }

        public string SmsPassword
        {
            get { return _smsPassword; }
        }

        public bool SmsSendCardholder
        {
            get { return _smsSendCardholder; }
        }

        public bool SmsSendTime
        {
            get { return _smsSendTime; }
        }

        public bool SmsSendLocation
        {
            get { return _smsSendLocation; }
        }

        /// <summary>
        /// Builds three characters, one per flag in the order cardholder, time, location, using '1'
        /// for true and '0' for false. For example, cardholder on, time off and location on gives
        /// "101".
        /// </summary>
        public string SmsSendOption
        {
            get
            {
                StringBuilder option = new StringBuilder();
                option.Append(_smsSendCardholder ? "1" : "0");
                option.Append(_smsSendTime ? "1" : "0");
                option.Append(_smsSendLocation ? "1" : "0");
                return option.ToString();
            }
        }
    }
}
