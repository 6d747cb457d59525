/*
 * Registers video recorders (DVRs) and their cameras in the database and reads them back for the
 * setting screens, through OLE DB. Read methods hand a query constant to SysVariable.QueryHelper
 * and return a DataTable or DataSet. Save sends a camera to InsertCamera or UpdateCamera. Each of
 * those opens its own connection and runs the camera write and any plan-item deletions through
 * RegPlanDAL in one transaction, then returns an ActionResult whose @@Value token is the camera
 * name. Placeholders are positional ?, so parameters must be added in the same order as the ?
 * marks in the query text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Operation.Additional.Plan;

namespace Jalrevio.Enterprise.ViewPro.Setting
{
    /// <summary>
    /// Holds only query text in constant or readonly fields and no per-call state, so every method
    /// call is independent of the others.
    /// </summary>
    public class RegCameraDAL
    {
        #region Query

        /// <summary>
        /// Unlike the other DVR queries, this one has no model-name exclusion subquery, so it lists
        /// every DVR row.
        /// </summary>
        private const string _getDVRName =
            @"
            SELECT DVRID, DVRNAME
            FROM SA_Video_DVR
            ORDER BY DVRID
            ";
        /// <summary>
        /// GetAllDVRList fills {0} with the language type, which picks the localized name column of
        /// C_SYS_COMMON_D. The inner subquery drops DVRs whose ModelName is in the NOT IN list. The
        /// left join keeps DVRs whose model code has no common-code row, and their MODELNAME comes
        /// back null.
        /// </summary>
        private const string _getDVR =
            @"         
            SELECT DVRID, DVRNAME, ISUSE, {0} AS MODELNAME, IPADDRESS, 
                   IPPORT, HTTPPORT, MACADDRESS, CHANEL, USERID, PASSWORD, A.DESCRIPTION 
            -- [V3.00.02][2014.07.09] MileStone AddOn START
            -- FROM   SA_VIDEO_DVR A
               FROM   (SELECT * FROM SA_VIDEO_DVR WHERE ModelName NOT IN ('Milestone')) A 
            -- [V3.00.02][2014.07.09] MileStone AddOn END
                   LEFT OUTER JOIN C_SYS_COMMON_D B
                   ON B.CODEM = 'DVR' AND A.MODELNAME = B.CODED
            ORDER  BY DVRID
            ";

        /// <summary>
        /// The single ? is bound to the DVR id. The left joins keep cameras that have no BLFID or
        /// no matching building or floor, and BLDNAME and FLRNAME are null for those cameras.
        /// </summary>
        private const string _getCamera =
            @"
            SELECT DVRID, ISUSE, CAMERAID, CAMERANAME,  ISPTZ,  USEPLAN, USEICON, A.BLFID, BLDNAME, FLRNAME,  ICNGROUPID, DESCRIPTION
            FROM  SA_Video_DVR_Camera A
	              LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
	              ON A.BLFID = B.BLFID
	              LEFT OUTER JOIN SA_SYS_BUILDING C
	              ON B.BLDID = C.BLDID 
	              LEFT OUTER JOIN SA_SYS_FLOOR D
	              ON B.FLRID = D.FLRID
            WHERE DVRID = ?
            ";
        private const string _getBLFAll =
            @"
            SELECT BLF.BLFID, B.BLDID, B.BLDNAME, F.FLRID, F.FLRNAME 
            FROM   SA_SYS_BUILDING_FLOOR BLF
	               LEFT OUTER JOIN SA_SYS_BUILDING B
	               ON BLF.BLDID = B.BLDID
	               LEFT OUTER JOIN SA_SYS_FLOOR F
	               ON BLF.FLRID = F.FLRID
            ";

        /// <summary>
        /// Same columns as _getBLFAll, narrowed to one building-floor id by the single ?.
        /// </summary>
        private const string _getBLF =
            @"
            SELECT BLF.BLFID, B.BLDID, B.BLDNAME, F.FLRID, F.FLRNAME 
            FROM   SA_SYS_BUILDING_FLOOR BLF
	               LEFT OUTER JOIN SA_SYS_BUILDING B
	               ON BLF.BLDID = B.BLDID
	               LEFT OUTER JOIN SA_SYS_FLOOR F
	               ON BLF.FLRID = F.FLRID
            WHERE  BLF.BLFID = ?
            ";

        /// <summary>
        /// The first branch adds one row with every column null, so the result has at least that
        /// row even when no group qualifies. The second branch works per icon group of the type
        /// bound to ?. It keeps only icons whose ICNSTATE is 1 and takes the image of the highest
        /// such ICNIMAGEID. Example: icons with image ids 10 (state 1), 12 (state 0) and 11 (state
        /// 1) give ACTIVEID 10, null and 11, so MAX is 11 and image 11 is returned. HAVING drops
        /// groups with no active icon.
        /// </summary>
        private readonly string _selIconList =
            @"
            SELECT null AS ICNGROUPNAME,
                   null AS ICNGROUPID,
                   null AS CAMERAIMAGE,
                   null AS CAMERAIMAGELENGTH

            union all

            SELECT MAX(NM) AS ICNGROUPNAME,
                   ICNGROUPID,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS CAMERAIMAGE,
                   (SELECT ICNFILELENGTH
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(ACTIVEID)) AS CAMERAIMAGELENGTH
            FROM   (SELECT A.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS ACTIVEID
                    FROM   SA_OPT_ICON_GROUP A
                           LEFT OUTER JOIN SA_OPT_ICON B
                           ON A.ICNGROUPID = B.ICNGROUPID
                    WHERE  ICNTYPE = ?) A
            GROUP  BY ICNGROUPID
            HAVING MAX(ACTIVEID) IS NOT NULL
            ";

        /// <summary>
        /// MAX over an empty table yields a null value, which GetMaxDVRId turns into 0.
        /// </summary>
        private const string _selMaxDVRId = "SELECT MAX(DVRID) FROM SA_Video_DVR";

        /// <summary>
        /// The column order here fixes the order in which InsertCamera adds parameters, with DVRID
        /// last. CAMERAID is not in the column list, so its value comes from the database side.
        /// </summary>
        private const string _insRegCamera =
            @"
            INSERT INTO SA_Video_DVR_Camera (CAMERANAME, ISUSE, ISPTZ, BLFID, USEPLAN, ICNGROUPID, DESCRIPTION, DVRID)
            VALUES(?,?,?,?,?,?,?,?)
            ";

        /// <summary>
        /// Nine placeholders: the seven SET values, then CAMERAID and DVRID for the WHERE.
        /// UpdateCamera adds its parameters in exactly this order.
        /// </summary>
        private const string _updateCamera =
            @"
            UPDATE SA_Video_DVR_Camera 
            SET CAMERANAME = ?, ISUSE = ?, ISPTZ = ?, BLFID = ?, USEPLAN = ?, ICNGROUPID = ?, DESCRIPTION =?
            WHERE CAMERAID = ? AND DVRID = ?
            ";

        /// <summary>
        /// Counts the camera's links across the input, door and reader mapping tables. UNION
        /// removes duplicate (dvrid, cameraid) pairs, so for one pair the count is 0 or 1. {0} and
        /// {1} are filled by string.Format in getCameraMapping.
        /// </summary>
        private readonly string _getCameraMapping =
            @"
            select count(cameraid)
            from (select dvrid,cameraid From sa_video_camerain
            union
            select dvrid,cameraid From sa_video_cameradoor
            union
            select dvrid,cameraid From sa_video_camerareader
            ) a
            where a.dvrid = {0} and cameraid = {1}
            ";

        /// <summary>
        /// This query and the two after it remove one camera's door, input and reader mappings.
        /// UpdateCamera fills {0} with the DVR id and {1} with the camera id through string.Format.
        /// </summary>
        private const string _delDoorMapping =
            @"
            DELETE SA_VIDEO_CAMERADOOR
            WHERE  DVRID = {0}
            AND    CAMERAID = {1}
            ";

        private const string _delInputMapping =
            @"
            DELETE SA_VIDEO_CAMERAIN 
            WHERE  DVRID = {0}
            AND    CAMERAID = {1}
            ";
        private const string _delReaderMapping =
            @"
            DELETE SA_VIDEO_CAMERAREADER 
            WHERE  DVRID = {0}
            AND    CAMERAID = {1}
            ";

        /// <summary>
        /// Exact match on the name. An empty result from GetCameraName means no camera row has that
        /// name.
        /// </summary>
        private readonly string _getCameraName =
            @"
            SELECT CAMERANAME FROM SA_Video_DVR_Camera WHERE CAMERANAME = ?";

        /// <summary>
        /// The first ? is bound to DVRID and the second to CAMERAID. The left join leaves DVRNAME
        /// null when the DVR row is absent.
        /// </summary>
        private readonly string _getCameraDetail =
            @"
            SELECT A.DVRID, A.CAMERAID, A.CAMERANAME, A.ISUSE, A.ISPTZ, A.DESCRIPTION, A.BLFID, A.USEPLAN, A.USEICON, A.ICNGROUPID, B.DVRNAME
            FROM  SA_Video_DVR_Camera A
                  LEFT OUTER JOIN SA_Video_DVR B
                  ON A.DVRID = B.DVRID
            WHERE A.DVRID = ? AND A.CAMERAID = ?
            ";

        /// <summary>
        /// Has no WHERE or ORDER BY, so search can append its own filter and sort. {0} picks the
        /// localized model-name column.
        /// </summary>
        private readonly string _selGetDVR =
            @"
            SELECT ISUSE, COMM.{0} AS MODELNAME, DVRNAME,IPADDRESS,IPPORT,HTTPPORT,MACADDRESS,CHANEL,DVR.DESCRIPTION, DVRID
            -- [V3.00.02][2014.07.09] MileStone AddOn START
            -- FROM   SA_VIDEO_DVR DVR
            FROM   (SELECT * FROM SA_VIDEO_DVR WHERE ModelName NOT IN ('Milestone')) DVR
            -- [V3.00.02][2014.07.09] MileStone AddOn END
                   LEFT OUTER JOIN C_SYS_COMMON_D COMM
                   ON COMM.CODEM = 'DVR' AND DVR.MODELNAME = COMM.CODED
            ";

        /// <summary>
        /// The trailing WHERE A.DVRID = B.DVRID drops cameras whose DVR is missing or excluded, so
        /// every camera row has a DVR row from _selGetDVR. search appends AND clauses to this
        /// WHERE, so it must stay the last clause.
        /// </summary>
        private readonly string _selGetDVRCamera =
            @"
            SELECT A.ISUSE,A.ISPTZ,B.DVRNAME,A.CAMERANAME,A.DESCRIPTION,A.CAMERAID, A.DVRID
            -- [V3.00.02][2014.07.09] MileStone AddOn START
            -- FROM  SA_Video_DVR_Camera A, SA_Video_DVR B
            FROM SA_Video_DVR_Camera A
            LEFT OUTER JOIN   (SELECT * FROM SA_VIDEO_DVR WHERE ModelName NOT IN ('Milestone')) B ON A.DVRID = B.DVRID 
            -- [V3.00.02][2014.07.09] MileStone AddOn END
            WHERE A.DVRID = B.DVRID
            ";

        /// <summary>
        /// The correlated subquery returns a value only for the group whose id equals ?. Only that
        /// group joins to the image with its highest ICNIMAGEID, and a group with no icons gives an
        /// empty table.
        /// </summary>
        private readonly string _getIcon =
        @"
        SELECT b.ICNGROUPID , b.ICNGROUPNAME, a.ICNIMAGE AS CAMERAIMAGE ,a.ICNFILELENGTH AS CAMERAIMAGELENGTH
        FROM  SA_OPT_ICON_IMAGE a, SA_OPT_ICON_GROUP b
        WHERE a.ICNIMAGEID = (
                                SELECT MAX(ICNIMAGEID) 
                                FROM SA_OPT_ICON 
                                WHERE ICNGROUPID = ? and ICNGROUPID = b.ICNGROUPID)
";
        #endregion Query

        /// <summary>
        /// A CameraId of 0 marks a camera not yet stored and leads to an insert. Any other id
        /// updates the row keyed by CameraId and DVRId.
        /// </summary>
        public ActionResult Save(CameraDM cameradm)
        {
            ActionResult result = null;

            if (cameradm.CameraId == 0 || cameradm.CameraId == 0)
            {
                result = InsertCamera(cameradm);
            }
            else
            {
                result = UpdateCamera(cameradm);
            }

            return result;
        }

        /// <summary>
        /// 이동맵 구역 카메라 정보 삭제
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="CameraData"></param>
        private void DeletePlanItem(OleDbTransaction transaction, CameraDM CameraData)
        {
            RegPlanDAL regPlanDAL = new RegPlanDAL();
            // Runs inside the caller's transaction, so a later rollback also undoes this deletion.
            // The item is selected by PlanID, DVR id and camera id.
            regPlanDAL.DeletePlanItem(transaction, 'M', CameraData.PlanID, CameraData.DVRId, CameraData.CameraId);
        }

        /// <summary>
        /// 이동맵 카메라 정보 전부 삭제
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="CameraData"></param>
        private void DeletePlanAllItem(OleDbTransaction transaction, CameraDM CameraData)
        {
            RegPlanDAL regPlanDAL = new RegPlanDAL();
            // PlanID is not passed, so this deletion is not narrowed to one plan. It is keyed only
            // by the DVR id and camera id.
            regPlanDAL.DeletePlanAllItem(transaction, 'M', CameraData.DVRId, CameraData.CameraId);
        }

        /// <summary>
        /// Inserts the camera row and applies the requested plan-item deletion in one transaction.
        /// On failure it rolls back and returns Err_Action_Failed; otherwise it returns
        /// Info_Action_Succeed.
        /// </summary>
        public ActionResult InsertCamera(CameraDM cameradm)
        {
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            ActionResult result = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                // Every write below gets this transaction, so they commit or roll back together.
                transaction = conn.BeginTransaction();

                // OLE DB binds ? by position, not by name, so these Add calls must follow the
                // column order of _insRegCamera.
                var param = new OleDbParamList();
                param.Add(new OleDbParameter("P_CAMERANAME", OleDbType.VarWChar)).Value = cameradm.CameraName;
                param.Add(new OleDbParameter("P_ISUSE", OleDbType.Integer)).Value = cameradm.CameraIsUse;
                param.Add(new OleDbParameter("P_ISPTZ", OleDbType.VarWChar)).Value = cameradm.CameraIsPTZ;
                param.Add(new OleDbParameter("P_BLFID", OleDbType.VarWChar)).Value = cameradm.CameraBLFId;
                param.Add(new OleDbParameter("P_USEPLAN", OleDbType.Integer)).Value = cameradm.CameraUsePaln;
                // An icon group id of 0 is stored as NULL, so 0 becomes NULL and 3 stays 3.
                if (cameradm.CameraICNGroupId == 0) // 0이면 아이콘 적용 X
                    param.Add(new OleDbParameter("P_ICNGROUPID", OleDbType.Integer)).Value = DBNull.Value;
                else
                    param.Add(new OleDbParameter("P_ICNGROUPID", OleDbType.Integer)).Value = cameradm.CameraICNGroupId;
                param.Add(new OleDbParameter("P_DESCRIPTION", OleDbType.VarWChar)).Value = cameradm.CameraDescript;

                param.Add(new OleDbParameter("P_DVRID", OleDbType.Integer)).Value = cameradm.DVRId;

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegCamera, param);

                // When both flags are set, only the delete-all branch runs.
                if (cameradm.IsDeletePlanAllItem)
                {
                    DeletePlanAllItem(transaction, cameradm);
                }
                else if (cameradm.IsDeletePlanItem)
                {
                    DeletePlanItem(transaction, cameradm);
                }

                transaction.Commit();

                cameradm.UpdateDVRId(GetMaxDVRId(transaction));
            }
            catch
            {
                // OleDbTransaction.Connection becomes null once the transaction is committed or
                // rolled back, so this check skips Rollback when the failure came after Commit.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }

                // The failure message carries the camera name in its @@Value piece.
                result = new ActionResult("Err_Action_Failed");
                ((StarMessage)result.Message).AddMessagePiece("@@Value", cameradm.CameraName);
                return result;
            }
            finally
            {
                // The finally block also runs on the early return in catch, so the transaction is
                // disposed and the connection closed on both paths.
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            result = new ActionResult("Info_Action_Succeed", cameradm.CameraId);
            ((StarMessage)result.Message).AddMessagePiece("@@Value", cameradm.CameraName);
            return result;

        }

        /// <summary>
        /// Updates the camera row and applies the requested plan deletion in one transaction. When
        /// the camera is switched off, it also removes its door, input and reader mappings in that
        /// same transaction.
        /// </summary>
        public ActionResult UpdateCamera(CameraDM cameradm)
        {
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            ActionResult result = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                transaction = conn.BeginTransaction();

                var param = new OleDbParamList();
                param.Add(new OleDbParameter("P_CAMERANAME", OleDbType.VarWChar)).Value = cameradm.CameraName;
                param.Add(new OleDbParameter("P_ISUSE", OleDbType.Integer)).Value = cameradm.CameraIsUse;
                param.Add(new OleDbParameter("P_ISPTZ", OleDbType.Integer)).Value = cameradm.CameraIsPTZ;
                param.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = cameradm.CameraBLFId;
                param.Add(new OleDbParameter("P_USEPLAN", OleDbType.Integer)).Value = cameradm.CameraUsePaln;
                if (cameradm.CameraICNGroupId == 0) // 0이면 아이콘 적용 X
                    param.Add(new OleDbParameter("P_ICNGROUPID", OleDbType.Integer)).Value = DBNull.Value;
                else
                    param.Add(new OleDbParameter("P_ICNGROUPID", OleDbType.Integer)).Value = cameradm.CameraICNGroupId;
                param.Add(new OleDbParameter("P_DESCRIPTION", OleDbType.VarWChar)).Value = cameradm.CameraDescript;                
                // CAMERAID and DVRID go last to match the WHERE placeholders of _updateCamera.
                param.Add(new OleDbParameter("P_CAMERAID", OleDbType.Integer)).Value = cameradm.CameraId;
                param.Add(new OleDbParameter("P_DVRID", OleDbType.Integer)).Value = cameradm.DVRId;

                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updateCamera, param);

                if (cameradm.IsDeletePlanAllItem)
                {
                    DeletePlanAllItem(transaction, cameradm);
                }
                else if (cameradm.IsDeletePlanItem)
                {
                    DeletePlanItem(transaction, cameradm);
                }
                
                // A camera marked unused keeps no door, input or reader mappings. The ids are
                // formatted straight into the SQL text, so each call gets an empty parameter list.
                if (!cameradm.CameraIsUse)
                {
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, string.Format(_delDoorMapping, cameradm.DVRId, cameradm.CameraId), new OleDbParamList());
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, string.Format(_delInputMapping, cameradm.DVRId, cameradm.CameraId), new OleDbParamList());
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, string.Format(_delReaderMapping, cameradm.DVRId, cameradm.CameraId), new OleDbParamList());
                }

                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }

                result = new ActionResult("Err_Action_Failed");
                ((StarMessage)result.Message).AddMessagePiece("@@Value", cameradm.CameraName);
                return result;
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

            // Unlike InsertCamera, the success result carries the DVR id.
            result = new ActionResult("Info_Action_Succeed", cameradm.DVRId);
            ((StarMessage)result.Message).AddMessagePiece("@@Value", cameradm.CameraName);
            return result;
        }

        /// <summary>
        /// Returns the raw scalar, 0 or 1 for one pair, as whatever numeric type the provider gives
        /// back; the caller converts it.
        /// </summary>
        public object getCameraMapping(int dvrid, int cameraid)
        {
            return SysVariable.QueryHelper.ExecuteScalar(
                string.Format(_getCameraMapping,
                dvrid,
                cameraid));
        }


        /// <summary>
        /// DVR 장비 전체 조회
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllDVRList()
        {
            // The application language type names the localized column placed at {0}.
            string query = string.Format(_getDVR, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(query);
        }

        /// <summary>
        /// DVR 장비 이름 조회
        /// </summary>
        /// <returns></returns>
        public DataTable GetDVRName()
        {
            return SysVariable.QueryHelper.FillDataTable(_getDVRName);
        }

        /// <summary>
        /// 카메라 리스트
        /// </summary>
        /// <param name="dvrid">DVR ID</param>
        /// <returns>카메라 리스트</returns>
        public DataTable GetCameraList(int dvrid)
        {
            DataTable dt = null;

            string query = string.Format(_getCamera, SysEnv.Application.LanguageType);
            OleDbParamList param = new OleDbParamList();
            // Binds the only ? in _getCamera.
            param.Add(new OleDbParameter("P_DVRID", OleDbType.Integer)).Value = dvrid;
            dt = SysVariable.QueryHelper.FillDataTable(query, param);

            return dt;
        }

        /// <summary>
        /// BLF Data 전체 List 조회
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllBLFList()
        {
            return SysVariable.QueryHelper.FillDataTable(_getBLFAll);
        }


        /// <summary>
        ///  BLF Data 
        /// </summary>
        /// <returns></returns>
        public DataTable GetBLF(int blfid)
        {
            DataTable dt = null;

            string query = string.Format(_getBLF, SysEnv.Application.LanguageType);
            OleDbParamList param = new OleDbParamList();
            // Binds the only ? in _getBLF.
            param.Add(new OleDbParameter("P_BLFID", OleDbType.Integer)).Value = blfid;
            dt = SysVariable.QueryHelper.FillDataTable(query, param);

            return dt;

        }

        /// <summary>
        /// 카메라 아이콘 조회
        /// </summary>
        /// <returns></returns>
        public DataTable SelectIconList(string CameraType)
        {
            OleDbParamList param = new OleDbParamList();
            // The camera type is compared with ICNTYPE in _selIconList.
            param.Add(new OleDbParameter("p_ICNTYPE", OleDbType.VarWChar)).Value = CameraType;

            return SysVariable.QueryHelper.FillDataTable(_selIconList, param);
        }

        public DataTable SelectIcon(int icnGroupId)
        {
            OleDbParamList param = new OleDbParamList();

            // Binds the single ? in _getIcon, which chooses the icon group.
            param.Add(new OleDbParameter("P_ICNGROUPID", OleDbType.Integer)).Value = icnGroupId;

            return SysVariable.QueryHelper.FillDataTable(_getIcon, param);
        }

        /// <summary>
        /// DVRID 최대값 출력
        /// </summary>
        /// <param name="tran"></param>
        /// <returns>최대 DVR ID</returns>
        public int GetMaxDVRId(OleDbTransaction tran)
        {
            // Example: DVR ids 1, 2 and 7 give 7. An empty table gives DBNull, which makes
            // Convert.ToInt32 throw, and the catch returns 0; any other query failure also gives
            // 0.
            try
            {
                return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(tran, _selMaxDVRId));
            }
            catch (Exception)
            {
                return 0;
            }

        }

        public DataTable GetCameraName(string cameraName)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("P_CAMERANAME", OleDbType.VarChar)).Value = cameraName;

            return SysVariable.QueryHelper.FillDataTable(_getCameraName, param);
        }

        public DataTable getCameraDetail(int dvrid, int cameraid)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("P_DVRID", OleDbType.Integer)).Value = dvrid;
            // Added after DVRID to match the ? order in _getCameraDetail.
            param.Add(new OleDbParameter("p_CAMERAID", OleDbType.Integer)).Value = cameraid;

            return SysVariable.QueryHelper.FillDataTable(_getCameraDetail, param);
        }

        /// <summary>
        /// 등록된 DVR, DVRCAMERA까지 조회한다.
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAllCamera()
        {
            // Builds a two-table DataSet of DVRs and their cameras, linked on DVRID. Any failure,
            // including a relation that cannot be built, returns null, so callers must check for
            // null.
            try
            {
                StringBuilder dvrQuery = new StringBuilder(string.Format(_selGetDVR, SysVariable.Localizer.DefaultLanguageType));
                StringBuilder cameraQuery =  new StringBuilder(_selGetDVRCamera);

                DataTable dvrTable = SysVariable.QueryHelper.FillDataTable(dvrQuery.ToString());
                dvrTable.TableName = "TABLE_LOOP";

                DataTable cameraTable = SysVariable.QueryHelper.FillDataTable(cameraQuery.ToString());
                cameraTable.TableName = "TABLE_DIALUP";

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dvrTable);
                dataSet.Tables.Add(cameraTable);

                // Relations.Add builds a unique key on the DVR table's DVRID and a foreign key
                // from the camera table. This works because both queries apply the same DVR
                // exclusion, so every camera's DVRID is present in the DVR table.
                dataSet.Relations.Add("DATASET_CAMERA", dataSet.Tables[0].Columns["DVRID"], dataSet.Tables[1].Columns["DVRID"]);

                return dataSet;
            }
            catch  // 전체 조회 오류
            {
                return null;
            }

        }

        /// <summary>
        ///  DVR명을 조회한다
        /// </summary>
        /// <param name="cameraName"></param>
        /// <returns></returns>
        public DataSet search(string cameraName)
        {
            try
            {
                // Same DVR and camera queries as SelectAllCamera, with an optional camera-name
                // filter added to both.
                StringBuilder dvrQuery = new StringBuilder(string.Format(_selGetDVR, SysVariable.Localizer.DefaultLanguageType));
                StringBuilder cameraQuery = new StringBuilder(_selGetDVRCamera);
                OleDbParamList dvrParams = new OleDbParamList();
                OleDbParamList cameraParams = new OleDbParamList();

                // An empty name means no filter. A null name throws here, the catch turns that
                // into a null result.
                if (cameraName.Length != 0)
                {
                    // Only trailing whitespace is trimmed, so "lobby  " becomes "%lobby%" while
                    // leading spaces stay in the pattern.
                    string pattern = "%" + cameraName.TrimEnd() + "%";
                    // Keeps only DVRs that have at least one matching camera. The camera filter
                    // below uses the same pattern, so every camera row still has its DVR in the
                    // parent table for the relation.
                    dvrQuery.Append(" WHERE DVRID IN (SELECT DVRID FROM SA_Video_DVR_Camera WHERE CAMERANAME LIKE ?)");
                    dvrParams.Add(new OleDbParameter("P_CAMERANAME", OleDbType.VarWChar)).Value = pattern;
                    // Uses AND because _selGetDVRCamera already ends with a WHERE clause.
                    cameraQuery.Append(" AND A.CAMERANAME LIKE ?");
                    cameraParams.Add(new OleDbParameter("P_CAMERANAME", OleDbType.VarWChar)).Value = pattern;
                }
                // The sort is appended after any filter so it stays the last clause of each query.
                dvrQuery.Append(" ORDER BY DVRID");
                cameraQuery.Append(" ORDER BY CAMERAID");

                // DVR
                DataTable dvrTable = SysVariable.QueryHelper.FillDataTable(dvrQuery.ToString(), dvrParams);

                // Uses the same table names as SelectAllCamera, so both methods return a DataSet
                // of the same shape.
                dvrTable.TableName = "TABLE_LOOP";

                // DVR Camera
                DataTable cameraTable = SysVariable.QueryHelper.FillDataTable(cameraQuery.ToString(), cameraParams);
                cameraTable.TableName = "TABLE_DIALUP";

                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(dvrTable);
                dataSet.Tables.Add(cameraTable);

                // The relation is added after both tables are filled. A camera row whose DVRID is
                // not in the DVR table makes this throw, and the method returns null.
                dataSet.Relations.Add("DATASET_CAMERA", dataSet.Tables[0].Columns["DVRID"], dataSet.Tables[1].Columns["DVRID"]);

                return dataSet;
            }
            catch // 리스트 조회 오류
            {
                return null;
            }
        }
    }
}
