/*
 * Writes, deletes and reads user login rows through OleDb, where every '?' placeholder binds by
 * position, in the order its parameter is added. Save picks Insert when Savekey is null and Update
 * otherwise. Each write opens its own connection and transaction. In one transaction it writes the
 * login row and the FDB/FID record, updating that table when ExistFDBFIDFile finds a row and
 * inserting otherwise. It then commits or rolls back and returns an ActionResult rather than
 * throwing. Reads format the language column into shared SELECT constants and append their own
 * WHERE and ORDER BY text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Localization;
using static Jalrevio.Enterprise.SysVariable;
using OleDbParamList = Jalrevio.Data.QueryHelper.OleDbParamList;

namespace Jalrevio.Enterprise.Tool.Authority {    
    public class RegUserDAL {
        #region Query     
        /// <summary>
        /// ExistFDBFIDFile counts the rows this returns, so only rows with a non-null FDB make the
        /// save path update rather than insert.
        /// </summary>
        private const string _selFdbFid = " SELECT FDB,FID FROM AC_AUTH_LOGIN_FDBFID WHERE FDB IS NOT NULL ";
        /// <summary>
        /// There is no WHERE clause, so this overwrites FDB and FID on every row of the table at
        /// once.
        /// </summary>
        private const string _updFdbFilFile = " UPDATE AC_AUTH_LOGIN_FDBFID SET FDB = ? , FID = ? ";
        private const string _insFdbFidFile = " INSERT INTO AC_AUTH_LOGIN_FDBFID (FDB,FID) VALUES (?,?) ";
        /// <summary>
        /// Binds positionally as login ID, system ID, company ID, which is the order
        /// GetUserFingerImg adds its parameters.
        /// </summary>
        private const string _selFingerImag = " SELECT FINGER1,FINGER2 FROM C_AUTH_LOGIN WHERE LOGINID = ? AND SYSID = ? AND CMPID = ? ";

        /// <summary>
        /// Ten placeholders in column order; InsertUserData must add exactly ten parameters in this
        /// same order, so a new column needs a parameter added at the matching position.
        /// </summary>
        private const string _insLogin = "INSERT INTO C_AUTH_Login" +
                                         "(SysID,LoginID,CMPID,LoginPassword,LoginName,RoleID,Description,FINGER1,FINGER2,BIOUSE) "+
                                         "VALUES(?,?,?,?,?,?,?,?,?,?) ";
        /// <summary>
        /// The first eight placeholders are the new values and the last two pick the row by system
        /// ID and the old login ID (Savekey), so this statement can rename a login; RoleID is not
        /// in the SET list, so an update keeps the stored role.
        /// </summary>
        private const string _updLogin = @"UPDATE C_AUTH_Login 
                                           SET LoginID = ?, CMPID = ?, LoginPassword = ?, LoginName = ? , Description = ? , FINGER1 = ? , FINGER2 = ?,BIOUSE = ?
                                           WHERE SysID = ? and LoginId = ? ";                                  

        /// <summary>
        /// Deletes the row matching both system ID and login ID; the same statement serves both
        /// Delete overloads and DeleteUser.
        /// </summary>
        private const string _delLogin = "DELETE C_AUTH_Login WHERE SysID = ? and LoginId = ?";      
        private const string _selIsExistLoginId = "SELECT LOGINID FROM C_AUTH_LOGIN WHERE SYSID = ? and LOGINID = ?";

        /// <summary>
        /// Only LOGINID is filtered, so a match in any system or company counts as existing.
        /// </summary>
        private const string _existLoginId = " SELECT LOGINID FROM C_AUTH_LOGIN  WHERE LOGINID = ? ";        
        /// <summary>
        /// The inner query first drops the old ID, so keeping the same ID finds nothing. Example:
        /// old "a01", new "a01" returns no row; old "a01", new "b02" returns "b02" only if another
        /// user already holds it.
        /// </summary>
        private const string _existLoginIdUpdateMode = @" SELECT LOGINID
                                                          FROM (SELECT LOGINID,CMPID
                                                                FROM C_AUTH_LOGIN WHERE LOGINID NOT IN (?)) A
                                                          WHERE LOGINID = ? 
                                                          ";
        
        /// <summary>
        /// {0} is replaced by string.Format with SysEnv.Application.LanguageType to choose the
        /// label column; company ID 0 shows the 'Cmn_All' label, and an unmatched company shows a
        /// single space. There is no WHERE here, because GetUserList appends it.
        /// </summary>
        private const string _selLogin = @"SELECT LOGINID, LOGINPASSWORD, 
                                                  CASE WHEN A.CMPID = 0
                                                       THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') 
                                                       ELSE ISNULL(B.CMPNAME, ' ') END AS CMPNAME,
                                                  IsNull(ROLEID, ' ') AS ROLEID, IsNull(DESCRIPTION,' ') as DESCRIPTION, A.CMPID AS CMPID,SYSID,A.LOGINNAME,A.BIOUSE
                                           FROM   C_AUTH_LOGIN A 
                                           LEFT OUTER JOIN C_PSN_COMPANY B ON B.CMPID = A.CMPID";

        /// <summary>
        /// The role join also matches on system ID, and AllCOMPANYFG falls back to 0 when no role
        /// row matches; SearchLogin reads these columns by ordinal, so their order must not change.
        /// </summary>
        private const string _selLogininfo = @"SELECT LOGINID, LOGINNAME, LOGINPASSWORD, IsNull(A.ROLEID,' ') AS ROLEID , IsNull(A.DESCRIPTION,' ') AS DESCRIPTION , A.CMPID AS CMPID,	                                            
                                                  CASE WHEN A.CMPID = 0
                                                       THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') 
                                                       ELSE ISNULL(B.CMPNAME, ' ') END AS CMPNAME, isNull(C.AllCOMPANYFG, 0) AS AllCOMPANYFG		
                                            FROM C_AUTH_LOGIN A																	
                                            LEFT OUTER JOIN C_PSN_COMPANY B ON B.CMPID = A.CMPID								
                                            LEFT OUTER JOIN C_AUTH_ROLE C ON C.ROLEID = A.ROLEID AND A.SYSID=C.SYSID 
                                            WHERE A.SYSID = ? AND LOGINID = ? ";

        /// <summary>
        /// Each row starts with a bit column fixed at 0 and named SELECT; SearchUser appends the
        /// WHERE and ORDER BY text.
        /// </summary>
        private const string _searchLogin = @" SELECT CONVERT(BIT,0) AS ""SELECT"",LOGINID,LOGINPASSWORD, 
                                                  CASE WHEN A.CMPID = 0
                                                       THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') 
                                                       ELSE ISNULL(B.CMPNAME, ' ') END AS CMPNAME,
                                                IsNull(ROLEID, ' ') AS ROLEID, DESCRIPTION, A.CMPID AS CMPID,SYSID,LOGINNAME,BIOUSE
                                                FROM C_AUTH_LOGIN A 
                                                LEFT OUTER JOIN C_PSN_COMPANY B ON B.CMPID = A.CMPID";

        #endregion

        public ActionResult Save(UserDataDM userdataDM)
        {
            //userdataDM.Savekey 값을 기준으로 저장모드를 결정한다.
            if (userdataDM.Savekey == null)
            {
                // After a successful insert, Insert sets Savekey to the login ID, so calling Save
                // again with the same object runs Update instead of inserting a duplicate.
                return this.Insert(userdataDM);
            }
            else
            {
                return this.Update(userdataDM);
            }
        }

        #region Insert(저장)
        /// <summary>
        /// 해당 사용자를 입력한다.
        /// </summary>
        /// <param name="userdataDM"></param>
        /// <returns></returns>
        private ActionResult Insert(UserDataDM userdataDM)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                // The connection is opened per call, so the transaction spans only this one save.
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                InsertUserData(tran, userdataDM);                

                //FID_File
                if (this.ExistFDBFIDFile())
                {
                    // ExistFDBFIDFile is called without the transaction argument, so this choice
                    // comes from its own separate query.
                    UpdateUserFDBFID(tran, userdataDM.ByteFdb, userdataDM.ByteFid);
                }
                else
                {
                    InsertUserFDBFID(tran, userdataDM.ByteFdb, userdataDM.ByteFid);
                }

                tran.Commit();
                // Savekey changes only after the commit, so a failed insert leaves the object in
                // insert mode for a retry.
                userdataDM.UpdateSaveKey(userdataDM.LoginId);
            }
            catch
            {
                // A transaction that has been committed or rolled back reports a null Connection,
                // so this guard skips Rollback when the failure came after Commit, for example
                // from UpdateSaveKey.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // The exception is swallowed and turned into Err_Action_Failed, with the login ID
                // filled into @@Value; callers must inspect the result, not catch.
                result = new ActionResult("Err_Action_Failed", userdataDM.LoginId);
                result.Message.AddMessagePiece("@@Value", userdataDM.LoginId);

                return result;
            }
            finally
            {
                // finally runs on the early return from catch as well, so the transaction and
                // connection are released on both paths.
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            // Reached only when no exception occurred.
            result = new ActionResult("Info_Action_Succeed", userdataDM.LoginId);
            result.Message.AddMessagePiece("@@Value", userdataDM.LoginId);
            return result;
        }

        private void InsertUserData(OleDbTransaction tran, UserDataDM userdataDm)
        {
            // OleDb ignores these parameter names and matches placeholders by position, so the
            // names are only labels.
            OleDbParamList param = new OleDbParamList();

            // Bound as an unsigned tiny int, so the system ID must fit in 0 to 255.
            param.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = userdataDm.SysID;
            param.Add(new OleDbParameter("p_UserId", OleDbType.VarWChar)).Value = userdataDm.LoginId;
            param.Add(new OleDbParameter("p_CmpId", OleDbType.Integer)).Value = userdataDm.CMPID;
            param.Add(new OleDbParameter("p_LoginPassword", OleDbType.VarWChar)).Value = userdataDm.Password;
            param.Add(new OleDbParameter("p_LoginName", OleDbType.VarWChar)).Value = userdataDm.Name;
            param.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = userdataDm.Role;
            param.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = userdataDm.Description;
            param.Add(new OleDbParameter("p_Finger1", OleDbType.Binary)).Value = userdataDm.FingerImg1;
            param.Add(new OleDbParameter("p_Finger2", OleDbType.Binary)).Value = userdataDm.FingerImg2;            
            param.Add(new OleDbParameter("p_BioUse", OleDbType.VarWChar)).Value = userdataDm.BioUse;
            
            QueryHelper.ExecuteNonQuery(tran,_insLogin, param);
        }
        #endregion

        #region Update(갱신)
        /// <summary>
        /// 해당 사용자를 수정한다.
        /// </summary>
        /// <param name="userdataDM"></param>
        /// <returns></returns>
        private ActionResult Update(UserDataDM userdataDM)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;
                                    
            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                //FID_File
                if (this.ExistFDBFIDFile())
                {
                    // Unlike Insert, the FDB/FID record is written before the login row; both
                    // share one transaction, so they commit or roll back together.
                    UpdateUserFDBFID(tran, userdataDM.ByteFdb, userdataDM.ByteFid);
                }
                else
                {
                    InsertUserFDBFID(tran, userdataDM.ByteFdb, userdataDM.ByteFid);
                }
                
                UpdateUserData(tran, userdataDM);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed", userdataDM.LoginId);
                result.Message.AddMessagePiece("@@Value", userdataDM.LoginId);

                return result;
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

            result = new ActionResult("Info_Action_Succeed", userdataDM.LoginId);
            result.Message.AddMessagePiece("@@Value", userdataDM.LoginId);
            return result;
        }

        private void UpdateUserData(OleDbTransaction tran, UserDataDM userdataDm)
        {
            OleDbParamList param = new OleDbParamList();

            // Order is the eight SET values, then SysID and Savekey for the WHERE clause, matching
            // _updLogin; Role is left out because the statement does not set it.
            param.Add(new OleDbParameter("p_UserId", OleDbType.VarWChar)).Value = userdataDm.LoginId;
            param.Add(new OleDbParameter("p_CmpId", OleDbType.Integer)).Value = userdataDm.CMPID;
            param.Add(new OleDbParameter("p_LoginPassword", OleDbType.VarWChar)).Value = userdataDm.Password;
            param.Add(new OleDbParameter("p_LoginName", OleDbType.VarWChar)).Value = userdataDm.Name;            
            param.Add(new OleDbParameter("p_Description", OleDbType.VarWChar)).Value = userdataDm.Description;
            param.Add(new OleDbParameter("p_Finger1", OleDbType.Binary)).Value = userdataDm.FingerImg1;
            param.Add(new OleDbParameter("p_Finger2", OleDbType.Binary)).Value = userdataDm.FingerImg2;
            param.Add(new OleDbParameter("p_BIOUSE", OleDbType.VarWChar)).Value = userdataDm.BioUse;
            param.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = userdataDm.SysID;
            param.Add(new OleDbParameter("p_SaveId", OleDbType.VarWChar)).Value = userdataDm.Savekey;

            QueryHelper.ExecuteNonQuery(tran, _updLogin, param);
        }


        #endregion

        #region 사용자 삭제(개별,그룹)

        /// <summary>
        /// 사용자를 삭제한다.
        /// </summary>
        /// <returns></returns>
        public ActionResult Delete(int sysid, string loginid, byte[] m_Fdb, byte[] m_Fid)
        {
            // The failure result is built without the login ID argument, which goes only into
            // @@Value; the two byte-array parameters are not bound.
            ActionResult result = null;
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SYSId", OleDbType.UnsignedTinyInt)).Value   = sysid;
            param.Add(new OleDbParameter("p_UserId", OleDbType.VarWChar)).Value         = loginid;           
            
            // Uses SysEnv.Database.ConnectString rather than QueryHelper.DefaultConnectionString;
            // the using blocks dispose the transaction and connection even on the early return in
            // catch.
            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        QueryHelper.ExecuteNonQuery(trans, _delLogin, param);
                        trans.Commit();
                    }
                    catch
                    {
                        // After a failed Commit the transaction may already be detached, and this
                        // check keeps Rollback from being called on it.
                        if (trans.Connection != null)
                        {
                            trans.Rollback();
                        }

                        result = new ActionResult("Err_Action_Failed");
                        result.Message.AddMessagePiece("@@Value", loginid);
                        return result;
                    }
                }
            }

            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", loginid);
            return result;
        }

        /// <summary>
        /// Same flow as the overload above: one delete in its own transaction, with a failure of
        /// the statement or the commit returned as Err_Action_Failed.
        /// </summary>
        public ActionResult Delete(int sysid, string loginid)
        {
            ActionResult result = null;
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_SYSId", OleDbType.UnsignedTinyInt)).Value = sysid;
            param.Add(new OleDbParameter("p_UserId", OleDbType.VarWChar)).Value = loginid;

            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        QueryHelper.ExecuteNonQuery(trans, _delLogin, param);
                        trans.Commit();
                    }
                    catch
                    {
                        if (trans.Connection != null)
                        {
                            trans.Rollback();
                        }

                        result = new ActionResult("Err_Action_Failed");
                        result.Message.AddMessagePiece("@@Value", loginid);
                        return result;
                    }
                }
            }

            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", loginid);
            return result;
        }

        #region FDBFidFile
        private void InsertUserFDBFID(OleDbTransaction tran, byte[] m_FDB, byte[] m_FID)
        {
            OleDbParamList param = new OleDbParamList();

            // Both arrays are bound as binary in placeholder order, FDB first and then FID.
            param.Add(new OleDbParameter("p_Fdb", OleDbType.Binary)).Value = m_FDB;
            param.Add(new OleDbParameter("p_Fid", OleDbType.Binary)).Value = m_FID;

            QueryHelper.ExecuteNonQuery(tran, _insFdbFidFile, param);
        }

        private void UpdateUserFDBFID(OleDbTransaction tran, byte[] m_FDB, byte[] m_FID)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_Fdb", OleDbType.Binary)).Value = m_FDB;
            param.Add(new OleDbParameter("p_Fid", OleDbType.Binary)).Value = m_FID;

            // This affects every row of the table, because the statement has no filter.
            QueryHelper.ExecuteNonQuery(tran, _updFdbFilFile, param);
        }

        public DataTable GetFdbFidFile()
        {
            // Returns an empty table when no row has a non-null FDB.
            return QueryHelper.FillDataTable(_selFdbFid);
        }

        public bool ExistFDBFIDFile()
        {
            DataTable dt = new DataTable();
            bool blnreturn = true;

            // The table is built from the query result, and the count alone decides the answer: 0
            // rows gives false, 1 or more gives true.
            dt = QueryHelper.FillDataTable(_selFdbFid);

            if (dt.Rows.Count == 0)
            {
                blnreturn = false;
            }
            else
            {
                blnreturn = true;
            }

            return blnreturn;
        }
        #endregion

        #endregion

        #region Query

        #region 사용자 전부 조회
        public DataTable GetUserList(int SysId, int cmpId)
        {
            DataTable dataTable = null;
            StringBuilder queryStr = new StringBuilder();

            // The language type is written into the column name, and the numbers below are written
            // into the SQL text as integers rather than bound.
            queryStr.Append(string.Format(_selLogin, SysEnv.Application.LanguageType));
            queryStr.AppendFormat(" WHERE SysID = {0}", SysId);

            // A company ID of 0 means no company filter. Example: SysId 1 and cmpId 5 give "...
            // WHERE SysID = 1 AND A.CMPID = 5 ORDER BY B.CMPSeq, LoginId".
            if (cmpId != 0)
            {
                queryStr.AppendFormat(" AND A.CMPID = {0} ", cmpId);
            }

            queryStr.AppendFormat(" ORDER BY B.CMPSeq, LoginId ");

            dataTable = QueryHelper.FillDataTable(queryStr.ToString());

            return dataTable;
        }

        #endregion

        #region 사용자 지문조회
        /// <summary>
        /// 현재 사용자의 지문 이미지 조회
        /// </summary>
        public DataTable GetUserFingerImg(string loginId,int sysId,int cmpId)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_LoginId", OleDbType.VarWChar)).Value = loginId;
            // The system ID is bound here as Integer, while the write methods bind it as an
            // unsigned tiny int.
            param.Add(new OleDbParameter("p_sysId", OleDbType.Integer)).Value = sysId;
            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;

            return QueryHelper.FillDataTable(_selFingerImag, param);
        }                 

        #endregion

       

        #region 개별조회

        /// <summary>
        /// 개별 사용자를 검색
        /// </summary>
        /// <param name="userid">사용자 ID</param>  
        /// <returns>계정 정보</returns>
        public UserDataDM SearchLogin(string userid)
        {
            UserDataDM result = null;
            OleDbParamList param = new OleDbParamList();

            // The system ID is fixed at 1 here, whatever the caller's context.
            param.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            param.Add(new OleDbParameter("p_UserId", OleDbType.VarWChar)).Value = userid;

            OleDbDataReader dr = QueryHelper.ExecuteReader(string.Format(_selLogininfo, SysEnv.Application.LanguageType), param);

            // Each row read replaces result, so the last matching row wins, and result stays null
            // when nothing matches.
            while (dr.Read())
            {
                result = new UserDataDM();

                // Values are read by ordinal, following the column order of _selLogininfo: ID,
                // name, password, role, description, company ID, company name, flag.
                result.LoginId = dr.GetString(0);
                result.Name = dr.GetString(1);
                result.Password = dr.GetString(2);
                result.Role = dr.GetString(3);
                result.Description = dr.GetString(4);
                result.CMPID = Convert.ToInt32(dr[5]);
                result.CMPName = dr.GetString(6);
                // AllCOMPANYFG is 0 when no role matched, which gives false.
                result.IsSupervisor = Convert.ToBoolean(dr[7]);
            }
            // The reader holds its connection until it is closed.
            dr.Close();
            return result;
        }

      

        /// <summary>
        /// 사용자의 ID가 존재하는지 확인한다.
        /// </summary>
        /// <param name="userid">사용자ID</param>        
        /// <returns>존재하면 해당 ID, 없으면 변환된 빈 값</returns>
        public string GetExistLoginId(string userid, int cmpid)
        {
            OleDbParamList param = new OleDbParamList();
            object result;

            param.Add(new OleDbParameter("p_LoginId", OleDbType.VarWChar)).Value = userid; 

            // ExecuteScalar yields the first column of the first row; ConvStr turns that object
            // into the returned string, so callers compare strings rather than test for null.
            result = QueryHelper.ExecuteScalar(_existLoginId, param);

            return result.ConvStr();
        }

        public string GetExistLoginIdUpdateMode(string oldloginid, string newloginid, int cmpid)
        {
            OleDbParamList param = new OleDbParamList();
            object result;

            // The old ID fills the NOT IN placeholder and the new ID fills the outer WHERE,
            // following the order in _existLoginIdUpdateMode.
            param.Add(new OleDbParameter("p_oldLoginId", OleDbType.VarWChar)).Value = oldloginid;
            param.Add(new OleDbParameter("p_newLoginId", OleDbType.VarWChar)).Value = newloginid;
           
            result = QueryHelper.ExecuteScalar(_existLoginIdUpdateMode, param);
            
            return result.ConvStr();
        }
        #endregion

        #region 개별/그룹 삭제

        /// <summary>
        /// 사용자의 아이디를 삭제한다.
        /// </summary>
        /// <param name="structUser">삭제할 사용자 목록</param>
        public ActionResult SearchDelete(List<UserDataDM.stUserDate> structUser)
        {
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            // All users in the list are deleted in one transaction, so a failure on any one rolls
            // back the whole group.
            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                //사용자 삭제.
                this.DeleteUser(tran, structUser);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // On failure no per-user log messages are added, only the error code.
                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (conn != null)
                {
                    // The connection is disposed here, while Insert and Update close theirs.
                    conn.Dispose();
                }
            }

            result = new ActionResult("Info_Delete_Succeed");
            // Each deleted login gets its own Info_Action_Succeed log message from the localizer;
            // an empty list commits nothing and returns Info_Delete_Succeed with no log messages.
            foreach (UserDataDM.stUserDate user in structUser)
            {
                LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", user._loginId);
                result.LogMessages.Add(message);
            }
            
            return result;
        }      

        private void DeleteUser(OleDbTransaction tran, List<UserDataDM.stUserDate> structUserData)
        {
            OleDbParamList param = new OleDbParamList();

            // The two parameters are created once and only their values change for each user,
            // which keeps the positional order fixed for every execution.
            param.Add(new OleDbParameter("p_SYSId", OleDbType.UnsignedTinyInt));
            param.Add(new OleDbParameter("p_UserId", OleDbType.VarWChar));                             

            foreach (UserDataDM.stUserDate user in structUserData)
            {
                param[0].Value = user._sysId;
                param[1].Value = user._loginId;

                QueryHelper.ExecuteNonQuery(tran, _delLogin, param);
            }
        }
        #endregion

        #region Search(조회)

        public DataTable SearchUser(string userid)
        {
            StringBuilder queryStr = new StringBuilder();
            OleDbParamList param = new OleDbParamList();

            queryStr.Append(string.Format(_searchLogin, SysEnv.Application.LanguageType));
            // System ID 1 is written into the SQL text, as in SearchLogin.
            queryStr.AppendFormat("  WHERE SysID = {0}", 1);

            // A null ID means no filter. Otherwise trailing spaces are trimmed and the ID is
            // wrapped for a substring match: "ab  " becomes "%ab%".
            if (userid != null)
            {
                queryStr.Append(" AND LoginId LIKE ?");
                param.Add(new OleDbParameter("p_LoginId", OleDbType.VarWChar)).Value = "%" + userid.TrimEnd() + "%";
            }
                                    
            queryStr.AppendFormat(" ORDER BY B.CMPSeq, LoginId ");

            // When no filter was added, the parameter list is empty, which matches a query with no
            // placeholders.
            return QueryHelper.FillDataTable(queryStr.ToString(), param);
        }


        #endregion


        #endregion



    }    
}
