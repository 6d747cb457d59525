/*
 * Reads and maintains C_PSN_DEPARTMENT rows for department registration. Save routes a DeptDM to
 * Insert or Update by the sign of DepId, and Delete detaches visitor details, cardholders and
 * child company-department links before removing the row, all in one transaction. The validation
 * methods reject a missing or duplicate name and show a localized message box. The write methods
 * report through ActionResult message keys carrying the department name in @@Value rather than
 * throwing.
 */
using System;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using System.Data.OleDb;
using System.Data;
using Jalrevio.Forms;


namespace Jalrevio.Enterprise.Operation.Basic
{
    public class RegDepartmentDAL
    {
        /// <summary>
        /// Cardholders of a removed department are moved to DEPID -1, whereas visitor details are
        /// set to NULL.
        /// </summary>
        private static readonly string _upPCardHolder = @"
        UPDATE C_PSN_CARDHOLDER SET DEPID=-1  WHERE  DEPID= ? ";

        private static readonly string _upRegVisitorDetail = @"
        UPDATE AC_PSN_VISITORDETAIL
        SET DEPID= NULL  WHERE  DEPID= ? ";

        /// <summary>
        /// Each company-department row whose parent is the removed department takes that
        /// department's own parent in the same company. Example: with A above B above C, deleting B
        /// points C at A. When no row for the removed department exists in that company, the
        /// subquery yields null and the parent becomes NULL.
        /// </summary>
        private static readonly string _upCompDept = @"
             UPDATE C_PSN_COMPANY_DEPT
            SET    PARENTDEPID = (SELECT PARENTDEPID 
                   FROM   C_PSN_COMPANY_DEPT B
                   WHERE  C_PSN_COMPANY_DEPT.CMPID = B.CMPID 
                                  AND    C_PSN_COMPANY_DEPT.PARENTDEPID = B.DEPID)
            WHERE  PARENTDEPID = ?
            ";

        /// <summary>
        /// DEPID is not in the column list, so the new id is left to the database.
        /// </summary>
        private const string _insDepartment = @"
                                             INSERT INTO C_PSN_DEPARTMENT 
                                             (DEPSEQ, DEPNAME, DEPDESCRIPTION)
                                             VALUES 
                                             (?,?,?)
                                             ";
        private const string _delDepartment = @"DELETE  
                                                FROM C_PSN_DEPARTMENT
                                                WHERE DEPID =?
                                                ";

        /// <summary>
        /// Matches on name only; used both by the duplicate check and by GetDEPId.
        /// </summary>
        private const string _getDepId = @"SELECT DEPID FROM C_PSN_DEPARTMENT WHERE  DEPNAME = ?";

        private const string _gettbxDepart = @"SELECT DEPID, DEPNAME, DEPDESCRIPTION 
                                                   FROM C_PSN_DEPARTMENT 
                                                   ORDER BY DEPSEQ
                  
                                                  ";
        private const string _updDepartment = @"UPDATE C_PSN_DEPARTMENT 
                                                SET DEPNAME = ?, DEPDESCRIPTION = ?
                                                WHERE DEPID = ?
                                               ";

        /// <summary>
        /// Any returned row means the department is linked to at least one company.
        /// </summary>
        private const string _checkDepId = @"SELECT CMPID 
                                             FROM C_PSN_COMPANY_DEPT
                                             WHERE DEPID = ?
                                            ";

        /// <summary>
        /// Next sequence number: the current maximum plus one, or 1 when the table is empty (MAX is
        /// NULL), e.g. a maximum of 4 gives 5.
        /// </summary>
        private const string _getDepartmentseq = @"SELECT ISNULL(MAX(DEPSEQ) + 1, 1) FROM C_PSN_DEPARTMENT";

        //부서Id가 회사부서 테이블에 있는지 검사
        public bool IsExistRef(int depid)
        {
            // True as soon as one row is read; query errors are rethrown to the caller.
            bool isRef = false;
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("P_DepId", OleDbType.Integer)).Value = depid;

       
            try
            {
                using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_checkDepId, param))
                {
                    if (dr.Read())
                    {
                        isRef = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
    
            }

            return isRef;

        }

        // 부서 추가 저장
        public ActionResult Save(DeptDM DeptData)
        {
            // Negative DepId means a new department; zero or above updates the row with that id.
            ActionResult retVal = null;

            //insert
            if (DeptData.DepId < 0)
            {
                retVal = Insert(DeptData);
            }
            //update
            else
            {
                retVal = Update(DeptData);
            }

            return retVal;

        }

        //Insert
        private ActionResult Insert(DeptDM DeptData)
        {
            ActionResult retVal;

            // Runs outside the try block, so a failure reading the sequence throws to the caller
            // instead of becoming an ActionResult; the result is written back into the caller's
            // DeptDM.
            using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_getDepartmentseq))
            {
                if (dr.Read())
                {
                    DeptData.DepSeq = Convert.ToInt32(dr[0]);
                }
            }


            try
            {

                OleDbParamList param = new OleDbParamList();
                // Parameters are added in the order of the column list, as OLE DB binds them by
                // position; name and description are sized 50 and 200.
                param.Add(new OleDbParameter("P_DepSeq", OleDbType.Integer)).Value = DeptData.DepSeq;
                param.Add(new OleDbParameter("P_DepName", OleDbType.VarWChar, 50)).Value = DeptData.DepName;
                param.Add(new OleDbParameter("P_DepDescript",OleDbType.VarWChar,200)).Value = DeptData.DepDesript;
                
                SysVariable.QueryHelper.ExecuteNonQuery(_insDepartment, param);
            }
            catch
            {
                retVal = new ActionResult("Err_Action_Failed");
                retVal.Message.AddMessagePiece("@@Value", DeptData.DepName);
                return retVal;
            }

            retVal = new ActionResult("Info_Action_Succeed");
            retVal.Message.AddMessagePiece("@@Value", DeptData.DepName);

            return retVal;

        }

        //Update
        private ActionResult Update(DeptDM DeptData)
        {
            ActionResult retVal;

            OleDbParamList param = new OleDbParamList();

            // The connection is opened before the using block, so an Open failure reaches the
            // caller as an exception.
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();

            using (conn)
            using (OleDbTransaction oleTran = conn.BeginTransaction())
            {

                try
                {
                    
                    // Added in the order of the markers in _updDepartment: name, description, then
                    // id.
                    param.Add(new OleDbParameter("P_DepName", OleDbType.VarWChar,50)).Value = DeptData.DepName;
                    param.Add(new OleDbParameter("P_DepDescript",OleDbType.VarWChar, 200)).Value = DeptData.DepDesript;
                    param.Add(new OleDbParameter("P-DepID", OleDbType.Integer)).Value = DeptData.DepId;

                    SysVariable.QueryHelper.ExecuteNonQuery(_updDepartment, param);

                    oleTran.Commit();

                }
                catch 
                {
                    // Rolls back only while the transaction is still attached to its connection.
                    if (oleTran.Connection != null)
                    {
                        oleTran.Rollback();
                    }

                    retVal = new ActionResult("Info_Action_Failed");
                    retVal.Message.AddMessagePiece("@@Value", DeptData.DepName);
                    return retVal;

                }

            }

            // The success result also carries the department id.
            retVal = new ActionResult("Info_Action_Succeed", DeptData.DepId);
            retVal.Message.AddMessagePiece("@@Value", DeptData.DepName);

            return retVal;
        }


        //부서 삭제
        public ActionResult Delete(DeptDM DeptData)
        {
            ActionResult retVal;

            // This single parameter serves all four statements, each of which has exactly one
            // marker for the department id.
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("P_DepId", OleDbType.Integer)).Value = DeptData.DepId;

            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();

            using (conn)
            using (OleDbTransaction oleTran = conn.BeginTransaction())
            {

                try
                {
                    //방문자추가정보 ,회사 부서 정보에 있는 부서 Id를 우선 NULL값으로 바꾼다.
                    SysVariable.QueryHelper.ExecuteNonQuery(oleTran, _upRegVisitorDetail, param);
                    SysVariable.QueryHelper.ExecuteNonQuery(oleTran, _upPCardHolder, param);
                    

                    //회사 부서 정보를 삭제하기전에 해당 부서의 상위 부서를 , 조건에 맞는 회사데이터들 상위부서로 업데이트 한다.
                    SysVariable.QueryHelper.ExecuteNonQuery(oleTran, _upCompDept, param);
                        
                    //부서를  삭제 후 
                    SysVariable.QueryHelper.ExecuteNonQuery(oleTran, _delDepartment, param);

                 

                    // Committing only after all four statements means any failure leaves visitor
                    // details, cardholders, company links and the department row as they were.
                    oleTran.Commit();

                }
                catch
                {
                    if (oleTran.Connection != null)
                    {
                        oleTran.Rollback();
                    }

                    retVal = new ActionResult("Info_Action_Failed");
                    retVal.Message.AddMessagePiece("@@Value", DeptData.DepName);
                    return retVal;

                }

            }

            retVal = new ActionResult("Info_Action_Succeed", DeptData.DepId);
            retVal.Message.AddMessagePiece("@@Value", DeptData.DepName);

            return retVal;


        }


        //부서정보 유효성 검사
        public bool IsValidationDepartment(DeptDM DeptData)
        {
            // Reports only the first failing check. Only a null name counts as missing, so an
            // empty name goes on to the duplicate check.
            bool result = true;

            if (DeptData.DepName == null)
            {

                StarMessage messageE = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string valueE = SysVariable.Localizer.GetLocalizedForm("Cmn_DepartmentName").ToString();
                messageE.AddMessagePiece("@@Value", valueE);

                StarMessageBox.Show(messageE);

                result = false;

            }

            else if (IsExistDepartMent(DeptData))
            {

                StarMessage messageE = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                string valueE = SysVariable.Localizer.GetLocalizedForm("Cmn_DepartmentName").ToString();
                messageE.AddMessagePiece("@@Value", valueE);

                StarMessageBox.Show(messageE);

                result = false;

            }


            return result;
        }

        //부서 명 중복 검사
        public bool IsExistDepartMent(DeptDM DeptData)
        {
            // Only the first matching row is read. Finding the department's own id is not a
            // duplicate, so editing department 12 without renaming it gives false, while another
            // department already named the same gives true.
            bool isExist = false;

            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("P_DepName", OleDbType.VarWChar)).Value = DeptData.DepName;

            try
            {
                OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_getDepId, param);

                


                if (dr.Read())
                {
                    isExist = true;

                    if (dr.GetValue(0).ToString() == DeptData.DepId.ToString())
                    {

                        isExist = false;
                    }

                }
                dr.Close();
            }
            catch (Exception ex)
            {
                throw ex;
                

            }

            return isExist;

        }

        //그리드 행에 있는 부서이름에 해당하는 부서 아이디 값 가져오기
        public int GetDEPId(string depName)
        {
            // Stays -1 when no department has that name or the value is NULL; the cast requires
            // the scalar to arrive as an Int32.
            int depId=-1;
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("P_DepName", param)).Value = depName;

            object value = SysVariable.QueryHelper.ExecuteScalar(_getDepId, param);
            if (value != null && value != DBNull.Value)
            {
                depId = (int)value;
            }

            return depId;
        }

        //전체 부서  리스트 가져오기
        public DataTable GetDepartmentList()
        {
            // Rows come back ordered by DEPSEQ; any failure is replaced by a StarException keyed
            // Info_Action_Failed.
            DataTable retTable = new DataTable();
            try
            {
                retTable = SysVariable.QueryHelper.FillDataTable(_gettbxDepart);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Info_Action_Failed");
            }
            return retTable;
        }
    }
}
