/*
 * Reads and writes guard tour data: tour definitions with their checkpoint details, guards and
 * companies, and the running tour history in AC_PSN_GUARDTOURHISTORY. StartGuardTour inserts one
 * history row per checkpoint with RESULT and COMPLETE set to false. CurrentTourCheck then marks
 * single rows as checked, GuardTourComplete closes a tour's open rows, and CancelGuardTour or
 * CloseGuardTour delete the open rows of one tour or of all tours. Delete, StartGuardTour,
 * CancelGuardTour, CloseGuardTour and GuardTourComplete each run in their own transaction. All of
 * these except StartGuardTour turn a failure into a localized StarException, and several methods
 * show message boxes to the user.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Forms;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    public class GuardTourStatusDAL
    {
        /// <summary>
        /// Has no WHERE clause, so GetCompany appends its own.
        /// </summary>
        private const string _selCompany = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY
";
        /// <summary>
        /// Ends inside a WHERE clause, so SelectGuardTour adds the company filter with AND.
        /// </summary>
        private static string _getGuardTour = @"
SELECT GTID, GT.CMPID, CMPName, GTName, GTSequenceUse
FROM AC_PSN_GuardTour GT, C_PSN_COMPANY CM
WHERE  GT.CMPID = CM.CMPID
";

        /// <summary>
        /// Lists cardholders of one company, passed as the only parameter, whose card number is
        /// registered in AC_PSN_GUARD. A person with several such cards can appear once per card,
        /// because of the card join.
        /// </summary>
        private static string _getGuard = @"
SELECT PSNNO, PSNNAME, PSCCARDNO, ACGNAME, CMPNAME, DEPNAME, POSNAME, PSNDESCRIPTION, CAH.PSNID 
FROM   C_PSN_CARDHOLDER CAH
LEFT OUTER JOIN C_PSN_COMPANY CMP 
ON CAH.CMPID = CMP.CMPID
LEFT OUTER JOIN C_PSN_DEPARTMENT DEP
ON CAH.DEPID = DEP.DEPID
LEFT OUTER JOIN C_PSN_POSITION POS
ON CAH.POSID = POS.POSID
LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD CAC
ON CAH.PSNID = CAC.PSNID
LEFT OUTER JOIN SA_ACC_ACCESSGROUP ACG
ON CAC.ACCESSGROUPID = ACG.ACGID
WHERE	   PSCCARDNO IN(SELECT CARDNO FROM AC_PSN_GUARD)
AND    CAH.CMPID = ?
";

        /// <summary>
        /// The only parameter is the tour id. Company, building, floor, door and reader names are
        /// looked up for each row by subqueries, and the reader name must match both the reader id
        /// and the door id.
        /// </summary>
        private static string _getGuardTourDetail = @"
SELECT GTDID, GTID,GTDTOURINDEX,
(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = GTD.CMPID) AS CMPNAME,
(SELECT BLDNAME FROM SA_SYS_BUILDING WHERE BLDID = GTD.BLDID) AS BLDNAME,
(SELECT FLRNAME FROM SA_SYS_FLOOR WHERE FLRID = GTD.FLRID) AS FLRNAME,
(SELECT DOORNAME FROM T_SYS_DEVICE_DR WHERE DOORID = GTD.DORID) AS DORNAME,
(SELECT READERNAME FROM T_SYS_DEVICE_DR_RD WHERE READERID = GTD.RDRID AND DOORID = GTD.DORID) AS READERNAME,
CMPID, BLDID, FLRID, DORID, RDRID, SITEID, LOOPID, DEVICEID, GTDCHECKTIME,
GTDALLOWEDTIMEFOREARLY, GTDALLOWEDTIMEFORLATE, GTDCHECKPOINTID
FROM AC_PSN_GUARDTOUR_D GTD
WHERE GTID = ?
";

        private static string _getGuardList = @"
SELECT CAH.PSNID, CHC.PSCCARDNO, CAH.PSNNAME, CMP.CMPNAME, DEP.DEPNAME, TTL.TTLNAME, POS.POSNAME, AGP.ACGNAME, CAH.PSNDESCRIPTION
FROM AC_PSN_GUARD GRD
INNER JOIN C_PSN_CARDHOLDER_CARD CHC
ON CHC.PSCCARDNO = GRD.CardNo
LEFT JOIN SA_ACC_ACCESSGROUP AGP
ON CHC.ACCESSGROUPID = AGP.ACGID
LEFT JOIN C_PSN_CARDHOLDER CAH
ON CHC.PSNID = CAH.PSNID
LEFT JOIN C_PSN_COMPANY CMP
ON CMP.CMPID = CAH.CMPID
LEFT JOIN C_PSN_DEPARTMENT DEP
ON CAH.DEPID = DEP.DEPID
LEFT JOIN C_PSN_TITLE TTL
ON CAH.TTLID = TTL.TTLID 
LEFT JOIN C_PSN_POSITION POS
ON CAH.POSID = POS.POSID 
";

        /// <summary>
        /// Keeps only open history rows (COMPLETE '0') of the first step (SEQUENCE 1), so each open
        /// tour is listed at its first door-reader as NEXTCHECKPOINT. LASTCHECKPOINT and
        /// LASTCHECKTIME come back as an empty string and a null date. The text ends inside WHERE,
        /// so GetGuardTourStatus can append AND.
        /// </summary>
        private static string _getGuardTourStatus = @"
SELECT	DISTINCT GTH.GTID, GTNAME, GTH.SEQUENCEUSE, GTH.CARDNO, 
		PSNNAME, ''  LASTCHECKPOINT, CAST(NULL AS DATETIME) AS LASTCHECKTIME, RESULT,
		(DOORNAME+'-'+READERNAME) NEXTCHECKPOINT, CheckTime NEXTCHECKTIME
FROM	AC_PSN_GUARDTOURHISTORY GTH, AC_PSN_GUARDTOUR GUT, 
		C_PSN_CARDHOLDER CAH, C_PSN_CARDHOLDER_CARD CHC,
		T_SYS_DEVICE_DR DDR, T_SYS_DEVICE_DR_RD DRR
WHERE	(GTH.GTID = GUT.GTID
AND		GTH.CARDNO = CHC.PSCCARDNO
AND		CHC.PSNID = CAH.PSNID
AND		GTH.DOORID = DDR.DoorID
AND		DDR.DOORID = DRR.DOORID
AND		GTH.RDRID = DRR.READERID)
AND		COMPLETE = '0'

AND		SEQUENCE = 1
";
        #region Guard Registered
        private static readonly string _selGuard = @"
SELECT GTSMCARDNO 
FROM AC_PSN_GUARDTOURSTATUS_M
WHERE GTSMCARDNO = ?
";


        /// <summary>
        /// Has nineteen positional markers, so StartGuardTour must add its parameters in exactly
        /// this column order.
        /// </summary>
        private static readonly string _insGuardTourStatus = @"
INSERT INTO AC_PSN_GUARDTOURHISTORY
			(GTID, SEQUENCE, CARDNO, CMPID, BLDID,
            FLRID, DOORID, RDRID, SITEID, LOOPID,
            DEVICEID, SEQUENCEUSE, STARTTIME, CHECKTIME, TIMEFOREARLY,
            TIMEFORLATE, RESULT, COMPLETE, TOURCHECKPOINT)
VALUES      (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)
";

        /// <summary>
        /// Holds two statements in one command, each with its own marker, so the caller binds the
        /// tour id twice. The tour header and its detail rows are removed together.
        /// </summary>
        private static readonly string _delRegGuardTour = @"
DELETE FROM AC_PSN_GUARDTOUR
WHERE GTID = ?
DELETE FROM AC_PSN_GUARDTOUR_D
WHERE GTID = ?
";

        /// <summary>
        /// Only rows not yet completed are removed; completed history stays.
        /// </summary>
        private static readonly string _delGuardTourStatus = @"
DELETE FROM AC_PSN_GUARDTOURHISTORY
WHERE COMPLETE = 0 AND GTID = ?
";

        private static readonly string _delAllGuardTourStatus = @"
DELETE FROM AC_PSN_GUARDTOURHISTORY
WHERE COMPLETE = 0 
";

        //Current Guard Tour Monitoring Information
        private static readonly string _getGuardTourStatusD = @"
        SELECT GTHID, GTID, SEQUENCE,
(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = GTH.CMPID) AS CMPNAME,
(SELECT BLDNAME FROM SA_SYS_BUILDING WHERE BLDID = GTH.BLDID) AS BLDNAME,
(SELECT FLRNAME FROM SA_SYS_FLOOR WHERE FLRID = GTH.FLRID) AS FLRNAME,
(SELECT DOORNAME FROM T_SYS_DEVICE_DR WHERE DOORID = GTH.DOORID) AS DORNAME,
(SELECT READERNAME FROM T_SYS_DEVICE_DR_RD WHERE READERID = GTH.RDRID AND DOORID = GTH.DOORID) AS READERNAME,
CMPID, BLDID, FLRID, DOORID, RDRID, SITEID, LOOPID, DEVICEID, CHECKTIME,
TIMEFOREARLY, TIMEFORLATE, RESULT, CHECKEDTIME
FROM AC_PSN_GUARDTOURHISTORY GTH
WHERE COMPLETE = 0 AND GTID = ? 
        ";

        /// <summary>
        /// Only open rows are changed, so calling this again for the same tour updates nothing.
        /// </summary>
        private static readonly string _upGuardTourComplete = @"
UPDATE AC_PSN_GUARDTOURHISTORY
SET COMPLETE = 1
WHERE GTID = ? AND COMPLETE = 0
";

        /// <summary>
        /// Returns the open history rows of one company. The left joins keep a row even when its
        /// door or reader has no match.
        /// </summary>
        private static readonly string _getGuardTourStatusDCheck = @"
SELECT	GTH.GTHID, GTH.GTID, SEQUENCE, CHECKTIME, TIMEFOREARLY,
        TIMEFORLATE, RESULT, TOURCHECKPOINT, SEQUENCEUSE,
		(DOORNAME+'-'+READERNAME) NEXTCHECKPOINT, CHECKEDTIME
FROM AC_PSN_GUARDTOURHISTORY GTH
LEFT JOIN T_SYS_DEVICE_DR DDR
ON GTH.DOORID = DDR.DOORID
LEFT JOIN T_SYS_DEVICE_DR_RD DRR
ON GTH.RDRID = DRR.READERID AND GTH.DOORID = DRR.DOORID
WHERE   COMPLETE = 0 AND CMPID = ? 
";

        private static readonly string _updateGuardTourStatus = @"
UPDATE AC_PSN_GUARDTOURHISTORY
SET RESULT = 1, CHECKEDTIME = ?
WHERE GTHID = ?
";

        /// <summary>
        /// Both markers take the same history id: the first is inside the CHECKTIME subquery and
        /// the second is in the outer WHERE. A row comes back only when that history row has RESULT
        /// 1.
        /// </summary>
        private static readonly string _lastCheckTour = @"
SELECT	GTH.GTID,  GTH.GTHID, 
		(DOORNAME+'-'+READERNAME) LASTCHECKPOINT, 
		(SELECT MAX(CHECKTIME) FROM AC_PSN_GUARDTOURHISTORY WHERE RESULT = 1 AND GTHID = ?) CHECKTIME
FROM AC_PSN_GUARDTOURHISTORY GTH
LEFT JOIN T_SYS_DEVICE_DR DDR
ON GTH.DOORID = DDR.DOORID
LEFT JOIN T_SYS_DEVICE_DR_RD DRR
ON GTH.RDRID = DRR.READERID AND GTH.DOORID = DRR.DOORID
WHERE	RESULT = 1
AND		GTH.GTHID = ?
";
        #endregion

        public DataTable SelectGuardTour(int cmpId)
        {
            StringBuilder sb = new StringBuilder(_getGuardTour);
            // cmpId is an int written straight into the SQL text. _getGuardTour already ends in a
            // WHERE clause, so AND follows.
            sb.AppendFormat("AND GT.CMPID = {0}", cmpId);
            return QueryHelper.FillDataTable(sb.ToString());
        }

        public DataTable SelectGuardList()
        {
            // Lists every registered guard card with no company filter. The INNER JOIN drops
            // AC_PSN_GUARD cards that have no matching cardholder card.
            return QueryHelper.FillDataTable(_getGuardList);
        }

        public bool SelectGuard(string guardNo)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_guard", OleDbType.VarChar)).Value = guardNo;

            // Returns true as soon as one row exists for the card number in
            // AC_PSN_GUARDTOURSTATUS_M. The reader is disposed on either return.
            using (OleDbDataReader reader = QueryHelper.ExecuteReader(_selGuard, paramList))
            {
                if (reader.Read())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public void Delete(GuardTourDM guardTourData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value = guardTourData.GuardTourId;
            // The same id is added twice, once for each positional marker in _delRegGuardTour.
            paramList.Add(new OleDbParameter("p_guardTourId", OleDbType.Integer)).Value = guardTourData.GuardTourId;
           
            // Both deletes commit or roll back together in this transaction.
            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        QueryHelper.ExecuteNonQuery(tran, _delRegGuardTour, paramList);

                        tran.Commit();
                    }
                    catch
                    {
                        // Connection becomes null once the provider has already ended the
                        // transaction. This check keeps Rollback from throwing and hiding the
                        // localized failure thrown below.
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
                    }
                }
            }
            throw new StarException(SysVariable.Localizer, "INFO_ACTION_SUCCEED");
        }

        public DataTable GetCompany()
        {
            DataTable dt1 = new DataTable();
            try
            {
                StringBuilder sql = new StringBuilder(_selCompany);

                // A non-zero CompanyId limits the list to that company, and zero lists every
                // company except CMPID 0. For example, CompanyId 5 gives WHERE CMPID = 5.
                if (SysEnv.Application.CompanyId != 0)
                {
                    sql.AppendFormat(" WHERE CMPID = {0} ", SysEnv.Application.CompanyId);
                }
                else
                {
                    sql.Append("WHERE CMPID NOT IN(0)");
                }

                dt1 = QueryHelper.FillDataTable(sql.ToString());
                return dt1;
            }
            catch
            {
                // Any failure, including a failed query, becomes the localized INFO_ACTION_FAILED
                // error, and the original exception is dropped.
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        public DataTable SelectGuardTourDetail(int guardTourId)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_GuardTourid", OleDbType.Integer)).Value = guardTourId;

            return QueryHelper.FillDataTable(_getGuardTourDetail, paramList);
        }

        public DataTable Guard(int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            return QueryHelper.FillDataTable(_getGuard, paramList);
        }

        public void StartGuardTour(DataTable dt)
        {
            OleDbParamList paramList = new OleDbParamList();
            // The connection is opened here and disposed in finally. One transaction covers every
            // inserted row.
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();
            OleDbTransaction tran = conn.BeginTransaction();

            try
            {
                // Columns are read by position and must be in insert order: tour id, sequence,
                // card number, company, building, floor, door, reader, site, loop, device,
                // sequence use, start time, check time, early allowance and late allowance.
                foreach (DataRow dr in dt.Rows)
                {
                    paramList.Add(new OleDbParameter("p_gtId", OleDbType.Integer)).Value = dr[0];
                    paramList.Add(new OleDbParameter("p_sequence", OleDbType.Integer)).Value = dr[1];
                    paramList.Add(new OleDbParameter("p_cardNo", OleDbType.VarChar)).Value = dr[2];
                    paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = dr[3];
                    paramList.Add(new OleDbParameter("p_bldId", OleDbType.Integer)).Value = dr[4];
                    paramList.Add(new OleDbParameter("p_flrId", OleDbType.Integer)).Value = dr[5];
                    paramList.Add(new OleDbParameter("p_doorId", OleDbType.Integer)).Value = dr[6];
                    paramList.Add(new OleDbParameter("p_rdrId", OleDbType.Integer)).Value = dr[7];
                    paramList.Add(new OleDbParameter("p_siteId", OleDbType.Integer)).Value = dr[8];
                    paramList.Add(new OleDbParameter("p_loopId", OleDbType.Integer)).Value = dr[9];
                    paramList.Add(new OleDbParameter("p_deviceId", OleDbType.Integer)).Value = dr[10];
                    paramList.Add(new OleDbParameter("p_sequenceUse", OleDbType.Boolean)).Value = dr[11];
                    paramList.Add(new OleDbParameter("p_startTime", OleDbType.Date)).Value = dr[12];
                    paramList.Add(new OleDbParameter("p_checkTime", OleDbType.Date)).Value = dr[13];
                    paramList.Add(new OleDbParameter("p_timeForEarly", OleDbType.Integer)).Value = dr[14];
                    paramList.Add(new OleDbParameter("p_timeForLate", OleDbType.Integer)).Value = dr[15];
                    // Every new checkpoint starts unchecked and not complete; CurrentTourCheck and
                    // GuardTourComplete are the methods here that set these flags.
                    paramList.Add(new OleDbParameter("p_result", OleDbType.Boolean)).Value = false;
                    paramList.Add(new OleDbParameter("p_complete", OleDbType.Boolean)).Value = false;
                    OleDbParameter ptp = paramList.Add(new OleDbParameter("p_checkpoint", OleDbType.VarChar));

                    // The checkpoint key joins site, loop, device, reader and card number as text
                    // with no separator. For example, site 1, loop 2, device 3, reader 4 and card
                    // "A100" give "1234A100". A DBNull value becomes an empty string.
                    ptp.Value = Convert.ToString(dr[8]) + Convert.ToString(dr[9]) + 
                                Convert.ToString(dr[10]) + Convert.ToString(dr[7]) + 
                                Convert.ToString(dr[2]);
                

                    // The insert runs through FillDataTable on the open transaction, so it commits
                    // or rolls back together with the other rows.
                    QueryHelper.FillDataTable(tran, _insGuardTourStatus, paramList);
                    // Clearing the list lets the next row bind its nineteen parameters again,
                    // starting from the first marker.
                    paramList.Clear();
                }
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user, the rows inserted before it are rolled back, so
                // no partial tour stays, and the failure goes on to the caller.
                if (tran.Connection != null)
                {
                    tran.Rollback();
                }
                MessageBox.Show(ex.ToString());
                throw;
            }
            finally
            {
                conn.Dispose();
            }
        }

        public DataTable GetGuardTourStatus(int cmpid)
        {
            StringBuilder sb = new StringBuilder(_getGuardTourStatus);

            // Zero means no company filter, so open tours of all companies are listed.
            if (cmpid != 0)
            {
                sb.AppendFormat("AND GTH.CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sb.ToString());
        }

        public DataTable GetGuardTourStatusD(int gtid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_gtId", OleDbType.Integer)).Value = gtid;
      
            // Returns every open history row of the tour, one per checkpoint.
            return QueryHelper.FillDataTable(_getGuardTourStatusD, paramList);
        }

        public void CancelGuardTour(int gtid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_gtId", OleDbType.Integer)).Value = gtid;
            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Deletes only the tour's open history rows; the tour definition in
                        // AC_PSN_GUARDTOUR is left as it is.
                        QueryHelper.ExecuteNonQuery(tran, _delGuardTourStatus, paramList);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
                    }
                }
            }
            // The cancel message is shown only after the commit; a failure throws before this
            // point.
            string msg = Convert.ToString(SysVariable.Localizer.GetLocalizedMessage("Info_Action_TourCancel"));
            StarMessageBox.Show(msg);
        }

        public void CloseGuardTour()
        {
            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Takes no parameters, so the open history rows of every tour and company
                        // are deleted, and no message follows.
                        QueryHelper.ExecuteNonQuery(tran, _delAllGuardTourStatus);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
                    }
                }
            }
        }

        public void GuardTourComplete(int gtid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_gtId", OleDbType.Integer)).Value = gtid;

            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Marks all open checkpoints of the tour complete, whether checked or not,
                        // so they drop out of every COMPLETE = 0 query in this class.
                        QueryHelper.ExecuteNonQuery(tran, _upGuardTourComplete, paramList);

                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
                    }
                }
            }
            string msg = Convert.ToString(SysVariable.Localizer.GetLocalizedMessage("Info_TourComplete"));
            StarMessageBox.Show(msg);
        }

        public DataTable CurrentTourStatus(int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpid", OleDbType.Integer)).Value = cmpid;
            
            // Lists open checkpoints for one company. Unlike GetGuardTourStatus, zero is not
            // treated as all companies here and matches only CMPID 0.
            return QueryHelper.FillDataTable(_getGuardTourStatusDCheck, paramList);
        }

        public void CurrentTourCheck(DateTime checkedtime, int gthid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_checkedtime", OleDbType.Date)).Value = checkedtime;
            paramList.Add(new OleDbParameter("p_gthId", OleDbType.Integer)).Value = gthid;

            // Runs without a transaction. The parameters follow the marker order: checked time
            // first, history id second.
            QueryHelper.ExecuteNonQuery(_updateGuardTourStatus, paramList);
        }

        public DataTable LastCheckPoint(int gthid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_gthId", OleDbType.Integer)).Value = gthid;
            // Second copy of the same id, for the marker in the outer WHERE.
            paramList.Add(new OleDbParameter("p_gthId", OleDbType.Integer)).Value = gthid;
           

            return QueryHelper.FillDataTable(_lastCheckTour, paramList);
        }
    }
}
