/*
 * Builds and runs a reader search with two queries: one lists devices that have readers, the other
 * lists reader details. Both receive the same filters from SearchReaderDM, plus a company
 * restriction when SysEnv.Application.CompanyId is not 0. The results come back as a DataSet whose
 * reader table is related to its device table by DEVICEIDX. The reader query collects each
 * reader's option and config rows and folds them into one row per reader with MAX. String filters
 * are embedded after quote doubling and numeric ones after int.Parse; GetBuildingFloorList
 * supplies floor choices, with VALUE 0 meaning all floors.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;
using StringHelper = Jalrevio.Functions.Text;

namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Class SearchReaderDAL
    /// </summary>
    public class SearchReaderDAL
    {
        /// <summary>
        /// Searches the specified search reader data.
        /// </summary>
        /// <param name="searchReaderData">The search reader data.</param>
        /// <returns>DataSet.</returns>
        public DataSet Search(SearchReaderDM searchReaderData)
        {
            // Stays empty until both queries and the relation succeed; failures leave through the
            // catch instead.
            var dsResult = new DataSet();
            var tbResultDevice = new DataTable();
            var tbResultReader = new DataTable();

            try
            {
                #region Define

                // The device text has no WHERE of its own, so the first condition appended must
                // start with WHERE and later ones with AND; each branch below keeps that order.
                var stbFrame = new StringBuilder(_getDeviceInfo);
                // Assigned in every branch below from _getReaderDetail, with either the company
                // clause or an empty string in its {0}.
                StringBuilder stbFrameReader;
                var stbTemp = new StringBuilder();

                // Company clause: a reader qualifies if it sits on a door assigned to the company
                // or is assigned to the company directly, and the UNION merges both lists. It
                // begins with WHERE and refers to alias A, which names T_SYS_DEVICE_DR_RD in both
                // query texts.
                stbTemp.Append(" WHERE  A.READERIDX IN (SELECT READERIDX ");
                stbTemp.Append("                         FROM   T_SYS_DEVICE_DR_RD ");
                stbTemp.Append("                         WHERE  DOORID IN (SELECT DOORID ");
                stbTemp.Append("                                           FROM   SA_ACC_COMPANYDOOR ");
                stbTemp.Append("                                           WHERE  CMPID = ").Append(SysEnv.Application.CompanyId).Append(") ");
                stbTemp.Append("                         UNION ");
                stbTemp.Append("                         SELECT READERIDX ");
                stbTemp.Append("                         FROM   SA_ACC_COMPANYREADER ");
                stbTemp.Append("                         WHERE  CMPID = ").Append(SysEnv.Application.CompanyId).Append(") ");

                #endregion

                #region 검색 조건에 따른 문장 생성

                if (searchReaderData != null)
                {
                    // CompanyId 0 means no company restriction; any other value applies the
                    // clause.
                    if (SysEnv.Application.CompanyId != 0)
                    {
                        // In the device query the clause is the WHERE itself. In the reader query
                        // it goes inside the derived table READER, so the name filter after it
                        // opens the outer WHERE.
                        stbFrame.Append(stbTemp.ToString());
                        stbFrameReader = new StringBuilder(string.Format(_getReaderDetail, stbTemp.ToString()));

                        if (searchReaderData.ReaderName == null)
                        {
                            // A null ReaderName still adds LIKE N'%', which keeps readers with a
                            // non-null READERNAME and gives the later AND conditions a WHERE to
                            // attach to.
                            stbFrame.Append(" AND READERNAME LIKE N'%' ");
                            stbFrameReader.Append(" WHERE READERNAME LIKE N'%' ");
                        }
                        else
                        {
                            // Quotes are doubled so the name stays inside the literal; ReaderName
                            // Gate's becomes LIKE N'%Gate''s%'.
                            stbFrame.AppendFormat(" AND READERNAME LIKE N'%{0}%' ", EscapeSql(searchReaderData.ReaderName));
                            stbFrameReader.AppendFormat(" WHERE READERNAME LIKE N'%{0}%' ", EscapeSql(searchReaderData.ReaderName));
                        }
                    }
                    else
                    {
                        // With no company clause, {0} is filled with empty text and the name
                        // filter opens the WHERE in both queries.
                        stbFrameReader = new StringBuilder(string.Format(_getReaderDetail, string.Empty));

                        if (searchReaderData.ReaderName == null)
                        {
                            stbFrame.Append(" WHERE READERNAME LIKE N'%' ");
                            stbFrameReader.Append(" WHERE READERNAME LIKE N'%' ");
                        }
                        else
                        {
                            stbFrame.AppendFormat(" WHERE READERNAME LIKE N'%{0}%' ", EscapeSql(searchReaderData.ReaderName));
                            stbFrameReader.AppendFormat(" WHERE READERNAME LIKE N'%{0}%' ", EscapeSql(searchReaderData.ReaderName));
                        }
                    }

                    // A means every type, and a null ReaderType also differs from A. EscapeSql
                    // then returns null and appending null adds nothing, so the filter becomes
                    // READERTYPE = ''. The text before always ends in a space, so the missing
                    // leading space here still separates the words.
                    if (searchReaderData.ReaderType != "A")
                    {
                        stbFrame.Append("AND READERTYPE = '").Append(EscapeSql(searchReaderData.ReaderType)).Append("' ");
                        stbFrameReader.Append("AND READERTYPE = '").Append(EscapeSql(searchReaderData.ReaderType)).Append("' ");

                    }

                    // Unlike ReaderName, a null DoorName adds no condition at all; in the reader
                    // query the door name comes from the reader's door through the join.
                    if (searchReaderData.DoorName != null)
                    {

                        stbFrame.AppendFormat("AND DOORNAME LIKE N'%{0}%' ", EscapeSql(searchReaderData.DoorName));
                        stbFrameReader.AppendFormat("AND DOORNAME LIKE N'%{0}%' ", EscapeSql(searchReaderData.DoorName));
                    }

                    // 0 means every floor, matching the first row of the floor list. Any other
                    // value must parse as an integer, otherwise int.Parse throws and the catch
                    // reports Err_Action_Failed. In the reader query BLFID is the door's floor,
                    // carried up through the derived table.
                    if (searchReaderData.BuildingFloorID != (0).ToString())
                    {
                        stbFrame.Append(" AND BLFID = ").Append(int.Parse(searchReaderData.BuildingFloorID));
                        stbFrameReader.Append(" AND BLFID = ").Append(int.Parse(searchReaderData.BuildingFloorID));
                    }

                    // "A" means both directions. The device query filters on the CONF join's
                    // CODEVALUE, while the reader query keeps readers whose 'INOUT' config row
                    // holds the same value, so their other config rows are kept too.
                    if (searchReaderData.InOutReader != "A")
                    {
                        stbFrame.Append(" AND CODEVALUE = '").Append(EscapeSql(searchReaderData.InOutReader)).Append("' ");
                        stbFrameReader.Append(" AND READER.READERIDX IN (SELECT READERIDX FROM T_SYS_DEVICE_DR_RD_CONFIG WHERE POCODE = 'INOUT' AND CODEVALUE = '").Append(EscapeSql(searchReaderData.InOutReader)).Append("') ");
                    }
                }

                else
                {
                    // With no search object only the company clause can apply, and only when
                    // CompanyId is not 0; with CompanyId 0 both queries run unfiltered.
                    if (SysEnv.Application.CompanyId != 0)
                    {
                        stbFrame.Append(stbTemp.ToString());

                        stbFrameReader = new StringBuilder(string.Format(_getReaderDetail, stbTemp.ToString()));
                    }
                    else
                    {
                        stbFrameReader = new StringBuilder(string.Format(_getReaderDetail, string.Empty));
                    }
                }

                // Groups the device query to one row per site, loop and device; its MAX(CODEVALUE)
                // gives each device the highest INOUT value among its readers.
                stbFrame.Append(" GROUP  BY E.SITEID, D.LOOPID, C.DEVICEIDX ");
                stbFrame.Append(" ORDER  BY SITEID, LOOPID, DEVICEIDX ");
                // Each reader joins to many option and config rows, each carrying one value
                // through its CASE column and NULL in the others. Grouping by device and reader
                // with MAX folds them into one row per reader; for example, a reader with
                // READERMODE and INOUT config rows yields two joined rows that collapse into one
                // with both columns set.
                stbFrameReader.Append(" GROUP  BY READER.DEVICEIDX, READERIDX ");
                // Sorts readers by the READERID column of the result.
                stbFrameReader.Append(" ORDER  BY READERID ");

                #endregion

                tbResultDevice = SysVariable.QueryHelper.FillDataTable(stbFrame.ToString());
                tbResultReader = SysVariable.QueryHelper.FillDataTable(stbFrameReader.ToString());

                // Device table first, reader table second: the relation below addresses the tables
                // by position.
                dsResult.Tables.Add(tbResultDevice);
                dsResult.Tables.Add(tbResultReader);


                // Makes each reader row a child of the device row with the same DEVICEIDX. The
                // constraints this creates make Add throw if a device appears twice or if a
                // reader's device is missing from the device table, and that failure also ends in
                // the catch.
                dsResult.Relations.Add("dsReader", dsResult.Tables[0].Columns["DEVICEIDX"], dsResult.Tables[1].Columns["DEVICEIDX"]);

            }
            catch (Exception)
            {
                // Every failure surfaces as a localized StarException with key Err_Action_Failed.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
            return dsResult;
        }

        /// <summary>
        /// Gets the building floor list.
        /// </summary>
        /// <returns>DataTable.</returns>
        public DataTable GetBuildingFloorList()
        {
            // Uses the same query text as the door search's floor list, so both return identical
            // floor rows.
            return SysVariable.QueryHelper.FillDataTable(_buildingFloorList, null);
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its SQL string literal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>System.String.</returns>
        private static string EscapeSql(string value)
        {
            // Null stays null; otherwise each single quote is doubled, so O'Neil becomes O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 쿼리문

        /// <summary>
        /// The _get device info
        /// </summary>
        private readonly string _getDeviceInfo =
            @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   E.SITEID,
                   D.LOOPID,  
                   C.DEVICEIDX,	  
                   MAX(C.DEVICETYPE) AS DEVICETYPE,
                   MAX(SITENAME) AS SITENAME,
                   CAST(MAX(CAST(E.ACTIVE AS INT)) AS BIT) AS SITEACTIVE,
                   MAX(LOOPNAME) AS LOOPNAME,
                   CAST(MAX(CAST(D.ACTIVE AS INT)) AS BIT) AS LOOPACTIVE,
                   MAX(COMMTYPE) AS COMMTYPE,
                   replace(str(MAX(C.DEVICEID),3), ' ', '0') AS DEVICEID,
                   MAX(DEVICENAME) AS DEVICENAME,
                   CAST(MAX(CAST(C.ACTIVE AS INT)) AS BIT) AS DEVICEACTIVE,
                   MAX(CODEVALUE) AS INOUT
		    FROM   T_SYS_DEVICE_DR_RD A
			       LEFT OUTER JOIN T_SYS_DEVICE_DR B
			       ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG CONF
                   ON A.READERIDX = CONF.READERIDX AND CONF.POCODE = 'INOUT'
	               LEFT OUTER JOIN T_SYS_DEVICE C
	               ON A.DEVICEIDX = C.DEVICEIDX
	               LEFT OUTER JOIN T_SYS_LOOP D
	               ON C.LOOPID = D.LOOPID
	               LEFT OUTER JOIN T_SYS_SITE E
	               ON D.SITEID = E.SITEID
            ";

        /// <summary>
        /// The _get reader detail
        /// </summary>
        private readonly string _getReaderDetail =
            @"
            SELECT DEVICEIDX,
                   READERIDX,	 
                   MAX(BLFID) AS BLFID,     
                   MAX(READERID) AS READERID,
                   replace(str(MAX(READERID),2), ' ', '0') AS READERADDRESS,    
                   MAX(READERNAME) AS READERNAME,
                   CASE WHEN MAX(INOUT) = 0 THEN NULL
                        ELSE MAX(INOUT) END AS INOUT,
                   MAX(DOORNAME) AS DOORNAME,
                   MAX(BLFNAME) AS BLFNAME,
                   MAX(READERTYPE) AS READERTYPE,  
                   (SELECT replace(str(DEVICEID, 3), ' ', '0') + ' - ' + DEVICENAME
                    FROM   T_SYS_DEVICE B
                    WHERE  MAX(REFDEVICEIDX) = B.DEVICEIDX) AS BIOREADER,
                   MAX(RDRMODE) AS READERMODE,
                   CASE WHEN MAX(DURESSUSE) IS NULL THEN 0
                        ELSE MAX(DURESSUSE) END AS DURESSUSE,	
                   MAX(DURESSCODE) AS DURESSCODE, 
                   CASE WHEN MAX(RDR2MENUSE) IS NULL THEN 0
                        ELSE MAX(RDR2MENUSE) END AS RDR2MENUSE,	
                   CASE WHEN MAX(RDRKEYPADUSE) IS NULL THEN 0
                        ELSE MAX(RDRKEYPADUSE) END AS RDRKEYPADUSE, 
                   CASE WHEN MAX(READERSUPERVISOR) IS NULL THEN 0
                        ELSE MAX(READERSUPERVISOR) END AS READERSUPERVISOR,
                   CASE WHEN MAX(TIMESCHEDULEUSE) IS NULL THEN 0
                        ELSE MAX(TIMESCHEDULEUSE) END AS TIMESCHEDULEUSE,
                   MAX(B.TSCNAME) AS READERWTS,
                   CASE WHEN MAX(READERAPB) IS NULL THEN 0 
                        ELSE MAX(READERAPB) END AS READERAPB,
                   CASE WHEN MAX(READERAPBTIME) IS NULL THEN 0
                        ELSE MAX(READERAPBTIME) END AS APBTIME,
                   CASE WHEN MAX(READERARMTIME) IS NULL THEN 0
                        ELSE MAX(READERARMTIME) END AS ARMTIME, 
                   CASE WHEN MAX(USEPLAN) IS NULL THEN 0
                        ELSE MAX(USEPLAN) END AS PLANUSE,
                   MAX(ICNGROUPID) AS ICNGROUPID,
                   MAX(READER.DESCRIPTION) AS DESCRIPTION
            FROM   (SELECT A.DEVICEIDX,
		                   A.READERIDX, 
		                   A.READERNAME,
                           D.DOORNAME,
                           D.BLFID,
                           BLDNAME + ' - ' + FLRNAME AS BLFNAME,
		                   A.READERID,
                           A.REFDEVICEIDX,
		                   A.ICNGROUPID,
					       A.APBTIME,
					       A.ARMTIME,
		                   A.READERTYPE,
		                   A.DESCRIPTION,
		                   CASE WHEN POCODE = 'READERMODE' THEN CODEVALUE END AS RDRMODE,
		                   CASE WHEN POCODE = 'READERKEYPAD' THEN CODEVALUE END AS RDRKEYPADUSE,
		                   CASE WHEN POCODE = 'READER2MEN' THEN CODEVALUE END AS RDR2MENUSE,
		                   CASE WHEN POCODE = 'READERDURESS' THEN CODEVALUE END AS DURESSCODE,
		                   CASE WHEN POCODE = 'READERWTS' THEN CODEVALUE END AS READERWTS,		
					       CASE WHEN POCODE = 'READERAPB' THEN CODEVALUE END AS READERAPB,	
					       CASE WHEN POCODE = 'READERAPBTIME' THEN CODEVALUE END AS READERAPBTIME,	
					       CASE WHEN POCODE = 'READERARMTIME' THEN CODEVALUE END AS READERARMTIME,
		                   CASE WHEN POCODE = 'READERSUPERVISOR' THEN CODEVALUE END AS READERSUPERVISOR,
                           A.USEPLAN,
		                   CASE WHEN POCODE = 'INOUT' THEN CODEVALUE END AS INOUT,
                           CASE WHEN OPTIONCONFIG = 'DURESSMODEUSE' THEN OPTIONVALUE END AS DURESSUSE,
                           CASE WHEN OPTIONCONFIG = 'TIMESCHEDULEUSE' THEN OPTIONVALUE END AS TIMESCHEDULEUSE
	                FROM   T_SYS_DEVICE_DR_RD A
	                       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_OPTION B
	                       ON A.READERIDX = B.READERIDX
	                       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG C
	                       ON A.READERIDX = C.READERIDX
                           LEFT OUTER JOIN T_SYS_DEVICE_DR D
                           ON A.DOORID = D.DOORID
                           LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR E
                           ON D.BLFID = E.BLFID
                           LEFT OUTER JOIN SA_SYS_BUILDING F
                           ON E.BLDID = F.BLDID
                           LEFT OUTER JOIN SA_SYS_FLOOR G
                           ON E.FLRID = G.FLRID
                           {0}) READER                   
                   LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER B
                   ON READER.READERWTS = B.TSCID
            ";

        /// <summary>
        /// The _building floor list
        /// </summary>
        private readonly string _buildingFloorList =
            @"
            SELECT 0 AS VALUE,
                   '전체' AS TEXT,
                   '' AS BLDNAME,
                   0 AS FLRID
            UNION
            SELECT A.BLFID,
                   C.BLDNAME + ' - ' + D.FLRNAME AS BLFNAME,
                   C.BLDNAME,
                   D.FLRID
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID       
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID       
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID       
            ORDER  BY BLDNAME, FLRID
            ";
        #endregion
    }
}
