/*
 * Builds and runs OleDb queries for an action report. One query reads application event rows,
 * filtered by time, success flag, login ids and menu ids, and turns them into a six-column
 * DataTable with localized messages. Two others load flat parent/child node lists, one of
 * companies with their logins and one of menu tasks, for building selection trees. Each public
 * method puts the current language type into its SQL template as the C_LANG_FORM column to read,
 * then binds parameters by position to ? markers, so parameters must be added in the same order as
 * their markers appear. Every method passes a fixed system id of 1 as its first parameter and
 * keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Enterprise.Report.Rest;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using QueryHelper = Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Report.Rest
{
    /// <summary>
    /// Holds only constant SQL templates; each method builds its own parameter list and SQL text,
    /// so no call depends on an earlier one.
    /// </summary>
    public class ActionReportDAL
    {
        /// <summary>
        /// Two-level user tree. The first half gives one row per company that owns at least one
        /// login, with parent key '$$$' as the root marker and key '$$' plus the company id;
        /// company id 0 shows the localized 'Cmn_All' text instead of its name. The second half
        /// gives one row per login of the requested system, parented to its company key and flagged
        /// ISCONTENT 1. For example, a login in company 3 gets parent '$$3', which matches the key
        /// of the company row whose value is '3'. The only ? sits in the login half, so company
        /// rows are not filtered by system.
        /// </summary>
        private const string _selUserForTree = @"
SELECT '$$$' PARENTKEY, '$$'+CAST(CMPID AS VARCHAR) MYKEY, CAST(CMPID AS VARCHAR) VALUE, 
CASE WHEN CMPID=0 
	THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE='Cmn_All')
	ELSE CMPNAME 
END TEXT,
CAST(0 AS BIT) ISCONTENT
FROM C_PSN_COMPANY
WHERE CMPID IN (SELECT CMPID FROM C_AUTH_LOGIN)
UNION
SELECT '$$'+CAST(AUTH.CMPID AS VARCHAR) PARENTKEY, 
AUTH.LOGINID MYKEY, AUTH.LOGINID VALUE, AUTH.LOGINNAME TEXT,
CAST(1 AS BIT) ISCONTENT
FROM C_AUTH_LOGIN AUTH
INNER JOIN C_PSN_COMPANY CMP
ON AUTH.CMPID=CMP.CMPID
WHERE SYSID=?
ORDER BY PARENTKEY
";

        /// <summary>
        /// Menu tree rows: key TASKID, parent PARENTTASKID, value MENUID, and text from the
        /// language column for MENUID. MAX collapses several translation rows into one and yields
        /// NULL when there are none. Rows with MENUTYPE below 11 are leaves (ISCONTENT 1). Only
        /// task types 0 to 2, menu types other than 11 and 14, the ? system id, and TASKIDs that
        /// are neither in the fixed list nor matched by any LIKE pattern are kept, ordered by
        /// TASK.SORTCODE.
        /// </summary>
        private const string _selMenuForTree = @"
SELECT 
TASK.PARENTTASKID PARENTKEY,
MENU.TASKID MYKEY,
MENU.MENUID VALUE,
(SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE=MENU.MENUID) TEXT,
CASE WHEN MENUTYPE<11 THEN 1 ELSE 0 END ISCONTENT
FROM C_AUTH_TASK TASK
INNER JOIN C_AUTH_MENU MENU
ON TASK.TASKID=MENU.TASKID AND TASK.SYSID=MENU.SYSID
WHERE (MENU.TASKTYPE=0 OR MENU.TASKTYPE=1 OR MENU.TASKTYPE=2) AND (MENU.MENUTYPE<>11 AND MENU.MENUTYPE<>14) AND MENU.SYSID=?
AND MENU.TASKID NOT IN ('Task_SetElevator'
                       ,'Task_SetCommEnv'
                       ,'Task_RegElevator'
                       ,'Task_UpdFirmWare'
                       ,'Task_SyncInfo'
                       ,'Task_SyncInfoDevice'
                       ,'Task_SyncCardHolder'
                       ,'Task_RegZone'
                       ,'Task_AbsenceGroup'
                       ,'Task_AntiPassBack'
                       ,'Task_APBDoorGroup'
                       ,'Task_SetAPB'
                       ,'Task_GrpRoom'
                       ,'Task_RegRoom'
                       ,'Task_SetInRoom'
                       ,'Task_GuardTour'
                       ,'Task_RegGuardTour'
                       ,'Task_GuardTourStatus'
                       ,'Task_Visitor'
                       ,'Task_RegVisitor'
                       ,'Task_InRoomMonitoring'
                       ,'Task_Db'
                       ,'Task_BackReDb'
                       ,'Task_SendReData'
                       ,'Task_VisitorReport'
                       ,'Task_VisitorEventReport'
                       ,'Task_VisitorAlarmReport'
                       ,'Task_Etc'
                       ,'Task_MusteringReport'
                       ,'Task_GuardTourReport'
                       ,'Task_UserDefReport'
                       ,'Task_InitSet'
                       ,'Task_CompanyGrouping'
                       ,'Task_RegCompanyReaderInOut'
                       ,'Task_RegOutputGroup','Task_ArmDisarmGrouping','Task_RegArmGroup'
                       ,'Task_AccessInfo','Task_Event','Task_EventCount')
                       and MENU.TaskId not like '%report%'
                       and MENU.TaskId not like '%Help%'
                       and MENU.TaskId not like '%Technical%'
                       and MENU.TaskId not like '%About%'
                       and MENU.TaskId not like '%Search%'
                       and MENU.TaskId not like '%WebSite%'
ORDER BY TASK.SORTCODE
";

		/// <summary>
		/// Same columns, filters and ordering as the menu tree query above, with a longer TASKID
		/// exclusion list. Inside this verbatim string each double dash starts a SQL line comment
		/// that runs to the end of its line, so each annotated entry must keep its own line with
		/// its leading comma; an entry placed after a comment on the same line would be hidden from
		/// the server.
		/// </summary>
		private const string _selMenuForTreeSelrevio = @" SELECT 
                                                                TASK.PARENTTASKID PARENTKEY,
                                                                MENU.TASKID MYKEY,
                                                                MENU.MENUID VALUE,
                                                                (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE=MENU.MENUID) TEXT,
                                                                CASE WHEN MENUTYPE<11 THEN 1 ELSE 0 END ISCONTENT
                                                                FROM C_AUTH_TASK TASK
                                                                INNER JOIN C_AUTH_MENU MENU
                                                                ON TASK.TASKID=MENU.TASKID AND TASK.SYSID=MENU.SYSID
                                                                WHERE (MENU.TASKTYPE=0 OR MENU.TASKTYPE=1 OR MENU.TASKTYPE=2) AND (MENU.MENUTYPE<>11 AND MENU.MENUTYPE<>14) AND MENU.SYSID=?
                                                                AND MENU.TASKID NOT IN ('Task_SetElevator'
                                                                                       ,'Task_SetCommEnv'
                                                                                       ,'Task_RegElevator'
                                                                                       ,'Task_UpdFirmWare'
                                                                                       ,'Task_SyncInfo'
                                                                                       ,'Task_SyncInfoDevice'
                                                                                       ,'Task_SyncCardHolder'
                                                                                       ,'Task_RegZone'
                                                                                       ,'Task_AbsenceGroup'
                                                                                       ,'Task_AntiPassBack'
                                                                                       ,'Task_APBDoorGroup'
                                                                                       ,'Task_SetAPB'
                                                                                       ,'Task_GrpRoom'
                                                                                       ,'Task_RegRoom'
                                                                                       ,'Task_SetInRoom'
                                                                                       ,'Task_GuardTour'
                                                                                       ,'Task_RegGuardTour'
                                                                                       ,'Task_GuardTourStatus'
                                                                                       ,'Task_Visitor'
                                                                                       ,'Task_RegVisitor'
                                                                                       ,'Task_InRoomMonitoring'
                                                                                       ,'Task_Db'
                                                                                       ,'Task_BackReDb'
                                                                                       ,'Task_SendReData'
                                                                                       ,'Task_VisitorReport'
                                                                                       ,'Task_VisitorEventReport'
                                                                                       ,'Task_VisitorAlarmReport'
                                                                                       ,'Task_Etc'
                                                                                       ,'Task_MusteringReport'
                                                                                       ,'Task_GuardTourReport'
                                                                                       ,'Task_UserDefReport'
                                                                                       ,'Task_InitSet'
                                                                                       ,'Task_CompanyGrouping'
                                                                                       ,'Task_RegCompanyReaderInOut'
                                                                                       ,'Task_RegOutputGroup','Task_ArmDisarmGrouping','Task_RegArmGroup'
                                                                                       ,'Task_AccessInfo','Task_Event','Task_EventCount'

                                                                                        -----------------------------------
                                                                                       
                                                                                       ,'Task_LiftAccessGroup' -- 엘리베이터 출입그룹 설정
                                                                                       ,'Task_AccountStaff' -- 접견인 웹계정관리
                                                                                       ,'Task_AccountVisitor' -- 방문객 웹계정관리
                                                                                       ,'Task_Area'  -- Mustering 관리
                                                                                       ,'Task_ChkVisitorsMgt' -- 방문객 출입 관리
                                                                                       ,'Task_FireInfoGrouping' -- 화재 정보 그룹화
                                                                                       ,'Task_FoodMonitoring' -- 식수 모니터링
                                                                                       ,'Task_GetVisitorInfo' -- 방문객 정보 가져오기
                                                                                       ,'Task_GraphicMap' -- 그래픽 맵 설정
                                                                                       ,'Task_Icon' -- 아이콘 설정
                                                                                       ,'Task_MappingCamera' -- 카메라 맵핑
                                                                                       ,'Task_MasterCard' -- 마스터카드 설정
                                                                                       ,'Task_MsgMasterCard' -- 마스터카드 관리
                                                                                       ,'Task_Mustering' -- Mustering 보고서
                                                                                       ,'Task_Notification' -- 통지 기능 설정
                                                                                       ,'Task_NotificationReceive' -- 통지 수신자 설정
                                                                                       ,'Task_NotificationSend' -- 이메일/SMS 통지 서버 설정
                                                                                       ,'Task_OutputMonitoring' -- 출력접점 모니터링
                                                                                       ,'Task_RegArea'  -- 구역설정
                                                                                       ,'Task_RegCamera' -- 카메라 설정
                                                                                       ,'Task_RegCardDesign' -- 카드 디자인 등록
                                                                                       ,'Task_RegCardPublishCount' -- 카드 발급 횟수 설정
                                                                                       ,'Task_RegDVR' -- Recorder 설정
                                                                                       ,'Task_RegEndCard' -- 카드 불일치 관리
                                                                                       ,'Task_RegFireGroup' -- 화재그룹 설정
                                                                                       ,'Task_RegFoodReader' -- 식수용 리더기 설정
                                                                                       ,'Task_RegHoliday' -- 휴일 설정
                                                                                       ,'Task_RegIn' -- 입력접점 설정
                                                                                       ,'Task_RegLift' -- 엘리베이터 설정
                                                                                       ,'Task_RegLiftOutput' -- 엘리베이터 출력접점 설정
                                                                                       ,'Task_RegOut' -- 출력접점 설정
                                                                                       ,'Task_RegPoor' -- 불량방문객 등록
                                                                                       ,'Task_RegReader' -- 리더접점 설정
                                                                                       ,'Task_RegTimeCodeZone' -- 타임슬롯 설정
                                                                                       ,'Task_RegVisitorMgt' -- 방문객 정보 관리
                                                                                       ,'Task_RegVisitorsCode' -- 방문객유형 등록
                                                                                       ,'Task_RegVisitorsNotice' -- 특별공지 등록
                                                                                       ,'Task_SetCardDesignWizard' -- 신규 카드 디자인 마법사
                                                                                       ,'Task_SetIcon' -- 아이콘 설정
                                                                                       ,'Task_SetInOut' -- 리더/입력/출력접점 설정
                                                                                       ,'Task_SetOutArea' -- 구역 퇴실처리
                                                                                       ,'Task_SetPlan' -- 그래픽 맵 설정
                                                                                       ,'Task_SetTimeSchedule' -- 타임 스케줄 설정
                                                                                       ,'Task_StaffCardPrint' -- 사원 카드 출력
                                                                                       ,'Task_TimeSchedule' -- 휴일 및 스케줄 관리
                                                                                       ,'Task_VisitorCardPrint' -- 방문객 카드 출력
                                                                                       ,'Task_AccountMgt' -- 웹계정관리
                                                                                       ,'Task_Badge' -- 카드 디자인
                                                                                       ,'Task_Camera' -- 카메라
                                                                                       ,'Task_CardDesign' -- 카드 디자인 관리
                                                                                       ,'Task_CardDesignWizard' -- 카드 디자인 마법사
                                                                                       ,'Task_CardPrint' -- 카드 디자인 출력
                                                                                       ,'Task_CardPublish' -- 카드 발급 횟수 설정
                                                                                       ,'Task_DVR' -- Recorder
                                                                                       ,'Task_FoodManage' -- 식수관리
                                                                                       ,'Task_FoodMgt' -- 식수관리
                                                                                       ,'Task_Lift' -- 엘리베이터
                                                                                       ,'Task_LiftMgmt' -- 엘리베이터 출입그룹 설정
                                                                                       ,'Task_LiftSet' -- 엘리베이터 설정
                                                                                       ,'Task_PoorVisitorsMgt' -- 불량방문객 관리
                                                                                       ,'Task_Viewer' -- 영상
                                                                                       ,'Task_VisitorEevent' -- 이벤트 현황 보고서
                                                                                       ,'Task_VisitorManage' -- 방문객 관리
                                                                                       ,'Task_VisitorMgt' -- 방문객 관리
                                                                                       ,'Task_VisitorOption' -- 방문객유형 및 특별공지
                                                                                       
                                                                                       -----------------------------------

                                                                                       )
                                                                                       and MENU.TaskId not like '%report%'
                                                                                       and MENU.TaskId not like '%Help%'
                                                                                       and MENU.TaskId not like '%Technical%'
                                                                                       and MENU.TaskId not like '%About%'
                                                                                       and MENU.TaskId not like '%Search%'
                                                                                       and MENU.TaskId not like '%WebSite%'
                                                                ORDER BY TASK.SORTCODE ";

        /// <summary>
        /// Event report columns, in the ordinal order GetReportData reads them: 0 EVENTTIME, 1
        /// CMPNAME, 2 LOGINID, 3 MENUNAME, 4 MESSAGECODE, 5 MESSAGEPIECE, 6 REASONCODE. Every {0}
        /// becomes the language column name. REASONCODE is the reason's localized text through the
        /// left join, or an empty string when the event has no reason. The text ends right after
        /// the sysid condition, so appended clauses must begin with AND.
        /// </summary>
        private const string _selReportData = @"
            SELECT EVT.EVENTTIME, 
            CASE WHEN CMP.CMPID=0 
            THEN 
	            (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE='Cmn_All') 
            ELSE 
	            CMP.CMPNAME 
            END CMPNAME, 
            EVT.LOGINID, 
            (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE=EVT.MENUID) MENUNAME, 
            MESSAGECODE, MESSAGEPIECE 
            , CASE WHEN EVT.REASONCODE IS NOT NULL
            THEN 
	            lang.{0}
            ELSE
	            ''
            END REASONCODE
            FROM SA_EVT_APPLICATION EVT 
            LEFT JOIN C_PSN_COMPANY CMP 
            ON EVT.CMPID=CMP.CMPID 
            left join c_lang_form lang
            on lang.lang_code = evt.reasoncode
            where EVT.sysid = ?
            ";

        /// <summary>
        /// Extends the event template with filters taken from the condition, runs it, and copies
        /// each row into a new table. When a row's message cannot be translated, that row keeps its
        /// raw message code and reading goes on to the next row.
        /// </summary>
        public DataTable GetReportData(ActionReportDM condition)
        {
            // The language type's string form names the C_LANG_FORM column used in every {0} slot
            // of the template.
            StringBuilder sqlSb = new StringBuilder(string.Format(_selReportData, SysEnv.Application.LanguageType.ToString()));

            // OleDb binds ? markers by position, not by name, so parameters go in text order:
            // system id, start time, end time, then login ids, then menu ids. The names only label
            // them.
            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            // Fills EVT.sysid = ?, which is the first marker in the text.
            paramList.Add(new OleDbParameter("P_SYSID",OleDbType.TinyInt)).Value = (byte)1;
            // Start and end fill the BETWEEN markers appended further down; they are added here so
            // they come right after the system id.
            paramList.Add(new OleDbParameter("P_EVENTSTARTTIME", OleDbType.DBTimeStamp))
                .Value = condition.EventStartTime;
            paramList.Add(new OleDbParameter("P_EVENTENDTIME", OleDbType.DBTimeStamp))
                .Value = condition.EventEndTime;

            // add datetime between
            object dtStart = condition.EventStartTime;
            object dtEnd = condition.EventEndTime;

            // This format string has no {n} placeholders, so dtStart and dtEnd never appear in the
            // text. The clause is appended literally with two ? markers, and the values reach the
            // server only through the two DBTimeStamp parameters. BETWEEN includes both ends.
            sqlSb.AppendFormat("AND EVENTTIME BETWEEN ? AND ? ", dtStart, dtEnd);

            // add result
            if (condition.Result.ToString() != "2")
            {
                // A Result whose string form is "2" adds no filter. Any other value is written
                // straight into the SQL, so 1 gives "AND EVT.ISSUCCEED = 1". No leading space is
                // needed because the previous clause ends with one.
                sqlSb.AppendFormat("AND EVT.ISSUCCEED = {0}", condition.Result);
            }

            // add user
            if (condition.HasUserId)
            {
                // Adds one ? and one parameter per login id. For ids "a" and "b" the text reads "
                // AND EVT.LOGINID IN (?,?," before trimming, and P_LOGINID0 and P_LOGINID1 are
                // added in the same order.
                int userIndex = 0;
                sqlSb.Append(" AND EVT.LOGINID IN (");
                foreach (string user in condition.UserId)
                {
                    sqlSb.Append("?,");
                    paramList.Add(new OleDbParameter("P_LOGINID" + userIndex++, OleDbType.VarWChar)).Value = user;
                }
                // Removes the comma the loop leaves at the end, giving "IN (?,?)". This relies on
                // HasUserId meaning the loop added at least one marker; with none, the character
                // removed is the opening parenthesis.
                sqlSb.Remove(sqlSb.Length - 1, 1);
                sqlSb.Append(")");
            }

            // add menu
            if (condition.HasMenuId)
            {
                // Same pattern for menu ids. Their parameters follow the login ids because their
                // markers come later in the text.
                int menuIndex = 0;
                sqlSb.Append(" AND EVT.MENUID IN (");
                foreach (string menuID in condition.MenuId)
                {
                    sqlSb.Append("?,");
                    paramList.Add(new OleDbParameter("P_MENUID" + menuIndex++, OleDbType.VarWChar)).Value = menuID;
                }
                // As with login ids, trims the final comma and relies on at least one menu id
                // having been appended.
                sqlSb.Remove(sqlSb.Length - 1, 1);
                sqlSb.Append(")");
            }

            // order by
            sqlSb.Append(condition.SearchOption);
            // SearchOption and then OrderOption go in as raw text after every filter, so whatever
            // they hold, spacing included, becomes part of the statement, and any ordering they
            // supply comes last.
            sqlSb.Append(condition.OrderOption);

            // The reader returns seven columns, but MESSAGECODE and MESSAGEPIECE merge into the
            // single MESSAGE column, so the table has six.
            DataTable result = new DataTable();
            result.Columns.Add("EVENTTIME", typeof(DateTime));
            result.Columns.Add("CMPNAME", typeof(string));
            result.Columns.Add("LOGINID", typeof(string));
            result.Columns.Add("MENUNAME", typeof(string));
            result.Columns.Add("MESSAGE", typeof(string));
            result.Columns.Add("REASONCODE", typeof(string));

            // The reader is disposed when the block exits, whether by the return inside it or by
            // an exception.
            using (IDataReader dr = SysVariable.QueryHelper.ExecuteReader(sqlSb.ToString(), paramList))
            {
                // Declared outside the loop but replaced on every row, so nothing carries over
                // from one row to the next.
                Jalrevio.Localization.LocalizableStarMessage message = null;
                while (dr.Read())
                {
                    // Any exception raised in this block, such as an unknown code, a null message
                    // or a decoding failure, sends the row to the catch. The catch stores the raw
                    // MESSAGECODE text as MESSAGE, so a NULL code becomes an empty string there.
                    // Rows keep reader order either way.
                    try
                    {
                        // Looks up the localizable message by the code at ordinal 4. GetString
                        // throws on a NULL code, which sends that row to the catch.
                        message = SysVariable.Localizer.GetLocalizableMessage(dr.GetString(4));
                        // Applies the MESSAGEPIECE value at ordinal 5 to the message object
                        // fetched above; message.Message is read only after this call.
                        Logger.DecodeMessagePiece(message,Convert.ToString(dr.GetValue(5)));

                        // Convert.ToString turns DBNull into an empty string, so a NULL company
                        // name, menu name or reason code becomes "" rather than failing the row.
                        result.Rows.Add(dr.GetDateTime(0)
                            ,Convert.ToString(dr.GetValue(1))
                            ,Convert.ToString(dr.GetValue(2))
                            ,Convert.ToString(dr.GetValue(3))
                            ,message.Message
                            ,Convert.ToString(dr.GetValue(6)));
                    }
                    catch
                    {
                        // some message was not translated or
                        // some resources were not found.
                        result.Rows.Add(dr.GetDateTime(0)
                            ,Convert.ToString(dr.GetValue(1))
                            ,Convert.ToString(dr.GetValue(2))
                            ,Convert.ToString(dr.GetValue(3))
                            ,Convert.ToString(dr.GetValue(4))
                            ,Convert.ToString(dr.GetValue(6)));
                    }
                }
                // Every value has already been copied into the table, so it stays usable after the
                // reader closes on return.
                return result;
            }
        }

        // get menu list from db
        public ConditionNodeDM[] GetMenuForTree()
        {
            // Uses the plain menu template and puts in the language column the same way
            // GetReportData does.
            string sql = String.Format(_selMenuForTree, SysEnv.Application.LanguageType.ToString());

            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            // Fills the single MENU.SYSID marker.
            paramList.Add(new OleDbParameter("P_SYSID", OleDbType.TinyInt)).Value = (byte)1;
            using (IDataReader dr = SysVariable.QueryHelper.ExecuteReader(sql, paramList))
            {
                List<ConditionNodeDM> result = new List<ConditionNodeDM>();

                while (dr.Read())
                {
                    // Columns map to ConditionNodeDM as parent key, key, value, text and content
                    // flag. Convert.ToString turns a NULL PARENTTASKID or a missing translation
                    // into "". The key uses GetString, so it needs a non-null TASKID.
                    // Convert.ToBoolean turns the integer ISCONTENT 1 into true and 0 into false.
                    result.Add(new ConditionNodeDM(
                        Convert.ToString(dr.GetValue(0)),
                        dr.GetString(1),
                        Convert.ToString(dr.GetValue(2)),
                        Convert.ToString(dr.GetValue(3)),
                        Convert.ToBoolean(dr.GetValue(4))));
                }

                // The array keeps the TASK.SORTCODE order from the query.
                return result.ToArray();
            }
        }

        /// <summary>
        /// Loads company and login nodes for the user tree. Each company node's key is the parent
        /// key of its own logins.
        /// </summary>
        public ConditionNodeDM[] GetUserForTree()
        {
            // Puts the language column into the 'Cmn_All' lookup used for company 0.
            string sql = string.Format(_selUserForTree, SysEnv.Application.LanguageType.ToString());

            QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
            // Fills the SYSID marker in the login half of the union.
            paramList.Add(new OleDbParameter("P_SYSID", OleDbType.TinyInt)).Value = (byte)1;
            using (IDataReader dr = SysVariable.QueryHelper.ExecuteReader(sql, paramList))
            {
                List<ConditionNodeDM> result = new List<ConditionNodeDM>();

                while (dr.Read())
                {
                    // Text is read with GetString here, so a NULL text, such as a company with no
                    // name or a missing 'Cmn_All' row for company 0, throws instead of becoming ""
                    // as in GetMenuForTree. ISCONTENT is cast to BIT in the SQL, so ToBoolean
                    // receives a boolean.
                    result.Add(new ConditionNodeDM(
                        Convert.ToString(dr.GetValue(0)),
                        dr.GetString(1),
                        Convert.ToString(dr.GetValue(2)),
                        dr.GetString(3),
                        Convert.ToBoolean(dr.GetValue(4))));
                }
                // Nodes come back in query order, with rows that share a parent key next to each
                // other.
                return result.ToArray();
            }
        }
    }
}
