/*
 * Keeps track of which floors belong to which building in SA_SYS_BUILDING_FLOOR, where each link
 * has a BLFID, and provides building and floor views for trees and grids. Save applies a table of
 * flagged rows in one transaction. Removing a link first deletes the plans tied to its BLFID
 * together with those plans' readers, outputs, inputs, drawings and doors. getBuildingFloor fills
 * the _dsBuildingFloor field through SetBuildingFloorAdapter and relates buildings to floors by
 * BLDID.
 */
#region Using Derectives

using System;
using System.Data.OleDb;
using System.Data;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

#endregion

namespace Jalrevio.Enterprise.Setting
{
    public sealed class SetBuildingFloorDAL
    {

        #region [query string]

        private const string _insSetBuildingFloor = @"
                    INSERT INTO SA_SYS_BUILDING_FLOOR
                    (BLDID, FLRID)
                    VALUES
                    (?, ?)
                    ";

        /// <summary>
        /// The {0} markers are filled with BLFID by String.Format before execution, while the two
        /// '?' markers stay bound to the building and floor. Plan child rows go first, then the
        /// plans, then the link, so no child row is left pointing at a removed plan. All the
        /// statements are sent as one command text.
        /// </summary>
        private const string _delSetBuildingFloor = @"  

                    DELETE  from SA_OPR_PLAN_BLF_READER    WHERE PLANID IN (SELECT PLANID from SA_OPR_PLAN_BLF WHERE BLFID = {0})
                    DELETE  from SA_OPR_PLAN_BLF_OUTPUT    WHERE PLANID IN (SELECT PLANID from SA_OPR_PLAN_BLF WHERE BLFID = {0})
                    DELETE  from SA_OPR_PLAN_BLF_INPUT     WHERE PLANID IN (SELECT PLANID from SA_OPR_PLAN_BLF WHERE BLFID = {0})
                    DELETE  from SA_OPR_PLAN_BLF_DRAWING   WHERE PLANID IN (SELECT PLANID from SA_OPR_PLAN_BLF WHERE BLFID = {0})
                    DELETE  from SA_OPR_PLAN_BLF_DOOR      WHERE PLANID IN (SELECT PLANID from SA_OPR_PLAN_BLF WHERE BLFID = {0})
                    
                    DELETE  from SA_OPR_PLAN_BLF           WHERE BLFID = {0}      
              
                    DELETE FROM SA_SYS_BUILDING_FLOOR
                    WHERE BLDID = ? AND FLRID = ?
                    ";

        /// <summary>
        /// Inner joins drop links whose building or floor row is missing.
        /// </summary>
        private const string _selGetAllRows = @"
                    SELECT	BLF.BLFID, BLF.BLDID, BLF.FLRID, BLD.BLDNAME, FLR.FLRNAME
                    FROM	SA_SYS_BUILDING_FLOOR BLF, SA_SYS_BUILDING BLD, SA_SYS_FLOOR FLR
                    WHERE	BLF.BLDID = BLD.BLDID
                    AND	    BLF.FLRID = FLR.FLRID
                    ORDER 	BY BLD.BLDID, FLR.FLRID
                    ";

        /// <summary>
        /// LEVEL 0 marks buildings and the floor query's LEVEL 1 marks floors.
        /// </summary>
        private const string _selBuilding = @"
SELECT BLDID, BLDNAME, BLDDESCRIPTION, 0 LEVEL 
FROM SA_SYS_BUILDING
 ";

        /// <summary>
        /// Each floor row carries its building's BLDID, and getBuildingFloor uses it as the child
        /// key.
        /// </summary>
        private const string _selFloor = @"
SELECT BLD.BLDID, FLR.FLRID, FLR.FLRNAME, 1 LEVEL 
FROM SA_SYS_BUILDING_FLOOR BLF, SA_SYS_FLOOR FLR, SA_SYS_BUILDING BLD
WHERE BLF.FLRID = FLR.FLRID
AND	BLF.BLDID = BLD.BLDID
 ";

        private const string _chkValue = @"
                    SELECT BLFID, BLDID, FLRID
                    FROM   SA_SYS_BUILDING_FLOOR
                    WHERE  BLDID = ? AND FLRID = ?
                    ";

        /// <summary>
        /// Merges buildings (PID = ID = BLDID, LEVEL 0) and floors (PID = owning BLDID, LEVEL 1)
        /// into one parent/child list, with buildings first. The building half has no join
        /// condition, so DISTINCT collapses the cross product to one row per building. When
        /// SA_SYS_BUILDING_FLOOR is empty, that half returns no buildings.
        /// </summary>
        private const string _getBuildingFloorList = @"
                    SELECT DISTINCT(BLD.BLDID) PID, BLD.BLDID ID, BLD.BLDNAME NAME, 0 LEVEL
                    FROM   SA_SYS_BUILDING BLD, SA_SYS_BUILDING_FLOOR BLF
                    UNION
                    SELECT BLF.BLDID PID, FLR.FLRID ID,FLR.FLRNAME NAME, 1 LEVEL
                    FROM   SA_SYS_BUILDING_FLOOR BLF, SA_SYS_FLOOR FLR
                    WHERE  FLR.FLRID = BLF.FLRID
                    ORDER BY LEVEL ASC
                    ";

        /// <summary>
        /// BLFNAME joins the building and floor names with '-'; for example, "Main" and "3F" give
        /// "Main-3F".
        /// </summary>
        private const string _getBuildingFloorGrid = @"
                    SELECT BLF.BLFID, BLD.BLDNAME + '-' + FLR.FLRNAME AS BLFNAME, BLD.BLDNAME, FLR.FLRNAME
                      FROM SA_SYS_BUILDING BLD, SA_SYS_FLOOR FLR, SA_SYS_BUILDING_FLOOR BLF
                     WHERE BLF.BLDID = BLD.BLDID 
                       AND BLF.FLRID= FLR.FLRID
                    ";

        #endregion

        #region [class variable]

        /// <summary>
        /// Replaced by a new DataSet each time SetBuildingFloorAdapter runs.
        /// </summary>
        DataSet _dsBuildingFloor;

        #endregion

        #region [public method]

        /// <summary>
        /// Each row carries BLFFLAG: "INSERT" adds the link, "UPDATE" is skipped, and any other
        /// value deletes the link along with the link's plans. All rows share one transaction, so
        /// one failure rolls back every row.
        /// </summary>
        public ActionResult Save(DataTable dt)
        {
            // One parameter list is reused for every row and cleared at the end of each pass, so
            // each statement sees only its own row's building and floor. For example, a row with
            // BLDID 2, FLRID 5, BLFID 9 and flag "DELETE" runs the delete batch with {0} = 9 and
            // the markers bound to 2 and 5.
            OleDbParamList oleDbParameterList = new OleDbParamList();
            string sqlstring="";
            using (OleDbConnection connection = new OleDbConnection(SysEnv.Database.ConnectString))
            {
            connection.Open();
            using (OleDbTransaction transaction = connection.BeginTransaction())
            {

                try
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        oleDbParameterList.Add(new OleDbParameter("p_BuildingID", OleDbType.Integer)).Value = row["BLDID"];
                        oleDbParameterList.Add(new OleDbParameter("p_FloorID", OleDbType.Integer)).Value = row["FLRID"];
                        // The comparison is exact and case-sensitive, so a lowercase "insert"
                        // falls through to the delete branch.
                        if (row["BLFFLAG"].Equals("INSERT"))
                        {
                            // FillDataTable runs the statement and its returned table is
                            // discarded.
                            SysVariable.QueryHelper.FillDataTable(transaction
                             , _insSetBuildingFloor, oleDbParameterList);
                        }
                        else if (!row["BLFFLAG"].Equals("UPDATE"))
                        {
                            // Only the {0} part is filled here, with BLFID as the plan key; the
                            // parameters still carry the building and floor for the final delete.
                            sqlstring = String.Format(_delSetBuildingFloor, Convert.ToInt32(row["BLFID"]));

                            SysVariable.QueryHelper.FillDataTable(transaction
                                , sqlstring, oleDbParameterList);

                        }
                        oleDbParameterList.Clear();

                    }

                    transaction.Commit();
                }
                catch
                {
                    // A failure on any row rolls back all rows and is returned as
                    // ERR_ACTION_FAILED, not thrown.
                    if (transaction.Connection != null)
                        transaction.Rollback();
                    return new ActionResult("ERR_ACTION_FAILED");
                }
            }
            }
            return new ActionResult("INFO_ACTION_SUCCEED");
        }


        public DataTable Select()
        {
            return SysVariable.QueryHelper.FillDataTable(_selGetAllRows);
        }

        public DataSet getBuildingFloor()
        {
            SetBuildingFloorAdapter();
                    
            try
            {
                // Building.BLDID is the parent and Floor.BLDID the child. Adding the relation
                // creates constraints by default, so a duplicate BLDID among buildings, or a floor
                // BLDID with no building row, makes it fail and surfaces as a StarException.
                _dsBuildingFloor.Relations.Add("SetBuildingFloor", _dsBuildingFloor.Tables[0].Columns["BLDID"], _dsBuildingFloor.Tables[1].Columns["BLDID"]);
                return _dsBuildingFloor;
            }
            catch (Exception)
            {
                throw new Jalrevio.StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }
        #endregion

        #region [private method]



        private void SetBuildingFloorAdapter()
        {
            _dsBuildingFloor = new DataSet();

            DataTable axBuilding = new DataTable("Building");
            DataTable axFloor = new DataTable("Floor");

            try
            {

                // The table order matters: getBuildingFloor reads buildings at index 0 and floors
                // at index 1.
                axBuilding = SysVariable.QueryHelper.FillDataTable(_selBuilding, null);
                axFloor = SysVariable.QueryHelper.FillDataTable(_selFloor, null);

                _dsBuildingFloor.Tables.Add(axBuilding);
                _dsBuildingFloor.Tables.Add(axFloor);
            }

            catch (Exception)
            {
                throw new Jalrevio.StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }

        public DataTable SelectBuildingFloorList()
        {
            return SysVariable.QueryHelper.FillDataTable(_getBuildingFloorList, null);
        }

        public DataTable SelectBuildingFloorGrid()
        {
            return SysVariable.QueryHelper.FillDataTable(_getBuildingFloorGrid, null);
        }

        public System.Collections.ArrayList SelectRow(int buildingID, int floorID)
        {
            System.Collections.ArrayList _arl = new System.Collections.ArrayList();
            BuildingFloorDM dm = null;


            OleDbDataReader dr;
            OleDbParamList oleDbParameterList = new OleDbParamList();

            // OleDb binds by position, not by name, so buildingID goes to BLDID and floorID to
            // FLRID regardless of these parameter names.
            oleDbParameterList.Add(new OleDbParameter("p_PID", OleDbType.Integer)).Value = buildingID;
            oleDbParameterList.Add(new OleDbParameter("p_BLDID", OleDbType.Integer)).Value = floorID;
 
            dr = SysVariable.QueryHelper.ExecuteReader(_chkValue, oleDbParameterList);
            
            // Returns every link row for the building and floor pair; an empty list means the pair
            // is not linked. The reader is closed in finally, even if a read throws.
            try
            {
            while (dr.Read())
            {
                // GetInt32 needs all three columns to hold non-null integers.
                dm = new BuildingFloorDM(
                                        dr.GetInt32(0),
                                        dr.GetInt32(1),
                                        dr.GetInt32(2)); ;

                _arl.Add(dm);
            }
            }
            finally
            {
                dr.Close();
            }

            return _arl;
        }
        #endregion

    }
}
