/*
 * Stores and reads weekly-holiday work patterns for shifts. Each pattern has a header row in
 * A_OM_SHIFT_WRCOFF, ordered detail rows in A_OM_SHIFT_WRCOFF_SET, and matching rows in
 * A_BS_WORKSCHEDULE_WRCOFF. Save sends a model to Insert or Update depending on whether its
 * ShwOffId is still 0. Insert, Update, Delete and SearchDelete each open their own connection and
 * transaction, call private helpers in a fixed order on that transaction, and commit or roll back
 * as one unit. The Get and Search methods run outside any transaction and return tables or a
 * related DataSet for display, existence checks and duplicate-name checks.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Description : 근무 조-주휴근무 DAL
    /// </summary>
    public class ShiftScheduleWorkOffDAL
    {
        #region Variable

        /// <summary>
        /// Header insert with no SHWOFFID value; the id is read back afterwards through
        /// _selMaxShwOffId on the same transaction.
        /// </summary>
        private const string _insShiftWrcOff  = @" INSERT INTO A_OM_SHIFT_WRCOFF(CMPID,SHWOFFNAME,SHWOFFDESCRIPTION) VALUES (?,?,?) ";

        /// <summary>
        /// OLE DB binds parameters by position, so the six values set in InsertShiftWorkOffSet must
        /// follow this column order exactly.
        /// </summary>
        private const string _insShiftWrcOffSet = @" INSERT INTO A_OM_SHIFT_WRCOFF_SET(SHWOFFID,SHWOFFSEQ,SHFID,WRCID,WRCSEQ,ISHOLIDAY) VALUES (?,?,?,?,?,?) ";

        /// <summary>
        /// Filled from the same detail row as the set insert; both WRSID and SHFID receive that
        /// row's SHFID value.
        /// </summary>
        private const string _insWorkScheduleWrcOff = @" INSERT INTO A_BS_WORKSCHEDULE_WRCOFF(CMPID,WRSID,WRCID,WRCSEQ,ISHOLIDAY,SHFID) VALUES (?,?,?,?,?,?) ";

        private const string _updShiftWrcOff        = @" UPDATE A_OM_SHIFT_WRCOFF SET SHWOFFNAME = ? , SHWOFFDESCRIPTION = ? WHERE SHWOFFID = ? ";

        private const string _delShiftWrcOff        = @" DELETE FROM A_OM_SHIFT_WRCOFF WHERE SHWOFFID = ? ";

        private const string _delShiftWrcOffSet     = @" DELETE FROM A_OM_SHIFT_WRCOFF_SET WHERE SHWOFFID = ? ";

        /// <summary>
        /// A row is removed only when all six columns match, so a stored row whose values differ in
        /// any one of them, such as ISHOLIDAY, stays in place.
        /// </summary>
        private const string _delWorkScheduleWrcOff = @" DELETE FROM A_BS_WORKSCHEDULE_WRCOFF WHERE CMPID = ? AND WRSID = ? AND WRCID = ? AND WRCSEQ = ? AND ISHOLIDAY = ? AND SHFID = ? ";
        
        /// <summary>
        /// Run on the insert's own transaction right after the header insert, so the value it
        /// returns is the one that insert produced on this connection.
        /// </summary>
        private const string _selMaxShwOffId = @" SELECT @@IDENTITY ";

        /// <summary>
        /// {0} is replaced by the application's language type to pick the text column; rows are the
        /// WKD codes in their SORT order.
        /// </summary>
        private const string _selWekHolidayName = @" SELECT CODED VALUE , {0} TEXT FROM C_SYS_COMMON_D WHERE CODEM = 'WKD' ORDER BY SORT ";

        /// <summary>
        /// WHERE 1=1 lets GetShiftWrcOffInfo append the company filter with a leading AND, or
        /// append nothing and go straight to ORDER BY.
        /// </summary>
        private const string _selShiftWrcOffInfo = @" SELECT SHWOFFID,CMPID,SHWOFFNAME,SHWOFFDESCRIPTION FROM A_OM_SHIFT_WRCOFF WHERE 1=1 ";

        /// <summary>
        /// The left joins keep a header that has no detail rows; it comes back as one row with null
        /// detail columns. The OLD* columns start as copies of the current key values, so a caller
        /// that edits the detail columns still holds the values the row was loaded with.
        /// </summary>
        private const string _selShiftWrcOffDetailInfo = @" SELECT A.SHWOFFID,A.SHWOFFNAME,A.SHWOFFDESCRIPTION,B.SHWOFFSEQ,B.SHFID,B.WRCID,B.WRCSEQ,
                                                                    (SELECT WRCNAME FROM A_BS_WORKCODE P WHERE P.WRCID = B.WRCID) WRCNAME,
                                                                    (SELECT SHFNAME FROM A_OM_SHIFT Q WHERE Q.SHFID = B.SHFID) SHFNAME,B.ISHOLIDAY
                                                                    ,B.SHFID OLDSHFID,B.WRCID OLDWRCID,B.WRCSEQ OLDWRCSEQ,B.ISHOLIDAY OLDISHOLIDAY
                                                                    FROM A_OM_SHIFT_WRCOFF A
                                                                    LEFT OUTER JOIN A_OM_SHIFT_WRCOFF_SET B
                                                                    ON A.SHWOFFID = B.SHWOFFID
                                                                    LEFT OUTER JOIN A_BS_WORKCODE C
                                                                    ON B.WRCID = C.WRCID
                                                                    WHERE A.CMPID = ? AND A.SHWOFFID = ?
                                                                    ORDER BY A.SHWOFFID,B.SHWOFFSEQ ";        

        /// <summary>
        /// Exact match on the name with no company condition, so a name already used under any
        /// company is found.
        /// </summary>
        private const string _selExistShwOffName   = @" SELECT SHWOFFNAME FROM A_OM_SHIFT_WRCOFF WHERE SHWOFFNAME = ? ";

        /// <summary>
        /// The inner query drops rows carrying the old name, so saving a record under its unchanged
        /// name finds nothing. Example: old "Day", new "Day" returns no row; old "Day", new "Night"
        /// returns "Night" only if another header already has that name.
        /// </summary>
        private const string _selExistShwOffNameUpdateMode = @" SELECT SHWOFFNAME FROM (SELECT SHWOFFNAME FROM A_OM_SHIFT_WRCOFF WHERE SHWOFFNAME NOT IN (?)) A
                                                                WHERE SHWOFFNAME = ? ";

        private const string _selShiftMember = @" SELECT SHFID,SHFNAME,SHFDESCRIPTION FROM A_OM_SHIFT WHERE CMPID = ? ";

        /// <summary>
        /// Counts schedule rows matching one detail row's six values; GetExistShiftWrcOff runs it
        /// once per detail row.
        /// </summary>
        private const string _selExistShiftWrcOff = @" SELECT COUNT(WRSID) 
                                                       FROM A_BS_WORKSCHEDULE_WRCOFF
                                                       WHERE CMPID = ? AND WRSID = ? AND WRCID = ? AND 
                                                       WRCSEQ = ? AND ISHOLIDAY = ?  AND SHFID = ? ";
        #endregion

        #region  Search Variable

        /// <summary>
        /// The constant false BIT column named SELECT gives every grid row an unchecked selection
        /// value; WHERE 1=1 lets SearchGrid append each filter with AND.
        /// </summary>
        private const string _searchWorkOffHeader = @"
            SELECT CONVERT(BIT,0) AS ""SELECT"", SHWOFFID, A.CMPID, B.CMPNAME, SHWOFFNAME, SHWOFFDESCRIPTION 
              FROM A_OM_SHIFT_WRCOFF A
		           LEFT OUTER JOIN C_PSN_COMPANY B
		           ON A.CMPID = B.CMPID
             WHERE 1=1
        ";

        /// <summary>
        /// {0} is filled with the language column before any filter is appended. ISHOLIDAY 0 shows
        /// the WK1 text and any other value shows WK2. A header with no detail rows gets a null
        /// ISHOLIDAY from the left join, which fails the = 0 test and also shows WK2.
        /// </summary>
        private const string _searchWorkOffDetail = @"
            SELECT A.SHWOFFID, B.ISHOLIDAY, 
	                 CASE WHEN B.ISHOLIDAY = 0 THEN (SELECT {0} TEXT FROM C_SYS_COMMON_D WHERE CODEM = 'WKD' AND CodeD = 'WK1')
								               ELSE (SELECT {0} TEXT FROM C_SYS_COMMON_D WHERE CODEM = 'WKD' AND CodeD = 'WK2') END AS HOLIDAYTYPE,
	                 B.SHWOFFSEQ, B.SHFID, D.SHFNAME, B.WRCID, B.WRCSEQ, C.WRCNAME
                FROM A_OM_SHIFT_WRCOFF A
		             LEFT OUTER JOIN A_OM_SHIFT_WRCOFF_SET B
		             ON A.SHWOFFID = B.SHWOFFID
		             LEFT OUTER JOIN A_BS_WORKCODE C
		             ON B.WRCID = C.WRCID
		             LEFT OUTER JOIN A_OM_SHIFT D
		             ON B.SHFID = D.SHFID
                WHERE 1 = 1
        ";

        #endregion

        #region 저장
        /// <summary>
        /// 데이터 저장
        /// </summary>
        /// <param name="shiftScheduleWorkOffDm"></param>
        /// <returns></returns>
        public ActionResult Save(ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            // A ShwOffId of 0 means the record has no database id yet, so it is inserted; any
            // other value updates the existing header and replaces its details.
            if (shiftScheduleWorkOffDm.ShwOffId == 0)
            {
                return Insert(shiftScheduleWorkOffDm);
            }
            else
            {
                return Update(shiftScheduleWorkOffDm);
            }
        }

        /// <summary>
        /// 데이터 삽입
        /// </summary>
        /// <param name="shiftScheduleWorkOffDm"></param>
        /// <returns></returns>
        public ActionResult Insert(ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // The order matters. The header insert creates the id, UpdateShwOffId copies it
                // onto the model, and InsertShiftWorkOffSet writes that id into every detail row.
                // If any step throws, nothing is committed.
                InsertShiftWorkOff(tran, shiftScheduleWorkOffDm);
                UpdateShwOffId(tran, shiftScheduleWorkOffDm);
                InsertShiftWorkOffSet(tran, shiftScheduleWorkOffDm);

                tran.Commit();
            }
            catch
            {
                // A transaction's Connection becomes null once it has completed, so this check
                // skips Rollback when there is nothing left to roll back. A failure before
                // BeginTransaction leaves tran null and skips it as well.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // If the failure came before UpdateShwOffId ran, ShwOffId is still 0 in this
                // result.
                result = new ActionResult("Err_Action_Failed", shiftScheduleWorkOffDm.ShwOffId);
                result.Message.AddMessagePiece("@@Value", shiftScheduleWorkOffDm.ShwOffName);

                return result;
            }
            finally
            {
                // Runs after both the early return in catch and a normal exit, so the transaction
                // and connection are disposed on every path.
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Dispose(); }
            }

            // On success ShwOffId now holds the id read back from the database, so the result
            // carries the new record's id.
            result = new ActionResult("Info_Action_Succeed", shiftScheduleWorkOffDm.ShwOffId);
            result.Message.AddMessagePiece("@@Value", shiftScheduleWorkOffDm.ShwOffName);

            return result;
        }

        /// <summary>
        /// 데이터 업데이트
        /// </summary>
        /// <param name="shiftScheduleWorkOffDm"></param>
        /// <returns></returns>
        public ActionResult Update(ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // Details are replaced rather than edited in place. Every set row of this header
                // is deleted, then the schedule rows matching the Old* arrays, and then all rows
                // of DtShwOffSetInfo are inserted again. A row missing from DtShwOffSetInfo is
                // therefore gone after the commit.
                UpdateShiftWorkOff(tran, shiftScheduleWorkOffDm);
                DeleteShiftWorkOffSet(tran, shiftScheduleWorkOffDm);
                DeleteWorkScheduleWrcOff(tran, shiftScheduleWorkOffDm);
                InsertShiftWorkOffSet(tran, shiftScheduleWorkOffDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed", shiftScheduleWorkOffDm.ShwOffId);
                result.Message.AddMessagePiece("@@Value", shiftScheduleWorkOffDm.ShwOffName);

                return result;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Dispose(); }
            }

            result = new ActionResult("Info_Action_Succeed", shiftScheduleWorkOffDm.ShwOffId);
            result.Message.AddMessagePiece("@@Value", shiftScheduleWorkOffDm.ShwOffName);

            return result;
        }

        /// <summary>
        /// 데이터 삭제
        /// </summary>
        /// <param name="shiftScheduleWorkOffDm"></param>
        /// <returns></returns>
        public ActionResult Delete(ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // Rows that carry the header's keys are removed before the header: schedule rows
                // first, then set rows, then the header row.
                DeleteWorkScheduleWrcOff(tran, shiftScheduleWorkOffDm);
                DeleteShiftWorkOffSet(tran, shiftScheduleWorkOffDm);
                DeleteShiftWorkOff(tran, shiftScheduleWorkOffDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed", shiftScheduleWorkOffDm.ShwOffId);
                result.Message.AddMessagePiece("@@Value", shiftScheduleWorkOffDm.ShwOffName);

                return result;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Dispose(); }
            }

            result = new ActionResult("Info_Action_Succeed", shiftScheduleWorkOffDm.ShwOffId);
            result.Message.AddMessagePiece("@@Value", shiftScheduleWorkOffDm.ShwOffName);

            return result;
        }

        /// <summary>
        /// 데이터 삭제
        /// </summary>
        public ActionResult SearchDelete(List<ShiftScheduleWorkOffDM> deleteShiftList)
        {
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            
            try
            {
                // Every header in the list is deleted inside this one transaction, so a failure on
                // any item rolls back all of them.
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                DeleteWorkScheduleWrcOff(tran, deleteShiftList);    // [2] 근무조일정-주휴근무(A_BS_WORKSCHEDULE_WRCOFF) 삭제
                DeleteShiftWorkOffSet(tran, deleteShiftList);       // [3] 근무조-주휴근무상세(A_OM_SHIFT_WRCOFF_SET) 삭제
                DeleteShiftWorkOff(tran, deleteShiftList);          // [5] 근무조-주휴근무(A_OM_SHIFT_WRCOFF) 삭제

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // This failure result names no item, unlike the single-record methods, because the
                // failing item is not tracked.
                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                if (tran != null) { tran.Dispose(); }
                if (conn != null) { conn.Dispose(); }
            }
            
            result = new ActionResult("Info_Delete_Succeed");

            // Reached only after a successful commit; one success log message is added for each
            // deleted item, naming it.
            foreach (ShiftScheduleWorkOffDM dm in deleteShiftList)
            {
                LocalizableStarMessage Log = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                Log.AddMessagePiece("@@Value", dm.ShwOffName);
                result.LogMessages.Add(Log);
            }

            return result;
        }

        /// <summary>
        /// 근무조-주휴근무 데이터 삽입
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftScheduleWorkOffDm"></param>
        private void InsertShiftWorkOff(OleDbTransaction tran, ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            // The values go in the order CMPID, name, description to match the ? order in
            // _insShiftWrcOff; parameter names play no part in binding.
            OleDbParamList parm = new OleDbParamList();
            parm.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = shiftScheduleWorkOffDm.CmpId;
            parm.Add(new OleDbParameter("p_shwOffName", OleDbType.VarWChar)).Value = shiftScheduleWorkOffDm.ShwOffName;
            parm.Add(new OleDbParameter("p_shwOffDescription", OleDbType.VarWChar)).Value = shiftScheduleWorkOffDm.ShwOffDescription;

            QueryHelper.ExecuteNonQuery(tran, _insShiftWrcOff, parm);
        }

        /// <summary>
        /// 근무조-주휴번호 업데이트
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftScheduleWorkOffDm"></param>
        private void UpdateShwOffId(OleDbTransaction tran, ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            // This reads back the SHWOFFID this connection's header insert just made, and stores
            // it on the model for the detail inserts. If the query fails, the error is passed on
            // to the caller.
            int maxShwOffId = 0;

            try
            {
                maxShwOffId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxShwOffId));
            }
            catch
            {
                throw;
            }

            shiftScheduleWorkOffDm.UpdateShwOffId(maxShwOffId);
        }

        /// <summary>
        /// 근무조-주휴근무상세 데이터 삽입
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftScheduleWorkOffDm"></param>
        private void InsertShiftWorkOffSet(OleDbTransaction tran, ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            // Both parameter lists are built once and only their values change per row, so each
            // ExecuteNonQuery sees the current row's values.
            OleDbParamList parmShwOff = new OleDbParamList();
            parmShwOff.Add(new OleDbParameter("p_shwOffId", OleDbType.Integer));
            parmShwOff.Add(new OleDbParameter("p_shwOffSeq", OleDbType.Integer));
            parmShwOff.Add(new OleDbParameter("p_shfId", OleDbType.Integer));
            parmShwOff.Add(new OleDbParameter("p_wrcId", OleDbType.Integer));
            parmShwOff.Add(new OleDbParameter("P_wrcSeq", OleDbType.Integer));
            parmShwOff.Add(new OleDbParameter("p_isHoliday", OleDbType.Integer));

            OleDbParamList parmWrcOff = new OleDbParamList();
            parmWrcOff.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            parmWrcOff.Add(new OleDbParameter("p_wrsId", OleDbType.Integer));
            parmWrcOff.Add(new OleDbParameter("p_wrcId", OleDbType.Integer));
            parmWrcOff.Add(new OleDbParameter("p_wrcSeq", OleDbType.Integer));
            parmWrcOff.Add(new OleDbParameter("p_isHoliday", OleDbType.Integer));
            parmWrcOff.Add(new OleDbParameter("p_shfId", OleDbType.Integer));

            // Each row writes one set row and one schedule row. An empty DtShwOffSetInfo writes
            // neither and leaves the header alone.
            foreach (DataRow dr in shiftScheduleWorkOffDm.DtShwOffSetInfo.Rows)
            {
                //[A_OM_SHIFT_WRCOFF_SET]
                parmShwOff[0].Value = shiftScheduleWorkOffDm.ShwOffId;
                // Set-table values pass through ConvInt, while the schedule-table values below are
                // passed as they are stored in the DataRow.
                parmShwOff[1].Value = Func.ConvInt(dr["SHWOFFSEQ"]);
                parmShwOff[2].Value = Func.ConvInt(dr["SHFID"]);
                parmShwOff[3].Value = Func.ConvInt(dr["WRCID"]);
                parmShwOff[4].Value = Func.ConvInt(dr["WRCSEQ"]);
                parmShwOff[5].Value = Func.ConvInt(dr["ISHOLIDAY"]);

                QueryHelper.ExecuteNonQuery(tran, _insShiftWrcOffSet, parmShwOff);

                //[A_BS_WORKSCHEDULE_WRCOFF]
                parmWrcOff[0].Value = shiftScheduleWorkOffDm.CmpId;
                // WRSID takes the row's SHFID, the same value that goes into SHFID below.
                // DeleteWorkScheduleWrcOff and GetExistShiftWrcOff fill WRSID the same way, so
                // their conditions match the rows written here.
                parmWrcOff[1].Value = dr["SHFID"];
                parmWrcOff[2].Value = dr["WRCID"];
                parmWrcOff[3].Value = dr["WRCSEQ"];
                parmWrcOff[4].Value = dr["ISHOLIDAY"];
                parmWrcOff[5].Value = dr["SHFID"];

                QueryHelper.ExecuteNonQuery(tran, _insWorkScheduleWrcOff, parmWrcOff);
            }
        }

        /// <summary>
        /// 근무조-주휴근무 데이터 업데이트
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftScheduleWorkOffDm"></param>
        private void UpdateShiftWorkOff(OleDbTransaction tran, ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            OleDbParamList parm = new OleDbParamList();
            // The order name, description, id follows the UPDATE's placeholders, where the id is
            // the last ? in the WHERE clause.
            parm.Add(new OleDbParameter("p_shwOffName", OleDbType.VarWChar)).Value = shiftScheduleWorkOffDm.ShwOffName;
            parm.Add(new OleDbParameter("p_shwOffDescription", OleDbType.VarWChar)).Value = shiftScheduleWorkOffDm.ShwOffDescription;
            parm.Add(new OleDbParameter("p_shwOffId", OleDbType.Integer)).Value = shiftScheduleWorkOffDm.ShwOffId;

            QueryHelper.ExecuteNonQuery(tran, _updShiftWrcOff, parm);
        }

        /// <summary>
        /// 근무조-주휴근무 데이터 삭제
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftScheduleWorkOffDm"></param>
        private void DeleteShiftWorkOff(OleDbTransaction tran, ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            OleDbParamList parm = new OleDbParamList();
            // Deletes only the header row; the set and schedule rows are removed earlier in the
            // same transaction by Delete.
            parm.Add(new OleDbParameter("p_shwOffId", OleDbType.Integer)).Value = shiftScheduleWorkOffDm.ShwOffId;

            QueryHelper.ExecuteNonQuery(tran, _delShiftWrcOff, parm);
        }

        /// <summary>
        /// 근무조-주휴근무상세 데이터 삭제
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftScheduleWorkOffDm"></param>
        private void DeleteShiftWorkOffSet(OleDbTransaction tran, ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            OleDbParamList parm = new OleDbParamList();
            parm.Add(new OleDbParameter("p_shwOffId", OleDbType.Integer)).Value = shiftScheduleWorkOffDm.ShwOffId;

            QueryHelper.ExecuteNonQuery(tran, _delShiftWrcOffSet, parm);
        }

        /// <summary>
        /// 근무조일정-주휴근무 데이터 삭제
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftScheduleWorkOffDm"></param>
        private void DeleteWorkScheduleWrcOff(OleDbTransaction tran, ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            OleDbParamList parm = new OleDbParamList();
            parm.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_oldShiftId", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_oldWrcId", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_oldWrcSeq", OleDbType.Integer));
            // This parameter carries OldIsHoliday despite its name; only its position decides
            // which ? it fills.
            parm.Add(new OleDbParameter("p_oldIsHistory", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_ShiftId", OleDbType.Integer));

            // The loop length comes from OldShfId alone. OldWrcId, OldWrcSeq and OldIsHoliday are
            // read at the same index, so each must have at least as many entries. An empty
            // OldShfId deletes nothing.
            int length = shiftScheduleWorkOffDm.OldShfId.Length;

            for (int i = 0; i < length; i++)
            {
                parm[0].Value = shiftScheduleWorkOffDm.CmpId;
                // OldShfId fills both the WRSID and SHFID conditions, the same way
                // InsertShiftWorkOffSet wrote those two columns.
                parm[1].Value = shiftScheduleWorkOffDm.OldShfId[i];
                parm[2].Value = shiftScheduleWorkOffDm.OldWrcId[i];
                parm[3].Value = shiftScheduleWorkOffDm.OldWrcSeq[i];
                parm[4].Value = shiftScheduleWorkOffDm.OldIsHoliday[i];
                parm[5].Value = shiftScheduleWorkOffDm.OldShfId[i];

                QueryHelper.ExecuteNonQuery(tran, _delWorkScheduleWrcOff, parm);
            }
        }
                
        /// <summary>
        /// 근무조일정-주휴근무 데이터 삭제
        /// </summary>
        private void DeleteWorkScheduleWrcOff(OleDbTransaction tran, List<ShiftScheduleWorkOffDM> deleteShiftList)
        {
            OleDbParamList parm = new OleDbParamList();
            parm.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_oldShiftId", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_oldWrcId", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_oldWrcSeq", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_oldIsHistory", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_ShiftId", OleDbType.Integer));

            // Uses the same per-index matching as the single-model overload, repeated for each
            // model. All deletes share the caller's transaction, so none stays if a later one
            // fails.
            foreach (ShiftScheduleWorkOffDM dm in deleteShiftList)
            {
                int length = dm.OldShfId.Length;

                for (int i = 0; i < length; i++)
                {
                    parm[0].Value = dm.CmpId;
                    parm[1].Value = dm.OldShfId[i];
                    parm[2].Value = dm.OldWrcId[i];
                    parm[3].Value = dm.OldWrcSeq[i];
                    parm[4].Value = dm.OldIsHoliday[i];
                    parm[5].Value = dm.OldShfId[i];

                    QueryHelper.ExecuteNonQuery(tran, _delWorkScheduleWrcOff, parm);
                }
            }
        }

        /// <summary>
        /// 근무조-주휴근무상세 데이터 삭제
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="deleteShiftList"></param>
        private void DeleteShiftWorkOffSet(OleDbTransaction tran, List<ShiftScheduleWorkOffDM> deleteShiftList)
        {
            OleDbParamList parm = new OleDbParamList();

            foreach (ShiftScheduleWorkOffDM dm in deleteShiftList)
            {
                // A parameter is added for each item and the list is cleared after the call, so
                // every DELETE is sent with exactly one parameter.
                parm.Add(new OleDbParameter("p_shwOffId", OleDbType.Integer)).Value = dm.ShwOffId;

                QueryHelper.ExecuteNonQuery(tran, _delShiftWrcOffSet, parm);

                parm.Clear();
            }
        }

        /// <summary>
        /// 근무조-주휴근무 데이터 삭제
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="deleteShiftList"></param>
        private void DeleteShiftWorkOff(OleDbTransaction tran, List<ShiftScheduleWorkOffDM> deleteShiftList)
        {
            OleDbParamList parm = new OleDbParamList();

            foreach (ShiftScheduleWorkOffDM dm in deleteShiftList)
            {
                // Cleared after each call like DeleteShiftWorkOffSet. By the time this runs, the
                // set and schedule rows of every listed item have already been deleted in the same
                // transaction.
                parm.Add(new OleDbParameter("p_shwOffId", OleDbType.Integer)).Value = dm.ShwOffId;

                QueryHelper.ExecuteNonQuery(tran, _delShiftWrcOff, parm);

                parm.Clear();
            }
        }
        #endregion

        #region Get

        /// <summary>
        /// 근무조-주휴근무 : 데이터 요청
        /// </summary>
        /// <param name="cmpId"></param>
        /// <returns></returns>
        public DataTable GetShiftWrcOffInfo(int cmpId)
        {
            StringBuilder query = new StringBuilder();

            query.Append(_selShiftWrcOffInfo);

            // A cmpId of 0 adds no company condition and returns headers for all companies.
            // Example: cmpId 3 gives "... WHERE 1=1  AND CMPID = 3 ORDER BY SHWOFFID".
            if (cmpId != 0)
            {
                // cmpId is an int, so formatting it into the query text can only produce a number.
                query.AppendFormat(" AND CMPID = {0}", cmpId);
            }
            
            query.Append(" ORDER BY SHWOFFID ");
            
            return QueryHelper.FillDataTable(query.ToString());
        }

        /// <summary>
        /// 근무조-주휴근무상세 : 데이터 요청
        /// </summary>
        /// <param name="cmpId"></param>
        /// <param name="shwOffId"></param>
        /// <returns></returns>
        public DataTable GetShiftWrcOffDetailInfo(int cmpId, int shwOffId)
        {
            OleDbParamList parms = new OleDbParamList();
            // The values follow the ? order, CMPID then SHWOFFID; the result is sorted by
            // SHWOFFSEQ within the header.
            parms.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            parms.Add(new OleDbParameter("p_shwOffId", OleDbType.Integer)).Value = shwOffId;

            return QueryHelper.FillDataTable(_selShiftWrcOffDetailInfo, parms);
        }

        /// <summary>
        /// 주휴 구분 : 코드네임 요청
        /// </summary>
        /// <returns></returns>
        public DataTable GetShiftWrcOffWeekHolidayName()
        {
            // The language type goes in as a column name in the text, because an OLE DB parameter
            // can stand only for a value, not a column.
            string query = string.Format(_selWekHolidayName, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(query);
        }

        /// <summary>
        /// 근무조-주휴근무명 : 조회
        /// </summary>
        /// <param name="shwOffName"></param>
        /// <returns></returns>
        public string GetExistShwOffName(string shwOffName)
        {
            object result;

            OleDbParamList parm = new OleDbParamList();
            // The scalar is the matching name when a header already uses it, and no value when
            // none does; the caller gets it as a string through ConvStr.
            parm.Add(new OleDbParameter("p_shwOffName", OleDbType.VarWChar)).Value = shwOffName;

            result = QueryHelper.ExecuteScalar(_selExistShwOffName, parm);

            return Func.ConvStr(result);
        }

        /// <summary>
        /// 근무조-주휴근무명 : 조회 (수정 모드)
        /// </summary>
        /// <param name="oldShwOffName"></param>
        /// <param name="newShwOffName"></param>
        /// <returns></returns>
        public string GetExistShwOffNameUpdateMode(string oldShwOffName, string newShwOffName)
        {
            object result;

            OleDbParamList parm = new OleDbParamList();
            parm.Add(new OleDbParameter("p_oldShwOffName", OleDbType.VarWChar)).Value = oldShwOffName;
            parm.Add(new OleDbParameter("p_newShwOffName", OleDbType.VarWChar)).Value = newShwOffName;

            // The old name fills the inner NOT IN and the new name fills the outer equality, in
            // that order.
            result = QueryHelper.ExecuteScalar(_selExistShwOffNameUpdateMode, parm);

            return Func.ConvStr(result);
        }

        /// <summary>
        /// 근무조-주휴근무 : 조회
        /// </summary>
        /// <param name="shiftScheduleWorkOffDm"></param>
        /// <returns></returns>
        public bool GetExistShiftWrcOff(ShiftScheduleWorkOffDM shiftScheduleWorkOffDm)
        {
            OleDbParamList parm = new OleDbParamList();
            parm.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_wrsId", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_wrcid", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_wrcSeq", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_isHoliday", OleDbType.Integer));
            parm.Add(new OleDbParameter("p_shfId", OleDbType.Integer));

            // 각 상세 데이터당 한번씩 디비에 조회후 만약 하나라도 있으면 false 리턴
            object result;
            
            // Each detail row is checked on its own with the values InsertShiftWorkOffSet would
            // write, and the method returns false at the first row already present in
            // A_BS_WORKSCHEDULE_WRCOFF. An empty DtShwOffSetInfo runs no query and returns true.
            foreach (DataRow dr in shiftScheduleWorkOffDm.DtShwOffSetInfo.Rows)
            {
                parm[0].Value = shiftScheduleWorkOffDm.CmpId;
                // WRSID is compared with SHFID, matching how the schedule rows are written.
                parm[1].Value = Func.ConvInt(dr["SHFID"]);
                parm[2].Value = Func.ConvInt(dr["WRCID"]);
                parm[3].Value = Func.ConvInt(dr["WRCSEQ"]);
                parm[4].Value = Func.ConvInt(dr["ISHOLIDAY"]);
                parm[5].Value = Func.ConvInt(dr["SHFID"]);

                result = QueryHelper.ExecuteScalar(_selExistShiftWrcOff, parm);

                if (Func.ConvInt(result) > 0)
                {
                    // 이미 조회가 되는 일정이 있음 즉 없는 일정이 아님 따라서 false 리턴
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 근무조 : 검색
        /// </summary>
        /// <param name="cmpId"></param>
        /// <returns></returns>
        public DataTable GetShiftMember(int cmpId)
        {
            // Returns only shifts of the given company; with no ORDER BY, row order is left to the
            // database.
            OleDbParamList parms = new OleDbParamList();
            parms.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;

            return QueryHelper.FillDataTable(_selShiftMember, parms);
        }
        #endregion

        #region 조회

        /// <summary>
        /// Grid 조회
        /// </summary>
        /// <param name="Dm"></param>
        /// <returns></returns>
        public DataSet SearchGrid(ShiftScheduleWorkOffDM Dm)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            StringBuilder sbWorkOffHeader = new StringBuilder();
            StringBuilder sbWorkOffDetail = new StringBuilder();

            sbWorkOffHeader.Append(_searchWorkOffHeader);
            // The detail query is formatted first because it contains the {0} language
            // placeholder. The header query has no placeholder and is appended as it is.
            sbWorkOffDetail.AppendFormat(_searchWorkOffDetail, SysEnv.Application.LanguageType);

            // 근무조-주휴근무명 검색조건
            if (Dm != null && Func.ConvStr(Dm.ShwOffName).Length > 0)
            {
                // Trailing spaces are trimmed and each single quote is doubled so the name stays
                // inside the N'...' literal. Example: "Day's " becomes N'%Day''s%', which matches
                // any header whose name contains Day's. The same condition goes into both queries.
                sbWorkOffHeader.AppendFormat(" AND SHWOFFNAME LIKE N'%{0}%'", Dm.ShwOffName.TrimEnd().Replace("'", "''"));
                sbWorkOffDetail.AppendFormat(" AND A.SHWOFFNAME LIKE N'%{0}%'", Dm.ShwOffName.TrimEnd().Replace("'", "''"));
            }

            // The company filter reads SysEnv.Application.CompanyId, not Dm.CmpId; a value of 0
            // adds no company condition to either query.
            if (SysEnv.Application.CompanyId != 0)
            {
                sbWorkOffHeader.AppendFormat(" AND A.CMPID = {0}", SysEnv.Application.CompanyId);
                sbWorkOffDetail.AppendFormat(" AND A.CMPID = {0}", SysEnv.Application.CompanyId);
            }           

            sbWorkOffHeader.AppendFormat(" ORDER BY SHWOFFID");
            sbWorkOffDetail.AppendFormat(" ORDER BY A.SHWOFFID, B.SHWOFFSEQ ");

            // The two queries run separately, outside any transaction, each filling its own table.
            dt = QueryHelper.FillDataTable(sbWorkOffHeader.ToString());
            dt2 = QueryHelper.FillDataTable(sbWorkOffDetail.ToString());

            ds.Tables.Add(dt);
            ds.Tables.Add(dt2);

            // The relation links header SHWOFFID to detail SHWOFFID and, by default, adds
            // constraints. That requires unique header ids and a header for every detail SHWOFFID,
            // which holds because both queries apply identical filters.
            ds.Relations.Add("dsShfOff", ds.Tables[0].Columns["SHWOFFID"], ds.Tables[1].Columns["SHWOFFID"]);           

            return ds;
        }

        #endregion
    }
}
