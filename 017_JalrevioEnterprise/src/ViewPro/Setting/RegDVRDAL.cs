/*
 * Reads and writes DVR records in SA_Video_DVR, and DVR model codes in C_SYS_COMMON_D, through
 * SysVariable.QueryHelper with positional OleDb parameters. Several queries take a language column
 * name, spliced in through string.Format at {0}, and many leave out rows whose ModelName is
 * 'Milestone'. The list and search methods take the query result and overlay per-DVR settings from
 * the "dvrs" section of the config file, matched by DVRID: the in-use flag, the user and the
 * decrypted password. Save sends a DVR with no id to an insert and any other DVR to an update. The
 * insert runs in one transaction that adds the DVR row, reads back the highest DVRID, stores it on
 * the model and then adds one camera row per channel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Data.XmlFileManager;
using StarXmlFileManager = Jalrevio.Data.XmlFileManager;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Functions;
using Jalrevio.Enterprise.ViewPro.Setting;
namespace Jalrevio.Enterprise.ViewPro.Setting
{
    public class RegDVRDAL
    {
        /// <summary>
        /// Returns ISUSE as 0 and USERID and PASSWORD as empty strings, so GetDVRList can fill
        /// those columns from the config file instead of from the table.
        /// </summary>
        private readonly string _selDVRList = @"
            SELECT DVRID, DVRNAME, CAST(0 AS BIT) AS ISUSE, MODELNAME, IPADDRESS, 
                   IPPORT, HTTPPORT, MACADDRESS, CHANEL,'' USERID,'' PASSWORD, DVR.DESCRIPTION 
            FROM   SA_Video_DVR DVR
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn START
             WHERE ModelName NOT IN ('Milestone')   
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn END
            
            --SELECT DVRID, DVRNAME, CAST(0 AS BIT) AS ISUSE, {0} MODELNAME, IPADDRESS, 
            --       IPPORT, HTTPPORT, MACADDRESS, CHANEL,'' USERID,'' PASSWORD, DVR.DESCRIPTION 
            --FROM   SA_Video_DVR DVR
			--	   LEFT OUTER JOIN C_SYS_COMMON_D D
			--	   ON DVR.MODELNAME = D.CODED
			--WHERE D.CODEM = 'DVR'
            ";
        private readonly string _getDVRName = @" 
          SELECT DVRNAME FROM SA_Video_DVR WHERE DVRNAME = ? 
            ";
        private readonly string _getIpAddress = @"
            SELECT DVRID FROM SA_Video_DVR WHERE IPADDRESS = ?
            ";
        /// <summary>
        /// {0} takes the language column name, and the model name is compared against that column.
        /// CODE is read as the model's channel count.
        /// </summary>
        private readonly string _getDVRChanel = @"
            SELECT CODE FROM C_SYS_COMMON_D WHERE {0} = ?
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn START
            AND ModelName NOT IN ('Milestone') 
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn END
            ";
        private readonly string _getDVRID = @"
            SELECT DVRID 
            FROM SA_Video_DVR
            WHERE IPADDRESS = ?
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn START
            AND ModelName NOT IN ('Milestone')
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn END
            ";
        /// <summary>
        /// {0} takes the language column name. The text ends inside a WHERE clause, so GetDVRSearch
        /// can append further AND conditions and an ORDER BY to it.
        /// </summary>
        private readonly string _getDVRSearch = @"
            SELECT CONVERT(BIT, 0) AS ""SELECT"", 
                   ISUSE,DVRNAME,{0} MODELNAME,IPADDRESS,IPPORT,HTTPPORT,MACADDRESS,CHANEL,USERID,PASSWORD,DVR.DESCRIPTION, DVRID
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn START
            -- FROM SA_Video_DVR DVR
            FROM   (SELECT * FROM SA_Video_DVR WHERE ModelName NOT IN ('Milestone') ) DVR
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn END
				 LEFT OUTER JOIN C_SYS_COMMON_D D
				 ON DVR.MODELNAME = D.CODED
			WHERE D.CODEM = 'DVR'
            ";
        /// <summary>
        /// OleDb binds the ? marks by position, so the eleven parameters added in InsertCompany
        /// must follow this column order exactly.
        /// </summary>
        private const string _insRegDVR = @"
            INSERT INTO SA_Video_DVR (DVRNAME, ISUSE, MODELNAME, IPADDRESS, IPPORT, HTTPPORT, MACADDRESS, CHANEL, USERID, PASSWORD, DESCRIPTION)
            VALUES (?,?,?,?,?,?,?,?,?,?,?)
            ";
        /// <summary>
        /// Twelve positional marks. The first eleven follow the column order of the insert, and the
        /// last one is the DVRID used in the WHERE clause.
        /// </summary>
        private const string _updateDVR = @"
            UPDATE SA_Video_DVR 
            SET DVRNAME = ?, ISUSE = ?, MODELNAME = ?, IPADDRESS = ?, IPPORT = ?, HTTPPORT = ?, MACADDRESS = ?, CHANEL = ?, USERID = ?, PASSWORD = ?, 
                DESCRIPTION = ? where DVRID = ?
            ";
        private const string _insCamera = @"
            INSERT INTO SA_Video_DVR_Camera (DVRID, CAMERAID, ISUSE,ISPTZ,USEPLAN,USEICON)
            VALUES (?,?,?,?,?,?)
            ";
        private const string _update1 = @"
            UPDATE SA_VIDEO_DVR
            SET MACADDRESS = ?, HTTPPORT = ?
            WHERE DVRID = ?
            ";
        private readonly string _getselDVRModel = @"
            SELECT KOR_LANG FROM C_SYS_COMMON_D WHERE CODEM = 'DVR' AND KOR_LANG = ? ";

        /// <summary>
        /// Leaves out the DVR's own id, so saving a DVR under its current name does not count as a
        /// name clash with itself.
        /// </summary>
        private readonly string _isExitDVRName = @"
            SELECT DVRID
            FROM   SA_VIDEO_DVR
            WHERE  DVRID <> ? 
            AND    DVRNAME = ?
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn START
            AND ModelName NOT IN ('Milestone')
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn END
            ";
        private const string _getDVR = @"            
            SELECT DVRID, DVRNAME, ISUSE, {0} MODELNAME, IPADDRESS, 
                   IPPORT, HTTPPORT, MACADDRESS, CHANEL, USERID, PASSWORD, DVR.DESCRIPTION 
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn START
            --FROM   SA_Video_DVR DVR
            FROM   (SELECT * FROM SA_Video_DVR WHERE ModelName NOT IN ('Milestone') ) DVR
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn END
			LEFT OUTER JOIN C_SYS_COMMON_D  D
			ON DVR.MODELNAME = D.CODED

			WHERE  D.CODEM = 'DVR'

            ORDER  BY DVRID
            ";
        /// <summary>
        /// Like _getDVR, but ISUSE, USERID and PASSWORD are blanked so GetAllDVR can overlay them
        /// from the config file. The leading SELECT column gives each grid row a false selection
        /// flag.
        /// </summary>
        private const string _getDVRALL = @"
            SELECT CONVERT(BIT, 0) AS ""SELECT"", 
                   CAST(0 AS BIT) ISUSE, DVRNAME,{0} MODELNAME,IPADDRESS,IPPORT,HTTPPORT,MACADDRESS,CHANEL,'' USERID,'' PASSWORD,DVR.DESCRIPTION,DVRID
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn START
            -- FROM   SA_Video_DVR DVR
               FROM   (SELECT * FROM SA_Video_DVR WHERE ModelName NOT IN ('Milestone') ) DVR 
            -- [V3.00.02][2014.07.11] 영상 MileStone AddOn END
			   LEFT OUTER JOIN C_SYS_COMMON_D D
			   ON DVR.MODELNAME = D.CODED

			WHERE D.CODEM = 'DVR'
            ";
        private const string _getDVRModel = @"
            SELECT {0} AS MODELNAME, 
                   CODED AS ID, 
                   CODE AS CHANEL
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'DVR'
            ORDER  BY SORT
            ";

        private readonly string _getDVRList = @"
            SELECT KOR_LANG, CODE 
            FROM   C_SYS_COMMON_D 
            WHERE  CODEM = 'DVR'
            ";
        /// <summary>
        /// The UNION adds one row with ID 0 from C_LANG_FORM, so it sorts ahead of the model codes.
        /// UNION also drops duplicate rows.
        /// </summary>
        private const string _getDVRModel1 = @"
            SELECT MODELNAME, ID, CHANEL 
            FROM (SELECT {0} AS MODELNAME, 
                               CODED AS ID, 
                               CODE AS CHANEL
                        FROM   C_SYS_COMMON_D
                        WHERE  CODEM = 'DVR'
                  UNION 
                  SELECT {0} AS DEVICETYPE, 0 ID,'' CHANEL
                  FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_ALL') A
            ORDER BY ID
            ";

        /// <summary>
        /// Run inside the insert transaction, it sees the row just added by that transaction.
        /// </summary>
        private const string _selMaxDVRId = " SELECT MAX(DVRID) FROM SA_Video_DVR ";
        
        private const string _delDVR = @"DELETE SA_Video_DVR WHERE DVRID = ? ";

        /// <summary>
        /// Has no WHERE clause on its own. DeleteDVR appends an IN list before it executes this
        /// text.
        /// </summary>
        private const string _delDVR1 = @"DELETE SA_Video_DVR";
        #region GetAllDVRList
        /// <summary>
        /// DataTable 모두 호출
        /// </summary>
        /// <returns>저장된 DVR 리스트 반환</returns>
        public DataTable GetAllDVRList()
        {
            // The application's language type picks the column used as MODELNAME. The inner join
            // condition on CODEM = 'DVR' drops DVRs with no matching model code.
            return SysVariable.QueryHelper.FillDataTable(string.Format(_getDVR, SysEnv.Application.LanguageType));
        }
        #endregion

        #region GetDVRList
        /// <summary>
        /// DVR 리스트 호출
        /// </summary>
        /// <returns>저장된 DVR 리스트 반환</returns>
        public DataTable GetDVRList()
        {
            DataTable dt = null;

            // The query yields ISUSE 0 and empty credentials, which the loop below overwrites for
            // every DVR that has a config entry.
            dt = SysVariable.QueryHelper.FillDataTable(_selDVRList);
            StarXmlFileManager xml = new StarXmlFileManager();
            StarXmlElementList eleList = xml.GetChildElementList(SysConstant.Path.ConfigFile, "dvrs");
            foreach (StarXmlElement ele in eleList)
            {
                try
                {
                    // The id attribute goes into a DataTable filter expression, so for id 5 the
                    // filter reads "DVRID = 5". A non-numeric id throws, and the empty catch then
                    // skips that element.
                    DataRow[] drs = dt.Select(string.Format("DVRID = {0}", ele.AttributeList["id"]));

                    if (drs != null && drs.Length != 0)
                    {
                        // Only the first matching row is updated. Config elements with no matching
                        // row are passed over, and rows with no element keep the query defaults.
                        drs[0]["ISUSE"] = ele.AttributeList["isuse"];
                        drs[0]["DVRID"] = ele.AttributeList["id"];
                        // The stored password attribute is decrypted before it goes into the
                        // table. Any failure here falls to the catch below and leaves the row
                        // partly updated.
                        drs[0]["PASSWORD"] = new StarXmlFileManager().Decrypt(ele.AttributeList["password"], string.Empty);
                        drs[0]["USERID"] = ele.AttributeList["user"];
                    }
                }
                catch
                {
                }
            }
            return dt;
        }
        #endregion

        #region GetDVRModel
        /// <summary>
        /// DVR Model 호출
        /// </summary>
        /// <returns>저장된 DVR 리스트 반환</returns>
        public DataTable GetDVRModel()
        {
            // Uses the localizer's default language rather than the application language used by
            // the other queries, and orders the rows by the SORT column.
            return SysVariable.QueryHelper.FillDataTable(
                string.Format(_getDVRModel, SysVariable.Localizer.DefaultLanguageType));
        }
        #endregion

        #region GetMaxDVRId
        /// <summary>
        /// Max DVR Id 가져오기
        /// </summary>
        /// <returns>저장된 DVR Id의 최대값 반환</returns>
        public int GetMaxDVRId(OleDbTransaction tran)
        {
            // Any failure, including a null or unconvertible scalar, is turned into 0 rather than
            // passed to the caller.
            try
            {
                // Runs on the caller's transaction. If the table held DVRIDs 3 and 7 and the
                // insert created 8, this returns 8.
                return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(tran, _selMaxDVRId));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region GetDVRName
        public DataTable GetDVRName(string dvrname)
        {
            OleDbParamList oleDbParam = new OleDbParamList();

            // Returns every row whose DVRNAME matches exactly, Milestone models included, because
            // this query has no model filter.
            oleDbParam.Add(new OleDbParameter("P_DVRNAME", OleDbType.VarChar)).Value = dvrname;

            return SysVariable.QueryHelper.FillDataTable(_getDVRName, oleDbParam);
        }
        #endregion

        #region GetIpAddress
        public int GetIpAddress(string ipaddress)
        {
            OleDbParamList oleDbParam = new OleDbParamList();

            oleDbParam.Add(new OleDbParameter("P_IPADDRESS", OleDbType.VarChar)).Value = ipaddress;

            // Gives the DVRID of the first matching row. Convert.ToInt32 turns a null scalar into
            // 0.
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(_getIpAddress, oleDbParam));
        }
        #endregion

        #region GetDVRChanel
        public int GetDVRChanel(string dvrModelName)
        {
            OleDbParamList oleDbParam = new OleDbParamList();

            oleDbParam.Add(new OleDbParameter("P_DVRMODELNAME", OleDbType.VarChar)).Value = dvrModelName;

            // The model name is matched against the current language column. The CODE value found
            // there is returned as the channel count.
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(string.Format(_getDVRChanel, SysEnv.Application.LanguageType), oleDbParam));
        }
        #endregion

        #region Delete
        /// <summary>
        /// DVR 삭제
        /// </summary>
        /// <param name="dvrdm"></param>
        /// <returns>성공/실패 여부</returns>
        public ActionResult Delete(DVRDM dvrdm)
        {
            OleDbParamList oleDbParam = new OleDbParamList();
            ActionResult actRtn = null;

            // Only DVRId goes to the query. DVRName is used solely for the result message.
            oleDbParam.Add(new OleDbParameter("P_DVRID", OleDbType.Integer)).Value = dvrdm.DVRId;
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            // The connection is opened before the using block, so an open failure throws straight
            // to the caller and no ActionResult is built.
            conn.Open();
            using (conn)
            using (OleDbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    SysVariable.QueryHelper.ExecuteNonQuery(_delDVR, oleDbParam);

                    tran.Commit();
                }
                catch
                {
                    // A finished transaction no longer holds a connection, so this check keeps
                    // Rollback from running on one that has already ended.
                    if (tran.Connection != null)
                        tran.Rollback();

                    actRtn = new ActionResult("Err_Action_Failed");
                    actRtn.Message.AddMessagePiece("@@Value", dvrdm.DVRName);
                    // Returning from inside the using block still disposes the transaction and the
                    // connection.
                    return actRtn;
                }
            }

            // The message piece @@Value carries the DVR name into the localized text.
            actRtn = new ActionResult("Info_Action_Succeed");
            actRtn.Message.AddMessagePiece("@@Value", dvrdm.DVRName);
            return actRtn;
        }
        #endregion

        #region Save
        /// <summary>
        /// DVR 입력 or 수정 메소드
        /// </summary>
        /// <param name="dvrdm"></param>
        /// <returns>성공/실패 여부</returns>
        public ActionResult Save(DVRDM dvrdm)
        {
            // A DVRId of 0 means the DVR has not been stored yet, so it is inserted. Any other id
            // updates the existing row.
            if (dvrdm.DVRId == 0 || dvrdm.DVRId == 0)
                return InsertCompany(dvrdm);
            else
                return UpdateCompany(dvrdm);
        }
        #endregion

        #region InsertCompany
        private ActionResult InsertCompany(DVRDM dvrdm)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult actRtn = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                OleDbParamList oleDbParam = new OleDbParamList();
                oleDbParam.Add(new OleDbParameter("P_DVRNAME", OleDbType.VarWChar)).Value = dvrdm.DVRName;
                // Every inserted DVR is written with ISUSE = 1. The per-user in-use flag comes
                // from the config file when the DVR is listed.
                oleDbParam.Add(new OleDbParameter("P_ISUSE", OleDbType.Integer)).Value = 1;
                oleDbParam.Add(new OleDbParameter("P_MODELNAME", OleDbType.VarWChar)).Value = dvrdm.DVRModelName;
                oleDbParam.Add(new OleDbParameter("P_IPADDRESS", OleDbType.VarWChar)).Value = dvrdm.DVRIpAddress;
                oleDbParam.Add(new OleDbParameter("P_IPPORT", OleDbType.Integer)).Value = dvrdm.DVRIPPort;
                // An HTTP port of 0 is stored as 80. For example, DVRHTTP 0 binds 80, while 8080
                // binds 8080.
                if (dvrdm.DVRHTTP != 0)
                    oleDbParam.Add(new OleDbParameter("P_HTTPPORT", OleDbType.Integer)).Value = dvrdm.DVRHTTP;
                else
                    oleDbParam.Add(new OleDbParameter("P_HTTPPORT", OleDbType.Integer)).Value = 80;

                // A null MAC address is stored as a fixed string of ten zeros. An empty string is
                // stored as it is.
                if (dvrdm.DVRMACAddress == null)
                    oleDbParam.Add(new OleDbParameter("P_MACADDRESS", OleDbType.VarWChar)).Value = "0000000000";
                else
                    oleDbParam.Add(new OleDbParameter("P_MACADDRESS", OleDbType.VarWChar)).Value = dvrdm.DVRMACAddress;
                oleDbParam.Add(new OleDbParameter("P_CHANEL", OleDbType.Integer)).Value = dvrdm.DVRChanel;
                oleDbParam.Add(new OleDbParameter("P_USERID", OleDbType.VarWChar)).Value = dvrdm.DVRUserId;
                oleDbParam.Add(new OleDbParameter("P_PASSWORD", OleDbType.VarWChar)).Value = dvrdm.DVRPassword;
                // A null description is written as DBNull, so the column gets SQL NULL rather than
                // failing the bind.
                if (dvrdm.DVRDescript != null)
                    oleDbParam.Add(new OleDbParameter("P_DESCRIPTIONION", OleDbType.VarWChar)).Value = dvrdm.DVRDescript;
                else
                    oleDbParam.Add(new OleDbParameter("P_DESCRIPTION", OleDbType.VarWChar)).Value = DBNull.Value;

                // These parameters are added in the column order of _insRegDVR because the ? marks
                // are bound by position.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _insRegDVR, oleDbParam);
                // The new id must be on the model before InsertCamera runs, since each camera row
                // uses it as its DVRID.
                dvrdm.UpdateDVRId(GetMaxDVRId(tran));
                InsertCamera(tran, dvrdm);
                // The DVR row and all its camera rows commit together, so a failed camera insert
                // also rolls back the DVR row.
                tran.Commit();
            }
            catch
            {
                // If the connection failed to open, tran is still null here and no rollback is
                // attempted.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                actRtn = new ActionResult("Err_Action_Failed");
                actRtn.Message.AddMessagePiece("@@Value", dvrdm.DVRName);
                return actRtn;
            }
            finally
            {
                // Runs on both the success path and the failure path, so the connection is
                // released whatever the outcome.
                if (tran != null)
                    tran.Dispose();
                if (conn != null)
                    conn.Close();
            }
            // The success result carries the new DVRId, so the caller can learn the id that was
            // assigned.
            actRtn = new ActionResult("Info_Action_Succeed", dvrdm.DVRId);
            actRtn.Message.AddMessagePiece("@@Value", dvrdm.DVRName);
            return actRtn;
        }
        #endregion

        #region InsertCamera
        private void InsertCamera(OleDbTransaction tran, DVRDM dvrdm)
        {
            // Camera ids run from 1 to DVRChanel. A channel count of 4 adds cameras 1, 2, 3 and 4,
            // and a count of 0 or less adds none.
            for (int i = 1; i <= dvrdm.DVRChanel; i++)
            {
                OleDbParamList oleDbParam = new OleDbParamList();
                oleDbParam.Add(new OleDbParameter("P_DVRID", OleDbType.VarWChar)).Value = dvrdm.DVRId;
                oleDbParam.Add(new OleDbParameter("P_CAMERAID", OleDbType.VarWChar)).Value = i;
                // Each new camera starts with every flag set to false.
                oleDbParam.Add(new OleDbParameter("P_ISUSE", OleDbType.Boolean)).Value = false;
                oleDbParam.Add(new OleDbParameter("P_ISPTZ", OleDbType.Boolean)).Value = false;
                oleDbParam.Add(new OleDbParameter("P_USEPLAN", OleDbType.Boolean)).Value = false;
                oleDbParam.Add(new OleDbParameter("P_USEICON", OleDbType.Boolean)).Value = false;

                // Runs on the insert's transaction, so any failure here throws back into
                // InsertCompany and rolls back the whole insert.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _insCamera, oleDbParam);
            }

        }
        #endregion

        #region UpdateCompany
        private ActionResult UpdateCompany(DVRDM dvrdm)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult actRtn = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                OleDbParamList oleDbParam = new OleDbParamList();
                oleDbParam.Add(new OleDbParameter("P_DVRNAME", OleDbType.VarWChar)).Value = dvrdm.DVRName;
                // ISUSE is reset to 1 on every update, matching the insert.
                oleDbParam.Add(new OleDbParameter("P_ISUSE", OleDbType.Integer)).Value = 1;
                oleDbParam.Add(new OleDbParameter("P_MODELNAME", OleDbType.VarWChar)).Value = dvrdm.DVRModelName;
                oleDbParam.Add(new OleDbParameter("P_IPADDRESS", OleDbType.VarWChar)).Value = dvrdm.DVRIpAddress;
                oleDbParam.Add(new OleDbParameter("P_IPPORT", OleDbType.Integer)).Value = dvrdm.DVRIPPort;
                if (dvrdm.DVRHTTP != 0)
                    oleDbParam.Add(new OleDbParameter("P_HTTPPORT", OleDbType.Integer)).Value = dvrdm.DVRHTTP;
                else
                    oleDbParam.Add(new OleDbParameter("P_HTTPPORT", OleDbType.Integer)).Value = 80;

                if (dvrdm.DVRMACAddress == null)
                    oleDbParam.Add(new OleDbParameter("P_MACADDRESS", OleDbType.VarWChar)).Value = "0000000000";
                else
                    oleDbParam.Add(new OleDbParameter("P_MACADDRESS", OleDbType.VarWChar)).Value = dvrdm.DVRMACAddress;
                oleDbParam.Add(new OleDbParameter("P_CHANEL", OleDbType.Integer)).Value = dvrdm.DVRChanel;
                oleDbParam.Add(new OleDbParameter("P_USERID", OleDbType.VarWChar)).Value = dvrdm.DVRUserId;
                oleDbParam.Add(new OleDbParameter("P_PASSWORD", OleDbType.VarWChar)).Value = dvrdm.DVRPassword;
                if (dvrdm.DVRDescript != null)
                    oleDbParam.Add(new OleDbParameter("P_DESCRIPTION", OleDbType.VarWChar)).Value = dvrdm.DVRDescript;
                else
                    oleDbParam.Add(new OleDbParameter("P_DESCRIPTION", OleDbType.VarWChar)).Value = DBNull.Value;
                // The DVRID goes last because it fills the WHERE mark that follows the eleven SET
                // marks.
                oleDbParam.Add(new OleDbParameter("P_DVRID", OleDbType.Integer)).Value = dvrdm.DVRId;

                // Only the DVR row changes. Camera rows stay as they are, even when the channel
                // count differs.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updateDVR, oleDbParam);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();

                actRtn = new ActionResult("Err_Action_Failed");
                actRtn.Message.AddMessagePiece("@@Value", dvrdm.DVRName);
                return actRtn;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (conn != null)
                    conn.Close();
            }
            actRtn = new ActionResult("Info_Action_Succeed", dvrdm.DVRId);
            actRtn.Message.AddMessagePiece("@@Value", dvrdm.DVRName);
            return actRtn;
        }
        #endregion

        #region Update
        /// <summary>
        /// Changes only the MAC address and the HTTP port of one DVR. The method returns nothing,
        /// so the caller cannot tell whether it succeeded.
        /// </summary>
        public void Update(string mac, int http, int dvrid)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                OleDbParamList oleDbParam = new OleDbParamList();

                // Parameter names are ignored by positional binding. Only this order of MAC, port
                // and id matters.
                oleDbParam.Add(new OleDbParameter("P_macadress", OleDbType.VarWChar)).Value = mac;
                oleDbParam.Add(new OleDbParameter("P_http", OleDbType.Integer)).Value = http;
                oleDbParam.Add(new OleDbParameter("P_dvrid", OleDbType.Integer)).Value = dvrid;

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _update1, oleDbParam);
                tran.Commit();
            }
            catch
            {
                // Failures are absorbed here after the rollback, and none of them reach the
                // caller.
                if (tran.Connection != null)
                    tran.Rollback();
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (conn != null)
                    conn.Close();
            }
        }
        #endregion

        #region GetDVRSearch
        public DataTable GetDVRSearch(string modelName, string dvrName)
        {
            DataTable dt = null;
            OleDbParamList oleDbParam = new OleDbParamList();

            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format(_getDVRSearch, SysEnv.Application.LanguageType));

            // A model filter applies only when modelName is non-empty and not "0". The value is
            // compared against the current language column, so it must be the display name in that
            // language.
            if (modelName.Length != 0 && !modelName.Equals("0"))
            {
                sb.AppendFormat(" AND {0} = ? ", SysEnv.Application.LanguageType);
                oleDbParam.Add(new OleDbParameter("P_MODELNAME", OleDbType.VarWChar)).Value = modelName.TrimEnd();

                // When a model is chosen, the DVR name must match exactly after trailing spaces
                // are trimmed.
                if (dvrName.Length != 0)
                {
                    sb.Append(" AND DVRNAME = ? ");
                    oleDbParam.Add(new OleDbParameter("P_DVRNAME", OleDbType.VarWChar)).Value = dvrName.TrimEnd();
                }
            }
            else
            {
                // With no model filter, the name is matched as a substring. For example, "cam "
                // becomes LIKE '%cam%'.
                if (dvrName.Length != 0)
                {
                    sb.Append(" AND DVRNAME LIKE ? ");
                    oleDbParam.Add(new OleDbParameter("P_DVRNAME", OleDbType.VarWChar)).Value = "%" + dvrName.TrimEnd() + "%";
                }
            }
            // ORDER BY is appended last, after any AND clauses, to keep the SQL valid.
            sb.Append(" ORDER BY DVRID");
            dt = SysVariable.QueryHelper.FillDataTable(sb.ToString(), oleDbParam);

            // Applies the same per-DVR overlay from the config file as GetDVRList, so the search
            // results carry the in-use flag and the credentials.
            StarXmlFileManager xml = new StarXmlFileManager();
            StarXmlElementList eleList = xml.GetChildElementList(SysConstant.Path.ConfigFile, "dvrs");
            foreach (StarXmlElement ele in eleList)
            {
                try
                {
                    DataRow[] drs = dt.Select(string.Format("DVRID = {0}", ele.AttributeList["id"]));

                    if (drs != null && drs.Length != 0)
                    {
                        drs[0]["ISUSE"] = ele.AttributeList["isuse"];
                        drs[0]["DVRID"] = ele.AttributeList["id"];
                        drs[0]["PASSWORD"] = new StarXmlFileManager().Decrypt(ele.AttributeList["password"], string.Empty);
                        drs[0]["USERID"] = ele.AttributeList["user"];
                    }
                }
                catch
                {
                }
            }
            return dt;
        }
        #endregion
        /// <summary>
        /// DataTable 모두 호출
        /// </summary>
        /// <returns>저장된 DVR 리스트 반환</returns>
        public DataTable GetAllDVR()
        {
            // Builds the same result as GetDVRSearch with no filters.
            DataTable dt = null;
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format(_getDVRALL, SysEnv.Application.LanguageType));

            sb.AppendFormat(" ORDER BY DVRID");
            // The query yields blank credentials and a false ISUSE, which the config overlay below
            // fills in where an entry exists.
            dt = SysVariable.QueryHelper.FillDataTable(sb.ToString());

              StarXmlFileManager xml = new StarXmlFileManager();
            StarXmlElementList eleList = xml.GetChildElementList(SysConstant.Path.ConfigFile, "dvrs");
            // Errors for each element are absorbed, so one bad config entry does not stop the rest
            // from being applied.
            foreach (StarXmlElement ele in eleList)
            {
                try
                {
                    DataRow[] drs = dt.Select(string.Format("DVRID = {0}", ele.AttributeList["id"]));

                    if (drs != null && drs.Length != 0)
                    {
                        drs[0]["ISUSE"] = ele.AttributeList["isuse"];
                        drs[0]["DVRID"] = ele.AttributeList["id"];
                        drs[0]["PASSWORD"] = new StarXmlFileManager().Decrypt(ele.AttributeList["password"], string.Empty);
                        drs[0]["USERID"] = ele.AttributeList["user"];
                    }
                }
                catch
                {
                }
            }
            return dt;
        }

        #region DeleteDVR
        /// <summary>
        /// DVR 삭제
        /// </summary>
        /// <param name="dvrId"></param>
        /// <returns>성공/실패 여부</returns>
        public ActionResult DeleteDVR(string dvrId)
        {
            ActionResult actRtn = null;
            StringBuilder sb = new StringBuilder();

            sb.Append(_delDVR1);
            // The connection is opened before the using block, so an open failure throws to the
            // caller instead of returning an ActionResult.
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();
            using (conn)
            using (OleDbTransaction tran = conn.BeginTransaction())
            {
                try
                {
                    // An empty dvrId runs no statement and no commit, and the method still returns
                    // the success result.
                    if (dvrId.Length != 0)
                    {
                        OleDbParamList oleDbParam = new OleDbParamList();
                        // A list such as "3, 7" becomes the parameters P_DVRID0 = 3 and P_DVRID1 =
                        // 7, and this text: DELETE SA_Video_DVR WHERE DVRID IN (?,?).
                        string[] ids = dvrId.Split(',');
                        string[] marks = new string[ids.Length];
                        for (int i = 0; i < ids.Length; i++)
                        {
                            // Each id is trimmed and converted to an integer. A non-numeric id
                            // throws, and the catch below turns that into the failure result.
                            oleDbParam.Add(new OleDbParameter("P_DVRID" + i, OleDbType.Integer)).Value = Convert.ToInt32(ids[i].Trim());
                            marks[i] = "?";
                        }
                        // One ? mark is added per id, so the number of marks always matches the
                        // number of parameters.
                        sb.AppendFormat(" WHERE DVRID IN ({0})", string.Join(",", marks));
                        SysVariable.QueryHelper.ExecuteNonQuery(sb.ToString(), oleDbParam);

                        tran.Commit();
                    }
                }
                catch
                {
                    // The rollback runs only while the transaction still holds its connection,
                    // that is, before it has committed.
                    if (tran.Connection != null)
                        tran.Rollback();

                    actRtn = new ActionResult("Err_Action_Failed");
                    return actRtn;
                }
            }
            actRtn = new ActionResult("Info_Delete_Succeed");
            return actRtn;
        }
        #endregion

        #region DVR Modle 가져오기
        public DataTable GetDVRModel1()
        {
            // The extra ID 0 row from the UNION appears first in the returned table.
            return SysVariable.QueryHelper.FillDataTable(
                string.Format(_getDVRModel1, SysVariable.Localizer.DefaultLanguageType));
        }
        #endregion

        #region GetDVRId
        public int GetDVRId(string ipAddress)
        {
            OleDbParamList oleDbParam = new OleDbParamList();

            oleDbParam.Add(new OleDbParameter("P_IPADDRESS", OleDbType.VarChar)).Value = ipAddress;

            // Matches on IP address and leaves out Milestone models, unlike GetIpAddress.
            // Func.ConvInt converts the scalar to an integer.
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getDVRID, oleDbParam));
        }
        #endregion

        #region getselDVRModel
        /// <summary>
        /// Returns true when the query's scalar is not null, meaning a DVR model code exists whose
        /// KOR_LANG equals the given name.
        /// </summary>
        public bool getselDVRModel(string dvrName)
        {
            OleDbParamList oleDbParam = new OleDbParamList();

            oleDbParam.Add(new OleDbParameter("P_DVRNAME", OleDbType.VarChar)).Value = dvrName;

            if (SysVariable.QueryHelper.ExecuteScalar(_getselDVRModel, oleDbParam) == null)
                return false;

            return true;
        }
        #endregion

        #region isExistDVRName
        public bool isExistDVRName(DVRDM dvrData)
        {
            bool dvrCheck = false;

            OleDbParamList oleDbParam = new OleDbParamList();

            // The id is bound first and the name second, to match the order of the ? marks in
            // _isExitDVRName.
            oleDbParam.Add(new OleDbParameter("DVRID", OleDbType.Integer)).Value = dvrData.DVRId;
            oleDbParam.Add(new OleDbParameter("DVRNAME", OleDbType.VarWChar)).Value = dvrData.DVRName;

            OleDbDataReader DvR = SysVariable.QueryHelper.ExecuteReader(_isExitDVRName, oleDbParam);
            // The result is set from the last row read. A data reader gives DBNull rather than
            // null for a NULL value, so any returned row sets the result to true, and no rows
            // leaves it false.
            while (DvR.Read())
            {
                if (DvR[0] == null)
                {
                    dvrCheck = false;
                }
                else
                {
                    dvrCheck = true;
                }
            }
            // The reader is closed explicitly. An exception thrown inside the loop would skip this
            // call.
            DvR.Close();
            return dvrCheck;
        }
        #endregion


        #region createDVRList
        /// <summary>
        /// DVR Grid
        /// </summary>
        /// <returns>저장된 DVR 리스트 반환</returns>
        public Dictionary<string, int> getDVRList()
        {
            // Maps each model's KOR_LANG text to its CODE value.
            Dictionary<string, int> dic = new Dictionary<string, int>();

            DataTable dt = SysVariable.QueryHelper.FillDataTable(_getDVRList);
            for (int i = 0; i <= dt.Rows.Count - 1;i++)
            {
                // Dictionary.Add throws on a duplicate key, so two model codes with the same
                // KOR_LANG text make this method fail.
                dic.Add(Func.ConvStr(dt.Rows[i][0]), Func.ConvInt(dt.Rows[i][1].ToString()));
            }
            return dic;
        }
        #endregion
    }
}
