using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Application;
using Jalrevio.Enterprise.ApplicationData;
using Jalrevio.Enterprise.Common.Notification;
using Jalrevio.Enterprise.License;
using Jalrevio.Enterprise.Sockets;
using Jalrevio.Enterprise.Tool.Database.BackUp;
using Jalrevio.Localization;
using Jalrevio.ViewPro.Connect;

namespace Jalrevio.Enterprise
{
    /// <summary>
    /// 프로그램 시작. Loads the settings beside the program (config.xml, client.xml through SysEnv),
    /// creates the shared objects of SysVariable, runs the licence checks (no dongle: the free
    /// limits apply), asks for the log-in and runs the main window.
    /// </summary>
    public static class Launcher
    {
        private static bool _isHook;
        private static MainFrame _mainFrame;

        /// <summary>
        /// True while the screen is locked and the log-in form asks for the password again.
        /// </summary>
        public static bool IsHook
        {
            get { return _isHook; }
            set { _isHook = value; }
        }

        public static MainFrame MainFrame
        {
            get { return _mainFrame; }
        }

        public static MainFrame MainFrm
        {
            get { return _mainFrame; }
        }

        [STAThread]
        public static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();

            // 설정 파일을 읽지 못하면 SysEnv 가 알리고 연결 문자열은 비어 있다.
            if (SysEnv.Database.ConnectString.Length == 0) return;

            SysVariable.QueryHelper = new OleDbQueryHelper(SysEnv.Database.ConnectString);
            SysVariable.Localizer = new OleDbLocalizer(SysEnv.Application.BranchSystemId, SysVariable.QueryHelper, SysEnv.Application.LanguageType);
            SysVariable.ToolTipDelayTime = SysEnv.Application.ToolTipDelayTime;
            LoadSetup();
            SysVariable.DataBaseEdition = Convert.ToString(new BackUpDAL().GetSqlServerProperty().Rows[0]["EDITION"]);

            SysVariable.ServerConnectionManager = new ConnectionManager();
            SysVariable.DVRConnectionManager = new DVRConnManager();
            SysVariable.ApplicationDatas = new ApplicationDataContainer();
            SysVariable.NotificationSender = new NotificationSender();
            SysVariable.g_SocketManager = new SocketManager();

            // 라이센스 (동글)
            Rockey4.Instance().GetRockey4Status();
            CP201Dongle.Instance().GetCP210Status();

            LoginFormOneEdition loginForm = new LoginFormOneEdition();
            loginForm.EnabledExit = true;
            if (loginForm.ShowDialog() != DialogResult.OK) return;

            AutoTimeManager.RunAutoTimeSync();
            SysVariable.Localizer.CacheAllLocalizedText();

            _mainFrame = new MainFrame();
            System.Windows.Forms.Application.Run(_mainFrame);
        }

        /// <summary>
        /// The options under "setup" in config.xml that SysVariable keeps.
        /// </summary>
        private static void LoadSetup()
        {
            string value;

            value = GetSetupAttribute("systemtask", "isnotview");
            SysVariable.SystemTaskNotView = (value != null && value.ToLower() == "true");

            value = GetSetupAttribute("eventpopup", "isview");
            SysVariable.SystemEventPopupView = (value != null && value.ToLower() == "true");

            value = GetSetupAttribute("lockmode", "isuse");
            SysVariable.LockUse = (value != null && value.ToLower() == "true");
            value = GetSetupAttribute("lockmode", "settime");
            if (value != null && value.Length > 0) SysVariable.LockTime = Convert.ToInt32(value);

            SysVariable.NoticePopupDate = GetSetupAttribute("notice", "Date") ?? string.Empty;
            SysVariable.AccessSetDevice = GetSetupAttribute("checkdevice", "checkid") ?? string.Empty;
        }

        private static string GetSetupAttribute(string elementName, string attributeName)
        {
            XmlFileManager.StarXmlElement element = new XmlFileManager().GetElement(SysConstant.Path.ConfigFile, elementName);
            if (element == null || !element.AttributeList.ContainsKey(attributeName)) return null;
            return element.AttributeList[attributeName];
        }

        /// <summary>
        /// Adds the site servers of config.xml marked connect="true" whose id and password
        /// T_SYS_SITE accepts (as LoginFormOneEdition does after another user logs in), from
        /// MainFrame.ReloadStatus: when the main window loads, before it connects them (MainFrame.OnloadFunc),
        /// and for a site entered since (the set-up wizard's connection test); a site already there
        /// is kept (ConnectionManager.Add refuses its id).
        /// </summary>
        internal static void ConnectSites()
        {
            XmlFileManager xmlFileManager = new XmlFileManager();
            UsalbleSite usableSite = new UsalbleSite();

            foreach (XmlFileManager.StarXmlElement element in xmlFileManager.GetChildElementList(SysConstant.Path.ConfigFile, "sites"))
            {
                if (!element.AttributeList["connect"].Trim().ToLower().Equals("true")) continue;

                DataTable dt = usableSite.GetUsableSite(Convert.ToInt32(element.AttributeList["id"].Trim()), xmlFileManager.Decrypt(element.AttributeList["password"], ""));
                if (dt.Rows.Count > 0)
                {
                    SysVariable.ServerConnectionManager.Add(new Connection(Convert.ToInt16(dt.Rows[0][0]), Convert.ToString(dt.Rows[0][1]), Convert.ToString(dt.Rows[0][2]), Convert.ToString(dt.Rows[0][3]), Convert.ToString(dt.Rows[0][4]), Convert.ToString(dt.Rows[0][5])));
                }
            }
        }
    }
}
