/*
 * Reads and writes output times in T_SYS_DEVICE_IN_OUT, keyed by device, input number and output
 * number, and also looks up a device's inputs. getDeviceIn lists the inputs of one device. The
 * getDeviceInOutTime overloads list that device's LOCAL outputs, each with the time stored for a
 * chosen input, showing 0 where no time row exists. Save takes a batch of SetInOutTimeDM items
 * and, inside one transaction, uses isExistRef to choose an insert, update or delete for each
 * item. It commits only after the last item's statement succeeds. The SQL sits in readonly strings
 * at the end of the class and uses positional ? markers.
 */
namespace Jalrevio.Enterprise.Setting
{
    #region Namespace using
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using Jalrevio.Data;
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Enterprise.Action;
    using static Jalrevio.Enterprise.SysVariable;
    using System.Collections;
    using Jalrevio.Forms;
    using System.Data.OleDb;
    #endregion
    #region Class DataAccessClass
    /// <summary>
    /// Description: Setting.SetInOutTime data access component.
    /// </summary>
    public class SetInOutTimeDAL
    {
        #region ++ Main Interface Method
        /// <summary>
        /// This method retrieves the list of device inputs
        /// </summary>
        /// <param name="iDevID">Device ID</param>
        /// <param name="sIsUse">Is Use</param>
        /// <returns>DataTable</returns>
        public DataTable getDeviceIn(int iDevID, string sIsUse)
        {
            OleDbParamList inputParams = new OleDbParamList();
            // Values bind by position: the first fills DEVICEIDX = ? and the second fills ISUSE
            // LIKE ?. Because the second is a LIKE pattern, a wildcard such as % matches every
            // ISUSE value.
            inputParams.Add(new OleDbParameter("DEVID", OleDbType.Integer)).Value = iDevID;
            inputParams.Add(new OleDbParameter("DEVID", OleDbType.VarWChar)).Value = sIsUse;
            return QueryHelper.FillDataTable(_selDeviceIn, inputParams);
        }

        /// <summary>
        /// This method retrieves the list of In-Out time
        /// </summary>
        /// <param name="iInpNO">input no</param>
        /// <param name="iDevID">Device ID</param>
        /// <returns>DataTable</returns>
        public DataTable getDeviceInOutTime(int iInpNO, int iDevID)
        {
            // The base query ends with the derived-table alias A, so any text appended to it
            // applies to the outer select.
            StringBuilder sbQuery = new StringBuilder(this._selDeviceOutTime);
            OleDbParamList inputParams = new OleDbParamList();
         
            // The input number is bound twice because the SQL has three markers, in this order:
            // the correlated INPUTNO lookup, DEVICEIDX, and the check that the input number
            // appears in T_SYS_DEVICE_IN.
            inputParams.Add(new OleDbParameter("p_INPNUM1", OleDbType.Integer)).Value = iInpNO;
            inputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            inputParams.Add(new OleDbParameter("p_INPNUM2", OleDbType.Integer)).Value = iInpNO;

            sbQuery.Append(" ORDER BY OUTPUTNO");
            
            return QueryHelper.FillDataTable(sbQuery.ToString(), inputParams);
        }

        /// <summary>
        /// This method retrieves the list of In-Out time
        /// </summary>
        /// <param name="iInpNO">input no</param>
        /// <param name="iDevID">Device ID</param>
        /// <param name="sGubun">구분 E : 기존설정값, N : 신규설정값</param>
        /// <returns>DataTable</returns>
        public DataTable getDeviceInOutTime(int iInpNO, int iDevID, string sGubun)
        {
            // Builds the same query as the two-argument overload, with an optional filter inserted
            // before the ORDER BY.
            StringBuilder sbQuery = new StringBuilder(this._selDeviceOutTime);
            OleDbParamList inputParams = new OleDbParamList();

            inputParams.Add(new OleDbParameter("p_INPNUM1", OleDbType.Integer)).Value = iInpNO;
            inputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = iDevID;
            inputParams.Add(new OleDbParameter("p_INPNUM2", OleDbType.Integer)).Value = iInpNO;

            // E keeps outputs that already have a stored time, and N keeps those without one. The
            // filter tests the raw OUTPUTTIME column of the derived table, which is NULL when no
            // row exists, not the 0 shown in the select list. Any other value, including null,
            // adds no filter and returns the same rows as the two-argument overload.
            if (sGubun == "E")
            {
                sbQuery.Append("WHERE OUTPUTTIME IS NOT NULL ");
            }
            else if (sGubun == "N")
            {
                sbQuery.Append("WHERE OUTPUTTIME IS NULL ");
            }

            sbQuery.Append(" ORDER BY OUTPUTNO");

            return QueryHelper.FillDataTable(sbQuery.ToString(), inputParams);
        }

        /// <summary>
        /// This method save list(modified, added) of In-Out time 
        /// </summary>
        /// <param name="arrData">In-Out time 배열</param>
        /// <returns>ActionResult</returns>
        public ActionResult Save(ArrayList arrData)
        {
            // All items share one connection and transaction. An error on any item rolls back the
            // statements already run for earlier items and returns ERR_ACTION_FAILED. An empty
            // list commits nothing and still reports INFO_ACTION_SUCCEED.
            ActionResult result;
            
            bool bIsRef = false;
            string sSql = "";

            using (OleDbConnection dbConn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                dbConn.Open();

                using (OleDbTransaction dbTrans = dbConn.BeginTransaction())
                {
                    foreach (SetInOutTimeDM setInOutTime in arrData)
                    {
                        OleDbParamList inputParams = new OleDbParamList();
                        // The existence check runs on this same transaction, so it also sees rows
                        // inserted or deleted earlier in this batch.
                        bIsRef = isExistRef(setInOutTime, dbTrans);

                        if (bIsRef == true)
                        {
                            // For a stored row, a positive time overwrites it and a time of 0
                            // removes the row. For DevID 1, InpNum 2, OutNum 3, OutTime 5 runs the
                            // UPDATE, while OutTime 0 runs the DELETE.
                            if (setInOutTime.OutTime > 0)
                            {
                                // The time is added first because _updDeviceInOutTime has SET
                                // OUTPUTTIME = ? ahead of its three key markers.
                                inputParams.Add(new OleDbParameter("p_INOUTTIME", OleDbType.Integer)).Value = setInOutTime.OutTime;
                                inputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = setInOutTime.DevID;
                                inputParams.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = setInOutTime.InpNum;
                                inputParams.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = setInOutTime.OutNum;
                                sSql = this._updDeviceInOutTime;
                            }
                            else if (setInOutTime.OutTime == 0)
                            {
                                inputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = setInOutTime.DevID;
                                inputParams.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = setInOutTime.InpNum;
                                inputParams.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = setInOutTime.OutNum;
                                sSql = this._delDeviceInOutTime;
                            }
                        }
                        else if (bIsRef == false)
                        {
                            // With no stored row the item is inserted with its time as given,
                            // including 0. The key order DevID, InpNum, OutNum, then time, matches
                            // the VALUES list.
                            inputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = setInOutTime.DevID;
                            inputParams.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = setInOutTime.InpNum;
                            inputParams.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = setInOutTime.OutNum;
                            inputParams.Add(new OleDbParameter("p_INOUTTIME", OleDbType.Integer)).Value = setInOutTime.OutTime;
                            sSql = this._insDeviceInOutTime;
                        }

                        try
                        {
                            QueryHelper.ExecuteNonQuery(dbTrans, sSql, inputParams);
                        }
                        catch (Exception)
                        {
                            // Connection is null once the transaction has already ended, so
                            // Rollback is only tried on a live transaction.
                            if (dbTrans.Connection != null)
                            {
                                dbTrans.Rollback();
                            }
                            result = new ActionResult("ERR_ACTION_FAILED");
                            return result;
                        }

                    }

                    // Reached only after every item's statement ran without error, so the whole
                    // batch becomes visible at once.
                    dbTrans.Commit();
                    result = new ActionResult("INFO_ACTION_SUCCEED");
                    return result;
                }
            }
        }

        /// <summary>
        /// In and Out 리코드 유무 체크
        /// </summary>
        /// <param name="setInOutTimeData">In-Out time data</param>
        /// <param name="dbTrans">the caller's open transaction, on which the check runs</param>
        /// <returns>true or false</returns>
        private bool isExistRef(SetInOutTimeDM setInOutTimeData, OleDbTransaction dbTrans)
        {
            // Returns true when the first read yields a row. The OUTPUTTIME value itself is not
            // examined, so a row holding a NULL time still counts as existing.
            bool bRetVal = false;
            OleDbParamList inputParams = new OleDbParamList();
            inputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = setInOutTimeData.DevID;
            inputParams.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = setInOutTimeData.InpNum;
            inputParams.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = setInOutTimeData.OutNum;

            OleDbDataReader _reader;

            using (_reader = QueryHelper.ExecuteReader(dbTrans, this._isExistRef, inputParams))
            {
                if (_reader.Read())
                {
                    bRetVal = true;
                }
            }

            return bRetVal;
        }

        #endregion

        #region ++ Query

        /// <summary>
        /// GUBUN is returned as an empty string in every row. The two markers are the device index
        /// and the ISUSE pattern.
        /// </summary>
        private readonly string _selDeviceIn = @"
            SELECT '' GUBUN,
                   INPUTITEM, 
                   INPUTREALNO, 
                   INPUTNO, 
                   INPUTNAME, 
                   INPUTTYPE, 
                   ISUSE
            FROM   T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            AND    ISUSE LIKE ?
            ";

        /// <summary>
        /// Lists one device's LOCAL outputs, and a correlated subquery fetches each output's time
        /// for the given input. OUTPUT joins number and name, giving for example '3 - name' for
        /// output 3. OUTPUTTIME and ORIGINALOUTPUTTIME hold the same value, with a missing time
        /// shown as 0. The whole result is empty when the input number does not appear in
        /// T_SYS_DEVICE_IN.
        /// </summary>
        private readonly string _selDeviceOutTime = @"
            SELECT '' GUBUN,
                   CONVERT(VARCHAR, OUTPUTNO) + ' - ' + OUTPUTNAME AS OUTPUT,
                   OUTPUTITEM,
                   OUTPUTREALNO,
                   OUTPUTNO,
                   OUTPUTNAME,
                   OUTPUTTYPE,
                   ISUSE,
                   ICNGROUPID,
                   CASE WHEN OUTPUTTIME IS NULL THEN 0 ELSE OUTPUTTIME END OUTPUTTIME,
                   CASE WHEN OUTPUTTIME IS NULL THEN 0 ELSE OUTPUTTIME END ORIGINALOUTPUTTIME
            FROM   (SELECT OUTPUTREALNO,
                           A.OUTPUTNO,
                           OUTPUTITEM,
                           OUTPUTNAME,
                           OUTPUTTYPE,
                           A.ISUSE,
                           ICNGROUPID,
                           (SELECT OUTPUTTIME
                            FROM   T_SYS_DEVICE_IN_OUT
                            WHERE  DEVICEIDX = A.DEVICEIDX
                            AND    OUTPUTNO =A.OUTPUTNO
                            AND    INPUTNO = ?) AS OUTPUTTIME
                     FROM   T_SYS_DEVICE_OUT A 
                     WHERE  DEVICEIDX = ?
                     AND    OUTPUTITEM = 'LOCAL'
                     AND    ? IN (SELECT INPUTNO FROM T_SYS_DEVICE_IN)) A
            ";

        private readonly string _selDeviceOutTimeEntry = @"
            SELECT '' GUBUN,
                   OUTPUTITEM,
                   OUTPUTREALNO,
                   OUTPUTNO,
                   OUTPUTNAME,
                   OUTPUTTYPE,
                   ISUSE,
                   CASE WHEN OUTPUTTIME IS NULL THEN 0 ELSE OUTPUTTIME END OUTPUTTIME,
                   CASE WHEN OUTPUTTIME IS NULL THEN 0 ELSE OUTPUTTIME END ORIGINALOUTPUTTIME
            FROM   (SELECT OUTPUTREALNO,
                           A.OUTPUTNO,
                           OUTPUTITEM,
                           OUTPUTNAME,
                           OUTPUTTYPE,
                           A.ISUSE,
                           (SELECT OUTPUTTIME
                            FROM   T_SYS_DEVICE_IN_OUT
                            WHERE  DEVICEIDX = A.DEVICEIDX
                            AND    OUTPUTNO =A.OUTPUTNO
                            AND    INPUTNO = ?) AS OUTPUTTIME
                     FROM   T_SYS_DEVICE_OUT A 
                     WHERE  DEVICEIDX = ?
                     AND    OUTPUTITEM = 'LOCAL'
                     AND    ? IN (SELECT INPUTNO FROM T_SYS_DEVICE_IN)
                     AND    OUTPUTNO < ?) A
            ORDER    BY OUTPUTNO
            ";

        /// <summary>
        /// Used by isExistRef; any returned row means this device, input and output combination
        /// already has an entry.
        /// </summary>
        private readonly string _isExistRef = @"
            SELECT OUTPUTTIME
            FROM   T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// Column order device, input, output, time fixes the order in which Save adds its insert
        /// parameters.
        /// </summary>
        private readonly string _insDeviceInOutTime = @"
            INSERT INTO T_SYS_DEVICE_IN_OUT
                   (DEVICEIDX,
                    INPUTNO,
                    OUTPUTNO,
                    OUTPUTTIME)
            VALUES (?,?,?,?)
            ";

        /// <summary>
        /// Changes only the time of one device, input and output combination; the three keys follow
        /// the new value.
        /// </summary>
        private readonly string _updDeviceInOutTime = @"
            UPDATE T_SYS_DEVICE_IN_OUT
            SET    OUTPUTTIME = ?
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// Removes the single combination matched by all three keys, which Save does when the time
        /// is set to 0.
        /// </summary>
        private readonly string _delDeviceInOutTime = @"
            DELETE T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            AND    OUTPUTNO = ?
            ";

        #endregion
    }
    #endregion
}
