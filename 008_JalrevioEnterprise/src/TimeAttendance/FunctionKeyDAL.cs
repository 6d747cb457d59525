// Required imports.
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Stores each company's function-key settings in A_BS_FUNCTIONKEY, replacing them all inside
    /// one transaction, and loads the lookup lists used with them: companies, attendance codes,
    /// start/end entries and the reader device tree.
    /// </summary>
    public class FunctionKeyDAL
    {
        #region Private

        /// <summary>
        /// The first SELECT always adds a row with id 0 and a blank name. A WHERE appended by
        /// GetCompany binds only to the second SELECT, so cmpid 4 returns the 0 row plus company 4.
        /// </summary>
        private const string _selCompany
            = @" SELECT 0 AS CMPID , ' ' AS CMPNAME
                                              UNION
                                              SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";

        /// <summary>
        /// {0} is filled with a column name by string.Format, and "?" takes the company id. A fixed
        /// first row with VALUE 0 comes before the codes of type 1, or of type 2 with PCDDayHour 2,
        /// that are set for the company. Codes up to 9 take the common text, and higher codes
        /// prefer the company's CODENAME, falling back to the common text when it is NULL.
        /// </summary>
        private const string _selAttCodeType
            = @" SELECT * FROM
                                                  (
                                                  SELECT (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Notuse') AS 'TEXT' , 0 AS 'VALUE'  
                                                  UNION
                                                  SELECT  CASE WHEN A.CodeD <= 9 THEN A.{0} ELSE ISNULL(C.CODENAME,A.{0}) END 'TEXT', A.CodeD AS 'VALUE' 
                                                  FROM C_SYS_Common_D A, A_BS_ATT_PAYCODE B ,A_BS_ATT_PAYCODE_SET_COM C
                                                  WHERE A.CodeM = 'PCO' 
                                                  AND B.PCDNo = A.CodeD
                                                  AND B.PCDNo = C.PCSID AND B.CMPID = C.CMPID
                                                  AND ( PCDType = 1 OR (PCDType = 2 AND PCDDayHour = 2)) 
                                                  AND A.CodeD NOT IN ('4','5','6','7','8','9') 
                                                  AND B.CMPID = ? 
                                                  ) AA ORDER BY AA.VALUE
                                                  ";

        /// <summary>
        /// {0} is the text column chosen by the application language. Only the START and END
        /// entries of code group STA are returned, ordered by SORT.
        /// </summary>
        private const string _selFunctionKeySE
            = @" SELECT {0} 'TEXT',CodeD AS 'VALUE'  FROM C_SYS_Common_D WHERE CODEM = 'STA' AND Code IN ('START','END') ORDER BY SORT ";

        /// <summary>
        /// Returns the stored keys of one company in FNCNo order, with the same columns that
        /// InsertSetFunctionKey writes.
        /// </summary>
        private const string _selFunctionKeyInfoCompany
            = @" SELECT CMPID, FNCNo, PCDID, FNCStartEnd, FNCNameText, FNCNameImage
                                                             FROM A_BS_FUNCTIONKEY 
                                                             WHERE CMPID = ?
                                                             ORDER BY FNCNo ";

        /// <summary>
        /// The six "?" placeholders are positional, so the parameter list built in
        /// InsertSetFunctionKey must follow this column order.
        /// </summary>
        private const string _insFunctionKey = @" INSERT INTO A_BS_FUNCTIONKEY (CMPID , FNCNO, PCDID, FNCSTARTEND, FNCNAMETEXT, FNCNAMEIMAGE) VALUES (?,?,?,?,?,?) ";

        private const string _delFunctionKey = @" DELETE FROM A_BS_FUNCTIONKEY WHERE CMPID = ? ";

        /// <summary>
        /// Builds a three-level tree of sites, loops and devices, limited to devices of the listed
        /// types that are registered as time-attendance readers of the company in {0}. Keys get a
        /// letter prefix, so site 2, loop 5 and device index 17 give S2, L5 with parent S2, and C17
        /// with parent L5. ORDER BY TYPE returns sites, then loops, then devices, so every parent
        /// row comes before its children.
        /// </summary>
        private const string _selDeviceListAttendanceCompany
            = @" SELECT 'S'+CAST(SIT.SITEID AS VARCHAR) MYKEY, 
                                                                         NULL PARENTKEY, SIT.SITEID, NULL LOOPID, 
                                                                         NULL DEVICEID, NULL DEVICEIDX, NULL DEVICETYPE, NULL DEVICESECTION,SIT.SITENAME NAME, 
                                                                         SIT.ACTIVE, null ACTIVE_L, null ACTIVE_S, SIT.DESCRIPTION, 
                                                                         1 TYPE,'dev_s.png' AS ICON
                                                                  FROM   T_SYS_SITE SIT
                                                                  WHERE  SITEID IN (SELECT SITEID FROM T_SYS_DEVICE 
                                                                                    WHERE DEVICETYPE IN ('CN3','CN4','CN6','CN5')
                                                                                    AND DeviceIDX IN (SELECT DEVICEIDX FROM AC_ATT_TIMEATTENDANCE_READER WHERE CMPID = {0})
                                                                                    GROUP BY SITEID)
                                                                  UNION
                                                                  SELECT 'L'+CAST(LOP.LOOPID AS VARCHAR) MYKEY, 
                                                                         'S'+CAST(LOP.SITEID AS VARCHAR) PARENTKEY, 
                                                                         LOP.SITEID, 
                                                                         LOP.LOOPID, 
                                                                         NULL DEVICEID,
                                                                         NULL DEVICEIDX,
                                                                         NULL DEVICETYPE,
                                                                         NULL DEVICESECTION, 
                                                                         LOP.LOOPNAME NAME, 
                                                                         LOP.ACTIVE, 
                                                                         NULL ACTIVE_L, NULL ACTIVE_S,
                                                                         LOP.DESCRIPTION, 
                                                                         2 TYPE,'dev_l.png' AS ICON
                                                                  FROM   T_SYS_LOOP LOP
                                                                  WHERE  LOOPID IN (SELECT LOOPID FROM T_SYS_DEVICE 
                                                                                  
                                                                                    WHERE DEVICETYPE IN ('CN3','CN4','CN6','CN5')
                                                                                    AND DeviceIDX IN (SELECT DEVICEIDX FROM AC_ATT_TIMEATTENDANCE_READER WHERE CMPID = {0})
                                                                                    AND SITEID = LOP.SITEID
                                                                                    GROUP BY LOOPID)
                                                                  UNION
                                                                  SELECT 'C'+CAST(DEV.DEVICEIDX AS VARCHAR) MYKEY, 
                                                                         'L'+CAST(DEV.LOOPID AS VARCHAR) PARENTKEY, 
                                                                         DEV.SITEID, 
                                                                         DEV.LOOPID, 
                                                                         DEV.DEVICEID,
                                                                         DEV.DEVICEIDX, 
                                                                         DEV.DEVICETYPE,
                                                                         DEV.DEVICESECTION,
                                                                         DEV.DEVICENAME NAME, 
                                                                         DEV.ACTIVE, 
                                                                         (SELECT ACTIVE FROM T_SYS_LOOP WHERE SITEID = DEV.SITEID AND LOOPID = DEV.LOOPID) ACTIVE_L,          
                                                                         (SELECT ACTIVE FROM T_SYS_SITE WHERE SITEID = DEV.SITEID) ACTIVE_S, 
                                                                         DEV.DESCRIPTION, 
                                                                         3 TYPE,
                                                                         'dev_c.png' AS ICON
                                                                  FROM   T_SYS_DEVICE DEV            
                                                                  WHERE  DEVICETYPE IN ('CN3','CN4','CN6','CN5')
                                                                  AND DeviceIDX IN (SELECT DEVICEIDX FROM AC_ATT_TIMEATTENDANCE_READER WHERE CMPID = {0})
                                                                  ORDER  BY TYPE ";
        #endregion

        #region Public

        /// <summary>
        /// Replaces all keys of a company by deleting and then inserting within one transaction.
        /// Any failure rolls back and returns the error result instead of throwing, so callers see
        /// success or failure only through the returned ActionResult.
        /// </summary>
        public ActionResult Save(FunctionKeyDM[] functionkeyDms, int cmpid)
        {
            ActionResult actionResult;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // A dedicated connection is opened so that the delete and every insert can share
                // the one transaction started on it.
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // Deleting first lets a repeated save replace the earlier keys instead of adding
                // duplicates beside them.
                DeleteSetFunctionKey(tran, cmpid);
                InsertSetFunctionKey(tran, functionkeyDms);

                tran.Commit();
            }
            catch
            {
                // OleDbTransaction.Connection is null once the transaction has been committed or
                // rolled back, so this check avoids a second rollback, for example after a failure
                // inside Commit.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // Returning from the catch still runs the finally block, so the transaction and
                // connection are disposed on this path too.
                actionResult = new ActionResult("Err_FunctionKeySet_Failed");
                return actionResult;
            }
            finally
            {
                // Both objects are disposed on every path, whether the transaction committed or
                // rolled back.
                if(tran != null)
                {
                    tran.Dispose();
                }
                if(conn != null)
                {
                    conn.Dispose();
                }
            }
            actionResult = new ActionResult("Info_SucceedSave");
            return actionResult;
        }


        /// <summary>
        /// One parameter list is reused, and each iteration overwrites its values before executing.
        /// Rows are written with each element's own CmpId, while Save deletes by its cmpid
        /// argument, so the two must match for the replacement to hold.
        /// </summary>
        private void InsertSetFunctionKey(OleDbTransaction tran, FunctionKeyDM[] functionkeyDms)
        {
            var pList = new OleDbParamList();

            // Parameters are added in the column order of _insFunctionKey. The two name fields are
            // Unicode text and the rest are integers.
            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_fncNo", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_pcdId", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_fncStartEnd", OleDbType.Integer));
            pList.Add(new OleDbParameter("p_fncNameText", OleDbType.VarWChar));
            pList.Add(new OleDbParameter("p_fncNameImage", OleDbType.VarWChar));

            for (int i = 0; i < functionkeyDms.Length; i++)
            {
                // A key with PcdId 0 or below gets no row, so after reloading it simply does not
                // appear in GetFunctionKeyInfoCompany.
                if (functionkeyDms[i].PcdId > 0)
                {
                    pList[0].Value = functionkeyDms[i].CmpId;
                    pList[1].Value = functionkeyDms[i].FncNo;
                    pList[2].Value = functionkeyDms[i].PcdId;
                    pList[3].Value = functionkeyDms[i].FncStartEnd;
                    pList[4].Value = functionkeyDms[i].FncDispText;
                    pList[5].Value = functionkeyDms[i].FncDispImage;
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insFunctionKey, pList);
                }
            }
        }

        /// <summary>
        /// Runs on the caller's transaction, so the delete is undone if a later insert fails.
        /// </summary>
        private void DeleteSetFunctionKey(OleDbTransaction tran, int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            // Removes every key of the company, whatever FNCNo it had.
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delFunctionKey, paramList);
        }

        public DataTable GetAttCodeType(int cmpid)
        {
            OleDbParamList pList = new OleDbParamList();
            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            string sqlText;

            // Only the column name is formatted into the text, and the company id stays a bound
            // parameter.
            sqlText
                = string.Format
                (
                    _selAttCodeType
                    , SysEnv.Application.LanguageType
                );
            return SysVariable.QueryHelper.FillDataTable(sqlText, pList);
        }


        public DataTable GetFunctionKeyInfoCompany(int cmpid)
        {
            OleDbParamList pList = new OleDbParamList();
            pList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            // Returns the table rows as stored, with no language lookup.
            return SysVariable.QueryHelper.FillDataTable(_selFunctionKeyInfoCompany, pList);
        }

        public DataTable GetFunctionKeyStartEnd()
        {
            string sqlText 
                = string.Format(
                                _selFunctionKeySE
                                , SysEnv.Application.LanguageType
                                );
            // Takes no company filter, so every company gets the same start/end list.
            return SysVariable.QueryHelper.FillDataTable(sqlText);
        }

        public DataTable GetCompany(int cmpid)
        {
            var selectSql = new StringBuilder();
            selectSql.Append(_selCompany);

            // cmpid 0 lists all companies except id 0, although the blank 0 row from the first
            // SELECT is still returned.
            if (cmpid == 0)
            {
                selectSql.AppendFormat(" WHERE CMPID NOT IN (0) ");
            }
            else
            {
                selectSql.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            }

            return SysVariable.QueryHelper.FillDataTable(selectSql.ToString());
        }

        public DataTable GetDeviceListAttendanceCompany(int cmpid)
        {
            // The company id fills all three {0} slots, one for each level of the tree.
            string sqlText = string.Format(_selDeviceListAttendanceCompany,cmpid);

            return SysVariable.QueryHelper.FillDataTable(sqlText);
        }
        #endregion
    }
}
