/*
 * Reads areas together with their doors, and deletes several areas at once. Search fills two
 * tables, one of areas and one of area-door links with building, floor and reader names. It
 * filters both by the same name pattern and relates them on AREAID in a single DataSet. Delete
 * takes a comma-separated id list, keeps the items that parse as integers, and removes those
 * areas, their door links and their TR_EVT_AREA rows in one transaction.
 */
using System;
using System.Data;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using QueryHelper = Jalrevio.Data.QueryHelper;


namespace Jalrevio.Enterprise.Operation.Area
{
    /// <summary>
    /// 출입권한 조회 데이터 처리 계층입니다.
    /// </summary>
    public class SearchAreaDAL
    {
        #region 질의문

        /// <summary>
        /// SELECT is a BIT column fixed at 0 (false) on every row. The name is quoted because
        /// SELECT is a keyword.
        /// </summary>
        private readonly string _selArea = @"
            SELECT CONVERT(BIT, 0) AS ""SELECT"", AREAID, AREANAME, DESCRIPTION
            FROM SA_ACC_AREA
            ";

        /// <summary>
        /// Returns one row per area-door link. For device types C35, C40 and C41, reader names come
        /// from the door's INREADER and OUTREADER indexes. For other types they come from the
        /// reader whose DisplayLocation option has '1' (in) or '2' (out) as its second character.
        /// There is no WHERE clause, so Search can append its name filter.
        /// </summary>
        private readonly string _selAreaDoor = @"
            SELECT BLD.BLDNAME  + ' - ' + FLR.FLRNAME AS BLFNAME, DR.DOORNAME, 
		            CASE WHEN (DEVICE.DEVICETYPE = 'C35' OR DEVICE.DEVICETYPE = 'C40' OR DEVICE.DEVICETYPE = 'C41')
			             then (select readername from t_sys_device_dr_rd where readeridx = dr.inreader)
			             else 
				            (select readername from t_sys_device_dr_rd where deviceidx = dr.deviceidx and doorid = door.doorid and readerid = 
				            (select readerid from std_sys_dr_rd_option where deviceidx = dr.deviceidx and doorid = door.doorid and optioncode = 'DisplayLocation' and substring(optionvalue, 2, 1) = '1'))
			             END INREADERNAME,
		            case when (device.devicetype = 'C35' or device.devicetype = 'C40' or device.devicetype = 'C41')
			             then (select readername from t_sys_device_dr_rd where readeridx = dr.outreader)
			             else (select readername from t_sys_device_dr_rd where deviceidx = dr.deviceidx and doorid = door.doorid and readerid = 
					            (select readerid from std_sys_dr_rd_option where deviceidx = dr.deviceidx and doorid = door.doorid and optioncode = 'DisplayLocation' and substring(optionvalue, 2, 1) = '2'))
			             END OUTREADERNAME, 
		            DOOR.AREAID, DOOR.DOORID, DOOR.DEVICEIDX, DR.BLFID, DEVICE.DEVICETYPE		
            FROM SA_ACC_AREA_DOOR DOOR
	             LEFT OUTER JOIN SA_ACC_AREA AREA
	             ON DOOR.AREAID = AREA.AREAID
	             LEFT OUTER JOIN T_SYS_DEVICE_DR DR
	             ON DOOR.DEVICEIDX = DR.DEVICEIDX AND DOOR.DOORID = DR.DOORID
	             LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
	             ON DR.BLFID = BLF.BLFID
	             LEFT OUTER JOIN SA_SYS_BUILDING BLD
	             ON BLF.BLDID = BLD.BLDID
	             LEFT OUTER JOIN SA_SYS_FLOOR FLR
	             ON BLF.FLRID = FLR.FLRID
	             LEFT OUTER JOIN T_SYS_DEVICE DEVICE
	             ON DR.DEVICEIDX = DEVICE.DEVICEIDX
            ";

        // 출입권한 삭제 데이터 Where절...
        private readonly string _delArea = @"
            DELETE SA_ACC_AREA WHERE AREAID in ({0})
            DELETE SA_ACC_AREA_DOOR WHERE AREAID in ({1})
            DELETE TR_EVT_AREA WHERE AREAID in ({2})
            ";

        #endregion


        #region Public 메소드

        /// <summary>
        /// 출입권한들을 가져옵니다.
        /// </summary>
        /// <param name="areaName">'출입권한' 이름</param>
        /// <returns>출입권한 정보</returns>
        public DataSet Search(string areaName)
        {
            DataSet resVal = new DataSet();
            DataTable tbl1 = new DataTable();
            DataTable tbl2 = new DataTable();


            try
            {
                StringBuilder strBuider = new StringBuilder(_selArea);
                StringBuilder strBuider2 = new StringBuilder(_selAreaDoor);
                QueryHelper.OleDbParamList paramList = new QueryHelper.OleDbParamList();
                QueryHelper.OleDbParamList paramList2 = new QueryHelper.OleDbParamList();

                // 조건 검색
                if ( !(areaName == null || areaName == string.Empty) )
                {
                    // A null or empty name leaves both queries unfiltered. Otherwise the name,
                    // trimmed at the end, is wrapped for a substring match, so "Lobby  " becomes
                    // "%Lobby%". Each query gets its own parameter list because each runs
                    // separately.
                    strBuider.Append(" WHERE AREANAME LIKE ? ");
                    paramList.Add(new System.Data.OleDb.OleDbParameter("p_AREANAME", System.Data.OleDb.OleDbType.VarWChar)).Value = "%" + areaName.TrimEnd() + "%";
                    strBuider2.Append(" WHERE AREA.AREANAME LIKE ? ");
                    paramList2.Add(new System.Data.OleDb.OleDbParameter("p_AREANAME", System.Data.OleDb.OleDbType.VarWChar)).Value = "%" + areaName.TrimEnd() + "%";
                }

                tbl1 = SysVariable.QueryHelper.FillDataTable( strBuider.ToString(), paramList );
                tbl2 = SysVariable.QueryHelper.FillDataTable(strBuider2.ToString(), paramList2);


                resVal.Tables.Add(tbl1);
                resVal.Tables.Add(tbl2);

                // The relation links each area row to its door rows through AREAID. Adding it
                // checks that every child AREAID has a parent row, and an orphan row makes Add
                // throw.
                resVal.Relations.Add("DATASET", resVal.Tables[0].Columns["AREAID"], resVal.Tables[1].Columns["AREAID"]);

                return resVal;
            }
            catch(Exception ex)
            {
                // Any failure, including a failed relation check, is rethrown as a StarException
                // with the localized Err_Action_Failed key.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// '출입권한' 정보를 삭제합니다.
        /// </summary>
        /// <param name="areaList">쉼표로 구분된 '출입권한' ID 목록</param>
        /// <returns>'출입권한' 삭제 결과</returns>
        public ActionResult Delete(string areaList)
        {
            ActionResult reVal = null;
            StringBuilder areaBuilder = new StringBuilder();

            // DB연결 및 트랜잭션 생성 
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(SysEnv.Database.ConnectString))
            {
                // Open runs outside try, so a connection failure throws to the caller.
                conn.Open();
                // 트랜잭션 생성
                using (System.Data.OleDb.OleDbTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // An empty list runs no statement and commits nothing, yet still reaches
                        // the success result below.
                        if (areaList.Length > 0)
                        {
                            foreach (string areaId in areaList.Split(','))
                            {
                                int id;
                                // Spaces and single quotes are trimmed and only integers are kept,
                                // so "'3', '7',x" becomes "3,7". If no item parses, the IN lists
                                // are empty, the command fails, and control goes to the catch.
                                if (int.TryParse(areaId.Trim(' ', '\''), out id))
                                {
                                    if (areaBuilder.Length > 0)
                                    {
                                        areaBuilder.Append(",");
                                    }
                                    areaBuilder.Append(id);
                                }
                            }

                            string areaIds = areaBuilder.ToString();
                            // The same id list fills all three IN clauses, so areas, door links
                            // and TR_EVT_AREA rows are removed together.
                            SysVariable.QueryHelper.ExecuteNonQuery(tran, string.Format(_delArea, areaIds, areaIds, areaIds));
                            tran.Commit();
                        }
                    }
                    catch
                    {
                        // Rolls back only while the transaction is still attached to its
                        // connection.
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        reVal = new ActionResult("Err_Action_Failed");
                        return reVal;
                    }
                }
            }

            // Success uses Info_Delete_Succeed and, unlike RegAreaDAL.Delete, carries no area
            // name.
            reVal = new ActionResult("Info_Delete_Succeed");
            return reVal;
        }

        #endregion
    }
}
