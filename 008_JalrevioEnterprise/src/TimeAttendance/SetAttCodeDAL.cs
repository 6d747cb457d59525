/*
 * Loads and saves each company's pay-code and exception-code settings. Save replaces a company's
 * rows in A_BS_ATT_PAYCODE, A_BS_ATT_EXCEPTION and A_BS_ATT_PAYCODE_SET_COM inside one
 * transaction, deleting before inserting for each table. It reports the outcome as an ActionResult
 * instead of throwing. The read methods format the current language column name, and where needed
 * the company ID, directly into the SQL text. GetPayCode and GetPayCodeCompany switch to a wider
 * code list when the TimePro license flag is set. Their rows use the same column names (CHK,
 * PCDNO, PCDISWORK and so on) that the insert helpers read by name.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.TimeAttendance
{
    public class SetAttCodeDAL
    {
        /// <summary>
        /// Combined code list for one company. Pay codes come first as CLASS 1, with KEY 'CCDNO'
        /// plus the two-digit PCDNO (5 gives 'CCDNO05') and SORTNO equal to PCDNO. Registered
        /// exception codes follow as CLASS 2, with KEY 'CCDEX0' plus the code and SORTNO EXPNO+100,
        /// so they sort after pay codes numbered under 100. Pay codes 24 and above show the
        /// company's own A_BS_ATT_PAYCODE_SET_COM name when one exists. {0} is the language column
        /// and {1} the company ID.
        /// </summary>
        private const string _selAllAttInclueExpCode = @"   SELECT 
                                                            -- [V2.04.00][2013.08.29] Timepro Addon 추가 -- 사용자정의,예외코드 추가 START
                                                            -- {0} TEXT, 
                                                            CASE WHEN A.PCDNO < 24 THEN  B.{0} ELSE ISNULL(D.CODENAME,B.{0}) END TEXT, 
                                                            -- [V2.04.00][2013.08.29] Timepro Addon 추가 -- 사용자정의,예외코드 추가 END
                                                            'CCDNO'+RIGHT('0'+CAST(A.PCDNO AS VARCHAR(2)),2) [KEY], A.PCDNO, 1 CLASS, A.PCDNO SORTNO 
                                                            FROM A_BS_ATT_PAYCODE_SET A 
                                                            LEFT OUTER JOIN C_SYS_Common_D B ON B.CodeD = A.PCSID and B.CodeM= 'PCO' 
                                                            LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNo = A.PCDNo 
                                                            -- [V2.04.00][2013.08.29] Timepro Addon 추가 -- 사용자정의,예외코드 추가 START
                                                            LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM D ON C.PCDNO = D.PCSID AND C.CMPID = D.CMPID
                                                            -- [V2.04.00][2013.08.29] Timepro Addon 추가 -- 사용자정의,예외코드 추가 END
                                                            WHERE C.CMPID= {1} 
                                                            AND B.SORT IN (0, {1}) 
                                                            UNION
                                                            SELECT {0} TEXT, 'CCDEX0'+CODED [KEY], EXPNO PCDNO, 2 CLASS, EXPNO+100 SORTNO
                                                            FROM C_SYS_Common_D A 
                                                            LEFT OUTER JOIN A_BS_ATT_EXCEPTION B ON B.EXPNo = A.CodeD AND B.CMPID = {1} 
                                                            WHERE CodeM = 'ECO' AND B.EXPNO IS NOT NULL
                                                            ORDER BY SORTNO ";

        /// <summary>
        /// Lists every ECO exception code, with CHK 1 when the company bound to ? has registered
        /// it; InsertExpCode later reads CHK as column 0.
        /// </summary>
        private const string _selExpCode = @" SELECT (CASE WHEN B.EXPNo > 0 THEN 1 ELSE 0 END) CHK , 
                                                CodeD AS EXPNO , {0} CODENAME
                                                FROM C_SYS_Common_D A 
                                                LEFT OUTER JOIN A_BS_ATT_EXCEPTION B ON B.EXPNo = A.CodeD AND B.CMPID = ?
                                                WHERE CodeM = 'ECO'	
                                                ORDER BY Sort";

        private const string _selPayCode = @"   SELECT (CASE WHEN C.PCDNo > 0 THEN 1 ELSE 0 END) CHK, 1 CMNNO, B.{0} CODENAME , A.PCDNo, ISNULL(C.PCDIsWork, 0) PCDISWORK, ISNULL(C.PCDType,2) PCDType, 
                                                B.Code, ISNULL(C.PCDDayHour,1) PCDDayHour,  A.PCSType 
                                                FROM A_BS_ATT_PAYCODE_SET A 
                                            -- [V2.04.00][2013.08.29] Timepro Addon 추가 -- 사용자정의,예외코드 추가 START
                                                --LEFT OUTER JOIN C_SYS_Common_D B ON B.CodeD = A.PCSID and B.CodeM= 'PCO' AND B.CODED IN (1,4,5,6,7,8,9)
                                               LEFT OUTER JOIN C_SYS_Common_D B ON B.CodeD = A.PCSID and B.CodeM= 'PCO' AND B.CODED IN (1,4,5,6,7,8,9,24,25,26,27)
                                            -- [V2.04.00][2013.08.29] Timepro Addon 추가 -- 사용자정의,예외코드 추가 END
                                                LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNo = A.PCDNo and C.CMPID = {1} 
                                                WHERE A.CMPID IN ('0',{1}) 
                                                AND B.SORT IN ('0', {1}) 
                                                ORDER BY A.PCSID ";
        
        /// <summary>
        /// Pay-code settings without the TimePro license, covering common codes 1 and 4 to 9 only.
        /// A PCSID outside that list leaves B.SORT null and the WHERE drops the row, so the left
        /// join acts as a filter. CHK is 1 when the company already has an A_BS_ATT_PAYCODE row.
        /// Codes it has not saved get PCDISWORK 0, PCDTYPE 2 and PCDDAYHOUR 1 from ISNULL.
        /// </summary>
        private const string _selOldPayCode = @"   SELECT (CASE WHEN C.PCDNo > 0 THEN 1 ELSE 0 END) CHK, 1 CMNNO, B.{0} CODENAME , A.PCDNo, ISNULL(C.PCDIsWork, 0) PCDISWORK, ISNULL(C.PCDType,2) PCDType, 
                                                B.Code, ISNULL(C.PCDDayHour,1) PCDDayHour,  A.PCSType 
                                                FROM A_BS_ATT_PAYCODE_SET A 
                                            -- [V2.04.00][2013.08.29] Timepro Addon 추가 -- 사용자정의,예외코드 추가 START
                                                LEFT OUTER JOIN C_SYS_Common_D B ON B.CodeD = A.PCSID and B.CodeM= 'PCO' AND B.CODED IN (1,4,5,6,7,8,9)
                                            -- [V2.04.00][2013.08.29] Timepro Addon 추가 -- 사용자정의,예외코드 추가 END
                                                LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNo = A.PCDNo and C.CMPID = {1} 
                                                WHERE A.CMPID IN ('0',{1}) 
                                                AND B.SORT IN ('0', {1}) 
                                                ORDER BY A.PCSID ";

        /// <summary>
        /// Licensed variant of the same query, adding codes 2, 3 and 24 to 27.
        /// </summary>
        private const string _selNewPayCode = @"   
            SELECT (CASE WHEN C.PCDNO > 0 THEN 1 ELSE 0 END) CHK, 1 CMNNO, B.{0} CODENAME , A.PCDNO, ISNULL(C.PCDISWORK, 0) PCDISWORK, ISNULL(C.PCDTYPE,2) PCDTYPE, 
                    B.CODE, ISNULL(C.PCDDAYHOUR,1) PCDDAYHOUR,  A.PCSTYPE 
              FROM A_BS_ATT_PAYCODE_SET A 
              LEFT OUTER JOIN C_SYS_COMMON_D B ON B.CODED = A.PCSID AND B.CODEM= 'PCO' AND B.CODED IN (1,2,3,4,5,6,7,8,9,24,25,26,27)
              LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNO = A.PCDNO AND C.CMPID = {1} 
             WHERE A.CMPID IN ('0',{1}) 
               AND B.SORT IN ('0',{1}) 
             ORDER BY A.PCSID
        ";

        private const string _selPayCodeCompany = @" SELECT (CASE WHEN C.PCDNo > 0 THEN 1 ELSE 0 END) CHK, 1 CMNNO, 
                                                        CASE WHEN A.PCDNO <= 9 THEN B.{0} ELSE ISNULL(D.CODENAME,B.{0}) END  CODENAME , 
                                                        A.PCDNo, ISNULL(C.PCDIsWork, 0) PCDISWORK, ISNULL(C.PCDType,2) PCDType, 
                                                        B.Code, ISNULL(C.PCDDayHour,1) PCDDayHour,  A.PCSType 
                                                    FROM A_BS_ATT_PAYCODE_SET A 
                                                    LEFT OUTER JOIN C_SYS_Common_D B ON B.CodeD = A.PCSID and B.CodeM= 'PCO' AND B.CODED IN (1,4,5,6,7,8,9,24,25,26,27)
                                                    LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNo = A.PCDNo and C.CMPID = {1} 
                                                    LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM D ON C.PCDNO = D.PCSID AND C.CMPID = D.CMPID
                                                    WHERE A.CMPID IN ('0',{1}) 
                                                    AND B.SORT IN ('0', {1}) 
                                                    ORDER BY A.PCSID ";

        /// <summary>
        /// Like the pay-code query but with a display name: PCDNO up to 9 always uses the language
        /// column, and higher numbers use the company's A_BS_ATT_PAYCODE_SET_COM name when present.
        /// The D join goes through C, so a code the company has not saved never gets a custom name.
        /// </summary>
        private const string _selOldPayCodeCompany = @" SELECT (CASE WHEN C.PCDNo > 0 THEN 1 ELSE 0 END) CHK, 1 CMNNO, 
                                                        CASE WHEN A.PCDNO <= 9 THEN B.{0} ELSE ISNULL(D.CODENAME,B.{0}) END  CODENAME , 
                                                        A.PCDNo, ISNULL(C.PCDIsWork, 0) PCDISWORK, ISNULL(C.PCDType,2) PCDType, 
                                                        B.Code, ISNULL(C.PCDDayHour,1) PCDDayHour,  A.PCSType 
                                                    FROM A_BS_ATT_PAYCODE_SET A 
                                                    LEFT OUTER JOIN C_SYS_Common_D B ON B.CodeD = A.PCSID and B.CodeM= 'PCO' AND B.CODED IN (1,4,5,6,7,8,9)
                                                    LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNo = A.PCDNo and C.CMPID = {1} 
                                                    LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM D ON C.PCDNO = D.PCSID AND C.CMPID = D.CMPID
                                                    WHERE A.CMPID IN ('0',{1}) 
                                                    AND B.SORT IN ('0', {1}) 
                                                    ORDER BY A.PCSID ";

        /// <summary>
        /// Licensed variant including codes 2, 3 and 24 to 27, where the custom name applies to 24
        /// to 27.
        /// </summary>
        private const string _selNewPayCodeCompany = @" 
            SELECT (CASE WHEN C.PCDNO > 0 THEN 1 ELSE 0 END) CHK, 1 CMNNO, 
                    CASE WHEN A.PCDNO <= 9 THEN B.{0} ELSE ISNULL(D.CODENAME,B.{0}) END  CODENAME , 
                    A.PCDNO, ISNULL(C.PCDISWORK, 0) PCDISWORK, ISNULL(C.PCDTYPE,2) PCDTYPE, 
                    B.CODE, ISNULL(C.PCDDAYHOUR,1) PCDDAYHOUR,  A.PCSTYPE 
              FROM A_BS_ATT_PAYCODE_SET A 
              LEFT OUTER JOIN C_SYS_COMMON_D B ON B.CODED = A.PCSID AND B.CODEM= 'PCO' AND B.CODED IN (1,2,3,4,5,6,7,8,9,24,25,26,27)
              LEFT OUTER JOIN A_BS_ATT_PAYCODE C ON C.PCDNO = A.PCDNO AND C.CMPID = {1} 
              LEFT OUTER JOIN A_BS_ATT_PAYCODE_SET_COM D ON C.PCDNO = D.PCSID AND C.CMPID = D.CMPID
             WHERE A.CMPID IN ('0',{1}) 
               AND B.SORT IN ('0',{1}) 
             ORDER BY A.PCSID
        ";

        /// <summary>
        /// Key/text pairs of the PCT common-code group in Sort order, with text from the current
        /// language column.
        /// </summary>
        private const string _selPCDType = @" SELECT CodeD AS 'KEY', {0} AS 'TEXT' 
                                                 FROM C_SYS_Common_D 
                                                 WHERE CodeM = 'PCT' 
                                                 ORDER BY Sort ";

        /// <summary>
        /// Same shape for the PCD common-code group.
        /// </summary>
        private const string _selPCDDayHour = @" SELECT CodeD AS 'KEY', {0} AS 'TEXT' 
                                                    FROM C_SYS_Common_D 
                                                    WHERE CodeM = 'PCD' 
                                                    ORDER BY Sort ";

        /// <summary>
        /// The columns match, by position, the six parameters InsertPayCode fills.
        /// </summary>
        private const string _insPayCode = " INSERT INTO A_BS_ATT_PAYCODE (CMPID,PCDNO,PCDISWORK,PCDTYPE,PCDDAYHOUR,PCSTYPE) VALUES (?,?,?,?,?,?) ";
        /// <summary>
        /// Removes all of one company's pay-code rows, checked or not, so only rows reinserted by
        /// InsertPayCode remain after Save.
        /// </summary>
        private const string _delPayCode = " DELETE FROM A_BS_ATT_PAYCODE WHERE CMPID = ? ";

        /// <summary>
        /// EXPTYPE is decided per code in InsertExpCode.
        /// </summary>
        private const string _insExpCode = " INSERT INTO A_BS_ATT_EXCEPTION (CMPID,EXPNO,EXPTYPE) VALUES (?,?,?) ";
        private const string _delExpCode = " DELETE FROM A_BS_ATT_EXCEPTION WHERE CMPID = ? ";

        /// <summary>
        /// The first row is a blank with CMPID 0; a WHERE appended by GetCompany attaches only to
        /// the second SELECT, so this row is always returned.
        /// </summary>
        private const string _selCompany = @" SELECT 0 AS CMPID , ' ' AS CMPNAME
                                              UNION
                                              SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";

        /// <summary>
        /// Stores the pay code number as PCSID, matching the D join ON C.PCDNO = D.PCSID in the
        /// company queries.
        /// </summary>
        private const string _insPayCodeSetCompany = " INSERT INTO A_BS_ATT_PAYCODE_SET_COM (PCSID,CMPID,CODENAME) VALUES (?,?,?) ";
        private const string _delPayCodeSetCompany = " DELETE FROM A_BS_ATT_PAYCODE_SET_COM WHERE CMPID = ? ";

        /// <summary>
        /// Replaces one company's settings. Each of the three tables is emptied for cmpid and
        /// refilled from the checked rows; pay codes and their names both come from dtpaycode, and
        /// exceptions come from dtexpcode.
        /// </summary>
        public ActionResult Save(DataTable dtpaycode, DataTable dtexpcode, int cmpid)
        {
            ActionResult ar = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                
                // All six statements share this transaction, so after a rollback the company's
                // previous settings are left in place.
                tran = conn.BeginTransaction();
                
                // For each table the delete must come before the insert; reversed, the delete
                // would remove the rows just inserted.
                DeletePayCode(tran, cmpid);
                InsertPayCode(tran, dtpaycode, cmpid);

                DeleteExpCode(tran, cmpid);
                InsertExpCode(tran, dtexpcode, cmpid);

                DeletePayCodeSetCompany(tran, cmpid);
                InsertPayCodeSetCompany(tran, dtpaycode, cmpid);

                tran.Commit();
            }
            catch
            {
                // Rolls back only when a transaction was started and still reports a connection; a
                // failure while opening the connection arrives here with tran null.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                ar = new ActionResult("Err_PayExpCode_Failed");

                // Returning here still runs the finally block, which disposes the transaction and
                // the connection.
                return ar;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            // Reached only after Commit has succeeded.
            ar = new ActionResult("Info_PayExpCode_Succeed");

            return ar;
        }

        /// <summary>
        /// Inserts one A_BS_ATT_PAYCODE row per checked row. The six parameters are created once
        /// and only their values change per row, in the order of the ? marks. A DBNull in CHK,
        /// PCDISWORK or a byte column, or a byte value above 255, makes Convert throw, which Save
        /// turns into a rollback.
        /// </summary>
        private void InsertPayCode(OleDbTransaction tran, DataTable dtpaycode, int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            paramList.Add(new OleDbParameter("p_pcdNo", OleDbType.Integer));
            paramList.Add(new OleDbParameter("p_pcdisWork", OleDbType.Boolean));
            paramList.Add(new OleDbParameter("p_pcdType", OleDbType.TinyInt));
            paramList.Add(new OleDbParameter("p_pcdDayHour", OleDbType.TinyInt));
            paramList.Add(new OleDbParameter("p_pcsType", OleDbType.TinyInt));

            foreach (DataRow dr in dtpaycode.Rows)
            {
                if (Convert.ToBoolean(dr["CHK"]) == true)
                {
                    paramList[0].Value = cmpid;
                    paramList[1].Value = Func.ConvInt(dr["PCDNO"]);
                    paramList[2].Value = Convert.ToBoolean(dr["PCDISWORK"]);
                    paramList[3].Value = Convert.ToByte(dr["PCDTYPE"]);
                    paramList[4].Value = Convert.ToByte(dr["PCDDAYHOUR"]);
                    paramList[5].Value = Convert.ToByte(dr["PCSTYPE"]);

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insPayCode, paramList);
                }
            }
            
        }


        /// <summary>
        /// Writes the CODENAME of every checked pay-code row as the company's name for that code,
        /// so a name is stored for each saved code, changed or not.
        /// </summary>
        private void InsertPayCodeSetCompany(OleDbTransaction tran, DataTable dtpaycodeset, int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_pcsId", OleDbType.Integer));
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            paramList.Add(new OleDbParameter("p_codeName", OleDbType.VarWChar));

            foreach (DataRow dr in dtpaycodeset.Rows)
            {
                if (Convert.ToBoolean(dr["CHK"]) == true)
                {
                    paramList[0].Value = Func.ConvInt(dr["PCDNO"]);
                    paramList[1].Value = cmpid;
                    paramList[2].Value = Func.ConvStr(dr["CODENAME"]);

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insPayCodeSetCompany, paramList);
                }
            }

        }




        /// <summary>
        /// Clears the company's custom names so InsertPayCodeSetCompany can write the current set.
        /// </summary>
        private void DeletePayCodeSetCompany(OleDbTransaction tran, int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delPayCodeSetCompany, paramList);
        }


        /// <summary>
        /// Inserts checked exception rows. Column 0 is tested instead of a named column, so the
        /// table's first column must be the check flag, as it is in _selExpCode. cmpid is bound
        /// once before the loop.
        /// </summary>
        private void InsertExpCode(OleDbTransaction tran, DataTable dtexpcode, int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
            paramList.Add(new OleDbParameter("p_expNo", OleDbType.Integer));
            paramList.Add(new OleDbParameter("p_expType", OleDbType.Integer));

            foreach (DataRow dr in dtexpcode.Rows)
            {
                if (Convert.ToBoolean(dr[0]) == true)
                {
                    // EXPNO also decides EXPTYPE below: 7 gives 1 and 3 gives 2, with 5 the first
                    // code typed 1.
                    paramList[1].Value = Func.ConvInt(dr["EXPNO"]);

                    //예외타입 결정하기: 
                    // 타임프로에서는 특근/결근 등 휴일시간으로 인식하는 예외코드만 등록될 수 있게 함. 
                    if (Func.ConvInt(dr["EXPNO"]) >= 5)
                    {
                        paramList[2].Value = 1;   //휴일근무
                    }
                    else 
                    {
                        paramList[2].Value = 2;
                    }
                    
                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _insExpCode, paramList);
                }
            }

        }

        private void DeletePayCode(OleDbTransaction tran, int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delPayCode, paramList);
        }

        private void DeleteExpCode(OleDbTransaction tran, int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delExpCode, paramList);
        }

        /// <summary>
        /// cmpid is bound as a parameter, while the language column name is formatted into the
        /// text, since SQL cannot take a column name as a parameter.
        /// </summary>
        public DataTable GetExpCode(int cmpid)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            string query = string.Format(_selExpCode, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(query, paramList);
        }

        /// <summary>
        /// Chooses the query by license: without TimePro only common codes 1 and 4 to 9 appear, and
        /// with it codes 2, 3 and 24 to 27 appear as well. cmpid is formatted into the SQL as an
        /// integer rather than bound.
        /// </summary>
        public DataTable GetPayCode(int cmpid)
        {
            string query;

            //ADDON 인지 타임프로가 아닌지 체크
            if (!SysEnv.Application.IsLicenseTimePro)
            {
                query = string.Format(_selOldPayCode, SysEnv.Application.LanguageType, cmpid);
                return SysVariable.QueryHelper.FillDataTable(query);  //추가적인 ADDON 사용자정의 예외코드 누락
            }
            else
            {
                query = string.Format(_selNewPayCode, SysEnv.Application.LanguageType, cmpid);
                return SysVariable.QueryHelper.FillDataTable(query);
            }
        }

        /// <summary>
        /// Same license switch as GetPayCode, for the queries that add CODENAME overrides from
        /// A_BS_ATT_PAYCODE_SET_COM.
        /// </summary>
        public DataTable GetPayCodeCompany(int cmpid)
        {
            string query;

            //ADDON 인지 타임프로가 아닌지 체크
            if (!SysEnv.Application.IsLicenseTimePro)
            {
                query = string.Format(_selOldPayCodeCompany, SysEnv.Application.LanguageType, cmpid);
                return SysVariable.QueryHelper.FillDataTable(query);  //추가적인 ADDON 사용자정의 예외코드 누락
            }
            else
            {
                query = string.Format(_selNewPayCodeCompany, SysEnv.Application.LanguageType, cmpid);
                return SysVariable.QueryHelper.FillDataTable(query);
            }
        }


        public DataTable GetPCDTypeList()
        {
            string query = string.Format(_selPCDType, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(query);
        }

        public DataTable GetPCDDayHourList()
        {
            string query = string.Format(_selPCDDayHour, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(query);
        }

        /// <summary>
        /// Formats SysEnv.Application._languageType and the company ID into the combined query,
        /// whose rows come back ordered by SORTNO with pay codes first.
        /// </summary>
        public DataTable GetLocalizedAttCode(int cmpid)
        {
            string query = string.Format(_selAllAttInclueExpCode, SysEnv.Application._languageType, cmpid);

            return SysVariable.QueryHelper.FillDataTable(query);
        }

        /// <summary>
        /// cmpid 0 returns every company except ID 0, and any other value returns only that
        /// company. For example, 3 yields the blank row plus company 3.
        /// </summary>
        public DataTable GetCompany(int cmpid)
        {
            StringBuilder sQuery = new StringBuilder();

            sQuery.Append(_selCompany);

            if (cmpid == 0)
            {
                sQuery.AppendFormat(" WHERE CMPID NOT IN (0) ");
            }
            else
            {
                sQuery.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            }

            return SysVariable.QueryHelper.FillDataTable(sQuery.ToString());
        }

    }
}
