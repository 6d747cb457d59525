/*
 * Reads and writes floor-plan drawings, which live in one of two tables: SA_OPR_PLAN_BLF for
 * building-floor and whole plans, and SA_OPR_PLAN_ZONE for zone plans. Each plan has child item
 * tables whose names are the plan table plus "_" and an item kind. Save picks Insert or Update
 * from PlanId. Each of these opens its own connection and transaction, writes the plan row before
 * its items, and then commits, or rolls back and returns a failure ActionResult. GetPlanTableName
 * maps a region type to its table for every write path. The device-level methods at the end look
 * up or remove one device item's placement on building-floor plans, and their deletes run on a
 * transaction the caller supplies.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Action;
using BFunc = Jalrevio.Functions;
using SFunc = Jalrevio.Enterprise.Functions;
using Jalrevio.Forms;
using Jalrevio.Forms.Plan;

namespace Jalrevio.Enterprise.Operation.Additional.Plan
{
	#region RegPlanDAL(class) 도면 등록 DAL

	/// <summary>
	/// 도면 등록 DAL
	/// </summary>
	public class RegPlanDAL
	{
		#region 쿼리문
        /// <summary>
        /// Counts plan rows that have no building floor, for one system id. The company filter is
        /// commented out inside the SQL, so the only placeholder is the system id.
        /// </summary>
        private const string _selWholePlanCount =
@"
SELECT COUNT(PLANID) WHOLEPLANCOUNT
FROM SA_OPR_PLAN_BLF
WHERE BLFID IS NULL AND SYSID=? 
--AND CMPID=?
";

        /// <summary>
        /// Counts plan rows that are bound to a building floor. GetBuildingFloorPlanCount returns
        /// this count unchanged.
        /// </summary>
        private const string _selBlfPlanCount =
@"
SELECT COUNT(PLANID) BLFPLANCOUNT
FROM SA_OPR_PLAN_BLF
WHERE BLFID IS NOT NULL AND SYSID=? 
--AND CMPID=?
";

        /// <summary>
        /// Finds building-floor plans that place a camera, matched by DVRID and ITEMIDX. The inner
        /// joins drop any plan whose floor, building or floor-name row is missing, and the region
        /// name is built as "building - floor". GetPlanItem uses this for code 'M'.
        /// </summary>
        private const string _getPlanCamera =
@"
SELECT B.BLFID, D.BLDNAME + ' - ' + E.FLRNAME AS BLFNAME, B.PLANNAME, A.PLANID
FROM   SA_OPR_PLAN_BLF_CAMERA A
       INNER JOIN SA_OPR_PLAN_BLF B
       ON A.PLANID = B.PLANID
       INNER JOIN SA_SYS_BUILDING_FLOOR C
       ON B.BLFID = C.BLFID
       INNER JOIN SA_SYS_BUILDING D
       ON C.BLDID = D.BLDID
       INNER JOIN SA_SYS_FLOOR E
       ON C.FLRID = E.FLRID
WHERE  A.DVRID = ?
AND    A.ITEMIDX = ?
AND    B.BLFID IS NOT NULL
";
        /// <summary>
        /// Zone list with an optional WHERE clause in {0}. GetZoneList passes an empty string, so
        /// every zone is returned. The columns are aliased to ZONID and ZONNAME.
        /// </summary>
        private const string _selZoneList =
@"
SELECT ZONEID ZONID, ZONENAME ZONNAME, DESCRIPTION
FROM SA_ACC_ZONE
{0}
";
		/// <summary>
		/// Building floors that hold at least one door, input or output device, sorted by building
		/// name and then floor sequence. UNION merges the three device sources without duplicate
		/// floor/company pairs. {0} follows the derived-table alias DEVBLF, where a filter on its
		/// BLFID or CMPID can go.
		/// </summary>
		private const string _selBlfListHasDevice =
@"
            SELECT BLF.BLFID
                 , BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
                 , BLD.BLDNAME, FLR.FLRNAME
            FROM   
                SA_SYS_BUILDING_FLOOR BLF
                LEFT JOIN SA_SYS_BUILDING BLD
                ON BLF.BLDID = BLD.BLDID
                LEFT JOIN SA_SYS_FLOOR FLR
                ON BLF.FLRID = FLR.FLRID
            WHERE BLFID IN
                          (SELECT BLFID FROM
	                        (
		                        SELECT       DR.BLFID, CDOOR.CMPID
                                FROM         T_SYS_Device_DR DR 
							                 LEFT OUTER JOIN SA_ACC_COMPANYDOOR CDOOR 
							                 ON DR.DeviceIDX = CDOOR.DeviceIDX 
							                 AND DR.DoorID = CDOOR.DoorID
		                        UNION
		                        SELECT       DIN.BLFID, CIN.CMPID
                                FROM         T_SYS_Device_In DIN 
							                 LEFT OUTER JOIN SA_ACC_CompanyIn CIN 
							                 ON DIN.DeviceIDX = CIN.DeviceIDX 
							                 AND DIN.InputNo = CIN.InputNo 
							                 and DIN.BLFID is not null
		                        UNION
		                        SELECT       DOUT.BLFID, COUT.CMPID
		                        FROM         T_SYS_Device_Out DOUT
							                 LEFT OUTER JOIN SA_ACC_CompanyOut COUT
							                 ON DOUT.DeviceIDX = COUT.DeviceIDX 
                                             AND DOUT.OutputNo = COUT.OutputNo 
							                 and DOUT.BLFID is not null
	                        ) DEVBLF {0}
                        )
            ORDER BY BLD.BLDNAME, FLR.FLRSEQ       
        ";
		/// <summary>
		/// Returns plans of both kinds in one result, tagged 'BLF' or 'ZON' in TYPE, and shows a
		/// missing region id as 0. There are two placeholders, one per half of the UNION ALL, so
		/// the system id must be bound twice.
		/// </summary>
		private const string _selAllPlan =
@"
SELECT 'BLF' TYPE, PLNBLF.PLANID, ISNULL(PLNBLF.BLFID, 0) REGIONID, BLD.BLDNAME+' - '+FLR.FLRNAME REGIONNAME, PLNBLF.PLANNAME, PLNBLF.PLANIMAGE, PLNBLF.DESCRIPTION
FROM SA_OPR_PLAN_BLF PLNBLF
LEFT JOIN SA_SYS_BUILDING_FLOOR BLF
ON PLNBLF.BLFID = BLF.BLFID
LEFT JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID = BLD.BLDID
LEFT JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID = FLR.FLRID
WHERE PLNBLF.SYSID=? 
--AND PLNBLF.CMPID=?
UNION ALL
SELECT 'ZON' TYPE, PLNZON.PLANID, ISNULL(PLNZON.ZONEID, 0) REGIONID, ZON.ZONENAME REGIONNAME, PLNZON.PLANNAME, PLNZON.PLANIMAGE, PLNZON.DESCRIPTION
FROM SA_OPR_PLAN_ZONE PLNZON
LEFT JOIN SA_ACC_ZONE ZON
ON PLNZON.ZONEID=ZON.ZONEID AND PLNZON.CMPID=ZON.CMPID
WHERE PLNZON.SYSID=? 
--AND PLNZON.CMPID=?
";
		/// <summary>
		/// Base query for Search. Both plan kinds are wrapped in ALLPLAN so that filters can be
		/// appended after its WHERE. A building-floor plan with no floor takes its region name from
		/// the C_LANG_FORM row 'Cmn_All', in the column named by {0}. The text ends with a newline,
		/// so an appended " AND ..." lands below the trailing -- comment and is not commented out.
		/// </summary>
		private const string _srchPlan =
@"
SELECT CAST(0 AS BIT) ""SELECT"", TYPE, PLANID, REGIONID, REGIONNAME, PLANNAME, PLANIMAGE, DESCRIPTION FROM 
(
	SELECT PLNBLF.SYSID
         , PLNBLF.CMPID
         , 'BLF' TYPE
         , PLNBLF.PLANID
         , ISNULL(PLNBLF.BLFID, 0) REGIONID
         , CASE WHEN BLD.BLDNAME+' - '+FLR.FLRNAME IS NULL THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE='Cmn_All') ELSE BLD.BLDNAME+' - '+FLR.FLRNAME END AS REGIONNAME
         , PLNBLF.PLANNAME
         , PLNBLF.PLANIMAGE
         , PLNBLF.DESCRIPTION
	FROM SA_OPR_PLAN_BLF PLNBLF
	LEFT JOIN SA_SYS_BUILDING_FLOOR BLF
	ON PLNBLF.BLFID = BLF.BLFID
	LEFT JOIN SA_SYS_BUILDING BLD
	ON BLF.BLDID = BLD.BLDID
	LEFT JOIN SA_SYS_FLOOR FLR
	ON BLF.FLRID = FLR.FLRID
	UNION ALL
	SELECT PLNZON.SYSID, PLNZON.CMPID, 'ZON' TYPE, PLNZON.PLANID, ISNULL(PLNZON.ZONEID, 0) REGIONID, ZON.ZONENAME REGIONNAME, PLNZON.PLANNAME, PLNZON.PLANIMAGE, PLNZON.DESCRIPTION
	FROM SA_OPR_PLAN_ZONE PLNZON
	LEFT JOIN SA_ACC_ZONE ZON
	ON PLNZON.ZONEID=ZON.ZONEID AND PLNZON.CMPID=ZON.CMPID
) ALLPLAN
WHERE ALLPLAN.SYSID=? 
--AND ALLPLAN.CMPID=?
";
		/// <summary>
		/// Reads the last identity value produced in the session. The text has no placeholders, so
		/// string.Format returns it unchanged.
		/// </summary>
		private const string _selPlanIdentity =
@"
SELECT @@IDENTITY
";
		/// <summary>
		/// {0} is the plan table and {1} is the region column, ZONEID or BLFID. The six positional
		/// values are system id, company id, region id, name, image and description.
		/// </summary>
		private const string _insPlan =
@"
INSERT INTO {0}
(SYSID, CMPID, {1}, PLANNAME, PLANIMAGE, DESCRIPTION)
VALUES
(?, ?, ?, ?, ?, ?)
";
		/// <summary>
		/// {0} is a child table such as SA_OPR_PLAN_BLF_DOOR. Readers, doors, inputs and outputs
		/// all use this shape.
		/// </summary>
		private const string _insDevicePlanItem =
@"
INSERT INTO {0}
(PLANID, DEVICEIDX, ITEMIDX, LOCATIONX, LOCATIONY)
VALUES
(?, ?, ?, ?, ?)
";
		/// <summary>
		/// Camera rows store DVRID in place of DEVICEIDX and add ROTATION, so they need six values
		/// instead of five.
		/// </summary>
		private const string _insCameraPlanItem =
@"
INSERT INTO {0}
(PLANID, DVRID, ITEMIDX, LOCATIONX, LOCATIONY, ROTATION)
VALUES
(?, ?, ?, ?, ?, ?)
";
		/// <summary>
		/// Drawing rows take eleven values. OleDb binds them by position, in the column order
		/// listed here, whatever the parameter names are.
		/// </summary>
		private const string _insDrawingPlanItem =
@"
INSERT INTO {0}
(PLANID, ITEMTYPE, ITEMNAME, LOCATIONX, LOCATIONY, WIDTH, HEIGHT, BORDERCOLOR, FORECOLOR, IMAGE, ZONEID)
VALUES
(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)
";
		/// <summary>
		/// The region column comes from {1}. The values are region id, name, image and description,
		/// and the final placeholder is the plan id.
		/// </summary>
		private const string _updPlan =
@"
UPDATE {0} SET
{1}=?, PLANNAME=?, PLANIMAGE=?, DESCRIPTION=?
WHERE PLANID=?
";
		/// <summary>
		/// Deletes one plan row by id from the table in {0}, which is SA_OPR_PLAN_BLF or
		/// SA_OPR_PLAN_ZONE.
		/// </summary>
		private const string _delPlan =
@"
DELETE FROM {0}
WHERE PLANID=?
";
		/// <summary>
		/// {0}_{1} forms a child table name from the plan table and an item kind, for example
		/// SA_OPR_PLAN_ZONE_CAMERA.
		/// </summary>
		private const string _delAllPlanItem =
@"
DELETE FROM {0}_{1}
WHERE PLANID=?
";
        /// <summary>
        /// Exact-name lookup of plan ids. IsExistPlanName reads only the first id it returns.
        /// </summary>
        private const string _selPlanName =
@"SELECT planID FROM SA_OPR_PLAN_BLF WHERE planName = ?";

        #region DoorView 관련 쿼리문
        /// <summary>
        /// {0} is DOOR, INPUT or OUTPUT. Returns the building-floor plans that place this device
        /// item, with a "building - floor" name; the inner joins require existing floor, building
        /// and floor rows.
        /// </summary>
        private const string _getPlanItem =
            @"
            SELECT B.BLFID, D.BLDNAME + ' - ' + E.FLRNAME AS BLFNAME, B.PLANNAME, A.PLANID
            FROM   SA_OPR_PLAN_BLF_{0} A
                   INNER JOIN SA_OPR_PLAN_BLF B
                   ON A.PLANID = B.PLANID
                   INNER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   INNER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   INNER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.DEVICEIDX = ?
            AND    A.ITEMIDX = ?
            AND    B.BLFID IS NOT NULL
            ";
        /// <summary>
        /// Same match as _getPlanItem but without the building joins or the BLFID IS NOT NULL
        /// filter, so plans with no floor also match. Only used to test whether any row exists.
        /// </summary>
        private const string _getPlanAllItem =
            @"
            SELECT B.BLFID, B.PLANNAME, A.PLANID
            FROM   SA_OPR_PLAN_BLF_{0} A
                   INNER JOIN SA_OPR_PLAN_BLF B
                   ON A.PLANID = B.PLANID
            WHERE  A.DEVICEIDX = ?
            AND    A.ITEMIDX = ?
            ";
        /// <summary>
        /// Removes one device item from one plan. {0} is DOOR, INPUT or OUTPUT.
        /// </summary>
        private const string _delPlanItem =
            @"
            DELETE FROM SA_OPR_PLAN_BLF_{0}
            WHERE  PLANID = ?
            AND    DEVICEIDX = ?
            AND    ITEMIDX = ?
            ";
        /// <summary>
        /// Removes a device item from every building-floor plan that contains it.
        /// </summary>
        private const string _delPlanAllItem =
            @"
            DELETE FROM SA_OPR_PLAN_BLF_{0}
            WHERE  DEVICEIDX = ?
            AND    ITEMIDX = ?
            ";
        /// <summary>
        /// Camera version of _delPlanAllItem, keyed by DVRID.
        /// </summary>
        private const string _delPlanAllCamera =
            @"
            DELETE FROM SA_OPR_PLAN_BLF_CAMERA
            WHERE  DVRID = ?
            AND    ITEMIDX = ?
            ";
        /// <summary>
        /// Camera version of _delPlanItem: one plan, one DVRID and item index.
        /// </summary>
        private const string _delPlanCamera =
            @"
            DELETE FROM SA_OPR_PLAN_BLF_CAMERA
            WHERE  PLANID = ?
            AND    DVRID = ?
            AND    ITEMIDX = ?
            ";
        /// <summary>
        /// Camera version of _getPlanAllItem, used for the existence test on code 'M'.
        /// </summary>
        private const string _getPlanAllCamera =
            @"
            SELECT B.BLFID, B.PLANNAME, A.PLANID
            FROM   SA_OPR_PLAN_BLF_CAMERA A
                   INNER JOIN SA_OPR_PLAN_BLF B
                   ON A.PLANID = B.PLANID
            WHERE  A.DVRID = ?
            AND    A.ITEMIDX = ?
            ";
        #endregion DoorView 관련 쿼리문
        #endregion 쿼리문

        #region HasWholePlan() 일반 도면 존재 유무 구하기
        /// <summary>
        /// 일반 도면 존재 유무 구하기
        /// </summary>
        /// <returns>일반 도면 존재 유무</returns>
        public bool HasWholePlan()
        {
            OleDbParamList prms = new OleDbParamList();

            // The system id is fixed at 1 in every query this class sends.
            prms.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = 1;

            // True for a count of 1 or more, false for 0.
            return (Convert.ToInt32(QueryHelper.ExecuteScalar(_selWholePlanCount, prms)) > 0);
        }
        #endregion

        #region GetBuildingFloorPlanCount() 건물층 도면 개수 구하기
        /// <summary>
        /// 건물층 도면 개수 구하기
        /// </summary>
        /// <returns>건물층 도면 개수</returns>
        public int GetBuildingFloorPlanCount()
        {
            // _selBlfPlanCount has no format slot, so the builder only holds the text.
            StringBuilder query = new StringBuilder(_selBlfPlanCount);
            
            OleDbParamList prms = new OleDbParamList();
            prms.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = 1;

            return Convert.ToInt32(QueryHelper.ExecuteScalar(query.ToString(), prms));
        }
        #endregion

        #region GetBuildingFloorList() 건물, 층 도면 리스트 구하기
        /// <summary>
        /// 건물, 층 도면 리스트 구하기
        /// </summary>
        /// <returns>건물, 층 도면 리스트</returns>
        public DataTable GetBuildingFloorList()
        {
            DataTable returnValue = null;
            StringBuilder sbQuery = null;

            // An empty string fills {0}, so no extra filter is added: every floor with a device in
            // any of the three device tables is listed.
            sbQuery = new StringBuilder(string.Format(_selBlfListHasDevice, string.Empty));
            returnValue = QueryHelper.FillDataTable(sbQuery.ToString());
            
            return returnValue;
        }
        #endregion
		#region GetZoneList() 구역 도면 리스트 구하기
		/// <summary>
		/// 구역 도면 리스트 구하기
		/// </summary>
		/// <returns>구역 도면 리스트</returns>
		public DataTable GetZoneList()
		{
			DataTable returnValue = null;
			StringBuilder sbQuery = null;

			// An empty string replaces the WHERE slot, so all zones come back.
			sbQuery = new StringBuilder(string.Format(_selZoneList, string.Empty));
			returnValue = QueryHelper.FillDataTable(sbQuery.ToString());

			return returnValue;
		}
		#endregion
        #region GetPlanData() 도면 데이터 구하기
        /// <summary>
        /// 도면 데이터 구하기
        /// </summary>
        /// <returns>도면 데이터</returns>
		public DataTable GetPlanData()
		{
			StringBuilder query = new StringBuilder(_selAllPlan);

			OleDbParamList prms = new OleDbParamList();
			// The two placeholders in _selAllPlan, one for the building-floor half and one for the
			// zone half, both get system id 1 in this order.
			prms.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = 1;
			prms.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = 1;

			return QueryHelper.FillDataTable(query.ToString(), prms);
		}
		#endregion
        #region Save() 일반도면 등록, 수정
        /// <summary>
        /// 일반도면 등록, 수정
        /// </summary>
        /// <param name="planData"></param>
        /// <returns></returns>
        public ActionResult Save(SetPlanDM planData)
        {
            // A PlanId of 0 marks a plan that has not been stored yet. For example, a new plan
            // with PlanId 0 goes to Insert, while a stored plan with id 12 goes to Update.
            if (planData.PlanId == 0)
            {
                return Insert(planData);
            }
            else
            {
                return Update(planData);
            }
        }
        #endregion
        #region Insert(SetPlanDM planData) 일반도면 등록
        /// <summary>
        /// 일반도면 등록
        /// </summary>
        /// <param name="planData"></param>
        /// <returns></returns>
        private ActionResult Insert(SetPlanDM planData)
        {
            ActionResult val = null;
            System.Data.OleDb.OleDbConnection connection = null;
            System.Data.OleDb.OleDbTransaction transaction = null;
            int count;
            try
            {
                // Each save opens its own connection so that the plan row and its items commit or
                // roll back together on one transaction.
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();

                // WholePlan and BuildingFloor both map to SA_OPR_PLAN_BLF; only Zone maps to
                // SA_OPR_PLAN_ZONE.
                string planTableName = GetPlanTableName(planData.RegionType);
                // The plan row must be written first, because InsertPlanItem reads the new
                // identity right after it.
                InsertPlan(transaction, planData, planTableName);
                // count receives the plan id returned by InsertPlanItem, not a number of items.
                count = InsertPlanItem(transaction, planData, planTableName);

                transaction.Commit();
            }
            catch
            {
                // Rollback runs only while the transaction is still attached to a connection.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                // The exception is swallowed. The caller sees only a failure result whose message
                // carries the plan name.
                val = new ActionResult("Err_Action_Failed");
                val.Message.AddMessagePiece("@@Value", planData.PlanName);
                return val;
            }
            finally
            {
                // The finally block also runs after the early return in catch, so the connection
                // is closed on both paths.
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                }
            }

            // On success the result carries the new plan id as its value.
            val = new ActionResult("Info_Action_Succeed", count);
            val.Message.AddMessagePiece("@@Value", planData.PlanName);
            return val;
        }
        #endregion
        #region InsertPlan(OleDbTransaction transaction, SetPlanDM planData, string planTableName) 도면 등록
        /// <summary>
        /// 도면 등록
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="planData"></param>
		/// <param name="planTableName"></param>
		private void InsertPlan(OleDbTransaction transaction, SetPlanDM planData, string planTableName)
		{
			try
			{
				OleDbParamList prms = new OleDbParamList();
				// Parameters are positional and must follow the column order of _insPlan: system
				// id, company, region, name, image, description.
				prms.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = 1;
				prms.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = SysEnv.Application.CompanyId;
				// A region id of 0 is stored as NULL. This is how a whole plan, with no floor or
				// zone, is saved.
				if (planData.RegionId == 0)
				{
					prms.Add(new OleDbParameter("p_regionId", OleDbType.Integer)).Value = DBNull.Value;
				}
				else
				{
					prms.Add(new OleDbParameter("p_regionId", OleDbType.Integer)).Value = planData.RegionId;
				}
				prms.Add(new OleDbParameter("p_PlanName", OleDbType.VarWChar, 50)).Value = planData.PlanName;
				// The bitmap is converted to a byte array for the binary column.
				prms.Add(new OleDbParameter("p_PlanImage", OleDbType.Binary)).Value = SFunc.Data.Convert.BitmapToBytes(planData.PlanImage);
				prms.Add(new OleDbParameter("p_Description", OleDbType.VarWChar, 200)).Value = planData.Description;

				// The region column is ZONEID for zone plans and BLFID for every other region
				// type.
				QueryHelper.ExecuteNonQuery(transaction, string.Format(_insPlan, planTableName, planData.RegionType == PlanRegionType.Zone ? "ZONEID" : "BLFID"), prms);
			}
			catch (Exception)
			{
				// The rethrow keeps the original stack so that Insert or Update can roll back.
				throw;
			}
        }
        #endregion
        #region InsertPlanItem(OleDbTransaction transaction, SetPlanDM planData, string planTableName) 도면 아이템 등록
        /// <summary>
        /// 도면 아이템 등록
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="planData"></param>
		/// <param name="planTableName"></param>
		/// <returns></returns>
		private int InsertPlanItem(OleDbTransaction transaction, SetPlanDM planData, string planTableName)
        {
            int planId;
            // On an update the plan id is already known; a new plan takes its id from the identity
            // just produced.
            if (planData.IsUpdate)
            {
                planId = planData.PlanId;
            }
            else
            {
				// @@IDENTITY reads the last identity issued in this connection's session, which is
				// the row just inserted by InsertPlan on the same transaction.
				planId = Convert.ToInt32(QueryHelper.ExecuteScalar(transaction, string.Format(_selPlanIdentity, planTableName)));
            }

            // With no item collection, only the plan row is written, and the plan id is still
            // returned.
            if (planData.PlanItems != null)
            {
                string itemType = null;
                string query = _insDevicePlanItem;
                foreach (ItemBase item in planData.PlanItems.Values)
                {
                    // Both values are reset on each pass so that a camera's query and table do not
                    // carry over to the next item.
                    query = _insDevicePlanItem;
                    itemType = null;
                    if (item is DeviceItemBase)
                    {
                        DeviceItemBase deviceItem = item as DeviceItemBase;
                        switch (deviceItem.DeviceTypeCode)
                        {
                            case 'R':
								itemType = string.Format("{0}_{1}", planTableName, "READER");
                                break;
                            case 'D':
								itemType = string.Format("{0}_{1}", planTableName, "DOOR");
                                break;
                            case 'I':
								itemType = string.Format("{0}_{1}", planTableName, "INPUT");
                                break;
                            case 'O':
								itemType = string.Format("{0}_{1}", planTableName, "OUTPUT");
                                break;
                            case 'M':
								itemType = string.Format("{0}_{1}", planTableName, "CAMERA");
                                query = _insCameraPlanItem;
                                break;
                        }

                        OleDbParamList prms = new OleDbParamList();
                        prms.Add(new OleDbParameter("p_planId", OleDbType.Integer)).Value = planId;
                        // For cameras this DeviceIndex value is the one that fills the DVRID
                        // column.
                        prms.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer)).Value = deviceItem.DeviceIndex;
                        prms.Add(new OleDbParameter("p_itemIdx", OleDbType.Integer)).Value = deviceItem.ItemIndex;
                        prms.Add(new OleDbParameter("p_locationX", OleDbType.Single)).Value = deviceItem.Location.X;
                        prms.Add(new OleDbParameter("p_locationY", OleDbType.Single)).Value = deviceItem.Location.Y;
                        // Only cameras get a sixth value, which matches the extra ROTATION column
                        // in _insCameraPlanItem.
                        if (deviceItem.DeviceTypeCode == 'M')
                        {
                            prms.Add(new OleDbParameter("p_Rotation", OleDbType.Integer)).Value = deviceItem.Rotation;
                        }

                        QueryHelper.ExecuteNonQuery(transaction, string.Format(query, itemType), prms);
                    }
                    else if (item is DrawingItemBase)
					{
						DrawingItemBase drawingItem = item as DrawingItemBase;

						OleDbParamList prms = new OleDbParamList();
						prms.Add(new OleDbParameter("p_planId", OleDbType.Integer)).Value = planId;
						prms.Add(new OleDbParameter("p_itemType", OleDbType.Char)).Value = drawingItem.DrawingTypeCode;
						prms.Add(new OleDbParameter("p_itemName", OleDbType.VarWChar, 50)).Value = drawingItem.Text;
						prms.Add(new OleDbParameter("p_locationX", OleDbType.Single)).Value = drawingItem.Location.X;
						prms.Add(new OleDbParameter("p_locationY", OleDbType.Single)).Value = drawingItem.Location.Y;
						prms.Add(new OleDbParameter("p_width", OleDbType.Single)).Value = drawingItem.Size.Width;
						prms.Add(new OleDbParameter("p_height", OleDbType.Single)).Value = drawingItem.Size.Height;
						// Values bind by position into BORDERCOLOR and then FORECOLOR, so
						// LineColor fills BORDERCOLOR and TextColor fills FORECOLOR. Both are
						// stored as ARGB integers.
						prms.Add(new OleDbParameter("p_foreColor", OleDbType.Integer)).Value = drawingItem.LineColor.ToArgb();
						prms.Add(new OleDbParameter("p_borderColor", OleDbType.Integer)).Value = drawingItem.TextColor.ToArgb();

						// Only a PictureItem carries an image; every other drawing item stores
						// NULL in IMAGE.
						PictureItem pictureItem = drawingItem as PictureItem;
						if (pictureItem != null)
						{
							prms.Add(new OleDbParameter("p_image", OleDbType.Binary)).Value = SFunc.Data.Convert.ImageToBytes(pictureItem.Image);
						}
						else
						{
							prms.Add(new OleDbParameter("p_image", OleDbType.Binary)).Value = DBNull.Value;
						}
						// A zone id of 0 or less is stored as NULL.
						if (drawingItem.ZoneId > 0)
						{
							prms.Add(new OleDbParameter("p_zoneId", OleDbType.Integer)).Value = drawingItem.ZoneId;
						}
						else
						{
							prms.Add(new OleDbParameter("p_zoneId", OleDbType.Integer)).Value = DBNull.Value;
						}

						itemType = string.Format("{0}_{1}", planTableName, "DRAWING");
						QueryHelper.ExecuteNonQuery(transaction, string.Format(_insDrawingPlanItem, itemType), prms);
					}
                }
            }

            // The returned plan id becomes the value of the success ActionResult.
            return planId;
        }
        #endregion
        #region Update(SetPlanDM planData) 일반도면 수정
        /// <summary>
        /// 일반도면 수정
        /// </summary>
        /// <param name="planData"></param>
        /// <returns></returns>
        private ActionResult Update(SetPlanDM planData)
        {
            ActionResult val = null;
            System.Data.OleDb.OleDbConnection connection = null;
            System.Data.OleDb.OleDbTransaction transaction = null;
            int count = 0;
            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();

				string planTableName = GetPlanTableName(planData.RegionType);
                // A change of region type moves the plan to another table. The row is deleted from
                // the previous table and inserted into the new one, where it gets a fresh
                // identity.
                if (planData.RegionTypeIsChanged)
                {
                    // The old plan is removed on this transaction, so it is restored if this
                    // transaction rolls back later.
                    OleDbParamList delPrms = new OleDbParamList();
                    delPrms.Add(new OleDbParameter("p_planId", OleDbType.Integer)).Value = planData.PlanId;
                    // The previous region type picks the table to delete from.
                    QueryHelper.ExecuteNonQuery(transaction, string.Format(_delPlan, GetPlanTableName(planData.PreviousRegionType)), delPrms);
                    InsertPlan(transaction, planData, planTableName);
                }
                else
                {
                    if (planData.ItemIsChanged)
                    {
						// Old items are cleared from the current table only when the item set
						// changed, and before the plan row is updated.
						DeletePlanItem(transaction, planData.PlanId, planTableName);
                    }
                    UpdatePlan(transaction, planData, planTableName);
                }
                // Items are rewritten only when they changed. Otherwise count stays 0, and the
                // success result carries 0.
                if (planData.ItemIsChanged)
                {
					count = InsertPlanItem(transaction, planData, planTableName);
                }

                transaction.Commit();
            }
            catch (Exception)
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                // As in Insert, the failure is reported through the result and not rethrown.
                val = new ActionResult("Err_Action_Failed");
                val.Message.AddMessagePiece("@@Value", planData.PlanName);
                return val;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                }
            }

            val = new ActionResult("Info_Action_Succeed", count);
            val.Message.AddMessagePiece("@@Value", planData.PlanName);
            return val;
        }
        #endregion
        #region UpdatePlan(OleDbTransaction transaction, SetPlanDM planData, string planTableName) 도면 수정
        /// <summary>
        /// 도면 수정
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="planData"></param>
		/// <param name="planTableName"></param>
		private void UpdatePlan(OleDbTransaction transaction, SetPlanDM planData, string planTableName)
        {
            OleDbParamList prms = new OleDbParamList();
            // Same rule as InsertPlan: a region id of 0 is saved as NULL.
            if (planData.RegionId == 0)
            {
                prms.Add(new OleDbParameter("p_regionId", OleDbType.Integer)).Value = DBNull.Value;
            }
            else
            {
                prms.Add(new OleDbParameter("p_regionId", OleDbType.Integer)).Value = planData.RegionId;
            }
            prms.Add(new OleDbParameter("p_PlanName", OleDbType.VarWChar, 50)).Value = planData.PlanName;
            prms.Add(new OleDbParameter("p_PlanImage", OleDbType.Binary)).Value = SFunc.Data.Convert.BitmapToBytes(planData.PlanImage);
            prms.Add(new OleDbParameter("p_Description", OleDbType.VarWChar, 200)).Value = planData.Description;
            // The plan id goes last because it fills the WHERE placeholder after the four SET
            // values.
            prms.Add(new OleDbParameter("p_planId", OleDbType.Integer)).Value = planData.PlanId;

			QueryHelper.ExecuteNonQuery(transaction, string.Format(_updPlan, planTableName, planData.RegionType == PlanRegionType.Zone ? "ZONEID" : "BLFID"), prms);
		}
		#endregion
		#region Delete(PlanRegionType regionType, int planId) 도면 삭제
		/// <summary>
		/// 도면 삭제
		/// </summary>
		/// <param name="regionType"></param>
		/// <param name="planId"></param>
		/// <returns></returns>
		public ActionResult Delete(PlanRegionType regionType, int planId)
        {
            // A single delete is sent through the batch overload as one-element arrays, so it uses
            // the same transaction and messages.
            return this.Delete(new PlanRegionType[] { regionType }, new int[] { planId });
        }
        #endregion
        #region Delete(PlanRegionType[] regionType, int[] planIdArray) 도면 일괄 삭제
        /// <summary>
        /// 도면 일괄 삭제
        /// </summary>
        /// <param name="regionType"></param>
        /// <param name="planIdArray"></param>
        /// <returns></returns>
        public ActionResult Delete(PlanRegionType[] regionType, int[] planIdArray)
        {
            ActionResult val = null;;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            try
            {
                // This path builds its connection from QueryHelper.DefaultConnectionString, while
                // Insert and Update use SysEnv.Database.ConnectString.
                connection = new OleDbConnection(QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                OleDbParamList prms = new OleDbParamList();
                // One parameter object is reused, and its value is replaced on each pass.
                prms.Add(new OleDbParameter("p_planId", OleDbType.Integer));
                // The loop stops at the shorter array. For example, three region types and two ids
                // give two deletes, and the third type is ignored.
                for (int i = 0; i < regionType.Length && i < planIdArray.Length; i++)
                {
                    prms[0].Value = planIdArray[i];
                    // Each id is deleted from the table that matches its own region type.
                    QueryHelper.ExecuteNonQuery(transaction, string.Format(_delPlan, GetPlanTableName(regionType[i])), prms);
                }

                // The deletes are all-or-nothing: a failure on any id rolls back the ones before
                // it.
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
				val = new ActionResult("Err_Action_Failed");
				// The message names the localized "Cmn_Plan" text, not the individual plans.
				val.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Plan"));
				return val;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                }
            }

			val = new ActionResult("Info_Action_Succeed");
			val.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Plan"));
			return val;
		}
		#endregion
		#region DeletePlanItem(OleDbTransaction transaction, int planId) 도면 아이템 삭제
		/// <summary>
		/// 도면 아이템 삭제
		/// </summary>
		/// <param name="transaction"></param>
		/// <param name="planId"></param>
		private void DeletePlanItem(OleDbTransaction transaction, int planId, string planTableName)
        {
            OleDbParamList prms = new OleDbParamList();
            // The parameter is built from the value, so its OleDb type is inferred from the int.
            prms.Add(new OleDbParameter("p_planId", planId));
            // One delete runs for each of the six item kinds, against the child tables of the
            // given plan table.
            string[] itemTypes = new string[]{"DOOR", "READER", "INPUT", "OUTPUT", "CAMERA", "DRAWING"};
            foreach (string itemType in itemTypes)
            {
				QueryHelper.ExecuteNonQuery(transaction, string.Format(_delAllPlanItem, planTableName, itemType), prms);
			}
        }
        #endregion
        #region Search(SearchPlanDM planData) 도면 리스트 가져오기
        /// <summary>
        /// 도면 리스트 가져오기
        /// </summary>
        /// <param name="planData"></param>
        /// <returns></returns>
        public DataTable Search(SearchPlanDM planData)
        {
            OleDbParamList prms = new OleDbParamList();
            // The system id is the first positional value, matching the WHERE in _srchPlan.
            prms.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = 1;

            StringBuilder query = new StringBuilder();
            // LanguageType fills {0}, which selects which column of C_LANG_FORM supplies the "all"
            // region name.
            query.AppendFormat(_srchPlan, SysEnv.Application.LanguageType);
            if (planData != null)
            {
                // A null name adds no filter. Otherwise the name is trimmed and wrapped in %, so "
                // lobby " matches any name containing "lobby", and an empty name gives "%%", which
                // matches every non-null name.
                if (planData.PlanName != null)
                {
                    query.Append(" AND ALLPLAN.PLANNAME LIKE ?");
                    prms.Add(new OleDbParameter("p_PlanName", OleDbType.VarWChar)).Value = "%" + planData.PlanName.Trim() + "%";
                }
                // The region filter is added only for ids above 0. It tests REGIONID on both plan
                // kinds, so a zone whose id equals the number also matches.
                if (planData.BLFID > 0)
                {
                    query.Append(" AND ALLPLAN.REGIONID = ?");
                    // Values bind in the order the clauses were appended, so this parameter's name
                    // has no effect.
                    prms.Add(new OleDbParameter("P_PLANNAME", OleDbType.Integer)).Value = planData.BLFID;
                }
            }

            DataTable dataTable = null;
			dataTable = QueryHelper.FillDataTable(query.ToString(), prms);

            return dataTable;
		}
		#endregion
		#region GetPlanTableName(PlanRegionType regionType) 도면 테이블명 가져오기
		/// <summary>
		/// 도면 테이블명 가져오기
		/// </summary>
		/// <param name="regionType"></param>
		/// <returns></returns>
		public string GetPlanTableName(PlanRegionType regionType)
		{
			string tableName = null;
			// Any region type outside the three listed cases returns null.
			switch (regionType)
			{
				case PlanRegionType.WholePlan:
				case PlanRegionType.BuildingFloor:
					tableName = "SA_OPR_PLAN_BLF";
					break;
				case PlanRegionType.Zone:
					tableName = "SA_OPR_PLAN_ZONE";
					break;
			}
			return tableName;
		}
		#endregion
        #region IsExistPlanName() 도면정보에 Plan이 이미 존재 하는지 체크
        /// <summary>
        /// 도면정보에 Plan이 이미 존재 하는지 체크
        /// </summary>
        /// <param name="setPlanDM"></param>
        /// <returns></returns>
        public bool IsExistPlanName(SetPlanDM setPlanDM)
        {
            bool isExitPlanName = false;
            OleDbParamList prms = new OleDbParamList();
            prms.Add(new OleDbParameter("P_Planname", OleDbType.VarWChar)).Value = setPlanDM.PlanName;
            try
            {
                using (OleDbDataReader reader = QueryHelper.ExecuteReader(_selPlanName, prms))
                {
                    // Only the first row with this name is read: a name counts as taken unless that
                    // row is the plan being edited. Any query error is passed to the caller.
                    // Only building-floor table names are checked.
                    if (reader.Read())
                    {
                        isExitPlanName = true;
                        // The ids are compared as strings, for example "12" against "12". A match
                        // means the name belongs to the plan being edited.
                        if (reader.GetValue(0).ToString() == setPlanDM.PlanId.ToString())
                        {
                            isExitPlanName = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return isExitPlanName;
        }
        #endregion
        #region IsValidationPlanName(SetPlanDM setPlanDM) 도면정보의Plan이 있는지 유효성 체크
        /// <summary>
		/// 도면정보의Plan이 있는지 유효성 체크
        /// </summary>
        /// <param name="setPlanDM"></param>
        /// <returns></returns>
        public bool IsValidationPlanName(SetPlanDM setPlanDM)
        {
            bool isValidationPlanName = true;
            // A null name shows a warning box and fails. An empty string is not caught here and
            // goes on to the duplicate check.
            if (setPlanDM.PlanName == null)
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                msg.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_PlanName"));
                StarMessageBox.Show(msg);
                isValidationPlanName = false;
            }
            else if (IsExistPlanName(setPlanDM))
            {
                StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                string pn = SysVariable.Localizer.GetLocalizedForm("Cmn_PlanName").ToString();
                msg.AddMessagePiece("@@Value", pn);
                StarMessageBox.Show(msg);
                isValidationPlanName = false;
            }

            return isValidationPlanName;
        }
        #endregion
        #region GetPlanItem(...) 해당 Item(Door,In,Out,Camera) Plan이 있는지 체크
        /// <summary>
        /// 해당 Item(Door,In,Out,Camera) Plan이 있는지 체크
        /// </summary>
        /// <param name="DeviceType"></param>
        /// <param name="DevIDX"></param>
        /// <param name="ItemIDX"></param>
        /// <returns></returns>
        public CheckPlanItem GetPlanItem(char DeviceType, int DevIDX, int ItemIDX)
        {
            // When no row is found, a default CheckPlanItem is returned.
            CheckPlanItem checkPlanItem = new CheckPlanItem();

            string query = string.Empty;

            switch (DeviceType)
            {
                case 'D':
                    query = string.Format(_getPlanItem, "DOOR");
                    break;
                case 'I':
                    query = string.Format(_getPlanItem, "INPUT");
                    break;
                case 'O':
                    query = string.Format(_getPlanItem, "OUTPUT");
                    break;
                case 'M':
                    query = _getPlanCamera;
                    break;
                case 'N':
                    break;
            }

            OleDbParamList prms = new OleDbParamList();
            // Two positional values: the device index (DVRID for cameras), then the item index.
            prms.Add(new OleDbParameter("p_DevIDX", OleDbType.Integer)).Value = DevIDX;
            prms.Add(new OleDbParameter("p_ItemIDX", OleDbType.Integer)).Value = ItemIDX;

            DataTable dataTable = QueryHelper.FillDataTable(query, prms);

            // Only the first row is used, even if the item sits on several plans.
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                checkPlanItem = new CheckPlanItem(true, 
                                                  BFunc.Func.ConvInt(dataTable.Rows[0]["BLFID"]), 
                                                  BFunc.Func.ConvInt(dataTable.Rows[0]["PLANID"]), 
                                                  BFunc.Func.ConvStr(dataTable.Rows[0]["PLANNAME"]), 
                                                  BFunc.Func.ConvStr(dataTable.Rows[0]["BLFNAME"]));
            }

            return checkPlanItem;
        }
        #endregion
        #region DeletePlanItem(OleDbTransaction transaction, char DeviceType, int PlanID, int DevIDX, int ItemIDX) 도어 장치 아이템의 도면 삭제
        /// <summary>
        /// 도어 장치 아이템의 도면 삭제
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="DeviceType"></param>
        /// <param name="PlanID"></param>
        /// <param name="ItemIDX"></param>
        /// <param name="DevIDX"></param>
        public void DeletePlanItem(OleDbTransaction transaction, char DeviceType, int PlanID, int DevIDX, int ItemIDX)
        {
            OleDbParamList prms = new OleDbParamList();
            // The value order follows the WHERE clause: plan, then device, then item.
            prms.Add(new OleDbParameter("p_planId", PlanID));
            prms.Add(new OleDbParameter("p_devidx", DevIDX));
            prms.Add(new OleDbParameter("p_itemidx", ItemIDX));

            string query = string.Empty;

            switch (DeviceType)
            {
                case 'D':
                    query = string.Format(_delPlanItem, "DOOR");
                    break;
                case 'I':
                    query = string.Format(_delPlanItem, "INPUT");
                    break;
                case 'O':
                    query = string.Format(_delPlanItem, "OUTPUT");
                    break;
                case 'M':
                    query = _delPlanCamera;
                    break;
                case 'N':
                    break;
            }

            // This runs on the caller's transaction, so the caller decides whether to commit or
            // roll back.
            QueryHelper.ExecuteNonQuery(transaction, query, prms);
        }
        #endregion
        #region isExitPlanItem(char DeviceType, int DevIDX, int ItemIDX) 해당 Item이 Plan이 등록되어 있는지 확인
        /// <summary>
        /// 해당 Item이 Plan이 등록되어 있는지 확인
        /// </summary>
        /// <param name="DeviceType"></param>
        /// <param name="DevIDX"></param>
        /// <param name="ItemIDX"></param>
        /// <returns></returns>
        public bool isExitPlanItem(char DeviceType, int DevIDX, int ItemIDX)
        {
            string query = string.Empty;

            switch (DeviceType)
            {
                case 'D':
                    query = string.Format(_getPlanAllItem, "DOOR");
                    break;
                case 'I':
                    query = string.Format(_getPlanAllItem, "INPUT");
                    break;
                case 'O':
                    query = string.Format(_getPlanAllItem, "OUTPUT");
                    break;
                case 'M':
                    query = _getPlanAllCamera;
                    break;
                case 'N':
                    break;
            }

            bool findPlanItem = false;
            OleDbParamList prms = new OleDbParamList();
            prms.Add(new OleDbParameter("p_DevIDX", OleDbType.Integer)).Value = DevIDX;
            prms.Add(new OleDbParameter("p_ItemIDX", OleDbType.Integer)).Value = ItemIDX;

            using (OleDbDataReader reader = QueryHelper.ExecuteReader(query, prms))
            {
                // One row is enough; the reader is closed without reading further.
                if (reader.Read())
                {
                    findPlanItem = true;
                }
            }

            return findPlanItem;
        }
        #endregion
        #region DeletePlanAllItem(OleDbTransaction transaction, char DeviceType, int DevIDX, int ItemIDX) 해당 Item의 Plan에 등록된 내용 일괄 삭제
        /// <summary>
        /// 해당 Item의 Plan에 등록된 내용 일괄 삭제
        /// </summary>
        /// <param name="transaction"></param>
        /// <param name="DeviceType"></param>
        /// <param name="DevIDX"></param>
        /// <param name="ItemIDX"></param>
        public void DeletePlanAllItem(OleDbTransaction transaction, char DeviceType, int DevIDX, int ItemIDX)
        {
            OleDbParamList prms = new OleDbParamList();
            // The value order follows the WHERE clause: device index (DVRID for cameras), then
            // item index.
            prms.Add(new OleDbParameter("p_devidx", DevIDX));
            prms.Add(new OleDbParameter("p_itemidx", ItemIDX));

            string query = string.Empty;

            switch (DeviceType)
            {
                case 'D':
                    query = string.Format(_delPlanAllItem, "DOOR");
                    break;
                case 'I':
                    query = string.Format(_delPlanAllItem, "INPUT");
                    break;
                case 'O':
                    query = string.Format(_delPlanAllItem, "OUTPUT");
                    break;
                case 'M':
                    query = _delPlanAllCamera;
                    break;
                case 'N':
                    break;
            }

            // This runs on the caller's transaction and removes the item from every building-floor
            // plan that holds it.
            QueryHelper.ExecuteNonQuery(transaction, query, prms);
        }
        #endregion
    }
	#endregion
}
