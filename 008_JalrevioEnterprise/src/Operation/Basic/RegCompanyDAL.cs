/*
 * Stores and reads company records in the C_PSN_COMPANY table through OleDb, using positional ?
 * parameters filled in the same order the SQL constants list their columns. Save sends a record to
 * Insert or Update depending on whether its CMPId is zero. Insert runs three statements in one
 * transaction, so a new company gets its attendance general row and a first pay code row, or none
 * of them. Deletes call the RELATIONTABLEDELETETA procedure before removing each company row,
 * either for one record or for a checked list. The other methods return DataTables for grids and
 * combo boxes, look up ids by name, and read or clear a stored logo.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Localization;

using Jalrevio.Functions;
using Jalrevio.Forms;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Operation.Basic
{
   /// <summary>
   /// Holds no instance state: the SQL is kept in constants, and each public method either opens
   /// its own connection or calls QueryHelper, so calls do not depend on one another's order.
   /// </summary>
   public class RegCompanyDAL
    {
        #region 쿼리 변수
        #region RegCompanyDAL Level Insert Query
        // 회사정보 Insert Query
        private const string _insRegCompany = @"
            INSERT INTO C_PSN_COMPANY (CMPSeq,CMPName,CMPAddress,CMPZipCode,CMPPhone,CMPFax,CMPEmail,CMPLogo,CMPLogoFileName,CMPLogoFileLength,CMPDescription) 
            VALUES (?,?,?,?,?,?,?,?,?,?,?)";

        // 월근무 PayCode 정보 Insert Query
        private const string _insPaycode = @" INSERT INTO A_BS_ATT_PAYCODE (CMPID,PCDNO,PCDISWORK,PCDTYPE,PCDDAYHOUR,PCSTYPE)
                                              VALUES ( ?,?,?,?,?,?) ";

        // 회사의 Attendance General 정보 Insert Query
        private const string _insGeneral = @" INSERT INTO A_BS_GENERAL (CMPID,GENISFUNCTION,GENISAUTOCONCLUDE,GENAUTOTIME1) VALUES (?,?,?,?) ";

        #endregion

        #region RegCompanyDAL Level Select Query
        // 회사정보 조회 Query
        private const string _getCompany = @"
            SELECT CMPID, CMPSEQ, CMPNAME, CMPADDRESS, 
            CMPZIPCODE, CMPPHONE, CMPFAX, CMPEMAIL, CMPDESCRIPTION 
            FROM C_PSN_COMPANY 
            WHERE CMPID NOT IN ( 0 )
            ORDER BY CMPSEQ
            ";

        // 회사정보 조회 Modify Query
        private const string _getCompanyModify = @"
            SELECT CMPID, CMPSEQ, CMPNAME, CMPADDRESS, 
            CMPZIPCODE, CMPPHONE, CMPFAX, CMPEMAIL, CMPDESCRIPTION 
            FROM C_PSN_COMPANY 
            WHERE CMPID = ?
            ORDER BY CMPSEQ
            ";

        #endregion

        #region RegCompanyDAL Level Delete Query
        //Company ID를 Zone으로 가지고 있는 Zone 정보 삭제
        private const string _delZone = @" DELETE FROM SA_ACC_ZONE FROM CMPID = ? ";

        //사원정보, 계정, 단위 귀속 여부 테이블 삭제
        private const string _delCompanyRelationTable = @" EXEC RELATIONTABLEDELETETA ?,?,? ";

        // 회사 삭제 Query
        private const string _delCompany = @"DELETE C_PSN_Company WHERE CMPID = ? ";
        #endregion

        #region RegCompanyDAL Level Search Query
        // 회사정보 조회 Query
        private const string _searchAllCompany = @"
            SELECT CONVERT(BIT,0) AS ""SELECT"",CMPID, CMPSEQ, CMPNAME, CMPADDRESS, 
            CMPZIPCODE, CMPPHONE, CMPFAX, CMPEMAIL, CMPLOGO, CMPLOGOFILENAME, 
            CMPLOGOFILELENGTH, CMPDESCRIPTION 
            FROM C_PSN_COMPANY WHERE CMPID NOT IN (0)
            ORDER BY CMPSEQ
            ";

        // 회사로고 조회 Query
        private const string _getCompanylogo = @"
               SELECT CMPLOGO, CMPLOGOFILELENGTH, ISNULL(CMPLOGOFILENAME,' ') FROM C_PSN_COMPANY WHERE CMPID = ?";

        #endregion

        #region RegCompanyDAL Level Search Query
        // 회사정보 조회 Query
        private const string _searchCompany = @"
             SELECT CONVERT(BIT,0) AS ""SELECT"", CMPID, CMPSEQ, CMPNAME, CMPADDRESS, 
            CMPZIPCODE, CMPPHONE, CMPFAX, CMPEMAIL, CMPLOGO, CMPLOGOFILENAME, 
            CMPLOGOFILELENGTH, CMPDESCRIPTION 
            FROM C_PSN_COMPANY 
            ";
        #endregion

        #region RegCompanyDAL Level Update Query

        //회사로고 삭제 Query
        private const string _delCompanyLogo = " UPDATE C_PSN_COMPANY SET CMPLogo = NULL , CMPLogoFileName = '', CMPLogoFileLength = 0 WHERE CMPID = ? ";

        // 회사 업데이트 Query
        private const string _updateCompany = @"UPDATE C_PSN_Company SET  CMPName = ?, CMPAddress = ?, 
																CMPZipCode = ?, CMPPhone = ?, CMPFax = ?, CMPEmail = ?, CMPLogo = ?, CMPLogoFileName = ?, CMPLogoFileLength = ?,CMPDescription = ? WHERE CMPID = ?";
        #endregion

        #region RegCompanyDAL Level Select One Value Query

        // 중복 회사명 검사
        private const string _getExistCmpId = "SELECT CMPID FROM C_PSN_COMPANY WHERE  CMPNAME = ?";

        //update 시 현재 Value를 제외한 나머지 GRID VALUE 안에서 CMPNAME 검사
        private const string _getExistCmpIdUpdateMode = @" SELECT CMPID 
                                                           FROM ( SELECT CMPID,CMPSEQ,CMPCODE,CMPNAME,CMPADDRESS,CMPZIPCODE,CMPPHONE,CMPFAX,CMPEMAIL,CMPLOGO,CMPLOGOFILENAME,CMPLOGOFILELENGTH,CMPDESCRIPTION
                                                                  FROM C_PSN_COMPANY WHERE CMPNAME NOT IN (?)) A
                                                           WHERE CMPNAME = ? ";

        //회사 정보 입력 후 CMPID 값 반환 받기
        private const string _selMaxCmpId = "SELECT MAX(CMPID) FROM C_PSN_COMPANY ";

        // 최대 회사순서 검사
        private const string _getCompanyseq = "SELECT ISNULL(MAX(CMPSEQ) + 1, 1) FROM C_PSN_COMPANY";

        /// <summary>
        /// The {0} placeholder sits in the SELECT list, so string.Format must fill it with a column
        /// name of C_LANG_FORM before the query runs; the row with CMPID 0 then shows the 'Cmn_All'
        /// text from that column instead of its stored name. The UNION adds a blank row with CMPID
        /// -1, and it also drops duplicate rows.
        /// </summary>
        private const string _getCmbCompanyToConditionId = @" SELECT -1 AS CMPID, ' ' AS CMPNAME
                                                              UNION
                                                              SELECT CMPID,
                                                                     CASE WHEN CMPID=0 
                                                                          THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') 
                                                                          ELSE CMPNAME  END AS CMPNAME
                                                                FROM C_PSN_COMPANY WHERE CMPID = ? ";

        /// <summary>
        /// Same shape as the filtered combo query but over every company, including CMPID 0;
        /// GetCompanyList uses it only when the caller passes 0.
        /// </summary>
        private const string _getCmbCompany = @" SELECT -1 AS CMPID , ' ' AS CMPNAME
                                                 UNION
                                                 SELECT CMPID,
														CASE WHEN CMPID=0 
                                                        THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') 
                                                        ELSE CMPNAME  END AS CMPNAME
                                                 FROM C_PSN_COMPANY ";

        #endregion
        #endregion

        #region RegCompanyDAL Level Methods

        #region RegCompanyDAL Level Common Insert Method
        // 회사 Insert/Update Method
        public ActionResult Save(CompanyDM CompanyDM)
        {
            // CMPId이 0 이면  INSERT
            if (CompanyDM.CMPId == 0)
            {
                // A new record is recognized only by CMPId 0; any other value, including a
                // negative one, goes to Update.
                return Insert(CompanyDM);
            }
            else
                return Update(CompanyDM);
        }

        /// <summary>
        /// 회사정보 입력
        /// </summary>
        private ActionResult Insert(CompanyDM companyDM)
        {
            // Declared before the try so the catch and finally blocks can roll back, dispose and
            // close whatever was created before a failure.
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult ar = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // One transaction covers the company row and both default rows, so a failure in
                // any of the three leaves none of them behind.
                tran = conn.BeginTransaction();

                // Must run first: it sets CMPId on the model, and InsertGeneral and InsertPayCode
                // read that id as the company key for their rows.
                InsertCompany(tran, companyDM);     // 기업정보 입력
                InsertGeneral(tran, companyDM);     // Attendance General 기초 정보 입력
                InsertPayCode(tran, companyDM);     // 월근무 PayCode 기초 정보 입력

                tran.Commit();
            }
            catch
            {
                // tran is still null if Open or BeginTransaction threw; the Connection check skips
                // Rollback when the transaction has already completed or lost its connection.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // Any exception becomes an Err_Action_Failed result with the company name in the
                // @@Value piece, instead of reaching the caller.
                ar = new ActionResult("Err_Action_Failed");
                ar.Message.AddMessagePiece("@@Value", companyDM.CMPName);

                return ar;
            }
            finally
            {
                // Runs after success and also after the return inside catch, so the transaction is
                // disposed and the connection closed on every path.
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            // The result carries the CMPId assigned during InsertCompany, which is how the caller
            // learns the new company's id.
            ar = new ActionResult("Info_Action_Succeed", companyDM.CMPId);
            ar.Message.AddMessagePiece("@@Value", companyDM.CMPName);
            return ar;
        }            

        /// <summary>
        /// 회사 정보 입력
        /// </summary>
        private void InsertCompany(OleDbTransaction tran, CompanyDM cmpDM)
        {
            // The next sequence number is read through QueryHelper without tran, before the
            // insert; ISNULL(MAX(CMPSEQ)+1, 1) gives 1 for an empty table and, for example, 8 when
            // the highest CMPSEQ is 7.
            OleDbDataReader oReader = QueryHelper.ExecuteReader(_getCompanyseq);

            if (oReader.Read())
            {
                cmpDM.CMPSeq = Convert.ToInt32(oReader[0]);
            }
            oReader.Close();

            // Parameters are added in the exact order of the column list in _insRegCompany,
            // because OleDb binds ? placeholders by position, not by name.
            OleDbParamList oParam = new OleDbParamList();

            oParam.Add(new OleDbParameter("p_CMPSeq", OleDbType.Integer)).Value = cmpDM.CMPSeq;
            oParam.Add(new OleDbParameter("p_CMPName", OleDbType.VarWChar)).Value = cmpDM.CMPName;
            oParam.Add(new OleDbParameter("p_CMPAddress", OleDbType.VarWChar)).Value = cmpDM.CMPAddress;
            oParam.Add(new OleDbParameter("p_CMPZipCode", OleDbType.VarWChar)).Value = cmpDM.CMPZipCode;
            oParam.Add(new OleDbParameter("p_CMPPhone", OleDbType.VarWChar)).Value = cmpDM.CMPPhone;
            oParam.Add(new OleDbParameter("p_CMPFax", OleDbType.VarWChar)).Value = cmpDM.CMPFax;
            oParam.Add(new OleDbParameter("p_CMPEmail", OleDbType.VarWChar)).Value = cmpDM.CMPEmail;

            // When no logo is held, DBNull.Value is sent so the CMPLogo column gets SQL NULL.
            if (cmpDM.CMPLogo != null)
            {
                oParam.Add(new OleDbParameter("p_CMPLogo", OleDbType.Binary)).Value = cmpDM.CMPLogo;
            }
            else
            {
                oParam.Add(new OleDbParameter("p_CMPLogo", OleDbType.Binary)).Value = DBNull.Value;
            }
            oParam.Add(new OleDbParameter("p_CMPLogoFilename", OleDbType.VarWChar)).Value = cmpDM.CMPLogoFileName;
            oParam.Add(new OleDbParameter("p_CMPLogoFileLength", OleDbType.Integer)).Value = cmpDM.CMPLogoFileLength;
            oParam.Add(new OleDbParameter("p_CMPDescription", OleDbType.VarWChar)).Value = cmpDM.CMPDescription;
           
            try
            {
                QueryHelper.ExecuteNonQuery(tran, _insRegCompany, oParam);
            }
            catch (Exception ex)
            {
                // The exception is shown to the user and then rethrown, so Insert's catch still
                // rolls back the transaction and returns a failure result.
                MessageBox.Show(ex.ToString());
                throw;
            }
            // Reads MAX(CMPID) on the same transaction right after the insert and stores it as the
            // model's id; GetMaxCmpId returns 0 if that query fails.
            cmpDM.UpdateCmpId(GetMaxCmpId(tran));
        }

        /// <summary>
        /// Attendance General 기초 정보 입력
        /// </summary>
        private void InsertGeneral(OleDbTransaction tran, CompanyDM cmpDM)
        {
            // Default attendance settings for the new company: function and auto-conclude both
            // false and an empty auto time, in the column order of _insGeneral.
            OleDbParamList oParam = new OleDbParamList();

            // CMPId here is the value InsertCompany just set, so this method has to run after it
            // inside the same transaction.
            oParam.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpDM.CMPId;
            oParam.Add(new OleDbParameter("p_genisFunction", OleDbType.Boolean)).Value = false;
            oParam.Add(new OleDbParameter("p_autoConclude", OleDbType.Boolean)).Value = false;
            oParam.Add(new OleDbParameter("p_autoTime", OleDbType.VarWChar)).Value = string.Empty;

            QueryHelper.ExecuteNonQuery(tran, _insGeneral, oParam);
        }
        
        /// <summary>
        /// 월근무 PayCode 기초 정보 입력
        /// </summary>
        private void InsertPayCode(OleDbTransaction tran, CompanyDM cmpDM)
        {
            OleDbParamList oParam = new OleDbParamList();

            // Writes one default pay code row for the company: number 1, marked as work, type 1,
            // day-hour 0 and PCS type 1, in the column order of _insPaycode.
            oParam.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpDM.CMPId;
            oParam.Add(new OleDbParameter("p_pcdNo", OleDbType.Integer)).Value = 1;
            oParam.Add(new OleDbParameter("p_pcdisWork", OleDbType.Boolean)).Value = true;
            oParam.Add(new OleDbParameter("p_pcdType", OleDbType.TinyInt)).Value = 1;
            oParam.Add(new OleDbParameter("p_pcdDayHour", OleDbType.TinyInt)).Value = 0;
            oParam.Add(new OleDbParameter("p_pcsType", OleDbType.TinyInt)).Value = 1;

            QueryHelper.ExecuteNonQuery(tran, _insPaycode, oParam);
        }        
        #endregion        

        #region RegCompanyDAL Level Common Update Method
        /// <summary>
        /// 회사정보 수정
        /// </summary>
        private ActionResult Update(CompanyDM companyDM)
        {
            // Same open, transaction, catch and finally pattern as Insert, but covering only the
            // single company update.
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult ar = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // 회사정보 수정
                UpdateCompany(tran, companyDM);

                tran.Commit();
            }
            catch
            {
                // Rollback is skipped when the transaction's connection is already gone; the
                // failure is then reported as Err_Action_Failed with the company name.
                if (tran.Connection != null)
                {
                    tran.Rollback();
                }
                ar = new ActionResult("Err_Action_Failed");
                ar.Message.AddMessagePiece("@@Value", companyDM.CMPName);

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
                    conn.Close();
                }
            }
            // On success the result carries the same CMPId that was passed in, so callers of Save
            // get an id back on both the insert and the update path.
            ar = new ActionResult("Info_Action_Succeed", companyDM.CMPId);
            ar.Message.AddMessagePiece("@@Value", companyDM.CMPName);
            return ar;
        }

        /// <summary>
        ///  CompanyDM을 변수로 받아 Update실행
        /// </summary>
        private void UpdateCompany(OleDbTransaction tran, CompanyDM companyDM)
        {
            // Parameters follow the SET list of _updateCompany in order, with CMPId added last for
            // the WHERE clause; moving any Add shifts every value into the wrong column.
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_CMPName", OleDbType.VarWChar)).Value = companyDM.CMPName;
            param.Add(new OleDbParameter("p_CMPAddress", OleDbType.VarWChar)).Value = companyDM.CMPAddress;
            param.Add(new OleDbParameter("p_CMPZipCode", OleDbType.VarWChar)).Value = companyDM.CMPZipCode;
            param.Add(new OleDbParameter("p_CMPPhone", OleDbType.VarWChar)).Value = companyDM.CMPPhone;
            param.Add(new OleDbParameter("p_CMPFax", OleDbType.VarWChar)).Value = companyDM.CMPFax;
            param.Add(new OleDbParameter("p_CMPEmail", OleDbType.VarWChar)).Value = companyDM.CMPEmail;

            // With no logo held, DBNull.Value writes NULL into CMPLogo, so saving a record without
            // an image clears any image already stored.
            if (companyDM.CMPLogo != null)
            {
                param.Add(new OleDbParameter("p_CMPLogo", OleDbType.Binary)).Value = companyDM.CMPLogo;
            }
            else
            {
                param.Add(new OleDbParameter("p_CMPLogo", OleDbType.Binary)).Value = DBNull.Value;
            }
            param.Add(new OleDbParameter("p_CMPLogoFilename", OleDbType.VarWChar)).Value = companyDM.CMPLogoFileName;
            param.Add(new OleDbParameter("p_CMPLogoFileLength", OleDbType.Integer)).Value = companyDM.CMPLogoFileLength;
            param.Add(new OleDbParameter("P_CMPDescription", OleDbType.VarWChar)).Value = companyDM.CMPDescription;
            param.Add(new OleDbParameter("P_CMPId", OleDbType.Integer)).Value = companyDM.CMPId;
                       
            QueryHelper.ExecuteNonQuery(_updateCompany, param);
        }
        #endregion

        #region RegCompanyDAL Level Delete Method
        
        /// <summary>
        /// 회사로고 이미지 삭제
        /// </summary>
        public bool DelCompanyLogo(int cmpid)
        {
            int cmpId = cmpid;
            bool result = false;

            // The user is asked first; nothing is changed and false is returned unless the answer
            // is Yes.
            StarMessage confrom = Localizer.GetLocalizedMessage("Qst_CompanyLogo_Delete");
            DialogResult dlgResult = StarMessageBox.Show(confrom); 

            if (dlgResult == DialogResult.Yes)
            {
                // 로고를 삭제할 회사 ID 저장
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("P_CMPId", OleDbType.Integer)).Value = cmpId;                

                //DB연결
                OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                // Here the connection is opened outside any try block, and the finally block below
                // closes it after either commit or rollback.
                conn.Open();
                
                using (OleDbTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        // 회사로고 삭제 쿼리 실행
                        QueryHelper.ExecuteNonQuery(_delCompanyLogo, param);
                        transaction.Commit();
                        result = true;
                    }
                    catch
                    {
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }                        
                        result = false;
                    }
                    finally
                    {
                        if (transaction != null)
                        {
                            transaction.Dispose();
                        }
                        if (conn != null)
                        {
                            conn.Close();
                        }
                    }
                    // The confirmation message is shown only after the commit succeeded; a failed
                    // update returns false without any message.
                    if (result)
                    {
                        StarMessageBox.Show(Localizer.GetLocalizedMessage("Info_CompanyLogo_Delete"));
                    }
                }
            }
            // false covers both a declined prompt and a failed update, so the return value alone
            // does not tell the caller which one happened.
            return result;
        }        

        // Delete Method
        public ActionResult Delete(CompanyDM cmpdm)
        {
            // 삭제할 데이타
            OleDbParamList param = new OleDbParamList();
            OleDbParamList vparam = new OleDbParamList();
           
            ActionResult ar = null;

            // 삭제할 ID 저장
            param.Add(new OleDbParameter("P_CMPId", OleDbType.Integer)).Value = cmpdm.CMPId;

            // DB 연결
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            // Unlike the other methods this one connects with SysEnv.Database.ConnectString; the
            // two using blocks dispose the transaction and connection when the block exits,
            // including after the return inside catch.
            conn.Open();

            // 트렌젝션 정의
            using (conn)
            using (OleDbTransaction transaction = conn.BeginTransaction())
            {
                try
                {
                    // The related rows go through the stored procedure before the company row is
                    // deleted, in the same transaction, so both steps commit together or both roll
                    // back.
                    DeleteCompanyReltationTable(transaction, cmpdm); //귀속 테이블 및 사원, 계정 테이블 삭제 여부 체크

                    // Query 실행                    
                    QueryHelper.ExecuteNonQuery(transaction, _delCompany, param);
                    transaction.Commit();
                }
                catch
                {
                    // On failure the transaction is rolled back if its connection still exists,
                    // and Err_Action_Failed is returned with the company name.
                    if (transaction.Connection != null)
                    {
                        transaction.Rollback();                        
                    }
                    ar = new ActionResult("Err_Action_Failed");
                    ar.Message.AddMessagePiece("@@Value", cmpdm.CMPName);
                    return ar;
                }
            }
            // Unlike Insert and Update, the success result here carries no company id, only the
            // name in the @@Value piece.
            ar = new ActionResult("Info_Action_Succeed");            
            ar.Message.AddMessagePiece("@@Value", cmpdm.CMPName);
            return ar;
        }

        /// <summary>
        /// 사원정보, 계정, 단위 귀속 여부 테이블 삭제
        /// </summary>
        private void DeleteCompanyReltationTable(OleDbTransaction tran, CompanyDM cmpdm)
        {
            //귀속 테이블 삭제(account,employee,a_bs_department,a_bs_specifictype TABLE에서 삭제연부체크)
            OleDbParamList param = new OleDbParamList();
            // The procedure takes a numeric id, a string id and a type name; for a company the
            // numeric id is CMPId, the string id is empty and the type is "CMPID". DeleteCompany
            // builds the same three values for each entry of its list.
            param.Add(new OleDbParameter("p_numberId", OleDbType.Integer)).Value = cmpdm.CMPId;
            param.Add(new OleDbParameter("p_stringId", OleDbType.VarWChar)).Value = string.Empty;
            param.Add(new OleDbParameter("p_type", OleDbType.VarWChar)).Value = "CMPID";

            QueryHelper.ExecuteNonQuery(tran, _delCompanyRelationTable, param);
        }
        #endregion

        #region RegCompanyDAL Level Common Select Method

        #region RegCompanyDAL Level Select Combo Method

        /// <summary>
        /// Returns the CMPID of a company whose CMPNAME equals cmpName, or -1 when there is none;
        /// if several rows share the name, ExecuteScalar yields the first row's id.
        /// </summary>
        public int GetCMPId(string cmpName)
        {
            // 같은이름의 회사가 있느지 체크
            OleDbParamList oParam = new OleDbParamList();
            oParam.Add(new OleDbParameter("p_CmpName", OleDbType.VarWChar)).Value = cmpName;
            object cmpId = QueryHelper.ExecuteScalar(_getExistCmpId, oParam);
            // A null scalar means no row matched; the cast expects the column to come back as a
            // boxed int.
            if (cmpId != null)
            {
                return (int)cmpId;
            }
            else
            {
                int unlaboratory = -1;
                return unlaboratory;
            }
        }

        /// <summary>
        /// Update Mode에서 수정한 회사예외 조건이 이미 존재하는 회사명과 중복되는지 확인.
        /// </summary>
        public int GetCMPIdUpdateMode(string oldcmpName, string newcmpName)
        {
            //같은이름의 회사예외가 있느지 체크하기 위해 oldcmpname과 새로 입력한 newcmpName가 같다면 체크에서 제외.
            OleDbParamList oParam = new OleDbParamList();
            // The inner query drops every row whose name equals the old name, so keeping the
            // current name finds nothing and returns -1. For example, renaming 'A' to 'B' returns
            // B's id if another company already uses 'B', and -1 otherwise.
            oParam.Add(new OleDbParameter("p_oldCmpName", OleDbType.VarWChar)).Value = oldcmpName;
            oParam.Add(new OleDbParameter("p_newCmpName", OleDbType.VarWChar)).Value = newcmpName;
            object cmpId = QueryHelper.ExecuteScalar(_getExistCmpIdUpdateMode, oParam);
            if (cmpId != null)
            {
                return (int)cmpId;
            }
            else
            {
                // -1 tells the caller the new name is free to use.
                int unlaboratory = -1;
                return unlaboratory;
            }
        }
        
        #region RegCompanyDAL Level Select Combo Return DataTable Method

        /// <summary>
        /// 회사 정보를 조회하여 회사ID와 회사명을 DataTable로 반환
        /// </summary>
        public DataTable GetCompanyList(int cmpid)
        {
            DataTable dtResult = null;

            // cmpId == 0, 선택한 Combo Box가 전체일 경우
            if (cmpid == 0)
            {
                // The language type is spliced into the SQL text as the column name to read from
                // C_LANG_FORM; it is not a bound parameter.
                string selCompany = string.Format(_getCmbCompany, SysEnv.Application.LanguageType);
                dtResult = QueryHelper.FillDataTable(selCompany);
            }
            else
            {
                // For any other id the result holds that company plus the blank -1 row; an id with
                // no matching company yields only the blank row.
                string selCompanyToConditionId = string.Format(_getCmbCompanyToConditionId, SysEnv.Application.LanguageType);                
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
                dtResult = QueryHelper.FillDataTable(selCompanyToConditionId, param);            
            }
            return dtResult;
        }

        #endregion

        #endregion  
      
        #region RegCompanyDAL Level Select Grid Return DataTable Method

        #region RegCompanyDAL Level Select All Return DataTable Method

        /// <summary>
        /// 회사 정보를 조회하여 DataTable로 반환
        /// </summary>
        public DataTable GetAllCompanylist()
        {
            // Excludes CMPID 0 and orders by CMPSEQ; the logo columns are not part of this result.
            return QueryHelper.FillDataTable(_getCompany);
        }

        #endregion

        #endregion

        #region RegCompanyDAL Level Select IList Return Method

        /// <summary>
        /// 회사 로고 조회
        /// </summary>
        public IList GetCMPLogo(int cmpid)
        {
            // The list is filled with values in this order for each matched row: file name, logo
            // bytes, logo length.
            ArrayList result = new ArrayList();
            byte[] byteArray = null;
            OleDbParamList oParam = new OleDbParamList();

            oParam.Add(new OleDbParameter("P_CMPId", OleDbType.Integer)).Value = cmpid;
           
            OleDbDataReader oReader = QueryHelper.ExecuteReader(_getCompanylogo, oParam);

            while (oReader.Read())
            {                    
                // ISNULL in the query turns a null file name into a single space, so GetString
                // does not fail on a missing name.
                result.Add(oReader.GetString(2));

                // The buffer size comes from CMPLOGOFILELENGTH, not from the blob itself; a length
                // of 0, as DelCompanyLogo sets, gives an empty array and skips GetBytes.
                byteArray = new byte[Convert.ToInt32(oReader[1])];
                if (byteArray.Length > 0)
                {
                    // Copies that many bytes of CMPLOGO, starting at offset 0 of the field, into
                    // the start of the buffer.
                    oReader.GetBytes(0, 0, byteArray, 0, Convert.ToInt32(oReader[1]));
                }
                result.Add(byteArray);
                result.Add(Convert.ToInt32(oReader[1]));
            }            
            // An unknown id leaves the list empty, so callers have to check Count before reading
            // by index.
            oReader.Close();
            return result;
        }
        #endregion        

        #region RegCompanyDAL Level Select None agrument Return Value Method

        /// <summary>
        /// 회사 정보 조회하여 CMPID 값 반환
        /// </summary>
        private int GetMaxCmpId(OleDbTransaction tran)
        {
            // Takes the highest CMPID as the id of the row just inserted on this transaction; a
            // failing conversion or any other exception yields 0.
            try
            {
                return Convert.ToInt32(QueryHelper.ExecuteScalar(tran, _selMaxCmpId));
            }
            catch 
            {
                return 0;
            }
        }
        #endregion

        #endregion

        #region RegCompanyDAL Level Search Method

        /// <summary>
        /// Delete 전 체크 박스 체크된 데이터 삭제
        /// </summary>
        public ActionResult SearchDelete(List<CompanyDM.stCompany> structCompanyData)
        {
            ActionResult actionResult = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                // The whole list is deleted in one transaction, so a failure on any id also rolls
                // back the rows already removed for earlier entries.
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // 행단위 Delete
                DeleteCompany(tran, structCompanyData);
                
                tran.Commit();
            }
            catch
            {
                if (tran.Connection != null)
                {
                    tran.Rollback();
                }                

                // Failure returns Err_Delete_Failed with no company name, so the caller cannot
                // tell which entry failed.
                actionResult = new ActionResult("Err_Delete_Failed");                
                return actionResult;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    // The connection is disposed here, which also closes it.
                    conn.Dispose();
                }
            }                        
            // Per-company success messages are added to LogMessages only after the commit, one for
            // each list entry and in list order.
            actionResult = new ActionResult("Info_Delete_Succeed");
            foreach (CompanyDM.stCompany structCompany in structCompanyData)
            {
                LocalizableStarMessage message = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", structCompany._cmpName);
                actionResult.LogMessages.Add(message);
            }
            return actionResult;
        }

        /// <summary>
        /// For each company the related-table procedure runs before its row is deleted, the same
        /// order the single-record Delete uses.
        /// </summary>
        private void DeleteCompany(OleDbTransaction tran, List<CompanyDM.stCompany> structCompanyData)
        {
            OleDbParamList oParam = new OleDbParamList();
            // One parameter list is reused for every company delete; only its value changes on
            // each pass of the loop.
            oParam.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            foreach (CompanyDM.stCompany structActionCtrl in structCompanyData)
            {
                OleDbParamList relParam = new OleDbParamList();
                relParam.Add(new OleDbParameter("p_numberId", OleDbType.Integer)).Value = structActionCtrl._cmpId;
                relParam.Add(new OleDbParameter("p_stringId", OleDbType.VarWChar)).Value = string.Empty;
                relParam.Add(new OleDbParameter("p_type", OleDbType.VarWChar)).Value = "CMPID";
                QueryHelper.ExecuteNonQuery(tran, _delCompanyRelationTable, relParam);

                oParam[0].Value = structActionCtrl._cmpId;
                QueryHelper.ExecuteNonQuery(tran, _delCompany, oParam);
            }
        }

        /// <summary>
        /// RegCompanyDAL 초기화면에서 검색
        /// </summary>
        public DataTable SearchAllCompany()
        {
            // Same filter and order as GetAllCompanylist, but it also returns the logo columns and
            // a leading BIT column named SELECT set to 0 for every row.
            return QueryHelper.FillDataTable(_searchAllCompany);
        }

        /// <summary>
        /// RegCompanyDAL 초기화면에서 조건검색에서 검색
        /// </summary>
        public DataTable SearchCompany(CompanyDM cmpdm)
        {
            OleDbParamList oParam = new OleDbParamList();

            StringBuilder sbQuery = new StringBuilder();

            sbQuery.Append(_searchCompany);

            // With a null model the else branch uses only WHERE 1=1, so the result then includes
            // the CMPID 0 row as well.
            if (cmpdm != null)
            {
                sbQuery.Append(" WHERE CMPID NOT IN (0) ");

                // Each non-empty criterion adds one AND ... LIKE ? clause and its parameter at the
                // same moment, which keeps the clauses and the positional parameters in step;
                // Func.ConvStr is used for the emptiness test.
                if (Func.ConvStr(cmpdm.CMPName).Length != 0)
                {
                    sbQuery.Append(" AND CMPNAME LIKE ?");
                    // Trailing spaces are trimmed and the text is wrapped in % for a contains
                    // match, so 'Alpha  ' becomes '%Alpha%'.
                    oParam.Add(new OleDbParameter("p_CMPName", OleDbType.VarWChar)).Value = "%" + cmpdm.CMPName.TrimEnd() + "%";
                }
                if (Func.ConvStr(cmpdm.CMPAddress).Length != 0)
                {
                    sbQuery.Append(" AND CMPADDRESS LIKE ?");
                    // Same pattern for the address: 'Seoul  ' becomes '%Seoul%' and matches any
                    // address containing it.
                    oParam.Add(new OleDbParameter("p_CMPAddress", OleDbType.VarWChar)).Value = "%" + cmpdm.CMPAddress.TrimEnd() + "%";
                }
                if (Func.ConvStr(cmpdm.CMPPhone).Length != 0)
                {
                    sbQuery.Append(" AND CMPPHONE LIKE ?");
                    oParam.Add(new OleDbParameter("p_CMPPhone", OleDbType.VarWChar)).Value = "%" + cmpdm.CMPPhone.TrimEnd() + "%";
                }
                // When no criterion is filled, the query still excludes CMPID 0 and returns every
                // other company in CMPSEQ order.
                sbQuery.Append(" ORDER BY CMPSEQ ");
            }
            else
            {
                sbQuery.Append(" WHERE 1=1 ORDER BY CMPSEQ ");
            }
            // oParam may be empty, in which case the query runs with no parameters bound.
            return QueryHelper.FillDataTable(sbQuery.ToString(), oParam);
        }
        #endregion
        #endregion
    }
}
