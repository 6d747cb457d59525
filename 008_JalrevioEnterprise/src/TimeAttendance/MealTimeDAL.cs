/*
 * Stores and reads meal-time settings: one main row per meal time in A_BS_MEALTIME and, for type
 * 1, numbered break-window rows in A_BS_MEALTIME_FUNCTION linked by MELID. The public write
 * methods each open their own OleDb connection and transaction, call a private writer that runs
 * every statement on that transaction, then commit or roll back and turn the outcome into an
 * ActionResult. An insert must run in a fixed order inside one transaction: the main row, then
 * reading the generated key into the DM, then the window rows that need that key. Read methods
 * pass SQL and positional parameters to SysVariable.QueryHelper and return DataTables, a DataSet
 * or scalar checks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.TimeAttendance {
    /// <summary>
    /// Holds no instance state: every field is a constant or readonly SQL string, and each method
    /// builds its own parameter list and, for writes, its own connection.
    /// </summary>
    public class MealTimeDAL {
        #region +++++ Constants.

        /// <summary>
        /// UpdateMelID runs this through ExecuteScalar on the insert's own transaction.
        /// </summary>
        private const string _selMaxMelID = @" 
            SELECT @@IDENTITY 
        "; // Key of the row just inserted.

        /// <summary>
        /// OleDb binds ? placeholders by position, not by parameter name, so InsertMealTime must
        /// add its six parameters in this column order. MELID is left out and is read back
        /// afterwards with _selMaxMelID.
        /// </summary>
        private const string _insMealTime = @"
            INSERT INTO A_BS_MEALTIME (CMPID, MELTYPE, MELNAME, MELTIMEMINWORK, MELTIMEMINCOMPULSORY, MELDESCRIPTION)
            VALUES (?, ?, ?, ?, ?, ?)
        "; // Meal Time Main Table를 Insert 한다.

        /// <summary>
        /// InsertMealTimeFunction fills these eight placeholders in column order, one execution per
        /// break window.
        /// </summary>
        private const string _insMealTimeFunction = @"
            INSERT INTO A_BS_MEALTIME_FUNCTION (MELID, MELNO, MELTIMESTART, MELTIMEEND, RNDID, MELISDEDUCTION, MELISCOMPULSORY, MELTIMECOMPULSORY)
            VALUES (?, ?, ?, ?, ?, ?, ?, ?)
        "; // Meal Time Function Table을 Insert 한다.

        /// <summary>
        /// The MELID placeholder comes after the six SET values, so UpdateMealTime adds its key
        /// parameter last.
        /// </summary>
        private const string _upMealTime = @"
            UPDATE A_BS_MEALTIME
               SET CMPID = ?, MELTYPE = ?, MELNAME = ?, MELTIMEMINWORK = ?, MELTIMEMINCOMPULSORY = ?, MELDESCRIPTION = ?
             WHERE MELID = ?
        "; // Meal Time Main Table을 UPDATE 한다.

        private const string _selMealTimeInfo = @"
            SELECT CMPID, 
	               MELTYPE, 
	               MELNAME, 
	               MELTIMEMINWORK, 
	               MELTIMEMINCOMPULSORY, 
	               MELDESCRIPTION
              FROM A_BS_MEALTIME
             WHERE MELID = ?
        "; // Meal Time Main 정보를 SELECT 한다.

        /// <summary>
        /// ISNULL turns a NULL RNDID or flag into 0, so callers get a number, and rows come back
        /// ordered by MELNO.
        /// </summary>
        private const string _selMealTimeFunc = @"
             SELECT MELNO, 
	                MELTIMESTART, 
	                MELTIMEEND, 
	                ISNULL(RNDID, 0) AS RNDID, 
	                ISNULL(MELISDEDUCTION, 0) AS MELISDEDUCTION, 
	                ISNULL(MELISCOMPULSORY, 0) AS MELISCOMPULSORY, 
	                MELTIMECOMPULSORY
               FROM A_BS_MEALTIME_FUNCTION
              WHERE MELID = ?
              ORDER BY MELNO
        "; // Meal Time Function 정보를 SELECT 한다.

        private const string _delMealTime = @"
            DELETE FROM A_BS_MEALTIME
             WHERE MELID = ?
        "; // Meal Time Main 정보를 DELETE 한다.

        private const string _delMealTimeFunction = @"
            DELETE FROM A_BS_MEALTIME_FUNCTION
             WHERE MELID = ?
        "; // Meal Time Function 정보를 DELETE 한다.

        /// <summary>
        /// {0} is replaced by String.Format in GetOptionList with the language type, which selects
        /// that column as TEXT. A column name cannot be bound as a ? parameter.
        /// </summary>
        private readonly string _selOptionList = @"
            SELECT OPTIONLISTCD AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODEM = ?
            AND    OPTIONCODED = ?
            ORDER  BY SORTORDER
        ";

        /// <summary>
        /// WHERE 1 = 1 lets GetDataViewGridCombo append "AND ..." clauses without checking whether
        /// a condition already exists. The left join keeps meal times with no matching company,
        /// with CMPNAME NULL.
        /// </summary>
        private readonly string _selDataViewGridCombo = @"
            SELECT MELID, MEL.CMPID, C.CMPNAME, MELTYPE, MELNAME, MELDESCRIPTION 
            FROM A_BS_MEALTIME MEL
            LEFT OUTER JOIN C_PSN_COMPANY C
            ON MEL.CMPID = C.CMPID
            WHERE 1 = 1
        ";

        /// <summary>
        /// MELID &lt;&gt; ? leaves the record being edited out of the check, so saving an unchanged
        /// name is not reported as a duplicate.
        /// </summary>
        private readonly string _dupMelName =
            @"
            SELECT MELNAME
            FROM   A_BS_MEALTIME
            WHERE  MELID <> ? 
            AND    MELNAME = ?
        ";

        /// <summary>
        /// The first column is a constant BIT 0 named SELECT on every row, giving the grid an
        /// unticked selection value.
        /// </summary>
        private const string _searchHeader =
            @"
            SELECT CONVERT(BIT,0) AS ""SELECT"", MELID, A.CMPID, B.CMPNAME, MELTYPE, MELNAME, MELTIMEMINWORK, MELTIMEMINCOMPULSORY, MELDESCRIPTION 
              FROM A_BS_MEALTIME A
              LEFT OUTER JOIN C_PSN_COMPANY B
                ON A.CMPID = B.CMPID
             WHERE 1=1
        ";

        /// <summary>
        /// MELTIMESTART &lt;&gt; '' is not true when the left join finds no window (NULL), so meal
        /// times without windows and windows with an empty start are both dropped.
        /// </summary>
        private const string _searchDetail =
            @"
            SELECT A.MELID, MELNO, MELTIMESTART, MELTIMEEND, 
                   ISNULL(RNDID, 0) AS RNDID, 
		           ISNULL(MELISDEDUCTION, 0) AS MELISDEDUCTION, 
		           ISNULL(MELISCOMPULSORY, 0) AS MELISCOMPULSORY, 
                   MELTIMECOMPULSORY
              FROM A_BS_MEALTIME A
              LEFT OUTER JOIN A_BS_MEALTIME_FUNCTION B
	            ON A.MELID = B.MELID
             WHERE 1 = 1
             AND B.MELTIMESTART <> ''
        ";

        /// <summary>
        /// Times appear to be stored as four-character strings such as "1230", which this query
        /// turns into "12:30". LEN(NULL) is NULL, so a missing compulsory time falls to the ELSE
        /// branch and returns ''.
        /// </summary>
        private const string _selReportDetailInfo = @"
             SELECT MELNO, 
		            SUBSTRING(MELTIMESTART, 1, 2) + ':' + SUBSTRING(MELTIMESTART, 3, 2) AS MELTIMESTART,
		            SUBSTRING(MELTIMEEND, 1, 2) + ':' + SUBSTRING(MELTIMEEND, 3, 2) AS MELTIMEEND,
                   ISNULL(MELISDEDUCTION, 0) AS MELISDEDUCTION, 
                   ISNULL(MELISCOMPULSORY, 0) AS MELISCOMPULSORY, 
                   CASE WHEN LEN(MELTIMECOMPULSORY) > 0
                   THEN SUBSTRING(MELTIMECOMPULSORY, 1, 2) + ':' + SUBSTRING(MELTIMECOMPULSORY, 3, 2) 
                   ELSE ''
                   END MELTIMECOMPULSORY
              FROM A_BS_MEALTIME A
              LEFT OUTER JOIN A_BS_MEALTIME_FUNCTION B
                ON A.MELID = B.MELID
             WHERE 1 = 1
             AND A.MELID = ?
             AND B.MELTIMESTART <> ''
        ";

        /// <summary>
        /// Returns one scalar per company; isFuncUse converts it to a bool.
        /// </summary>
        private const string _selIsFuncUse = @"
            SELECT GENISFUNCTION 
            FROM A_BS_GENERAL
            WHERE CMPID = ?
        "; // 회사별 조정코드 사용여부를 SELECT 한다.

        #endregion +++++ Constants.

        #region +++++ Save

        /// <summary>
        /// Save를 해준다.
        /// </summary>
        /// <param name="Dm">입력된 정보</param>
        /// <param name="FkDm">입력된 정보</param>
        /// <returns>성공여부</returns>
        public ActionResult Save(MealTimeDM Dm, MealTimeFuncKeyDM[] FkDm) {
            // A MelID of 0 marks a record that has never been saved. Any other value is treated as
            // an existing key.
            if (Dm.MelID == 0) {
                return this.Insert(Dm, FkDm);
            } else {
                return this.Update(Dm, FkDm);
            }
        }

        #endregion +++++ Save

        #region +++++ Insert

        /// <summary>
        /// 식사시간을 입력하기 위한 함수
        /// </summary>
        /// <param name="Dm">입력된 정보</param>
        /// <param name="FkDm">입력된 정보</param>
        /// <returns>성공여부</returns>
        public ActionResult Insert(MealTimeDM Dm, MealTimeFuncKeyDM[] FkDm) {
            // result stays null until the catch or the code after finally builds it.
            ActionResult result = null;

            OleDbConnection cnn = null;
            OleDbTransaction tran = null;

            try {
                // Begin Transaction.
                cnn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cnn.Open();
                // Every statement below passes tran, so they all run on this one connection and
                // are committed or rolled back together.
                tran = cnn.BeginTransaction();

                // Main Table.
                this.InsertMealTime(tran, Dm, FkDm);

                // Transaction Commit.
                tran.Commit();
            } catch {
                // ADO.NET sets Connection to null once a transaction is committed or rolled back,
                // so this check skips Rollback on a transaction that is already finished.
                if (tran != null && tran.Connection != null) {
                    tran.Rollback();
                }

                // If the failure came after UpdateMelID, Dm.MelID already holds the key read
                // inside the rolled-back transaction, and a later Save with this DM takes the
                // Update path.
                result = new ActionResult("Err_Action_Failed", Dm.MelID);
                result.Message.AddMessagePiece("@@Value", Dm.MelName);
                return result;
            } finally {
                // finally also runs after the return in catch, so the transaction and connection
                // are disposed on both the success and the failure path.
                if (tran != null) {
                    tran.Dispose();
                }

                if (cnn != null) {
                    cnn.Dispose();
                }
            }

            // Success reports Dm.MelID, which for an insert is the key read back after the insert.
            result = new ActionResult("Info_Action_Succeed", Dm.MelID);
            result.Message.AddMessagePiece("@@Value", Dm.MelName);
            return result;
        }

        #endregion +++++ Insert

        #region +++++ Update

        /// <summary>
        /// 식사시간을 수정하기 위한 함수
        /// </summary>
        /// <param name="Dm">입력된 정보</param>
        /// <param name="FkDm">입력된 정보</param>
        /// <returns>성공여부</returns>
        public ActionResult Update(MealTimeDM Dm, MealTimeFuncKeyDM[] FkDm) {
            // Same open, run, commit-or-rollback pattern as Insert, except that Dm.MelID is the
            // existing key and is never changed here.
            ActionResult result = null;

            OleDbConnection cnn = null;
            OleDbTransaction tran = null;

            try {
                // Begin Transaction.
                cnn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cnn.Open();
                tran = cnn.BeginTransaction();

                // Main Table.
                this.UpdateMealTime(tran, Dm, FkDm);

                // Transaction Commit.
                tran.Commit();
            } catch {
                if (tran != null && tran.Connection != null) {
                    tran.Rollback();
                }

                // Both the error and success results report the key that was being updated,
                // together with the name from the DM.
                result = new ActionResult("Err_Action_Failed", Dm.MelID);
                result.Message.AddMessagePiece("@@Value", Dm.MelName);
                return result;
            } finally {
                if (tran != null) {
                    tran.Dispose();
                }

                if (cnn != null) {
                    cnn.Dispose();
                }
            }

            result = new ActionResult("Info_Action_Succeed", Dm.MelID);
            result.Message.AddMessagePiece("@@Value", Dm.MelName);
            return result;
        }

        #endregion +++++ Update

        #region +++++ Delete

        /// <summary>
        /// 식사시간을 삭제하기 위한 함수
        /// </summary>
        /// <param name="Dm">입력된 정보</param>
        /// <returns>성공여부</returns>
        public ActionResult Delete(MealTimeDM Dm) {
            // Only Dm.MelID drives the delete. Dm.MelName is used only in the result message.
            ActionResult result = null;

            OleDbConnection cnn = null;
            OleDbTransaction tran = null;

            try {
                // Begin Transaction.
                cnn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cnn.Open();
                tran = cnn.BeginTransaction();

                // Main Table.
                this.DeleteMealTime(tran, Dm);

                // Transaction Commit.
                tran.Commit();
            } catch {
                if (tran != null && tran.Connection != null) {
                    tran.Rollback();
                }

                // A rollback here leaves both the window rows and the main row in place, because
                // both deletes share one transaction.
                result = new ActionResult("Err_Action_Failed", Dm.MelID);
                result.Message.AddMessagePiece("@@Value", Dm.MelName);
                return result;
            } finally {
                if (tran != null) {
                    tran.Dispose();
                }

                if (cnn != null) {
                    cnn.Dispose();
                }
            }

            result = new ActionResult("Info_Action_Succeed", Dm.MelID);
            result.Message.AddMessagePiece("@@Value", Dm.MelName);
            return result;
        }

        #endregion +++++ Delete

        #region +++++ DeleteMealTime

        /// <summary>
        /// 식사시간을 삭제하기 위한 함수 
        /// </summary>
        /// <param name="tran">Transaction</param>
        /// <param name="Dm">식사시간 정보</param>
        private void DeleteMealTime(OleDbTransaction tran, MealTimeDM Dm) {
            OleDbParamList parms = new OleDbParamList();

            // Both delete statements have a single ? for MELID, so one parameter list serves both
            // calls.
            parms.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = Dm.MelID;

            // Window rows of the MELID are deleted before the main row. A MELID with no window
            // rows simply deletes zero rows here.
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMealTimeFunction, parms);
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMealTime, parms);
        }

        #endregion +++++ DeleteMealTime

        #region +++++ DeleteSearchMealTime

        /// <summary>
        /// Grid에서 선택된 식사시간을 삭제하기 위한 함수 
        /// </summary>
        /// <param name="tran">Transaction</param>
        /// <param name="deleteList">삭제할 식사시간 목록</param>
        private void DeleteSearchMealTime(OleDbTransaction tran, List<MealTimeDM> deleteList) {
            // One parameter list is reused for every item; it holds one parameter while an item is
            // processed.
            OleDbParamList parms = new OleDbParamList();

            foreach (MealTimeDM dm in deleteList) {
                // Each item gets its own MELID value. All deletes run on the caller's single
                // transaction, so a failure on any item rolls back every earlier item too.
                parms.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = dm.MelID;
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMealTimeFunction, parms);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMealTime, parms);

                // Without this Clear the next item would add a second parameter to a query with
                // one placeholder. An empty deleteList runs no statements.
                parms.Clear();
            }
        }

        #endregion +++++ DeleteSearchMealTime

        #region +++++ InsertMealTime

        /// <summary>
        /// 식사시간을 입력하기 위한 함수 
        /// </summary>
        /// <param name="tran">Transaction</param>
        /// <param name="Dm">입력된 정보</param>
        /// <param name="FkDm">입력된 정보</param>
        private void InsertMealTime(OleDbTransaction tran, MealTimeDM Dm, MealTimeFuncKeyDM[] FkDm) {

            OleDbParamList parms = new OleDbParamList();

            // Parameters are added in the column order of _insMealTime. The names are not used for
            // binding.
            parms.Add(new OleDbParameter("p_cmpID", OleDbType.Integer)).Value = Dm.CmpID;
            parms.Add(new OleDbParameter("p_melType", OleDbType.Integer)).Value = Dm.MelType;
            parms.Add(new OleDbParameter("p_melName", OleDbType.VarWChar)).Value = Dm.MelName;
            parms.Add(new OleDbParameter("p_melTimeMinWork", OleDbType.VarWChar)).Value = Dm.MinWorkTime;
            // Binds the fifth placeholder, MELTIMEMINCOMPULSORY, from Dm.CompulsoryTime.
            parms.Add(new OleDbParameter("p_melTimeCompulsory", OleDbType.VarWChar)).Value = Dm.CompulsoryTime;
            parms.Add(new OleDbParameter("p_melDescription", OleDbType.VarWChar)).Value = Dm.Description;

            // Runs on tran so that the identity read in UpdateMelID is in the same session as this
            // insert.
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMealTime, parms);

            // Executes the queries for updating key ID.
            UpdateMelID(tran, Dm);

            // This must follow UpdateMelID, because the window rows take Dm.MelID as their foreign
            // value. Before that call it is still 0.
            InsertMealTimeFunction(tran, Dm, FkDm);
        }

        /// <summary>
        /// Writes the break windows of FkDm under Dm.MelID (insert, and update after the old rows are deleted).
        /// </summary>
        private void InsertMealTimeFunction(OleDbTransaction tran, MealTimeDM Dm, MealTimeFuncKeyDM[] FkDm) {
            // Only meal type 1 has break windows. For any other type FkDm is ignored and no rows
            // are written.
            if (Dm.MelType == 1) {
                // A null FkDm throws here for type 1, and the caller's catch rolls back the whole
                // save. An empty array writes no windows.
                for (int i = 0; i < FkDm.Length; i++) {
                    // A fresh list is built per window. The Clear after execution only empties it
                    // before it goes out of scope.
                    OleDbParamList parms2 = new OleDbParamList();

                    // The eight values follow the column order of _insMealTimeFunction. MELNO
                    // comes from the caller and is not renumbered here.
                    parms2.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = Dm.MelID;
                    parms2.Add(new OleDbParameter("p_melNo", OleDbType.Integer)).Value = FkDm[i].MelNo;
                    parms2.Add(new OleDbParameter("p_melTimeStart", OleDbType.VarWChar)).Value = FkDm[i].StartTime;
                    parms2.Add(new OleDbParameter("p_melTimeEnd", OleDbType.VarWChar)).Value = FkDm[i].EndTime;
                    parms2.Add(new OleDbParameter("p_RndID", OleDbType.Integer)).Value = FkDm[i].RndID;
                    parms2.Add(new OleDbParameter("p_melIsDeduction", OleDbType.VarWChar)).Value = FkDm[i].IsDeduction;
                    parms2.Add(new OleDbParameter("p_melIsCompulsory", OleDbType.VarWChar)).Value = FkDm[i].IsCompulsory;
                    parms2.Add(new OleDbParameter("p_meTimeCompulsory", OleDbType.VarWChar)).Value = FkDm[i].CompDeductionTime;

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMealTimeFunction, parms2);

                    parms2.Clear();
                }
            }
        }

        #endregion +++++ InsertMealTime

        #region +++++ UpdateMelID

        /// <summary>
        /// Meal Time Key를 구하여 Meal Time DM에 Update 한다.
        /// </summary>
        /// <param name="tran">Transaction</param>
        /// <param name="Dm">식사시간 정보</param>
        private void UpdateMelID(OleDbTransaction tran, MealTimeDM Dm) {
            int maxKey = 0;
            try {
                // This has to run on the same transaction as the main-table insert. A separate
                // connection would not see the key that insert generated.
                maxKey = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(tran, _selMaxMelID));
            } catch {
                throw;
            }

            // Insert never sets MELID, so the key is the identity of this session's insert, read
            // inside the same transaction just after it. If the read throws, the insert is rolled back.
            Dm.UpdateMelID(maxKey);
        }

        #endregion +++++ UpdateMelID

        #region +++++ UpdateMealTime

        /// <summary>
        /// 식사시간을 수정하기 위한 함수 
        /// </summary>
        /// <param name="tran">Transaction</param>
        /// <param name="Dm">입력된 정보</param>
        /// <param name="FkDm">입력된 정보</param>
        private void UpdateMealTime(OleDbTransaction tran, MealTimeDM Dm, MealTimeFuncKeyDM[] FkDm) {

            OleDbParamList parms = new OleDbParamList();

            // The six SET values keep the same order as in the insert, and the WHERE key follows
            // them.
            parms.Add(new OleDbParameter("p_cmpID", OleDbType.Integer)).Value = Dm.CmpID;
            parms.Add(new OleDbParameter("p_melType", OleDbType.Integer)).Value = Dm.MelType;
            parms.Add(new OleDbParameter("p_melName", OleDbType.VarWChar)).Value = Dm.MelName;
            parms.Add(new OleDbParameter("p_melTimeMinWork", OleDbType.VarWChar)).Value = Dm.MinWorkTime;
            parms.Add(new OleDbParameter("p_melTimeCompulsory", OleDbType.VarWChar)).Value = Dm.CompulsoryTime;
            parms.Add(new OleDbParameter("p_melDescription", OleDbType.VarWChar)).Value = Dm.Description;
            // MELID must be the last parameter because its placeholder is the last one in
            // _upMealTime.
            parms.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = Dm.MelID;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _upMealTime, parms);

            // For type 1 the window rows of this MELID are removed and every FkDm entry is written
            // again, so new windows and a switch to type 1 are both stored.
            if (Dm.MelType == 1) {
                OleDbParamList parmsDel = new OleDbParamList();
                parmsDel.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = Dm.MelID;
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMealTimeFunction, parmsDel);
            }
            // For a type other than 1 this call writes nothing, and no delete ran above, so any
            // window rows already stored for this MELID are kept unchanged.
            InsertMealTimeFunction(tran, Dm, FkDm);
        }

        #endregion +++++ UpdateMealTime

        #region +++++ GetMealTimeInfo

        /// <summary>
        /// Meal Time Main 에서 식사시간 정보를 가지고 오기 위한 함수
        /// </summary>
        /// <param name="MelID">key</param>
        /// <returns>결과Table</returns>
        public DataTable GetMealTimeInfo(int MelID) {
            OleDbParamList parms = new OleDbParamList();

            parms.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = MelID;

            // Returns the main-table columns for this MELID. The table is empty if no row has that
            // key.
            return SysVariable.QueryHelper.FillDataTable(_selMealTimeInfo, parms);
        }

        #endregion +++++ GetMealTimeInfo

        #region +++++ GetMealTimeFunc

        /// <summary>
        /// Meal Time Function 에서 식사시간 정보를 가지고 오기 위한 함수
        /// </summary>
        /// <param name="MelID">key</param>
        /// <returns>결과Table</returns>
        public DataTable GetMealTimeFunc(int MelID) {
            OleDbParamList parms = new OleDbParamList();

            parms.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = MelID;

            // Returns the windows of one meal time in MELNO order, with NULL flags and RNDID shown
            // as 0.
            return SysVariable.QueryHelper.FillDataTable(_selMealTimeFunc, parms);
        }

        #endregion +++++ GetMealTimeFunc

        #region ++++++ GetOptionList. 코드 해석.

        /// <summary>
        /// DB로부터 Option List를 읽어온다.
        /// </summary>
        /// <param name="sCodeM">대분류코드</param>
        /// <param name="sCodeD">소분류코드</param>
        /// <returns>Option List</returns>
        public DataTable GetOptionList(string sCodeM, string sCodeD) {
            try {
                OleDbParamList parms = new OleDbParamList();

                // The two codes bind to OPTIONCODEM and OPTIONCODED in this order.
                parms.Add(new OleDbParameter("CODEM", OleDbType.VarChar)).Value = sCodeM;
                parms.Add(new OleDbParameter("CODED", OleDbType.VarChar)).Value = sCodeD;

                // Only the column name comes from the language setting. The two codes are still
                // bound as parameters.
                string query = String.Format(this._selOptionList, SysEnv.Application.LanguageType);

                return SysVariable.QueryHelper.FillDataTable(query, parms);
            } catch {
                // Any failure, in formatting or in the query, is replaced by a localized
                // Err_Action_Failed exception, and the original exception is not passed on.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        #endregion ++++++ GetOptionList. 코드 해석.

        #region +++++ GetDataViewGridCombo. GridCombo Datatable 가져오기.

        /// <param name="cmpID">회사 코드</param>
        /// <returns>DataTable</returns>
        /// <summary>
        /// Grid Combo Datatable을 가져온다.
        /// </summary>
        public DataTable GetDataViewGridCombo(int cmpID) {
            StringBuilder query = new StringBuilder();
            query.Append(_selDataViewGridCombo);

            // A cmpID of 0 means no company filter. For example, a cmpID of 3 appends " AND
            // MEL.CMPID = 3". Because cmpID is an int, only digits and a sign can be formatted
            // into the SQL.
            if (cmpID != 0) {
                query.AppendFormat(" AND MEL.CMPID = {0}", cmpID);
            }

            // The ordering is appended last, after any filter, so it stays at the end of the
            // statement.
            query.Append(" ORDER BY MELID ");

            return SysVariable.QueryHelper.FillDataTable(query.ToString());
        }

        #endregion +++++ GetDataViewGridCombo. GridCombo Datatable 가져오기.

        #region +++++ isDupMelName. 중복 식사시간명 체크

        /// <param name="Dm">식사시간 정보</param>
        /// <summary>
        /// 식사시간명을 중복 체크한다.
        /// </summary>
        public bool isExistMelName(MealTimeDM Dm) {
            bool isExist = false;

            OleDbParamList parms = new OleDbParamList();
            // A new record has MelID 0, so only rows with MELID 0 are excluded and its name is
            // compared against every other meal time.
            parms.Add(new OleDbParameter("MELID", OleDbType.Integer)).Value = Dm.MelID;
            parms.Add(new OleDbParameter("MELNAME", OleDbType.VarWChar)).Value = Dm.MelName;

            // The reader is disposed once it has been read.
            using (OleDbDataReader rs = SysVariable.QueryHelper.ExecuteReader(this._dupMelName, parms)) {
                // MELNAME = ? never matches NULL, so any returned row has a name and sets isExist
                // to true. No rows leaves false.
                while (rs.Read()) {
                    if (rs[0] == null) {
                        isExist = false;
                    } else {
                        isExist = true;
                    }
                }
            }
            return isExist;
        }

        #endregion +++++ isDupMelName. 중복 식사시간명 체크

        #region +++++ SearchGrid. 식사시간 정보를 Grid에 뿌리기 위한 Function

        /// <summary>
        /// Master 식사시간 정보를 Grid에 뿌려준다.
        /// </summary>
        /// <param name="Dm">MealTime DM</param>
        /// <returns>DataSet</returns>
        public DataSet SearchGrid(MealTimeDM Dm) {
            DataSet result = new DataSet();
            DataTable dtHeader = new DataTable();
            DataTable dtDetail = new DataTable();
            StringBuilder sbHeader = new StringBuilder();
            StringBuilder sbDetail = new StringBuilder();

            sbHeader.Append(_searchHeader);
            sbDetail.Append(_searchDetail);

            // A null Dm applies no filters and returns every meal time with its windows.
            if (Dm != null) {
                if (Func.ConvStr(Dm.MelName).Length > 0) {
                    // Doubling single quotes keeps the name inside the N'...' literal. For
                    // example, "Lunch's " becomes N'%Lunch''s%'. Any % or _ in the name still acts
                    // as a LIKE wildcard.
                    sbHeader.AppendFormat(" AND MELNAME LIKE N'%{0}%'", Dm.MelName.TrimEnd().Replace("'", "''"));
                    sbDetail.AppendFormat(" AND A.MELNAME LIKE N'%{0}%'", Dm.MelName.TrimEnd().Replace("'", "''"));
                }

                // Each filter is added to both queries in the same form, so the detail rows belong
                // to the same meal times as the header rows.
                if (Func.ConvInt(Dm.CmpID) != 0) {
                    sbHeader.AppendFormat(" AND A.CMPID = {0}", Dm.CmpID);
                    sbDetail.AppendFormat(" AND A.CMPID = {0}", Dm.CmpID);
                }
            }

            sbHeader.AppendFormat(" ORDER BY MELID");
            // Details are ordered by meal time and then by window number, so each meal time's
            // windows appear together in MELNO order.
            sbDetail.AppendFormat(" ORDER BY A.MELID, MELNO ");

            dtHeader = SysVariable.QueryHelper.FillDataTable(sbHeader.ToString());
            dtDetail = SysVariable.QueryHelper.FillDataTable(sbDetail.ToString());

            // The header table must be added first, because the relation takes Tables[0] as parent
            // and Tables[1] as child. DataRelation also creates a unique constraint on header
            // MELID and a foreign key on detail MELID, so adding it throws if any detail MELID is
            // missing from the header.
            result.Tables.Add(dtHeader);
            result.Tables.Add(dtDetail);

            //relation 걸어줌
            result.Relations.Add("dsTime"
                                , result.Tables[0].Columns["MELID"]
                                , result.Tables[1].Columns["MELID"]);

            return result;
        }

        #endregion +++++ SearchGrid. 식사시간 정보를 Grid에 뿌리기 위한 Function

        #region +++++ SearchDelete

        /// <summary>
        /// Deletes every listed meal time and its windows in one transaction, so either all of them
        /// are removed or none are.
        /// </summary>
        public ActionResult SearchDelete(List<MealTimeDM> deleteList) {
            ActionResult result = null;

            OleDbConnection cnn = null;
            OleDbTransaction tran = null;

            try {
                // Begin Transaction.
                cnn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cnn.Open();
                tran = cnn.BeginTransaction();

                // Main Table.
                this.DeleteSearchMealTime(tran, deleteList);

                // Transaction Commit.
                tran.Commit();
            } catch {
                if (tran != null && tran.Connection != null) {
                    tran.Rollback();
                }

                // The failure result carries no meal names, because the rollback means no item in
                // the list was deleted.
                result = new ActionResult("Err_Delete_Failed");

                return result;
            } finally {
                if (tran != null) {
                    tran.Dispose();
                }

                if (cnn != null) {
                    cnn.Dispose();
                }
            }

            result = new ActionResult("Info_Delete_Succeed");

            // On success each deleted meal time gets its own log message with its name, in list
            // order. An empty list succeeds with no log messages.
            foreach (MealTimeDM dm in deleteList) {
                LocalizableStarMessage resultMsg = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                resultMsg.AddMessagePiece("@@Value", dm.MelName);
                result.LogMessages.Add(resultMsg);
            }

            return result;
        }

        #endregion +++++ SearchDelete

        #region +++++ GetReportDetailInfo

        /// <summary>
        /// 조회용 Report의 조정시간을 가져오기 위한 함수
        /// </summary>
        /// <param name="MelID">key</param>
        /// <returns>결과Table</returns>
        public DataTable GetReportDetailInfo(int MelID) {
            OleDbParamList parms = new OleDbParamList();

            parms.Add(new OleDbParameter("p_melID", OleDbType.Integer)).Value = MelID;

            // Returns this meal time's windows with times shown as HH:MM, for use in a report.
            return SysVariable.QueryHelper.FillDataTable(_selReportDetailInfo, parms);
        }

        #endregion +++++ GetReportDetailInfo

        #region +++++ isFuncUse. 조정코드 사용여부 체크

        /// <param name="CmpID">회사 코드</param>
        /// <summary>
        /// 조정코드 사용여부를 체크한다.
        /// </summary>
        public bool isFuncUse(int CmpID) {
            OleDbParamList parms = new OleDbParamList();
            parms.Add(new OleDbParameter("p_CmpID", OleDbType.Integer)).Value = CmpID;

            // Convert.ToBoolean maps a BIT 1 to true, and a null scalar to false.
            bool boolResult = Convert.ToBoolean(SysVariable.QueryHelper.ExecuteScalar(_selIsFuncUse, parms));

            return boolResult;
        }

        #endregion +++++ isFuncUse. 조정코드 사용여부 체크
    }
}
