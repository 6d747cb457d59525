/*
 * Stores and reads rotation schedules: a header row in A_OM_ROTATION_SCHEDULE plus ordered member
 * rotations in A_OM_ROTATION_SCHEDULE_SET. Save sends a schedule to Insert or Update by its RosId.
 * Insert, Update and Delete each open their own OleDb connection and transaction, run private
 * helpers in a fixed order and commit. On any exception they roll back and return a failure
 * ActionResult instead of throwing. The read methods return DataTables for the edit and search
 * grids through QueryHelper. Most queries use positional ? placeholders, so parameters must be
 * added in the same order as the placeholders appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.TimeAttendance;
using Jalrevio.Functions;



namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Summary description for ShiftRotationDAL.
    /// </summary>
    public class ShiftRotationDAL
    {
        #region SQL

        #region SELECT

        /// <summary>
        /// WHERE 1=1 lets GetShiftRotationScheduleInfo append an optional AND clause and then the
        /// ORDER BY without checking whether a WHERE already exists.
        /// </summary>
        private const string _selShiftRotationScheduleInfo = " SELECT ROSID, CMPID, ROSNAME, ROSDESCRIPTION FROM A_OM_ROTATION_SCHEDULE WHERE 1=1 ";

        #endregion

        #region INSERT / UPDATE / DELETE

        /// <summary>
        /// ROSID is not in the column list, so the database assigns it; Insert reads it back
        /// afterwards through _selMaxRosId. Values bind in the order CmpId, RosName,
        /// RosDescription.
        /// </summary>
        private const string _insShiftRotationScheudle = " INSERT INTO A_OM_ROTATION_SCHEDULE (CMPID,ROSNAME,ROSDESCRIPTION) VALUES (?,?,?) ";
        /// <summary>
        /// One row is written per member rotation; ROSSEQ holds the member's position within the
        /// schedule.
        /// </summary>
        private const string _insShiftRotationScheduleSet = " INSERT INTO A_OM_ROTATION_SCHEDULE_SET (ROSID,ROTID,ROSSEQ) VALUES (?,?,?) ";
        /// <summary>
        /// Placeholders bind in the order name, description, company, schedule id;
        /// UpdateShiftRotationSchedule adds its parameters in exactly that order.
        /// </summary>
        private const string _updShiftRotationSchedule = " UPDATE A_OM_ROTATION_SCHEDULE SET ROSNAME = ? , ROSDESCRIPTION = ? WHERE CMPID = ? AND ROSID = ? ";
        /// <summary>
        /// Matches on ROSID alone, with no company condition.
        /// </summary>
        private const string _delRotationSchedule = " DELETE FROM A_OM_ROTATION_SCHEDULE WHERE ROSID = ? ";
        /// <summary>
        /// Removes every member row of one schedule; Update uses it before re-inserting the
        /// members, and both delete paths use it.
        /// </summary>
        private const string _delRotationScheduleSet = " DELETE FROM A_OM_ROTATION_SCHEDULE_SET WHERE ROSID = ? ";
        /// <summary>
        /// In SQL Server this returns the last identity value generated on the connection in any
        /// scope, so it is read on the same transaction immediately after the header insert.
        /// </summary>
        private const string _selMaxRosId = " SELECT @@IDENTITY ";

        #endregion

        #region SELECT

        // 회전그룹 스케줄 등록후 회전그룹 인포들 DataGrid Display
        private const string _selRotationNotSchedule = @" SELECT  ROTID,ROTNAME FROM A_OM_ROTATION
                                                          WHERE CMPID = ? 
                                                          AND ROTID NOT IN ( SELECT ROTID
                                                                             FROM A_OM_ROTATION_SCHEDULE_SET
                                                                             WHERE ROSID = ? 
                                                                             GROUP BY ROTID) 
                                                          ORDER BY ROTID ";
        //독 스케줄 신규생성/수정 회전그룹내의 근무코드 Information
        // GRID
        private const string _selRotationSetNotSchedule = @" SELECT A.ROTID, A.ROTNAME, A.ROTDESCRIPTION, B.ROESEQ, B.SHFID, B.WRCID, B.WRCSEQ,
                                                                   (SELECT WRCNAME FROM A_BS_WORKCODE P WHERE P.WRCID = B.WRCID) WRCNAME,
                                                                   (SELECT SHFNAME FROM A_OM_SHIFT Q WHERE Q.SHFID = B.SHFID) SHFNAME
                                                             FROM A_OM_ROTATION A
                                                             LEFT OUTER JOIN A_OM_ROTATION_SET B ON A.ROTID = B.ROTID
                                                             LEFT OUTER JOIN A_BS_WORKCODE C ON C.WRCID = B.WRCID
                                                             WHERE A.CMPID = ? 
                                                             AND A.ROTID NOT IN (SELECT ROTID
                                                                                 FROM A_OM_ROTATION_SCHEDULE_SET
                                                                                 WHERE ROSID = ?
                                                                                 GROUP BY ROTID )
                                                             ORDER BY A.ROTID, B.ROESEQ ";
        // Gird 출력.
        // 이미 기등록된 스케줄의 Grid Display
        private const string _selRotationSetSchedule = @" SELECT A.ROTID, B.ROTName, B.ROTDescription, C.ROESEQ, C.SHFID, C.WRCID, C.WRCSEQ,
                                                                (SELECT WRCName FROM A_BS_WORKCODE P WHERE P.WRCID = C.WRCID) WRCName,
                                                                (SELECT SHFName FROM A_OM_SHIFT Q WHERE Q.SHFID = C.SHFID) SHFName
                                                          FROM   A_OM_ROTATION_SCHEDULE_SET A
                                                                LEFT OUTER JOIN A_OM_ROTATION B
                                                                ON A.ROTID = B.ROTID
                                                                LEFT OUTER JOIN A_OM_ROTATION_SET C
                                                                ON A.ROTID = C.ROTID
                                                                LEFT OUTER JOIN A_BS_WORKCODE D
                                                                ON C.WRCID = D.WRCID
                                                         WHERE  B.CMPID = ? 
                                                         AND    A.ROSID = ?
                                                         ORDER BY A.ROTID, c.ROESEQ ";
        /*
         *   스케줄중복 체크
         */
        // 근무회전 스케줄 중복체크 ( insert )
        private const string _selExistRotationScheduleName = " SELECT ROSNAME FROM A_OM_ROTATION_SCHEDULE WHERE ROSNAME = ? ";

        // 근무회전  스케줄 중복체크 ( Update )
        private const string _selExistRoataionScheduleNameUpdateMode = @" SELECT ROSNAME
                                                                          FROM ( SELECT ROSNAME FROM A_OM_ROTATION_SCHEDULE
                                                                                 WHERE ROSNAME NOT IN (?)) A
                                                                          WHERE ROSNAME = ? ";
        /*
         * 시차계산 쿼리문
         */
        // Update or Insert 시 쿼리문 입력
		private const string _selRotationShiftTime = @" SELECT SHFID,
                                                               A.WRCID,
                                                               (WRCSTARTPCN*2400+CAST(WRCSTARTTIME AS INT)-CAST(ISNULL(WRCSTARTRANGE,0) AS INT)) AS ABSOLUTEWRCSTIME, 
                                                               (WRCENDPCN*2400+CAST(WRCENDTIME AS INT)+CAST(ISNULL(WRCENDRANGE,0) AS INT)) AS ABSOLUTEWRCETIME
                                                        FROM   A_OM_ROTATION_SET A
                                                               LEFT OUTER JOIN A_BS_WORKCODE B
                                                               ON A.WRCID = B.WRCID
                                                        WHERE  ROTID = ?
                                                        ORDER  BY ROESEQ ";
        // RotationShiftSchedule Grid Display
        private const string _selRotationShiftInfo = @" SELECT A.ROSID, B.ROTID, C.ROTName, B.ROSSeq, C.ROTDescription
                                                        FROM A_OM_ROTATION_SCHEDULE A 
                                                        LEFT OUTER JOIN A_OM_ROTATION_SCHEDULE_SET B 
                                                        ON A.ROSID = B.ROSID
                                                        INNER JOIN A_OM_ROTATION C 
                                                        ON B.ROTID = C.ROTID
                                                        WHERE A.CMPID = ? AND A.ROSID = ? 
                                                        ORDER BY A.ROSID, B.ROSSeq  ";
        /*
         * SP 쿼리문
         */
        // Search Screen
        private const string _searchRotScheduleHeader = @"
            SELECT CONVERT(BIT,0) AS ""SELECT"", ROSID, A.CMPID, B.CMPNAME, ROSNAME, ROSDESCRIPTION 
	          FROM A_OM_ROTATION_SCHEDULE A
		           LEFT OUTER JOIN C_PSN_COMPANY B
		           ON A.CMPID = B.CMPID
	         WHERE 1=1
        ";
        // Sch Expaned Grid
        private const string _searchRotScheduleDetail = @"
             SELECT A.ROSID, A.CMPID, B.ROTID, C.ROTNAME, D.SHFID, E.SHFNAME, B.ROSSEQ, D.WRCID, F.WRCNAME, F.WRCSTARTTIME, F.WRCENDTIME
               FROM A_OM_ROTATION_SCHEDULE A 
		            LEFT OUTER JOIN A_OM_ROTATION_SCHEDULE_SET B 
		            ON A.ROSID = B.ROSID
		            INNER JOIN A_OM_ROTATION C 
		            ON B.ROTID = C.ROTID
		            LEFT OUTER JOIN A_OM_ROTATION_SET D
		            ON C.ROTID = D.ROTID
		            LEFT OUTER JOIN A_OM_SHIFT E
		            ON D.SHFID = E.SHFID
		            LEFT OUTER JOIN A_BS_WORKCODE F
		            ON D.WRCID = F.WRCID
              WHERE 1=1
        ";
        #endregion

        #endregion

        #region SAVE

        /// <summary>
        /// 회전스케줄 정보 Insert,Update
        /// </summary>
        /// <param name="shiftRotationDm"></param>
        /// <returns>Save Action Result</returns>
        public ActionResult Save(ShiftRotationDM shiftRotationDm)
        {
            // RosId 0 marks a schedule not yet stored; any other value is treated as an existing
            // key and goes to Update.
            if (shiftRotationDm.RosId == 0)
            {
                return Insert(shiftRotationDm);
            }
            return Update(shiftRotationDm);
        }


        /// <summary>
        /// 회전스케줄 Insert
        /// </summary>
        /// <param name="shiftRotationDm"></param>
        /// <returns>Insert Action Result</returns>
        public ActionResult Insert(ShiftRotationDM shiftRotationDm)
        {
            // Stays null until either the failure return in catch or the success return at the end
            // sets it.
            ActionResult result = null;

            // Each call owns its connection, so no connection or transaction is shared between
            // calls to this class.
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                // The header insert, identity read and member inserts share one transaction, so a
                // failure at any step leaves no partial schedule committed.
                using (System.Data.OleDb.OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // RosId in the data model is still 0 here; the header row gets its key
                        // from the database.
                        InsertShiftRotationSchedule(tran, shiftRotationDm);
                        // Reads back the key of the header row just inserted on this connection;
                        // the set rows below need it, so this must run after
                        // InsertShiftRotationSchedule and before InsertShiftRotationScheduleSet,
                        // inside the same transaction.
                        UpdateRosId(tran, shiftRotationDm);
                        // Writes one member row per row of DtRotationInfo using the RosId that
                        // UpdateRosId just stored in the model.
                        InsertShiftRotationScheduleSet(tran, shiftRotationDm);
                        tran.Commit();
                    }
                    catch
                    {
                        // An OleDbTransaction reports a null Connection once it has been committed
                        // or rolled back, so Rollback is only attempted on a transaction that is
                        // still open.
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }

                        // The exception itself is dropped and only the message key is returned. If
                        // the failure came after UpdateRosId, shiftRotationDm.RosId already holds
                        // the identity value of the rolled-back header.
                        result = new ActionResult("Err_Action_Failed", shiftRotationDm.RosId);
                        // Fills the @@Value placeholder of the message with the schedule name.
                        result.Message.AddMessagePiece("@@Value", shiftRotationDm.RosName);
                        return result;
                    }
                    finally
                    {
                        // This finally runs on both the early return from catch and the normal
                        // path, releasing the transaction and connection before the using blocks
                        // close.
                        tran.Dispose();
                        conn.Dispose();
                    }
                }
            }

            // Reached only after Commit. RosId now holds the new key, so the result identifies the
            // stored schedule.
            result = new ActionResult("Info_Action_Succeed", shiftRotationDm.RosId);
            result.Message.AddMessagePiece("@@Value", shiftRotationDm.RosName);
            return result;
        }

        /// <summary>
        /// 회전스케줄 Update
        /// </summary>
        /// <param name="shiftRotationDm"></param>
        /// <returns>Update Action Result</returns> 
        public ActionResult Update(ShiftRotationDM shiftRotationDm)
        {
            ActionResult result = null;

            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                using (System.Data.OleDb.OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // The header update matches on both CMPID and ROSID, so a RosId that
                        // belongs to another company changes no header row.
                        UpdateShiftRotationSchedule(tran, shiftRotationDm);
                        // Members are replaced wholesale: all existing set rows are deleted and
                        // then rebuilt from DtRotationInfo. The delete must come first, or the
                        // re-insert would duplicate every member.
                        DeleteShiftRotationScheduleSet(tran, shiftRotationDm);
                        // The new member order comes only from the ROSSEQ values in
                        // DtRotationInfo.
                        InsertShiftRotationScheduleSet(tran, shiftRotationDm);
                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }

                        // Same failure shape as Insert: the message key, the schedule id and the
                        // name as @@Value.
                        result = new ActionResult("Err_Action_Failed", shiftRotationDm.RosId);
                        result.Message.AddMessagePiece("@@Value", shiftRotationDm.RosName);
                        return result;
                    }
                    finally
                    {
                        tran.Dispose();
                        conn.Dispose();
                    }
                }
            }

            // Reached only after the header and member rewrite have committed together.
            result = new ActionResult("Info_Action_Succeed", shiftRotationDm.RosId);
            result.Message.AddMessagePiece("@@Value", shiftRotationDm.RosName);
            return result;
        }

        /// <summary>
        /// 회전스케줄 Delete
        /// </summary>
        /// <param name="shiftRotationDm"></param>
        /// <returns>Delete Action Result</returns>
        public ActionResult Delete(ShiftRotationDM shiftRotationDm)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                using (System.Data.OleDb.OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // The RelationTableDeleteTA procedure runs first, then the header delete,
                        // then the member delete, all in the same transaction.
                        DeleteRelationTalbe(tran, shiftRotationDm);
                        DeleteShiftRotationSchedule(tran, shiftRotationDm);
                        DeleteShiftRotationScheduleSet(tran, shiftRotationDm);
                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }

                        // A failure in any of the three steps rolls back all of them before this
                        // result is built.
                        result = new ActionResult("Err_Action_Failed", shiftRotationDm.RosId);
                        result.Message.AddMessagePiece("@@Value", shiftRotationDm.RosName);
                        return result;
                    }
                    finally
                    {
                        tran.Dispose();
                        conn.Dispose();
                    }
                }
            }

            // The success message carries the id and name of the schedule just removed.
            result = new ActionResult("Info_Action_Succeed", shiftRotationDm.RosId);
            result.Message.AddMessagePiece("@@Value", shiftRotationDm.RosName);

            return result;
        }

        /// <summary>
        /// Search Screen Grid Multi-Delete
        /// </summary>
        /// <param name="deleteShiftList">삭제할 DataModel 목록</param>
        /// <returns>Delete Action Result</returns>
        public ActionResult SearchDelete(List<ShiftRotationDM> deleteShiftList)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();

                using (System.Data.OleDb.OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // Each helper loops over the whole list. The relation procedure runs for
                        // every schedule first, then every header is deleted, then every member
                        // set.
                        DeleteRelationTalbe(tran, deleteShiftList);
                        DeleteShiftRotationSchedule(tran, deleteShiftList);
                        DeleteShiftRotationScheduleSet(tran, deleteShiftList);
                        // The whole list commits as one unit, so one failing schedule rolls back
                        // the deletion of all the others.
                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }

                        // The failure result names no schedule, because the failing item is not
                        // known here.
                        result = new ActionResult("Err_Delete_Failed");
                    
                        return result;
                    }
                    finally
                    {
                        tran.Dispose();
                        conn.Dispose();
                    }   
                }
            }

            // An empty list commits nothing and still returns this success result, with no log
            // entries.
            result = new ActionResult("Info_Delete_Succeed");

            // One log message is added per deleted schedule, each carrying that schedule's name as
            // @@Value.
            LocalizableStarMessage starMsg;
            foreach (ShiftRotationDM dm in deleteShiftList)
            {
                starMsg = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                starMsg.AddMessagePiece("@@Value", dm.RosName);
                result.LogMessages.Add(starMsg);
            }

            return result;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// A_OM_ROTATION_SCHEDULE 에 Row 추가
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftRotationDm"></param>
        private void InsertShiftRotationSchedule(OleDbTransaction tran, ShiftRotationDM shiftRotationDm)
        {
            // The parameter names are only labels; the values bind by position to VALUES (?,?,?).
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = shiftRotationDm.CmpId;
            paramList.Add(new OleDbParameter("p_rosName", OleDbType.VarWChar)).Value = shiftRotationDm.RosName;
            paramList.Add(new OleDbParameter("p_rosDescription", OleDbType.VarWChar)).Value = shiftRotationDm.RosDescription;

            // No key comes back from the insert itself; UpdateRosId fetches it in a separate
            // statement on the same transaction.
            QueryHelper.ExecuteNonQuery(tran, _insShiftRotationScheudle, paramList);
        }

        /// <summary>
        /// Rotation Shift Schdule Maximun Value
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftRotationDm"></param>
        private void UpdateRosId(OleDbTransaction tran, ShiftRotationDM shiftRotationDm)
        {
            // Stays 0 only if the read below throws, and in that case the exception is rethrown,
            // so 0 is never written into the model.
            int rosId = 0;

            try
            {
                // Any failure to read the new key is passed on, so the transaction is aborted.
                rosId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxRosId));
            }
            catch
            {
                throw;
            }

            // Stores the key in the model through its own UpdateRosId method.
            // InsertShiftRotationScheduleSet and the result built by Insert both read it from
            // there.
            shiftRotationDm.UpdateRosId(rosId);
        }


        /// <summary>
        /// Rotation Shift Schedule Set Insert
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftRotationDm"></param>
        private void InsertShiftRotationScheduleSet(OleDbTransaction tran, ShiftRotationDM shiftRotationDm)
        {
            // One parameter list is reused for every row. Index 0 keeps the schedule id, while
            // indexes 1 and 2 are overwritten each time through the loop.
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = shiftRotationDm.RosId;
            paramList.Add(new OleDbParameter("p_rotId", OleDbType.Integer));
            paramList.Add(new OleDbParameter("p_rosSeq", OleDbType.Integer));

            // An empty DtRotationInfo leaves the schedule with no member rows. Each row must
            // supply ROTID and ROSSEQ columns.
            foreach (DataRow row in shiftRotationDm.DtRotationInfo.Rows)
            {
                // Example: rows (ROTID 5, ROSSEQ 1) and (ROTID 9, ROSSEQ 2) with RosId 12 produce
                // the inserts (12,5,1) and (12,9,2).
                paramList[1].Value = Func.ConvInt(row["ROTID"]);
                paramList[2].Value = Func.ConvInt(row["ROSSEQ"]);

                QueryHelper.ExecuteNonQuery(tran, _insShiftRotationScheduleSet, paramList);
            }
        }


		/// <summary>
        /// A_OM_ROTATION_SCHEDULE Update
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftRotationDm"></param>
        private void UpdateShiftRotationSchedule(OleDbTransaction tran, ShiftRotationDM shiftRotationDm)
        {
            // The add order here must stay name, description, company, id to match the SET and
            // WHERE placeholders; swapping two Add calls would swap the stored values.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_rosName", OleDbType.VarWChar)).Value = shiftRotationDm.RosName; ;
            paramList.Add(new OleDbParameter("p_rosDescription", OleDbType.VarWChar)).Value = shiftRotationDm.RosDescription;
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = shiftRotationDm.CmpId;
            paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = shiftRotationDm.RosId;

            QueryHelper.ExecuteNonQuery(tran, _updShiftRotationSchedule, paramList);
        }



        /// <summary>
        /// A_OM_ROTATION_SCHEDULE_SET row delete
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftRotationDm"></param>
        private void DeleteShiftRotationScheduleSet(OleDbTransaction tran, ShiftRotationDM shiftRotationDm)
        {

            // Used by Update before the members are re-inserted and by Delete after the header row
            // is removed.
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = shiftRotationDm.RosId;
            QueryHelper.ExecuteNonQuery(tran, _delRotationScheduleSet, paramList);
        }

        /// <summary>
        /// A_OM_ROTATION_SCHEDULE row delete
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="shiftRotationDm"></param>
        private void DeleteShiftRotationSchedule(OleDbTransaction tran, ShiftRotationDM shiftRotationDm)
        {
            // Removes the header row by id only; member rows are removed by the separate set
            // delete.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = shiftRotationDm.RosId;
            QueryHelper.ExecuteNonQuery(tran, _delRotationSchedule, paramList);
        }
        /// <summary>
        /// 외부키 걸려있는 테이블 스케줄.회전 첵크 프로시줘 EXEC RelationTableDeleteTA '스케줄ID','',''
        /// </summary>
        /// <param name="tran">DB 트렌젝션</param>
        /// <param name="shiftRotationDm">삭제할 DataModel</param>
        private void DeleteRelationTalbe(OleDbTransaction tran, ShiftRotationDM shiftRotationDm)
        {
            // Builds the procedure call as text from the schedule id, an empty second argument and
            // the literal ROSID. For example, RosId 12 gives EXEC RelationTableDeleteTA
            // '12','','ROSID'.
            string spText = "EXEC RelationTableDeleteTA '{0}','{1}','{2}'";
            spText = string.Format(spText, Func.ConvStr(shiftRotationDm.RosId), "", "ROSID");

            // Runs as CommandType.Text with no parameter list, because the arguments are already
            // in the text.
            QueryHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, spText, null);
        }

        /// <summary>
        /// List version of the same call: one EXEC per schedule, in list order, all on the caller's
        /// transaction.
        /// </summary>
        private void DeleteRelationTalbe(OleDbTransaction tran, List<ShiftRotationDM> deleteShiftList)
        {
            string spText;

            foreach (ShiftRotationDM dm in deleteShiftList)
            {
                spText = string.Empty;
                spText = "EXEC RelationTableDeleteTA '{0}','{1}','{2}'";
                spText = string.Format(spText, Func.ConvStr(dm.RosId), "", "ROSID");

                QueryHelper.ExecuteNonQuery(tran, System.Data.CommandType.Text, spText, null);
            }
        }
        /// <summary>
        /// The list is cleared after each execute so every command carries exactly one parameter;
        /// without Clear, the second schedule would send two values for one placeholder.
        /// </summary>
        private void DeleteShiftRotationScheduleSet(OleDbTransaction tran, List<ShiftRotationDM> deleteShiftList)
        {
            OleDbParamList paramList = new OleDbParamList();

            foreach (ShiftRotationDM dm in deleteShiftList)
            {
                paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = dm.RosId;
                QueryHelper.ExecuteNonQuery(tran, _delRotationScheduleSet, paramList);
                paramList.Clear();
            }
        }

        /// <summary>
        /// Same one-parameter reuse pattern as the set delete, applied to the header table.
        /// </summary>
        private void DeleteShiftRotationSchedule(OleDbTransaction tran, List<ShiftRotationDM> deleteShiftList)
        {
            OleDbParamList paramList = new OleDbParamList();

            foreach (ShiftRotationDM dm in deleteShiftList)
            {
                paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = dm.RosId;
                QueryHelper.ExecuteNonQuery(tran, _delRotationSchedule, paramList);
                paramList.Clear();
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        ///  Rotation Shift Information
        /// </summary>
        /// <param name="cmpId"></param>
        /// <returns></returns>
        public DataTable GetShiftRotationScheduleInfo(int cmpId)
        {
            // cmpId 0 means no company filter. Otherwise the id is written into the text; for
            // example, 3 gives WHERE 1=1 AND CMPID = 3 ORDER BY ROSID.
            StringBuilder sbQuery = new StringBuilder();

            sbQuery.Append(_selShiftRotationScheduleInfo);
            if (cmpId != 0)
            {
                sbQuery.AppendFormat(" AND CMPID = {0}", cmpId);
            }
            sbQuery.Append(" ORDER BY ROSID ");
            // No parameter list is passed, since the only filter value is already in the query
            // text.
            return QueryHelper.FillDataTable(sbQuery.ToString());
        }

        /// <summary>
        /// Shift Rotation Schedule Input을 위한 Group
        /// </summary>
        /// <param name="cmpId"></param>
        /// <param name="rosId"></param>
        /// <returns></returns>
        public DataTable GetShiftGroup(int cmpId,int rosId)
        {
            // Returns ROTID and ROTNAME for rotations of cmpId that are not already members of
            // schedule rosId, ordered by ROTID, for choosing new members.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = rosId;

            return QueryHelper.FillDataTable(_selRotationNotSchedule, paramList);
        }

        /// <summary>
        /// 회전근무 스케줄  회전그룹 선택 시 쓰이는 회전근무셋 Display
        /// </summary>
        /// <param name="cmpId"></param>
        /// <param name="rosId"></param>
        /// <returns></returns>
        public DataTable GetShiftGroupWorkCode(int cmpId, int rosId)
        {
            // Uses the same exclusion as GetShiftGroup but returns one row per rotation-set entry
            // with its work code and shift names. The left join keeps rotations that have no
            // entries, with null entry columns.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = rosId;

            return QueryHelper.FillDataTable(_selRotationSetNotSchedule, paramList);
        }

        /// <summary>
        /// Rotation Schedule Shift Group Info
        /// </summary>
        /// <param name="cmpId"></param>
        /// <param name="rosId"></param>
        /// <returns></returns>
        public DataTable GetRotationShiftGroupWorkCode(int cmpId, int rosId)
        {
            // Lists the current members of rosId with their entries. The company filter is applied
            // to the rotation table, and rows are ordered by rotation id and then ROESEQ, not by
            // ROSSEQ.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = rosId;

            return QueryHelper.FillDataTable(_selRotationSetSchedule, paramList);
        }

        /// <summary>
        /// 근무회전 스케줄명 중복체크
        /// </summary>
        /// <param name="rosName"></param>
        /// <returns>ROSNAME</returns>
        public string GetExistRosName(string rosName)
        {
            // The name lookup has no company condition, so a schedule of any company with the same
            // name is found.
            object existingName;

            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_rosName", OleDbType.VarWChar)).Value = rosName;

            existingName = QueryHelper.ExecuteScalar(_selExistRotationScheduleName, paramList);

            // Returns the name found, or whatever Func.ConvStr gives for the null scalar when no
            // row matches.
            return Func.ConvStr(existingName);
        }

        /// <summary>
        /// 근무회전 스케줄명 중복체크
        /// </summary>
        /// <param name="oldRosName"></param>
        /// <param name="newRosName"></param>
        /// <returns>ROSNAME</returns>
        public string GetExistRosNameUpdateMode(string oldRosName, string newRosName)
        {
            // The inner query drops rows named oldRosName and the outer query then looks for
            // newRosName. For example, old A and new A find nothing; old A and new B find B if a
            // schedule named B exists.
            object existingName;
            OleDbParamList paramList = new OleDbParamList();

            // Old name first, then new name, matching the NOT IN (?) placeholder and then the = ?
            // placeholder.
            paramList.Add(new OleDbParameter("p_oldRosName", OleDbType.VarWChar)).Value = oldRosName;
            paramList.Add(new OleDbParameter("p_newRosName", OleDbType.VarWChar)).Value = newRosName;

            existingName = QueryHelper.ExecuteScalar(_selExistRoataionScheduleNameUpdateMode, paramList);
            return Func.ConvStr(existingName);
        }

        /// <summary>
        /// Returns each entry of rotation rotId in ROESEQ order, with start and end points as plain
        /// integers. Start is day offset times 2400 plus the time cast to int, minus the start
        /// range; end adds the end range instead. Example: start offset 0, time 0900, range 30
        /// gives 870; end offset 1, time 0600, range 0 gives 3000.
        /// </summary>
        public DataTable GetCheckShiftRotationInfo(int rotId)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_rotId", OleDbType.Integer)).Value = rotId;

            return QueryHelper.FillDataTable(_selRotationShiftTime, paramList);
        }

        /// <summary>
        /// Rotation Shift Schedule Information Display
        /// </summary>
        /// <param name="cmpId"></param>
        /// <param name="rosId"></param>
        /// <returns></returns>
        public DataTable GetRotationShiftInfo(int cmpId, int rosId)
        {
            // The inner join to A_OM_ROTATION drops header rows that have no members, so a
            // schedule without set rows yields an empty table. Rows are ordered by ROSSeq.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpId;
            paramList.Add(new OleDbParameter("p_rosId", OleDbType.Integer)).Value = rosId;
            return QueryHelper.FillDataTable(_selRotationShiftInfo, paramList);
        }

        /// <summary>
        /// Search Display Grid
        /// </summary>
        /// <param name="Dm"></param>
        /// <returns></returns>
        public DataSet SearchGrid(ShiftRotationDM Dm)
        {
            // Builds the header and detail queries with the same filters, so the detail rows
            // belong to the headers returned.
            DataSet ds = new DataSet();
            DataTable dtHeader = new DataTable();
            DataTable dtDetail = new DataTable();

            StringBuilder sbQueryHeader = new StringBuilder();
            StringBuilder sbQueryDetail = new StringBuilder();

            sbQueryHeader.Append(_searchRotScheduleHeader);
            sbQueryDetail.Append(_searchRotScheduleDetail);

            // A null model or an empty name adds no name filter. Otherwise trailing spaces are
            // trimmed and quotes doubled before a substring match; for example, Night's becomes
            // N'%Night''s%'.
            if (Dm != null && Func.ConvStr(Dm.RosName).Length > 0)
            {
                sbQueryHeader.AppendFormat(@" AND ROSNAME LIKE N'%{0}%'", Dm.RosName.TrimEnd().Replace("'", "''"));
                sbQueryDetail.AppendFormat(@" AND A.ROSNAME LIKE N'%{0}%'", Dm.RosName.TrimEnd().Replace("'", "''"));
            }

            // The company filter comes from SysEnv.Application.CompanyId, not from the model, and
            // 0 means all companies. The A. prefix is required because the joined company table
            // also has CMPID.
            if (SysEnv.Application.CompanyId != 0)
            {
                sbQueryHeader.AppendFormat(" AND A.CMPID = {0}", SysEnv.Application.CompanyId);
                sbQueryDetail.AppendFormat(" AND A.CMPID = {0}", SysEnv.Application.CompanyId);
            }

            // The format string has no placeholder, so the string.Empty argument is unused and the
            // text is appended unchanged.
            sbQueryHeader.AppendFormat(" ORDER BY ROSID", string.Empty);
            // Detail rows are sorted by schedule and then by member position.
            sbQueryDetail.AppendFormat(" ORDER BY A.ROSID, B.ROSSEQ ");

            dtHeader = QueryHelper.FillDataTable(sbQueryHeader.ToString());
            dtDetail = QueryHelper.FillDataTable(sbQueryDetail.ToString());
            // Table index 0 is the header and index 1 is the detail; the relation below depends on
            // this order.
            ds.Tables.Add(dtHeader);
            ds.Tables.Add(dtDetail);
            // This Relations.Add overload also creates constraints, so header ROSID values must be
            // unique and every detail ROSID must appear among the headers. The shared filters keep
            // the detail rows inside the header set.
            ds.Relations.Add("dsRosRot", ds.Tables[0].Columns["ROSID"], ds.Tables[1].Columns["ROSID"]);

            return ds;
        }
        #endregion
		
    }
}
