/*
 * Reads monitoring data for the output status screen through SysVariable.QueryHelper and shapes it
 * for grid display. Three device queries (door locks, relays, inputs) return rows with one shared
 * set of column aliases. Each is narrowed to the sites of the current server connections, sorted
 * by building and floor, and then passed through ConvertForGrid, which turns the icon column into
 * a Bitmap column. The building-floor, zone and output group lookups come back as plain filled
 * tables. Icon images are loaded separately into an ImageList keyed by icon group and state. The
 * class keeps no state of its own, so every call reads the shared SysVariable objects as they are
 * at that moment.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Functions.Data;
using Convert = Jalrevio.Enterprise.Functions.Data.Convert;

namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
    public sealed class OutStatusDAL
    {
        #region - Queries -
        /// <summary>
        /// Pairs each building-floor link with its building and floor names, ordered by building
        /// name and then by the floor's sequence number rather than its name.
        /// </summary>
        private const string _selBuildingFloorList = @"
SELECT BLF.BLFID, BLD.BLDID, BLD.BLDNAME, FLR.FLRID, FLR.FLRNAME
FROM SA_SYS_BUILDING_FLOOR BLF
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID = BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID = FLR.FLRID
ORDER BY BLD.BLDNAME, FLR.FLRSEQ
";
        private const string _selZoneList = @"
SELECT ZONEID, ZONENAME 
FROM SA_ACC_ZONE
";
        private const string _selOutGroupList = @"
SELECT OUTPUTGROUPID GRPID, OUTPUTGROUPNAME GRPNAME
FROM SA_ACC_OUTPUTGROUP
";

        /// <summary>
        /// Door lock rows join a door to its device and to the input and output on the same door
        /// number whose type is '1', so a door that matches several such inputs or outputs yields
        /// several rows. Building and floor are outer-joined, so with SQL Server's default null
        /// handling BLFNAME is null for a door that has no location. The text ends inside its WHERE
        /// clause so callers can append further AND conditions.
        /// </summary>
        private const string _selDoorLockData = @"

SELECT    CAST(NULL AS IMAGE) AS ICON
	, DEV.SITEID
	, DEV.LOOPID
	, DEV.DeviceID AS DEVID
	, DEV.DeviceType AS DEVTYPE
	, DOR.DoorID AS INOUTNO
	, BLD.BLDID
	, FLR.FLRID
	, NULL AS ZONID
	, NULL AS GRPID
	, BLD.BLDName + ' - ' + FLR.FLRName AS BLFNAME
	, DOR.DoorName AS NAME
	, '1' AS DESCRIPTION
	, DOR.DOORID
	, INPUT.InputNo AS INPUTID
	, OUTPUT.OutputNo AS OUTPUTID
	, DOR.ICNGROUPID AS ICNGROUPID
FROM          T_SYS_Device_DR AS DOR 
INNER JOIN    T_SYS_Device AS DEV ON DOR.DeviceIDX = DEV.DeviceIDX 
INNER JOIN    T_SYS_Device_In AS INPUT ON DEV.DeviceIDX = INPUT.DeviceIDX AND DOR.DoorNo = INPUT.DOORID 
INNER JOIN    T_SYS_Device_Out AS OUTPUT ON DEV.DeviceIDX = OUTPUT.DeviceIDX AND DOR.DoorNo = OUTPUT.DoorID 
LEFT OUTER JOIN        SA_SYS_Building_Floor AS BLF ON DOR.BLFID = BLF.BLFID 
LEFT OUTER JOIN        SA_SYS_Building AS BLD ON BLF.BLDID = BLD.BLDID 
LEFT OUTER JOIN        SA_SYS_Floor AS FLR ON BLF.FLRID = FLR.FLRID
WHERE DOR.ICNGROUPID <> 0
  AND DOR.ICNGROUPID IS NOT NULL
  AND (INPUT.InputType = '1') AND (OUTPUT.OutputType = '1')
  
";
        /// <summary>
        /// Its aliases match the door lock and input queries one for one, which ConvertForGrid
        /// relies on. The location joins are outer, but the WHERE tests on BLD.BLDNAME and
        /// OUT.BLFID keep only outputs that have a building and floor. Only outputs with ISUSE = 1
        /// and a nonzero icon group remain. ICON is the text '0' here, not a null image. The zone
        /// and output group joins can repeat one output once for each matching row.
        /// </summary>
        private const string _selRelayData = @"
            SELECT   '0' ICON, 
                      DEV.SITEID, DEV.LOOPID, 
                      DEV.DEVICEID DEVID, DEV.DEVICETYPE DEVTYPE
                    , OUT.OUTPUTREALNO INOUTNO
                    , BLD.BLDID
                    , FLR.FLRID
                    , ZON.ZONEID ZONID
                    , GRPOUT.OUTPUTGROUPID GRPID
                    , (BLD.BLDNAME +' - '+FLR.FLRNAME) BLFNAME
                    , OUT.OUTPUTNAME NAME
                    , '2' AS DESCRIPTION
                    , NULL AS DOORID
                    , NULL AS INPUTID
                    , NULL AS OUTPUTID
	                ,CASE WHEN  OUT.ICNGROUPID IS NULL THEN '0' ELSE OUT.ICNGROUPID END ICNGROUPID
            FROM T_SYS_DEVICE_OUT OUT
            LEFT JOIN SA_ACC_COMPANYOUT OWNCMP          ON OUT.DEVICEIDX=OWNCMP.DEVICEIDX AND OUT.OUTPUTNO=OWNCMP.OUTPUTNO
            INNER JOIN T_SYS_DEVICE DEV                 ON OUT.DEVICEIDX=DEV.DEVICEIDX
            LEFT JOIN SA_SYS_BUILDING_FLOOR BLF         ON OUT.BLFID=BLF.BLFID
            LEFT JOIN SA_SYS_BUILDING BLD               ON BLF.BLDID=BLD.BLDID
            LEFT JOIN SA_SYS_FLOOR FLR                  ON BLF.FLRID=FLR.FLRID
            LEFT JOIN SA_ACC_ZONEOUT ZON                ON OUT.DEVICEIDX=ZON.DEVICEIDX AND OUT.OUTPUTNO=ZON.OUTPUTNO
            LEFT JOIN SA_ACC_OUTPUTGROUP_OUTPUT GRPOUT  ON OUT.DEVICEIDX=GRPOUT.DEVICEIDX AND OUT.OUTPUTNO=GRPOUT.OUTPUTNO
            WHERE 1=1
              --AND OUT.DOORID IS NOT NULL
              AND BLD.BLDNAME IS NOT NULL
              AND ICNGROUPID <> 0
              AND ICNGROUPID IS NOT NULL
              AND OUT.BLFID IS NOT NULL
              AND OUT.ISUSE = 1
        ";

        /// <summary>
        /// Filtered like the relay query: only inputs that are located, in use and have a nonzero
        /// icon group. DESCRIPTION comes from the input itself, while the other two device queries
        /// put a fixed value there, and the door, input and output id columns are null.
        /// </summary>
        private const string _selInputData = @"
           SELECT CAST(NULL AS IMAGE) ICON
                , DEV.SITEID
                , DEV.LOOPID
                , DEV.DEVICEID DEVID
                , DEV.DEVICETYPE DEVTYPE
                , INPUT.INPUTREALNO INOUTNO
                , BLD.BLDID, FLR.FLRID
                , ZON.ZONEID ZONID, NULL GRPID,(BLD.BLDNAME +' - '+FLR.FLRNAME) BLFNAME, INPUT.INPUTNAME NAME, INPUT.DESCRIPTION
                , NULL AS DOORID, NULL AS INPUTID, NULL AS OUTPUTID, INPUT.ICNGROUPID
            FROM T_SYS_DEVICE_IN INPUT
            LEFT JOIN SA_ACC_COMPANYIN OWNCMP   	ON INPUT.DEVICEIDX=OWNCMP.DEVICEIDX AND INPUT.INPUTNO=OWNCMP.INPUTNO
            INNER JOIN T_SYS_DEVICE DEV         	ON INPUT.DEVICEIDX=DEV.DEVICEIDX
            LEFT JOIN SA_SYS_BUILDING_FLOOR BLF    	ON INPUT.BLFID=BLF.BLFID
            LEFT JOIN SA_SYS_BUILDING BLD          	ON BLF.BLDID=BLD.BLDID
            LEFT JOIN SA_SYS_FLOOR FLR          	ON BLF.FLRID=FLR.FLRID
            LEFT JOIN SA_ACC_ZONEIN ZON         	ON INPUT.DEVICEIDX=ZON.DEVICEIDX AND INPUT.INPUTNO=ZON.INPUTNO
            --WHERE INPUT.DOORID = '0'
            WHERE BLD.BLDNAME IS NOT NULL
              AND INPUT.ICNGROUPID IS NOT NULL
              AND INPUT.ICNGROUPID <> 0
              AND INPUT.BLFID IS NOT NULL
              AND INPUT.ISUSE = 1
        ";
        /// <summary>
        /// ICNKEY joins the group id and the state as text, so group 12 with state 3 gives "123";
        /// group 1 is excluded.
        /// </summary>
        private const string _selIconImage = @"
SELECT CAST(GRP.ICNGROUPID AS VARCHAR) + CAST(ICNSTATE AS VARCHAR) AS ICNKEY, ICNIMAGE IMAGE 
FROM SA_OPT_ICON_GROUP GRP
INNER JOIN SA_OPT_ICON ICN
ON GRP.ICNGROUPID=ICN.ICNGROUPID
INNER JOIN SA_OPT_ICON_IMAGE IMG
ON ICN.ICNIMAGEID=IMG.ICNIMAGEID
WHERE GRP.ICNGROUPID != 1
ORDER BY GRP.ICNGROUPID, ICN.ICNSTATE
";
        #endregion - Queries -
        public DataTable GetBuildingFloorData()
        {
            // Returned unconverted, since these rows have no icon column.
            return SysVariable.QueryHelper.FillDataTable(_selBuildingFloorList);
        }  

        public DataTable GetDoorLockData()
        {
            StringBuilder query = new StringBuilder(_selDoorLockData);
            // With no connections the site filter is skipped and rows from every site are
            // returned.
            if(SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                // The base query ends inside a WHERE clause, so this AND extends it.
                query.Append(" AND DEV.SITEID IN (");
                foreach (Connection connection in SysVariable.ServerConnectionManager.Connections)
                {
                    // Each Id is followed by a comma: for Ids 3 and 7 the text reads "IN (3,7,"
                    // until the next step drops the last character, giving "IN (3,7)".
                    query.AppendFormat("{0},", connection.Id);
                }
                query.Remove(query.Length - 1, 1);
                query.Append(")");
            }

            // ORDER BY closes the statement, so it must come after the site filter.
            query.Append(" ORDER BY BLD.BLDID, FLR.FLRID");

            return ConvertForGrid(SysVariable.QueryHelper.FillDataTable(query.ToString()));
        }  

        public DataTable GetRelayData()
        {
            StringBuilder query = new StringBuilder(_selRelayData);
            // Same site filter, trailing comma removal and ordering as GetDoorLockData, applied to
            // the relay query.
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                query.Append(" AND DEV.SITEID IN (");
                foreach (Connection connection in SysVariable.ServerConnectionManager.Connections)
                {
                    query.AppendFormat("{0},", connection.Id);
                }
                query.Remove(query.Length - 1, 1);
                query.Append(")");
            }

            query.Append(" ORDER BY BLD.BLDID, FLR.FLRID");

            return ConvertForGrid(SysVariable.QueryHelper.FillDataTable(query.ToString()));
        }  

        public DataTable GetInputData()
        {
            StringBuilder query = new StringBuilder(_selInputData);
            // Same site filter and ordering steps again, applied to the input query.
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                query.Append(" AND DEV.SITEID IN (");
                foreach (Connection connection in SysVariable.ServerConnectionManager.Connections)
                {
                    query.AppendFormat("{0},", connection.Id);
                }
                query.Remove(query.Length - 1, 1);
                query.Append(")");
            }

            query.Append(" ORDER BY BLD.BLDID, FLR.FLRID");

            return ConvertForGrid(SysVariable.QueryHelper.FillDataTable(query.ToString()));
        }  

        public DataTable GetZoneData()
        {
            StringBuilder query = new StringBuilder(_selZoneList);
            // Zones are not filtered by site; the sort is appended here because the base query has
            // no ORDER BY.
            query.Append(" ORDER BY ZONENAME");
            return SysVariable.QueryHelper.FillDataTable(query.ToString());
        }  

        public DataTable GetOutputGroupData()
        {
            StringBuilder query = new StringBuilder(_selOutGroupList);
            // Output groups are not filtered by site either, and are sorted by name here.
            query.Append(" ORDER BY GRPNAME");
            return SysVariable.QueryHelper.FillDataTable(query.ToString());
        }

        /// <summary>
        /// Builds one image per icon group and state, keyed by that joined text, for the grid to
        /// look up. The reader is closed before returning.
        /// </summary>
        public ImageList GetIconImageList()
        {
            // The reader is opened before the try, so if ExecuteReader throws there is nothing to
            // dispose.
            IDataReader Reader = SysVariable.QueryHelper.ExecuteReader(_selIconImage);
            ImageList List = new ImageList();

            try
            {
                while (Reader.Read())
                {
                    // The as cast yields null when the image column is not a byte array, and that
                    // null is passed on to BytesToBitmap.
                    List.Images.Add(Reader.GetString(0), (Image)Convert.BytesToBitmap(Reader.GetValue(1) as byte[]));
                }
            }
            finally
            {
                // Runs even when reading or image conversion throws, so the reader is released on
                // every path.
                Reader.Dispose();
            }

            return List;
        }
    
        /// <summary>
        /// Copies each device row into a table with the same columns but with a Bitmap icon column.
        /// Every alias looked up below must exist in the source table, because IndexOf returns -1
        /// for a missing name.
        /// </summary>
        private DataTable ConvertForGrid(DataTable sourceTable)
        {
            // Clone copies the schema without any rows, and a column's DataType can be changed
            // only while its table has no data, so the type is switched before any row is added.
            DataTable resultTable = sourceTable.Clone();
            // Column 0 is taken to be ICON, which holds because all three device queries select
            // ICON first.
            resultTable.Columns[0].DataType = typeof(System.Drawing.Bitmap);

            // Indexes are looked up once in the clone and used on both tables, which works because
            // Clone keeps the column order.
            int iiIcon          = resultTable.Columns.IndexOf(@"ICON");
            int iiSiteId        = resultTable.Columns.IndexOf(@"SITEID");
            int iiLoopId        = resultTable.Columns.IndexOf(@"LOOPID");
            int iiDeviceId      = resultTable.Columns.IndexOf(@"DEVID");
            int iiDeviceType    = resultTable.Columns.IndexOf(@"DEVTYPE");
            int iiInOutNo       = resultTable.Columns.IndexOf(@"INOUTNO");
            int iiBuildingId    = resultTable.Columns.IndexOf(@"BLDID");
            int iiFloorId       = resultTable.Columns.IndexOf(@"FLRID");
            int iiBuildingFloor = resultTable.Columns.IndexOf(@"BLFNAME");
            int iiZoneId        = resultTable.Columns.IndexOf(@"ZONID");
            int iiOutGrpId      = resultTable.Columns.IndexOf(@"GRPID");
            int iiName          = resultTable.Columns.IndexOf(@"NAME");
            int iiDsc           = resultTable.Columns.IndexOf(@"DESCRIPTION");
            int iiDoorId        = resultTable.Columns.IndexOf(@"DOORID");
            int iiInputId       = resultTable.Columns.IndexOf(@"INPUTID");
            int iiOutputId      = resultTable.Columns.IndexOf(@"OUTPUTID");
            int iiIcnId         = resultTable.Columns.IndexOf(@"ICNGROUPID");

            foreach (DataRow sourceRow in sourceTable.Rows)
            {
                DataRow resultRow   = resultTable.NewRow();

                // Only the icon value is transformed; every other column is copied as it is.
                resultRow[iiIcon]            = Convert.BytesToBitmap(sourceRow[iiIcon]);
                resultRow[iiSiteId]          = sourceRow[iiSiteId];
                resultRow[iiLoopId]          = sourceRow[iiLoopId];
                resultRow[iiDeviceId]        = sourceRow[iiDeviceId];
                resultRow[iiDeviceType]      = sourceRow[iiDeviceType];
                resultRow[iiInOutNo]         = sourceRow[iiInOutNo];
                resultRow[iiBuildingId]      = sourceRow[iiBuildingId];
                resultRow[iiFloorId]         = sourceRow[iiFloorId];
                resultRow[iiBuildingFloor]   = sourceRow[iiBuildingFloor];
                resultRow[iiZoneId]          = sourceRow[iiZoneId];
                resultRow[iiOutGrpId]        = sourceRow[iiOutGrpId];
                resultRow[iiName]            = sourceRow[iiName];
                resultRow[iiDsc]             = sourceRow[iiDsc];
                resultRow[iiDoorId]          = sourceRow[iiDoorId];
                resultRow[iiInputId]         = sourceRow[iiInputId];
                resultRow[iiOutputId]        = sourceRow[iiOutputId];
                resultRow[iiIcnId]           = sourceRow[iiIcnId];

                resultTable.Rows.Add(resultRow);
            }

            return resultTable;
        }
    }
}
