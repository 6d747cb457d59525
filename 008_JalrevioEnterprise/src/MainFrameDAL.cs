/*
 * Builds and runs the SQL behind the main window. It reads database size information to decide
 * whether startup may continue, and it assembles the menu and task lists by appending TASKID
 * exclusions to fixed queries based on license flags, role and application version. It also reads
 * toolbar tools, companies, device IDs and user details, writes login/logout log rows and a server
 * heartbeat timestamp, and copies the function-key setting into SysEnv. Every query goes through
 * SysVariable.QueryHelper with OleDb positional '?' markers, so each method adds its parameters in
 * the order the markers appear in the SQL. The class holds no state of its own and works only
 * through the shared settings in SysEnv and SysVariable.
 */
using System;
using System.Data;
using System.Text;
using System.Net;

using System.Data.OleDb;

using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;
using System.Windows.Forms;

namespace Jalrevio.Enterprise
{
	/// <summary>
	/// Stateless data access for the main frame. Every method builds its own parameter list and SQL
	/// text, so an instance can be created for a single call, as CheckOverSize and
	/// SetIsFunctionKeyEnv do.
	/// </summary>
	public class MainFrameDAL
	{
		#region SQL

		/// <summary>
		/// Runs sp_helpdb for one database. GetDBInfo binds the database name to the single marker,
		/// and CheckOverSize reads the db_size column of the first returned row.
		/// </summary>
		private const string _selDbInfo = @"
                 sp_helpdb ?
            ";
		/// <summary>
		/// 전체 메뉴 아이템 검색 SQL
		/// </summary>
		private const string _selAllMenus = @"
 -- [V2.01.00][2012.07.10] Tool_View 추가 START
-- SELECT TASK.TASKID
SELECT DISTINCT TASK.TASKID
-- [V2.01.00][2012.07.10] Tool_View 추가 END
, MENU.MENUID
, MENU.MENUTYPE
, MENU.CLASSNAME
, MENU.ICONFILENAME
, MENU.SHORTCUT
, TASK.SORTCODE 
, SEARCH.MENUID SRCH_MENUID
, SEARCH.CLASSNAME SRCH_CLASSNAME

-- FROM C_AUTH_MENU MENU
FROM C_AUTH_ROLE_MENU ROLEMENU,
C_AUTH_MENU MENU

INNER JOIN C_AUTH_TASK TASK
ON MENU.TASKID = TASK.TASKID AND MENU.SYSID = TASK.SYSID
LEFT JOIN C_AUTH_MENU SEARCH
ON SEARCH.TASKTYPE=3 AND SEARCH.TASKID=MENU.TASKID
 -- [V2.01.00][2012.07.10] Tool_View 추가 START
AND SEARCH.SYSID = ?
-- [V2.01.00][2012.07.10] Tool_View 추가 END
WHERE (MENU.TASKTYPE=0 OR MENU.TASKTYPE=1 OR MENU.TASKTYPE=2) AND MENU.SYSID = ?

 -- [V2.01.00][2012.07.10] Tool_View 추가 START
AND ROLEMENU.ROLEID = ?
AND ((MENU.MENUTYPE<>1) OR ((MENU.MENUTYPE=1) AND (ROLEMENU.TOOLID = 'Tool_View') AND (ROLEMENU.MENUID = MENU.MENUID)))
 -- [V2.01.00][2012.07.10] Tool_View 추가 END

/* ORDER BY TASK.SORTCODE */
";

		/// <summary>
		/// 전체 Task 모두 검색 SQL
		/// </summary>
		private const string _selAllTasks = @"
SELECT TASK.TASKID
, TASK.PARENTTASKID
, MENU.MENUID
, MENU.TASKTYPE
, MENU.CLASSNAME
, MENU.ICONFILENAME
, CASE WHEN TASK.SORTCODE = '0231' THEN '1' ELSE MENU.ISFIRSTTYPE END ISFIRSTTYPE
, TASKTYPE.TASKTYPECODE
, TASK.SORTCODE
, CASE MENU.TASKTYPE 
	WHEN 2 THEN TASK.TASKID+'_2'
	ELSE MENU.MENUID
END LANGCODE
, SEARCH.MENUID SRCH_MENUID
, SEARCH.CLASSNAME SRCH_CLASSNAME
FROM C_AUTH_MENU MENU
INNER JOIN C_AUTH_TASK TASK
ON MENU.SYSID = TASK.SYSID AND MENU.TASKID = TASK.TASKID
LEFT JOIN C_AUTH_TASKTYPE TASKTYPE
ON MENU.SYSID = TASKTYPE.SYSID AND MENU.TASKTYPE = TASKTYPE.TASKTYPE
LEFT JOIN (SELECT TASKID, MENUID, CLASSNAME FROM C_AUTH_MENU WHERE TASKTYPE=3) SEARCH
ON SEARCH.TASKID=MENU.TASKID
WHERE (MENU.MENUTYPE<=10 OR MENU.MENUTYPE=12) AND (MENU.TASKTYPE = 0 OR MENU.TASKTYPE = 2 OR MENU.TASKTYPE = 3) AND TASK.SYSID = ?
/* ORDER BY TASKTYPE, SORTCODE */
";

		/// <summary>
		/// 보기메뉴 검색 SQL
		/// </summary>
		private const string _selViewMenus = @"
SELECT MENUID FROM C_AUTH_MENU
WHERE TASKID IN
(
SELECT MENU.TASKID
FROM
C_AUTH_MENU MENU,
C_AUTH_ROLE_MENU ROLEMENU
WHERE MENU.SYSID = ROLEMENU.SYSID
AND MENU.MENUID = ROLEMENU.MENUID
AND ROLEMENU.ROLEID = ?
AND ROLEMENU.TOOLID = 'Tool_View'
)
AND SYSID = ?
ORDER BY MENUID
";

		/// <summary>
		/// 툴바에서 보여질 메뉴검색 SQL
		/// </summary>
		private const string _selAllTools = @"
SELECT TOOL.TOOLID ID, TOOL.ICONFILENAME
FROM C_AUTH_TOOL TOOL
INNER JOIN C_LANG_FORM LANG
ON TOOL.TOOLID = LANG.LANG_CODE
WHERE TOOL.SYSID = ?
ORDER BY TOOL.SORTCODE
";
		/// <summary>
		/// 콤보박스를 채우기 위한 회사 검색 SQL
		/// </summary>
		private const string _selAllCompanyForCombo = @"
SELECT CMPID, CMPNAME
FROM C_PSN_COMPANY
ORDER BY CMPSEQ
";
		/// <summary>
		/// 디바이스 인덱스로 디바이스 아이디 을 찾는 sql
		/// </summary>
		private const string _selSiteLoopDevice = @"
SELECT CONVERT(VARCHAR, SITEID) + '|' + CONVERT(VARCHAR, LOOPID) + '|' + CONVERT(VARCHAR, DEVICEID) + '|' + DEVICENAME
FROM T_SYS_DEVICE
WHERE DEVICEIDX = ?

";

		/// <summary>
		/// 로그인 / 로그아웃 로그를 남기는 SQL
		/// </summary>
		private const string _insLogInOut = @"
INSERT INTO AC_AUTH_LOGINOUT_LOG(EVENTTIME, LOCALIP, HOSTNAME, SYSID, LOGINID, LOGINNAME, ALLCOMPFG, ROLEID, INOUTFG)
VALUES (?,?,?,?,?,?,?,?,?)
";

		/// <summary>
		/// 사용자 정보 검색 sql
		/// </summary>
		private const string _selUserInfo = @"
SELECT LOGINNAME, A.ROLEID, ALLCOMPANYFG 
FROM   C_AUTH_LOGIN A, C_AUTH_ROLE B
WHERE  A.SYSID=B.SYSID AND A.ROLEID = B.ROLEID
AND    LOGINID = ?
";

		/// <summary>
		/// 서버감시 logon sql
		/// </summary>
		private const string _updServerLive = @"
UPDATE C_AUTH_LICENSE SET LASTTIME = GETDATE()
";

		/// <summary>
		/// 서버감시 logon sql
		/// </summary>
		private const string _selServerLive = @"
SELECT DATEDIFF(MINUTE, LASTTIME, GETDATE()) from C_AUTH_LICENSE
";
		/// <summary>
		/// 펑션키 체크 SQL
		/// </summary>
		private const string _selIsFunckeyInfo = @"SELECT GENISFUNCTION FROM A_BS_GENERAL WHERE CMPID = ?";


		#endregion

		public DataTable GetDBInfo()
		{
			OleDbParamList paramList = new OleDbParamList();

			// The only marker in _selDbInfo is the database name, taken from
			// SysEnv.Database.DBName, so the size always refers to the database the application is
			// configured for.
			paramList.Add(new OleDbParameter("p_DbName", OleDbType.VarWChar)).Value = SysEnv.Database.DBName;

			StringBuilder sbQuery = new StringBuilder();
			sbQuery.Append(_selDbInfo);

			// The rows come back as sp_helpdb reports them; CheckOverSize relies only on row 0 and
			// its db_size column.
			return SysVariable.QueryHelper.FillDataTable(sbQuery.ToString(), paramList);
		}

		/// <summary>
		/// 디비 사이즈를 체크하여 스타트 여부를 종료한다.
		/// </summary>
		/// <returns></returns>
		public bool CheckOverSize()
		{
			// Startup is allowed by default and only the hard limit below sets this to false.
			// Editions other than Express, and an empty sp_helpdb result, therefore always return
			// true.
			bool rtn = true;

			// 익스프레스 버전일 경우만 체크 한다.
			if (SysVariable.DataBaseEdition.IndexOf("Express Edition") >= 0)
			{
				// A fresh instance is enough because GetDBInfo uses no instance state.
				DataTable tbDbSize = new MainFrameDAL().GetDBInfo();

				if (tbDbSize.Rows.Count > 0)
				{
					// db_size is text such as '  3100.25 MB'; Trim removes the padding before the
					// split.
					string sizeValue = tbDbSize.Rows[0]["db_size"].ToString().Trim();
					// Splitting on '.' and keeping the first piece drops the fraction and the
					// unit, so '3100.25 MB' becomes '3100'.
					string[] dbsize = sizeValue.Split('.');
					double size = Convert.ToDouble(dbsize[0]);

					// Above 3584 the error is shown on every call and startup is refused. For
					// example, a reading of 3600 lands here and returns false.
					if (size > 3584)
					{
						StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverDBSize");
						StarMessageBox.Show(msg);
						rtn = false;
					}
					else if (size > 3072 && !SysVariable.IsOver3GB)
					{
						// For integer sizes from 3073 to 3584 the warning appears once. The shared
						// IsOver3GB flag is set before the box is shown, so later calls stay
						// silent while the flag remains true. For example, 3100 warns the first
						// time and not afterwards, and the method still returns true.
						SysVariable.IsOver3GB = true;
						StarMessage msg2 = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverDBSize3GB");
						StarMessageBox.Show(msg2);
					}
				}
			}

			// true means startup may continue; false only for the hard limit on an Express
			// edition.
			return rtn;
		}

		/// <summary>
		/// 전체 메뉴 아이템을 가져온다.
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllMenuItems()
		{
			OleDbParamList paramList = new OleDbParamList();

			// OleDb binds by position. The first marker in _selAllMenus is SEARCH.SYSID in the
			// LEFT JOIN, the second is MENU.SYSID in WHERE and the third is ROLEMENU.ROLEID, so
			// these three Adds must stay in this order. Both system IDs are fixed at 1.
			paramList.Add(new OleDbParameter("p_SysId1", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            paramList.Add(new OleDbParameter("p_SysId2", OleDbType.UnsignedTinyInt)).Value = (byte)1;
			paramList.Add(new OleDbParameter("p_Roleid", OleDbType.VarWChar)).Value = SysEnv.Application.RoleId;

			StringBuilder sbQuery = new StringBuilder();
			// The base query ends inside its WHERE clause because its ORDER BY is commented out.
			// Each clause appended below therefore extends the filter with AND, and ORDER BY must
			// come last. The comma join pairs every menu with every C_AUTH_ROLE_MENU row of the
			// role. Menus with MENUTYPE other than 1 pass whenever the role has at least one such
			// row; MENUTYPE 1 menus need their own row with TOOLID 'Tool_View'. DISTINCT collapses
			// the repeats this pairing produces, and a role with no rows gets no menus at all.
			sbQuery.Append(_selAllMenus);
			// These exclusions apply whatever the license or role. Each appended clause starts
			// with a space so it does not fuse with the text before it.
			sbQuery.Append(" AND MENU.TASKID!='Task_SetElevator' AND MENU.TASKID!='Task_RegElevator'");
			sbQuery.Append(" AND MENU.TASKID!='Task_SyncInfo' AND MENU.TASKID!='Task_SyncInfoDevice' AND MENU.TASKID!='Task_SyncCardHolder'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegOutputGroup'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_AbsenceGroup'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_Visitor' AND MENU.TASKID != 'Task_RegVisitor'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_CompanyGrouping' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_ArmDisarmGrouping' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_GrpRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegCompanyReaderInOut'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegZone' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegArmGroup'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetInRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_GuardTour' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_GuardTourStatus' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegCompanyReaderInOut' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegZone' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegArmGroup' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetInRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegGuardTour' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_GuardTourReport' ");

			sbQuery.Append(" AND MENU.TASKID != 'Task_AntiPassBack' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_APBDoorGroup' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetAPB' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_InRoomMonitoring' ");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_FoodManage' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_FoodMgt' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegFoodReader' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_FoodMonitoring' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_FoodReport' ");

			// 방문객 라이센스가 없는 경우 숨김 처리
			if (!SysEnv.Application.IsLicenseVisitor)
			{
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorManage' ");
				// Together with the line above, these visitor tasks are removed only when the
				// visitor license flag is off. With the license they stay, subject only to the
				// role filter in the base query.
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorMgt' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegVisitorMgt' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ChkVisitorsMgt' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_AccountMgt' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_AccountVisitor' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_AccountStaff' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_PoorVisitorsMgt' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegEndCard' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegPoor' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorOption' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegVisitorsCode' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegVisitorsNotice' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorDb' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_GetVisitorInfo' ");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorReportEx' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitInfoReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReserveReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_BadVisitorReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorStaticReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorEevent' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitEventReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitAlarmReport' ");
			}

			// 카드 발급 라이센스가 없을 경우 숨김 처리    
			if (!SysEnv.Application.IsLicenseCard)
			{
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_Badge' ");
				// The card-issuing tasks follow the same pattern, keyed to IsLicenseCard.
				sbQuery.Append(" AND MENU.TASKID != 'Task_CardDesignWizard' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetCardDesignWizard' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_CardDesign' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegCardDesign' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_CardPrint' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_StaffCardPrint' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorCardPrint' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_CardPublish' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegCardPublishCount' ");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReportCardPublish' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReportCardPublishSolo' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReportCardPublishGroup' ");
			}

			// 라이센스가 없을 경우는 아래 메뉴를 안보이게 한다.
			if (!SysEnv.Application.IsLicenseVideo)
			{
				// Without the video license every viewer, DVR and camera task is dropped. With it,
				// they remain subject only to the role filter.
				sbQuery.Append(" AND MENU.TASKID != 'Task_Viewer' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_DVR' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegDVR' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_Camera' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegCamera' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_MappingCamera' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_Search' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SearchEvent' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ViewerReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetDVRCameraReport' ");
			}
			// In LIKE an underscore matches any single character, so these NOT LIKE clauses also
			// exclude IDs that differ from the text only where an underscore stands; otherwise
			// they act like !=.
			sbQuery.Append(" AND TASK.TASKID NOT LIKE 'Task_RegMileStoneCameraSetting'");
			sbQuery.Append(" AND TASK.TASKID NOT LIKE 'Task_RegMileStoneServerSetting'");
			// Basic 버전 에서는 아래 메뉴를 비활성 시킨다
			//[V2.1][2009.01.12][보안] Total 제거
			if (!SysEnv.Application.IsLicenseTimePro)
			{
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetFunctionKey'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_Retire'");
				// Together with the two clauses above, this block removes the attendance, shift,
				// meal and break tasks when IsLicenseTimePro is false.
				sbQuery.Append(" AND MENU.TASKID != 'Task_RetireSchedule'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReceiveException'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetAttCode'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetTAReader'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegPayRule'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegTAHoliday'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_WeeklyClosing'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_AttReport'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_StatisticsReport'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SuspendReport'");

				sbQuery.Append(" AND MENU.TASKID != 'Task_DeleteRetireCardId'");

				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_Shift'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetShift'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ShiftWorkCode'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ShiftRotation'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ShiftSchedule'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ShiftWorkOff'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetMealTime'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetBreakTime'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_MealTimeReport'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_BreakTimeReport'");
			}

			//Admin이 아닐경우는 아래 메뉴를 비활성 시킨다
			if (SysEnv.Application.RoleId.ToLower() != "admin")
			{
				// RoleId is compared case-insensitively, so 'Admin' and 'ADMIN' both keep the
				// user-management tasks. RoleId must not be null here, because ToLower would throw
				// NullReferenceException.
				sbQuery.Append(" AND MENU.TASKID != 'Task_Wizard'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetWizard'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_UserAcess'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegUser'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegGroupRole'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetAuthority'");
			}

			//IF도 보이지 않게
			sbQuery.Append(" AND MENU.TASKID != 'Task_Wizard'");
			// Together with the line above, these exclusions apply to every role, so Task_Wizard
			// and Task_SetWizard stay hidden even for admin despite the role check above.
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetWizard'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetBuilding'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegBuildingFloor'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegLoop'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetDevice'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegDevice'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegDoor'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetInOut'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegReader'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegIn'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegOut'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_Notification'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_NotificationSend'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_NotificationReceive'");

			// Version 'P' hides the basic About task and 'B' hides the other one, so each version
			// shows one About entry; any other value hides neither.
			if (SysVariable.APP_VERSION == 'P')
			{
				sbQuery.Append(" AND MENU.TASKID != 'Task_AboutSWBasic' ");
			}
			else if (SysVariable.APP_VERSION == 'B')
			{
				sbQuery.Append(" AND MENU.TASKID != 'Task_AboutSW' ");
			}

			// Hidden for every version and role.
			sbQuery.Append(" AND MENU.TASKID != 'Task_TechnicalHelp' ");

            //[2014.07.07] 티켓 방문자 미지원.
            sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorReport' AND MENU.TASKID != 'Task_VisitorEventReport' AND MENU.TASKID != 'Task_VisitorAlarmReport' ");

			//2006.01.11 - 정렬추가
			sbQuery.Append(" ORDER BY TASK.SORTCODE");

			// Rows come back in TASK.SORTCODE order; an empty table means nothing survives the
			// role join and the exclusions.
			return	SysVariable.QueryHelper.FillDataTable(sbQuery.ToString(), paramList);
		}

		/// <summary>
		/// 전체 TASK(폼)을 가져온다.
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllTasks()
		{
			OleDbParamList paramList = new OleDbParamList();
			// _selAllTasks has a single marker, TASK.SYSID in WHERE, fixed at 1 as in
			// GetAllMenuItems.
			paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;

			StringBuilder sbQuery = new StringBuilder();
			// Unlike the menu query, this one has no role join: apart from the admin-only
			// exclusions below, it lists tasks whatever the role. It keeps TASKTYPE 0, 2 and 3 and
			// MENUTYPE up to 10 or exactly 12. LANGCODE is MENUID except for TASKTYPE 2, where it
			// is TASKID plus '_2', so 'Task_Shift' gives 'Task_Shift_2'. The row whose SORTCODE is
			// '0231' always reports ISFIRSTTYPE '1'. SEARCH attaches the TASKTYPE 3 menu of the
			// same task, or nulls when there is none.
			sbQuery.Append(_selAllTasks);
			// This list differs from GetAllMenuItems. Task_SetElevator and Task_SyncInfo stay in
			// the task list, and Task_SendReData and Task_UserDefReport are removed only here. An
			// edit to one list should be checked against the other.
			sbQuery.Append(" AND MENU.TASKID!='Task_RegElevator'");
			sbQuery.Append(" AND MENU.TASKID!='Task_SyncInfoDevice' AND MENU.TASKID!='Task_SyncCardHolder'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegOutputGroup'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_AbsenceGroup'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_Visitor' AND MENU.TASKID != 'Task_RegVisitor'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SendReData'");//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_UserDefReport'");//[V2.1][2009.01.12][보안] Total 제거
			
			
			// [V2.1] [2009.02.11] Real Windows 종료 관련 수정사항 병합 작업
			sbQuery.Append(" AND MENU.TASKID != 'Task_CompanyGrouping' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_ArmDisarmGrouping' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_GrpRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegCompanyReaderInOut'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegZone' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegArmGroup'");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetInRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_GuardTour' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_GuardTourStatus' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegCompanyReaderInOut' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegZone' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegArmGroup' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetInRoom' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegGuardTour' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_GuardTourReport' ");
			
			sbQuery.Append(" AND MENU.TASKID != 'Task_AntiPassBack' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_APBDoorGroup' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetAPB' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_InRoomMonitoring' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_FoodManage' ");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_FoodMgt' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegFoodReader' ");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_FoodMonitoring' ");
			sbQuery.Append(" AND MENU.TASKID != 'Task_FoodReport' ");

			// 방문객 라이센스가 없는 경우 숨김 처리
			if (!SysEnv.Application.IsLicenseVisitor)
			{
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorManage' ");   
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorMgt' ");   
				// Together with the lines above, this block removes the visitor tasks only when
				// IsLicenseVisitor is false, matching the menu list.
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegVisitorMgt' ");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_ChkVisitorsMgt' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_AccountMgt' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_AccountVisitor' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_AccountStaff' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_PoorVisitorsMgt' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegEndCard' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegPoor' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorOption' ");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegVisitorsCode' ");   
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegVisitorsNotice' ");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorDb' ");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_GetVisitorInfo' ");
				// [V2.1][2009.01.12][보안] - Report 부분 하나의 리포트 - START
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorReportEx' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitInfoReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReserveReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitReport' ");            
				sbQuery.Append(" AND MENU.TASKID != 'Task_BadVisitorReport' ");            
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorStaticReport' ");            
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorEevent' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitEventReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitAlarmReport' ");  
				// [V2.1][2009.01.12][보안] - Report 부분 하나의 리포트 - END
			}

			// 카드 발급 라이센스가 없을 경우 숨김 처리    
			if (!SysEnv.Application.IsLicenseCard)
			{   
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_Badge' ");
				// Together with the line above, this block removes the card tasks only when
				// IsLicenseCard is false.
				sbQuery.Append(" AND MENU.TASKID != 'Task_CardDesignWizard' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetCardDesignWizard' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_CardDesign' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegCardDesign' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_CardPrint' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_StaffCardPrint' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_VisitorCardPrint' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_CardPublish' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegCardPublishCount' ");
				//[V2.1][2009.01.12][보안] Total 제거
				// [V2.1][2009.01.12][보안] - Report 부분 하나의 리포트 - START
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReportCardPublish' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReportCardPublishSolo' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReportCardPublishGroup' ");
				// [V2.1][2009.01.12][보안] - Report 부분 하나의 리포트 - END
			}

			// The video exclusions match GetAllMenuItems, so the task and menu lists agree on
			// camera features.
			if (!SysEnv.Application.IsLicenseVideo)
			{
				sbQuery.Append(" AND MENU.TASKID != 'Task_Viewer' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_DVR' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegDVR' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_Camera' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegCamera' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_MappingCamera' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_Search' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SearchEvent' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ViewerReport' ");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetDVRCameraReport' ");
			}
			// These use MENU.TASKID where the menu query uses TASK.TASKID; the join makes the two
			// equal, so the result is the same.
			sbQuery.Append(" AND MENU.TASKID NOT LIKE 'Task_RegMileStoneCameraSetting'");
			sbQuery.Append(" AND MENU.TASKID NOT LIKE 'Task_RegMileStoneServerSetting'");

			// Basic 버전 에서는 아래 메뉴를 비활성 시킨다
			//[V2.1][2009.01.12][보안] Total 제거
			if (!SysEnv.Application.IsLicenseTimePro)
			{
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetFunctionKey'");
				//[V2.1][2009.01.12][보안] Total 제거   
				sbQuery.Append(" AND MENU.TASKID != 'Task_Retire'");
				// Part of the time-attendance exclusions, applied only without IsLicenseTimePro.
				sbQuery.Append(" AND MENU.TASKID != 'Task_RetireSchedule'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_ReceiveException'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetAttCode'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetTAReader'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegPayRule'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegTAHoliday'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_WeeklyClosing'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_AttReport'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_StatisticsReport'");
				sbQuery.Append(" AND MENU.TASKID != 'Task_SuspendReport'");

				sbQuery.Append(" AND MENU.TASKID != 'Task_DeleteRetireCardId'");

				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_Shift'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetShift'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_ShiftWorkCode'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_ShiftRotation'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_ShiftSchedule'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_ShiftWorkOff'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetMealTime'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetBreakTime'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_MealTimeReport'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_BreakTimeReport'");
			}

			//Admin이 아닐경우는 아래 메뉴를 비활성 시킨다
			if (SysEnv.Application.RoleId.ToLower() != "admin")
			{
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_Wizard'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetWizard'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_UserAcess'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegUser'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_RegGroupRole'");
				//[V2.1][2009.01.12][보안] Total 제거
				sbQuery.Append(" AND MENU.TASKID != 'Task_SetAuthority'");
			}

			//IF도 보이지 않게
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_Wizard'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetWizard'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetBuilding'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegBuildingFloor'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegLoop'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetDevice'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegDevice'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegDoor'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_SetInOut'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegReader'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegIn'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_RegOut'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_Notification'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_NotificationSend'");
			//[V2.1][2009.01.12][보안] Total 제거
			sbQuery.Append(" AND MENU.TASKID != 'Task_NotificationReceive'");
			

            //[2014.07.07] 티켓 방문자 미지원.
            sbQuery.Append(" AND MENU.TASKID!='Task_VisitorReport' AND MENU.TASKID!='Task_VisitorEventReport' AND MENU.TASKID!='Task_VisitorAlarmReport' ");
			//2006.01.11 - 정렬추가
			sbQuery.Append(" ORDER BY TASKTYPE, SORTCODE");

			// Ordered by TASKTYPE and then SORTCODE, so all tasks of one type come out together in
			// sort-code order.
			return	SysVariable.QueryHelper.FillDataTable(sbQuery.ToString(), paramList);
		}

		/// <summary>
		/// 보기 메뉴에서 보여줄 메뉴를 가져온다.
		/// </summary>
		/// <returns></returns>
		public DataTable GetViewMenus()
		{
			OleDbParamList paramList = new OleDbParamList();
			// In _selViewMenus the ROLEID marker inside the subquery comes before the outer SYSID
			// marker, so the role must be added first.
			paramList.Add(new OleDbParameter("p_Roleid", OleDbType.VarWChar)).Value = SysEnv.Application.RoleId;
			paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;

			StringBuilder sbQuery = new StringBuilder();
			// Returns every MENUID of any task where the role has a 'Tool_View' row, not just the
			// menus that carry that row, sorted by MENUID. No license or role exclusions are
			// appended here.
			sbQuery.Append(_selViewMenus);

			return	SysVariable.QueryHelper.FillDataTable(sbQuery.ToString(), paramList);
		}

		/// <summary>
		/// 툴바에서 보여질 툴 (TOOLID ID, ICONFILENAME) 을 가져온다.
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllTools()
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;

			// The inner join with C_LANG_FORM keeps only tools whose TOOLID has a language row,
			// giving one row per matching row. Tools come back in SORTCODE order.
			return SysVariable.QueryHelper.FillDataTable(_selAllTools, paramList);
		}

		/// <summary>
		/// 콤보박스를 채우기 위한 회사 정보를 가져온다.
		/// </summary>
		/// <returns></returns>
		public DataTable GetAllCompanyForCombo()
		{
			// No parameters; companies come back in CMPSEQ order with ID and name for binding a
			// combo box.
			return SysVariable.QueryHelper.FillDataTable(_selAllCompanyForCombo);
		}

		/// <summary>
		/// 센서 도어 입출력 인덱스로 사이트, 루프, 센서 ID 를 얻는다.
		/// </summary>
		/// <param name="iDeviceIdx"></param>
		/// <returns></returns>
		public string[] GetSiteLoopDeviceID(int iDeviceIdx)
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_DevIdx", OleDbType.Integer)).Value = iDeviceIdx;

			// The scalar is one text value SITEID|LOOPID|DEVICEID|DEVICENAME; for example,
			// '1|2|5|Gate' splits into '1', '2', '5' and 'Gate'.
			object objResult = SysVariable.QueryHelper.ExecuteScalar(_selSiteLoopDevice, paramList);

			// Convert.ToString turns a null or DBNull result into text without '|', so a missing
			// device yields a one-element array. A DEVICENAME containing '|' yields more than four
			// elements, so callers should check Length before indexing.
			string strResult = Convert.ToString(objResult);
			string[] strIDResult = strResult.Split('|');
			return strIDResult;
		}


		// 로그인 로그 남기기
		public void SetLogInOutLog(MainFrameDM mainFrameDM)
		{
			OleDbParamList paramList = new OleDbParamList();
			// The nine markers bind by position, so values are added in the INSERT's column order.
			// Event time, login ID and name, the all-company flag, role and in/out flag come from
			// the caller's MainFrameDM.
			paramList.Add(new OleDbParameter("p_EventTime", OleDbType.DBTimeStamp)).Value = mainFrameDM.EventTime;
			// The local IP is the first address the host name resolves to. A failed lookup throws
			// before the INSERT runs, so no log row is written.
			paramList.Add(new OleDbParameter("p_LocalIP", OleDbType.VarWChar)).Value = System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0].ToString();
			paramList.Add(new OleDbParameter("p_Hostname", OleDbType.VarWChar)).Value = System.Net.Dns.GetHostName();
			// The system ID comes from SysEnv.Application.BranchSystemId, unlike the read queries,
			// which pass a fixed 1.
			paramList.Add(new OleDbParameter("p_Sysid", OleDbType.TinyInt)).Value = SysEnv.Application.BranchSystemId;
			paramList.Add(new OleDbParameter("p_Loginid", OleDbType.VarWChar)).Value = mainFrameDM.LoginID;
			paramList.Add(new OleDbParameter("p_Loginname", OleDbType.VarWChar)).Value = mainFrameDM.LoginName;
			paramList.Add(new OleDbParameter("p_AllcompFG", OleDbType.Boolean)).Value = mainFrameDM.AllCompFG;
			paramList.Add(new OleDbParameter("p_Roleid", OleDbType.VarWChar)).Value = mainFrameDM.RoleID;
			paramList.Add(new OleDbParameter("p_InoutFG", OleDbType.VarWChar)).Value = mainFrameDM.InOutFG;

			// ExecuteScalar runs the INSERT and its return value is ignored.
			SysVariable.QueryHelper.ExecuteScalar(_insLogInOut, paramList);
		}

		// 사용자 정보 가져오기
		public DataTable GetUserInfo(string strID)
		{   
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_Loginid", OleDbType.VarWChar)).Value = strID;
			// LOGINID binds the only marker. The join with C_AUTH_ROLE on SYSID and ROLEID drops a
			// login whose role has no matching row, so that case and an unknown ID both return an
			// empty table.
			return	SysVariable.QueryHelper.FillDataTable(_selUserInfo, paramList);
		}
        
		// 서버감시 임시로그인
		public Boolean SetServerLive()
		{   
			// The UPDATE has no WHERE, so every C_AUTH_LICENSE row gets the database server's
			// current time. IsServerLive measures against the same server clock, so client clock
			// differences do not matter.
			SysVariable.QueryHelper.ExecuteNonQuery(_updServerLive);
			// Returns true whenever ExecuteNonQuery returns, whatever the number of rows changed.
			return true;
		}

		// 서버 로그인 여부
		public Boolean IsServerLive(int iMinute)
		{
			// DATEDIFF(MINUTE) counts minute boundaries crossed between LASTTIME and the server's
			// current time, not full elapsed minutes.
			object objResult = SysVariable.QueryHelper.ExecuteScalar(_selServerLive);
			bool livecheck = false;

			// A null result is treated as not live.
			if(objResult == null)
				return livecheck;

			// The test is strict: with iMinute 5, a gap of 4 is live and a gap of 5 is not.
			if(Func.ConvFloat(objResult) < iMinute)
				livecheck = true;

			return livecheck;
		}

		/// <summary>
		/// 펑션키의 사용여부를 가져온다
		/// </summary>
		/// <returns></returns>
		public DataTable GetFunctionKeyInfo(int cmpid)
		{   
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
			// Reads GENISFUNCTION for the given company; a company with no A_BS_GENERAL row gives
			// an empty table.
			return	SysVariable.QueryHelper.FillDataTable(_selIsFunckeyInfo, paramList);
		}

		/// <summary>
		/// 펑션키의 사용여부를 env에 저장한다.
		/// </summary>
		/// <returns></returns>
		public void SetIsFunctionKeyEnv()
		{
			// Looks up the company in SysEnv.Application.CompanyId and stores the answer in
			// SysEnv.Application.IsFuncKey.
			DataTable tbResult = new MainFrameDAL().GetFunctionKeyInfo(SysEnv.Application.CompanyId);
			
			// A missing row turns function keys on. A NULL GENISFUNCTION does not fall back to
			// true: Convert.ToBoolean on DBNull throws InvalidCastException.
			if (tbResult.Rows.Count != 0)
				SysEnv.Application.IsFuncKey = Convert.ToBoolean(tbResult.Rows[0]["GENISFUNCTION"]);
			else// 값이 없을경우 true를 준다
                SysEnv.Application.IsFuncKey = true;
		}
	}
}
