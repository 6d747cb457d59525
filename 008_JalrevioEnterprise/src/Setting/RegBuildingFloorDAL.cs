/*
 * Reads and writes buildings, floors and the links between them in an OLE DB database through the
 * shared SysVariable.QueryHelper. Lookups return lists of BuildingDM or DataTables. Save chooses
 * insert or update from the building id, and each write opens its own connection and transaction
 * so the building row and its floor-link changes commit or roll back together. Floor-link changes
 * arrive as a DataTable of FLRID/FLAG rows that SaveBuildingFloor turns into inserts or deletes.
 * Deleting a building removes plan data tied to its links first, then the links, then the building
 * row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Every query uses positional ? placeholders, which OLE DB binds by order rather than by name,
    /// so each method must add its parameters in the order the placeholders appear.
    /// </summary>
    public class RegBuildingFloorDAL
    {
        #region[Query]
		private const string _selGetBuildingCombo =
			@"
                    SELECT BLDID, BLDNAME, BLDDESCRIPTION 
                    FROM SA_SYS_BUILDING
                    ORDER BY BLDID
";

        /// <summary>
        /// Lists only floors not yet linked to the given building, so a floor already attached
        /// cannot be offered twice.
        /// </summary>
        private const string _selGetFloor =
            @"
                    SELECT FLRID, FLRNAME
                    FROM   SA_SYS_FLOOR
                    WHERE  FLRID NOT IN (SELECT FLRID
                    FROM   SA_SYS_BUILDING_FLOOR
                    WHERE  BLDID = ?)
                    ORDER BY FLRID
";

        /// <summary>
        /// Returns the building's current floor ids with an empty FLAG column, giving the
        /// FLRID/FLAG shape that SaveBuildingFloor reads.
        /// </summary>
        private const string _compareBuildingFloor =
        @"
            SELECT FLRID,
                   '' FLAG
            FROM   SA_SYS_BUILDING_FLOOR
            WHERE  BLDID = ?
";
        private const string _selGetbuildingFloor =
			@"
                    SELECT 	BLF.BLDID, BLF.FLRID, BLD.BLDNAME, FLR.FLRNAME, BLD.BLDDESCRIPTION
                    FROM	SA_SYS_BUILDING_FLOOR BLF, SA_SYS_BUILDING BLD, SA_SYS_FLOOR FLR
                    WHERE	(BLF.BLDID = BLD.BLDID
                    AND	     BLF.FLRID = FLR.FLRID)
					AND     BLF.BLDID = ?
                    
";

		private const string _updateBuilding =
			@"
                    UPDATE SA_SYS_BUILDING
                    SET    BLDNAME = ?,
                    BLDDESCRIPTION = ?
                    WHERE  BLDID = ?
";


        /// <summary>
        /// BLDID is not supplied here; InsertBuilding reads the new id back with _selBuildingID
        /// inside the same transaction.
        /// </summary>
        private const string _insSetBuilding =
            @"
                    INSERT INTO SA_SYS_BUILDING
                    (BLDNAME, BLDDESCRIPTION)
                    VALUES
                    (?, ?)
";

        private const string _insSetBuildingFloor =
            @"
                    INSERT INTO SA_SYS_BUILDING_FLOOR
                    (BLDID, FLRID)
                    VALUES
                    (?, ?)
";
        private const string _delBuildingFloorSel =
			@"
                    DELETE FROM SA_SYS_BUILDING_FLOOR
                    WHERE BLDID = ?
                    AND FLRID = ?
";

        /// <summary>
        /// Removes plan rows tied to one building/floor link; it has to run before
        /// _delBuildingFloorSel because its subquery looks the link up by BLDID and FLRID.
        /// </summary>
        private const string _delPlanBLF =
			@"
                    DELETE FROM SA_OPR_PLAN_BLF
                    WHERE BLFID = (SELECT BLFID FROM SA_SYS_BUILDING_FLOOR
                    WHERE BLDID = ?
                    AND FLRID = ?)
";
        /// <summary>
        /// Child tables of SA_OPR_PLAN_BLF are cleared first, then the plans, then the links,
        /// because each inner subquery needs the rows deleted later. The {0} markers are filled by
        /// String.Format with the building id, and the single ? at the end is bound as a parameter.
        /// </summary>
        private const string _delBuildingFloorAll =
			@"
                    DELETE  from SA_OPR_PLAN_BLF_READER    WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    DELETE  from SA_OPR_PLAN_BLF_OUTPUT    WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    DELETE  from SA_OPR_PLAN_BLF_INPUT     WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    DELETE  from SA_OPR_PLAN_BLF_DRAWING   WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    DELETE  from SA_OPR_PLAN_BLF_DOOR      WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    
                    DELETE  from SA_OPR_PLAN_BLF           WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0})  

                    DELETE FROM SA_SYS_BUILDING_FLOOR      WHERE BLDID = ?
";

        private const string _delBuilding =
            @"
                    DELETE FROM SA_SYS_BUILDING
                    WHERE BLDID = ?
";

        private const string _chkBuildingName =
            @"
                    SELECT BLDID, BLDNAME, BLDDESCRIPTION
                    FROM SA_SYS_BUILDING
                    WHERE BLDNAME = ?
";

        private const string _chkValue =
            @"
                    SELECT BLFID, BLDID, FLRID
                    FROM   SA_SYS_BUILDING_FLOOR
                    WHERE  BLDID = ? AND FLRID = ?
";

        /// <summary>
        /// Reads the largest building id, which InsertBuilding treats as the id of the row it has
        /// just inserted.
        /// </summary>
        private const string _selBuildingID =
            @"
                    SELECT MAX(BLDID)
                    FROM   SA_SYS_BUILDING
";
        // update guardtour
        private static readonly string _upFGuardTour_D = 
        @"
        UPDATE AC_PSN_GUARDTOUR_D SET BLDID=NULL,FLRID=NULL  WHERE  BLDID= ? AND FLRID=? ";
        /// <summary>
        /// History rows are marked with -1 rather than NULL, unlike the AC_PSN_GUARDTOUR_D update
        /// above.
        /// </summary>
        private static readonly string _upFGuardTourHistory =
      @"
        UPDATE AC_PSN_GUARDTOURHISTORY SET BLDID=-1, FLRID=-1 WHERE  BLDID= ? AND FLRID=?  ";

        private static readonly string _upGuardTour_D = 
        @"
        UPDATE AC_PSN_GUARDTOUR_D SET BLDID=NULL  WHERE  BLDID= ? ";
        private static readonly string _upGuardTourHistory = 
      @"
        UPDATE AC_PSN_GUARDTOURHISTORY SET BLDID=-1  WHERE  BLDID= ? ";
        #endregion

        #region[Floor]

        /// <summary>
        /// Builds one two-argument BuildingDM per unlinked floor from FLRID and FLRNAME; returns an
        /// empty list when every floor is already linked.
        /// </summary>
        public List<BuildingDM> GetFloor(int bldId)
        {
            List<BuildingDM> BuildingDataList = new List<BuildingDM>();

            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("P_BldId", OleDbType.Integer)).Value = bldId;

            using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_selGetFloor, p))
            {
                while (dr.Read())
                {
                    BuildingDataList.Add(new BuildingDM(
                        Convert.ToInt32(dr[0]),
                        Convert.ToString(dr[1]))
                        );
                }
            }
            return BuildingDataList;
        }

        /// <summary>
        /// Each row is passed to the five-argument BuildingDM constructor in column order: BLDID,
        /// FLRID, BLDNAME, FLRNAME, BLDDESCRIPTION.
        /// </summary>
        public List<BuildingDM> GetBuildingFloor(int bldId)
        {
            List<BuildingDM> BuildingDataList = new List<BuildingDM>();

            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("P_BldId", OleDbType.Integer)).Value = bldId;

            using (OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(_selGetbuildingFloor, p))
            {
                while (dr.Read())
                {
                    BuildingDataList.Add(new BuildingDM(
                        Convert.ToInt32(dr[0]),
                        Convert.ToInt32(dr[1]),
                        Convert.ToString(dr[2]),
                        Convert.ToString(dr[3]),
                        Convert.ToString(dr[4]))
                        );
                }
            }
            return BuildingDataList;
        }

        /// <summary>
        /// Returns every building ordered by BLDID, with no parameters.
        /// </summary>
        public DataTable GetBuildingFloorCombo()
        {
            StringBuilder strQuery = new StringBuilder(_selGetBuildingCombo);

            return SysVariable.QueryHelper.FillDataTable(strQuery.ToString());
        }

        /// <summary>
        /// Any database error is replaced by a StarException carrying the localized
        /// "Info_Action_Failed" key; the original exception is not kept.
        /// </summary>
        public DataTable compareBuildingFloor(int buildingID)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("BLDID", OleDbType.Integer)).Value = buildingID;

            try
            {
                return SysVariable.QueryHelper.FillDataTable(_compareBuildingFloor, p);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Info_Action_Failed");
            }

        }

        #endregion

        /// <summary>
        /// Returns true as soon as one building row has exactly this name, as compared by the
        /// database; the reader is disposed on both return paths.
        /// </summary>
        public bool IsExistBuilding(BuildingDM buildata)
        {
            OleDbDataReader drd;

            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLRNAME", OleDbType.VarWChar)).Value
            = buildata.BuilName;

            using (drd = SysVariable.QueryHelper.ExecuteReader(_chkBuildingName, p))
            {
                if (drd.Read())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Get the maximum building.
        /// </summary> 
        /// <param name="transaction">Transaction.</param>
        /// <returns>The building identifier.</returns>
        private int getBuildingID(OleDbTransaction transaction)
        {
            // Runs inside the caller's transaction so it sees the row that transaction has just
            // inserted but not yet committed.
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(transaction, _selBuildingID));
        }

        #region[Save - Insert/Update]

        /// <summary>
        /// The id decides the path: BuilId 12 goes to Update, while 0 or any negative value goes to
        /// Insert.
        /// </summary>
        public ActionResult Save(BuildingDM buildingData, DataTable dtBuildingFloor)
        {
            if (buildingData.BuilId > 0)
            {
                return Update(buildingData, dtBuildingFloor);
            }
            else
            {
                return Insert(buildingData, dtBuildingFloor);
            }
        }

        #region[Insert]

        /// <summary>
        /// Failures are not rethrown; the caller gets an ActionResult with the "Wrn_FiledSave" key.
        /// </summary>
        private ActionResult Insert(BuildingDM buildingData, DataTable dtBuildingFloor)
        {
            ActionResult result = null;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();

                // The building insert and the floor-link changes share one transaction, so a
                // failing link leaves no new building behind.
                transaction = connection.BeginTransaction();
                // Must run before SaveBuildingFloor, because it writes the new id into
                // buildingData and the links are saved under that id.
                InsertBuilding(transaction, buildingData);
                SaveBuildingFloor(transaction, buildingData, dtBuildingFloor);

                transaction.Commit();
            }
            catch
            {
                // After Commit or Rollback a transaction's Connection becomes null, so this guard
                // skips rolling back a transaction that has already finished.
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();
                return new ActionResult("Wrn_FiledSave");
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }

            // Built only after the finally block has closed the connection. The result carries the
            // id assigned during the insert, and the building name fills the @@Value piece of the
            // message.
            result = new ActionResult("Info_Action_Succeed", buildingData.BuilId);
            result.Message.AddMessagePiece("@@Value", buildingData.BuilName);
            return result;
        }

        private void InsertBuilding(OleDbTransaction transaction, BuildingDM buildingData)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("BLDNAME", OleDbType.VarWChar)).Value
                = buildingData.BuilName;
            p.Add(new OleDbParameter("BLDDESCRIPTION", OleDbType.VarWChar)).Value
                = buildingData.BuilDescription;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insSetBuilding, p);

            // Save sends only ids below 1 here, so this branch replaces the placeholder id with
            // the value read by getBuildingID.
            if (buildingData.BuilId < 1)
            {
                buildingData.BuilId = getBuildingID(transaction);
            }
        }



        #endregion

        #region[Update]

        /// <summary>
        /// Same structure as Insert, but a failure returns the "Info_Action_Failed" key.
        /// </summary>
        private ActionResult Update(BuildingDM buildingData, DataTable dtBuildingFloor)
        {
            ActionResult result = null;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();

                transaction = connection.BeginTransaction();
                UpdateBuilding(transaction, buildingData);
                SaveBuildingFloor(transaction, buildingData, dtBuildingFloor);

                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();
                return new ActionResult("Info_Action_Failed");
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }

            result = new ActionResult("Info_Action_Succeed", buildingData.BuilId);
            result.Message.AddMessagePiece("@@Value", buildingData.BuilName);

            return result;
        }

        private void UpdateBuilding(OleDbTransaction transaction, BuildingDM buildingData)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("BLDNAME", OleDbType.VarWChar)).Value
                = buildingData.BuilName;
            p.Add(new OleDbParameter("BLDDESCRIPTION", OleDbType.VarWChar)).Value
                = buildingData.BuilDescription;
            // BLDID is added last to match the WHERE placeholder that follows the two SET
            // placeholders.
            p.Add(new OleDbParameter("BLDID", OleDbType.Integer)).Value
                = buildingData.BuilId;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updateBuilding, p);

        }
        #endregion

        #region[BuildingFloor]
        /// <summary>
        /// Takes the caller's transaction and neither commits nor rolls back. Each row's FLAG
        /// decides the action: "INSERT" adds the link, "UPDATE" does nothing, and any other value
        /// deletes it. That includes the empty FLAG from compareBuildingFloor and DBNull, because
        /// object.Equals then returns false.
        /// </summary>
        public void SaveBuildingFloor(
            OleDbTransaction transaction,
            BuildingDM buildingData,
            DataTable dtBuildingFloor)
        {
            // One parameter list is reused for every row and cleared at the end of each pass, so
            // every statement sees exactly the two values BLDID and FLRID.
            OleDbParamList p = new OleDbParamList();

            foreach (DataRow dr in dtBuildingFloor.Rows)
            {
                p.Add(new OleDbParameter("p_BLDID", OleDbType.Integer)).Value = buildingData.BuilId;
                p.Add(new OleDbParameter("p_FLRID", OleDbType.Integer)).Value = dr["FLRID"];

                if (dr["FLAG"].Equals("INSERT"))
                {
                    SysVariable.QueryHelper.FillDataTable(transaction, _insSetBuildingFloor, p);
                }
                else if (dr["FLAG"].Equals("UPDATE"))
                {

                }
                else
                {
                    // Example: for a row with FLRID 3 and FLAG "", the plan rows for link (BuilId,
                    // 3) are deleted first, then the link itself, so the plan subquery can still
                    // find the link.
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delPlanBLF, p);
                    SysVariable.QueryHelper.FillDataTable(transaction, _delBuildingFloorSel, p);
                }
                p.Clear();
            }
        }
        #endregion

        #region[Delete]

        /// <summary>
        /// The links and their plan data are removed before the building row, all in one
        /// transaction. A failure returns "Wrn_FailedDelete" instead of throwing.
        /// </summary>
        public ActionResult Delete(BuildingDM buildingData)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();

                transaction = connection.BeginTransaction();
                OleDbParamList p = new OleDbParamList();

                DeleteBuildingFloor(transaction, buildingData);

                DeleteBuilding(transaction, buildingData);


                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                return new ActionResult("Wrn_FailedDelete");
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }
            return new ActionResult("Info_Delete_Succeed");

        }


        private void DeleteBuilding(OleDbTransaction transaction, BuildingDM buildingData)
        {

            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLDID", OleDbType.Integer)).Value
                    = buildingData.BuilId;

            try
            {
              
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delBuilding, p);
            }
            catch (Exception e)
            {
                // Shows the full exception text in a dialog, then rethrows so that Delete still
                // rolls back and reports the failure.
                MessageBox.Show(e.ToString());
                throw;
            }

        }

        /// <summary>
        /// Example: BuilId 7 turns every {0} into 7, and the trailing ? is bound to 7 by p_BLDID.
        /// The whole batch runs in the caller's transaction.
        /// </summary>
        private void DeleteBuildingFloor(OleDbTransaction transaction, BuildingDM buildingData)
        {
            string strQuery = "";

            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLDID", OleDbType.Integer)).Value
                    = buildingData.BuilId;

            strQuery = String.Format(_delBuildingFloorAll, buildingData.BuilId);

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, strQuery, p);
        }

        /// <summary>
        /// Runs the same cascade as the private overload but without a transaction, so these
        /// deletes are outside any rollback done by Delete.
        /// </summary>
        public void DeleteBuildingFloor(BuildingDM buildingData)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLDID", OleDbType.Integer)).Value
                    = buildingData.BuilId;

            SysVariable.QueryHelper.ExecuteNonQuery(String.Format(_delBuildingFloorAll, buildingData.BuilId), p);
        }

        /// <summary>
        /// Deletes only the link row for one building/floor pair, binding BLDID then FLRID, with no
        /// transaction.
        /// </summary>
        public void DelBuildingFloor(BuildingDM buildingData)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_BLDID", OleDbType.Integer)).Value
                    = buildingData.BuilId;
            p.Add(new OleDbParameter("p_FLRID", OleDbType.Integer)).Value
                    = buildingData.FloorId;

            SysVariable.QueryHelper.ExecuteNonQuery(_delBuildingFloorSel, p);
        }
        #endregion
        #endregion
    }
}
