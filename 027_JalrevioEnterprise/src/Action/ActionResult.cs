using System;
using System.Collections.Generic;

using Jalrevio.Data;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Action
{
    /// <summary>
    /// 액션 수행 결과. The message code names a C_LANG_MESSAGE row; ActionExcutor shows the message
    /// and Logger writes it (with the log messages) to SA_EVT_APPLICATION. A result read back from
    /// that table (the 9-argument constructor) carries who, when and which menu/action.
    /// </summary>
    public class ActionResult
    {
        private readonly LocalizableStarMessage _message;
        private readonly object _resultValue;
        private readonly List<LocalizableStarMessage> _logMessages = new List<LocalizableStarMessage>();
        private string _menuId;
        private string _actionCode;
        private bool _writeLog = true;
        private bool _showMessage = true;
        private object _tag;

        private readonly DateTime _time = DateTime.Now;
        private readonly string _userId = SysEnv.Application.UserId;
        private readonly string _userName = SysEnv.Application.UserName;
        private readonly int _companyId = SysEnv.Application.CompanyId;
        private readonly string _companyName = SysEnv.Application.CompanyName;

        /// <summary>
        /// A result with an empty message (no message code).
        /// </summary>
        public ActionResult()
            : this(string.Empty, null)
        {
        }

        public ActionResult(string messageCode)
            : this(messageCode, null)
        {
        }

        public ActionResult(string messageCode, object resultValue)
        {
            _message = SysVariable.Localizer.GetLocalizableMessage(messageCode);
            _resultValue = resultValue;
        }

        public ActionResult(string messageCode, int resultValue, string reasonCode)
        {
            _message = SysVariable.Localizer.GetLocalizableMessage(messageCode, reasonCode);
            _resultValue = resultValue;
        }

        /// <summary>
        /// 기록된 응용 이벤트 (SA_EVT_APPLICATION 한 행) 로부터 생성.
        /// </summary>
        public ActionResult(DateTime time, string userId, string userName, int companyId, string companyName,
            string menuId, string actionCode, string messageCode, string reasonCode)
        {
            _time = time;
            _userId = userId;
            _userName = userName;
            _companyId = companyId;
            _companyName = companyName;
            _menuId = menuId;
            _actionCode = actionCode;
            _message = SysVariable.Localizer.GetLocalizableMessage(messageCode, reasonCode);
        }

        /// <summary>
        /// Appends the given messages to the log messages (a null list adds nothing).
        /// </summary>
        public void CopyLogMessage(List<LocalizableStarMessage> logMessages)
        {
            if (logMessages != null)
                _logMessages.AddRange(logMessages);
        }

        public LocalizableStarMessage Message
        {
            get { return _message; }
        }

        /// <summary>
        /// An information message whose code does not tell of a failure ("Info_Action_Failed" is
        /// an information message too) is a success; warnings, errors and questions are not.
        /// </summary>
        public bool IsSucceed
        {
            get
            {
                return _message.Type == StarMessage.MessageType.Information
                    && _message.MessageCode.IndexOf("Fail", StringComparison.OrdinalIgnoreCase) < 0;
            }
        }

        public object ResultValue
        {
            get { return _resultValue; }
        }

        public List<LocalizableStarMessage> LogMessages
        {
            get { return _logMessages; }
        }

        public string MenuId
        {
            get { return _menuId; }
            set { _menuId = value; }
        }

        /// <summary>
        /// The action run; a message that names the action (@@ActionName) and was given no name
        /// gets this action's text.
        /// </summary>
        public string ActionCode
        {
            get { return _actionCode; }
            set
            {
                _actionCode = value;
                if (!string.IsNullOrEmpty(value) && _message.GetRawMessagePiece("@@ActionName") == null)
                    _message.AddMessagePiece("@@ActionName", value, true);
            }
        }

        public bool WriteLog
        {
            get { return _writeLog; }
            set { _writeLog = value; }
        }

        public bool ShowMessage
        {
            get { return _showMessage; }
            set { _showMessage = value; }
        }

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public DateTime Time
        {
            get { return _time; }
        }

        public string UserId
        {
            get { return _userId; }
        }

        public string UserName
        {
            get { return _userName; }
        }

        public int CompanyId
        {
            get { return _companyId; }
        }

        public string CompanyName
        {
            get { return _companyName; }
        }

        public string ReasonCode
        {
            get { return _message.ReasonCode; }
        }

        public string MenuName
        {
            get { return string.IsNullOrEmpty(_menuId) ? string.Empty : SysVariable.Localizer.GetLocalizedForm(_menuId); }
        }

        public string ActionName
        {
            get { return string.IsNullOrEmpty(_actionCode) ? string.Empty : SysVariable.Localizer.GetLocalizedForm(_actionCode); }
        }
    }
}
