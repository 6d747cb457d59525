/*
 * Reads and writes shift rotations: a header row in A_OM_ROTATION and ordered step rows in
 * A_OM_ROTATION_SET, each step pairing a shift with a work code. Save chooses Insert or Update.
 * Insert, Update, Delete and SearchDelete each open their own connection and one transaction, then
 * call private helpers that all run on that transaction in a fixed order. They commit, or roll
 * back on any exception, and report through an ActionResult instead of throwing. The
 * ShiftWorkCodeDM model is the shared state: Insert writes the new identity into it so the step
 * insert can use it. The select methods return DataTables or DataSets, some linked by a
 * DataRelation for master-detail display.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.OleDb;

//NameSpace: Jalrevio.Enterprise.TimeAttendance
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Holds no instance state beyond its constant SQL, so one instance can serve any number of
    /// calls. OleDb binds `?` placeholders by position, not by name, so the order of Add calls in
    /// each helper must match the order of `?` in its query.
    /// </summary>
    public class ShiftWorkCodeDAL
    {
        #region '=========================== Query Definition ==========================='

        #region ' Shift Rotation

        // Insert
        private const string _insShiftRotation = " INSERT INTO A_OM_ROTATION (CMPID,ROTNAME,ROTDESCRIPTION) VALUES (?,?,?) ";
        /// <summary>
        /// Placeholders bind in the order ROTID, ROESEQ, SHFID, WRCID, WRCSEQ, which is the order
        /// InsertShiftRotationSet adds its five parameters.
        /// </summary>
        private const string _insShiftRotationSet = " INSERT INTO A_OM_ROTATION_SET (ROTID,ROESEQ,SHFID,WRCID,WRCSEQ) VALUES (?,?,?,?,?) ";

        // Update
        private const string _updShiftRotation = " UPDATE A_OM_ROTATION SET ROTNAME = ? , ROTDESCRIPTION = ? WHERE ROTID = ? ";
        /// <summary>
        /// Binding order is the three new values first, then the two key columns ROTID and ROESEQ.
        /// </summary>
        private const string _updShiftRotationSet = " UPDATE A_OM_ROTATION_SET SET SHFID = ?, WRCID = ?, WRCSEQ = ? WHERE ROTID = ? AND ROESEQ = ? ";

        // Delete
        private const string _delShiftRotation = " DELETE FROM A_OM_ROTATION WHERE ROTID = ? ";
        /// <summary>
        /// Matches on ROTID alone, so it removes every step row of the rotation; Update relies on
        /// this to replace the whole step list.
        /// </summary>
        private const string _delShiftRotationSet = " DELETE FROM A_OM_ROTATION_SET WHERE ROTID = ? ";

        // Select
        private const string _selShiftRotation = " SELECT ROTID, CMPID , ROTNAME, ROTDESCRIPTION FROM A_OM_ROTATION WHERE 1=1 ";
        private const string _selMaxRotId = " SELECT @@IDENTITY ";
        /// <summary>
        /// The `WHERE 1=1` lets callers append `AND ...` filters without checking whether a
        /// condition already exists.
        /// </summary>
        private const string _selWorkCode = " SELECT WRCID, WRCNAME,WRCTYPE,WRCSTARTTIME,WRCSTARTRANGE,WRCENDTIME,WRCENDRANGE,WRCDESCRIPTION\r\n                                               FROM A_BS_WORKCODE\r\n                                               WHERE 1=1 ";
        /// <summary>
        /// ISHIDDEN is 1 when the shift already appears in a step of the given rotation, and 0
        /// otherwise. The subquery's `?` comes before the CMPID `?`, so rotId must be bound before
        /// cmpId.
        /// </summary>
        private const string _selShiftNotRotation = " SELECT A.SHFID,\r\n                                                                    CASE WHEN B.SHFID IS NULL THEN 0 ELSE 1 END AS ISHIDDEN,\r\n                                                                    SHFNAME,SHFDESCRIPTION\r\n                                                             FROM A_OM_SHIFT A\r\n                                                             LEFT OUTER JOIN (SELECT SHFID FROM A_OM_ROTATION_SET\r\n                                                                              WHERE ROTID = ? GROUP BY SHFID) B\r\n                                                             ON A.SHFID = B.SHFID\r\n                                                             WHERE CMPID = ? ";
        /// <summary>
        /// Returns members of every shift in the company. Its SHFID column is the child side of the
        /// relation that GetShiftMember(cmpId, rotId) builds against the shift list.
        /// </summary>
        private const string _selShiftMemberNotRotation = " SELECT SHFID,A.PSNID,PSNNO,PSNNAME,DEPNAME\r\n                                                  FROM A_OM_SHIFT_EMPLOYEE A\r\n                                                  LEFT OUTER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n                                                  LEFT OUTER JOIN C_PSN_DEPARTMENT C ON B.DEPID = C.DEPID\r\n                                                  WHERE A.CMPID = ?\r\n                                                  ORDER BY DEPNAME,PSNNAME ";
        /// <summary>
        /// Builds one display string per member in the form name(number) - department. ISNULL turns
        /// a missing department into an empty string, giving text such as "Name(0001) - ".
        /// </summary>
        private const string _selShiftMember = " SELECT PSNNAME + '(' + PSNNO + ')' + ' - ' + ISNULL(DEPNAME, '') AS PSNNAME \r\n                                                  FROM A_OM_SHIFT_EMPLOYEE A\r\n                                                  LEFT OUTER JOIN C_PSN_CARDHOLDER B ON A.PSNID = B.PSNID\r\n                                                  LEFT OUTER JOIN C_PSN_DEPARTMENT C ON B.DEPID = C.DEPID\r\n                                                  WHERE A.SHFID = ? \r\n                                                  ORDER BY DEPNAME, PSNNAME ";
        /// <summary>
        /// The `{0}` is filled by string.Format in GetWorkCode with the application's language
        /// type, which is used as a column name of C_SYS_COMMON_D. Each subquery turns the code
        /// stored in WRCSTARTPCN or WRCENDPCN into that column's label.
        /// </summary>
        private const string _selWorkCodeTooltipInfo = " SELECT (SELECT {0} FROM C_SYS_COMMON_D WHERE CODEM = 'NOW' AND CODED = WRCSTARTPCN) AS WRCSTARTPCN,\r\n                                                      WRCSTARTTIME,\r\n                                                      (SELECT {0} FROM C_SYS_COMMON_D WHERE CODEM = 'NOW' AND CODED = WRCENDPCN) AS WRCENDPCN,\r\n                                                      WRCENDTIME\r\n                                               FROM A_BS_WORKCODE\r\n                                               WHERE WRCID = ? ";

        // Existing Name
        private const string _selExistShiftRotName = " SELECT ROTNAME FROM A_OM_ROTATION WHERE ROTNAME = ? ";
        /// <summary>
        /// The first `?` is the old name and the second is the new one. Renaming "A" to "B" returns
        /// "B" only if some rotation not named "A" already has the name "B". Keeping the name "A"
        /// returns nothing, because rows named "A" are filtered out first.
        /// </summary>
        private const string _selExistShiftRotNameUpdateMode = " SELECT ROTNAME\r\n                                                                  FROM ( SELECT ROTNAME FROM A_OM_ROTATION \r\n                                                                         WHERE ROTNAME NOT IN (?)) A\r\n                                                                  WHERE ROTNAME = ? ";

        // Search Grid
        private const string _selShiftRotInfo = " SELECT ROTID,CMPID,ROTNAME,ROTDESCRIPTION\r\n                                                   FROM A_OM_ROTATION WHERE 1=1 ";

        // Shift Rotation Detail Info
        private const string _selShiftRotDetailInfo = " SELECT A.ROTID, A.ROTName, A.ROTDescription, B.ROESEQ, B.SHFID, B.WRCID, B.WRCSEQ,\r\n                                                             (SELECT WRCName FROM A_BS_WORKCODE P WHERE P.WRCID = B.WRCID) WRCName,\r\n                                                             (SELECT SHFName FROM A_OM_SHIFT Q WHERE Q.SHFID = B.SHFID) SHFName\r\n                                                         FROM A_OM_ROTATION A \r\n                                                         LEFT OUTER JOIN A_OM_ROTATION_SET B \r\n                                                         ON A.ROTID = B.ROTID\r\n                                                         LEFT OUTER JOIN A_BS_WORKCODE C \r\n                                                         ON C.WRCID = B.WRCID\r\n                                                         WHERE A.CMPID = ? AND A.ROTID = ? \r\n                                                         ORDER BY A.ROTID, B.ROESEQ ";

        #endregion

        #region ' Search Grid

        // Search Grid
        private const string _searchRotationHeader = "\r\n            SELECT CONVERT(BIT,0) AS \"SELECT\", ROTID, CMPID, ROTNAME, ROTDESCRIPTION\r\n              FROM A_OM_ROTATION \r\n             WHERE 1 = 1\r\n        ";
        /// <summary>
        /// The search header's constant BIT column starts every row unchecked for selection. The
        /// detail query left-joins steps, work codes and shifts, so a rotation with no steps still
        /// yields one detail row with null step columns.
        /// </summary>
        private const string _searchRotationDetail = "\r\n            SELECT A.ROTID, B.ROESEQ, B.SHFID, B.WRCID, B.WRCSEQ, D.SHFNAME ,C.WRCNAME, C.WRCSTARTTIME, C.WRCENDTIME, C.WRCDESCRIPTION\r\n              FROM A_OM_ROTATION A \r\n\t               LEFT OUTER JOIN A_OM_ROTATION_SET B \r\n\t               ON A.ROTID = B.ROTID\r\n\t               LEFT OUTER JOIN A_BS_WORKCODE C \r\n\t               ON B.WRCID = C.WRCID\r\n\t               LEFT OUTER JOIN A_OM_SHIFT D\r\n\t               ON B.SHFID = D.SHFID\r\n             WHERE 1 = 1\r\n        ";

        #endregion

        #endregion

        #region '=========================== Public Method ==========================='

        /// <summary>
        /// Save Method
        /// </summary>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        /// <returns>Action Result</returns>
        public ActionResult Save( ShiftWorkCodeDM shiftWorkCodeDm )
        {
            // A RotId of 0 marks a rotation that has not been saved. Any other value, negative
            // ones included, goes to Update.
            if ( shiftWorkCodeDm.RotId == 0 )
            {
                return this.Insert( shiftWorkCodeDm );
            }
            else
            {
                return this.Update( shiftWorkCodeDm );
            }
        }

        /// <summary>
        /// Insert Method
        /// </summary>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        /// <returns>Action Result</returns>
        public ActionResult Insert( ShiftWorkCodeDM shiftWorkCodeDm )
        {
            // Exceptions in this method are caught and turned into an "Err_Action_Failed" result,
            // so callers must check the returned ActionResult rather than catch.
            ActionResult actionResult = null;
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            // UpdateRotId may have written a new id into the model before a later step fails.
            // Keeping the original lets the catch block restore it.
            int originalRotId = shiftWorkCodeDm.RotId;

            try
            {
                // All three steps share this one transaction, so a failed step insert also undoes
                // the header insert.
                connection = new OleDbConnection( QueryHelper.DefaultConnectionString );
                connection.Open();
                tran = connection.BeginTransaction();

                // Insert Shift Rotation
                this.InsertShiftRotation( tran, shiftWorkCodeDm );
                // This must run after the header insert and before the set insert. It reads the
                // identity this connection's insert just made, and the id it finds is stored on
                // the model. InsertShiftRotationSet then writes that
                // RotId into every step row.
                this.UpdateRotId( tran, shiftWorkCodeDm );

                // Insert Shift Rotation Set
                this.InsertShiftRotationSet( tran, shiftWorkCodeDm );

                tran.Commit();
            }
            catch
            {
                // OleDbTransaction.Connection becomes null once the transaction has been committed
                // or rolled back. The check skips Rollback in that state, for example when Commit
                // itself threw.
                if ( tran != null && tran.Connection != null )
                {
                    tran.Rollback();
                }

                // The "@@Value" piece fills the message's placeholder with the rotation name.
                actionResult = new ActionResult( "Err_Action_Failed", shiftWorkCodeDm.RotId );
                actionResult.Message.AddMessagePiece( "@@Value", shiftWorkCodeDm.RotName );
                // Puts the model's RotId back to its value on entry, e.g. 0. A later Save of the
                // same model then takes the Insert path again instead of updating a row that was
                // rolled back.
                shiftWorkCodeDm.UpdateRotId( originalRotId );
                return actionResult;
            }
            finally
            {
                // The finally block also runs after the catch block's return, so the transaction
                // and connection are disposed on both paths.
                if ( tran != null ) tran.Dispose();
                if ( connection != null ) connection.Dispose();
            }

            // Built only after a commit. Here RotId is the identity read during the insert, so the
            // caller receives the new id.
            actionResult = new ActionResult( "Info_Action_Succeed", shiftWorkCodeDm.RotId );
            actionResult.Message.AddMessagePiece( "@@Value", shiftWorkCodeDm.RotName );
            return actionResult;
        }

        /// <summary>
        /// Update Method
        /// </summary>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        /// <returns>Action Result</returns>
        public ActionResult Update( ShiftWorkCodeDM shiftWorkCodeDm )
        {
            ActionResult actionResult = null;
            OleDbConnection connection = null;
            OleDbTransaction tran = null;

            // The header is updated first, then every existing step row is deleted and the rows in
            // DtShiftRotInfo are inserted again. Step rows are therefore replaced wholesale rather
            // than matched one by one.
            try
            {
                connection = new OleDbConnection( QueryHelper.DefaultConnectionString );
                connection.Open();
                tran = connection.BeginTransaction();

                // Update Shift Rotation
                this.UpdateShiftRotation( tran, shiftWorkCodeDm );

                // Delete Shift Rotation Set
                this.DeleteShiftRotationSet( tran, shiftWorkCodeDm );

                // Insert Shift Rotation Set
                this.InsertShiftRotationSet( tran, shiftWorkCodeDm );

                // Committing makes the delete and the reinsert visible together. If any reinsert
                // throws, the rollback restores the old step rows and header values.
                tran.Commit();
            }
            catch
            {
                // This skips Rollback when the transaction no longer has a connection, as after a
                // commit.
                if ( tran != null && tran.Connection != null )
                {
                    tran.Rollback();
                }

                // Errors are reported, not thrown, and the model is left unchanged.
                actionResult = new ActionResult( "Err_Action_Failed", shiftWorkCodeDm.RotId );
                actionResult.Message.AddMessagePiece( "@@Value", shiftWorkCodeDm.RotName );
                return actionResult;
            }
            finally
            {
                if ( tran != null ) tran.Dispose();
                if ( connection != null ) connection.Dispose();
            }

            actionResult = new ActionResult( "Info_Action_Succeed", shiftWorkCodeDm.RotId );
            actionResult.Message.AddMessagePiece( "@@Value", shiftWorkCodeDm.RotName );
            return actionResult;
        }

        /// <summary>
        /// Delete Method
        /// </summary>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        /// <returns>Action Result</returns>
        public ActionResult Delete( ShiftWorkCodeDM shiftWorkCodeDm )
        {
            ActionResult actionResult = null;
            OleDbConnection connection = null;
            OleDbTransaction tran = null;

            // Runs the relation cleanup procedure, then deletes the header, then the step rows,
            // all in one transaction. A failure in any of the three leaves all of them undone.
            try
            {
                connection = new OleDbConnection( QueryHelper.DefaultConnectionString );
                connection.Open();
                tran = connection.BeginTransaction();

                // Delete Relation Table
                this.DeleteRelationTable( tran, shiftWorkCodeDm );

                // Delete Shift Rotation
                this.DeleteShiftRotation( tran, shiftWorkCodeDm );

                // Delete Shift Rotation Set
                this.DeleteShiftRotationSet( tran, shiftWorkCodeDm );

                tran.Commit();
            }
            catch
            {
                // This skips Rollback when the transaction no longer has a connection, as after a
                // commit.
                if ( tran != null && tran.Connection != null )
                {
                    tran.Rollback();
                }

                actionResult = new ActionResult( "Err_Action_Failed", shiftWorkCodeDm.RotId );
                actionResult.Message.AddMessagePiece( "@@Value", shiftWorkCodeDm.RotName );
                return actionResult;
            }
            finally
            {
                if ( tran != null ) tran.Dispose();
                if ( connection != null ) connection.Dispose();
            }

            actionResult = new ActionResult( "Info_Action_Succeed", shiftWorkCodeDm.RotId );
            actionResult.Message.AddMessagePiece( "@@Value", shiftWorkCodeDm.RotName );
            return actionResult;
        }

        /// <summary>
        /// Multi Delete Method
        /// </summary>
        /// <param name="deleteShiftList">Delete List</param>
        /// <returns>Action Result</returns>
        public ActionResult SearchDelete( List<ShiftWorkCodeDM> deleteShiftList )
        {
            ActionResult actionResult = null;
            OleDbConnection connection = null;
            OleDbTransaction tran = null;

            // Every rotation in the list is processed in one transaction, so a single failure
            // rolls back the deletes of all of them.
            try
            {
                connection = new OleDbConnection( QueryHelper.DefaultConnectionString );
                connection.Open();
                tran = connection.BeginTransaction();

                // Delete Relation Table
                this.DeleteRelationTable( tran, deleteShiftList );

                // Delete Shift Rotation
                this.DeleteShiftRotation( tran, deleteShiftList );

                // Delete Shift Rotation Set
                this.DeleteShiftRotationSet( tran, deleteShiftList );

                tran.Commit();
            }
            catch
            {
                if ( tran != null && tran.Connection != null )
                {
                    tran.Rollback();
                }
                // The failure result has no per-rotation message, because the transaction cannot
                // tell which item failed.
                actionResult = new ActionResult( "Err_Delete_Failed" );
                return actionResult;
            }
            finally
            {
                if ( tran != null ) tran.Dispose();
                if ( connection != null ) connection.Dispose();
            }

            // An empty list still opens and commits a transaction and returns this success result
            // with no log messages.
            actionResult = new ActionResult( "Info_Delete_Succeed" );
            // Adds one localized log message per deleted rotation, each naming that rotation.
            foreach ( ShiftWorkCodeDM shiftWorkCodeDm in deleteShiftList )
            {
                LocalizableStarMessage rpMessage;
                rpMessage = Localizer.GetLocalizableMessage( "Info_Action_Succeed" );
                rpMessage.AddMessagePiece( "@@Value", shiftWorkCodeDm.RotName );
                actionResult.LogMessages.Add( rpMessage );
            }

            return actionResult;
        }

        #endregion

        #region '=========================== Insert ==========================='

        /// <summary>
        /// Insert Shift Rotation
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        private void InsertShiftRotation( OleDbTransaction tran, ShiftWorkCodeDM shiftWorkCodeDm )
        {
            // CmpId, name and description are added in the same order as the three `?` in
            // _insShiftRotation.
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add( new OleDbParameter( "p_cmpId", OleDbType.Integer ) ).Value = shiftWorkCodeDm.CmpId;
            dbParams.Add( new OleDbParameter( "p_rotName", OleDbType.VarWChar ) ).Value = shiftWorkCodeDm.RotName;
            dbParams.Add( new OleDbParameter( "p_rotDescription", OleDbType.VarWChar ) ).Value = shiftWorkCodeDm.RotDescription;

            QueryHelper.ExecuteNonQuery( tran, _insShiftRotation, dbParams );
        }

        /// <summary>
        /// Update Rotation Id
        /// </summary>
        /// <param name="tran">OleDbTransaction</param>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        private void UpdateRotId( OleDbTransaction tran, ShiftWorkCodeDM shiftWorkCodeDm )
        {
            // If the scalar read throws, the error is passed on to the caller, which rolls the
            // insert back.
            int rotId = 0;

            try
            {
                // The scalar is read on the caller's transaction, so it sees the header row
                // inserted just before it.
                rotId = Func.ConvInt( QueryHelper.ExecuteScalar( tran, _selMaxRotId ) );
            }
            catch
            {
                throw;
            }

            // From here on, the model carries the database id, and InsertShiftRotationSet reads
            // it.
            shiftWorkCodeDm.UpdateRotId( rotId );
        }

        /// <summary>
        /// Insert Shit Rotation Set
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        private void InsertShiftRotationSet( OleDbTransaction tran, ShiftWorkCodeDM shiftWorkCodeDm )
        {
            // One parameter list is reused for all rows. ROTID is set once, and the four remaining
            // values are overwritten for each row.
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add( new OleDbParameter( "p_rotId", OleDbType.Integer ) ).Value = shiftWorkCodeDm.RotId;
            dbParams.Add( new OleDbParameter( "p_roeSeq", OleDbType.Integer ) );
            dbParams.Add( new OleDbParameter( "p_shfId", OleDbType.Integer ) );
            dbParams.Add( new OleDbParameter( "p_wrcId", OleDbType.Integer ) );
            dbParams.Add( new OleDbParameter( "p_wrcSeq", OleDbType.Integer ) );

            // An empty DtShiftRotInfo inserts no rows, leaving a rotation with no steps. A row
            // missing any of the four columns throws, and the caller rolls back.
            foreach ( DataRow dr in shiftWorkCodeDm.DtShiftRotInfo.Rows )
            {
                dbParams[1].Value = Func.ConvInt( dr["ROESEQ"] );
                dbParams[2].Value = Func.ConvInt( dr["SHFID"] );
                dbParams[3].Value = Func.ConvInt( dr["WRCID"] );
                dbParams[4].Value = Func.ConvInt( dr["WRCSEQ"] );

                QueryHelper.ExecuteNonQuery( tran, _insShiftRotationSet, dbParams );
            } 
        }

        #endregion

        #region '=========================== Update ==========================='

        /// <summary>
        /// Update Shift Rotation
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        private void UpdateShiftRotation( OleDbTransaction tran, ShiftWorkCodeDM shiftWorkCodeDm )
        {
            // Name, description and id are added in that order because the WHERE placeholder comes
            // last in _updShiftRotation.
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add( new OleDbParameter( "p_rotName", OleDbType.VarWChar ) ).Value = shiftWorkCodeDm.RotName;
            dbParams.Add( new OleDbParameter( "p_rotDescription", OleDbType.VarWChar ) ).Value = shiftWorkCodeDm.RotDescription;
            dbParams.Add( new OleDbParameter( "p_rotId", OleDbType.Integer ) ).Value = shiftWorkCodeDm.RotId;

            QueryHelper.ExecuteNonQuery( tran, _updShiftRotation, dbParams );
        }

        #endregion

        #region '=========================== Delete ==========================='

        /// <summary>
        /// Delete Shift Rotation
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        private void DeleteShiftRotation( OleDbTransaction tran, ShiftWorkCodeDM shiftWorkCodeDm )
        {
            OleDbParamList dbParams = new OleDbParamList();
            // Deleting the header does not touch step rows; callers pair this with
            // DeleteShiftRotationSet.
            dbParams.Add( new OleDbParameter( "p_rotId", OleDbType.Integer ) ).Value = shiftWorkCodeDm.RotId;

            QueryHelper.ExecuteNonQuery( tran, _delShiftRotation, dbParams );
        }

        /// <summary>
        /// Delete Shift Rotation Set
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        private void DeleteShiftRotationSet( OleDbTransaction tran, ShiftWorkCodeDM shiftWorkCodeDm )
        {
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add( new OleDbParameter( "p_rotId", OleDbType.Integer ) ).Value = shiftWorkCodeDm.RotId;

            QueryHelper.ExecuteNonQuery( tran, _delShiftRotationSet, dbParams );
        }

        /// <summary>
        /// Delete Relation Table
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="shiftWorkCodeDm">Shift Work Code Data Model</param>
        private void DeleteRelationTable( OleDbTransaction tran, ShiftWorkCodeDM shiftWorkCodeDm )
        {
            // Calls the stored procedure with the rotation id as text, an empty second argument
            // and the column name "ROTID".
            string sqlString = "EXEC RelationTableDeleteTA '{0}','{1}','{2}'";
            sqlString = string.Format( sqlString, Func.ConvStr( shiftWorkCodeDm.RotId ), string.Empty, "ROTID" );
            // The arguments are formatted into the command text as quoted literals, so no
            // parameter list is passed.
            QueryHelper.ExecuteNonQuery( tran, CommandType.Text, sqlString, null );
        }
        
        /// <summary>
        /// Delete Relaton Table  ( Multi )
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="deleteShiftList">Multi Delete List</param>
        private void DeleteRelationTable( OleDbTransaction tran, List<ShiftWorkCodeDM> deleteShiftList )
        {
            string sqlString = string.Empty;

            // One procedure call is made per rotation, all on the caller's transaction.
            foreach ( ShiftWorkCodeDM shiftWorkCodeDm in deleteShiftList )
            {
                sqlString = string.Empty;
                sqlString = "EXEC RelationTableDeleteTA '{0}','{1}','{2}'";
                sqlString = string.Format( sqlString, Func.ConvStr( shiftWorkCodeDm.RotId ), string.Empty, "ROTID" );
                QueryHelper.ExecuteNonQuery( tran, CommandType.Text, sqlString, null );
            }
        }

        /// <summary>
        /// Delete Shift Rotation ( Multi )
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="deleteShiftList">Multi Delete List</param>
        private void DeleteShiftRotation( OleDbTransaction tran, List<ShiftWorkCodeDM> deleteShiftList )
        {
            // The list is cleared after each execution, so every call carries exactly one value
            // for the single `?`. Without Clear, the second call would send two values.
            OleDbParamList dbParams = new OleDbParamList();

            foreach ( ShiftWorkCodeDM shiftWorkCodeDm in deleteShiftList )
            {
                dbParams.Add( new OleDbParameter( "p_rotId", OleDbType.Integer ) ).Value = shiftWorkCodeDm.RotId;
                QueryHelper.ExecuteNonQuery( tran, _delShiftRotation, dbParams );
                dbParams.Clear();
            }
        }

        /// <summary>
        /// Delete Shift Rotation Set ( Multi )
        /// </summary>
        /// <param name="tran">Ole Db Transaction</param>
        /// <param name="deleteShiftList">Multi Delete List</param>
        private void DeleteShiftRotationSet( OleDbTransaction tran, List<ShiftWorkCodeDM> deleteShiftList )
        {
            // The same clear-after-execute pattern applies here, so each rotation's step rows are
            // deleted with only its own id bound.
            OleDbParamList dbParams = new OleDbParamList();

            foreach ( ShiftWorkCodeDM shiftWorkCodeDm in deleteShiftList )
            {
                dbParams.Add( new OleDbParameter( "p_rotId", OleDbType.Integer ) ).Value = shiftWorkCodeDm.RotId;
                QueryHelper.ExecuteNonQuery( tran, _delShiftRotationSet, dbParams );
                dbParams.Clear();
            }
        }

        #endregion
        
        #region '=========================== Select ==========================='

        #region ' WorkCode / Shift / Shift Member

        /// <summary>
        /// Get Work Code list by company
        /// </summary>
        /// <param name="cmpId">Company ID</param>
        /// <returns>DataTable</returns>
        public DataTable GetWorkCodeList( int cmpId )
        {
            // A cmpId of 0 adds no company filter, so work codes of all companies are returned.
            // The int is formatted straight into the text.
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append( _selWorkCode );
            if ( cmpId != 0 )
            {
                sqlString.AppendFormat( " AND CMPID = {0}", cmpId );
            }

            // 외부근무는 제외한다
            sqlString.Append( " AND WRCTYPE NOT IN (3) " );

           return QueryHelper.FillDataTable( sqlString.ToString() );
            
                       
        }

        /// <summary>
        /// Get Shift Member Info
        /// </summary>
        /// <param name="cmpId">Company ID</param>
        /// <param name="rotId">Rotation ID</param>
        /// <returns>Data Set Info</returns>
        public DataSet GetShiftMember( int cmpId, int rotId )
        {
            // Returns two tables: shifts of the company flagged by ISHIDDEN against rotId, and all
            // members of those shifts. A relation links the two for master-detail display.
            DataSet ds = new DataSet();
            DataTable dt1 = new DataTable();
            DataTable dt2 = new DataTable();
            OleDbParamList dbParams1 = new OleDbParamList();
            OleDbParamList dbParams2 = new OleDbParamList();

            // rotId is added before cmpId because the rotation `?` sits in the subquery ahead of
            // the CMPID `?`.
            dbParams1.Add( new OleDbParameter( "p_rotId", OleDbType.Integer ) ).Value = rotId;
            dbParams1.Add( new OleDbParameter( "p_cmpId", OleDbType.Integer ) ).Value = cmpId;

            dbParams2.Add( new OleDbParameter( "p_cmpId", OleDbType.Integer ) ).Value = cmpId;

            dt1 = QueryHelper.FillDataTable( _selShiftNotRotation, dbParams1 );
            dt2 = QueryHelper.FillDataTable( _selShiftMemberNotRotation, dbParams2 );

            ds.Tables.Add( dt1 );
            ds.Tables.Add( dt2 );

            // By default, DataRelationCollection.Add also creates a unique constraint on the
            // parent SHFID and a foreign key on the child. Adding it throws if a member row's
            // SHFID has no matching shift row or a shift id repeats.
            ds.Relations.Add( "dsShiftRot", ds.Tables[0].Columns["SHFID"], ds.Tables[1].Columns["SHFID"] );

            return ds;
        }

        /// <summary>
        /// Get Shift Member
        /// </summary>
        /// <param name="shfId">Shift ID</param>
        /// <returns>Shift Member List</returns>
        public string GetShiftMember( int shfId )
        {
            // Joins the member display strings with "\t\n" between them. Three rows give
            // "A\t\nB\t\nC", and no rows give an empty string.
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add( new OleDbParameter( "p_shfId", OleDbType.Integer ) ).Value = shfId;

            DataTable dt = QueryHelper.FillDataTable( _selShiftMember, dbParams );
            int i = 0;
            string shfMemberList = string.Empty;
            foreach ( DataRow dr in dt.Rows )
            {
                // The counter keeps a separator from being added before the first entry.
                if ( i > 0 ) shfMemberList += "\t\n";
                shfMemberList += Func.ConvStr( dr["PSNNAME"] );
                i++;
            }

            return shfMemberList;
        }

        /// <summary>
        /// Get Work Code Member
        /// </summary>
        /// <param name="wrcId">Work Code ID</param>
        /// <returns>Work Code Start / End Time</returns>
        public string GetWorkCode( int wrcId )
        {
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add( new OleDbParameter( "p_wrcId", OleDbType.Integer ) ).Value = wrcId;

            // The language type becomes the column name read from C_SYS_COMMON_D, so it must match
            // an existing column of that table.
            string sqlString = string.Format( _selWorkCodeTooltipInfo, SysEnv.Application.LanguageType );

            DataTable dt = QueryHelper.FillDataTable( sqlString, dbParams );
            string wrcMemberList = string.Empty;

            // An unknown wrcId returns an empty string. Otherwise the result has two lines, start
            // then end, each holding a localized label, the code label in parentheses and the
            // formatted time.
            if ( dt != null && dt.Rows.Count > 0 )
            {
                DataRow dr = dt.Rows[0];
                wrcMemberList += Localizer.GetLocalizedForm( "Cmn_SHour" ) + " : (" + Func.ConvStr( dr["WRCSTARTPCN"] ) + ") " + Func.StringToTimeDisp( Func.ConvStr( dr["WRCSTARTTIME"] ), 1 ) + "\t\n";
                wrcMemberList += Localizer.GetLocalizedForm( "Cmn_EHour" ) + " : (" + Func.ConvStr( dr["WRCENDPCN"] ) + ") " + Func.StringToTimeDisp( Func.ConvStr( dr["WRCENDTIME"] ), 1 );       
            }
             
            return wrcMemberList;
        }

        #endregion

        /// <summary>
        /// Get Exist Rotation Name
        /// </summary>
        /// <param name="rotName">Rotation Name</param>
        /// <returns>Exist Rotation Name</returns>
        public string GetExistRotName( string rotName )
        {
            object result;
            OleDbParamList dbParams;

            dbParams = new OleDbParamList();
            dbParams.Add( new OleDbParameter( "p_rotName", OleDbType.VarWChar ) ).Value = rotName;

            // The name is checked across all rotations, not per company. The result is the
            // matching name converted by ConvStr, which callers compare to decide whether the name
            // is taken.
            result = QueryHelper.ExecuteScalar( _selExistShiftRotName, dbParams );
            return Func.ConvStr( result );
        }

        /// <summary>
        /// Get Exist Rotation Name Update Mode
        /// </summary>
        /// <param name="oldRotName">Old Rotation Name</param>
        /// <param name="newRotName">New Rotation Name</param>
        /// <returns>Exist Rotation Name</returns>
        public string GetExistRotNameUpdateMode( string oldRotName, string newRotName )
        {
            object result;
            OleDbParamList dbParams;

            dbParams = new OleDbParamList();
            // The old name must be added first, because the NOT IN placeholder comes before the
            // final `ROTNAME = ?` in the query.
            dbParams.Add( new OleDbParameter( "p_oldRotName", OleDbType.VarWChar ) ).Value = oldRotName;
            dbParams.Add( new OleDbParameter( "p_newRotName", OleDbType.VarWChar ) ).Value = newRotName;

            result = QueryHelper.ExecuteScalar( _selExistShiftRotNameUpdateMode, dbParams );
            return Func.ConvStr( result );
        }

        /// <summary>
        /// Get Shift Rotation Infomation
        /// </summary>
        /// <param name="cmpId">Company ID</param>
        /// <returns>Shift Rotation Info</returns>
        public DataTable GetShiftRotInfo( int cmpId )
        {
            // A cmpId of 0 lists rotations of all companies. Rows come back ordered by ROTID.
            StringBuilder sqlString = new StringBuilder();
            sqlString.Append( _selShiftRotInfo );
            if ( cmpId != 0 )
            {
                sqlString.AppendFormat( " AND CMPID = {0}", cmpId );
            }
            sqlString.Append( " ORDER BY ROTID " );

            return QueryHelper.FillDataTable( sqlString.ToString() );
             
        }

        /// <summary>
        /// Get Shift Rotation Detail Infomation
        /// </summary>
        /// <param name="cmpId">Company ID</param>
        /// <param name="rotId">Shit Rotation ID</param>
        /// <returns>Shift Rotation Info</returns>
        public DataTable GetShiftRotDetailInfo( int cmpId, int rotId )
        {
            // cmpId is added before rotId to follow the order of the two `?` in the WHERE clause.
            // Rows are ordered by ROESEQ, and a rotation with no steps returns one row with null
            // step columns.
            OleDbParamList dbParams = new OleDbParamList();
            dbParams.Add( new OleDbParameter( "p_cmpId", OleDbType.Integer ) ).Value = cmpId;
            dbParams.Add( new OleDbParameter( "p_rotId", OleDbType.Integer ) ).Value = rotId;

            return QueryHelper.FillDataTable( _selShiftRotDetailInfo, dbParams );
            
        }

        /// <summary>
        /// Search Grid Method
        /// </summary>
        /// <param name="Dm">Shift Work Code Data Model</param>
        /// <returns>DataSet</returns>
        public DataSet SearchGrid( ShiftWorkCodeDM Dm )
        {
            DataSet ds = new DataSet();
            DataTable dtHeader = new DataTable();
            DataTable dtDetail = new DataTable();
            
            StringBuilder sqlHeader = new StringBuilder();
            StringBuilder sqlDetail = new StringBuilder();
            
            sqlHeader.Append( _searchRotationHeader );
            sqlDetail.Append( _searchRotationDetail );

            // The name filter matches any rotation whose name contains the trimmed text. Single
            // quotes are doubled so the value stays inside the N'' literal.
            if ( Dm != null && Func.ConvStr( Dm.RotName ).Length > 0 )
            {
                sqlHeader.AppendFormat( " AND ROTNAME LIKE N'%{0}%'", Dm.RotName.TrimEnd().Replace( "'", "''" ) );
                sqlDetail.AppendFormat( " AND A.ROTNAME LIKE N'%{0}%'", Dm.RotName.TrimEnd().Replace( "'", "''" ) );
            }

            // The company comes from the application settings, not from Dm, and 0 applies no
            // company filter. Both queries receive the same filters, so every detail ROTID has a
            // header row.
            if ( SysEnv.Application.CompanyId != 0 )
            {
                sqlHeader.AppendFormat( " AND CMPID = {0}", SysEnv.Application.CompanyId );
                sqlDetail.AppendFormat( " AND A.CMPID = {0}", SysEnv.Application.CompanyId );
            }

            sqlHeader.AppendFormat( " ORDER BY ROTID" );
            // Detail rows are ordered by rotation, then by step sequence, so each header's child
            // rows appear in step order.
            sqlDetail.AppendFormat( " ORDER BY A.ROTID, B.ROESEQ, B.SHFID " );

            dtHeader = QueryHelper.FillDataTable( sqlHeader.ToString() );
            dtDetail = QueryHelper.FillDataTable( sqlDetail.ToString() );
            ds.Tables.Add( dtHeader );
            ds.Tables.Add( dtDetail );

            // As with the shift relation, adding this relation creates constraints by default,
            // which require ROTID to be unique in the header table and present there for every
            // detail row.
            ds.Relations.Add( "dsRotWrc", ds.Tables[0].Columns["ROTID"], ds.Tables[1].Columns["ROTID"] );


            return ds;
            
        }
        #endregion
    }
}
