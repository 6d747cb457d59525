using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.ApplicationData;
using Jalrevio.Enterprise.Common.Notification;
using Jalrevio.Enterprise.Sockets;
using Jalrevio.Localization;
using Jalrevio.ViewPro.Connect;

namespace Jalrevio.Enterprise
{
    /// <summary>
    /// Process-wide objects and flags. The launcher creates the shared objects once at start (query
    /// helper, localizer, connection managers, caches, notification sender, socket manager); the
    /// flags are set by the option pages and read by the monitoring screens.
    /// </summary>
    public static class SysVariable
    {
        // 공용 객체 (Launcher 에서 생성)
        public static OleDbQueryHelper QueryHelper;
        public static ILocalizer Localizer;
        public static ConnectionManager ServerConnectionManager;
        public static DVRConnManager DVRConnectionManager;
        public static ApplicationDataContainer ApplicationDatas;
        public static NotificationSender NotificationSender;
        public static SocketManager g_SocketManager;

        // 제품 구분 ('P' = Pro, 'B' = Basic; SysConstant.LicenseType) 과 DB 에디션
        public static char APP_VERSION = SysConstant.LicenseType.PRO;
        public static string DataBaseEdition = string.Empty;
        public static bool IsOver3GB;

        // 장비 작업 중 루프 폴링 중지 여부
        public static bool gPollingStop = true;
        public static ArrayList arrSuspendSite = new ArrayList();
        public static int SendResult;

        // 장비 검색 (UDP broadcast) 작업 상태
        public static int RIMPORT = SysConstant.BroadcastingPort.RIM;
        public static int IIMPORT = SysConstant.BroadcastingPort.IIM;
        public static int ILANPORT = SysConstant.BroadcastingPort.ILAN;
        public static SysConstant.SocketGubun g_jobGubun;
        public static SysConstant.SocketGubun g_jobGubunIIM;
        public static SysConstant.SocketGubun g_jobGubunILAN;
        public static SysConstant.SendForm g_jobForm;
        public static SysConstant.SendForm g_jobFormIIM;
        public static SysConstant.SendForm g_jobFormILAN;

        // 환경 설정 (config.xml / client.xml)
        public static int ToolTipDelayTime = 5;
        public static bool SystemTaskNotView;
        public static bool SystemEventPopupView;
        public static bool LockUse;
        public static int LockTime = 10;
        public static bool MonitoringDoorUse;
        public static string NoticePopupDate = string.Empty;
        public static string AccessSetDevice = string.Empty;

        // 옵션 변경 알림 (통합모니터링이 읽고 초기화)
        public static bool SystemEventDisplayChange;
        public static bool SystemEventAlarmChange;
        public static bool SystemEventDoorChange;
        public static bool PlanPriorityChange;

        // 응용 이벤트 조회 중 여부, 영상 재생 관련
        public static bool isProcess = true;
        public static string DSTType = SysConstant.ViewPro.DST.LocalTime;
        public static Dictionary<int, object> dicDCTValue = new Dictionary<int, object>();

        // 열려 있는 영상 (녹화/라이브) 팝업
        private static readonly List<Form> _viewForms = new List<Form>();

        public static void AddViewForm(Form form)
        {
            if (!_viewForms.Contains(form))
                _viewForms.Add(form);
        }

        public static void CloseViewForm(Form form)
        {
            _viewForms.Remove(form);
        }

        /// <summary>
        /// Closes every open playback or live view popup (the list is copied first, since a closing
        /// popup removes itself).
        /// </summary>
        public static void RemoveAllRecordForm()
        {
            foreach (Form form in _viewForms.ToArray())
            {
                if (!form.IsDisposed)
                    form.Close();
            }
            _viewForms.Clear();
        }
    }
}
