/*
 * Reads and writes elevator records and the building floors assigned to them, using positional
 * OleDb parameters. The lookup methods return DataTables from SysVariable.QueryHelper, and on
 * failure they raise a StarException. Save sends an ElevatorID of 0 to Insert and any other value
 * to Update. Insert, Update and Delete each open their own connection and transaction, run their
 * statements, commit, and report the outcome as an ActionResult instead of throwing. Floor changes
 * arrive as DataTable rows whose FLAG column chooses between inserting and deleting each
 * assignment.
 */
using System;
using System.Data;
using Jalrevio;
using Jalrevio.Data;
using Jalrevio.Functions;

using Jalrevio.Data.QueryHelper;

using Jalrevio.Enterprise.Action;

using System.Windows.Forms;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.Setting.Elevator
{
    /// <summary>
    /// Layer ที่ทำหน้าที่ติดต่อกับ database
    /// </summary>
    public class SetElevatorDAL
    {
        #region" Query String "

        /// <summary>
        /// Lists every elevator with its company and building names. The LEFT joins keep an
        /// elevator even when no company or building matches, in which case those name columns come
        /// back null.
        /// </summary>
        private readonly string _selElevatorCombo = @"
            SELECT A.CMPID,
                   B.CMPNAME,
                   A.ELEVATORID,
                   A.ELEVATORNAME,
                   A.BLDID,
                   C.BLDNAME,
                   A.DESCRIPTION
            FROM   SA_ACC_ELEVATOR A
                   LEFT OUTER JOIN C_PSN_COMPANY B
                   ON A.CMPID = B.CMPID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON A.BLDID = C.BLDID
            ";
        /// <summary>
        /// Returns the floors of one building that are not yet assigned to the given elevator,
        /// ordered by FLRSEQ. The first ? takes the building and the second takes the elevator.
        /// </summary>
        private readonly string _listFloor=@"
            SELECT A.BLFID, 
                   B.FLRNAME,
                   FLRSEQ
            FROM   SA_SYS_BUILDING_FLOOR A
                   LEFT OUTER JOIN SA_SYS_FLOOR B
                   ON A.FLRID = B.FLRID
            WHERE  A.BLDID = ?
            AND    BLFID NOT IN (SELECT BLFID
                                 FROM   SA_ACC_ELEVATOR_FLOOR
                                 WHERE  ELEVATORID = ?)
            ORDER  BY FLRSEQ
            ";
        /// <summary>
        /// Returns the floors already assigned to one elevator, with each floor's name and
        /// sequence.
        /// </summary>
        private readonly string _listElevatorFloor = @"
            SELECT A.BLFID, 
                   C.FLRNAME, 
                   C.FLRSEQ
            FROM   SA_ACC_ELEVATOR_FLOOR A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_FLOOR C
                   ON B.FLRID = C.FLRID
            WHERE  A.ELEVATORID = ?
            ";
        /// <summary>
        /// Gives each assigned floor a FLAG column set to the empty string. SaveElevatorFloor
        /// deletes rows whose FLAG is blank, so a row passed back unchanged from this query is
        /// removed.
        /// </summary>
        private readonly string _compareElevatorFloor = @"
            SELECT ELEVATORID,
                   BLFID,
                   '' FLAG
            FROM   SA_ACC_ELEVATOR_FLOOR
            WHERE  ELEVATORID = ?
            ";
        /// <summary>
        /// ELEVATORID is not supplied here. InsertElevator reads it back afterwards with
        /// _getElevatorID inside the same transaction.
        /// </summary>
        private readonly string _insElevator = @"
            INSERT INTO
            SA_ACC_ELEVATOR(CMPID,ELEVATORNAME,BLDID,DESCRIPTION)
            VALUES(?,?,?,?)
            ";
        private readonly string _insElevatorFloor = @"
            INSERT INTO 
            SA_ACC_ELEVATOR_FLOOR(ELEVATORID,BLFID)
            VALUES(?,?)
           ";
        private readonly string _delElevator = @"
            DELETE SA_ACC_ELEVATOR
            WHERE  ELEVATORID = ?
           ";
        private readonly string _delElevatorFloor = @"
            DELETE SA_ACC_ELEVATOR_FLOOR
            WHERE  ELEVATORID = ?
           ";
        private readonly string _delElevatorFloorDetail = @"
            DELETE SA_ACC_ELEVATOR_FLOOR
            WHERE  ELEVATORID = ?
            AND    BLFID = ?
            ";
        /// <summary>
        /// Bind the parameters in the order the ? placeholders appear: the three SET values first,
        /// then CMPID and ELEVATORID. Because CMPID is in the WHERE clause, a row whose company
        /// differs is left untouched.
        /// </summary>
        private readonly string _updElevator = @"
            UPDATE SA_ACC_ELEVATOR
            SET    ELEVATORNAME = ?,
                   BLDID = ?,
                   DESCRIPTION = ?
            WHERE  CMPID = ?
            AND    ELEVATORID = ?
            ";
        /// <summary>
        /// Finds other elevators that already use this name, leaving out the elevator's own row.
        /// With ID 0, every elevator with the name counts as a match.
        /// </summary>
        private readonly string _dupElevator = @"
            SELECT ELEVATORID
            FROM   SA_ACC_ELEVATOR
            WHERE  ELEVATORID <> ? 
            AND    ELEVATORNAME = ?
            ";
        /// <summary>
        /// Takes the largest existing id. Run inside the insert's transaction, this picks up the
        /// row that was just inserted.
        /// </summary>
        private readonly string _getElevatorID = @"
            SELECT MAX(ELEVATORID)
            FROM   SA_ACC_ELEVATOR
            ";
        #endregion
        
        /// <summary>
        /// ฟังก์ชั่นสำหรับ Select ข้อมูล ลง Combobox
        /// </summary>
        public DataTable selElevatorCombo()
        {
            // Runs without parameters and without the catch-and-rethrow used by the other lookups.
            return SysVariable.QueryHelper.FillDataTable(_selElevatorCombo);
        }

        /// <summary>
        /// ฟังก์ชั่นสำหรับ Compare ข้อมูลเพื่อ Save และ Delete
        /// </summary>
        public DataTable compareElevatorFloor(int ElevatorID)
        {
            // OleDb binds ? placeholders by position, not by parameter name, so the order of Add
            // calls is what matters.
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("ELEVATORID", OleDbType.Integer)).Value = ElevatorID;
            try
            {
                return SysVariable.QueryHelper.FillDataTable(_compareElevatorFloor, paramList);
            }
            catch
            {
                // Any failure, whatever its type, is replaced by a StarException built from the
                // localizer key.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// ฟังก์ชั่นสำหรับ Select ข้อมูลชั้น
        /// </summary>
        public DataTable listFloor(int ElevatorID, int BuildingID)
        {
            OleDbParamList paramList = new OleDbParamList();
            // The building parameter is added first because the building's ? comes before the
            // elevator's ? in _listFloor.
            paramList.Add(new OleDbParameter("BUIDLINGID", OleDbType.Integer)).Value = BuildingID;
            paramList.Add(new OleDbParameter("ELEVATORID", OleDbType.Integer)).Value = ElevatorID;

            try
            {
                return SysVariable.QueryHelper.FillDataTable(_listFloor, paramList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        public DataTable listElevatorFloor(int ElevatorID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("ELEVATORID", OleDbType.Integer)).Value = ElevatorID;
            try
            {
                return SysVariable.QueryHelper.FillDataTable(_listElevatorFloor, paramList);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        #region "Save"

        public ActionResult Save(SetElevatorDM ElevatorData, DataTable ElevatorFloorTable)
        {
            // An ID of 0 marks an elevator that has not been stored yet.
            if (ElevatorData.ElevatorID == 0)
            {
                return Insert(ElevatorData,ElevatorFloorTable);
            }
            return Update(ElevatorData,ElevatorFloorTable);

        }

        #endregion

        #region "Insert"
        public ActionResult Insert(SetElevatorDM ElevatorData, DataTable ElevatorFloorTable)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            ActionResult result;
            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();
                // This must run before SaveElevatorFloor, because it sets ElevatorData.ElevatorID
                // to the new id that the floor rows are written with.
                InsertElevator(transaction, ElevatorData);
                SaveElevatorFloor(transaction, ElevatorData, ElevatorFloorTable);
                transaction.Commit();
            }
            catch
            {
                // Rollback is skipped when the transaction is null or no longer bound to a
                // connection. The catch then returns an error result rather than rethrowing.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", ElevatorData.ElevatorName);
                return result;
            }
            finally
            {
                // Runs on both the success path and the error return, releasing the transaction
                // before its connection.
                if (transaction != null) { transaction.Dispose(); }
                if (connection != null) { connection.Dispose(); }
            }
            // The success result carries the elevator id, which for an insert is the one read back
            // by GetElevatorID.
            result = new ActionResult("Info_Action_Succeed", ElevatorData.ElevatorID);
            result.Message.AddMessagePiece("@@Value", ElevatorData.ElevatorName);
            return result;
        }
        public void InsertElevator(OleDbTransaction transaction, SetElevatorDM ElevatorData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = ElevatorData.CompanyID;
            paramList.Add(new OleDbParameter("ELEVATORNAME", OleDbType.VarWChar)).Value = ElevatorData.ElevatorName;
            // BuildingID is bound as VarWChar.
            paramList.Add(new OleDbParameter("BUILDINGID", OleDbType.VarWChar)).Value = ElevatorData.BuildingID;
            paramList.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = ElevatorData.Description;
            
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insElevator, paramList);
            // When the id is 0, the new id is written back into the caller's SetElevatorDM object.
            if (ElevatorData.ElevatorID == 0)
            {
                ElevatorData.UpdateElevatorID(GetElevatorID(transaction));
            }  
        }
        /// <summary>
        /// Applies one change per row, using only the BLFID and FLAG columns. For example, with
        /// ElevatorID 5, a row (BLFID 12, FLAG "INSERT") adds the pair (5, 12), and a row (BLFID 7,
        /// FLAG blank) deletes the pair (5, 7). Rows with any other FLAG value cause no statement.
        /// </summary>
        public void SaveElevatorFloor(OleDbTransaction transaction, SetElevatorDM ElevatorData, DataTable ElevatorFloorTable)
        {
            OleDbParamList paramList = new OleDbParamList();
            foreach (DataRow dr in ElevatorFloorTable.Rows)
            {
                // Each row gets a fresh pair of parameters because the list is cleared at the end
                // of every pass.
                paramList.Add(new OleDbParameter("p_ELEVATORID", OleDbType.Integer)).Value = ElevatorData.ElevatorID;
                paramList.Add(new OleDbParameter("p_FLOORID", OleDbType.Integer)).Value = dr["BLFID"];

                // "INSERT" must match exactly, with no trimming and the same case.
                if (dr["FLAG"].Equals("INSERT"))
                {
                    SysVariable.QueryHelper.FillDataTable(transaction, _insElevatorFloor, paramList);
                }
                else if (dr["FLAG"].ToString().Trim().Equals(String.Empty))
                {
                    SysVariable.QueryHelper.FillDataTable(transaction, _delElevatorFloorDetail, paramList);
                }
                // Clearing the list keeps it at exactly the two parameters the next row's
                // statement expects.
                paramList.Clear();
            }
        }

        #endregion
        
        #region "Update"
        public ActionResult Update(SetElevatorDM ElevatorData, DataTable ElevatorFloorTable)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            ActionResult result;
            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();
                // On update the id already exists, so the floor rows use ElevatorData.ElevatorID
                // as the caller passed it.
                UpdateElevator(transaction, ElevatorData);
                SaveElevatorFloor(transaction, ElevatorData, ElevatorFloorTable);
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", ElevatorData.ElevatorName);
                return result;
            }
            finally
            {
                if (transaction != null) { transaction.Dispose(); }
                if (connection != null) { connection.Dispose(); }
            }
            result = new ActionResult("Info_Action_Succeed", ElevatorData.ElevatorID);
            result.Message.AddMessagePiece("@@Value", ElevatorData.ElevatorName);
            return result;
        }
        public void UpdateElevator(OleDbTransaction transaction, SetElevatorDM ElevatorData)
        {
            OleDbParamList paramList = new OleDbParamList();
            // The order follows _updElevator's placeholders, not the names given to the
            // parameters.
            paramList.Add(new OleDbParameter("ACGNAME", OleDbType.VarWChar)).Value = ElevatorData.ElevatorName;
            paramList.Add(new OleDbParameter("BLDID", OleDbType.VarWChar)).Value = ElevatorData.BuildingID;
            paramList.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = ElevatorData.Description;
            paramList.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = ElevatorData.CompanyID;
            paramList.Add(new OleDbParameter("ELEVATORID", OleDbType.Integer)).Value = ElevatorData.ElevatorID;
            
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updElevator, paramList);
        }
        #endregion

        #region "Delete"
        public ActionResult Delete(SetElevatorDM ElevatorData)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            ActionResult result;
            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();
                // Removes the SA_ACC_ELEVATOR row that matches the elevator id.
                DeleteAccessGroup(transaction, ElevatorData);
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", ElevatorData.ElevatorName);
                return result;
            }
            finally
            {
                if (transaction != null) { transaction.Dispose(); }
                if (connection != null) { connection.Dispose(); }
            }
            // Unlike Insert and Update, the success result here carries no id.
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", ElevatorData.ElevatorName);
            return result;
        }
        
        private void DeleteAccessGroup(OleDbTransaction transaction, SetElevatorDM ElevatorData)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("ELEVATORID", OleDbType.Integer)).Value = ElevatorData.ElevatorID;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delElevator, paramList);
        }
        #endregion

        #region "ตรวจสอบข้อมูลซ้ำ"
        /// <summary>
        /// Returns true when _dupElevator yields a row whose first column is not null, meaning
        /// another elevator already has this name. It returns false when no rows come back.
        /// </summary>
        public Boolean isExistElevator(SetElevatorDM data)
        {
            Boolean exists = false;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("ELEVATORID", OleDbType.Integer)).Value = data.ElevatorID;
            paramList.Add(new OleDbParameter("ELEVATORNAME", OleDbType.VarWChar)).Value = data.ElevatorName;

            // The reader runs outside any transaction. The finally block closes and disposes it
            // even if Read throws.
            OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_dupElevator, paramList);
            try
            {
                while (dr.Read())
                {
                    if (dr[0] == null) { exists = false; }
                    else { exists = true; }
                }
            }
            finally
            {
                dr.Close();
                dr.Dispose();
            }
            return exists;
        }
        #endregion

        private int GetElevatorID(OleDbTransaction transaction)
        {
            try
            {
                // Any failure, including a failed conversion, yields 0. InsertElevator would then
                // pass 0 to UpdateElevatorID.
                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _getElevatorID));
            }
            catch { return 0; }
        }
    }
}
