/*
 * Reads, saves and deletes work schedules: a header row in A_BS_WORKSCHEDULE, per-day work-code
 * rows in A_BS_WORKSCHEDULE_SET, and day-code 8/9 rows in A_BS_WORKSCHEDULE_WRCOFF. Save sends a
 * new schedule (id 0) to Insert and an existing one to Update. Insert, Update, Delete and
 * SearchDelete each open their own OleDb connection and transaction, and run the private helpers
 * in a fixed order. On any error they roll back and return an error ActionResult instead of
 * throwing. The Get and Search methods build SQL from the constant templates, filling the language
 * column and company filters by string formatting, and return DataTables or a related DataSet.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;
using System.Data;


namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Has no instance state, only constant SQL, so each call works on its own connection or
    /// through the shared query helper.
    /// </summary>
    public class WorkScheduleDAL
    {
        #region [Query Definition]
        /// <summary>
        /// Lists work codes with a type name and start/end names from C_SYS_COMMON_D, where {0} is
        /// the language column. ABSOLUTEWRCSTIME/ETIME turn the PCN value and a time string into
        /// one sortable number: PCN 1 with time '0830' gives 1*2400+830 = 3230. The type join is a
        /// LEFT OUTER JOIN, so a code with no matching 'WCT' entry still appears with a null type
        /// name. Callers may append a WHERE clause.
        /// </summary>
        private const string _selLSVWorkCode = @" 
            SELECT WRCID,CMPID, WRCNAME, WRCTYPE, B.{0} AS WRCTYPENAME, WRCSTARTPCN,
	               (SELECT {0} AS NOWNAME 
		              FROM C_SYS_COMMON_D 
		             WHERE CODEM = 'NOW' AND CODED = WRCSTARTPCN) AS STARTPCNNAME,
	               WRCSTARTTIME,  WRCENDPCN,
	               (SELECT {0} AS NOWNAME 
		              FROM C_SYS_COMMON_D 
		             WHERE CODEM = 'NOW' AND CODED = WRCENDPCN) AS ENDPCNNAME,
	               WRCENDTIME, WRCDESCRIPTION, 
	               WRCSTARTPCN*2400+CAST(WRCSTARTTIME AS INT)AS ABSOLUTEWRCSTIME, 
	               WRCENDPCN*2400+CAST(WRCENDTIME AS INT) AS ABSOLUTEWRCETIME 
              FROM A_BS_WORKCODE A
	               LEFT OUTER JOIN C_SYS_COMMON_D B
	               ON A.WRCTYPE = B.CODED AND CODEM = 'WCT'
        ";

        /// <summary>
        /// Returns value/text pairs for one option master and detail, where {0} is the language
        /// column. The first branch leaves out codes '01','08','09','10', and the second adds '01'
        /// back. It binds four positional '?' markers, so the caller passes codeM and codeD twice
        /// in that order. UNION removes duplicate rows, and there is no ORDER BY.
        /// </summary>
        private const string _selDayCode = @" SELECT OPTIONLISTCD AS VALUE,
                                                {0} AS TEXT
                                                FROM   C_SYS_OPTION_D_LIST
                                                WHERE  OPTIONCODEM = ?
                                                AND    OPTIONCODED = ? AND OPTIONLISTCD NOT IN ('01','08','09','10')
                                                UNION
                                                SELECT OPTIONLISTCD AS VALUE,
                                                {0} AS TEXT
                                                FROM   C_SYS_OPTION_D_LIST
                                                WHERE  OPTIONCODEM = ?
                                                AND    OPTIONCODED = ? AND OPTIONLISTCD = '01' ";

        /// <summary>
        /// Lists week codes and their text in the language column {0}, sorted by the SORT column.
        /// </summary>
        private const string _selWeekCode = " SELECT CodeD AS VALUE, {0} AS TEXT FROM C_SYS_Common_D WHERE CODEM = 'WEK' ORDER BY SORT ";

        /// <summary>
        /// Parameters bind by position, in the order CMPID, WRSID, WRCID, WRCSEQ, ISHOLIDAY.
        /// </summary>
        private const string _insWorkScheduleWrcOff = " INSERT INTO A_BS_WORKSCHEDULE_WRCOFF(CMPID,WRSID,WRCID,WRCSEQ,ISHOLIDAY) VALUES (?,?,?,?,?) ";
        /// <summary>
        /// Only removes rows whose SHFID is null, so rows that carry a SHFID stay when a schedule's
        /// day-code rows are replaced.
        /// </summary>
        private const string _delWorkScheduleWrcOff = " DELETE FROM A_BS_WORKSCHEDULE_WRCOFF WHERE CMPID = ? AND WRSID = ? AND SHFID IS NULL ";

        /// <summary>
        /// Returns the last identity value made on the current connection, so it has to run on the
        /// same transaction directly after the header insert.
        /// </summary>
        private const string _selMaxWorkScheduleId = " SELECT @@IDENTITY ";
        /// <summary>
        /// The constant WHERE 1=1 lets callers append filters that each start with AND.
        /// </summary>
        private const string _selWorkSchedule = @" SELECT WRSID,CMPID,WRSNAME,WRSISBIWEEKLYOFF,WRSBIWEEKLY1,WRSBIWEEKLY2,WRSBIWEEKLY3,WRSBIWEEKLY4,WRSBIWEEKLY5,WRSISHOLIDAYOFF,WRSDESCRIPTION
                                                   FROM A_BS_WORKSCHEDULE WHERE 1=1 ";
        /// <summary>
        /// Builds the tree rows for one schedule, with {0} as company id and {1} as schedule id.
        /// The first branch maps WRCOFF rows to weekday 8 when ISHOLIDAY is 0 and to 9 otherwise.
        /// The second branch takes per-day rows from the SET table. Because that join is outer, a
        /// schedule without set rows still gives one row with null columns. The result is sorted by
        /// weekday and then sequence.
        /// </summary>
        private const string _selWorkCodeForScheduleTree = @" 
           SELECT CASE WHEN ISHOLIDAY = 0 THEN 8 ELSE 9 END AS WSSWEEKDAY, C.WRCID, C.WRCNAME, C.WRCTYPE,
                  WRCSTARTPCN*2400+CAST(WRCSTARTTIME AS INT)AS ABSOLUTEWRCSTIME, 
		          WRCENDPCN*2400+CAST(WRCENDTIME AS INT) AS ABSOLUTEWRCETIME,WRCSEQ
            FROM A_BS_WORKSCHEDULE A
            LEFT OUTER JOIN A_BS_WORKSCHEDULE_WRCOFF B ON A.WRSID = B.WRSID
            LEFT OUTER JOIN A_BS_WORKCODE C ON B.WRCID = C.WRCID
           WHERE A.CMPID = {0} AND A.WRSID = {1} AND C.WRCID IS NOT NULL AND B.SHFID IS NULL
           UNION 
	       SELECT B.WSSWEEKDAY, C.WRCID, C.WRCNAME, C.WRCTYPE,
		          WRCSTARTPCN*2400+CAST(WRCSTARTTIME AS INT)AS ABSOLUTEWRCSTIME, 
		          WRCENDPCN*2400+CAST(WRCENDTIME AS INT) AS ABSOLUTEWRCETIME,WRCSEQ 
	         FROM A_BS_WORKSCHEDULE A
		          LEFT OUTER JOIN A_BS_WORKSCHEDULE_SET B ON A.WRSID = B.WRSID
		          LEFT OUTER JOIN A_BS_WORKCODE C ON B.WRCID = C.WRCID
	        WHERE A.CMPID = {0} AND A.WRSID = {1}
	        ORDER BY WSSWEEKDAY,WRCSEQ
        ";
        /// <summary>
        /// Ten positional parameters. InsertWorkSchedule adds them in exactly this column order.
        /// </summary>
        private const string _insWorkSchedule = @" INSERT INTO A_BS_WORKSCHEDULE (CMPID,WRSNAME,WRSISBIWEEKLYOFF,WRSBIWEEKLY1,WRSBIWEEKLY2,WRSBIWEEKLY3,WRSBIWEEKLY4,WRSBIWEEKLY5,WRSISHOLIDAYOFF,WRSDESCRIPTION)
                                                   VALUES(?,?,?,?,?,?,?,?,?,?) ";
        /// <summary>
        /// Parameter order is WRSID, WRCSEQ, WSSWEEKDAY, WRCID, and must match the order in
        /// InsertWorkScheduleSet.
        /// </summary>
        private const string _insWorkScheduleSet = " INSERT INTO A_BS_WORKSCHEDULE_SET (WRSID,WRCSEQ,WSSWEEKDAY,WRCID) VALUES (?,?,?,?) ";
        private const string _delWorkSchedule = " DELETE FROM A_BS_WORKSCHEDULE WHERE WRSID = ? ";
        private const string _delWorkScheduleSet = " DELETE FROM A_BS_WORKSCHEDULE_SET WHERE WRSID = ? ";
        /// <summary>
        /// The nine SET values come first and WRSID comes last, matching the order in which
        /// UpdateWorkSchedule adds its parameters.
        /// </summary>
        private const string _updWorkSchedule = @" UPDATE A_BS_WORKSCHEDULE SET WRSNAME = ?,WRSISBIWEEKLYOFF = ?,WRSBIWEEKLY1 = ?,WRSBIWEEKLY2=?,WRSBIWEEKLY3=?,WRSBIWEEKLY4=?,WRSBIWEEKLY5=?,WRSISHOLIDAYOFF=?,WRSDESCRIPTION=? 
                                                   WHERE WRSID = ? ";


        /// <summary>
        /// Callers append the WHERE clause. See GetCompany.
        /// </summary>
        private const string _selCompany = " SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";

        /// <summary>
        /// Runs the schedule-generation procedure with company id and schedule id. The third
        /// argument is always the literal 'U'.
        /// </summary>
        private const string _makeWorkSchedule = " EXEC UP_Make_Workschedule ?, ?, 'U' ";

        /// <summary>
        /// Takes a numeric id, a string id and a type name, which DeleteWorkScheduleRelationTable
        /// and the list overload of DeleteWorkScheduleSet supply.
        /// </summary>
        private const string _delWorkScheduleRelationTable = " EXEC RELATIONTABLEDELETETA ?,?,? ";

        /// <summary>
        /// Returns the name when a schedule with exactly this name already exists, and no row
        /// otherwise.
        /// </summary>
        private const string _getExistWorkSchedule = " SELECT WRSNAME FROM A_BS_WORKSCHEDULE WHERE WRSNAME = ? ";

        /// <summary>
        /// The first parameter is the current name and the second the new one. A row comes back
        /// only when the new name belongs to another schedule, so keeping the same name does not
        /// count as a clash.
        /// </summary>
        private const string _getExistWorkScheduleUpdateMode = @" SELECT WRSNAME 
                                                                  FROM (
                                                                        SELECT WRSNAME
                                                                        FROM A_BS_WORKSCHEDULE
                                                                        WHERE WRSNAME NOT IN (?)
                                                                        ) A 
                                                                  WHERE WRSNAME = ? ";

        /// <summary>
        /// Reads GENISFUNCTION from the general settings row of one company.
        /// </summary>
        private const string _getIsFunction = @"
            SELECT GENISFUNCTION FROM A_BS_GENERAL 
             WHERE CMPID = ?
        ";

        //Search
        private const string _selSearchWorkSchedule = @" SELECT CONVERT(BIT,0) AS ""SELECT"",WRSID,CMPID,WRSNAME,WRSISBIWEEKLYOFF,WRSBIWEEKLY1,WRSBIWEEKLY2,WRSBIWEEKLY3,WRSBIWEEKLY4,WRSBIWEEKLY5,WRSISHOLIDAYOFF,WRSDESCRIPTION
                                                      FROM A_BS_WORKSCHEDULE ";


        /// <summary>
        /// Detail rows for the search DataSet, with {0} as the language column. A four-character
        /// time such as '0830' is shown as '08:30' through LEFT 2 + ':' + RIGHT 2, and null or
        /// empty times pass through unchanged. The weekday text comes from option list
        /// TSDAYOPTION/DAYCODE, matched on OPTIONLISTCD. SearchWorkSchedule appends the WHERE and
        /// ORDER BY clauses.
        /// </summary>
        private const string _selSearchWorkScheduleSet = @"
SELECT A.WRSID,C.{0} AS WEEKDAY,D.WRCNAME,D.WRCSTARTPCN,
       (SELECT {0} AS NOWNAME FROM C_SYS_COMMON_D WHERE CODEM = 'NOW' AND CODED = D.WRCSTARTPCN) AS STARTPCNNAME,
       CASE WHEN D.WRCSTARTTIME IS NULL OR LEN(D.WRCSTARTTIME) = 0 THEN D.WRCSTARTTIME
            ELSE LEFT(D.WRCSTARTTIME, 2) + ':' + RIGHT(D.WRCSTARTTIME, 2) END AS WRCSTARTTIME,
       D.WRCENDPCN,
       (SELECT {0} AS NOWNAME FROM C_SYS_COMMON_D WHERE CODEM = 'NOW' AND CODED = D.WRCENDPCN) AS ENDPCNNAME,
       CASE WHEN D.WRCENDTIME IS NULL OR LEN(D.WRCENDTIME) = 0 THEN D.WRCENDTIME
            ELSE LEFT(D.WRCENDTIME, 2) + ':' + RIGHT(D.WRCENDTIME, 2) END AS WRCENDTIME,
       (SELECT OTRNAME FROM A_BS_OVERTIME WHERE OTRID = D.OVTID) AS OTRNAME,
       B.WRCID
FROM   A_BS_WORKSCHEDULE A
       LEFT OUTER JOIN A_BS_WORKSCHEDULE_SET B ON A.WRSID = B.WRSID
       --LEFT OUTER JOIN C_SYS_OPTION_D_LIST C ON B.WSSWEEKDAY = C.SORTORDER AND C.OPTIONCODEM = 'WSDAYOPTION' AND C.OPTIONCODED = 'DAYCODE'
       LEFT OUTER JOIN C_SYS_OPTION_D_LIST C ON B.WSSWEEKDAY = C.OPTIONLISTCD AND C.OPTIONCODEM = 'TSDAYOPTION' AND C.OPTIONCODED = 'DAYCODE'
       LEFT OUTER JOIN A_BS_WORKCODE D ON B.WRCID = D.WRCID";

        #endregion

        #region Save
        /// <summary>
        /// Routes by the header id: 0 means the schedule is not stored yet.
        /// </summary>
        public ActionResult Save(WorkScheduleDM wsdm, WorkScheduleSetDM wssdm)
        {
            if (wsdm.WrsId == 0)
            {
                return this.Insert(wsdm, wssdm);
            }
            else
            {
                return this.Update(wsdm, wssdm);
            }
        }
        #endregion

        #region Insert
        /// <summary>
        /// Writes the header, reads back its new id, writes the day rows and then runs generation,
        /// all in one transaction, so a failure at any step leaves nothing stored.
        /// </summary>
        public ActionResult Insert(WorkScheduleDM wsdm, WorkScheduleSetDM wssdm)
        {
            ActionResult ar = null;
            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbTransaction tran = null;

            try
            {
                conn = new System.Data.OleDb.OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // Order matters: InsertWorkSchedule stores the new id into wssdm, and
                // InsertWorkScheduleSet and GenerateWorkSchedule read it from there.
                this.InsertWorkSchedule(tran, wsdm, wssdm);
                this.InsertWorkScheduleSet(tran, wsdm, wssdm);
                // A new model is built because only wssdm received the generated id, while wsdm
                // still holds the id it came in with.
                this.GenerateWorkSchedule(tran, new WorkScheduleDM { CmpId = wsdm.CmpId, WrsId = wssdm.WrsId });

                tran.Commit();
            }
            catch
            {
                // A transaction that has already been committed or rolled back no longer has a
                // Connection, so the check skips Rollback in that case.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                // The exception is swallowed, and the caller only sees the failure message with
                // the schedule name filled in.
                ar = new ActionResult("Err_Action_Failed");
                ar.Message.AddMessagePiece("@@Value", wsdm.WrsName);

                return ar;
            }
            finally
            {
                // Runs on both the success and the error path, including the early return in
                // catch.
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();

            }

            // On success the result carries the newly generated id taken from wssdm.
            ar = new ActionResult("Info_Action_Succeed", wssdm.WrsId);
            ar.Message.AddMessagePiece("@@Value", wsdm.WrsName);

            return ar;
        }
        #endregion

        #region Update
        /// <summary>
        /// Updates the header, replaces all day rows (delete, then insert again) and generates
        /// again, all in one transaction. wsdm.WrsId and wssdm.WrsId must refer to the same
        /// schedule, because the header step reads the first and the row steps read the second.
        /// </summary>
        public ActionResult Update(WorkScheduleDM wsdm, WorkScheduleSetDM wssdm)
        {
            ActionResult ar = null;
            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbTransaction tran = null;

            try
            {
                conn = new System.Data.OleDb.OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                this.UpdateWorkSchedule(tran, wsdm);
                // Deleting first makes the insert a full replacement. Without it, the old rows
                // would stay next to the new ones with clashing sequence numbers.
                this.DeleteWorkScheduleSet(tran, wsdm, wssdm);
                this.InsertWorkScheduleSet(tran, wsdm, wssdm);
                this.GenerateWorkSchedule(tran, wsdm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                ar = new ActionResult("Err_Action_Failed");
                ar.Message.AddMessagePiece("@@Value", wsdm.WrsName);

                return ar;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();

            }

            ar = new ActionResult("Info_Action_Succeed", wsdm.WrsId);
            ar.Message.AddMessagePiece("@@Value", wsdm.WrsName);

            return ar;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Removal runs from the dependents to the header: first the relation-table procedure, then
        /// the set and day-code rows, then the header. A failure rolls all of it back.
        /// </summary>
        public ActionResult Delete(WorkScheduleDM wsdm, WorkScheduleSetDM wssdm)
        {
            ActionResult ar = null;
            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbTransaction tran = null;

            try
            {
                conn = new System.Data.OleDb.OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                this.DeleteWorkScheduleRelationTable(tran, wsdm);
                this.DeleteWorkScheduleSet(tran, wsdm, wssdm);
                this.DeleteWorkSchedule(tran, wsdm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                ar = new ActionResult("Err_Action_Failed");
                ar.Message.AddMessagePiece("@@Value", wsdm.WrsName);

                return ar;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();

            }

            ar = new ActionResult("Info_Action_Succeed", wsdm.WrsId);
            ar.Message.AddMessagePiece("@@Value", wsdm.WrsName);

            return ar;
        }
        #endregion

        #region Utility
        /// <summary>
        /// Adds the ten values in the column order of _insWorkSchedule, because OleDb binds '?'
        /// markers by position and not by name.
        /// </summary>
        private void InsertWorkSchedule(System.Data.OleDb.OleDbTransaction tran, WorkScheduleDM wsdm, WorkScheduleSetDM wssdm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_cmpId", System.Data.OleDb.OleDbType.Integer)).Value = wsdm.CmpId;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsName", System.Data.OleDb.OleDbType.VarWChar)).Value = wsdm.WrsName;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweeklyOff", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweeklyOff;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly1", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly1;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly2", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly2;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly3", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly3;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly4", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly4;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly5", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly5;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsIsHolidayOff", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsHolidayOff;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsDescription", System.Data.OleDb.OleDbType.VarWChar)).Value = wsdm.WrsDescription;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insWorkSchedule, paramList);

            // Update work schedule id
            this.UpdateWorkScheduleId(tran, wssdm);
        }
        /// <summary>
        /// Walks the parallel arrays WrcId and WssWeekDay. Entries with day code 8 or 9 go to the
        /// WRCOFF table, and all others go to the SET table. A sequence number counts entries
        /// within each run of the same day.
        /// </summary>
        private void InsertWorkScheduleSet(System.Data.OleDb.OleDbTransaction tran, WorkScheduleDM wsdm, WorkScheduleSetDM wssdm)
        {
            // The loop length comes from WrcId, so WssWeekDay needs at least as many entries.
            int length = wssdm.WrcId.Length;
            // Running position inside the current run of equal weekday values.
            int count = 0;

            OleDbParamList paramList = new OleDbParamList();
            // Each parameter list is built once and reused for every row, with only the values
            // changed.
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer));
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrcseq", System.Data.OleDb.OleDbType.Integer));
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wssWeekDay", System.Data.OleDb.OleDbType.Integer));
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrcId", System.Data.OleDb.OleDbType.Integer));


            OleDbParamList paramList3 = new OleDbParamList();
            paramList3.Add(new System.Data.OleDb.OleDbParameter("p_cmpId", System.Data.OleDb.OleDbType.Integer));
            paramList3.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer));
            paramList3.Add(new System.Data.OleDb.OleDbParameter("p_wrcId", System.Data.OleDb.OleDbType.Integer));
            paramList3.Add(new System.Data.OleDb.OleDbParameter("p_wrcSeq", System.Data.OleDb.OleDbType.Integer));
            paramList3.Add(new System.Data.OleDb.OleDbParameter("p_isHoliday", System.Data.OleDb.OleDbType.Integer));

            for (int i = 0; i < length; i++)
            {
                // Codes 8 and 9 are stored apart from the regular days, with the company id added.
                if (Func.ConvInt(wssdm.WssWeekDay[i]) == 8 || Func.ConvInt(wssdm.WssWeekDay[i]) == 9)
                {
                    paramList3[0].Value = wsdm.CmpId;
                    paramList3[1].Value = wssdm.WrsId;
                    paramList3[2].Value = wssdm.WrcId[i];
                    paramList3[3].Value = count;
                    // Day 8 is stored as ISHOLIDAY 0 and day 9 as ISHOLIDAY 1, the same mapping
                    // the tree query reverses.
                    paramList3[4].Value = (Func.ConvInt(wssdm.WssWeekDay[i]) == 8 ? 0 : 1);

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insWorkScheduleWrcOff, paramList3);
                }
                else
                {
                    paramList[0].Value = wssdm.WrsId;
                    paramList[1].Value = count;
                    paramList[2].Value = wssdm.WssWeekDay[i];
                    paramList[3].Value = wssdm.WrcId[i];

                    // Any failure propagates, which ends the loop and lets the calling method roll
                    // back the whole transaction.
                    try
                    {
                        SysVariable.QueryHelper.ExecuteNonQuery(tran, _insWorkScheduleSet, paramList);
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }


                // Compares with the next entry to decide the next sequence: days [1,1,2,8] give
                // sequences 0,1,0,0. Entries for one day need to be adjacent, because a day that
                // appears again later starts from 0 again. On the last index the comparison wraps
                // to element 0, but the loop ends before count is used again.
                if (wssdm.WssWeekDay[i] != wssdm.WssWeekDay[(i + 1) < length ? (i + 1) : 0])
                    count = 0;
                else
                    count++;
            }
        }
        /// <summary>
        /// Rewrites every header column except company and id.
        /// </summary>
        private void UpdateWorkSchedule(System.Data.OleDb.OleDbTransaction tran, WorkScheduleDM wsdm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsName", System.Data.OleDb.OleDbType.VarWChar)).Value = wsdm.WrsName;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsIsBiweeklyOff", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweeklyOff;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly1", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly1;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly2", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly2;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly3", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly3;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly4", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly4;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsBiweekly5", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsBiweekly5;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsIsHolidayOff", System.Data.OleDb.OleDbType.Boolean)).Value = wsdm.WrsIsHolidayOff;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsDescription", System.Data.OleDb.OleDbType.VarWChar)).Value = wsdm.WrsDescription;
            // Added last because WRSID sits in the WHERE clause after the nine SET values.
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer)).Value = wsdm.WrsId;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updWorkSchedule, paramList);
        }

        /// <summary>
        /// Calls the relation-table procedure for this schedule id, with an empty string id and the
        /// type "WRSID".
        /// </summary>
        private void DeleteWorkScheduleRelationTable(System.Data.OleDb.OleDbTransaction tran, WorkScheduleDM wsdm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_numberId", System.Data.OleDb.OleDbType.Integer)).Value = wsdm.WrsId;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_stringId", System.Data.OleDb.OleDbType.VarWChar)).Value = string.Empty;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_type", System.Data.OleDb.OleDbType.VarWChar)).Value = "WRSID";

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delWorkScheduleRelationTable, paramList);
        }

        /// <summary>
        /// Clears the SET rows and the WRCOFF rows that have no SHFID. Both statements use
        /// wssdm.WrsId, and only the WRCOFF delete is also limited by company.
        /// </summary>
        private void DeleteWorkScheduleSet(System.Data.OleDb.OleDbTransaction tran, WorkScheduleDM wsdm, WorkScheduleSetDM wssdm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer)).Value = wssdm.WrsId;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delWorkScheduleSet, paramList);

            OleDbParamList paramList2 = new OleDbParamList();
            paramList2.Add(new System.Data.OleDb.OleDbParameter("p_cmpId", System.Data.OleDb.OleDbType.Integer)).Value = wsdm.CmpId;
            paramList2.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer)).Value = wssdm.WrsId;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delWorkScheduleWrcOff, paramList2);
        }

        /// <summary>
        /// Removes the header row by id. Delete calls it last, after the dependent rows are gone.
        /// </summary>
        private void DeleteWorkSchedule(System.Data.OleDb.OleDbTransaction tran, WorkScheduleDM wsdm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer)).Value = wsdm.WrsId;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delWorkSchedule, paramList);
        }

        /// <summary>
        /// Runs the generation procedure inside the caller's transaction, so whatever it writes is
        /// committed or rolled back together with the schedule rows.
        /// </summary>
        private void GenerateWorkSchedule(System.Data.OleDb.OleDbTransaction tran, WorkScheduleDM wsdm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_cmpId", System.Data.OleDb.OleDbType.Integer)).Value = wsdm.CmpId;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer)).Value = wsdm.WrsId;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _makeWorkSchedule, paramList);
        }

        /// <summary>
        /// The identity of the header row this connection just inserted is read through the open
        /// transaction. If the scalar query throws, the error is passed on to the caller.
        /// </summary>
        private void UpdateWorkScheduleId(System.Data.OleDb.OleDbTransaction tran, WorkScheduleSetDM wssdm)
        {
            int maxId = 0;
            try
            {
                // The scalar result is converted to int before it is handed to the set model.
                maxId = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(tran, _selMaxWorkScheduleId, null));
            }
            catch
            {
                throw;
            }
            // Hands the new id to the set model, so that InsertWorkScheduleSet and Insert's result
            // use it.
            wssdm.UpdateWorkScheduleSetId(maxId);
        }
        #endregion

        #region [ Public Get Method ]
        /// <summary>
        /// Returns work codes with names in the current language. A cmpid of 0 returns codes of
        /// every company. The company filter is appended as formatted text after the join clause.
        /// </summary>
        public DataTable GetLSVWorkCode(int cmpid)
        {
            StringBuilder strSQL = new StringBuilder();
            // Fills {0} in both name subqueries and the type-name column with the current language
            // column.
            strSQL.AppendFormat(_selLSVWorkCode, SysEnv.Application.LanguageType);

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_cmpId", System.Data.OleDb.OleDbType.Integer)).Value = cmpid;
            if (cmpid != 0)
            {
                strSQL.AppendFormat(" WHERE CMPID = {0}", cmpid);
            }

            return SysVariable.QueryHelper.FillDataTable(strSQL.ToString());
        }

        /// <summary>
        /// Returns the value/text list for one option master and detail. The four parameters fill
        /// the two branches of _selDayCode in order.
        /// </summary>
        public DataTable GetDayCodeList(string codeM, string codeD)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_CodeM1", System.Data.OleDb.OleDbType.VarWChar)).Value = codeM;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_CodeD1", System.Data.OleDb.OleDbType.VarWChar)).Value = codeD;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_CodeM2", System.Data.OleDb.OleDbType.VarWChar)).Value = codeM;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_CodeD2", System.Data.OleDb.OleDbType.VarWChar)).Value = codeD;

            string strSQL = string.Format(_selDayCode, SysEnv.Application.LanguageType);
            return SysVariable.QueryHelper.FillDataTable(strSQL, paramList);
        }

        /// <summary>
        /// Returns the week codes with text in the current language, in SORT order.
        /// </summary>
        public DataTable GetWeekCodeList()
        {
            string strSQL = string.Format(_selWeekCode, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(strSQL);
        }

        /// <summary>
        /// Returns schedule headers ordered by id, for one company or for all companies when cmpid
        /// is 0.
        /// </summary>
        public DataTable GetWorkSchedule(int cmpid)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(_selWorkSchedule);

            if (cmpid != 0)
            {
                strSQL.AppendFormat(" AND CMPID = {0}", cmpid);
            }

            strSQL.Append(" ORDER BY WRSID ");

            return SysVariable.QueryHelper.FillDataTable(strSQL.ToString());
        }
        /// <summary>
        /// A cmpid of 0 returns every company except the one with id 0. Any other value returns
        /// just that company.
        /// </summary>
        public DataTable GetCompany(int cmpid)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append(_selCompany);

            if (cmpid == 0)
            {
                strSQL.AppendFormat(" WHERE CMPID NOT IN (0) ");
            }
            else
            {
                strSQL.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            }

            return SysVariable.QueryHelper.FillDataTable(strSQL.ToString());
        }
        #endregion

        #region [ Public Gets Method ]
        /// <summary>
        /// Fills the company and schedule ids into _selWorkCodeForScheduleTree as text and returns
        /// one row per work code per weekday, with 8 and 9 standing for the WRCOFF entries.
        /// </summary>
        public DataTable GetWRCDataForScheduleTree(WorkScheduleDM wsdm)
        {
            string strSQL = string.Format(
                _selWorkCodeForScheduleTree,
                Func.ConvStr(wsdm.CmpId),
                Func.ConvStr(wsdm.WrsId));
            return SysVariable.QueryHelper.FillDataTable(strSQL);
        }

        /// <summary>
        /// Asks the IsExistRef procedure whether anything refers to this schedule id, passing an
        /// empty second argument and the type "WRS". Any count above 0 means the schedule is in
        /// use.
        /// </summary>
        public bool IsExistRef(WorkScheduleDM wsdm)
        {
            bool isExist = false;

            string strSQL = "EXEC IsExistRef '{0}','{1}','{2}'";
            strSQL = string.Format(
                strSQL,
                Func.ConvStr(wsdm.WrsId),
                "",
                "WRS");

            object refCount = SysVariable.QueryHelper.ExecuteScalar(strSQL);

            if (Func.ConvInt(refCount) > 0)
                isExist = true;

            return isExist;
        }

        /// <summary>
        /// Returns the matching name when it is taken, and the converted empty result when it is
        /// not.
        /// </summary>
        public string GetExistWorkScheduleName(string wrsname)
        {
            object existWrsName;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsname", System.Data.OleDb.OleDbType.VarWChar)).Value = wrsname;
            existWrsName = SysVariable.QueryHelper.ExecuteScalar(_getExistWorkSchedule, paramList);
            return Func.ConvStr(existWrsName);
        }

        /// <summary>
        /// Checks a new name while editing: the current name is left out of the search, so only
        /// another schedule with the new name counts as a clash.
        /// </summary>
        public string GetExistWorkScheduleNameUpdateMode(string oldwrsname, string newwrsname)
        {
            object existWrsName;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_oldwrsName", System.Data.OleDb.OleDbType.VarWChar)).Value = oldwrsname;
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_newwrsName", System.Data.OleDb.OleDbType.VarWChar)).Value = newwrsname;
            existWrsName = SysVariable.QueryHelper.ExecuteScalar(_getExistWorkScheduleUpdateMode, paramList);
            return Func.ConvStr(existWrsName);
        }

        /// <summary>
        /// A company id of 0 skips the query and returns false, because the initial value false is
        /// converted.
        /// </summary>
        public Boolean GetIsFunction(int CmpID)
        {
            object GenIsFuntion = false;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_cmpID", System.Data.OleDb.OleDbType.Integer)).Value = CmpID;

            if (CmpID != 0)
                GenIsFuntion = SysVariable.QueryHelper.ExecuteScalar(_getIsFunction, paramList);

            return Convert.ToBoolean(GenIsFuntion);
        }


        /// <summary>
        /// Builds a DataSet with the header rows (table 0) and the day/work-code detail rows (table
        /// 1) for the current company, linked on WRSID. A null name means no name filter. Otherwise
        /// the name is matched as a substring.
        /// </summary>
        public DataSet SearchWorkSchedule(string wsname)
        {
            DataSet dsWorkScheduleSet = new DataSet();
            DataTable dtWorkScheduleSet = new DataTable();
            DataTable dtWorkScheduleWrc = new DataTable();
            // The company comes from the application environment, not from a parameter. 0 means no
            // company filter.
            int cmId = SysEnv.Application.CompanyId;

            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            System.Text.StringBuilder strSQLWrc = new System.Text.StringBuilder();
            OleDbParamList paramList = new OleDbParamList();
            OleDbParamList paramListWrc = new OleDbParamList();
            string sqlHeader = string.Format(
                _selSearchWorkScheduleSet,
                SysEnv.Application.LanguageType);

            strSQL.Append(_selSearchWorkSchedule);
            strSQLWrc.Append(sqlHeader);

            // The four cases: company 0 and no name (no WHERE), company 0 with name, company and
            // no name, company and name. Both queries always get the same filter.
            if (cmId == 0)
            {
                if (wsname != null)
                {
                    strSQL.Append(" WHERE WRSNAME LIKE ?");
                    strSQLWrc.Append(" WHERE A.WRSNAME LIKE ?");
                }
            }
            else if (wsname == null)
            {
                strSQL.AppendFormat(" WHERE CMPID = {0}", cmId);
                strSQLWrc.AppendFormat(" WHERE A.CMPID = {0}", cmId);
            }
            else
            {
                strSQL.AppendFormat(" WHERE CMPID = {0}", cmId);
                strSQL.Append(" AND WRSNAME LIKE ?");
                strSQLWrc.AppendFormat(" WHERE A.CMPID = {0}", cmId);
                strSQLWrc.Append(" AND A.WRSNAME LIKE ?");
            }

            if (wsname != null)
            {
                // Each query needs its own parameter list. Only trailing spaces are trimmed, so
                // "Day " becomes "%Day%".
                paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsName", System.Data.OleDb.OleDbType.VarWChar)).Value = "%" + wsname.TrimEnd() + "%";
                paramListWrc.Add(new System.Data.OleDb.OleDbParameter("p_wrsName", System.Data.OleDb.OleDbType.VarWChar)).Value = "%" + wsname.TrimEnd() + "%";
            }

            strSQL.AppendFormat(" ORDER BY WRSID ");
            // Details are ordered by schedule, by day sort order and then by sequence within the
            // day.
            strSQLWrc.AppendFormat(" ORDER BY A.WRSID,C.SORTORDER,B.WRCSEQ ");

            dtWorkScheduleSet = SysVariable.QueryHelper.FillDataTable(strSQL.ToString(), paramList);
            dtWorkScheduleWrc = SysVariable.QueryHelper.FillDataTable(strSQLWrc.ToString(), paramListWrc);

            dsWorkScheduleSet.Tables.Add(dtWorkScheduleSet);
            dsWorkScheduleSet.Tables.Add(dtWorkScheduleWrc);

            // By default the relation adds a unique constraint on the header WRSID and a foreign
            // key on the detail WRSID. The identical filters make sure that each detail row has
            // its header in table 0.
            dsWorkScheduleSet.Relations.Add("dsWs", dsWorkScheduleSet.Tables[0].Columns["WRSID"], dsWorkScheduleSet.Tables[1].Columns["WRSID"]);

            return dsWorkScheduleSet;
        }


        /// <summary>
        /// Deletes several schedules in one transaction. The dependent rows and relation data go
        /// first, then the headers. An empty list commits nothing and still reports success.
        /// </summary>
        public ActionResult SearchDelete(List<WorkScheduleDM.stWorkScheduleDM> structWorkScheduleData)
        {
            ActionResult ar = null;
            System.Data.OleDb.OleDbConnection conn = null;
            System.Data.OleDb.OleDbTransaction tran = null;

            try
            {
                conn = new System.Data.OleDb.OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                this.DeleteWorkScheduleSet(tran, structWorkScheduleData);
                this.DeleteWorkSchedule(tran, structWorkScheduleData);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                // On failure the message names no schedule, since the whole batch was rolled back.
                ar = new ActionResult("Err_Delete_Failed");
                return ar;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (conn != null)
                    conn.Dispose();

            }


            ar = new ActionResult("Info_Delete_Succeed");

            // Adds one success log message per schedule in the list, with its name filled in.
            foreach (WorkScheduleDM.stWorkScheduleDM tsdata in structWorkScheduleData)
            {
                LocalizableStarMessage StarMesg1 = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                StarMesg1.AddMessagePiece("@@Value", tsdata._wrsName);
                ar.LogMessages.Add(StarMesg1);
            }

            return ar;
        }
        /// <summary>
        /// Deletes each header by id, reusing a single parameter.
        /// </summary>
        private void DeleteWorkSchedule(System.Data.OleDb.OleDbTransaction tran, List<WorkScheduleDM.stWorkScheduleDM> structWorkScheduleData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer));

            foreach (WorkScheduleDM.stWorkScheduleDM wsdata in structWorkScheduleData)
            {
                paramList[0].Value = wsdata._wrsId;
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delWorkSchedule, paramList);
            }
        }
        /// <summary>
        /// For each id, runs the relation-table procedure and then deletes the SET rows. The two
        /// parameter lists are built once, and only the id values change per schedule.
        /// </summary>
        private void DeleteWorkScheduleSet(System.Data.OleDb.OleDbTransaction tran, List<WorkScheduleDM.stWorkScheduleDM> structWorkScheduleData)
        {
            OleDbParamList paramList = new OleDbParamList();
            OleDbParamList paramList2 = new OleDbParamList();
            paramList.Add(new System.Data.OleDb.OleDbParameter("p_wrsId", System.Data.OleDb.OleDbType.Integer));

            paramList2.Add(new System.Data.OleDb.OleDbParameter("p_numberId", System.Data.OleDb.OleDbType.Integer));
            paramList2.Add(new System.Data.OleDb.OleDbParameter("p_stringId", System.Data.OleDb.OleDbType.VarWChar)).Value = string.Empty;
            paramList2.Add(new System.Data.OleDb.OleDbParameter("p_type", System.Data.OleDb.OleDbType.VarWChar)).Value = "WRSID";


            foreach (WorkScheduleDM.stWorkScheduleDM wsdata in structWorkScheduleData)
            {
                paramList[0].Value = wsdata._wrsId;
                paramList2[0].Value = wsdata._wrsId;
                // The relation procedure runs before the set delete for each schedule, the same
                // order the single Delete uses.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delWorkScheduleRelationTable, paramList2);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delWorkScheduleSet, paramList);
            }
        }

        #endregion
    }
}
