/*
 * Reads and writes role rows in C_AUTH_Role, the role's menu rows in C_AUTH_Role_Menu and the role
 * held by each login in C_AUTH_Login, over OLE DB with positional parameters. Save sends a role to
 * Insert or Update depending on whether its SaveKey is null. Each write path opens its own
 * connection and transaction and runs private statement helpers in a fixed order on it. Any
 * failure is turned into a rollback plus an error ActionResult rather than an exception. Delete
 * and SearchDelete clear the logins and menu rows that point at a role before removing the role
 * row itself. The readers return tables, a list or a single id; GetUserMember, GetRoleList and
 * GetLoginIdlist rethrow failures as StarException, while the others let them propagate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Tool.Authority
{
    /// <summary>
    /// 역할 DAL Class
    /// </summary>
    /// <history>
    /// 작성일자 : 2013-02-04
    /// 최종수정일자 : 2013-02-04
    /// </history>
    public class RegRoleDAL
    {
        /// <summary>
        /// Every ? is an OLE DB positional marker, so each parameter list below must add its values
        /// in marker order. The names given to OleDbParameter are not matched against the SQL.
        /// </summary>
        private const string _insRole = @"INSERT INTO C_AUTH_Role(SysID,RoleId,TemplateFG,AllCompanyFG,Description) VALUES(?, ?, ?, ?, ?)";
        private const string _updUser = @"UPDATE C_AUTH_Login SET RoleId = ? WHERE SysID = ? and LoginID = ?";
        private const string _updRole = @"UPDATE C_AUTH_Role SET RoleId = ?, TemplateFG = ?, AllCompanyFG = ?, Description = ? WHERE SysID = ? AND RoleId = ?";
        private const string _updRoleMenu = @"UPDATE C_AUTH_Role_Menu SET RoleId = ? WHERE SysID = ? and RoleId = ?";
        private const string _updUserInit = @"UPDATE C_AUTH_Login SET RoleId = '' WHERE SysID = ? and RoleID = ?";
        private const string _updUserRole = @"UPDATE C_AUTH_Login SET RoleId = ? WHERE SysID = ? and RoleID = ?";
        private const string _delRoleMenu = @"DELETE C_AUTH_Role_Menu WHERE SysID = ? and RoleId = ?";
        private const string _delRole = @"DELETE C_AUTH_Role WHERE SysID = ? and RoleId = ?";
        /// <summary>
        /// Unlike _updUserInit, which blanks the role to an empty string, this statement sets it to
        /// NULL. Delete and DeleteRole use it so that no login keeps pointing at a removed role.
        /// </summary>
        private const string _updLogIn = @" UPDATE C_AUTH_LOGIN SET ROLEID = NULL WHERE SysID = ? and ROLEID = ? ";
        private const string _existRoleId = @" SELECT ROLEID FROM C_AUTH_ROLE WHERE ROLEID = ? ";
        /// <summary>
        /// The inner query drops the row whose id equals the first marker before the outer WHERE
        /// looks for the second. A hit therefore means the new id belongs to some other role.
        /// </summary>
        private const string _existRoleIdUpdateMode = @" SELECT ROLEID 
                                                         FROM ( SELECT ROLEID 
                                                                FROM C_AUTH_ROLE
                                                                WHERE ROLEID NOT IN (?)) A
                                                         WHERE ROLEID = ?
                                                        ";

        private const string _selRole = @"SELECT ROLEID, ALLCOMPANYFG, DESCRIPTION , SYSID FROM C_AUTH_ROLE WHERE SYSID = ? ";
        /// <summary>
        /// Has no WHERE clause, because SearchRole appends the system filter and the optional id
        /// filter. Every row starts with a SELECT column of bit 0, that is false.
        /// </summary>
        private const string _searchRole = @"SELECT CONVERT(BIT,0) AS ""SELECT"", ROLEID, ALLCOMPANYFG, DESCRIPTION , SYSID FROM C_AUTH_ROLE ";
        private const string _selLoginId = @"SELECT LOGINID FROM C_AUTH_LOGIN WHERE ROLEID = ?";
        /// <summary>
        /// The LEFT OUTER JOIN keeps logins that have no matching company, and their CMPNAME
        /// becomes a single space. Rows sort by company sequence and then by login id.
        /// </summary>
        private const string _selUserList = @"SELECT LOGINID, LOGINPASSWORD, LOGINNAME, ROLEID, DESCRIPTION, A.CMPID AS CMPID, 
                                                      IsNull(B.CMPNAME, ' ') AS CMPNAME
                                                     FROM C_AUTH_LOGIN A 
                                                     LEFT OUTER JOIN C_PSN_COMPANY B ON B.CMPID = A.CMPID
                                                     WHERE SYSID = ? ORDER BY B.CMPSEQ, LOGINID";

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        public ActionResult Save(RoleDM roleDm)
        {
            // SaveKey holds the id the role was last stored under. Null means the role has never
            // been stored, so it is inserted; otherwise the row keyed by SaveKey is rewritten,
            // which also lets the id itself change.
            return (roleDm.SaveKey == null ? Insert(roleDm) : Update(roleDm));
        }

        /// <summary>
        /// ActionResult Class Insert
        /// </summary>
        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        private ActionResult Insert(RoleDM roleDm)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();

                // The role row is inserted before users are pointed at it, and both run on the
                // same transaction so they commit or roll back together.
                InsertAuthRole(tran, roleDm);
                UpdateAuthUser(tran, roleDm);

                tran.Commit();
                // Setting SaveKey to the inserted id once it is committed means the next Save of
                // this object takes the Update path.
                roleDm.UpdateSaveKey(roleDm.RoleId);
            }
            catch
            {
                // tran.Connection is null once the transaction has been committed or otherwise
                // ended, so rollback runs only on a transaction still open on its connection. If
                // the connection fails to open, tran stays null and nothing is rolled back.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", roleDm.RoleId);

                // Returning from inside catch still runs the finally block, so the transaction is
                // disposed and the connection closed on the failure path as well. The message
                // names the role through its @@Value placeholder.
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

            result = new ActionResult("Info_Action_Succeed", roleDm.RoleId);
            result.Message.AddMessagePiece("@@Value", roleDm.RoleId);

            return result;
        }

        /// <summary>
        /// ActionResult Class Update
        /// </summary>
        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        private ActionResult Update(RoleDM roleDm)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();

                tran = conn.BeginTransaction();

                // Rewrites the C_AUTH_Role row keyed by the old id (SaveKey) with the new id,
                // flags and description. UpdateAuthRoleMenu then moves the menu rows from SaveKey
                // to RoleId.
                UpdateUserInit(tran, roleDm);
                UpdateAuthRoleMenu(tran, roleDm);
                // Blanks the role of every system-1 login that still holds the old id SaveKey.
                UpdateAuthRole(tran, roleDm);
                // Moves any login whose role is still SaveKey over to RoleId, running after the
                // previous step has blanked the logins that held SaveKey.
                UpdateUserRole(tran, roleDm);
                // Assigns RoleId to each login in roleDm.Users. This runs last so that the
                // blanking step cannot undo these assignments.
                UpdateAuthUser(tran, roleDm);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", roleDm.RoleId);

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
            result = new ActionResult("Info_Action_Succeed", roleDm.RoleId);
            result.Message.AddMessagePiece("@@Value", roleDm.RoleId);

            return result;
        }

        /// <summary>
        /// ActionResult Class Delete
        /// </summary>
        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        public ActionResult Delete(string roleId)
        {
            ActionResult result = null;

            // One list serves all three statements, because each of them takes SysID first and
            // RoleId second.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleId;

            // Uses SysEnv.Database.ConnectString, whereas the other write paths use
            // QueryHelper.DefaultConnectionString. Open sits outside the try, so a connection
            // failure propagates as an exception instead of returning an error result.
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();

            // The using block disposes the transaction on both paths, and the finally closes the
            // connection opened above.
            using (OleDbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // Logins are cleared and menu rows deleted before the role row, so nothing in
                    // the other two tables still references the id when the role row is removed.
                    QueryHelper.ExecuteNonQuery(tran, _updLogIn, paramList);
                    QueryHelper.ExecuteNonQuery(tran, _delRoleMenu, paramList);
                    QueryHelper.ExecuteNonQuery(tran, _delRole, paramList);

                    tran.Commit();
                }
                catch
                {
                    // A committed or already ended transaction has a null Connection, and it is
                    // skipped here.
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                    result = new ActionResult("Err_Action_Failed");
                    result.Message.AddMessagePiece("@@Value", roleId);
                    return result;
                }
                finally
                {
                    conn.Close();
                }
            }

            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", roleId);
            return result;
        }

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        private void InsertAuthRole(OleDbTransaction tran, RoleDM roleDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleDm.RoleId;
            paramList.Add(new OleDbParameter("p_TemplateFG", OleDbType.Boolean)).Value = roleDm.TemplateFG;
            paramList.Add(new OleDbParameter("p_AllCompanyFG", OleDbType.Boolean)).Value = roleDm.AllCompanyFG;
            paramList.Add(new OleDbParameter("p_Desc", OleDbType.VarWChar)).Value = roleDm.Description;

            // The exception text is shown in a message box and then rethrown unchanged, so
            // Insert's catch still rolls back and returns the error result.
            try { QueryHelper.ExecuteNonQuery(tran, _insRole, paramList); }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); throw; }
        }

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        private void UpdateAuthUser(OleDbTransaction tran, RoleDM roleDm)
        {
            // The parameters are created once, in the RoleId, SysID, LoginID order that _updUser
            // expects, and only their values are reset for each user.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar));
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt));
            paramList.Add(new OleDbParameter("p_UserId", OleDbType.VarWChar));

            // A null or empty user list leaves every login untouched. A user listed twice is
            // simply updated twice with the same role.
            if (roleDm.Users != null)
            {
                foreach (string user in roleDm.Users)
                {
                    paramList[0].Value = roleDm.RoleId;
                    paramList[1].Value = (byte)1;
                    paramList[2].Value = user;

                    QueryHelper.ExecuteNonQuery(tran, _updUser, paramList);
                }
            }
        }

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        private void UpdateAuthRole(OleDbTransaction tran, RoleDM roleDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            // Runs _updUserInit with SysID 1 and the old id SaveKey, giving those logins an
            // empty-string role.
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleDm.SaveKey;

            QueryHelper.ExecuteNonQuery(tran, _updUserInit, paramList);
        }

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        private void UpdateAuthRoleMenu(OleDbTransaction tran, RoleDM roleDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            // _updRoleMenu takes the new id first, then SysID, then the old id. Both id parameters
            // share the name p_role, which is harmless because values bind by position.
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleDm.RoleId;
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleDm.SaveKey;

            QueryHelper.ExecuteNonQuery(tran, _updRoleMenu, paramList);
        }

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        private void UpdateUserInit(OleDbTransaction tran, RoleDM roleDm)
        {
            // Runs _updRole on the row whose id is SaveKey, with values in the marker order
            // RoleId, TemplateFG, AllCompanyFG, Description, SysID, RoleId. Example: SaveKey OLD
            // and RoleId NEW rename that row from OLD to NEW and rewrite its flags and
            // description.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleDm.RoleId;
            paramList.Add(new OleDbParameter("p_TemplateFG", OleDbType.Boolean)).Value = roleDm.TemplateFG;
            paramList.Add(new OleDbParameter("p_AllCompanyFG", OleDbType.Boolean)).Value = roleDm.AllCompanyFG;
            paramList.Add(new OleDbParameter("p_Descrption", OleDbType.VarWChar)).Value = roleDm.Description;
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleDm.SaveKey;

            QueryHelper.ExecuteNonQuery(tran, _updRole, paramList);
        }

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        private void UpdateUserRole(OleDbTransaction tran, RoleDM roleDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            // Same value layout as UpdateAuthRoleMenu: the new id, SysID 1, then the old id
            // SaveKey.
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleDm.RoleId;
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;
            paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleDm.SaveKey;

            QueryHelper.ExecuteNonQuery(tran, _updUserRole, paramList);
        }

        /// <history>
        /// 작성일자 : 2013-02-04
        /// 최종수정일자 : 2013-02-04
        /// </history>
        public DataTable GetUserMember()
        {
            DataTable dt = new DataTable();
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SYSId", OleDbType.UnsignedTinyInt)).Value = (byte)1;

            try
            {
                dt = QueryHelper.FillDataTable(_selUserList, paramList);
            }
            catch
            {
                // Any failure is replaced by a StarException carrying Err_Action_Failed from the
                // Localizer imported statically from SysVariable. The underlying exception is not
                // passed on.
                throw new StarException(Localizer, "Err_Action_Failed");
            }

            return dt;
        }
        
        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        public DataTable GetRoleList()
        {
            DataTable dt = new DataTable();
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1;

            try
            {
                // Returns every role of system 1 with its id, all-company flag, description and
                // system id.
                dt = QueryHelper.FillDataTable(_selRole, paramList);
            }
            catch
            {
                throw new StarException(Localizer, "Err_Action_Failed");
            }

            return dt;
        }

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
		public IList GetLoginIdlist(string roleId)
		{
			ArrayList al = new ArrayList();
			OleDbDataReader dr;
			OleDbParamList paramList = new OleDbParamList();
			// _selLoginId has no SysID filter, so logins holding this role id in any system are
			// returned.
			paramList.Add(new OleDbParameter("p_role", OleDbType.VarWChar)).Value = roleId;
			
			try
			{
				dr = QueryHelper.ExecuteReader(_selLoginId, paramList);
				while(dr.Read())
				{
					// GetString reads the first column as a string. A NULL login id would throw
					// here and reach the caller as StarException.
					al.Add(dr.GetString(0));
				}
				dr.Close();
			}
			catch
			{
				throw new StarException(Localizer, "Err_Action_Failed");			
			}

			return al;
		}

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        public DataTable SearchRole(string RoleId)
        {
            StringBuilder sbQuery = new StringBuilder();
            OleDbParamList paramList = new OleDbParamList();

            sbQuery.Append(_searchRole);
            // The system id 1 is written into the SQL text as a literal, so only the optional id
            // filter uses a ? marker. With RoleId null the query returns every role of system 1.
            sbQuery.AppendFormat(" WHERE SysID = {0}", (byte)1);

            if (RoleId != null)
            {
                sbQuery.Append(" AND RoleId LIKE ?");
                // Only trailing blanks are trimmed before the wildcards are added. For example, "
                // AD " becomes "%  AD%", a substring match that keeps the leading blanks, and an
                // empty string gives "%%", which matches every non-null RoleId.
                paramList.Add(new OleDbParameter("p_RoleId", OleDbType.VarWChar)).Value = "%" + RoleId.TrimEnd() + "%";
            }

            // Unlike GetRoleList, errors here are not wrapped and reach the caller as they are.
            return QueryHelper.FillDataTable(sbQuery.ToString(), paramList);
        }

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
		public ActionResult SearchDelete(List<RoleDM.stRole> structRoleData)
		{
			ActionResult result = null;
			OleDbConnection conn = null;
			OleDbTransaction tran = null;

			try
			{
				conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
				conn.Open();

				tran = conn.BeginTransaction();
				// All listed roles go through one transaction, so a failure on any entry also
				// rolls back the deletions already made for earlier entries.
				DeleteRole(tran, structRoleData);

				tran.Commit();
			}
			catch
			{
				if(tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}

				// The failure result does not name the role that failed. A null list fails inside
				// DeleteRole's loop and lands here too.
				result = new ActionResult("Err_Delete_Failed");

				return result;
			}
			finally
			{
				if(tran != null) {tran.Dispose();}
				// Dispose also closes the connection, so this path needs no separate Close.
				if(conn != null) {conn.Dispose();}
			}

			result = new ActionResult("Info_Delete_Succeed");
			// On success, one localized Info_Action_Succeed log message is added per entry, each
			// naming its role id. An empty list commits nothing and returns the success result
			// with no log messages.
			foreach(RoleDM.stRole roleData in structRoleData)
			{
				LocalizableStarMessage lmsg = Localizer.GetLocalizableMessage("Info_Action_Succeed");
				lmsg.AddMessagePiece("@@Value", roleData._roleId);

				result.LogMessages.Add(lmsg);
			}

			return result;
		}

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
		private void DeleteRole(OleDbTransaction tran, List<RoleDM.stRole> structRoleData)
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt));
			paramList.Add(new OleDbParameter("p_RoleId", OleDbType.VarWChar));

			foreach(RoleDM.stRole roleData in structRoleData)
			{
				// Unlike the other methods, which use the constant 1, the system id here comes
				// from each entry.
				paramList[0].Value = roleData._sysId;
				paramList[1].Value = roleData._roleId;

				// Same order as Delete: logins are cleared and menu rows removed before the role
				// row. The shared parameter list fits all three statements.
				QueryHelper.ExecuteNonQuery(tran, _updLogIn, paramList);
				QueryHelper.ExecuteNonQuery(tran, _delRoleMenu, paramList);
				QueryHelper.ExecuteNonQuery(tran, _delRole, paramList);
			}
		}

        /// <history>
        /// 작성일자 : 2013-02-07
        /// 최종수정일자 : 2013-02-07
        /// </history>
        public string GetExistRoleId(string roleId)
        {
            object objRet;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_RoleId", OleDbType.VarWChar)).Value = roleId;

            // _existRoleId has no SysID filter, so an id used in any system counts as existing.
            // Func.ConvStr turns the scalar into the returned string.
            objRet = QueryHelper.ExecuteScalar(_existRoleId, paramList);

            return (Func.ConvStr(objRet));
        }

        /// <history>
        /// 작성일자 : 2013-02-06
        /// 최종수정일자 : 2013-02-06
        /// </history>
        public string GetExistRoleIdUpdateMode(string oldroleId, string newroleId)
        {
            object objRet;
            OleDbParamList paramList = new OleDbParamList();
            // oldroleId is added first because it fills the NOT IN marker, and newroleId fills the
            // outer WHERE. Example: with old ADMIN and new ADMIN, ADMIN is excluded and no row
            // comes back; with old ADMIN and new USER, USER is returned when that role exists.
            paramList.Add(new OleDbParameter("p_oldRoleId", OleDbType.VarWChar)).Value = oldroleId;
            paramList.Add(new OleDbParameter("p_newRoleId", OleDbType.VarWChar)).Value = newroleId;

            objRet = QueryHelper.ExecuteScalar(_existRoleIdUpdateMode, paramList);

            return (Func.ConvStr(objRet));
        }
    }
}
