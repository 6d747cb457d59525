/*
 * Reads reader-point inputs for display. Search builds two SQL queries from one set of filter
 * conditions: one lists reader points grouped by site, loop and device, and the other lists each
 * input. It fills a table from each and relates them by DEVICEIDX in one DataSet. Both queries get
 * the same conditions and parameters, in the same order. GetBuildingFloorList supplies the
 * building-floor rows whose VALUE is what the BuildingFloorID filter compares.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Configuration;
using System.Text;
using Jalrevio.Functions;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// 출입문(리더포인트) 조회 리스트를 조회하는 DAL Class입니다.
    /// </summary>
    public class SearchReaderPointDAL
    {
        /// <summary>
        /// Device-level query that is left open inside a derived table; Search appends the WHERE
        /// clauses and then closes it with GROUP BY, the alias AA and ORDER BY. Left joins keep
        /// reader points whose device, loop or site row is missing. DEVICEID is zero-padded to
        /// three characters (7 becomes '  7' from str, then '007'), so the outer string sort
        /// follows numeric order up to 999. Each ACTIVE flag is aggregated as INT and cast back to
        /// BIT, and every row starts with SELECT = false.
        /// </summary>
        private readonly string _selDeviceInfo = @"
        SELECT * FROM
            (
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   D.SITEID,
                   C.LOOPID,
                   A.DEVICEIDX,
                   MAX(D.SITENAME) AS SITENAME,
                   CAST(MAX(CAST(D.ACTIVE AS INT)) AS BIT) AS SITEACTIVE,
                   MAX(C.LOOPNAME) AS LOOPNAME,
                   CAST(MAX(CAST(C.ACTIVE AS INT)) AS BIT) AS LOOPACTIVE,
                   MAX(C.COMMTYPE) AS COMMTYPE,
                   replace(str(MAX(B.DEVICEID),3), ' ', '0') AS DEVICEID,
                   MAX(B.DEVICENAME) AS DEVICENAME,
                   CAST(MAX(CAST(B.ACTIVE AS INT)) AS BIT) AS DEVICEACTIVE
            FROM   STD_SYS_Device_ReaderPoint A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON C.SITEID = D.SITEID
            ";        
        /// <summary>
        /// One row per reader-point input, formatted with the language column name as {0} before
        /// the filters are appended. TSCNAME takes the localized C_LANG_FORM text when the matched
        /// schedule header has a null or zero TSCID, otherwise the header's name. BLFNAME reads
        /// 'building - floor'. AppendFormat processes this text, so any brace added to it must be
        /// doubled.
        /// </summary>
        private readonly string _selInputInfo = @"
            SELECT A.DEVICEIDX AS DEVICEIDX,
                   INPUTNO AS INPUTNO,
                   CONVERT(VARCHAR, INPUTREALNO) + ' - ' + INPUTNAME AS INPUTINFO,
                   replace(str(A.INPUTREALNO,3), ' ', '0') AS INPUTREALNO,
                   INPUTNAME AS INPUTNAME,
                   ISUSE AS ISUSE,
                   INPUTTYPE AS INPUTTYPE,
                   INPUTSIGNALTYPE AS INPUTSIGNALTYPE,
                   USETSC AS USETSC,
                   (SELECT CASE WHEN TSCID IS NULL OR TSCID = 0 THEN 
						(SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse') ELSE TSCNAME END AS TSCNAME
                    FROM   SA_ACC_TIMESCHEDULEHEADER B
                    WHERE  B.TSCID = A.TSCID) AS TSCNAME,
                   DOORNAME AS DOORNAME,
                   (SELECT BLDNAME + ' - ' + FLRNAME
                    FROM   SA_SYS_BUILDING_FLOOR B
                           LEFT OUTER JOIN SA_SYS_BUILDING C
                           ON B.BLDID = C.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR D
                           ON B.FLRID = D.FLRID
                     WHERE B.BLFID = A.BLFID) AS BLFNAME,
                   A.USEPLAN AS USEPLAN,
                   A.ICNGROUPID AS ICNGROUPID,
                   A.DESCRIPTION AS DESCRIPTION
            FROM   STD_SYS_Device_ReaderPoint A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DOORID = B.DOORID
            ";
        /// <summary>
        /// The fixed first row has VALUE 0 and an empty BLDNAME, so ORDER BY BLDNAME puts it ahead
        /// of every named building. UNION also drops duplicates when several reader points share
        /// one floor.
        /// </summary>
        private readonly string _buildingFloorList = @"
            SELECT 0 AS VALUE,
                   '전체' AS TEXT,
                   '' AS BLDNAME,
                   0 AS FLRID
            UNION
            SELECT A.BLFID,
                   C.BLDNAME + ' - ' + D.FLRNAME AS BLFNAME,
                   C.BLDNAME,
                   D.FLRID
            FROM   STD_SYS_Device_ReaderPoint A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID       
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID       
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID  
            WHERE  A.BLFID IS NOT NULL     
            ORDER  BY BLDNAME, FLRID
            ";

        /// <summary>
        /// 리더포인트 조회를 실행한 결과를 조회합니다.
        /// (Device DataTable, Input DataTable, DeviceInput DataRelation)
        /// </summary>
        /// <param name="searchInputData">조회조건</param>
        /// <returns></returns>
        public DataSet Search(SearchReaderPointDM searchInputData)
        {
            //결과 저장용 데이터셋
            DataSet ds = new DataSet("dsInput");

            //DeviceInfo, InputInfo DataTable
            DataTable devTable = new DataTable("DataTable_DeviceInfo");
            DataTable ipTable = new DataTable("DataTable_InputInfo");

            try
            {
                StringBuilder sbQueryDevice = new StringBuilder(_selDeviceInfo);
                StringBuilder sbQueryInput = new StringBuilder();
                OleDbParamList deviceParams = new OleDbParamList();
                OleDbParamList inputParams = new OleDbParamList();
                
                // Only the input query takes the language column; the device query text is used as
                // is.
                sbQueryInput.AppendFormat(_selInputInfo, SysEnv.Application.LanguageType);

                // With null conditions no WHERE is added, so both queries return every reader
                // point.
                if (searchInputData != null)
                {
                    // A WHERE is written in both branches so the AND clauses below always have one
                    // to attach to; the bare LIKE N'%' still excludes rows whose INPUTNAME is
                    // NULL.
                    if (searchInputData.InputName == null)
                    {
                        sbQueryDevice.Append(" WHERE INPUTNAME LIKE N'%' ");
                        sbQueryInput.Append(" WHERE INPUTNAME LIKE N'%' ");
                    }
                    else
                    {
                        sbQueryDevice.Append(" WHERE INPUTNAME LIKE N'%' + ? + N'%' ");
                        sbQueryInput.Append(" WHERE INPUTNAME LIKE N'%' + ? + N'%' ");
                        // OLE DB binds ? placeholders by position, so each parameter is added in
                        // the same order as its clause, with both lists kept in step.
                        deviceParams.Add(new OleDbParameter("p_inputName", OleDbType.VarWChar)).Value = searchInputData.InputName;
                        inputParams.Add(new OleDbParameter("p_inputName", OleDbType.VarWChar)).Value = searchInputData.InputName;
                    }

                    // "A" means no input-type filter; a null InputType also passes this test and
                    // is bound as an empty string.
                    if (searchInputData.InputType != "A")
                    {
                        sbQueryDevice.Append("AND INPUTTYPE = ? ");
                        sbQueryInput.Append("AND INPUTTYPE = ? ");
                        deviceParams.Add(new OleDbParameter("p_inputType", OleDbType.VarWChar)).Value = searchInputData.InputType ?? string.Empty;
                        inputParams.Add(new OleDbParameter("p_inputType", OleDbType.VarWChar)).Value = searchInputData.InputType ?? string.Empty;
                    }

                    // The string "0", the VALUE of the fixed first row from GetBuildingFloorList,
                    // skips the floor filter.
                    if (searchInputData.BuildingFloorID != 0.ToString())
                    {
                        sbQueryDevice.Append(" AND BLFID = ? ");
                        sbQueryInput.Append(" AND A.BLFID = ? ");
                        deviceParams.Add(new OleDbParameter("p_blfId", OleDbType.VarWChar)).Value = searchInputData.BuildingFloorID ?? string.Empty;
                        inputParams.Add(new OleDbParameter("p_blfId", OleDbType.VarWChar)).Value = searchInputData.BuildingFloorID ?? string.Empty;
                    }

                    // As with input type, "A" means all, and any other value, null included,
                    // filters ISUSE.
                    if (searchInputData.IsUse != "A")
                    {
                        sbQueryDevice.Append(" AND ISUSE = ? ");
                        sbQueryInput.Append(" AND ISUSE = ? ");
                        deviceParams.Add(new OleDbParameter("p_isUse", OleDbType.VarWChar)).Value = searchInputData.IsUse ?? string.Empty;
                        inputParams.Add(new OleDbParameter("p_isUse", OleDbType.VarWChar)).Value = searchInputData.IsUse ?? string.Empty;
                    }

                }

                // Closes the derived table opened in _selDeviceInfo; it must come after every
                // filter so the WHERE sits inside the grouped subquery.
                sbQueryDevice.Append(" GROUP  BY D.SITEID, C.LOOPID, A.DEVICEIDX ) AA ORDER BY SITEID, LOOPID, DEVICEID");
                
                //조회 결과 전체를 DataSet에 담는다. (DataTable 2개)
                devTable = SysVariable.QueryHelper.FillDataTable(sbQueryDevice.ToString(), deviceParams);
                ipTable = SysVariable.QueryHelper.FillDataTable(sbQueryInput.ToString(), inputParams);

                ds.Tables.Add(devTable);
                ds.Tables.Add(ipTable);

                // The device table is the parent and the input table the child, both on DEVICEIDX;
                // with the default constraints the add fails unless parent keys are unique and
                // each child key has a parent row.
                ds.Relations.Add("dsInput", ds.Tables[0].Columns["DEVICEIDX"], ds.Tables[1].Columns["DEVICEIDX"]);
            }
            catch (Exception)
            {
                // Any failure, including a relation constraint error, is replaced by a
                // StarException with the ERR_ACTION_FAILED key; the original exception is not
                // passed on.
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }

            return ds;
        }

        /// <summary>
        /// 건물층 리스트를 조회합니다.
        /// </summary>
        /// <returns></returns>
        public DataTable GetBuildingFloorList()
        {
            // Runs the fixed query with no parameters.
            return SysVariable.QueryHelper.FillDataTable(_buildingFloorList, null);
        }
    }
}
