/*
 * Reads and writes Milestone video server records in the SA_VIDEO_DVR table through OLE DB and
 * reports each outcome as an ActionResult. Save chooses insert or update by server ID. Each public
 * write opens its own connection and transaction, runs one private worker method, and commits, or
 * rolls back and returns an error result on any exception. Deletes clear the camera input, camera
 * reader and camera rows for a DVRID before the server row. The two read methods fill a DataTable,
 * then overlay the use flag, ID, password and login ID from the config file's milestones elements
 * onto matching rows.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Data;
using Jalrevio.Localization;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Functions.Data;
using System.Data;
using System.Text;
namespace Jalrevio.Enterprise.ViewPro.Setting
{
    /// <summary>
    /// 마일스톤 서버 정보를 처리하는 클래스입니다.
    /// </summary> 
    class RegMileStoneServerDAL
    {


        #region SQL Text
        /// <summary>
        /// 마일스톤 서버 정보를 insert합니다.
        /// </summary>
        private const string _insMileStoneServer = " INSERT INTO SA_VIDEO_DVR (DVRNAME,ISUSE,MODELNAME,IPADDRESS,IPPORT,USERID,PASSWORD,DESCRIPTION) VALUES (?,?,?,?,?,?,?,?)";

        /// <summary>
        /// 마일스톤 서버 정보를 update합니다.
        /// </summary>
        private const string _updMileStoneServer = " UPDATE SA_VIDEO_DVR SET DVRNAME = ?, IPADDRESS = ?, IPPORT = ?, USERID = ?, PASSWORD = ?, DESCRIPTION = ?, ISUSE = ?  WHERE DVRID = ? ";

        /// <summary>
        /// 마일스톤 서버 정보를 delete합니다.
        /// </summary>
        private const string _delMileStoneServer = " DELETE FROM SA_VIDEO_DVR WHERE DVRID = ? ";

        /// <summary>
        /// 마일스톤 카메라 정보를 delete합니다.
        /// </summary>
        private const string _delMileStoneCamera = " DELETE FROM SA_VIDEO_DVR_CAMERA WHERE DVRID = ? ";

        /// <summary>
        /// 마일스톤 카메라 입력기정보를 delete합니다.
        /// </summary>
        private const string _delMileStoneCameraIn = " DELETE FROM SA_VIDEO_CAMERAIN WHERE DVRID = ? ";

        /// <summary>
        /// 마일스톤 카메라 리더기정보를 delete합니다.
        /// </summary>
        private const string _delMileStoneCameraReader = " DELETE FROM SA_VIDEO_CAMERAREADER WHERE DVRID = ? ";

        /// <summary>
        /// 마일스톤 서버 정보를 select합니다.
        /// </summary>
        private const string _selMileStoneServer = " SELECT DVRID AS MILESTONESERVERID, DVRNAME AS MILESTONESERVERNAME, IPADDRESS,IPPORT,USERID AS LOGINID,PASSWORD,DESCRIPTION,CAST(0 AS BIT) ISUSE FROM SA_VIDEO_DVR WHERE MODELNAME IN ('Milestone') ";

        /// <summary>
        /// 마일스톤 서버 정보를 search로 select합니다.
        /// </summary>
        private const string _searchMileStoneServer = " SELECT CONVERT(BIT, 0) \"SELECT\", DVRID AS MILESTONESERVERID ,DVRNAME AS MILESTONESERVERNAME,IPADDRESS,IPPORT,USERID AS LOGINID,PASSWORD,DESCRIPTION,ISUSE FROM SA_VIDEO_DVR ";

        /// <summary>
        /// 마일스톤 서버 ID 를 select합니다.
        /// </summary>
        private const string _selMileStoneServerId = " SELECT MAX(DVRID) FROM SA_VIDEO_DVR WHERE MODELNAME = 'Milestone' ";


         /// <summary>
        /// 마일스톤 서버 수를 select합니다.
        /// </summary>
        private const string _selCntMileStoneServerId = " SELECT COUNT(DVRID) FROM SA_VIDEO_DVR WHERE MODELNAME = 'Milestone' ";
        #endregion
        #region 마일스톤 서버 정보 저장 및 업데이트

        /// <summary>
        /// 마일스톤 서버 정보를 저장합니다.
        /// </summary>
        /// <param name="mssDm">마일스톤 서버 정보</param>
        /// <returns>저장의 성공 여부</returns>
        public ActionResult Save(RegMileStoneServerDM mssDm)
        {
            // An ID of 0 marks a record not yet stored, so it goes to Insert; any other value,
            // including a negative one, is treated as an existing DVRID and goes to Update.
            if (mssDm.MileStoneServerId == 0)
                return Insert(mssDm);
            else
                return Update(mssDm);
        }


        /// <summary>
        /// 마일스톤 서버를 저장합니다.
        /// </summary>
        /// <param name="mssDm">마일스톤 서버 정보</param>
        /// <returns>저장의 성공 여부</returns>
        private ActionResult Insert(RegMileStoneServerDM mssDm)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult rtn = null;
            try
            {
                // The connection and transaction are created here rather than taken from outside,
                // so each save stands alone and commits or rolls back independently of other
                // calls.
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                // InsertMileStoneServer writes the new row and, before Commit, stores the new
                // DVRID back into mssDm, which the success result below reads.
                InsertMileStoneServer(tran, mssDm);
                tran.Commit();
            }
            catch
            {
                // Connection becomes null once a transaction is committed, rolled back or no
                // longer usable, so this guard skips Rollback in those cases; Rollback itself can
                // still throw, and that exception would leave the method after the finally block
                // runs.
                if (tran != null && tran.Connection != null) tran.Rollback();
                rtn = new ActionResult("Err_Action_Failed");
                rtn.Message.AddMessagePiece("@@Value", mssDm.MileStoneServerName);
                // Returning from catch still runs the finally block, so the transaction and
                // connection are disposed on the failure path too.
                return rtn;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            // This success result is built only after finally has disposed the connection, so it
            // carries just values already held in mssDm.
            rtn = new ActionResult("Info_Action_Succeed", mssDm.MileStoneServerId);
            rtn.Message.AddMessagePiece("@@Value", mssDm.MileStoneServerName);
            return rtn;
        }

        /// <summary>
        /// 마일스톤 정보를 업데이트합니다.
        /// </summary>
        /// <param name="mssDm">마일스톤 서버 정보</param>
        /// <returns>저장의 성공 여부</returns>
        private ActionResult Update(RegMileStoneServerDM mssDm)
        {
            ActionResult rtn = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                UpdateMileStoneServer(tran, mssDm);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                // Unlike Insert's error result, this one carries the server ID, which on update is
                // the existing DVRID.
                rtn = new ActionResult("Err_Action_Failed", mssDm.MileStoneServerId);
                rtn.Message.AddMessagePiece("@@Value", mssDm.MileStoneServerName);
                return rtn;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            rtn = new ActionResult("Info_Action_Succeed", mssDm.MileStoneServerId);
            rtn.Message.AddMessagePiece("@@Value", mssDm.MileStoneServerName);
            return rtn;
        }


        /// <summary>
        /// 마일스톤 서버 정보를 Update합니다.
        /// </summary>
        /// <param name="tran">트랜젝션 정보</param>
        /// <param name="mssDm">마일스톤 서버 정보</param>
        private void UpdateMileStoneServer(OleDbTransaction tran, RegMileStoneServerDM mssDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            // OLE DB binds ? markers by position, not by parameter name, so these Add calls must
            // follow the column order of _updMileStoneServer: name, address, port, user, password,
            // description, use flag, then the DVRID in the WHERE clause.
            paramList.Add(new OleDbParameter("p_mileStoneServerName", OleDbType.VarWChar)).Value = mssDm.MileStoneServerName;
            paramList.Add(new OleDbParameter("p_ipAddress", OleDbType.VarWChar)).Value = mssDm.IpAddress;
            paramList.Add(new OleDbParameter("p_ipPort", OleDbType.VarWChar)).Value = mssDm.IpPort;
            paramList.Add(new OleDbParameter("p_loginId", OleDbType.VarWChar)).Value = mssDm.LoginId;
            paramList.Add(new OleDbParameter("p_passWord", OleDbType.VarWChar)).Value = mssDm.Password;
            paramList.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = mssDm.Description;
            // The name here repeats the previous one, but only position counts, so this Boolean
            // value fills the ISUSE marker.
            paramList.Add(new OleDbParameter("p_description", OleDbType.Boolean)).Value = mssDm.IsUse;
            paramList.Add(new OleDbParameter("p_mileStoneServerId", OleDbType.Integer)).Value = mssDm.MileStoneServerId;
            
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updMileStoneServer, paramList);
        }

        /// <summary>
        /// 마일스톤를 Insert합니다.
        /// </summary>
        /// <param name="tran">트랜젝션 정보</param>
        /// <param name="mssDm">마일스톤 서버 정보</param>
        private void InsertMileStoneServer(OleDbTransaction tran, RegMileStoneServerDM mssDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            // The order follows the INSERT column list: DVRNAME, ISUSE, MODELNAME, IPADDRESS,
            // IPPORT, USERID, PASSWORD, DESCRIPTION.
            paramList.Add(new OleDbParameter("p_mileStoneServerName", OleDbType.VarWChar)).Value = mssDm.MileStoneServerName;
            paramList.Add(new OleDbParameter("p_isUse", OleDbType.Boolean)).Value = mssDm.IsUse;
            // MODELNAME is always written as "Milestone", which is the filter every select, count
            // and ID lookup in this class relies on.
            paramList.Add(new OleDbParameter("p_ModelName", OleDbType.VarWChar)).Value = "Milestone";
            paramList.Add(new OleDbParameter("p_ipAddress", OleDbType.VarWChar)).Value = mssDm.IpAddress;
            paramList.Add(new OleDbParameter("p_ipPort", OleDbType.VarWChar)).Value = mssDm.IpPort;
            paramList.Add(new OleDbParameter("p_loginId", OleDbType.VarWChar)).Value = mssDm.LoginId;
            paramList.Add(new OleDbParameter("p_passWord", OleDbType.VarWChar)).Value = mssDm.Password;
            paramList.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = mssDm.Description;

            // After the insert, the highest Milestone DVRID is read on the same transaction and
            // stored as this record's ID; if that lookup fails, GetMileStoneServerId yields 0.
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMileStoneServer, paramList);

            //마일스톤의 ID를 구해온다.
            mssDm.UpdateMileStoneId(this.GetMileStoneServerId(tran));
        }
#endregion
#region MileStoneServer 삭제

        /// <summary>
        /// 마일스톤 서버 정보를 삭제합니다.
        /// </summary>
        /// <param name="mssDm">마일스톤 서버 정보</param>
        /// <returns>저장의 성공여부</returns>
        public ActionResult Delete(RegMileStoneServerDM mssDm)
        {
            ActionResult rtn = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                // Delete follows the same open, begin, run, commit pattern as Insert and Update,
                // so the four deletes in DeleteMileStoneServer succeed or roll back together.
                DeleteMileStoneServer(tran, mssDm);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                if (tran != null && tran.Connection != null) tran.Rollback(); 
                rtn = new ActionResult("Err_Action_Failed", mssDm.MileStoneServerId);
                rtn.Message.AddMessagePiece("@@Value", mssDm.MileStoneServerName);
                return rtn;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            rtn = new ActionResult("Info_Action_Succeed", mssDm.MileStoneServerId);
            rtn.Message.AddMessagePiece("@@Value", mssDm.MileStoneServerName);
            return rtn;
        }

        /// <summary>
        /// 마일스톤서버 정보를 삭제합니다.
        /// </summary>
        /// <param name="tran">트랜젝션 정보</param>
        /// <param name="mssDm">마일스톤서버 정보</param>
        private void DeleteMileStoneServer(OleDbTransaction tran, RegMileStoneServerDM mssDm)
        {
            // One parameter list is shared by all four statements, since each has a single DVRID
            // marker.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_mileStoneServerId", OleDbType.Integer)).Value = mssDm.MileStoneServerId;
           
            // Camera input, camera reader and camera rows for the DVRID are removed before the
            // server row, so no row in those tables is left pointing at a deleted server.
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCameraIn, paramList);
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCameraReader, paramList);
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCamera, paramList);
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneServer, paramList);
        }
#endregion
#region CountMileStoneServerId
        /// <summary>
        /// 마일스톤 서버 정보를 카운트합니다.
        /// </summary>
        /// <returns>마일스톤 서버 수</returns>
        public int CountMileStoneServerId()
        {
            OleDbParamList paramList = new OleDbParamList();
            // Runs without a transaction on the helper's own connection and counts only rows whose
            // MODELNAME is Milestone.
            int temp = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_selCntMileStoneServerId));
            return temp;
        }
#endregion

        #region 마일스톤 서버 Combo,Grid fill
        /// <summary>
        /// 마일스톤 서버 정보를 FILL합니다.
        /// </summary>
        /// <returns>마일스톤 정보</returns>
        public DataTable FillMileStoneServerInfoGridCmb()
        {
            OleDbParamList paramList = new OleDbParamList();
            // The query selects ISUSE as a constant 0 bit, so every row starts unused and gets its
            // use flag only from a matching config element below.
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_selMileStoneServer);
            XmlFileManager xml = new XmlFileManager();
            // Reads the child elements of milestones in the configuration file; each one is
            // matched to a database row by its id attribute.
            XmlFileManager.StarXmlElementList starXmlList = xml.GetChildElementList(SysConstant.Path.ConfigFile, "milestones");

            foreach (XmlFileManager.StarXmlElement starXml in starXmlList)
            {
                try
                {
                    // The filter is built by concatenation, e.g. an id attribute of 3 gives
                    // "MILESTONESERVERID = 3"; an element whose filter cannot be evaluated throws,
                    // and the empty catch skips just that element.
                    DataRow[] dr = dt.Select("MILESTONESERVERID = " + starXml.AttributeList["id"]);
                    if (dr != null && dr.Length > 0)
                    {
                        // Only the first matching row is changed; elements with no matching DVRID
                        // are ignored, and rows with no element keep ISUSE false and their
                        // database login and password.
                        dr[0]["ISUSE"] = starXml.AttributeList["isuse"];
                        dr[0]["MILESTONESERVERID"] = starXml.AttributeList["id"];
                        // The password from the config file is decrypted with an empty second
                        // argument before being placed in the row.
                        dr[0]["PASSWORD"] = (new XmlFileManager()).Decrypt(starXml.AttributeList["password"], String.Empty);
                        dr[0]["LOGINID"] = starXml.AttributeList["user"];
                    }
                }
                catch
                {
                }
            }
            return dt;
        }

        #region GetMileStoneServerId
        /// <summary>
        /// 마일스톤 서버 ID를 가져옵니다.
        /// </summary>
        /// <param name="tran">트랜젝션 정보</param>
        /// <returns>해당 마일스톤 ID</returns>
        private int GetMileStoneServerId(OleDbTransaction tran)
        {
            // Stays 0 if the scalar query or the Int32 conversion throws, so a failed lookup shows
            // up as ID 0 rather than an exception.
            int mileStoneServerId = 0;
            try
            { mileStoneServerId = System.Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(tran, _selMileStoneServerId)); }
            catch { }

            return mileStoneServerId;
        }
        #endregion
        #endregion

        #region FillGrid - 마일스톤 정보 가져오기
        /// <summary>
        /// 마일스톤 정보를 FILL합니다.
        /// </summary>
        /// <returns>마일스톤 정보</returns>
        public DataTable SearchMileStoneServer(string mileStoneServerName)
        {
            DataTable dt = null; 
            StringBuilder strSql = new StringBuilder();

            // Only the exact empty string skips the name filter. A whitespace-only name is trimmed
            // to nothing and gives LIKE N'%%', which matches every non-null name. A null name
            // takes this branch and throws at Trim.
            if (mileStoneServerName != String.Empty)
            {
                strSql.Append(_searchMileStoneServer);
                // The trimmed name is passed through ToValidSqlQuery and placed inside a Unicode
                // LIKE pattern that matches it anywhere in DVRNAME.
                strSql.AppendFormat(" WHERE DVRNAME LIKE N'%{0}%'", Enterprise.Functions.Data.Convert.ToValidSqlQuery(mileStoneServerName.Trim()));
                strSql.AppendFormat(" AND MODELNAME IN ('Milestone')");
                dt = SysVariable.QueryHelper.FillDataTable(strSql.ToString());
            }
            else
            {
                // Without a name, every Milestone row is returned. Unlike the fill query, this one
                // reads ISUSE from the table and adds a SELECT bit column set to 0 for each row.
                strSql.Append(_searchMileStoneServer);
                strSql.AppendFormat(" WHERE MODELNAME IN ('Milestone')");
                dt = SysVariable.QueryHelper.FillDataTable(strSql.ToString());
            }

            XmlFileManager xml = new XmlFileManager();
            XmlFileManager.StarXmlElementList starXmlList = xml.GetChildElementList(SysConstant.Path.ConfigFile, "milestones");

            foreach (XmlFileManager.StarXmlElement starXml in starXmlList)
            {
                try
                {
                    // Matching works as in FillMileStoneServerInfoGridCmb, but the filter has no
                    // spaces around the equals sign.
                    DataRow[] dr = dt.Select("MILESTONESERVERID=" + starXml.AttributeList["id"]);

                    if (dr != null && dr.Length > 0)
                    {
                        dr[0]["ISUSE"] = starXml.AttributeList["isuse"];
                        dr[0]["MILESTONESERVERID"] = starXml.AttributeList["id"];
                        // Here the config password is copied as stored, without the Decrypt call
                        // used by FillMileStoneServerInfoGridCmb.
                        dr[0]["PASSWORD"] = starXml.AttributeList["password"];
                        dr[0]["LOGINID"] = starXml.AttributeList["user"];
                    }
                }
                catch
                { }
            }



            return dt;
        }


        /// <summary>
        /// 마일스톤서버 정보를 삭제합니다.
        /// </summary>
        /// <param name="structMileStoneServer">마일스톤서버 목록</param>
        /// <returns>저장의 성공 여부</returns>
        public ActionResult SearchDelete(List<RegMileStoneServerDM.stMileStoneServerDM> structMileStoneServer)
        {
            ActionResult rtn = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                // All listed servers are deleted in one transaction, so a failure on any item
                // rolls back the deletes already done for earlier items.
                DeleteSearchMileStoneServer(tran, structMileStoneServer);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                // The error result names no server, because the failing item is not tracked.
                rtn = new ActionResult("Err_Delete_Failed");
                return rtn;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }
            // Builds one localized log message for each requested server. An empty list runs no
            // SQL, commits, and returns success with no log messages.
            rtn = new ActionResult("Info_Delete_Succeed");
            foreach (RegMileStoneServerDM.stMileStoneServerDM mileStoneServer in structMileStoneServer)
            {
                LocalizableStarMessage rtnMsg = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                rtnMsg.AddMessagePiece("@@Value", mileStoneServer._MileStoneServerName);
                rtn.LogMessages.Add(rtnMsg);
            }

            return rtn;
        }


        /// <summary>
        /// 마일스톤서버 정보를 검색한 값으로 삭제합니다.
        /// </summary>
        /// <param name="tran">트랜젝션 정보</param>
        /// <param name="structMileStoneServer">마일스톤서버 목록</param>
        private void DeleteSearchMileStoneServer(OleDbTransaction tran, List<RegMileStoneServerDM.stMileStoneServerDM> structMileStoneServer)
        {
            OleDbParamList paramList = new OleDbParamList();
            // One DVRID parameter is created once and reused for every server; only its value
            // changes on each pass.
            paramList.Add(new OleDbParameter("p_mileStoneServerId", OleDbType.Integer));

            foreach (RegMileStoneServerDM.stMileStoneServerDM mileStoneServer in structMileStoneServer)
            {
                paramList[0].Value = mileStoneServer._MileStoneServerId;
                
                // For each server, the same child-first order as DeleteMileStoneServer is kept:
                // camera input, camera reader and camera rows, then the server row.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCameraIn, paramList);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCameraReader, paramList);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCamera, paramList);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneServer, paramList);
                
            }
        }
        #endregion
    }
}
