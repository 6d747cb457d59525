/*
 * Searches guard tours by name and company into a master/detail DataSet, and deletes tours
 * together with their checkpoints. Search runs two queries that share the same name and company
 * filters, so the checkpoint table holds only rows of the tours returned, then links the two
 * tables on GTID; any failure makes it return null. Delete opens its own connection and
 * transaction and reports the outcome as an ActionResult message key instead of throwing.
 */
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    public class SearchGuardTourDAL
    {
        private static readonly string _selTour = @"
SELECT CONVERT(BIT, 0) ""SELECT"", CMPID, GTID, GTNAME, GTSEQUENCEUSE
FROM AC_PSN_GUARDTOUR
";

        /// <summary>
        /// Left joins keep every checkpoint even when its company, building, floor, door or reader
        /// lookup finds no row, leaving those names null. The join to AC_PSN_GUARDTOUR supplies
        /// GTNAME and the tour's CMPID for Search's filters; readers are matched through the
        /// device's DEVICEIDX plus the reader id.
        /// </summary>
        private static readonly string _selTourDetail = @"
SELECT	GTD.GTID, GTDTOURINDEX, CMPNAME, BLDNAME, FLRNAME, DOORNAME,
		READERNAME, GTDCHECKTIME, GTDALLOWEDTIMEFOREARLY, GTDALLOWEDTIMEFORLATE
FROM AC_PSN_GUARDTOUR_D GTD
LEFT OUTER JOIN AC_PSN_GUARDTOUR GT
ON GTD.GTID = GT.GTID
LEFT OUTER JOIN C_PSN_COMPANY CMP
ON GTD.CMPID = CMP.CMPID
LEFT OUTER JOIN SA_SYS_BUILDING BLD
ON GTD.BLDID = BLD.BLDID
LEFT JOIN SA_SYS_FLOOR FLR
ON GTD.FLRID=FLR.FLRID
LEFT JOIN SA_SYS_BUILDING_FLOOR BLF
ON GTD.BLDID=BLF.BLDID AND GTD.FLRID=BLF.FLRID
LEFT JOIN T_SYS_DEVICE_DR DDR
ON GTD.DORID=DDR.DOORID
LEFT JOIN T_SYS_DEVICE DEV
ON GTD.SITEID = DEV.SITEID AND GTD.LOOPID = DEV.LOOPID AND GTD.DEVICEID=DEV.DEVICEID
LEFT JOIN T_SYS_DEVICE_DR_RD DRD
ON DEV.DEVICEIDX=DRD.DEVICEIDX AND GTD.RDRID = DRD.READERID
";

        /// <summary>
        /// Two statements with one positional marker each; checkpoints are removed before their
        /// tour header, and Delete binds the same tour id to both markers.
        /// </summary>
        private static readonly string _delGuardTour = @"
DELETE FROM AC_PSN_GuardTour_D
WHERE GTID = ?
DELETE FROM AC_PSN_GuardTour
WHERE GTID = ?
";
        /// <summary>
        /// A null tourName becomes an empty string, and LIKE '%' + '' + '%' matches every non-null
        /// name; otherwise matching is by substring, e.g. "Night" finds "Late Night Patrol".
        /// </summary>
        public DataSet Search(string tourName, int cmpid)
        {
            DataSet ds = new DataSet();
            DataTable tourTable = new DataTable();
            DataTable tourDetailTable = new DataTable();
            try
            {
                StringBuilder selTour = new StringBuilder(_selTour);
                StringBuilder selTourDetail = new StringBuilder(_selTourDetail);

                OleDbParamList tourParam = new OleDbParamList();
                tourParam.Add(new OleDbParameter("P_GTNAME", OleDbType.VarWChar)).Value = (object)tourName ?? string.Empty;

                OleDbParamList tourDetailParam = new OleDbParamList();
                tourDetailParam.Add(new OleDbParameter("P_GTNAME", OleDbType.VarWChar)).Value = (object)tourName ?? string.Empty;

                // The name is joined between the wildcards on the server, so a % or _ typed inside
                // it still acts as a LIKE wildcard.
                selTour.Append(@" WHERE GTNAME LIKE N'%' + ? + N'%' ");
                #region tour W/C
                // cmpid 0 means every company; any other value limits tours to that company and
                // checkpoints to those tours.
                if (cmpid != 0)
                {
                    selTour.AppendFormat(" AND CMPID = {0}", cmpid);
                }
                #endregion
                selTour.Append(" ORDER BY GTID ");

                selTourDetail.Append(" WHERE GTNAME LIKE N'%' + ? + N'%'");
                #region tour detail W/C
                if (cmpid != 0)
                {
                    // Qualified with GT because checkpoint rows carry their own CMPID; this filter
                    // uses the owning tour's company.
                    selTourDetail.AppendFormat(" AND GT.CMPID = {0}", cmpid);
                }
                #endregion
                selTourDetail.Append(" ORDER BY GTDTOURINDEX ");

                tourTable = SysVariable.QueryHelper.FillDataTable(selTour.ToString(), tourParam);

                tourDetailTable = SysVariable.QueryHelper.FillDataTable(selTourDetail.ToString(), tourDetailParam);

                ds.Tables.Add(tourTable);
                ds.Tables.Add(tourDetailTable);
                // By default the relation requires every detail GTID to have a tour row and tour
                // GTIDs to be unique; the shared filters keep that true, and if adding the
                // relation throws, the catch turns it into a null result.
                ds.Relations.Add("dsLoop", ds.Tables[0].Columns["GTID"], ds.Tables[1].Columns["GTID"]);

                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// All ids are deleted inside one transaction, so one failure rolls back every deletion and
        /// returns ERR_ACTION_FAILED. An empty array commits nothing and still reports
        /// INFO_ACTION_SUCCEED.
        /// </summary>
        public ActionResult Delete(int[] gtIdArray)
        {
            ActionResult retVal = null;

            OleDbConnection conn = null;
            OleDbTransaction oleTran = null;
            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                oleTran = conn.BeginTransaction();

                OleDbParamList param = new OleDbParamList();
                // OLE DB binds ? markers by position, so the repeated name does not matter; the
                // two entries feed the checkpoint and header markers in that order.
                param.Add(new OleDbParameter("p_GTID", OleDbType.Integer));
                param.Add(new OleDbParameter("p_GTID", OleDbType.Integer));

                for (int i = 0; i < gtIdArray.Length; i++)
                {
                    param[0].Value = gtIdArray[i];
                    param[1].Value = gtIdArray[i];
                    SysVariable.QueryHelper.ExecuteNonQuery(oleTran, _delGuardTour, param);
                }

                oleTran.Commit();
                
            }
            catch
            {
                // oleTran is null when opening the connection or beginning the transaction failed,
                // and its Connection is null once the transaction has completed, so rollback runs
                // only on a live transaction.
                if (oleTran != null && oleTran.Connection != null)
                {
                    oleTran.Rollback();
                }

                retVal = new ActionResult("ERR_ACTION_FAILED");
                return retVal;
            }
            finally
            {
                if (oleTran != null)
                {
                    oleTran.Dispose();
                }

                if (conn != null)
                {
                    conn.Close();
                }
            }

            retVal = new ActionResult("INFO_ACTION_SUCCEED");
            return retVal;
        }
    }
}
