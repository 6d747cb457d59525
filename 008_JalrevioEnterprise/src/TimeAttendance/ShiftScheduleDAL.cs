/*
 * Reads and writes a company's shift schedule, rotations, work codes, holidays and week-day labels
 * through OleDb. Every query binds values by position ('?'), so the order of the pList.Add calls
 * must match the order of the question marks in each SQL string. Queries that contain {0} are run
 * through string.Format with SysEnv.Application.LanguageType, which becomes the column name that
 * supplies the localized label. Save replaces whole schedule days in one transaction: it deletes
 * the days listed in the model, then inserts the new rows. The read methods each build their own
 * parameter list and return a filled DataTable, so the class keeps no state between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;

using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public class ShiftScheduleDAL
    {
        #region Query

        /// <summary>
        /// Prepends a row with SHFID 0 and the localized 'Cmn_All' text to the company's shifts,
        /// giving the combo box an "all" choice; UNION also drops any exact duplicate rows.
        /// </summary>
        private const string _selShiftCmb = " SELECT 0 AS SHFID , (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') AS SHFNAME UNION " +
                                            " SELECT SHFID, SHFNAME FROM A_OM_SHIFT WHERE CMPID = ? ";
        private const string _selShiftCmbWithOutAll = " SELECT SHFID, SHFNAME FROM A_OM_SHIFT WHERE CMPID = ? ";
        /// <summary>
        /// Same pattern as the shift combo: ROSID 0 with the localized 'Cmn_All' label, followed by
        /// the company's rotation schedules.
        /// </summary>
        private const string _selRotationCmb = " SELECT 0 AS ROSID ,(SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') AS ROSNAME UNION " +
                                                " SELECT ROSID,ROSNAME FROM A_OM_ROTATION_SCHEDULE WHERE CMPID = ? ";
        private const string _selRotationGrid = " SELECT ROSID,CMPID,ROSNAME,ROSDESCRIPTION FROM A_OM_ROTATION_SCHEDULE WHERE CMPID = ? ";
        /// <summary>
        /// Goes from a rotation schedule through its set rows to the shift and work code pairs of
        /// each rotation; only the rotation schedule id filters it.
        /// </summary>
        private const string _selWorcodeWithRosId = " SELECT B.SHFID,B.WRCID FROM A_OM_ROTATION_SCHEDULE_SET A " +
                                                     " INNER JOIN A_OM_ROTATION_SET B ON A.ROTID = B.ROTID WHERE A.ROSID = ? ";
        /// <summary>
        /// Week-day labels come from common code group 'SWK' in the table's SORT order; there is no
        /// parameter to bind.
        /// </summary>
        private const string _selWeekDays = " SELECT CODED AS ID , {0} AS NAME FROM C_SYS_COMMON_D WHERE CODEM = 'SWK' ORDER BY SORT ";
        private const string _selHolidayInfo = " SELECT HOLID, HOLDATE, HOLNAME , HOLDESCRIPTION FROM A_OM_HOLIDAY WHERE CMPID = ? ORDER BY HOLDATE ";
        /// <summary>
        /// Returns the stored schedule rows (WRSTYPE 1) for one company between two inclusive
        /// dates. Each PCN unit adds 2400 to the HHMM start or end, so 0830 with PCN 1 becomes 3230
        /// and orders after any PCN 0 time. The HH:MM text columns assume four-character time
        /// values.
        /// </summary>
        private const string _selSchedule = " SELECT A.SCHDATE, A.CMPID, A.SHFID, B.SHFName, A.WRCID, C.WRCNAME, ( SELECT {0} FROM C_SYS_Common_D WHERE CodeM = 'WCT' AND CodeD = C.WRCTYPE ) AS WRCTYPE, \r\n" +
                                                " CONVERT(INT, C.WRCSTARTTIME+2400*WRCSTARTPCN) AS WRCSTARTTIME ,CONVERT(INT,C.WRCENDTIME+2400*WRCENDPCN) AS WRCENDTIME,\r\n" +
                                                " SUBSTRING(C.WRCSTARTTIME,1,2)+':'+ SUBSTRING(C.WRCSTARTTIME,3,2) AS WSTTIME, C.WRCSTARTRANGE, \r\n"+
                                                " SUBSTRING(C.WRCENDTIME,1,2)+':'+SUBSTRING(C.WRCENDTIME,3,2) AS WENDTIME,C.WRCENDRANGE,\r\n" +
                                                " SUBSTRING(C.WRCStartTime,1,2)+':'+SUBSTRING(C.WRCStartTime,3,2) AS WSTTIME,\r\n" +
                                                " SUBSTRING(C.WRCEndTime,1,2)+':'+SUBSTRING(C.WRCEndTime,3,2) AS WENDTIME\r\n" +
                                                " FROM A_OM_SCHEDULE_SHIFT A\r\n" +
                                                " INNER JOIN A_OM_SHIFT B ON A.SHFID = B.SHFID AND A.CMPID = B.CMPID\r\n" +
                                                " INNER JOIN A_BS_WORKCODE C ON A.WRCID = C.WRCID\r\n" +
                                                " WHERE A.CMPID = ? AND A.WRSTYPE = 1 AND A.SCHDATE BETWEEN  ? AND ?\r\n" +
                                                " ORDER BY A.SCHDATE,A.SHFID,WRCSEQ,WRCSTARTTIME ";

        /// <summary>
        /// Lists the company's work codes with the names of the linked overtime, rounding, meal and
        /// break records looked up by subquery; each id stays next to its name so the caller can
        /// use either.
        /// </summary>
        private const string _selWorkCode = " SELECT \r\n" +
                                            "       WRCID, WRCType, WRCIsFreeRange, WRCCode, WRCName, \r\n" +
                                            "       WRCStartTime, WRCStartPCN, WRCStartRange, \r\n" +
                                            "       WRCEndTime, WRCEndPCN, WRCEndRange, \r\n" +
                                            "       UsePermissible, EarlyInRange, LatelyInRange, EarlyOutRange, LatelyOutRange,\r\n" +
                                            "       (SELECT OTRName FROM A_BS_OVERTIME B WHERE A.OVTID = OTRID) OTRName, OVTID, \r\n" +
                                            "       (SELECT RNDName FROM A_BS_ROUNDING_MIX C WHERE A.RNDID = C.RNDID) RNDName, RNDID, \r\n" +
                                            "       (SELECT MELName FROM A_BS_MEALTIME D WHERE A.MELID = D.MELID) MELName, MELID, \r\n" +
                                            "       (SELECT BRKName FROM A_BS_BREAKTIME E WHERE A.BRKID = E.BRKID) BRKName,BRKID, \r\n" +
                                            "       WRCDescription, \r\n" +
                                            "       WRCShiftClosingTime, WRCShiftClosingPCN \r\n" +
                                            "FROM A_BS_WORKCODE A WHERE CMPID = ?\r\n" +
                                            "ORDER BY WRCID ";

        /// <summary>
        /// The LEFT JOIN means a rotation schedule with no set rows still returns one row, with
        /// ROTID NULL. Rows come back in ROSSEQ order, which is the order of the rotations within
        /// the schedule.
        /// </summary>
        private const string _selRotIdWithRosId = " SELECT B.ROTID \r\n" +
                                                    " FROM A_OM_ROTATION_SCHEDULE A\r\n" +
                                                    " LEFT JOIN A_OM_ROTATION_SCHEDULE_SET B ON A.ROSID = B.ROSID\r\n" +
                                                    " WHERE A.CMPID = ? AND A.ROSID = ? \r\n" +
                                                    " ORDER BY B.ROSSEQ ";

        /// <summary>
        /// Returns every shift and work code pair of one rotation. The company filter is applied to
        /// the shift table, and WRCStartTime and WRCEndTime get the same 2400-per-PCN adjustment as
        /// the monthly query.
        /// </summary>
        private const string _selRotDataWithRotid = " SELECT B.CMPID,A.SHFID,B.SHFNAME,A.WRCID,C.WRCNAME,\r\n" +
                                                     " (SELECT {0} FROM C_SYS_COMMON_D WHERE CODEM = 'WCT' AND CODED = C.WRCTYPE) WRCTYPE , \r\n" +
                                                     " CONVERT(int, C.WRCStartTime+2400*WRCStartPCN) AS WRCStartTime, \r\n" +
                                                     " CONVERT(int, C.WRCEndTime+2400*WRCEndPCN) AS WRCEndTime , \r\n" +
                                                     " SUBSTRING(C.WRCStartTime,1,2)+':'+SUBSTRING(C.WRCStartTime,3,2) AS WSTTIME,C.WRCSTARTRANGE, \r\n" +
                                                     " SUBSTRING(C.WRCEndTime,1,2)+':'+SUBSTRING(C.WRCEndTime,3,2) AS WENDTIME,\r\n" +
                                                     " C.WRCENDRANGE \r\n" +
                                                     " FROM A_OM_ROTATION_SET A\r\n" +
                                                     " INNER JOIN A_OM_SHIFT B ON A.SHFID = B.SHFID\r\n" +
                                                     " INNER JOIN A_BS_WORKCODE C ON A.WRCID = C.WRCID\r\n" +
                                                     " WHERE B.CMPID = ? AND A.ROTID = ? ";

        /// <summary>
        /// Widens the work code's window by its ranges in the HHMM number space; null ranges count
        /// as 0. Example: start 0900, PCN 0, start range 30 gives 900 - 30 = 870; end 1800, PCN 0,
        /// end range 15 gives 1815.
        /// </summary>
        private const string _selWrcTime = " SELECT  \r\n" +
                                            " SUBSTRING(WRCSTARTTIME,1,2)+':'+SUBSTRING(WRCSTARTTIME,3,2) AS WSTTIME,\r\n" +
                                            " SUBSTRING(WRCENDTIME,1,2)+':'+SUBSTRING(WRCENDTIME,3,2) AS WENDTIME,\r\n" +
                                            " (WRCStartPCN*2400+CAST(WRCStartTime AS INT)-CAST(ISNULL(WRCStartRange,0) AS INT)) AS AbsoluteWRCSTime, \r\n" +
                                            " (WRCEndPCN*2400+CAST(WRCEndTime AS INT)+CAST(ISNULL(WRCEndRange,0) AS INT)) AS AbsoluteWRCETime,\r\n" +
                                            " (SELECT {0} FROM C_SYS_COMMON_D WHERE CODEM = 'WCT' AND CODED = WRCTYPE) WRCTYPE, \r\n" +
                                            " WRCSTARTRANGE,WRCENDRANGE\r\n" +
                                            " FROM A_BS_WORKCODE \r\n" +
                                            " WHERE CMPID = ? AND WRCID = ? ";

        #endregion

        #region Save

        /// <summary>
        /// The six values bind in the order CMPID, SHFID, WRSTYPE, SCHDATE, WRCID, WRCSEQ, matching
        /// the Add order in InsertShiftSchedule.
        /// </summary>
        private const string _insShiftSchedule = " INSERT INTO A_OM_SCHEDULE_SHIFT(CMPID,SHFID,WRSTYPE,SCHDATE,WRCID,WRCSEQ) VALUES (?,?,?,?,?,?) ";
        /// <summary>
        /// Clears every type-1 row of one company and date, for all shifts, so the inserts that
        /// follow make up that day's whole schedule.
        /// </summary>
        private const string _delShiftSchedule = " DELETE FROM A_OM_SCHEDULE_SHIFT WHERE CMPID = ? AND SCHDATE = ? AND WRSTYPE = 1 ";

        /// <summary>
        /// Opens its own connection and transaction. If any statement throws, the exception is not
        /// passed on: the transaction is rolled back and the caller receives the "Wrn_FiledSave"
        /// message key. Otherwise the caller receives "Info_SucceedSave".
        /// </summary>
        public ActionResult Save(ShiftScheduleDM shiftScheduleDm)
        {
            ActionResult result = null;
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // The deletes must run first. If they ran after the inserts, they would
                        // also remove the rows just written for the same dates.
                        DeleteShiftSchedule(tran, shiftScheduleDm);
                        InsertShiftSchedule(tran, shiftScheduleDm);

                        tran.Commit();
                    }
                    catch
                    {
                        // OleDbTransaction.Connection is null once the transaction has been
                        // committed or rolled back. The check keeps Rollback from being called on
                        // a transaction that is no longer active.
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        result = new ActionResult("Wrn_FiledSave");
                        // Returning here still disposes the transaction and the connection through
                        // the enclosing using blocks.
                        return result;
                    }
                }
            }

            result = new ActionResult("Info_SucceedSave");
            return result;
        }

        /// <summary>
        /// One parameter list is reused, and each row overwrites its two values before executing.
        /// Each row of each DataTable in DtDelShiftSchedule triggers one delete by CMPID and
        /// schdate. If the same date appears twice, the second delete simply removes nothing.
        /// </summary>
        private void DeleteShiftSchedule(OleDbTransaction tran, ShiftScheduleDM shiftScheduleDm)
        {
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_schDate", OleDbType.Date));

            for (int i = 0; i < shiftScheduleDm.DtDelShiftSchedule.Length; i++)
            {
                foreach (DataRow row in shiftScheduleDm.DtDelShiftSchedule[i].Rows)
                {
                    pList[0].Value = row["CMPID"].ConvInt();
                    pList[1].Value = Convert.ToDateTime(row["schdate"]);

                    QueryHelper.ExecuteNonQuery(tran, _delShiftSchedule, pList);
                }
            }
        }

        /// <summary>
        /// DtInsShiftSchedule is an array of DataTable arrays. Null outer entries are skipped, and
        /// only Rows[0] of each inner table is read, so each table yields one inserted row.
        /// </summary>
        private void InsertShiftSchedule(OleDbTransaction tran, ShiftScheduleDM shiftScheduleDm)
        {
            OleDbParamList pList = new OleDbParamList();
            
            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_shfId", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_wrsType", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_schDate", OleDbType.Date));
            pList.Add(new OleDbParameter("p_wrcId", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_wrcSeq", OleDbType.Integer));

            for (int i = 0; i < shiftScheduleDm.DtInsShiftSchedule.Length; i++)
            {
                if (shiftScheduleDm.DtInsShiftSchedule[i] != null)
                {
                    for (int j = 0; j < shiftScheduleDm.DtInsShiftSchedule[i].Length; j++)
                    {
                        pList[0].Value = shiftScheduleDm.DtInsShiftSchedule[i][j].Rows[0]["CMPID"].ConvInt();
                        pList[1].Value = shiftScheduleDm.DtInsShiftSchedule[i][j].Rows[0]["SHFID"].ConvInt();
                        // WRSTYPE is always 1 here. The delete statement and the monthly schedule
                        // query both filter on the same value, so saved rows can be read back and
                        // replaced.
                        pList[2].Value = 1;
                        pList[3].Value = Convert.ToDateTime(shiftScheduleDm.DtInsShiftSchedule[i][j].Rows[0]["SCHDATE"]);
                        pList[4].Value = shiftScheduleDm.DtInsShiftSchedule[i][j].Rows[0]["WRCID"].ConvInt();
                        pList[5].Value = shiftScheduleDm.DtInsShiftSchedule[i][j].Rows[0]["WRCSEQ"].ConvInt();

                        QueryHelper.ExecuteNonQuery(tran, _insShiftSchedule, pList);
                    }
                }
            }
        }

        #endregion

        #region GetData

        /// <summary>
        /// The "all" row comes first in the SQL text, but the query has no ORDER BY, so callers
        /// should not rely on that position.
        /// </summary>
        public DataTable GetCmbShift(int cmpId)
        {
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;

            string query = string.Format(_selShiftCmb, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(query, pList);
        }

        public DataTable GetCmbShiftWithOutAll(int cmpId)
        {
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;

            // _selShiftCmbWithOutAll has no {0}, so string.Format returns it unchanged.
            string query = string.Format(_selShiftCmbWithOutAll, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(query, pList);
        }

        public DataTable GetCmbRotation(int cmpId)
        {
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;

            string query = string.Format(_selRotationCmb, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(query, pList);
        }

        /// <summary>
        /// Unlike the combo query, no "all" row is added, and the description column is included
        /// for grid display.
        /// </summary>
        public DataTable GetGridRotation(int cmpId)
        {
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;

            return QueryHelper.FillDataTable(_selRotationGrid, pList);
        }

        /// <summary>
        /// Takes only the rotation schedule id; rows from every rotation linked to that schedule
        /// are returned together.
        /// </summary>
        public DataTable GetWorkCodeWithRosId(int rosId)
        {
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = rosId;

            return QueryHelper.FillDataTable(_selWorcodeWithRosId, pList);
        }

        public DataTable GetWeekDays()
        {
            string query = string.Format(_selWeekDays, SysEnv.Application.LanguageType);

            // This is the only read without parameters; FillDataTable is called with the query
            // alone.
            return QueryHelper.FillDataTable(query);
        }

        /// <summary>
        /// Holidays come back in date order, so a caller scanning the table meets them
        /// chronologically.
        /// </summary>
        public DataTable GetHoliday(int cmpId)
        {
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;

            return QueryHelper.FillDataTable(_selHolidayInfo, pList);
        }

        /// <summary>
        /// ScheStartDate and ScheEndDate are both inclusive because of BETWEEN; for a month view
        /// they would be the first and last day of that month.
        /// </summary>
        public DataTable GetMonthlySchedule(ShiftScheduleDM shiftScheduleDm)
        {
            string query = string.Format(_selSchedule, SysEnv.Application.LanguageType);
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = shiftScheduleDm.CmpId;
            pList.Add(new OleDbParameter("p_sDate", OleDbType.Date)).Value = shiftScheduleDm.ScheStartDate;
            pList.Add(new OleDbParameter("p_eDate", OleDbType.Date)).Value = shiftScheduleDm.ScheEndDate;

            return QueryHelper.FillDataTable(query, pList);
        }

        public DataTable GetWorkCode(int cmpId)
        {
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;

            return QueryHelper.FillDataTable(_selWorkCode, pList);
        }

        /// <summary>
        /// CmpId and RosId come from the model. A schedule that has no rotations returns a single
        /// row with a null ROTID rather than an empty table.
        /// </summary>
        public DataTable GetRotIdWithRosId(ShiftScheduleDM shiftScheduleDm)
        {
            OleDbParamList pList = new OleDbParamList();
            
            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = shiftScheduleDm.CmpId;
            pList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = shiftScheduleDm.RosId;
            

            return QueryHelper.FillDataTable(_selRotIdWithRosId, pList);
        }

        /// <summary>
        /// RotId usually comes from a ROTID returned by GetRotIdWithRosId; a null ROTID from that
        /// query matches no rows here.
        /// </summary>
        public DataTable GetSchedulesWithRotId(ShiftScheduleDM shiftScheduleDm)
        {
            string query = string.Format(_selRotDataWithRotid, SysEnv.Application.LanguageType);
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = shiftScheduleDm.CmpId;
            pList.Add(new OleDbParameter("p_rotId", OleDbType.Integer)).Value = shiftScheduleDm.RotId;

            return QueryHelper.FillDataTable(query, pList);
        }

        /// <summary>
        /// The returned table holds one row when the work code exists for the company, and no rows
        /// otherwise.
        /// </summary>
        public DataTable GetWorkCodeTime(int cmpId, int wrcId)
        {
            string query = string.Format(_selWrcTime, SysEnv.Application.LanguageType);
            OleDbParamList pList = new OleDbParamList();

            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            pList.Add(new OleDbParameter("p_wrcId", OleDbType.Integer)).Value = wrcId;

            return QueryHelper.FillDataTable(query, pList);
        }

        #endregion
    }
}
