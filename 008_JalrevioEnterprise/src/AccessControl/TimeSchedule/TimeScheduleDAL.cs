/*
 * Reads and writes time schedules across three tables: one header row per schedule, weekday detail
 * rows that each tie a day code to a time code, and holiday rows that tie a holiday group and day
 * to a time code. Save sends a data manager to Insert or Update depending on its SaveKey. Insert,
 * Update, Delete and SearchDelete each open their own OleDb connection and transaction, run the
 * private per-table helpers in a fixed order, and then either commit or roll back and return a
 * failure ActionResult. The read methods fill DataTables from the query constants; several
 * constants are first formatted with the current language column so that localized names come from
 * C_LANG_FORM, and others build zero-padded fixed-width strings out of hours, minutes and IDs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections;

using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Functions;

using System.ComponentModel;
using System.Windows.Forms;
using Jalrevio.Localization;

using System.Linq;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
    /// <remarks>
    /// TimeScheduleDAL : 데이터 베이스에 저장된 값을 가져오는 클래스입니다.
    /// </remarks>

    public class TimeScheduleDAL
    {
        #region Query 
        /// <summary>
        /// Null descriptions come back as an empty string and null names as a single space, so
        /// readers of this result never see DBNull in these two columns.
        /// </summary>
        const string _selTimeSchedule = @" SELECT TSCID,IsNULL(TSCNAME,' ') AS TSCNAME ,IsNULL(DESCRIPTION,'') AS DESCRIPTION
                                                   FROM SA_ACC_TIMESCHEDULEHEADER";

        /// <summary>
        /// The {0} placeholder is filled with SysEnv.Application.LanguageType, so it must name a
        /// column of C_LANG_FORM. Only the row with TSCID 0 has its stored TSCNAME used as a
        /// language code and replaced by the localized text; every other row keeps its stored name.
        /// UNION also removes duplicate rows.
        /// </summary>
        const string _selLangTimeSchedule = @"SELECT TSCID,
                                                    (
                                                        SELECT {0}
                                                        FROM C_LANG_FORM 
                                                        WHERE LANG_CODE = A.TSCNAME
                                                    )
                                                     AS TSCNAME ,IsNULL(DESCRIPTION,'') AS DESCRIPTION
                                                    FROM SA_ACC_TIMESCHEDULEHEADER A WHERE TSCID = 0
                                                    UNION
                                                   SELECT TSCID,IsNULL(TSCNAME,' ') AS TSCNAME ,IsNULL(DESCRIPTION,'') AS DESCRIPTION
                                                   FROM SA_ACC_TIMESCHEDULEHEADER WHERE TSCID != 0
                                                    ";

        /// <summary>
        /// Public so that other code can read the current highest schedule ID; on an empty table
        /// MAX yields NULL.
        /// </summary>
        public const string _selMaxTimeScheduleID = @" SELECT MAX(TSCID) FROM SA_ACC_TIMESCHEDULEHEADER ";

        /// <summary>
        /// Read by GetTimeScheduleId, which turns each returned value into an int.
        /// </summary>
        const string _selTimeScheduleID = @" SELECT TSCID FROM SA_ACC_TIMESCHEDULEHEADER ";

        /// <summary>
        /// The OleDb placeholders are bound by position, not by parameter name, so the helper that
        /// runs this statement must add TSCID, name and description in exactly this order.
        /// </summary>
        const string _insTimeScheduleHeader = @"INSERT INTO SA_ACC_TIMESCHEDULEHEADER (TSCID,TSCNAME,DESCRIPTION) VALUES(?,?,?) ";

        /// <summary>
        /// Each execution stores one day of one schedule; InsertTimeScheduleDetail runs it once per
        /// row of TscInfo.
        /// </summary>
        const string _insTimeScheduleDetail = @"INSERT INTO SA_ACC_TIMESCHEDULEDETAIL (TSCID,DOW,TCDID) VALUES(?,?,?) ";

        /// <summary>
        /// Column order here is TSCID, TCDID, HOLGRPID, DOH, and InsertHolTimeCode adds its
        /// parameters in the same order.
        /// </summary>
        const string _insHolTimeCode = @" INSERT INTO SA_ACC_HOL_TIMECODE (TSCID,TCDID,HOLGRPID,DOH) VALUES(?,?,?,?) ";

        /// <summary>
        /// Takes a single schedule ID. The child rows in the detail and holiday tables are deleted
        /// first by every caller in this class.
        /// </summary>
        const string _delTimeScheduleHeader = @" DELETE FROM SA_ACC_TIMESCHEDULEHEADER WHERE TSCID = ? ";

        const string _delTimeScheduleDetail = @" DELETE FROM SA_ACC_TIMESCHEDULEDETAIL WHERE TSCID = ? ";

        const string _delHolTimeCode = @"DELETE FROM SA_ACC_HOL_TIMECODE WHERE TSCID = ? ";

        /// <summary>
        /// The ID is the last placeholder, so UpdateTimeScheduleHeader adds name, description and
        /// ID in that order.
        /// </summary>
        const string _updTimeScheduleHeader = @" UPDATE SA_ACC_TIMESCHEDULEHEADER SET TSCNAME = ? ,DESCRIPTION = ? WHERE TSCID = ? ";

        /// <summary>
        /// Produces one row per 'WEK' weekday code, excluding WEK8 and WEK9. Each code is
        /// zero-padded to two characters (3 becomes '03') so that it matches the DOW column. The
        /// left joins keep days that have no detail row, and those days report TCDID 0. When TCDID
        /// is 0 the name is looked up in C_LANG_FORM with the stored TCDNAME as the language code.
        /// When there is no detail row, B.TCDNAME is also null, so that lookup matches nothing and
        /// the name is null.
        /// </summary>
        const string _selTimeScheduleToCondition = @"
            SELECT COMM.DOW,
                   CASE WHEN A.TCDID IS NULL THEN 0
                        ELSE A.TCDID END TCDID,
	             CASE WHEN A.TCDID = 0 OR A.TCDID IS NULL
		              THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = B.TCDNAME) 
		              ELSE B.TCDNAME 
	             END TCDNAME
            FROM  (SELECT REPLACE(STR(coded,2), ' ', '0') DOW 
                   FROM   C_SYS_COMMON_D 
                   WHERE  CODEM = 'WEK' 
                  -- [V2.04.00][2014.02.12] 타임스케줄 폼 로드시 에러 START
                  AND CODE NOT IN ('WEK8','WEK9')
                  -- [V2.04.00][2014.02.12] 타임스케줄 폼 로드시 에러 END
                  ) COMM

	              LEFT OUTER JOIN (SELECT DOW,TCDID FROM SA_ACC_TIMESCHEDULEDETAIL WHERE TSCID = ?) A 
	              ON COMM.DOW = A.DOW
	              LEFT OUTER JOIN SA_ACC_TIMECODEHEADER B 
	              ON A.TCDID = B.TCDID
            ";

        /// <summary>
        /// Both joins are inner joins, so a holiday row survives only if its HOLGRPID exists in
        /// SA_ACC_HOLIDAYGROUP and its TCDID exists in SA_ACC_TIMECODEHEADER. Group 0 and time code
        /// 0 show the fixed localized "not used" texts. string.Format fills both {0} placeholders
        /// with the same language column.
        /// </summary>
        const string _selHolTimeCodeToCondition = @" SELECT A.DOH,A.TCDID,A.HOLGRPID,
                                                                    CASE WHEN A.HOLGRPID = 0 
                                                                          THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_NotUse') 
                                                                          ELSE B.HOLGRPNAME 
                                                                     END HOLGRPNAME,
                                                                    CASE WHEN A.TCDID = 0 
                                                                          THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeZoneNotUse') 
                                                                          ELSE C.TCDNAME 
                                                                     END TCDNAME
                                                            FROM SA_ACC_HOL_TIMECODE A JOIN SA_ACC_HOLIDAYGROUP B
                                                            ON A.HOLGRPID = B.HOLGRPID
                                                            JOIN SA_ACC_TIMECODEHEADER C
                                                            ON A.TCDID = C.TCDID
                                                            WHERE A.TSCID = ?
                                                            ";

        /// <summary>
        /// Read by the parameterless GetTsHoliday. It returns one row per holiday date of each
        /// holiday-time-code row; a group with no holidays gives a single row with a null HOLDATE.
        /// </summary>
        const string _selSendTsHoliday_old = @" SELECT A.TSCID,A.HOLGRPID,B.HOLDATE,A.TCDID
                                                            FROM SA_ACC_HOL_TIMECODE A
                                                            LEFT OUTER JOIN SA_ACC_HOLIDAY B ON A.HOLGRPID = B.HOLGRPID";

        /// <summary>
        /// Every ID and time part is returned as a two-character zero-padded string, so hour 7
        /// becomes '07'. When no holiday row matches both the time code and the schedule, HOLGRPID
        /// is null, STR of null stays null, and the CASE turns it into '00'. GetTsHoliday(int)
        /// appends its own WHERE clause after the last join.
        /// </summary>
        const string _selSendTsHoliday = @"
                                                   SELECT   REPLACE(STR(A.TCDID, 2), ' ', 0) AS TCDID
		                                                    ,REPLACE(STR(D.TSCID, 2), ' ', 0) AS TSCID    
		                                                    ,CASE WHEN REPLACE(STR(E.HOLGRPID, 2), ' ', 0) IS NULL THEN '00' ELSE REPLACE(STR(E.HOLGRPID, 2), ' ', 0) END AS HOLGRPID
		                                                    ,REPLACE(STR(SHOUR, 2), ' ', 0) AS SHOUR
		                                                    ,REPLACE(STR(SMIN, 2), ' ', 0) AS SMIN
		                                                    ,REPLACE(STR(EHOUR, 2), ' ', 0) AS EHOUR
		                                                    ,REPLACE(STR(EMIN, 2), ' ', 0) AS EMIN
		                                                    FROM SA_ACC_TIMECODEDETAIL A
		                                                    LEFT OUTER JOIN SA_ACC_HOL_TIMECODE B
		                                                    ON A.TCDID = B.TCDID
		                                                    LEFT OUTER JOIN SA_ACC_HOLIDAY C
		                                                    ON B.HOLGRPID = C.HOLGRPID 
		                                                    LEFT OUTER JOIN SA_ACC_TIMESCHEDULEDETAIL D
		                                                    ON A.TCDID = D.TCDID
		                                                    LEFT OUTER JOIN SA_ACC_HOL_TIMECODE E
		                                                    ON A.TCDID = E.TCDID AND D.TSCID = E.TSCID
                                                   ";

        /// <summary>
        /// The inner query spreads each detail row into one of seven TCDIDnn columns according to
        /// its DOW. The outer MAX has no GROUP BY, so the whole result collapses into a single row;
        /// only the WHERE clause that GetTsWeekId appends limits that row to one schedule. Days
        /// without a detail row give '0'. For example, a schedule with day '01' on time code 5 and
        /// day '02' on time code 7 yields TCDID01 5, TCDID02 7 and '0' for the rest. The join to
        /// the holiday table only repeats rows, which leaves the MAX values unchanged.
        /// </summary>
        const string _selSendTsWeekId = @"  SELECT CASE WHEN MAX(HOLTCDID) IS NULL THEN '0' ELSE MAX(HOLTCDID) END AS HOLTCDID,
                                                           CASE WHEN MAX(TCDID01) IS NULL THEN '0' ELSE MAX(TCDID01) END AS TCDID01,
                                                           CASE WHEN MAX(TCDID02) IS NULL THEN '0' ELSE MAX(TCDID02) END AS TCDID02,
                                                           CASE WHEN MAX(TCDID03) IS NULL THEN '0' ELSE MAX(TCDID03) END AS TCDID03,
                                                           CASE WHEN MAX(TCDID04) IS NULL THEN '0' ELSE MAX(TCDID04) END AS TCDID04,
                                                           CASE WHEN MAX(TCDID05) IS NULL THEN '0' ELSE MAX(TCDID05) END AS TCDID05,
                                                           CASE WHEN MAX(TCDID06) IS NULL THEN '0' ELSE MAX(TCDID06) END AS TCDID06,
                                                           CASE WHEN MAX(TCDID07) IS NULL THEN '0' ELSE MAX(TCDID07) END AS TCDID07,
                                                           REPLACE(STR(MAX(A.TSCID), 2), ' ', 0) as TSCID, MAX(A.TSCNAME) AS TSCNAME
                                                    FROM   (SELECT A.TSCID,C.TSCNAME,
			                                                       B.TCDID AS HOLTCDID,
			                                                       CASE WHEN DOW = '01' THEN A.TCDID END TCDID01,
				                                                   CASE WHEN DOW = '02' THEN A.TCDID END TCDID02,
				                                                   CASE WHEN DOW = '03' THEN A.TCDID END TCDID03,
				                                                   CASE WHEN DOW = '04' THEN A.TCDID END TCDID04,
				                                                   CASE WHEN DOW = '05' THEN A.TCDID END TCDID05,
				                                                   CASE WHEN DOW = '06' THEN A.TCDID END TCDID06,
				                                                   CASE WHEN DOW = '07' THEN A.TCDID END TCDID07
		                                                    FROM   SA_ACC_TIMESCHEDULEHEADER C
                                                                   LEFT JOIN SA_ACC_TIMESCHEDULEDETAIL A
														       ON C.TSCID = A.TSCID
		                                                           LEFT OUTER JOIN SA_ACC_HOL_TIMECODE B
		                                                           ON A.TSCID = B.TSCID) A
                                                ";

        /// <summary>
        /// Each DIV row of a time code becomes an eight-character string of start hour, start
        /// minute, end hour and end minute. For example, 9:00 to 18:30 gives '09001830'. A DIV slot
        /// that is missing becomes '00000000', and MAX over the group picks the real value over
        /// that filler. The five slots are joined into a 40-character string per TCDID. A fixed
        /// TCDID '0' row of 40 zeros is added through the UNION.
        /// </summary>
        const string _selTimezoneData = @"
                                                SELECT '0'AS TCDID,'0000000000000000000000000000000000000000' AS TIMEZONE
                                                UNION
                                                SELECT TCDID,CASE WHEN TIMEZONE IS NULL THEN '0000000000000000000000000000000000000000' ELSE TIMEZONE END TIMEZONE
                                                FROM (
		                                                SELECT TCDID,MAX(DIV1) + MAX(DIV2) + MAX(DIV3) + MAX(DIV4) + MAX(DIV5) AS TIMEZONE
		                                                FROM (
			                                                SELECT TCDID,  CASE WHEN DIV1 IS NULL THEN '00000000' ELSE DIV1 END AS DIV1,
						                                                   CASE WHEN DIV2 IS NULL THEN '00000000' ELSE DIV2 END AS DIV2,
						                                                   CASE WHEN DIV3 IS NULL THEN '00000000' ELSE DIV3 END AS DIV3,
						                                                   CASE WHEN DIV4 IS NULL THEN '00000000' ELSE DIV4 END AS DIV4,
						                                                   CASE WHEN DIV5 IS NULL THEN '00000000' ELSE DIV5 END AS DIV5
			                                                FROM   (
					                                                   SELECT TCDID, CASE WHEN DIV = 1 
							                                                THEN REPLACE(STR(SHOUR, 2), ' ', 0) + REPLACE(STR(SMIN, 2), ' ', 0) + REPLACE(STR(EHOUR, 2), ' ', 0) + REPLACE(STR(EMIN, 2), ' ', 0) END DIV1,
					                                                   CASE WHEN DIV = 2 
							                                                THEN REPLACE(STR(SHOUR, 2), ' ', 0) + REPLACE(STR(SMIN, 2), ' ', 0) + REPLACE(STR(EHOUR, 2), ' ', 0) + REPLACE(STR(EMIN, 2), ' ', 0) END DIV2,
					                                                   CASE WHEN DIV = 3 
							                                                THEN REPLACE(STR(SHOUR, 2), ' ', 0) + REPLACE(STR(SMIN, 2), ' ', 0) + REPLACE(STR(EHOUR, 2), ' ', 0) + REPLACE(STR(EMIN, 2), ' ', 0) END DIV3,
					                                                   CASE WHEN DIV = 4 
							                                                THEN REPLACE(STR(SHOUR, 2), ' ', 0) + REPLACE(STR(SMIN, 2), ' ', 0) + REPLACE(STR(EHOUR, 2), ' ', 0) + REPLACE(STR(EMIN, 2), ' ', 0) END DIV4,
					                                                   CASE WHEN DIV = 5 
							                                                THEN REPLACE(STR(SHOUR, 2), ' ', 0) + REPLACE(STR(SMIN, 2), ' ', 0) + REPLACE(STR(EHOUR, 2), ' ', 0) + REPLACE(STR(EMIN, 2), ' ', 0) END DIV5
					                                                   FROM   SA_ACC_TIMECODEDETAIL
				                                                   ) A
			                                                ) B GROUP BY TCDID
		                                                ) C
                                                 ";

        /// <summary>
        /// Style 120 formats a date as yyyy-mm-dd hh:mi:ss, so characters 6-7 are the month and
        /// 9-10 are the day. Month 3 and day 1 therefore give HOLDATE '0301'. The WHERE filter on
        /// A.TSCID drops holidays that have no matching holiday-time-code row, even though the join
        /// is an outer join.
        /// </summary>
        const string _selHolidayData = @"
                                                    SELECT A.TSCID
                                                          ,REPLACE(STR(A.HOLGRPID,2), ' ',0) AS HOLGRPID
                                                          ,SUBSTRING(CONVERT(VARCHAR, B.HOLDATE, 120), 6, 2)+ SUBSTRING(CONVERT(VARCHAR,B.HOLDATE, 120), 9, 2)AS HOLDATE
                                                          ,REPLACE(STR(A.TCDID,2), ' ',0) AS TCDID
                                                    FROM SA_ACC_HOL_TIMECODE A
                                                    RIGHT OUTER JOIN SA_ACC_HOLIDAY B 
                                                    ON A.HOLGRPID = B.HOLGRPID
                                                    WHERE A.TSCID = ?
                                                    ORDER BY A.TSCID,B.HOLDATE
                                                ";

        /// <summary>
        /// Returns only devices of type 'CN4' whose section is anything other than 'B'.
        /// </summary>
        const string _selDeviceInfo = @"
                                                SELECT SITEID
                                                      ,LOOPID
                                                      ,DEVICEID
                                                      ,DEVICETYPE
                                                      ,DEVICESECTION
                                                FROM T_SYS_DEVICE
                                                WHERE DEVICESECTION NOT IN ('B')
                                                AND DEVICETYPE = 'CN4'
                                                ";

        /// <summary>
        /// 2013.07.25 U SA_ACC_ACCESSGROUPDOOR TSCID = NULL WHERE TSCID = 타임스캐줄아이디
        /// </summary>
        /// <remarks>
        /// * 갱신 여부 :  S/V, Loop, Device
        /// * 인덱스   :  무
        /// * 실행 횟수 : 1회
        /// </remarks>
        const string _updAccessGroupDoor = @" UPDATE SA_ACC_ACCESSGROUPDOOR SET TSCID = NULL WHERE TSCID = ? ";

        /// <summary>
        /// 2013.07.25 U SA_ACC_ACCESSGROUPREADER TSCID = NULL WHERE TSCID = 타임스캐줄아이디
        /// </summary>
        /// <remarks>
        /// * 갱신 여부 :  S/V, Loop, Device
        /// * 인덱스   :  무
        /// * 실행 횟수 : 1회
        /// </remarks>
        const string _updAccessGroupReader = @" UPDATE SA_ACC_ACCESSGROUPREADER SET TSCID = NULL WHERE TSCID = ? ";

        /// <summary>
        /// The union puts weekday rows, with a null HOLGRPID, and holiday rows, with DOH in the DOW
        /// column, into one list per schedule. The first {0} returns the language column's name as
        /// a literal LANG value, and the second {0} picks the localized name for time code 0.
        /// SearchTimeSchedule appends the name filter and ORDER BY TSCID, DOW.
        /// </summary>
        const string _selSearchChildTimeSchedule = @"
            SELECT A.TSCID, {0} AS LANG,A.HOLGRPID ,C.HOLGRPNAME , A.TCDID,
                   CASE WHEN A.TCDID = 0 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = D.TCDNAME) 
                        ELSE D.TCDNAME END AS TCDNAME
            FROM   (SELECT TSCID, DOW, TCDID, NULL HOLGRPID 
                    FROM   SA_ACC_TIMESCHEDULEDETAIL
                    UNION
                    SELECT TSCID, DOH, TCDID, HOLGRPID  
                    FROM   SA_ACC_HOL_TIMECODE ) A
                    LEFT OUTER JOIN C_SYS_OPTION_D_LIST B
                    ON B.OPTIONCODEM = 'TSDAYOPTION' AND B.OPTIONCODED = 'DAYCODE' AND B.OPTIONLISTCD = A.DOW
                    LEFT OUTER JOIN SA_ACC_HOLIDAYGROUP C ON A.HOLGRPID = C.HOLGRPID
                    LEFT OUTER JOIN SA_ACC_TIMECODEHEADER D ON A.TCDID = D.TCDID
                    LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER E ON A.TSCID = E.TSCID 
            ";

        /// <summary>
        /// The constant BIT 0 column gives every row an unchecked SELECT flag. The query ends in a
        /// WHERE clause, so callers append further filters with AND. It has no placeholder, so the
        /// language argument that SearchTimeSchedule formats into it changes nothing.
        /// </summary>
        const string _selSearchParentTimeschedule = @" SELECT   CONVERT(BIT,0) AS ""SELECT""
		                                                                ,TSCID
                                                                        ,TSCNAME 
		                                                                ,DESCRIPTION 
                                                                FROM SA_ACC_TIMESCHEDULEHEADER 
                                                               WHERE TSCID != 0
";

        /// <summary>
        /// Returns the name itself when a schedule with exactly this name exists.
        /// </summary>
        const string _selExistTimeScheduleName = @" SELECT TSCNAME FROM SA_ACC_TIMESCHEDULEHEADER WHERE TSCNAME = ? ";

        /// <summary>
        /// The first placeholder takes the old name, which the inner query excludes, and the second
        /// takes the new name. Keeping a schedule's own name therefore finds no row, while taking
        /// another schedule's name finds it.
        /// </summary>
        const string _selExistTimeScheduleNameUpdateMode = @" SELECT TSCNAME 
                                                                        FROM
                                                                        (SELECT TSCNAME
                                                                         FROM SA_ACC_TIMESCHEDULEHEADER
                                                                         WHERE TSCNAME NOT IN (?)) A
                                                                        WHERE TSCNAME = ? ";

        /// <summary>
        /// A one-cell table holding the localized text for the language code
        /// 'Task_SetTimeSchedule_3'.
        /// </summary>
        const string _selFormName = @"
                                                SELECT {0} 
                                                FROM C_LANG_FORM 
                                                WHERE LANG_CODE = 'Task_SetTimeSchedule_3'
                                            ";
        #endregion
        #region Save
        /// <summary>
        /// Save
        /// </summary>
        /// <remarks>
        /// TimeScheduleDM의 SaveKey값에 따라 Insert / update 를 선택하여 실행합니다.
        /// </remarks>
        /// <param name="timescheduleDM">데이터 매니저</param>
        /// <returns>ActionResult</returns> 
        public ActionResult Save(TimeScheduleDM timescheduleDM)
        {
            // A positive SaveKey marks a schedule already stored in the database.
            // InsertTimeScheduleHeader sets SaveKey to TscId, so a later Save on the same data
            // manager goes to Update whenever TscId is positive.
            if (timescheduleDM.SaveKey > 0)
            {
                return Update(timescheduleDM);
            }
            else
            {
                return Insert(timescheduleDM);
            }
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <remarks>
        /// TimeScheduleDM의 정보를 받아 Insert 합니다.
        /// </remarks>
        /// <param name="timescheduleDM">데이터 매니저</param>
        /// <returns>ActionResult</returns> 
        private ActionResult Insert(TimeScheduleDM timescheduleDM)
        {
            // Any exception is caught here and turned into an ActionResult, so callers learn about
            // a failure only through the result.
            ActionResult result = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // Each call opens its own connection, and the connection is always closed in the
                // finally block.
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // One transaction covers the header, detail and holiday inserts, so a schedule is
                // committed with all its rows or with none of them.
                tran = conn.BeginTransaction();
                // The header is written first, before the rows that carry its TSCID.
                InsertTimeScheduleHeader(tran, timescheduleDM);
                InsertTimeScheduleDetail(tran, timescheduleDM);
                InsertHolTimeCode(tran, timescheduleDM);
                tran.Commit();
            }
            catch
            {
                // OleDbTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this check keeps Rollback from running on a finished
                // transaction.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // The failure message gets the schedule name through the @@Value piece.
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", timescheduleDM.TscName);
                return result;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Close(); }
            }
            // The success result carries TscId so the caller can find the new schedule.
            result = new ActionResult("Info_Action_Succeed", timescheduleDM.TscId);
            result.Message.AddMessagePiece("@@Value", timescheduleDM.TscName);
            return result;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <remarks>
        /// TimeScheduleDM의 정보를 받아 Update 합니다.
        /// </remarks>
        /// <param name="timescheduleDM">데이터 매니저</param>
        /// <returns>ActionResult</returns> 
        private ActionResult Update(TimeScheduleDM timescheduleDM)
        {
            // Follows the same connection, transaction and result pattern as Insert.
            ActionResult result = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                // The holiday and detail rows are deleted and then written again from the data
                // manager, so rows the user removed disappear without any row-by-row comparison.
                // The header row is updated in place, which keeps its TSCID and any references to
                // it.
                DeleteHolTimeCode(tran, timescheduleDM.TscId);
                DeleteTimeScheduleDetail(tran, timescheduleDM.TscId);
                // The header is updated between the child deletes and the child inserts; all of
                // these steps run inside the same transaction.
                UpdateTimeScheduleHeader(tran, timescheduleDM);
                InsertTimeScheduleDetail(tran, timescheduleDM);
                InsertHolTimeCode(tran, timescheduleDM);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", timescheduleDM.TscName);
                return result;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Close(); }
            }
            // As in Insert, success returns TscId and the schedule name.
            result = new ActionResult("Info_Action_Succeed", timescheduleDM.TscId);
            result.Message.AddMessagePiece("@@Value", timescheduleDM.TscName);
            return result;
        }
        #endregion

        #region Delete

        /// <summary>
        /// Delete
        /// </summary>
        /// <remarks>
        /// TimeScheduleDM의 정보를 받아 Delete 합니다.
        /// </remarks>
        /// <param name="timescheduleDM">데이터 매니저</param>
        /// <returns>ActionResult</returns> 
        public ActionResult Delete(TimeScheduleDM timescheduleDM)
        {
            // Follows the same connection, transaction and result pattern as Insert.
            ActionResult result = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                // References to the schedule in the access-group door and reader tables are set to
                // NULL first, so no access-group row keeps pointing at a deleted schedule ID.
                UpdateAccessGroupDoor(tran, timescheduleDM.TscId);
                UpdateAccessGroupReader(tran, timescheduleDM.TscId);
                // Child rows are removed before the header, the same order SearchDelete uses for
                // each schedule.
                DeleteHolTimeCode(tran, timescheduleDM.TscId);
                DeleteTimeScheduleDetail(tran, timescheduleDM.TscId);
				DeleteTimeScheduleHeader(tran, timescheduleDM.TscId);
				

                tran.Commit();

            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", timescheduleDM.TscName);
                return result;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Close(); }
            }

            // Unlike Insert and Update, the success result here carries no ID, only the name in
            // the message.
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", timescheduleDM.TscName);
            return result;
        }
        #endregion

        #region InsertQuery
        /// <summary>
        /// 2013.06.02	SA_ACC_TIMESCHEDULEHEADER에 등록합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="tscDM"></param>
        private void InsertTimeScheduleHeader(OleDbTransaction tran, TimeScheduleDM tscDM)
        {
            // The parameters are added in the column order of the insert statement, because OleDb
            // binds them by position.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscDM.TscId;
            pl.Add(new OleDbParameter("p_TscName", OleDbType.VarWChar)).Value = tscDM.TscName;
            pl.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = tscDM.Description;
            
            QueryHelper.ExecuteNonQuery(tran, _insTimeScheduleHeader, pl);
            // Setting SaveKey to the new ID is what makes Save treat the same data manager as
            // existing the next time it is called.
            tscDM.UpdateSaveKey(tscDM.TscId);
        }
        
        /// <summary>
        /// 2013.06.02	SA_ACC_TIMESCHEDULEDETAIL에 등록합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="tscDM"></param>
        private void InsertTimeScheduleDetail(OleDbTransaction tran, TimeScheduleDM tscDM)
        {
            // One parameter list is created and reused for every row; only its values change
            // inside the loop.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer));
            pl.Add(new OleDbParameter("p_Dow", OleDbType.VarWChar));
            pl.Add(new OleDbParameter("p_TcdId", OleDbType.Integer));

            try
            {
                // An empty TscInfo inserts nothing, and the schedule is left with no weekday rows.
                if (tscDM.TscInfo.Rows.Count > 0)
                {
                    // The schedule ID is the same for every row, so it is set once before the
                    // loop.
                    pl[0].Value = tscDM.TscId;
                    foreach (DataRow dr in tscDM.TscInfo.Rows)
                    {
                        // Each row of TscInfo must have DOW and TCDID columns; a missing column
                        // throws, and the transaction is rolled back.
                        pl[1].Value = dr["DOW"];
                        pl[2].Value = dr["TCDID"];
                        QueryHelper.ExecuteNonQuery(tran, _insTimeScheduleDetail, pl);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown in a message box and then rethrown, so the caller's
                // transaction is rolled back.
                MessageBox.Show(ex.ToString());
                throw;
            }
        }
        
        /// <summary>
        /// 2013.06.02	SA_ACC_HOL_TIMECODE에 등록합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="tscDM"></param>
        private void InsertHolTimeCode(OleDbTransaction tran, TimeScheduleDM tscDM)
        {
            // The parameters follow the statement's column order TSCID, TCDID, HOLGRPID, DOH.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer));
            pl.Add(new OleDbParameter("p_Tcdid", OleDbType.Integer));
            pl.Add(new OleDbParameter("p_HolGrpId", OleDbType.Integer));
            pl.Add(new OleDbParameter("p_DOH", OleDbType.VarWChar));

            try
            {
                // An empty HolMInfo inserts no holiday rows.
                if (tscDM.HolMInfo.Rows.Count > 0)
                {
                    pl[0].Value = tscDM.TscId;
                    foreach (DataRow dr in tscDM.HolMInfo.Rows)
                    {
                        // Each row of HolMInfo must provide TCDID, HOLGRPID and DOH columns.
                        pl[1].Value = dr["TCDID"];
                        pl[2].Value = dr["HOLGRPID"];
                        pl[3].Value = dr["DOH"];
                        QueryHelper.ExecuteNonQuery(tran, _insHolTimeCode, pl);
                    }
                }
            }
            catch (Exception ex)
            {
                // As with the detail insert, errors are shown to the user and passed on to the
                // caller.
                MessageBox.Show(ex.ToString());
                throw;
            }
        }
        #endregion

        #region DeleteQuery
        /// <summary>
        /// 2013.06.02	SA_ACC_TIMESCHEDULEHEADER에서 삭제를 합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="tscid"></param>
        private void DeleteTimeScheduleHeader(OleDbTransaction tran, int tscid)
        {
            // Removes only the header row; Delete has already removed the child rows and
            // access-group references in the same transaction.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscid;

            try
            {
                QueryHelper.ExecuteNonQuery(tran, _delTimeScheduleHeader, pl);
            }
            catch (Exception ex)
            {
                // A failed header delete is shown in a message box and then rethrown, so Delete
                // rolls back.
                MessageBox.Show(ex.ToString());
                throw;
            }
        }
        
        /// <summary>
        /// 2013.06.02	SA_ACC_TIMESCHEDULEDETAIL에서 삭제를 합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="tscid"></param>
        private void DeleteTimeScheduleDetail(OleDbTransaction tran, int tscid)
        {
            // Has no try block of its own, so a failure goes straight to the caller without a
            // message box.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscid;
            QueryHelper.ExecuteNonQuery(tran, _delTimeScheduleDetail, pl);
        }
        
        /// <summary>
        /// 2013.06.02	SA_ACC_HOL_TIMECODE에서 삭제를 합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="tscid"></param>
        private void DeleteHolTimeCode(OleDbTransaction tran, int tscid)
        {
            // Removes every holiday row of the schedule. Update and Delete both call it before the
            // detail delete.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscid;
            QueryHelper.ExecuteNonQuery(tran, _delHolTimeCode, pl);
        }

        /// <summary>
        /// 2013.06.21 SA_ACC_ACCESSGROUPDOOR 타임스캐줄아이디를 NULL로 업데이트 합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="tscid"></param>
        private void UpdateAccessGroupDoor(OleDbTransaction tran, int tscid)
        {
            // Rows that pointed at this schedule keep existing with a NULL TSCID instead of being
            // deleted.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscid;
            QueryHelper.ExecuteNonQuery(tran, _updAccessGroupDoor, pl);
        }
        /// <summary>
        /// 2013.06.21 SA_ACC_ACCESSGROUPREADER 타임스캐줄아이디를 NULL로 업데이트 합니다. 
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="tscid"></param>
        private void UpdateAccessGroupReader(OleDbTransaction tran, int tscid)
        {
            // Same as the door update, for the reader access-group table.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscid;
            QueryHelper.ExecuteNonQuery(tran, _updAccessGroupReader, pl);
        }
        #endregion

        #region UpdateQuery
        /// <summary>
        /// 2013.06.02 SA_ACC_TIMESCHEDULEHEADER에 업데이트를 합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="timescheduleDM"></param>
        private void UpdateTimeScheduleHeader(OleDbTransaction tran, TimeScheduleDM timescheduleDM)
        {
            // The ID is added last because it fills the WHERE placeholder, which comes after the
            // two SET placeholders.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscName", OleDbType.VarWChar)).Value = timescheduleDM.TscName;
            pl.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = timescheduleDM.Description;
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = timescheduleDM.TscId;
            QueryHelper.ExecuteNonQuery(tran, _updTimeScheduleHeader, pl);
        }
        #endregion

        #region Get
        /// <summary>
        /// GetTimeScheduleId
        /// </summary>
        /// <remarks>
        /// TimeSchedule 테이블에있는 모든 TimeSchedule ID를 가져옵니다.
        /// </remarks>
        /// <returns>IList인터페이스</returns> 
        public IList GetTimeScheduleId()
        {
            // Returns an ArrayList of ints, which is empty when the query yields no rows or the
            // helper returns no reader.
            ArrayList tscIdColArray = new ArrayList();

            OleDbDataReader reader = QueryHelper.ExecuteReader(_selTimeScheduleID);

            if (reader != null)
            {
                try
                {
                    while (reader.Read())
                    {
                        // Each value is converted with Convert.ToInt32, so the list holds ints and
                        // not the provider's own column type.
                        tscIdColArray.Add(Convert.ToInt32(reader[0]));
                    }
                }
                finally
                {
                    // Closing the reader in finally also covers the case where a conversion throws
                    // in the middle of the loop.
                    reader.Close();
                }
            }

            return tscIdColArray;
        }
        #endregion

        #region GetDataTable

        /// <summary>
        /// 2013.06.03 TimeSchedule 테이블에있는 모든 정보를 조회함.
        /// </summary>
        /// <returns></returns>
        public DataTable GetTimeSchedule()
        {
            // The language column is formatted into the query, so the name of schedule 0 comes
            // back localized.
            string sTemp = string.Format(_selLangTimeSchedule, SysEnv.Application.LanguageType);
            DataTable dataTable = QueryHelper.FillDataTable(sTemp);
            return dataTable;
        }
        
        /// <summary>
        /// Passing 0 returns rows for all schedules without a filter or an ORDER BY clause.
        /// </summary>
        public DataTable GetTsHoliday(int tscid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selSendTsHoliday);

            if (tscid != 0)
            {
                // The padded TSCID string is compared with an integer, so the server converts '03'
                // to 3 before comparing it with 3.
                sb.AppendFormat("WHERE REPLACE(STR(D.TSCID , 2), ' ', 0) = {0}", tscid);
                // AppendFormat with an empty argument array just appends this text unchanged.
                sb.AppendFormat("ORDER BY TSCID ,TCDID", new object[0]);
            }

            DataTable dataTable = QueryHelper.FillDataTable(sb.ToString());

            return dataTable;
        }

        /// <summary>
        /// Passing 0 adds no WHERE clause, so the single aggregated row takes its MAX values across
        /// every schedule.
        /// </summary>
        public DataTable GetTsWeekId(int tscid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_selSendTsWeekId);

            if (tscid != 0)
            {
                // This clause restricts the inner rows to one schedule, which turns the collapsed
                // row into that schedule's weekly layout.
                sb.AppendFormat(" WHERE  A.TSCID = {0}", tscid);
            }

            DataTable dataTable = QueryHelper.FillDataTable(sb.ToString());

            return dataTable;
        }

        /// <summary>
        /// 2013.06.02	SA_ACC_TIMECODEDETAIL Table에 있는 TCDID, DIV1, DIV2, DIV3, DIV4, DIV5  조회함.
        /// </summary>
        /// <returns></returns>
        public DataTable GetTimezoneData()
        {
            // Every time code appears as one 40-character string, and the fixed TCDID '0' row is
            // included as well.
            DataTable dataTable = QueryHelper.FillDataTable(_selTimezoneData);
            return dataTable;
        }

        /// <summary>
        /// 2013.06.03	타임스케줄 폼내의 우측상단 데이터 그리드에 출력시 홀리데이 정보를 가져옵니다.
        /// </summary>
        /// <param name="tscid">타임스케줄 아이디</param>
        /// <returns>홀리데이 아이디, 그룹아이디, 홀리데이, 타임코드아이디</returns>
        public DataTable GetHolidayData(int tscid)
        {
            // The single placeholder of the holiday query is bound to the schedule ID.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscid;
            DataTable dataTable = QueryHelper.FillDataTable(_selHolidayData, pl);
            return dataTable;
        }

        /// <summary>
        /// 2013.06.03	지정한 도어컨트롤러 정보를 가져옵니다.
        /// </summary>
        /// <returns>SITEID, LOOPID, DEVICEID, DEVICETYPE, DEVICESECTION</returns>
        public DataTable GetDeviceInfo()
        {
            // The query has no parameters; the device filter is fixed in the query text.
            DataTable dataTable = QueryHelper.FillDataTable(_selDeviceInfo);
            return dataTable;
        }

        public DataTable GetFormName()
        {
            // The language column is formatted in, so the single cell comes back in the current
            // language.
            string sTemp = string.Format(_selFormName, SysEnv.Application.LanguageType);
            DataTable dataTable = QueryHelper.FillDataTable(sTemp);
            return dataTable;
        }

        /// <summary>
        /// Runs the older holiday query, which returns raw dates and IDs without zero padding.
        /// </summary>
        public DataTable GetTsHoliday()
        {
            OleDbParamList pl = new OleDbParamList();
            DataTable dataTable = QueryHelper.FillDataTable(_selSendTsHoliday_old);
            return dataTable;
        }
        #endregion

        /// <summary>
        /// 2013.06.03	타임스케줄의 자세한 정보를 가져오기 위한 쿼리
        /// </summary>
        /// <param name="tscid"></param>
        /// <returns></returns>
        public DataTable GetTimeScheduleDatailToCondition(int tscid)
        {
            // Returns one row per weekday code, including days with no time code assigned, which
            // come back with TCDID 0.
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscid;

            // The placeholder only receives the language column; the schedule ID is still bound as
            // the ? parameter.
            string sTemp = string.Format(_selTimeScheduleToCondition, SysEnv.Application.LanguageType);
            DataTable dataTable = QueryHelper.FillDataTable(sTemp, pl);

            return dataTable;
        }

        /// <summary>
        /// Rows whose group or time code is missing from the joined tables are not returned,
        /// because those joins are inner joins.
        /// </summary>
        public DataTable GetHolTimeCodeToCondition(int tscid)
        {
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_TscId", OleDbType.Integer)).Value = tscid;

            string sTemp = string.Format(_selHolTimeCodeToCondition, SysEnv.Application.LanguageType);
            DataTable dataTable = QueryHelper.FillDataTable(sTemp, pl);
            return dataTable;
        }

        /// <summary>
        /// 2013.06.14 검색해서 안에 있는 타임스케줄 선택된 녀석들만 지웁니다.
        /// </summary>
        /// <param name="structTimeScheduleData"></param>
        /// <returns></returns>
        public ActionResult SearchDelete(List<TimeScheduleDM.stTscDM> structTimeScheduleData)
        {
            // All selected schedules are deleted in one transaction, so one failure rolls back
            // every deletion.
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                DeleteTimeSchedule(tran, structTimeScheduleData);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // The failure result names no schedule, since any one of several may have caused
                // it.
                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                // Disposing the connection also closes it.
                if (conn != null) { conn.Dispose(); }
            }
            // Success returns one log message per deleted schedule, each filled with that
            // schedule's name.
            result = new ActionResult("Info_Delete_Succeed");
            foreach (TimeScheduleDM.stTscDM data in structTimeScheduleData)
            {
                LocalizableStarMessage msg = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                msg.AddMessagePiece("@@Value", data._tscName);
                result.LogMessages.Add(msg);
            }
            return result;
        }

        /// <summary>
        /// Runs the same five statements as Delete, in the same order, for each schedule. A single
        /// parameter list is reused because each statement has exactly one placeholder. An empty
        /// list runs nothing, and SearchDelete still commits and reports success.
        /// </summary>
        private void DeleteTimeSchedule(OleDbTransaction tran, List<TimeScheduleDM.stTscDM> structTimeScheduleData)
        {
            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_tscId", OleDbType.Integer));
            foreach (TimeScheduleDM.stTscDM data in structTimeScheduleData)
            {
                pl[0].Value = data._tscId;
                QueryHelper.ExecuteNonQuery(tran, _updAccessGroupDoor, pl);
                QueryHelper.ExecuteNonQuery(tran, _updAccessGroupReader, pl);
                QueryHelper.ExecuteNonQuery(tran, _delHolTimeCode, pl);
                QueryHelper.ExecuteNonQuery(tran, _delTimeScheduleDetail, pl);
                QueryHelper.ExecuteNonQuery(tran, _delTimeScheduleHeader, pl);
            }

        }

        #region Search 관련..
        /// <summary>
        /// 2013.06.18	검색하기 위한 데이터 테이블을 가져옵니다.
        /// </summary>
        /// <param name="timeschedulename"></param>
        /// <returns></returns>
        public DataSet SearchTimeSchedule(string timeschedulename)
        {
            // Any exception, whether from a query or from building the relation, makes this method
            // return null instead of a DataSet.
            try
            {
                DataSet dsTemp = new DataSet();
                DataTable dsparent = new DataTable();
                DataTable dschild = new DataTable();

                StringBuilder sbParent = new StringBuilder();
                StringBuilder sbChild = new StringBuilder();

                // The child query needs the language column for its LANG value and for the
                // localized time-code name.
                string sTmp = string.Format(_selSearchChildTimeSchedule, SysEnv.Application.LanguageType);
                
                sbParent.AppendFormat(_selSearchParentTimeschedule, SysEnv.Application.LanguageType);
                sbChild.Append(sTmp);

                // A null name means no filter, so all schedules except ID 0 are returned. An empty
                // string also matches every non-null name through LIKE '%%'.
                if (timeschedulename != null)
                {
                    // Trailing spaces are trimmed and single quotes are doubled so the text stays
                    // inside the N'...' literal; for example "A'B " becomes A''B.
                    sbParent.AppendFormat(" AND  TSCNAME LIKE N'%{0}%'", timeschedulename.TrimEnd().Replace("'", "''"));
                    // The child filter repeats the parent's condition in a subquery, so the child
                    // rows belong to the same schedules as the parent rows.
                    sbChild.AppendFormat(" WHERE  A.TSCID IN (SELECT TSCID FROM SA_ACC_TIMESCHEDULEHEADER WHERE TSCID != 0 AND  TSCNAME LIKE N'%{0}%')", timeschedulename.TrimEnd().Replace("'", "''"));//입력단어 끝 trim처리  

                }

                sbParent.AppendFormat(" ORDER BY TSCID ", new object[0]);
                sbChild.AppendFormat(" ORDER BY TSCID , DOW ", new object[0]);

                // Parent rows go into table 0 and child rows into table 1, the indexes the
                // relation below relies on.
                dsparent = QueryHelper.FillDataTable(sbParent.ToString());
                dschild = QueryHelper.FillDataTable(sbChild.ToString());

                dsTemp.Tables.Add(dsparent);
                dsTemp.Tables.Add(dschild);

                // The relation links parent and child tables on TSCID. Adding it also creates a
                // constraint that requires every child TSCID to have a parent row; if that fails,
                // the exception is caught below and the method returns null.
                dsTemp.Relations.Add("dsTS", dsTemp.Tables[0].Columns["TSCID"], dsTemp.Tables[1].Columns["TSCID"]);

                return dsTemp;
            }
            catch
            {
                return null;
            }
        }
        #endregion

        /// <summary>
        /// Name 유효성 체크
        /// </summary>
        /// <param name="tscname"></param>
        /// <returns></returns>
        public string GetExistTimeScheduleName(string tscname)
        {
            // ExecuteScalar returns only the first column of the first row, which is the matching
            // name when one exists.
            object result;

            OleDbParamList pl = new OleDbParamList();
            pl.Add(new OleDbParameter("p_tscname", OleDbType.VarWChar)).Value = tscname;
            result = QueryHelper.ExecuteScalar(_selExistTimeScheduleName, pl);

            // The scalar result, which is null when no row matches, goes through Func.ConvStr
            // before being returned.
            return Func.ConvStr(result);
        }
        
        /// <summary>
        /// Used when editing a schedule: the old name is excluded from the check, so only a clash
        /// with another schedule's name is returned.
        /// </summary>
        public string GetExistTimeScheduleNameUpdateMode(string oldtscname, string newtscname)
        {
            object result;

            OleDbParamList pl = new OleDbParamList();
            // The parameters are added in the order of the query's placeholders: old name first,
            // then new name.
            pl.Add(new OleDbParameter("p_oldtscname", OleDbType.VarWChar)).Value = oldtscname;
            pl.Add(new OleDbParameter("p_newtscname", OleDbType.VarWChar)).Value = newtscname;
            result = QueryHelper.ExecuteScalar(_selExistTimeScheduleNameUpdateMode, pl);

            return Func.ConvStr(result);
        }
    }
}
