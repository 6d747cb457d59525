/*
 * Searches buildings together with their floors, and deletes buildings along with their floor plan
 * data. Search runs one query for buildings and one for floor links, optionally filtered by the
 * same name fragment, and relates them in a DataSet by BLDID. Delete removes each building's plan
 * child rows, plans, floor links and finally the building inside one transaction. It reports the
 * outcome as an ActionResult message key.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Setting
{
	public class SearchBuildingDAL
	{
        #region Queries

        /// <summary>
        /// The leading SELECT column is a constant false bit, giving each row an unchecked
        /// selection flag.
        /// </summary>
        private const string _selGetbuilding = @"
SELECT 	CONVERT(BIT, 0) ""SELECT"", BLD.BLDID, BLD.BLDNAME, BLD.BLDDESCRIPTION
FROM	SA_SYS_BUILDING BLD
";
        private const string _selGetbuildingFloor = @"
                    SELECT 	BLF.BLDID, BLF.FLRID, FLR.FLRNAME
                    FROM	SA_SYS_BUILDING_FLOOR BLF, SA_SYS_BUILDING BLD, SA_SYS_FLOOR FLR
                    WHERE	(BLF.BLDID = BLD.BLDID
                    AND	     BLF.FLRID = FLR.FLRID)
";

        /// <summary>
        /// Child tables go first: reader, output, input, drawing and door rows of the building's
        /// floor plans, then the plans, then the floor links, so no row is left pointing at a
        /// deleted parent; {0} is filled with the building ID by string.Format while the final ? is
        /// bound as a parameter.
        /// </summary>
        private const string _delBuildingFloor = @"
                    DELETE  from SA_OPR_PLAN_BLF_READER    WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    DELETE  from SA_OPR_PLAN_BLF_OUTPUT    WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    DELETE  from SA_OPR_PLAN_BLF_INPUT     WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    DELETE  from SA_OPR_PLAN_BLF_DRAWING   WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    DELETE  from SA_OPR_PLAN_BLF_DOOR      WHERE PLANID IN (SELECT PLANID FROM SA_OPR_PLAN_BLF WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0}))
                    
                    DELETE  from SA_OPR_PLAN_BLF           WHERE BLFID IN (SELECT BLFID from SA_SYS_BUILDING_FLOOR WHERE BLDID = {0})  
            
                    DELETE FROM SA_SYS_BUILDING_FLOOR      WHERE BLDID = ?
";
        private const string _delBuilding = @"
DELETE FROM SA_SYS_BUILDING
WHERE BLDID = ?
";
        #endregion Queries

		/// <summary>
		/// Any failure, including a query error, is swallowed and reported as a null result.
		/// </summary>
		public DataSet Search(string builName)
        {
            DataSet ds = null;
            try
            {
                StringBuilder builder1 = new StringBuilder(_selGetbuilding);
                StringBuilder builder2 = new StringBuilder(_selGetbuildingFloor);

                // A null name loads every building with no ORDER BY; an empty string still takes
                // this branch and matches all names through LIKE '%%'.
                if (builName != null)
                {
                    // Doubling single quotes keeps the name inside the N'...' literal, so St.
                    // John's becomes LIKE N'%St. John''s%'.
                    string safeName = builName.Replace("'", "''");
                    builder1.AppendFormat(" WHERE BLD.BLDNAME LIKE N'%{0}%'", safeName);
                    builder1.Append(" ORDER BY BLDID ");
                    // Floor rows get the same name filter as an AND, since the base floor query
                    // already has a WHERE clause, so both tables hold the same buildings.
                    builder2.AppendFormat(" AND BLD.BLDNAME LIKE N'%{0}%'", safeName);
                    builder2.Append(" ORDER BY FLRID ");
                }

                DataTable dt1 = QueryHelper.FillDataTable(builder1.ToString());
                dt1.TableName = "TABLE_LOOP";
                DataTable pkTable = dt1;

                DataTable dt2 = QueryHelper.FillDataTable(builder2.ToString());
                dt2.TableName = "TABLE_DIALUP";
                DataTable fkTable = dt2;

                ds = new DataSet();
                ds.Tables.Add(pkTable);
                ds.Tables.Add(fkTable);

                // The relation also adds a constraint that each floor BLDID exists in the building
                // table; the floor query's join and shared filter keep that true.
                ds.Relations.Add("dsLoop", ds.Tables[0].Columns["BLDID"], ds.Tables[1].Columns["BLDID"]);
            }
            catch
            {
                ds = null;
            }

            return ds;
        }
		
        public ActionResult Delete( int[] bldIdArray )
        { 
            ActionResult result = null;
            string sQuery = "";

            // An empty array opens no connection and returns null rather than a message.
            if (bldIdArray.Length > 0)
            {

                OleDbConnection cnn1 = null;
                OleDbTransaction tx1 = null;
                try
                {
                    cnn1 = new OleDbConnection(QueryHelper.DefaultConnectionString);
                    cnn1.Open();
                    tx1 = cnn1.BeginTransaction();

                    OleDbParamList paramList = new OleDbParamList();
                    paramList.Add(new OleDbParameter("p_BLDID", OleDbType.Integer));

                    for (int i = 0; i < bldIdArray.Length; i++)
                    {
                        // One parameter object is reused, and only its value changes per building.
                        paramList[0].Value = bldIdArray[i];

                        sQuery = string.Format(_delBuildingFloor, bldIdArray[i]);

                        // Both statements run on the same transaction, so a failure on any
                        // building also undoes the deletions of earlier ones.
                        QueryHelper.ExecuteNonQuery(tx1, sQuery, paramList);
                        QueryHelper.ExecuteNonQuery(tx1, _delBuilding, paramList);
                    }

                    tx1.Commit();
                }
                catch  
                {
                    // After a commit or rollback the transaction's Connection is null, so this
                    // skips rolling back a transaction that has already finished.
                    if (tx1 != null && tx1.Connection != null)
                    {
                        tx1.Rollback();
                    }                    
                    result = new ActionResult("Err_Doing_Failed");
                    return result;
                }
                finally
                {
                    // Runs on the error path too, after the early return in catch, so the
                    // transaction is disposed and the connection closed whichever path is taken.
                    if (tx1 != null)
                    {
                        tx1.Dispose();
                    }
                    
                    if (cnn1 != null)
                    {
                        cnn1.Close();
                    }
                    
                }

                result = new ActionResult("Info_Doing_Succeed"); 
            }
            
            return result;
        }
    }
}
