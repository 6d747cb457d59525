/*
 * Reads and writes Milestone camera rows in SA_VIDEO_DVR_CAMERA and removes everything linked to a
 * camera. Save, Delete and SearchDelete each open their own connection and transaction, then run
 * private helpers on that transaction and commit once. A failure in any step therefore rolls the
 * whole action back and becomes a localized failure message. New camera ids come from the
 * table-wide maximum, and plan items are removed through RegPlanDAL on the same transaction. The
 * read methods fill DataTables for lists and pickers without a transaction.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;

using Jalrevio.Localization;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Operation.Additional.Plan;

namespace Jalrevio.Enterprise.ViewPro.Setting
{
    class RegMileStoneCameraDAL
    {
        #region Insert Update Delete Query(RegMileStoneCameraDAL)
        /// <summary>
        /// OLE DB binds ? markers by position, so the twelve parameters added in InsertCameraInfo
        /// must keep this exact column order.
        /// </summary>
        private const string _insMileStoneCamera = " INSERT INTO SA_VIDEO_DVR_CAMERA (DVRID, CAMERAID, CAMERANAME,ISUSE,ISPTZ,BLFID,USEPLAN,USEICON,ICNGROUPID,DESCRIPTION,CAMERAOBJECTID,AVAILABLEPTZ) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)";
        /// <summary>
        /// The first seven markers are the new values and the last two are the key, which is why
        /// UpdateCameraInfo adds the server and camera ids last. CAMERANAME, CAMERAOBJECTID and
        /// AVAILABLEPTZ are written only on insert.
        /// </summary>
        private const string _updMileStoneCamera = " UPDATE SA_VIDEO_DVR_CAMERA SET ISUSE = ?, ISPTZ = ?, BLFID = ?, USEPLAN = ?, USEICON = ?, ICNGROUPID = ? , DESCRIPTION = ?  WHERE DVRID = ? AND CAMERAID = ? ";
        /// <summary>
        /// These three keyed deletes share one two-parameter list in DeleteCameraInfo and
        /// DeleteSearchMileStoneCamera, with the server id first and the camera id second.
        /// </summary>
        private const string _delMileStoneCamera = " DELETE FROM SA_VIDEO_DVR_CAMERA WHERE DVRID = ? AND CAMERAID = ? ";
        private const string _delMileStoneCameraReader = " DELETE FROM SA_VIDEO_CAMERAREADER WHERE DVRID = ? AND CAMERAID = ? ";
        private const string _delMileStoneCameraIn = " DELETE FROM SA_VIDEO_CAMERAIN WHERE DVRID = ? AND CAMERAID = ? ";
        #endregion

        #region SELECT Query(RegMileStoneCameraDAL)
        /// <summary>
        /// The subquery yields the id only when that DVR has ModelName Milestone, so any other id
        /// returns no rows. The constant FLAG of 1 marks each returned row as already stored.
        /// </summary>
        private const string _selCameraInfo = @" SELECT CAMERAID,CAMERANAME,ISUSE,ISPTZ,BLFID,USEPLAN,USEICON,ICNGROUPID,DESCRIPTION,CAMERAOBJECTID, 1 AS FLAG , AVAILABLEPTZ
                                                 FROM SA_VIDEO_DVR_CAMERA
                                                 WHERE DVRID = (SELECT DVRID FROM SA_VIDEO_DVR WHERE ModelName = 'Milestone' AND DVRID = ? ) ";
        /// <summary>
        /// Columns are renamed to MILESTONESERVERID, MILESTONESERVERNAME and LOGINID, so readers of
        /// the table must use those names rather than the stored column names.
        /// </summary>
        private const string _selMileStoneServer = " SELECT DVRID AS MILESTONESERVERID,DVRNAME AS MILESTONESERVERNAME,IPADDRESS,IPPORT,USERID AS LOGINID,PASSWORD FROM SA_VIDEO_DVR WHERE ModelName = 'Milestone' ";
        /// <summary>
        /// Takes the maximum over the whole table, not per server, so a new camera id is one above
        /// every id on every DVR.
        /// </summary>
        private const string _selCameraId = " SELECT MAX(CAMERAID) FROM SA_VIDEO_DVR_CAMERA ";
        /// <summary>
        /// Adds a row with BLFID 0 and an empty name ahead of the building-floor rows, and UNION
        /// drops exact duplicates. The outer joins keep a building that has no floor, with a null
        /// BLFID.
        /// </summary>
        private const string _selBuildingFloorInfo = @" SELECT 0 AS BLFID, '' AS BUILDINGFLOORC
                                                        UNION
                                                        SELECT B.BLFID, A.BLDName +' - '+ C.FLRNAME AS BUILDINGFLOORC
                                                        FROM SA_SYS_BUILDING A
                                                        LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B ON A.BLDID = B.BLDID
                                                        LEFT OUTER JOIN SA_SYS_FLOOR C ON B.FLRID = C.FLRID ";
        /// <summary>
        /// The first row is a placeholder with group id 0. Each icon group of type 'C1' then takes
        /// its image from the largest ICNIMAGEID among its icons with ICNSTATE 1, and groups with
        /// none are dropped by HAVING. Example: images 10 (state 1), 11 (state 1) and 12 (state 0)
        /// give ACTIVEID 10, 11 and null, so image 11 is used.
        /// </summary>
        private const string _selCameraIconList = @" SELECT null AS ICNGROUPNAME,
                                                   0 AS ICNGROUPID,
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
                                                    WHERE  ICNTYPE = 'C1') A
                                            GROUP  BY ICNGROUPID
                                            HAVING MAX(ACTIVEID) IS NOT NULL ";


        /// <summary>
        /// Each row starts with a false bit column named SELECT. SearchMileStoneCamera may append a
        /// WHERE clause, so this text must end without one.
        /// </summary>
        private const string _searchMileStoneCamera = @" SELECT CONVERT(BIT, 0) ""SELECT"",B.DVRID AS MILESTONESERVERID, DVRNAME AS MILESTONESERVERNAME, CAMERAID,CAMERAOBJECTID,CAMERANAME,B.ISUSE,B.ISPTZ,B.DESCRIPTION
                                                         FROM  (SELECT * FROM SA_VIDEO_DVR WHERE MODELNAME = 'Milestone') A
                                                         INNER JOIN SA_VIDEO_DVR_CAMERA B ON A.DVRID = B.DVRID ";


        #endregion

        #region Delete Query for plan Item(RegMileStoneCameraDAL)
        /// <summary>
        /// These templates take the server id as {0} and the camera id as {1}, filled by
        /// string.Format. For server 3 and camera 12 this one becomes DELETE SA_VIDEO_CAMERADOOR
        /// WHERE DVRID = 3 AND CAMERAID = 12.
        /// </summary>
        private const string _delDoorMapping = @"
            DELETE SA_VIDEO_CAMERADOOR
            WHERE  DVRID = {0}
            AND    CAMERAID = {1}
            ";
        private const string _delInputMapping = @"
            DELETE SA_VIDEO_CAMERAIN 
            WHERE  DVRID = {0}
            AND    CAMERAID = {1}
            ";
        private const string _delReaderMapping = @"
            DELETE SA_VIDEO_CAMERAREADER 
            WHERE  DVRID = {0}
            AND    CAMERAID = {1}
            ";

        /// <summary>
        /// The company and zone tables name their key columns DvrIDX and CameraID, but they are
        /// filled with the same server and camera ids.
        /// </summary>
        private const string _delCompanyCamera = @"
            DELETE SA_ACC_CompanyCamera
            WHERE  DvrIDX = {0}
            AND    CameraID = {1}
            ";

        private const string _delZoneCamera = @"
            DELETE SA_ACC_ZoneCamera
            WHERE  DvrIDX = {0}
            AND    CameraID = {1}
            ";
        #endregion

        #region Save/Delete MileStoneCameraInfo
        /// <summary>
        /// Inserts when Flag is false and updates otherwise, then removes plan items and, for a
        /// camera not in use, its mappings, all in one transaction. Messages are appended to
        /// msgList and that same list is returned, while bRtn reports success.
        /// </summary>
        public List<LocalizableStarMessage> Save(List<LocalizableStarMessage> msgList, RegMileStoneCameraDM mscDm, out bool bRtn)
        {
            bRtn = true;

            // The using blocks dispose the transaction and then the connection before the success
            // message is built.
            using (OleDbConnection connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                connection.Open();
                using (OleDbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        if (mscDm.Flag == false)
                        {
                            // Example: with a largest existing id of 7 the new camera gets 8. A
                            // result of 0, which GetMileStoneCameraId also returns when its query
                            // throws, gives 1. The id is written back into mscDm, so the later
                            // deletes and the caller see it.
                            int nameNumber = this.GetMileStoneCameraId(transaction);
                            if (nameNumber == 0) mscDm.CameraId = 1;
                            else mscDm.CameraId = nameNumber + 1;
                            this.InsertCameraInfo(transaction, mscDm);
                        }
                        else
                        {
                            this.UpdateCameraInfo(transaction, mscDm);
                        }

                        // 계획도 지우기 
                        if (mscDm.IsDeletePlanAllItem)
                        {
                            DeletePlanAllItem(transaction, mscDm);
                        }
                        else if (mscDm.IsDeletePlanItem)
                        {
                            DeletePlanItem(transaction, mscDm);
                        }


                        // When the camera is switched off, its door, input, reader and zone links
                        // are removed inside the same transaction, while company-camera links
                        // stay.
                        if (!mscDm.IsUse)
                        {
                            SysVariable.QueryHelper.ExecuteNonQuery(transaction, string.Format(_delDoorMapping, mscDm.MilestoneServerId, mscDm.CameraId));
                            SysVariable.QueryHelper.ExecuteNonQuery(transaction, string.Format(_delInputMapping, mscDm.MilestoneServerId, mscDm.CameraId));
                            SysVariable.QueryHelper.ExecuteNonQuery(transaction, string.Format(_delReaderMapping, mscDm.MilestoneServerId, mscDm.CameraId));
                            SysVariable.QueryHelper.ExecuteNonQuery(transaction, string.Format(_delZoneCamera, mscDm.MilestoneServerId, mscDm.CameraId));
                        }
                        // Commit runs only after every step above has succeeded; any exception
                        // skips it and lands in the catch.
                        transaction.Commit();
                        bRtn = true;
                    }
                    catch
                    {
                        // ADO.NET clears Connection once a transaction has been committed or
                        // rolled back, so this check avoids calling Rollback on a finished
                        // transaction.
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        // The message is looked up by key through the localizer and its @@Value
                        // piece is filled with the camera name. The early return skips the success
                        // message below.
                        LocalizableStarMessage failMessage = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed");
                        failMessage.AddMessagePiece("@@Value", mscDm.CameraName);
                        msgList.Add(failMessage);
                        bRtn = false;
                        return msgList;
                    }
                }
            }

            // Reached only after a commit, once the connection has been disposed.
            LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
            msg.AddMessagePiece("@@Value", mscDm.CameraName);
            msgList.Add(msg);
            return msgList;
        }

        /// <summary>
        /// Parameter names are only labels here; the order of the Add calls is what binds them to
        /// the twelve ? markers.
        /// </summary>
        private void InsertCameraInfo(OleDbTransaction tran, RegMileStoneCameraDM mscDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_mileStoneServerId", OleDbType.Integer)).Value = mscDm.MilestoneServerId;
            paramList.Add(new OleDbParameter("p_cameraId", OleDbType.Integer)).Value = mscDm.CameraId;
            paramList.Add(new OleDbParameter("p_cameraName", OleDbType.VarWChar)).Value = mscDm.CameraName;
            paramList.Add(new OleDbParameter("p_isUse", OleDbType.Boolean)).Value = mscDm.IsUse;
            paramList.Add(new OleDbParameter("p_isPtz", OleDbType.Boolean)).Value = mscDm.IsPtz;
            paramList.Add(new OleDbParameter("p_blfId", OleDbType.Integer)).Value = mscDm.BuildingFloorId;
            paramList.Add(new OleDbParameter("p_usePlan", OleDbType.Boolean)).Value = mscDm.IsUseMap;
            paramList.Add(new OleDbParameter("p_useIcon", OleDbType.Boolean)).Value = mscDm.IsUseIcon;
            paramList.Add(new OleDbParameter("p_icnGroupId", OleDbType.Integer)).Value = mscDm.IconGroupId;
            paramList.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = mscDm.Description;
            paramList.Add(new OleDbParameter("p_cameraObjectId", OleDbType.VarWChar)).Value = mscDm.CameraObjectId;
            paramList.Add(new OleDbParameter("p_availablePTZ", OleDbType.VarWChar)).Value = mscDm.AvailablePTZ;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insMileStoneCamera, paramList);
        }

        /// <summary>
        /// Same pattern as InsertCameraInfo but with nine parameters, the two key values last to
        /// match the WHERE clause.
        /// </summary>
        private void UpdateCameraInfo(OleDbTransaction tran, RegMileStoneCameraDM mscDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_isUse", OleDbType.Boolean)).Value = mscDm.IsUse;
            paramList.Add(new OleDbParameter("p_isPtz", OleDbType.Boolean)).Value = mscDm.IsPtz;
            paramList.Add(new OleDbParameter("p_blfId", OleDbType.Integer)).Value = mscDm.BuildingFloorId;
            paramList.Add(new OleDbParameter("p_usePlan", OleDbType.Boolean)).Value = mscDm.IsUseMap;
            paramList.Add(new OleDbParameter("p_useIcon", OleDbType.Boolean)).Value = mscDm.IsUseIcon;
            paramList.Add(new OleDbParameter("p_icnGroupId", OleDbType.Integer)).Value = mscDm.IconGroupId;
            paramList.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = mscDm.Description;
            paramList.Add(new OleDbParameter("p_mileStoneServerId", OleDbType.Integer)).Value = mscDm.MilestoneServerId;
            paramList.Add(new OleDbParameter("p_cameraId", OleDbType.Integer)).Value = mscDm.CameraId;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updMileStoneCamera, paramList);
        }

        /// <summary>
        /// Removes one camera and all rows linked to it in a single transaction. On failure
        /// everything is rolled back and the failure message is appended instead of the success
        /// one.
        /// </summary>
        public List<LocalizableStarMessage> Delete(List<LocalizableStarMessage> msgList, RegMileStoneCameraDM mscDm, out bool bRtn)
        {
            bRtn = true;
            using (OleDbConnection connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                connection.Open();
                using (OleDbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        this.DeleteCameraInfo(transaction, mscDm);
                        transaction.Commit();
                        bRtn = true;
                    }
                    catch
                    {
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        LocalizableStarMessage failMessage = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed");
                        failMessage.AddMessagePiece("@@Value", mscDm.CameraName);
                        msgList.Add(failMessage);
                        bRtn = false;
                        return msgList;
                    }
                }
            }

            LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
            msg.AddMessagePiece("@@Value", mscDm.CameraName);
            msgList.Add(msg);
            return msgList;
        }

        /// <summary>
        /// Parameterized deletes run first, in the order input, reader, camera. Plan items follow,
        /// then the formatted deletes for door, input, reader, company and zone links. An exception
        /// at any step propagates to Delete, which rolls back.
        /// </summary>
        private void DeleteCameraInfo(OleDbTransaction tran, RegMileStoneCameraDM mscDm)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_mileStoneServerId", OleDbType.Integer)).Value = mscDm.MilestoneServerId;
            paramList.Add(new OleDbParameter("p_cameraId", OleDbType.Integer)).Value = mscDm.CameraId;
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCameraIn, paramList);
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCameraReader, paramList);
            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCamera, paramList);

            // 계획도 지우기 
            this.DeletePlanAllItem(tran, mscDm);

            SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delDoorMapping, mscDm.MilestoneServerId, mscDm.CameraId));
            SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delInputMapping, mscDm.MilestoneServerId, mscDm.CameraId));
            SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delReaderMapping, mscDm.MilestoneServerId, mscDm.CameraId));
            SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delCompanyCamera, mscDm.MilestoneServerId, mscDm.CameraId));
            SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delZoneCamera, mscDm.MilestoneServerId, mscDm.CameraId));
        }

        /// <summary>
        /// A new RegPlanDAL is created per call and works on the caller's transaction, so its
        /// deletes commit or roll back with the camera change. It receives the 'M' kind with the
        /// server and camera ids.
        /// </summary>
        private void DeletePlanAllItem(OleDbTransaction transaction, RegMileStoneCameraDM mscDm)
        {
            RegPlanDAL regPlanDAL = new RegPlanDAL();

            regPlanDAL.DeletePlanAllItem(transaction, 'M', mscDm.MilestoneServerId, mscDm.CameraId);
        }

        /// <summary>
        /// Like DeletePlanAllItem, but also passes PlanID so only that plan's items are removed.
        /// </summary>
        private void DeletePlanItem(OleDbTransaction transaction, RegMileStoneCameraDM mscDm)
        {
            RegPlanDAL regPlanDAL = new RegPlanDAL();

            regPlanDAL.DeletePlanItem(transaction, 'M', mscDm.PlanID, mscDm.MilestoneServerId, mscDm.CameraId);
        }

        #endregion

        #region Search Query
        /// <summary>
        /// Runs without a transaction and returns the table from FillDataTable unchanged.
        /// </summary>
        public DataTable GetBuildingFloorInfo()
        {
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_selBuildingFloorInfo);
            return dt;

        }
        /// <summary>
        /// Returns the placeholder row followed by one row per icon group that has an image with
        /// ICNSTATE 1.
        /// </summary>
        public DataTable GetCameraIconInfo()
        {
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_selCameraIconList);
            return dt;

        }
        /// <summary>
        /// Lists every DVR whose ModelName is Milestone; the query takes no filter value.
        /// </summary>
        public DataTable FillMileStoneServerInfoGridCmb()
        {
            OleDbParamList paramList = new OleDbParamList();
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_selMileStoneServer);
            return dt;
        }

        /// <summary>
        /// Returns the cameras of the given server only if it is a Milestone DVR; otherwise the
        /// table is empty.
        /// </summary>
        public DataTable FillMileStoneCameraInfo(int msid)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_milestoneServerId", OleDbType.Integer)).Value = msid;
            DataTable dt = SysVariable.QueryHelper.FillDataTable(_selCameraInfo, paramList);
            return dt;
        }
        /// <summary>
        /// Reads MAX(CAMERAID) on the given transaction, so it sees rows written earlier in that
        /// transaction, and converts it with Func.ConvInt. Any exception is caught and leaves the
        /// result at 0.
        /// </summary>
        private Int32 GetMileStoneCameraId(OleDbTransaction tran)
        {
            Int32 count = 0;

            try
            {
                count = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(tran, _selCameraId));
            }
            catch
            {
            }

            return count;
        }

        /// <summary>
        /// An empty string returns every Milestone camera. Otherwise the trimmed text is wrapped in
        /// % wildcards, so "Gate " searches for %Gate%, and a string of spaces passes the empty
        /// check and becomes %%. The argument must not be null, since Trim is called on it.
        /// </summary>
        public DataTable SearchMileStoneCamera(string mileStoneCameraName)
        {
            DataTable dt = null;
            StringBuilder sqlBuilder = new StringBuilder();
            if (mileStoneCameraName != string.Empty)
            {
                sqlBuilder.Append(_searchMileStoneCamera);
                sqlBuilder.Append(" WHERE CAMERANAME LIKE ?");
                OleDbParamList paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("p_cameraName", OleDbType.VarWChar)).Value = "%" + mileStoneCameraName.Trim() + "%";
                dt = SysVariable.QueryHelper.FillDataTable(sqlBuilder.ToString(), paramList);
            }
            else
            {
                sqlBuilder.Append(_searchMileStoneCamera);
                dt = SysVariable.QueryHelper.FillDataTable(sqlBuilder.ToString());
            }
            return dt;
        }

        #endregion
        #region SearchDel
        /// <summary>
        /// Deletes every listed camera in one transaction. On failure nothing is deleted and the
        /// result carries only Err_Delete_Failed. On success it carries Info_Delete_Succeed plus
        /// one Info_Action_Succeed log message per camera name. An empty list commits nothing and
        /// still reports success.
        /// </summary>
        public ActionResult SearchDelete(List<RegMileStoneCameraDM.stMileStoneCameraDM> structMileStoneCamera)
        {
            ActionResult result = null;

            using (OleDbConnection connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString))
            {
                connection.Open();
                using (OleDbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        DeleteSearchMileStoneCamera(transaction, structMileStoneCamera);
                        transaction.Commit();
                    }
                    catch
                    {
                        if (transaction.Connection != null)
                        {
                            transaction.Rollback();
                        }
                        result = new ActionResult("Err_Delete_Failed");
                        return result;
                    }
                }
            }
            result = new ActionResult("Info_Delete_Succeed");
            foreach (RegMileStoneCameraDM.stMileStoneCameraDM item in structMileStoneCamera)
            {
                LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                msg.AddMessagePiece("@@Value", item._CameraName);
                result.LogMessages.Add(msg);
            }
            return result;
        }
        /// <summary>
        /// Two parameters are created once, and their values are replaced for each camera. Input,
        /// reader and camera rows are deleted here, together with plan, door, company and zone links.
        /// </summary>
        private void DeleteSearchMileStoneCamera(OleDbTransaction tran, List<RegMileStoneCameraDM.stMileStoneCameraDM> structMileStoneCamera)
        {

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_mileStoneServerId", OleDbType.Integer));
            paramList.Add(new OleDbParameter("p_mileStoneCameraId", OleDbType.Integer));
            foreach (RegMileStoneCameraDM.stMileStoneCameraDM item in structMileStoneCamera)
            {
                // The values are set before each camera's three parameterized deletes, which read
                // them when they execute.
                paramList[0].Value = item._MileStoneServerId;
                paramList[1].Value = item._CameraId;
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCameraIn, paramList);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCameraReader, paramList);
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delMileStoneCamera, paramList);

                // Plan items for this camera are removed on the same transaction, with both ids
                // passed through Func.ConvInt.
                new RegPlanDAL().DeletePlanAllItem(tran, 'M', Func.ConvInt(item._MileStoneServerId), Func.ConvInt(item._CameraId));
                // Door, company and zone links are removed through the formatted templates using
                // this item's ids.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delDoorMapping, item._MileStoneServerId, item._CameraId));
                SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delCompanyCamera, item._MileStoneServerId, item._CameraId));
                SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delZoneCamera, item._MileStoneServerId, item._CameraId));
            }
        }
        #endregion
    }
}
