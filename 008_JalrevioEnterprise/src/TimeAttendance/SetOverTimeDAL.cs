/*
 * Stores and reads overtime rules in A_BS_OVERTIME and their per-period settings in
 * A_BS_OVERTIMESET over OleDb, where every ? parameter is bound by position. Save sends a model to
 * Insert or Update by its OverTimeId. Each write path opens its own connection and runs all its
 * statements on one transaction, turning any exception into a rollback and a failed ActionResult.
 * Inserts read generated keys back with SELECT @@IDENTITY on that transaction and write them into
 * the shared SetOverTimeDM, so later steps in the same call rely on earlier steps having filled
 * it. Updates first load the stored setting ids, then update, insert or delete the before-shift,
 * daily, weekly and monthly settings according to each flag.
 */
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
using Jalrevio.Localization;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace Jalrevio.Enterprise.TimeAttendance 
{
    /// <summary>
    /// Holds no fields other than constants, and each public write method opens and disposes its
    /// own connection, so instances carry no state between calls.
    /// </summary>
    public class SetOverTimeDAL 
    {
        #region [SQL Query]
        /// <summary>
        /// The four flags pass through ISNULL, so callers get 0 instead of DBNull for an unset
        /// flag, while the four set-id columns can still come back null. There is no WHERE clause
        /// because GetOverTime appends one only when a company is given.
        /// </summary>
        const string _selOverTime = 
            " SELECT OTRID,CMPID,OTRNAME,ISNULL(OTRISBEFORE,0) AS OTRISBEFORE,ISNULL(OTRISDAILY,0) AS OTRISDAILY," +
            "ISNULL(OTRISWEEKLY,0) AS OTRISWEEKLY,ISNULL(OTRISMONTHLY,0) AS OTRISMONTHLY,OTRBEFORESETID," +
            "OTRDAILYSETID,OTRWEEKLYSETID,OTRMONTHLYSETID,OTRDESCRIPTION FROM A_BS_OVERTIME ";

        /// <summary>
        /// The only placeholder is OTSID, so GetOverTimeSet's single argument is bound as a setting
        /// id whatever its parameter is named. OTSTYPE and the cumulative flag are not in the
        /// select list.
        /// </summary>
        const string _selOverTimeSet =
            " SELECT OTSID,OTRID,OTSTIMERECOGMIN,OTSTIMEMIN,OTSTIMEMAX,OTSTIMEISDEDUCTION,OTSTO1,OTSTO2,OTSTO3,OTSTO4,OTSTO5 FROM A_BS_OVERTIMESET WHERE OTSID = ? ";
       
        /// <summary>
        /// Runs after the setting rows of the same OTRID have been deleted, in both Delete and
        /// DeleteOvertTime.
        /// </summary>
        const string _delOverTime = " DELETE FROM A_BS_OVERTIME WHERE OTRID = ? ";

        /// <summary>
        /// Has no WHERE clause of its own, and GetCompany always appends one.
        /// </summary>
        const string _selCompany =
            " SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";

        /// <summary>
        /// Takes three positional arguments: a numeric id, a string id and a type tag. Both delete
        /// paths pass the rule id, an empty string and "OTRID".
        /// </summary>
        const string _delOverTimeRelationTable = 
            "EXEC RELATIONTABLEDELETETA ?,?,? ";

        /// <summary>
        /// OTRID is not in the column list; its value comes from the database and is read back
        /// through _selMaxOverTime. The four set-id columns are not written here either and are
        /// filled in by the _upd...SetId statements.
        /// </summary>
        const string _insOverTime =
            " INSERT INTO A_BS_OVERTIME(CMPID,OTRNAME,OTRISBEFORE,OTRISDAILY,OTRISWEEKLY,OTRISMONTHLY,OTRDESCRIPTION) VALUES ( ?,?,?,?,?,?,? ) ";

        /// <summary>
        /// Weekly shape: 11 values with OT1 to OT5 but no deduction or cumulative flag. Monthly
        /// inserts also execute this text, since its column list and order are the ones the monthly
        /// values need.
        /// </summary>
        const string _insWeeklyOverTimeSet =
            " INSERT INTO A_BS_OVERTIMESET (OTRID,CMPID,OTSTYPE,OTSTIMERECOGMIN,OTSTIMEMIN,OTSTIMEMAX,OTSTO1,OTSTO2,OTSTO3,OTSTO4,OTSTO5) " +
            "VALUES (?,?,?,?,?,?,?,?,?,?,?)";

        const string _insMonthlyOverTimeSet =
            " INSERT INTO A_BS_OVERTIMESET (OTRID,CMPID,OTSTYPE,OTSTIMERECOGMIN,OTSTIMEMIN,OTSTIMEMAX,OTSTO1,OTSTO2,OTSTO3,OTSTO4,OTSTO5) " +
            "VALUES (?,?,?,?,?,?,?,?,?,?,?)";

        /// <summary>
        /// Daily shape: 13 values. It is the only setting insert that writes OTSTIMEISCUMULATIVE,
        /// and it also carries the deduction flag and OT1 to OT5, so callers must add 13 parameters
        /// in exactly this order.
        /// </summary>
        const string _insDailyOverTimeSet =
            " INSERT INTO A_BS_OVERTIMESET (OTRID,CMPID,OTSTYPE,OTSTIMERECOGMIN,OTSTIMEMIN,OTSTIMEMAX,OTSTIMEISDEDUCTION,OTSTIMEISCUMULATIVE,OTSTO1,OTSTO2,OTSTO3,OTSTO4,OTSTO5) " +
            "VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?) ";

        /// <summary>
        /// Before-shift shape: 7 values, including the deduction flag but no OT1 to OT5 and no
        /// cumulative flag.
        /// </summary>
        const string _insBeforeOverTimeSet =
             " INSERT INTO A_BS_OVERTIMESET (OTRID,CMPID,OTSTYPE,OTSTIMERECOGMIN,OTSTIMEMIN,OTSTIMEMAX,OTSTIMEISDEDUCTION) " +
             "VALUES (?,?,?,?,?,?,?) ";

        /// <summary>
        /// Returns the last identity value generated on this connection, not a table maximum. It is
        /// only meaningful on the same transaction directly after the A_BS_OVERTIME insert.
        /// </summary>
        const string _selMaxOverTime =
            " SELECT @@IDENTITY ";

        /// <summary>
        /// Same statement as _selMaxOverTime. It runs directly after each setting insert to get
        /// that row's OTSID.
        /// </summary>
        const string _selMaxOverTimeSet =
            " SELECT @@IDENTITY ";

        /// <summary>
        /// Each of the four set-id updates takes the setting id first and the rule id second.
        /// Callers add parameters in that order because OleDb ignores parameter names and binds by
        /// position.
        /// </summary>
        const string _updOverTimeDailySetId =
            " UPDATE A_BS_OVERTIME SET OTRDAILYSETID = ? WHERE OTRID = ? ";

        const string _updOverTimeBeforeSetId =
            " UPDATE A_BS_OVERTIME SET OTRBEFORESETID = ? WHERE OTRID = ? ";

        const string _updOverTimeWeeklySetId =
            " UPDATE A_BS_OVERTIME SET OTRWEEKLYSETID = ? WHERE OTRID = ? ";

        const string _updOverTimeMonthlySetId = 
            " UPDATE A_BS_OVERTIME SET OTRMONTHLYSETID = ? WHERE OTRID = ? ";

        /// <summary>
        /// CMPID and the set-id columns are not written here, so a rule keeps the company it was
        /// inserted with. The set ids are maintained by the per-type methods before this statement
        /// runs.
        /// </summary>
        const string _updOverTime =
            " UPDATE A_BS_OVERTIME SET OTRNAME = ? , OTRISBEFORE = ? , OTRISDAILY = ? , OTRISWEEKLY = ? , OTRISMONTHLY = ? , OTRDESCRIPTION = ? WHERE OTRID = ? ";

        /// <summary>
        /// ISNULL turns an unlinked setting into 0. SetOverTimeSetId stores that 0 in the model,
        /// and the existence check then finds no setting under id 0, which sends the update path to
        /// its insert branch.
        /// </summary>
        const string _seliDSOverTimeSet =
                     " SELECT ISNULL(OTRBEFORESETID,0) AS OTRBEFORESETID , ISNULL(OTRDAILYSETID,0) AS OTRDAILYSETID , ISNULL(OTRWEEKLYSETID,0) AS OTRWEEKLYSETID , ISNULL(OTRMONTHLYSETID,0) AS OTRMONTHLYSETID " +
                     "FROM A_BS_OVERTIME " +
                     "WHERE OTRID = ? ";

        /// <summary>
        /// Because the WHERE clause filters on a column of B, the outer join keeps only matched
        /// rows. The result has a row only when a setting with this OTSID exists and its OTRID
        /// matches some rule, not necessarily the rule being saved.
        /// </summary>
        const string _selExistOverTimeSetId =
            " SELECT B.OTSID " +
             "FROM A_BS_OVERTIME A " +
             "LEFT OUTER JOIN A_BS_OVERTIMESET B ON A.OTRID = B.OTRID " +
             "WHERE B.OTSID = ? ";

        /// <summary>
        /// Changes only the time values and the deduction flag. OTSTYPE, CMPID and OTRID of the
        /// setting stay as inserted.
        /// </summary>
        const string _updBeforeOvetTimeSet =
            " UPDATE A_BS_OVERTIMESET SET OTSTIMERECOGMIN = ? ,OTSTIMEMIN = ?, OTSTIMEMAX = ? , OTSTIMEISDEDUCTION = ? WHERE OTSID = ? ";

        /// <summary>
        /// Takes ten values followed by OTSID as the eleventh parameter, and the daily update
        /// method adds them in that order.
        /// </summary>
        const string _updDailyOverTimeSet =
            " UPDATE A_BS_OVERTIMESET SET OTSTIMERECOGMIN = ? ,OTSTIMEMIN = ?, OTSTIMEMAX = ? , OTSTIMEISDEDUCTION = ? , OTSTIMEISCUMULATIVE = ? , OTSTO1 = ? , OTSTO2 = ? , OTSTO3 = ? , OTSTO4 = ? , OTSTO5 = ?  WHERE OTSID = ? ";

        /// <summary>
        /// Takes eight values followed by OTSID. There is no deduction flag, matching the weekly
        /// insert shape.
        /// </summary>
        const string _updWeeklyOverTimeSet =
            " UPDATE A_BS_OVERTIMESET SET OTSTIMERECOGMIN = ? ,OTSTIMEMIN = ?, OTSTIMEMAX = ? , OTSTO1 = ? , OTSTO2 = ? , OTSTO3 = ? , OTSTO4 = ? , OTSTO5 = ?  WHERE OTSID = ? ";

        /// <summary>
        /// Has the same columns and parameter order as the weekly update and differs only in the
        /// values bound.
        /// </summary>
        const string _updMonthlyOverTimeSet =
            " UPDATE A_BS_OVERTIMESET SET OTSTIMERECOGMIN = ? ,OTSTIMEMIN = ?, OTSTIMEMAX = ? , OTSTO1 = ? , OTSTO2 = ? , OTSTO3 = ? , OTSTO4 = ? , OTSTO5 = ?  WHERE OTSID = ? ";

        /// <summary>
        /// Removes every setting that carries the rule's OTRID, whatever its type, including any
        /// row not referenced by the rule's set-id columns.
        /// </summary>
        const string _delOverTimeSet =
            " DELETE A_BS_OVERTIMESET WHERE OTRID = ? ";

        /// <summary>
        /// The update paths pass the id stored on the rule, which is 0 when ISNULL found no linked
        /// setting.
        /// </summary>
        const string _delOverTimeSetById =
            " DELETE A_BS_OVERTIMESET WHERE OTSID = ? ";

        /// <summary>
        /// Exact match on the name with no company filter, so a rule with the same name in any
        /// company counts. The scalar is the name when a row exists.
        /// </summary>
        const string _getExistOverTimeName =
            " SELECT OTRNAME FROM A_BS_OVERTIME WHERE OTRNAME = ? ";

        /// <summary>
        /// The inner query drops rows with the old name before matching the new one. For example,
        /// renaming "A" to "B" while another rule is called "B" returns "B", but saving "A"
        /// unchanged returns no row, because "A" was excluded.
        /// </summary>
        const string _getExistOverTimeNameUpdateMode =
            " SELECT OTRNAME " +
                        "FROM ( " +
                              "SELECT OTRNAME " +
                              "FROM A_BS_OVERTIME " +
                              "WHERE OTRNAME NOT IN (?) " +
                        ")A " +
                        "WHERE OTRNAME = ? ";

        /// <summary>
        /// SELECT is an extra BIT column that is always 0 when loaded. The search adds its own
        /// WHERE and ORDER BY clauses.
        /// </summary>
        const string _searchOverTime =
            " SELECT  CONVERT(BIT,0) AS \"SELECT\",OTRID,CMPID,OTRNAME,OTRISBEFORE,OTRISDAILY,OTRISWEEKLY,OTRISMONTHLY,OTRBEFORESETID,OTRDAILYSETID,OTRWEEKLYSETID,OTRMONTHLYSETID,OTRDESCRIPTION " +
                        "FROM A_BS_OVERTIME ";

        /// <summary>
        /// {0} is filled by string.Format with the current language type and used as a column name
        /// of C_SYS_Common_D to produce OTSTYPENAME. Because this is a format string, any literal
        /// brace added here would need escaping. The left join gives a rule without settings one
        /// row in which every B column is null.
        /// </summary>
        const string _searchOverTimeSet =
            " SELECT B.OTRID,B.OTSID,B.CMPID,B.OTSTYPE," +
                    "(SELECT {0} " +
                        "FROM C_SYS_Common_D " +
                        "WHERE CodeM = 'OVT' AND CodeD = B.OTSTYPE) AS OTSTYPENAME," +
                    "B.OTSTIMERECOGMIN,B.OTSTIMEMIN,B.OTSTIMEMAX,B.OTSTIMEISDEDUCTION," +
                    "B.OTSTO1,B.OTSTO2,B.OTSTO3,B.OTSTO4,B.OTSTO5 " +
                    "FROM A_BS_OVERTIME A " +
                    "LEFT OUTER JOIN A_BS_OVERTIMESET B ON A.OTRID = B.OTRID ";
        

        #endregion

        #region [Category : DATA INSERT/EDIT]

        /// <summary>
        /// An OverTimeId of 0 marks a rule that has not been stored yet. Any other value is treated
        /// as an existing OTRID and routed to Update.
        /// </summary>
        public ActionResult Save (SetOverTimeDM overtimeDm)
        {
            if (overtimeDm.OverTimeId == 0)
            {
                return Insert(overtimeDm);
            }
            else
            {
                return Update(overtimeDm);
            }
        }

        /// <summary>
        /// Trace: with the before and weekly flags set, the rule insert yields its OTRID, then the
        /// before insert and its id read fill OTRBEFORESETID, and the weekly insert and its id read
        /// fill OTRWEEKLYSETID. The daily and monthly references stay unset. On success the new
        /// OTRID is returned in the result.
        /// </summary>
        public ActionResult Insert(SetOverTimeDM overtimeDm)
        {
            ActionResult result = null;

            // The using blocks dispose the transaction before the connection, so neither outlives
            // the call whether it returns through the catch or the end.
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    // The insert and set-id steps share this transaction, and the id reads return
                    // the keys of its own inserts only because the same transaction is passed to
                    // every call.
                    try
                    {
                        // Insert OverTime
                        InsertOverTime(tran, overtimeDm);

                        // Insert OverTimeSet
                        InsertOverTimeSet(tran, overtimeDm);

                        // Commit If all process is Succeed
                        tran.Commit();
                    }
                    catch
                    {
                        // ReCheck Connection Avaliable
                        if (tran.Connection != null)
                        {
                            // Rollback All Process When Exception Occurred
                            tran.Rollback();
                        }
                        // Set ActionResult With Failed and return ActionResult
                        result = new ActionResult("Err_Action_Failed");
                        // The failure result carries only the name. Unlike the success result it
                        // has no id, because the id written into the model belongs to rolled-back
                        // rows.
                        result.Message.AddMessagePiece("@@Value", overtimeDm.OverTimeName);
                        return result;
                    }
                }
            }

            // Set ActionResult With Success
            result = new ActionResult("Info_Action_Succeed", overtimeDm.OverTimeId);
            // By this point OverTimeId holds the identity that UpdateOverTimeId stored, so the
            // caller receives the new key.
            result.Message.AddMessagePiece("@@Value", overtimeDm.OverTimeName);
            return result;
        }

        /// <summary>
        /// The seven parameters follow the ? order of _insOverTime. The model's OverTimeId is
        /// overwritten before the transaction commits, so after a rollback it still holds the id of
        /// the undone insert.
        /// </summary>
        private void InsertOverTime(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
            paramList.Add(new OleDbParameter("p_otrName", OleDbType.VarWChar)).Value = overtimeDm.OverTimeName;
            paramList.Add(new OleDbParameter("p_otrisBefore", OleDbType.Boolean)).Value = overtimeDm.OTBefore;
            paramList.Add(new OleDbParameter("p_otrisDaily", OleDbType.Boolean)).Value = overtimeDm.OTDaily;
            paramList.Add(new OleDbParameter("p_otrisWeekly", OleDbType.Boolean)).Value = overtimeDm.OTWeekly;
            paramList.Add(new OleDbParameter("p_otrisMonthly", OleDbType.Boolean)).Value = overtimeDm.OTMonthly;
            paramList.Add(new OleDbParameter("p_otrDescription", OleDbType.VarWChar)).Value = overtimeDm.Description;

            QueryHelper.ExecuteNonQuery(tran, _insOverTime, paramList);

            // Must follow the insert directly and come before InsertOverTimeSet, which writes
            // OverTimeId into every setting row's OTRID and into each set-id update.
            UpdateOverTimeId(tran, overtimeDm); // OverTimeId
        }

        /// <summary>
        /// Runs the before, daily, weekly and monthly blocks in that order. Each block reads its
        /// own identity straight after its insert, so no other insert may be placed between a
        /// block's insert and its id read. A false flag writes no row and leaves that reference
        /// unset.
        /// </summary>
        private void InsertOverTimeSet(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            OleDbParamList paramListDaily = new OleDbParamList();
            OleDbParamList paramListBefore = new OleDbParamList();
            OleDbParamList paramListWeek = new OleDbParamList();
            OleDbParamList paramListMonth = new OleDbParamList();

            // Seven parameters, in the order of _insBeforeOverTimeSet.
            if (overtimeDm.OTBefore == true)
            {
                paramListBefore.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
                paramListBefore.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
                // The setting type comes from the model and is sent as TinyInt into OTSTYPE, the
                // same code that _searchOverTimeSet later looks up for its display name.
                paramListBefore.Add(new OleDbParameter("p_otsType", OleDbType.TinyInt)).Value = overtimeDm.OtBeforeOtsType;
                // The recognition, minimum and maximum times are sent as VarWChar strings, unlike
                // the Boolean flags and integer ids.
                paramListBefore.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeRecogMin;
                paramListBefore.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeTimeMin;
                paramListBefore.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeTimeMax;
                paramListBefore.Add(new OleDbParameter("p_otsTimeIsDeduction", OleDbType.Boolean)).Value = overtimeDm.OTIsDeductionBefore;

                QueryHelper.ExecuteNonQuery(tran, _insBeforeOverTimeSet, paramListBefore); // INSERT OverTimeSet

                UpdateOverTimeBeforSetId(tran, overtimeDm); // UPDATE OverTimeSetId
            }

            // Thirteen parameters. The cumulative flag sits after the deduction flag, matching
            // _insDailyOverTimeSet.
            if (overtimeDm.OTDaily == true)
            {
                paramListDaily.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
                paramListDaily.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
                paramListDaily.Add(new OleDbParameter("p_otsType", OleDbType.TinyInt)).Value = overtimeDm.OtDailyOtsType;
                paramListDaily.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMin;
                paramListDaily.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMin;
                paramListDaily.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMax;
                paramListDaily.Add(new OleDbParameter("p_otsTimeIsDeduction", OleDbType.Boolean)).Value = overtimeDm.OTIsDeductionDaily;
                paramListDaily.Add(new OleDbParameter("p_otsTimeIsCumulative", OleDbType.Boolean)).Value = overtimeDm.OtsTimeisCumulative;
                paramListDaily.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1;
                paramListDaily.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2;
                paramListDaily.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3;
                paramListDaily.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4;
                paramListDaily.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5;

                QueryHelper.ExecuteNonQuery(tran, _insDailyOverTimeSet, paramListDaily); // INSERT OverTimeSet

                UpdateOverTimeDailySetId(tran, overtimeDm); // UPDATE OverTimeSetId
            }

            // Eleven parameters with week-suffixed model fields, and no deduction or cumulative
            // flag.
            if (overtimeDm.OTWeekly == true)
            {                
                paramListWeek.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
                paramListWeek.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
                paramListWeek.Add(new OleDbParameter("p_otsType", OleDbType.TinyInt)).Value = overtimeDm.OtWeeklyOtsType;
                paramListWeek.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMinWeek;
                paramListWeek.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMinWeek;
                paramListWeek.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMaxWeek;
                paramListWeek.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1Week;
                paramListWeek.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2Week;
                paramListWeek.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3Week;
                paramListWeek.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4Week;
                paramListWeek.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5Week;
               
                QueryHelper.ExecuteNonQuery(tran, _insWeeklyOverTimeSet, paramListWeek); // INSERT OverTimeSet

                UpdateOverTimeWeeklySetId(tran, overtimeDm); // UPDATE OverTimeSetId
            }

            // Fills the same eleven slots as the weekly block but from the month-suffixed model
            // fields and OtMonthlyOtsType.
            if (overtimeDm.OTMonthly == true)
            {
                paramListMonth.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
                paramListMonth.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
                paramListMonth.Add(new OleDbParameter("p_otsType", OleDbType.TinyInt)).Value = overtimeDm.OtMonthlyOtsType;
                paramListMonth.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMinMonth;
                paramListMonth.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMinMonth;
                paramListMonth.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMaxMonth;
                paramListMonth.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1Month;
                paramListMonth.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2Month;
                paramListMonth.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3Month;
                paramListMonth.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4Month;
                paramListMonth.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5Month;

                // Executes the weekly insert text, whose columns and order match these parameters,
                // so the monthly row differs from a weekly one only in its values, OTSTYPE
                // included.
                QueryHelper.ExecuteNonQuery(tran, _insWeeklyOverTimeSet, paramListMonth); // INSERT OverTimeSet

                UpdateOverTimeMonthlySetId(tran, overtimeDm); // UPDATE OverTimeSetId
            }
        }

        /// <summary>
        /// Runs inside the same transaction right after the rule insert, so the last identity is the
        /// row just written and becomes the id that the setting rows and their back-references use.
        /// If the scalar read throws, the save fails and is rolled back.
        /// </summary>
        private void UpdateOverTimeId(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            int id = 0;

            try
            {
                // @@IDENTITY comes back as a numeric scalar, which Func.ConvInt turns into the int
                // id.
                id = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxOverTime));
            }
            catch
            {
                // Only rethrows, so the exception reaches the catch in Insert, which rolls back
                // and reports failure.
                throw;
            }

            // From here on, InsertOverTimeSet reads the id from the model.
            overtimeDm.UpdateOverTimeId(id);
        }

        /// <summary>
        /// Must be called straight after the daily setting insert and before any other setting
        /// insert on this transaction, because the last identity is taken as the id of the row just added.
        /// For example, if the before-shift insert produced OTSID 41 and the daily insert 42,
        /// calling this after the weekly insert would store 43 instead of 42.
        /// </summary>
        private void UpdateOverTimeDailySetId(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            // The model field is set before the UPDATE, so the model keeps this id even if the
            // following statement fails and the transaction is rolled back.
            overtimeDm.OverTimeSetDailyId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxOverTimeSet));

            OleDbParamList paramListId = new OleDbParamList();
            // The setting id comes first and the rule id second, matching _updOverTimeDailySetId.
            paramListId.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetDailyId;
            paramListId.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

            QueryHelper.ExecuteNonQuery(tran, _updOverTimeDailySetId, paramListId);
        }

        /// <summary>
        /// Same ordering rule as the daily version: read the last identity immediately after the
        /// before-shift insert so the rule points at that row.
        /// </summary>
        private void UpdateOverTimeBeforSetId(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            // Reads the OTSID of the before-shift row just inserted on this transaction.
            overtimeDm.OverTimeSetBeforeId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxOverTimeSet));

            OleDbParamList paramListId = new OleDbParamList();
            paramListId.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetBeforeId;
            paramListId.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

            QueryHelper.ExecuteNonQuery(tran, _updOverTimeBeforeSetId, paramListId);
        }

        /// <summary>
        /// Same ordering rule as the daily version: read the last identity immediately after the weekly
        /// insert.
        /// </summary>
        private void UpdateOverTimeWeeklySetId(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            // Reads the OTSID of the weekly row just inserted on this transaction.
            overtimeDm.OverTimeSetWeeklyId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxOverTimeSet));

            OleDbParamList paramListId = new OleDbParamList();
            paramListId.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetWeeklyId;
            paramListId.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

            QueryHelper.ExecuteNonQuery(tran, _updOverTimeWeeklySetId, paramListId);
        }

        /// <summary>
        /// Same ordering rule as the daily version: read the last identity immediately after the monthly
        /// insert.
        /// </summary>
        private void UpdateOverTimeMonthlySetId(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            // Reads the OTSID of the monthly row just inserted on this transaction.
            overtimeDm.OverTimeSetMonthlyId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxOverTimeSet));

            OleDbParamList paramListId = new OleDbParamList();
            paramListId.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetMonthlyId;
            paramListId.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

            QueryHelper.ExecuteNonQuery(tran, _updOverTimeMonthlySetId, paramListId);
        }

        /// <summary>
        /// Trace: a rule stored with daily only, now saved with daily and weekly, loads daily id N
        /// and weekly id 0. The daily row N is updated in place, the weekly check finds nothing for
        /// 0 so a weekly row is inserted and linked, and the before and monthly branches run their
        /// delete and reset statements. The rule row is written last.
        /// </summary>
        public ActionResult Update(SetOverTimeDM overtimeDm)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Must run first, because the four per-type methods choose between update,
                        // insert and delete using the ids it loads. It overwrites any set ids the
                        // caller put in the model.
                        SetOverTimeSetId(tran, overtimeDm);

                        // Before, daily, weekly and monthly each run their own insert and id read
                        // back to back, so the order of these calls does not affect which identity
                        // each one reads.
                        UpdateOverTimeBeforeSet(tran, overtimeDm);
                        UpdateOverTimeDailySet(tran, overtimeDm); // UPDATE OverTimeSet
                        UpdateOverTimeWeeklySet(tran, overtimeDm);
                        UpdateOverTimeMonthlySet(tran, overtimeDm);

                        // The rule's flags are written after its settings, so its flag columns end
                        // up matching the setting branches taken above.
                        UpdateOverTime(tran, overtimeDm); // UPDATE OverTime

                        // Commit If all process is Succeed
                        tran.Commit();
                    }
                    catch
                    {
                        // ReCheck Connection Avaliable
                        if (tran.Connection != null)
                        {
                            // Rollback All Process When Exception Occurred
                            tran.Rollback();
                        }

                        // Set ActionResult With Failed and return ActionResult
                        result = new ActionResult("Err_Action_Failed");
                        // The failure result carries only the name, like the insert failure.
                        result.Message.AddMessagePiece("@@Value", overtimeDm.OverTimeName);
                        return result;
                    }
                }
            }

            // Set ActionResult With Success
            result = new ActionResult("Info_Action_Succeed", overtimeDm.OverTimeId);
            // OverTimeId is the id the caller supplied; an update never changes it.
            result.Message.AddMessagePiece("@@Value", overtimeDm.OverTimeName);
            return result;
        }

        /// <summary>
        /// Parameter order matches the ? marks of _updOverTime: name, before, daily, weekly, monthly,
        /// description, then OTRID for the WHERE clause.
        /// </summary>
        private void UpdateOverTime(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_otrName", OleDbType.VarWChar)).Value = overtimeDm.OverTimeName;
            paramList.Add(new OleDbParameter("p_otrisBefore", OleDbType.Boolean)).Value = overtimeDm.OTBefore;
            paramList.Add(new OleDbParameter("p_otrisDaily", OleDbType.Boolean)).Value = overtimeDm.OTDaily;
            paramList.Add(new OleDbParameter("p_otrisWeekly", OleDbType.Boolean)).Value = overtimeDm.OTWeekly;
            paramList.Add(new OleDbParameter("p_otrisMonthly", OleDbType.Boolean)).Value = overtimeDm.OTMonthly;
            paramList.Add(new OleDbParameter("p_otrDescription", OleDbType.VarWChar)).Value = overtimeDm.Description;
            // OTRID comes last because it feeds the WHERE clause.
            paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

            QueryHelper.ExecuteNonQuery(tran, _updOverTime, paramList); // UPDATE OverTime
        }

        /// <summary>
        /// Reads on the same transaction so it sees the rule as it stands when the update starts.
        /// If no row has this OverTimeId, the model's set ids are left exactly as the caller gave
        /// them.
        /// </summary>
        private void SetOverTimeSetId(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

            // The result has at most one row, because the query filters on the rule's own OTRID.
            DataTable tableOverTimeSet = QueryHelper.FillDataTable(tran, _seliDSOverTimeSet, paramList);// Set Id 

            if (tableOverTimeSet.Rows.Count > 0)
            {
                // ISNULL in the query means each of these becomes 0 when the rule has no linked
                // setting of that type.
                overtimeDm.OverTimeSetBeforeId = Func.ConvInt(tableOverTimeSet.Rows[0]["OTRBEFORESETID"]);
                overtimeDm.OverTimeSetDailyId = Func.ConvInt(tableOverTimeSet.Rows[0]["OTRDAILYSETID"]);
                overtimeDm.OverTimeSetWeeklyId = Func.ConvInt(tableOverTimeSet.Rows[0]["OTRWEEKLYSETID"]);
                overtimeDm.OverTimeSetMonthlyId = Func.ConvInt(tableOverTimeSet.Rows[0]["OTRMONTHLYSETID"]);
            }
        }
        
        /// <summary>
        /// Has three outcomes: flag on with a stored setting found updates it in place, flag on
        /// with none found inserts one and links it, and flag off deletes by the stored id and
        /// resets the rule's before reference.
        /// </summary>
        private void UpdateOverTimeBeforeSet(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            if (overtimeDm.OTBefore == true)
            {
                OleDbParamList paramListIsExist = new OleDbParamList();
                paramListIsExist.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetBeforeId;

                // Any row counts as a match. The query confirms only that the setting id exists
                // under some rule; it does not check its owner.
                DataTable tableOverTimeSet = QueryHelper.FillDataTable(tran, _selExistOverTimeSetId, paramListIsExist);// Check Exist

                if (tableOverTimeSet.Rows.Count > 0)
                {
                    OleDbParamList paramList = new OleDbParamList();
                    // Four values and then the setting id, in the order of _updBeforeOvetTimeSet.
                    paramList.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeRecogMin;
                    paramList.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeTimeMin;
                    paramList.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeTimeMax;
                    paramList.Add(new OleDbParameter("p_otsTimeIsDeduction", OleDbType.Boolean)).Value = overtimeDm.OTIsDeductionBefore;
                    paramList.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetBeforeId;

                    QueryHelper.ExecuteNonQuery(tran, _updBeforeOvetTimeSet, paramList); // UPDATE OverTimeSetBefore
                }
                else
                {
                    // Same seven parameters as the before-shift block in InsertOverTimeSet.
                    OleDbParamList paramList = new OleDbParamList();
                    paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
                    paramList.Add(new OleDbParameter("p_otsType", OleDbType.TinyInt)).Value = overtimeDm.OtBeforeOtsType;
                    paramList.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeRecogMin;
                    paramList.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeTimeMin;
                    paramList.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsBeforeTimeMax;
                    paramList.Add(new OleDbParameter("p_otsTimeIsDeduction", OleDbType.Boolean)).Value = overtimeDm.OTIsDeductionBefore;

                    QueryHelper.ExecuteNonQuery(tran, _insBeforeOverTimeSet, paramList); // INSERT OverTimeSetBefore

                    // The new row's id is only known from the last identity, so this must follow the
                    // insert directly.
                    UpdateOverTimeBeforSetId(tran, overtimeDm); // UPDATE OverTimeSetId
                }
            }
            else
            {
                // Also runs when the rule never had a before-shift setting, in which case the
                // stored id passed here is 0.
                OleDbParamList paramListDel = new OleDbParamList();
                paramListDel.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetBeforeId;

                QueryHelper.ExecuteNonQuery(tran, _delOverTimeSetById, paramListDel); // DELETE OverTimeSetBefore

                OleDbParamList paramListUpd = new OleDbParamList();
                // The first ? is the reference column and the second is the rule id, so the rule's
                // OTRBEFORESETID is the column targeted here.
                paramListUpd.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = null;
                paramListUpd.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

                QueryHelper.ExecuteNonQuery(tran, _updOverTimeBeforeSetId, paramListUpd); // UPDATE OverTimeBeforeSetId
            }
        }

        /// <summary>
        /// Uses the same three-way logic as the before-shift method, with the weekly fields and no
        /// deduction flag.
        /// </summary>
        private void UpdateOverTimeWeeklySet(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            if (overtimeDm.OTWeekly == true)
            {
                OleDbParamList paramListIsExist = new OleDbParamList();
                paramListIsExist.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetWeeklyId;

                // A stored id of 0 returns no row here, which sends a newly enabled weekly setting
                // to the insert branch.
                DataTable tableOverTimeSet = QueryHelper.FillDataTable(tran, _selExistOverTimeSetId, paramListIsExist);// Check Exist

                if (tableOverTimeSet.Rows.Count > 0)
                {
                    OleDbParamList paramList = new OleDbParamList();
                    paramList.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMinWeek;
                    paramList.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMinWeek;
                    paramList.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMaxWeek;

                    paramList.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1Week;
                    paramList.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2Week;
                    paramList.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3Week;
                    paramList.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4Week;
                    paramList.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5Week;

                    // The setting id is added last, for the WHERE clause of _updWeeklyOverTimeSet.
                    paramList.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetWeeklyId;

                    QueryHelper.ExecuteNonQuery(tran, _updWeeklyOverTimeSet, paramList); // UPDATE OverTimeSetWeekly
                }
                else
                {
                    OleDbParamList paramList = new OleDbParamList();
                    paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
                    paramList.Add(new OleDbParameter("p_otsType", OleDbType.TinyInt)).Value = overtimeDm.OtWeeklyOtsType;
                    paramList.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMinWeek;
                    paramList.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMinWeek;
                    paramList.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMaxWeek;

                    paramList.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1Week;
                    paramList.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2Week;
                    paramList.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3Week;
                    paramList.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4Week;
                    paramList.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5Week;

                    // Eleven values, in the same order as the weekly block in InsertOverTimeSet.
                    QueryHelper.ExecuteNonQuery(tran, _insWeeklyOverTimeSet, paramList); // INSERT OverTimeSet
                    UpdateOverTimeWeeklySetId(tran, overtimeDm); // UPDATE OverTimeSetId
                }
            }
            else
            {
                OleDbParamList paramListDel = new OleDbParamList();
                paramListDel.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetWeeklyId;

                // Deletes only the weekly setting referenced by the rule. Other setting rows with
                // the same OTRID are left untouched.
                QueryHelper.ExecuteNonQuery(tran, _delOverTimeSetById, paramListDel); // DELETE OverTimeSet

                OleDbParamList paramListUpd = new OleDbParamList();
                paramListUpd.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = null;
                paramListUpd.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

                // Targets OTRWEEKLYSETID of this rule.
                QueryHelper.ExecuteNonQuery(tran, _updOverTimeWeeklySetId, paramListUpd);
            }
        }

        /// <summary>
        /// Uses the same three-way logic as the weekly method, but with the month-suffixed fields
        /// and OTRMONTHLYSETID.
        /// </summary>
        private void UpdateOverTimeMonthlySet(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            if (overtimeDm.OTMonthly == true)
            {
                OleDbParamList paramListIsExist = new OleDbParamList();
                paramListIsExist.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetMonthlyId;

                DataTable tableOverTimeSet = QueryHelper.FillDataTable(tran, _selExistOverTimeSetId, paramListIsExist);// Check Exist

                if (tableOverTimeSet.Rows.Count > 0)
                {
                    OleDbParamList paramList = new OleDbParamList();
                    paramList.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMinMonth;
                    paramList.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMinMonth;
                    paramList.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMaxMonth;

                    paramList.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1Month;
                    paramList.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2Month;
                    paramList.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3Month;
                    paramList.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4Month;
                    paramList.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5Month;

                    paramList.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetMonthlyId;

                    QueryHelper.ExecuteNonQuery(tran, _updMonthlyOverTimeSet, paramList); // UPDATE OverTimeSetMonthly
                }
                else
                {
                    OleDbParamList paramList = new OleDbParamList();
                    paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
                    paramList.Add(new OleDbParameter("p_otsType", OleDbType.TinyInt)).Value = overtimeDm.OtMonthlyOtsType;
                    paramList.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMinMonth;
                    paramList.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMinMonth;
                    paramList.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMaxMonth;

                    paramList.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1Month;
                    paramList.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2Month;
                    paramList.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3Month;
                    paramList.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4Month;
                    paramList.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5Month;

                    // Executes the weekly insert text, whose column order matches these eleven
                    // monthly values.
                    QueryHelper.ExecuteNonQuery(tran, _insWeeklyOverTimeSet, paramList); // INSERT OverTimeSet
                    UpdateOverTimeMonthlySetId(tran, overtimeDm); // UPDATE OverTimeSetId
                }
            }
            else
            {
                OleDbParamList paramListDel = new OleDbParamList();
                paramListDel.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetMonthlyId;

                // A stored id of 0 is passed through unchanged when no monthly setting was linked.
                QueryHelper.ExecuteNonQuery(tran, _delOverTimeSetById, paramListDel); // DELETE OverTimeSet

                OleDbParamList paramListUpd = new OleDbParamList();
                paramListUpd.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = null;
                paramListUpd.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

                QueryHelper.ExecuteNonQuery(tran, _updOverTimeMonthlySetId, paramListUpd);
            }
        }

        /// <summary>
        /// Uses the same three-way logic, but this is the only type whose update and insert both
        /// carry the cumulative flag along with the deduction flag.
        /// </summary>
        private void UpdateOverTimeDailySet(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            if (overtimeDm.OTDaily == true)
            {
                OleDbParamList paramListIsExist = new OleDbParamList();
                paramListIsExist.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetDailyId;

                DataTable tableOverTimeSet = QueryHelper.FillDataTable(tran, _selExistOverTimeSetId, paramListIsExist);// Check Exist

                if (tableOverTimeSet.Rows.Count > 0)
                {
                    OleDbParamList paramList = new OleDbParamList();
                    // Ten values and then the setting id, in the order of _updDailyOverTimeSet.
                    paramList.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMin;
                    paramList.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMin;
                    paramList.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMax;
                    paramList.Add(new OleDbParameter("p_otsTimeIsDeduction", OleDbType.Boolean)).Value = overtimeDm.OTIsDeductionDaily;
                    paramList.Add(new OleDbParameter("p_otsTimeIsCumulative", OleDbType.Boolean)).Value = overtimeDm.OtsTimeisCumulative;

                    paramList.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1;
                    paramList.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2;
                    paramList.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3;
                    paramList.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4;
                    paramList.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5;

                    paramList.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetDailyId;

                    QueryHelper.ExecuteNonQuery(tran, _updDailyOverTimeSet, paramList); // UPDATE OverTimeSetDaily
                }
                else
                {
                    OleDbParamList paramList = new OleDbParamList();

                    paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = overtimeDm.CmpId;
                    paramList.Add(new OleDbParameter("p_otsType", OleDbType.TinyInt)).Value = overtimeDm.OtDailyOtsType;
                    paramList.Add(new OleDbParameter("p_otsTimeRecogMin", OleDbType.VarWChar)).Value = overtimeDm.OtsRecogMin;
                    paramList.Add(new OleDbParameter("p_otsTimeMin", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMin;
                    paramList.Add(new OleDbParameter("p_otsTimeMax", OleDbType.VarWChar)).Value = overtimeDm.OtsTimeMax;
                    paramList.Add(new OleDbParameter("p_otsTimeIsDeduction", OleDbType.Boolean)).Value = overtimeDm.OTIsDeductionDaily;
                    paramList.Add(new OleDbParameter("p_otsTimeIsCumulative", OleDbType.Boolean)).Value = overtimeDm.OtsTimeisCumulative;

                    paramList.Add(new OleDbParameter("p_ots1", OleDbType.VarWChar)).Value = overtimeDm.Ot1;
                    paramList.Add(new OleDbParameter("p_ots2", OleDbType.VarWChar)).Value = overtimeDm.Ot2;
                    paramList.Add(new OleDbParameter("p_ots3", OleDbType.VarWChar)).Value = overtimeDm.Ot3;
                    paramList.Add(new OleDbParameter("p_ots4", OleDbType.VarWChar)).Value = overtimeDm.Ot4;
                    paramList.Add(new OleDbParameter("p_ots5", OleDbType.VarWChar)).Value = overtimeDm.Ot5;

                    // The thirteen values above follow _insDailyOverTimeSet, with the cumulative
                    // flag after the deduction flag.
                    QueryHelper.ExecuteNonQuery(tran, _insDailyOverTimeSet, paramList);
                    // Must follow the insert directly so the last identity is the daily row.
                    UpdateOverTimeDailySetId(tran, overtimeDm); // UPDATE OverTimeSetId
                }
            }
            else
            {
                OleDbParamList paramListDel = new OleDbParamList();
                paramListDel.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = overtimeDm.OverTimeSetDailyId;

                // Deletes only the daily row whose id was loaded by SetOverTimeSetId.
                QueryHelper.ExecuteNonQuery(tran, _delOverTimeSetById, paramListDel); // DELETE OverTimeSet

                OleDbParamList paramListUpd = new OleDbParamList();
                // Clears the daily reference after its setting row was deleted.
                paramListUpd.Add(new OleDbParameter("p_otsId", OleDbType.Integer)).Value = null;
                paramListUpd.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

                QueryHelper.ExecuteNonQuery(tran, _updOverTimeDailySetId, paramListUpd);
            }
        }

        #endregion

        #region [Category : DATA DELETE]

        /// <summary>
        /// The relation procedure runs first, then every setting with this OTRID is removed, then
        /// the rule row itself. All three share one transaction, so either every step takes effect
        /// or none does.
        /// </summary>
        public ActionResult Delete(SetOverTimeDM overtimeDm)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {   
                        // Receives the rule id as its numeric argument, an empty string id and the
                        // type "OTRID".
                        DeleteOverTimeRelationTable(tran, overtimeDm);
                        DeleteOverTimeSet(tran, overtimeDm); // DELETE OverTimeSet
                        DeleteOverTime(tran, overtimeDm); // DELETE OverTime

                        // Commit If all process is Succeed
                        tran.Commit();
                    }
                    catch
                    {
                        // ReCheck Connection Avaliable
                        if (tran.Connection != null)
                        {
                            // Rollback All Process When Exception Occurred
                            tran.Rollback();
                        }

                        // Set ActionResult With Failed and return ActionResult
                        result = new ActionResult("Err_Action_Failed", overtimeDm.OverTimeId);
                        // Unlike the insert and update failures, this result also carries the id
                        // of the rule that was not deleted.
                        result.Message.AddMessagePiece("@@Value", overtimeDm.OverTimeName);
                        return result;
                    }
                }
            }

            // Reached only after the commit has succeeded.
            result = new ActionResult("Info_Action_Succeed", overtimeDm.OverTimeId);
            result.Message.AddMessagePiece("@@Value", overtimeDm.OverTimeName);
            return result;
        }

        /// <summary>
        /// Deletes by OTRID alone. Its setting rows have already been removed earlier on this
        /// transaction.
        /// </summary>
        private void DeleteOverTime(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

            QueryHelper.ExecuteNonQuery(tran, _delOverTime, paramList); // DELETE OverTime
        }      

        /// <summary>
        /// Matches on OTRID rather than the four set-id columns, so it also removes setting rows
        /// that the rule no longer references.
        /// </summary>
        private void DeleteOverTimeSet(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;

            QueryHelper.ExecuteNonQuery(tran, _delOverTimeSet, paramList); // DELETE OverTimeSet
        }
        
        /// <summary>
        /// Parameter order is numeric id, string id, type, matching the three ? marks of
        /// _delOverTimeRelationTable.
        /// </summary>
        private void DeleteOverTimeRelationTable(OleDbTransaction tran, SetOverTimeDM overtimeDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_numberId", OleDbType.Integer)).Value = overtimeDm.OverTimeId;
            paramList.Add(new OleDbParameter("p_stringId", OleDbType.VarWChar)).Value = string.Empty;
            paramList.Add(new OleDbParameter("p_type", OleDbType.VarWChar)).Value = "OTRID";

            QueryHelper.ExecuteNonQuery(tran, _delOverTimeRelationTable, paramList);
        }

        #endregion

        #region [Category : DATA SELECT]

        /// <summary>
        /// A cmpid of 0 returns rules of every company. Any other value is formatted into the WHERE
        /// clause, for example 5 gives " WHERE CMPID = 5".
        /// </summary>
        public DataTable GetOverTime(int cmpid)
        {
            StringBuilder query = new StringBuilder();
            query.Append(_selOverTime);

            if (cmpid != 0)
            {
                query.AppendFormat(" WHERE CMPID = {0}", cmpid);
            }
            return QueryHelper.FillDataTable(query.ToString());
        }

        /// <summary>
        /// The argument is bound to OTSID, so it must be a setting id and not a rule id. It runs
        /// without a transaction.
        /// </summary>
        public DataTable GetOverTimeSet(int otsid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_ovtId", OleDbType.Integer)).Value = otsid;
            return QueryHelper.FillDataTable(_selOverTimeSet,paramList);
        }

        /// <summary>
        /// A cmpid of 0 selects every company except CMPID 0, while any other value selects just
        /// that company. For example, 3 yields " WHERE CMPID = 3 ".
        /// </summary>
        public DataTable GetCompany(int cmpid)
        {
            StringBuilder query = new StringBuilder();
            query.Append(_selCompany);

            if (cmpid == 0)
            {
                query.AppendFormat(" WHERE CMPID NOT IN (0) ");
            }
            else
            {
                query.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            }
            return QueryHelper.FillDataTable(query.ToString());
        }

        /// <summary>
        /// The name check applies across all companies, as the query has no company filter.
        /// </summary>
        public string GetExistOverTimeName(string ovtname)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_ovtName", OleDbType.VarWChar)).Value = ovtname;

            object result = QueryHelper.ExecuteScalar(_getExistOverTimeName, paramList);
            return Func.ConvStr(result);
        }

        /// <summary>
        /// The old name must come first, since it fills the NOT IN placeholder, and the new name
        /// second.
        /// </summary>
        public string GetExistOverTimeNameUpdateMode(string oldovtName, string newovtName)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_oldOvtName", OleDbType.VarWChar)).Value = oldovtName;
            paramList.Add(new OleDbParameter("p_newOvtName", OleDbType.VarWChar)).Value = newovtName;

            object result = QueryHelper.ExecuteScalar(_getExistOverTimeNameUpdateMode, paramList);
            return Func.ConvStr(result);
        }

        //Pattern Master-Detail
        public DataSet SearchOverTime(string ovtname)
        {
            // The master table comes from A_BS_OVERTIME and the detail table from the joined
            // settings, and both are linked by OTRID.
            DataSet overtimeds = new DataSet();
            DataTable tableOvertime = new DataTable();
            DataTable tableOvertimeSet = new DataTable();

            StringBuilder query = new StringBuilder();
            StringBuilder queryOfSet = new StringBuilder();
            OleDbParamList paramList = new OleDbParamList();
            OleDbParamList paramListOfSet = new OleDbParamList();
            query.Append(_searchOverTime);
            // Fills the {0} placeholder with SysEnv.Application.LanguageType, which picks the name
            // column used for OTSTYPENAME.
            queryOfSet.Append(string.Format(_searchOverTimeSet, SysEnv.Application.LanguageType));

            // A company id of 0 searches every company. Any other value restricts both queries to
            // that company.
            int CmpId = SysEnv.Application.CompanyId;
            if (CmpId == 0)
            {
                // A null name adds no name filter. An empty string still adds one, but LIKE '%%'
                // matches every name.
                if (ovtname != null)
                {
                    // The name is concatenated between % wildcards inside SQL, so any % or _ in it
                    // also acts as a wildcard.
                    query.Append(" WHERE OTRNAME LIKE N'%' + ? + N'%'");
                    queryOfSet.Append(" WHERE A.OTRNAME LIKE N'%' + ? + N'%'");
                    paramList.Add(new OleDbParameter("p_ovtName", OleDbType.VarWChar)).Value = ovtname;
                    paramListOfSet.Add(new OleDbParameter("p_ovtName", OleDbType.VarWChar)).Value = ovtname;
                }
            }
            else
            {
                // The detail query filters on B.CMPID, which drops rules without settings from it.
                // In the all-company branch such rules give a detail row whose columns are all
                // null.
                query.AppendFormat(" WHERE CMPID = {0}", CmpId);
                queryOfSet.AppendFormat(" WHERE B.CMPID = {0}", CmpId);

                if (ovtname != null)
                {
                    query.Append(" AND OTRNAME LIKE N'%' + ? + N'%'");
                    queryOfSet.Append(" AND A.OTRNAME LIKE N'%' + ? + N'%'");
                    paramList.Add(new OleDbParameter("p_ovtName", OleDbType.VarWChar)).Value = ovtname;
                    paramListOfSet.Add(new OleDbParameter("p_ovtName", OleDbType.VarWChar)).Value = ovtname;
                }
            }

            // Both queries are ordered by OTRID, and the details are further ordered by OTSID
            // within each rule.
            query.AppendFormat(" ORDER BY OTRID ");
            queryOfSet.AppendFormat(" ORDER BY A.OTRID,B.OTSID");

            // The two queries run separately on their own connections without a transaction.
            tableOvertime = QueryHelper.FillDataTable(query.ToString(), paramList);
            tableOvertimeSet = QueryHelper.FillDataTable(queryOfSet.ToString(), paramListOfSet);
            
            overtimeds.Tables.Add(tableOvertime);
            overtimeds.Tables.Add(tableOvertimeSet);
            // Table 0 is the parent and table 1 the child. By default DataRelation also adds a
            // constraint, so any child OTRID missing from the parent table makes Add throw, while
            // child rows whose OTRID is null belong to no parent.
            overtimeds.Relations.Add("dsOverTime",overtimeds.Tables[0].Columns["OTRID"],overtimeds.Tables[1].Columns["OTRID"]);

            return overtimeds;
        }

        /// <summary>
        /// All listed rules are deleted on one transaction, so any single failure undoes every
        /// deletion. With an empty list the transaction commits nothing and the result is still
        /// success with no log messages.
        /// </summary>
        public ActionResult SearchDelete (List<SetOverTimeDM.stOverTimeDM> structOverTimeData)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Runs the relation, setting and rule deletes for each list item in turn.
                        DeleteOvertTime(tran, structOverTimeData);

                        // Commit If all process is Succeed
                        tran.Commit();
                    }
                    catch
                    {
                        // ReCheck Connection Avaliable
                        if (tran.Connection != null)
                        {
                            // Rollback All Process When Exception Occurred
                            tran.Rollback();
                        }

                        // Set ActionResult With Failed and return ActionResult
                        result = new ActionResult("Err_Delete_Failed");
                        // The failure result names no rule, because the whole batch was rolled
                        // back.
                        return result;
                    }
                }
            }

            // Set ActionResult With Success
            result = new ActionResult("Info_Delete_Succeed");

            // Each loop pass assigns a fresh message, so every log entry is a separate object.
            LocalizableStarMessage lsmsg;

            // One log message is added per list item, in list order, and only after the commit has
            // succeeded.
            foreach (SetOverTimeDM.stOverTimeDM overtimeDM in structOverTimeData)
            {
                lsmsg = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                // Uses the item's name field, so items without a name give a message with an empty
                // @@Value piece.
                lsmsg.AddMessagePiece("@@Value", overtimeDM._ovtName);

                result.LogMessages.Add(lsmsg);
            }

            return result;
        }

        /// <summary>
        /// Builds the two parameter lists once and changes only their id values on each pass. The
        /// single-parameter list serves both the setting and the rule delete, since each takes just
        /// an OTRID.
        /// </summary>
        private void DeleteOvertTime(OleDbTransaction tran, List<SetOverTimeDM.stOverTimeDM> structOverTimeData)
        {
            OleDbParamList paramList = new OleDbParamList();
            OleDbParamList paramListType = new OleDbParamList();

            // The value is left unset here and is assigned inside the loop before every execution.
            paramList.Add(new OleDbParameter("p_otrId", OleDbType.Integer));
            paramListType.Add(new OleDbParameter("p_numberId", OleDbType.Integer));
            // The string id and type stay fixed for every item, as in DeleteOverTimeRelationTable.
            paramListType.Add(new OleDbParameter("p_stringId", OleDbType.VarWChar)).Value = string.Empty;
            paramListType.Add(new OleDbParameter("p_type", OleDbType.VarWChar)).Value = "OTRID";

            foreach (SetOverTimeDM.stOverTimeDM overtimeDM in structOverTimeData)
            {                
                // Both lists take the same rule id, because the relation call and the two deletes
                // all act on one rule.
                paramList[0].Value = overtimeDM._ovtId;
                paramListType[0].Value = overtimeDM._ovtId;

                // Uses the same order as Delete: relation procedure, then settings, then the rule
                // row.
                QueryHelper.ExecuteNonQuery(tran, _delOverTimeRelationTable, paramListType);
                QueryHelper.ExecuteNonQuery(tran, _delOverTimeSet, paramList);
                QueryHelper.ExecuteNonQuery(tran, _delOverTime, paramList);
            }
        }

        #endregion
    }
}
