/*
 * Reads and writes access-control zones and their member devices (doors, readers, inputs and
 * outputs) through SQL held in readonly strings and run by SysVariable.QueryHelper. Two tree
 * queries return rows that carry a parent key, an item key and a level: one lists company devices
 * not yet in a zone and the other lists devices already in a zone. Save chooses Insert or Update
 * by whether ZoneID is 0, and each of those opens its own connection and transaction, writes the
 * zone row and then applies per-device insert or delete rows from a DataTable. Delete removes only
 * the zone row. Failures in writes are rolled back and reported as an ActionResult, while the two
 * combo lookups rethrow as StarException.
 */
namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using Jalrevio;
    using Jalrevio.Data;
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Enterprise.Action;

    /// <summary>
    /// The class has no mutable state; each public call builds its own parameter list and, for
    /// writes, its own connection and transaction, so instances can be reused between calls.
    /// </summary>
    public class SetZoneDAL
    {
        /// <summary>
        /// Left join keeps zones whose CMPID has no company row; CMPNAME is then NULL.
        /// listZoneCombo appends its WHERE clause after this text, so it must not end with a WHERE
        /// or ORDER BY of its own.
        /// </summary>
        private readonly string _selZoneCombo = @"
            SELECT ZONEID,
                   A.CMPID,
                   CMPNAME,
                   ZONENAME,
                   DESCRIPTION
            FROM   SA_ACC_ZONE A
                   LEFT OUTER JOIN C_PSN_COMPANY B
                   ON A.CMPID = B.CMPID
            ";

        /// <summary>
        /// Rows with a NULL name and the CMPID 0 row are excluded, so the list holds only named
        /// companies as VALUE/TEXT pairs.
        /// </summary>
        private readonly string _selCompany = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPNAME IS NOT NULL
            AND    CMPID <> 0
            ";

        /// <summary>
        /// Builds a flat tree of one company's devices that are not yet in zone {1}. LEV 0 gives
        /// the four fixed roots D, E, I, O. LEV 1 rows hang under a root (PID is the letter). Door
        /// children use PID 'D|device|door', and reader outputs use 'D|device|door|reader'.
        /// Example: door 5 on device 2 gives PID 'D', ID '5'; its reader 1 gives PID 'D|2|5', ID
        /// '1'; that reader's output 3 gives PID 'D|2|5|1', ID '3'. Local outputs and inputs of a
        /// door get IDs prefixed 'O' or 'I'. ORDER BY LEV puts every parent before its children.
        /// </summary>
        private readonly string _selCompanyDeviceTree = @"
            SELECT 'D' AS PID, 
                   'D' AS ID,
                   0 DEVICEIDX,
                   'Door' AS NAME,
                   'door.png' AS ICON,
                   0 LEV
            UNION
            SELECT 'E' AS PID, 
                   'E' AS ID,
                   0 DEVICEIDX,
                   'Reader' AS NAME,
                   'reader.png' AS ICON,
                   0 LEV
            UNION
            SELECT 'I' AS PID, 
                   'I' AS ID,
                   0 DEVICEIDX,
                   'Input' AS NAME,
                   'input.png' AS ICON,
                   0 LEV
            UNION
            SELECT 'O' AS PID, 
                   'O' AS ID,
                   0 DEVICEIDX,
                   'Output' AS NAME,
                   'output.png' AS ICON,
                   0 LEV
            UNION 
            SELECT 'D' PID,
                   CONVERT(VARCHAR, A.DOORID) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   CASE WHEN B.BLFID IS NULL THEN DOORNAME 
                        ELSE DOORNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   1 LEV
            FROM   SA_ACC_COMPANYDOOR A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.CMPID LIKE {0}
            AND    A.DOORID NOT IN (SELECT DOORID
                                    FROM   SA_ACC_ZONEDOOR
                                    WHERE  A.DEVICEIDX = DEVICEIDX
                                    AND    ZONEID LIKE {1})
            UNION
            SELECT 'E' PID,
                   CONVERT(VARCHAR, A.READERIDX) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   B.READERNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   1 LEV
            FROM   SA_ACC_COMPANYREADER A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.READERIDX = B.READERIDX
            WHERE  A.CMPID LIKE {0}
            AND    DOORID IS NULL
            AND    READERNAME IS NOT NULL
            AND    A.READERIDX NOT IN (SELECT READERIDX
                                       FROM   SA_ACC_ZONEREADER
                                       WHERE  A.DEVICEIDX = DEVICEIDX
                                       AND    ZONEID LIKE {1})
            UNION
            SELECT 'I' PID,
                   CONVERT(VARCHAR, A.INPUTNO) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   CASE WHEN B.BLFID IS NULL THEN INPUTNAME 
                        ELSE INPUTNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   1 LEV
            FROM   SA_ACC_COMPANYIN A
                   LEFT OUTER JOIN T_SYS_DEVICE_IN B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.INPUTNO = B.INPUTNO
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.CMPID LIKE {0}
            AND    CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.INPUTNO AS VARCHAR) NOT IN (SELECT CAST(DEVICEIDX AS VARCHAR) + '|' + CAST(INPUTNO AS VARCHAR)
                                                                                           FROM   SA_ACC_ZONEIN
                                                                                           WHERE  A.DEVICEIDX = DEVICEIDX
                                                                                           AND    ZONEID LIKE {1})
            UNION
            SELECT 'O' PID,
                   CONVERT(VARCHAR, A.OUTPUTNO) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   CASE WHEN B.BLFID IS NULL THEN OUTPUTNAME 
                        ELSE OUTPUTNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   1 LEV
            FROM   SA_ACC_COMPANYOUT A
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTNO = B.OUTPUTNO AND B.OUTPUTITEM <> 'READER'
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.CMPID LIKE {0}
            AND    CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.OUTPUTNO AS VARCHAR) NOT IN (SELECT CAST(DEVICEIDX AS VARCHAR) + '|' + CAST(OUTPUTNO AS VARCHAR)
                                                                                            FROM   SA_ACC_ZONEOUT
                                                                                            WHERE  A.DEVICEIDX = DEVICEIDX
                                                                                            AND    ZONEID LIKE {1})
            UNION 
			SELECT 'D'+'|'+CONVERT(VARCHAR, B.DEVICEIDX)+'|'+CONVERT(VARCHAR, B.DOORID) PID,
                   CONVERT(VARCHAR, B.READERIDX) ID,
                   CONVERT(VARCHAR, B.DEVICEIDX) DEVICEIDX,
                   B.READERNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   2 LEV
			FROM   SA_ACC_COMPANYDOOR A
				   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
				   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
			WHERE  A.CMPID LIKE {0}
            AND    B.DOORID IS NOT NULL
            AND    A.DOORID NOT IN (SELECT DOORID
                                    FROM   SA_ACC_ZONEDOOR
                                    WHERE  A.DEVICEIDX = DEVICEIDX
                                    AND    ZONEID LIKE {1})
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, A.DEVICEIDX)+'|'+CONVERT(VARCHAR, A.DOORID)+'|'+CONVERT(VARCHAR, B.READERIDX) PID,
                   CONVERT(VARCHAR, C.OUTPUTNO) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   C.OUTPUTNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   3 LEV
			FROM   SA_ACC_COMPANYDOOR A
				   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
				   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
				   LEFT OUTER JOIN T_SYS_DEVICE_OUT C
				   ON B.DEVICEIDX = C.DEVICEIDX AND B.READERID = C.OUTPUTREALNO
			WHERE  A.CMPID LIKE {0}
            AND    B.DOORID IS NOT NULL
			AND    C.OUTPUTITEM = 'READER'
            AND    A.DOORID NOT IN (SELECT DOORID
                                    FROM   SA_ACC_ZONEDOOR
                                    WHERE  A.DEVICEIDX = DEVICEIDX
                                    AND    ZONEID LIKE {1})
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, B.DEVICEIDX)+'|'+CONVERT(VARCHAR, B.DOORID) PID,
                   'O'+CONVERT(VARCHAR, B.OUTPUTNO) ID,
                   CONVERT(VARCHAR, B.DEVICEIDX) DEVICEIDX,
                   B.OUTPUTNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   2 LEV
			FROM   SA_ACC_COMPANYDOOR A
				   LEFT OUTER JOIN T_SYS_DEVICE_OUT B
				   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
			WHERE  A.CMPID LIKE {0}
            AND    B.DOORID IS NOT NULL
            AND    B.OUTPUTITEM = 'LOCAL'   
            AND    A.DOORID NOT IN (SELECT DOORID
                                    FROM   SA_ACC_ZONEDOOR
                                    WHERE  A.DEVICEIDX = DEVICEIDX
                                    AND    ZONEID LIKE {1})         
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, B.DEVICEIDX)+'|'+CONVERT(VARCHAR, B.DOORID) PID,
                   'I'+CONVERT(VARCHAR, B.INPUTNO) ID,
                   CONVERT(VARCHAR, B.DEVICEIDX) DEVICEIDX,
                   B.INPUTNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   2 LEV
			FROM   SA_ACC_COMPANYDOOR A
				   LEFT OUTER JOIN T_SYS_DEVICE_IN B
				   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
			WHERE  A.CMPID LIKE {0}
            AND    B.DOORID IS NOT NULL
            AND    B.INPUTITEM = 'LOCAL'
            AND    A.DOORID NOT IN (SELECT DOORID
                                    FROM   SA_ACC_ZONEDOOR
                                    WHERE  A.DEVICEIDX = DEVICEIDX
                                    AND    ZONEID LIKE {1})  
            ORDER BY LEV, ID, NAME
            ";

        /// <summary>
        /// Same row shape and keys as _selCompanyDeviceTree, but drawn from the zone membership
        /// tables for zone {0} with no exclusion subqueries, so together the two trees split a
        /// company's devices into "available" and "in this zone". The later SELECTs leave LEV
        /// unnamed because a UNION takes its column names from the first SELECT.
        /// </summary>
        private readonly string _selZoneDeviceTree = @"
            SELECT 'D' AS PID, 
                   'D' AS ID,
                   0 DEVICEIDX,
                   'Door' AS NAME,
                   'door.png' AS ICON,
                   0 LEV
            UNION
            SELECT 'E' AS PID, 
                   'E' AS ID,
                   0 DEVICEIDX,
                   'Reader' AS NAME,
                   'reader.png' AS ICON,
                   0
            UNION
            SELECT 'I' AS PID, 
                   'I' AS ID,
                   0 DEVICEIDX,
                   'Input' AS NAME,
                   'input.png' AS ICON,
                   0
            UNION
            SELECT 'O' AS PID, 
                   'O' AS ID,
                   0 DEVICEIDX,
                   'Output' AS NAME,
                   'output.png' AS ICON,
                   0
            UNION 
            SELECT 'D' PID,
                   CONVERT(VARCHAR, A.DOORID) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   CASE WHEN B.BLFID IS NULL THEN DOORNAME 
                        ELSE DOORNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   1
            FROM   SA_ACC_ZONEDOOR A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.ZONEID LIKE {0}
            UNION
            SELECT 'E' PID,
                   CONVERT(VARCHAR, A.READERIDX) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   B.READERNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   1
            FROM   SA_ACC_ZONEREADER A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.READERIDX = B.READERIDX
            WHERE  A.ZONEID LIKE {0}
            AND    DOORID IS NULL
            AND    READERNAME IS NOT NULL
            UNION
            SELECT 'I' PID,
                   CONVERT(VARCHAR, A.INPUTNO) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   CASE WHEN B.BLFID IS NULL THEN INPUTNAME 
                        ELSE INPUTNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   1
            FROM   SA_ACC_ZONEIN A
                   LEFT OUTER JOIN T_SYS_DEVICE_IN B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.INPUTNO = B.INPUTNO
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.ZONEID LIKE {0}
            UNION
            SELECT 'O' PID,
                   CONVERT(VARCHAR, A.OUTPUTNO) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   CASE WHEN B.BLFID IS NULL THEN OUTPUTNAME 
                        ELSE OUTPUTNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   1
            FROM   SA_ACC_ZONEOUT A
                   LEFT OUTER JOIN T_SYS_DEVICE_OUT B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTNO = B.OUTPUTNO AND B.OUTPUTITEM <> 'READER'
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                   ON B.BLFID = C.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING D
                   ON C.BLDID = D.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR E
                   ON C.FLRID = E.FLRID
            WHERE  A.ZONEID LIKE {0}
            UNION 
			SELECT 'D'+'|'+CONVERT(VARCHAR, B.DEVICEIDX)+'|'+CONVERT(VARCHAR, B.DOORID) PID,
                   CONVERT(VARCHAR, B.READERIDX) ID,
                   CONVERT(VARCHAR, B.DEVICEIDX) DEVICEIDX,
                   B.READERNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   2
			FROM   SA_ACC_ZONEDOOR A
				   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
				   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
			WHERE  A.ZONEID LIKE {0}
            AND    B.DOORID IS NOT NULL
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, A.DEVICEIDX)+'|'+CONVERT(VARCHAR, A.DOORID)+'|'+CONVERT(VARCHAR, B.READERIDX) PID,
                   CONVERT(VARCHAR, C.OUTPUTNO) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   C.OUTPUTNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   3
			FROM   SA_ACC_ZONEDOOR A
				   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
				   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
				   LEFT OUTER JOIN T_SYS_DEVICE_OUT C
				   ON B.DEVICEIDX = C.DEVICEIDX AND B.READERID = C.OUTPUTREALNO
			WHERE  A.ZONEID LIKE {0}
            AND    B.DOORID IS NOT NULL
			AND    C.OUTPUTITEM = 'READER'
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, B.DEVICEIDX)+'|'+CONVERT(VARCHAR, B.DOORID) PID,
                   'O'+CONVERT(VARCHAR, B.OUTPUTNO) ID,
                   CONVERT(VARCHAR, B.DEVICEIDX) DEVICEIDX,
                   B.OUTPUTNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   2
			FROM   SA_ACC_ZONEDOOR A
				   LEFT OUTER JOIN T_SYS_DEVICE_OUT B
				   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
			WHERE  A.ZONEID LIKE {0}
            AND    B.DOORID IS NOT NULL
            AND    B.OUTPUTITEM = 'LOCAL'        
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, B.DEVICEIDX)+'|'+CONVERT(VARCHAR, B.DOORID) PID,
                   'I'+CONVERT(VARCHAR, B.INPUTNO) ID,
                   CONVERT(VARCHAR, B.DEVICEIDX) DEVICEIDX,
                   B.INPUTNAME NAME,
                   CAST(B.ICNGROUPID AS VARCHAR) AS ICON,
                   2
			FROM   SA_ACC_ZONEDOOR A
				   LEFT OUTER JOIN T_SYS_DEVICE_IN B
				   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
			WHERE  A.ZONEID LIKE {0}
            AND    B.DOORID IS NOT NULL
            AND    B.INPUTITEM = 'LOCAL'
            ORDER BY LEV, ID, NAME
            ";

        /// <summary>
        /// Parameters are positional in OLE DB, so InsertZone must add them in the order CMPID,
        /// ZONENAME, DESCRIPTION. ZONEID is not supplied here; InsertZone reads it back afterwards.
        /// </summary>
        private readonly string _insZone = @"
            INSERT INTO 
            SA_ACC_ZONE(CMPID, ZONENAME, DESCRIPTION)
            VALUES (?,?,?)
            ";

        /// <summary>
        /// SaveZoneDevice fills the four markers in the order zone, company, device, item id, and
        /// that order is shared by all four insert and all four delete statements.
        /// </summary>
        private readonly string _insZoneDoor = @"
            INSERT INTO SA_ACC_ZONEDOOR (ZONEID, CMPID, DEVICEIDX, DOORID)
            VALUES (?,?,?,?)
            ";

        private readonly string _insZoneReader = @"
            INSERT INTO SA_ACC_ZONEREADER (ZONEID, CMPID, DEVICEIDX, READERIDX)
            VALUES (?,?,?,?)
            ";

        private readonly string _insZoneIn = @"
            INSERT INTO SA_ACC_ZONEIN (ZONEID, CMPID, DEVICEIDX, INPUTNO)
            VALUES (?,?,?,?)
            ";

        private readonly string _insZoneOut = @"
            INSERT INTO SA_ACC_ZONEOUT (ZONEID, CMPID, DEVICEIDX, OUTPUTNO)
            VALUES (?,?,?,?)
            ";

        /// <summary>
        /// Deletes match on all four key columns, so only the exact zone/company/device/door row a
        /// flagged DataTable row names is removed.
        /// </summary>
        private readonly string _delZoneDoor = @"
            DELETE SA_ACC_ZONEDOOR
            WHERE  ZONEID = ?
            AND    CMPID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        private readonly string _delZoneReader = @"
            DELETE SA_ACC_ZONEREADER
            WHERE  ZONEID = ?
            AND    CMPID = ?
            AND    DEVICEIDX = ?
            AND    READERIDX = ?
            ";

        private readonly string _delZoneIn = @"
            DELETE SA_ACC_ZONEIN
            WHERE  ZONEID = ?
            AND    CMPID = ?
            AND    DEVICEIDX = ?
            AND    INPUTNO = ?
            ";

        private readonly string _delZoneOut = @"
            DELETE SA_ACC_ZONEOUT
            WHERE  ZONEID = ?
            AND    CMPID = ?
            AND    DEVICEIDX = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// Lists the current members of zone {0} across all four membership tables, tagging each
        /// with the GUBUN letter that SaveZoneDeviceQuery switches on and an empty FLAG. The column
        /// set (GUBUN, CMPID, DEVICEIDX, ID, FLAG) is the shape SaveZoneDevice reads.
        /// </summary>
        private readonly string _compareZoneDevice = @"
            SELECT 'D' AS GUBUN,
                   ZONEID,
                   CMPID,
                   DEVICEIDX,
                   DOORID AS ID,
                   '' AS FLAG
            FROM   SA_ACC_ZONEDOOR
            WHERE  ZONEID LIKE {0}
            UNION
            SELECT 'E' AS GUBUN,
                   ZONEID,
                   CMPID,
                   DEVICEIDX,
                   READERIDX AS ID,
                   '' AS FLAG
            FROM   SA_ACC_ZONEREADER
            WHERE  ZONEID LIKE {0}
            UNION
            SELECT 'I' AS GUBUN,
                   ZONEID,
                   CMPID,
                   DEVICEIDX,
                   INPUTNO AS ID,
                   '' AS FLAG
            FROM   SA_ACC_ZONEIN
            WHERE  ZONEID LIKE {0}
            UNION
            SELECT 'O' AS GUBUN,
                   ZONEID,
                   CMPID,
                   DEVICEIDX,
                   OUTPUTNO AS ID,
                   '' AS FLAG
            FROM   SA_ACC_ZONEOUT
            WHERE  ZONEID LIKE {0}
            ";

        /// <summary>
        /// Marker order is ZONENAME, DESCRIPTION, ZONEID, CMPID; UpdateZone adds its parameters in
        /// exactly this order. The zone is matched by both id and company, so an id paired with
        /// another company updates nothing.
        /// </summary>
        private readonly string _updZone = @"
            UPDATE SA_ACC_ZONE
            SET    ZONENAME = ?,
                   DESCRIPTION = ?
            WHERE  ZONEID = ?
            AND    CMPID = ?
            ";

        private readonly string _delZone = @"
            DELETE SA_ACC_ZONE
            WHERE  ZONEID = ?
            AND    CMPID = ?
            ";

        private readonly string _getZoneID = @"
            SELECT CAST(@@IDENTITY AS INT) AS ZONEID
            ";

        /// <summary>
        /// One row per icon group, joined to that group's icon with ICNSTATE = 1 and its image.
        /// Groups with no such icon still appear with NULL length and image because both joins are
        /// outer. ICNGROUPID here matches the ICON column of the level 1 to 3 tree rows.
        /// </summary>
        private readonly string _ImageList = @"
            SELECT A.ICNGROUPID,
                   ICNFILELENGTH,
                   ICNIMAGE
            FROM   SA_OPT_ICON_GROUP A
                   LEFT OUTER JOIN SA_OPT_ICON B
                   ON A.ICNGROUPID = B.ICNGROUPID AND ICNSTATE = 1
                   LEFT OUTER JOIN SA_OPT_ICON_IMAGE C
                   ON B.ICNIMAGEID = C.ICNIMAGEID
            ";

        // 구역조회
        public DataTable listZoneCombo()
        {
            // Any failure, including a database error, is replaced by a StarException carrying the
            // localized "Err_Action_Failed" key; the original exception is not passed on.
            try
            {
                StringBuilder sb = new StringBuilder(_selZoneCombo);

                // A CompanyId of 0 means no company filter, so every zone is listed. Otherwise the
                // filter is on B.CMPID, which also drops zones whose company row is missing.
                if (SysEnv.Application.CompanyId != 0)
                    sb.Append(" WHERE B.CMPID = " + SysEnv.Application.CompanyId);

                return SysVariable.QueryHelper.FillDataTable(sb.ToString(), null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        // 회사조회
        public DataTable getCompany()
        {
            try
            {
                return SysVariable.QueryHelper.FillDataTable(_selCompany, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        // Zone트리 (DOOR, READER, INPUT, OUTPUT)
        public DataTable getCompanyDoorReaderInOutTree(string sCmpID, int ZoneID)
        {
            // {0} becomes a "?" marker and {1} the zone id as an integer literal. The company
            // query uses {0} eight times, so the formatted text holds eight markers.
            string sSQL = string.Format(this._selCompanyDeviceTree, "?", ZoneID);
            OleDbParamList paramList = new OleDbParamList();
            int index = 0;

            // One parameter is added per "?" found in the formatted text, all holding the same
            // sCmpID, so the count always matches the markers even if sections are added or
            // removed. Names CMPID0, CMPID1 and so on are only labels; OLE DB binds by position.
            foreach (char c in sSQL)
            {
                if (c == '?')
                {
                    // The value is compared with LIKE, so an sCmpID containing % matches more than
                    // one company.
                    paramList.Add(new OleDbParameter("CMPID" + index, OleDbType.VarWChar)).Value = sCmpID;
                    index++;
                }
            }

            // Unlike listZoneCombo, errors here are not caught and reach the caller unchanged.
            return SysVariable.QueryHelper.FillDataTable(sSQL, paramList);
        }

        // 선택한 Zone의 트리
        public DataTable getZoneDeviceTree(int ZoneID)
        {
            // The zone id is an int formatted straight into every {0}, so no parameters are
            // needed.
            string sSQL = string.Format(this._selZoneDeviceTree, ZoneID);
            return SysVariable.QueryHelper.FillDataTable(sSQL, null);
        }

        /// <summary>
        /// Returns 0 if the scalar cannot be read or cast to int, for example when no identity
        /// value has been generated on this connection and the query gives NULL.
        /// </summary>
        private int GetZoneID(OleDbTransaction transaction)
        {
            try
            {
                // ExecuteScalar returns the boxed value of the single ZONEID column; the unboxing
                // cast needs it to be an int, which the CAST in _getZoneID provides.
                return (int)SysVariable.QueryHelper.ExecuteScalar(transaction, this._getZoneID);
            }
            catch
            {
                return 0;
            }
        }

        // Zone 데이터 비교를 위한 리스트 호출
        public DataTable compareZoneDeviceTree(int ZoneID)
        {
            // Returns the zone's saved membership with blank FLAG values, in the same column
            // layout SaveZoneDevice expects back.
            string sSQL = string.Format(this._compareZoneDevice, ZoneID);
            return SysVariable.QueryHelper.FillDataTable(sSQL, null);
        }

        // Zone 이미지 리스트
        public DataTable ImageList()
        {
            return SysVariable.QueryHelper.FillDataTable(_ImageList);
        }

        public ActionResult Save(ZoneDM zoneData, DataTable dtZoneDevice)
        {
            // A ZoneID of 0 marks a zone that has not been stored yet; any other value is treated
            // as an existing zone.
            if (zoneData.ZoneID.Equals(0)) return Insert(zoneData, dtZoneDevice);
            else return Update(zoneData, dtZoneDevice);
        }

        /// <summary>
        /// Zone row and device rows are written in one transaction, so either the zone and all its
        /// device rows are saved or none of them are.
        /// </summary>
        private ActionResult Insert(ZoneDM zoneData, DataTable dtZoneDevice)
        {
            ActionResult result;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();

                InsertZone(transaction, zoneData);
                // Runs after InsertZone so that zoneData already holds the new id written into
                // each device row.
                SaveZoneDevice(transaction, zoneData, dtZoneDevice);

                transaction.Commit();
            }
            catch
            {
                // Connection on a transaction is null once it has been committed or rolled back,
                // so this test avoids rolling back a transaction that is already finished, for
                // example when Commit itself threw.
                if (transaction != null && transaction.Connection != null) transaction.Rollback();
                // On failure the result carries the error key and the zone name for the @@Value
                // placeholder, and the early return still runs the finally block.
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", zoneData.ZoneName);
                return result;
            }
            finally
            {
                // Disposal runs on both paths; the transaction is disposed before the connection
                // that owns it.
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }

            // The success result carries zoneData.ZoneID, which for a new zone is the id read back
            // during InsertZone.
            result = new ActionResult("Info_Action_Succeed", zoneData.ZoneID);
            result.Message.AddMessagePiece("@@Value", zoneData.ZoneName);

            return result;
        }

        /// <summary>
        /// Same flow as Insert except that the zone row is updated; the device changes are
        /// committed or rolled back together with the name and description change.
        /// </summary>
        private ActionResult Update(ZoneDM zoneData, DataTable dtZoneDevice)
        {
            ActionResult result;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();

                // If the WHERE clause matches no row the update changes nothing and no error is
                // raised, so SaveZoneDevice still runs.
                UpdateZone(transaction, zoneData);
                SaveZoneDevice(transaction, zoneData, dtZoneDevice);

                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null) transaction.Rollback();
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", zoneData.ZoneName);
                return result;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }

            result = new ActionResult("Info_Action_Succeed", zoneData.ZoneID);
            result.Message.AddMessagePiece("@@Value", zoneData.ZoneName);

            return result;
        }

        private void InsertZone(OleDbTransaction transaction, ZoneDM zoneData)
        {
            OleDbParamList paramList = new OleDbParamList();

            // Order must match the VALUES (?,?,?) markers of _insZone.
            paramList.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = zoneData.CompanyID;
            paramList.Add(new OleDbParameter("ZONENAME", OleDbType.VarWChar)).Value = zoneData.ZoneName;
            paramList.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = zoneData.Description;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, this._insZone, paramList);
            // After the insert, the new zone id is read back as the identity value generated on
            // this connection within the same transaction. It must be in place before SaveZoneDevice, which writes zoneData.ZoneID
            // into every device row.
            if (zoneData.ZoneID == 0) zoneData.UpdateZoneID(GetZoneID(transaction));
        }

        private void UpdateZone(OleDbTransaction transaction, ZoneDM zoneData)
        {
            OleDbParamList paramList = new OleDbParamList();

            // Added in the marker order of _updZone: the SET values first, then the WHERE keys.
            paramList.Add(new OleDbParameter("ZONENAME", OleDbType.VarWChar)).Value = zoneData.ZoneName;
            paramList.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = zoneData.Description;
            paramList.Add(new OleDbParameter("ZONEID", OleDbType.Integer)).Value = zoneData.ZoneID;
            paramList.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = zoneData.CompanyID;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, this._updZone, paramList);
            if (zoneData.ZoneID == 0) zoneData.UpdateZoneID(GetZoneID(transaction));
        }

        private void SaveZoneDeviceQuery(OleDbTransaction transaction, string sGubun, string sFlag, OleDbParamList paramList)
        {
            string sSQL = "";

            switch (sGubun)
            {
                case "D":
                    sSQL = sFlag.Equals("INSERT") ? _insZoneDoor : _delZoneDoor;
                    break;

                case "E":
                    sSQL = sFlag.Equals("INSERT") ? _insZoneReader : _delZoneReader;
                    break;

                case "I":
                    sSQL = sFlag.Equals("INSERT") ? _insZoneIn : _delZoneIn;
                    break;

                case "O":
                    sSQL = sFlag.Equals("INSERT") ? _insZoneOut : _delZoneOut;
                    break;
            }

            // The statement runs on the caller's transaction, so its insert or delete is committed
            // or rolled back together with the zone row.
            SysVariable.QueryHelper.FillDataTable(transaction, sSQL, paramList);
        }

        private void SaveZoneDevice(OleDbTransaction transaction, ZoneDM zoneData, DataTable dt)
        {
            // A null table means no device changes; the zone row is still saved by the caller.
            if (dt == null) return;

            OleDbParamList paramList = new OleDbParamList();

            // Each row is one device change. Rows flagged "UPDATE" are skipped, so only insert and
            // delete flags reach the database.
            foreach (DataRow row in dt.Rows)
            {
                if (!row["FLAG"].Equals("UPDATE"))
                {
                    // Every row uses the zone id from zoneData, not from the row, so rows from
                    // _compareZoneDevice work for the zone being saved.
                    paramList.Add(new OleDbParameter("p_ZONEID", OleDbType.Integer)).Value = zoneData.ZoneID;
                    // CMPID, DEVICEIDX and ID must each parse as an integer. A value such as "O4"
                    // from a tree row's ID throws, and Insert or Update then rolls back the whole
                    // save.
                    paramList.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = int.Parse(row["CMPID"].ToString());
                    paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(row["DEVICEIDX"].ToString());
                    paramList.Add(new OleDbParameter("p_ID", OleDbType.Integer)).Value = int.Parse(row["ID"].ToString());

                    SaveZoneDeviceQuery(transaction, row["GUBUN"].ToString(), row["FLAG"].ToString(), paramList);
                    // The list is shared across rows and cleared after each one, so every
                    // statement receives exactly four parameters.
                    paramList.Clear();
                }
            }
        }

        // 삭제
        public ActionResult Delete(ZoneDM zoneData)
        {
            // Uses the same connection, transaction and result pattern as Insert and Update; the
            // success result carries no zone id.
            ActionResult result;
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                transaction = connection.BeginTransaction();

                DeleteZone(transaction, zoneData);
                    
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null) transaction.Rollback();
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", zoneData.ZoneName);
                return result;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();
                if (connection != null) connection.Dispose();
            }

            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", zoneData.ZoneName);

            return result;
        }

        /// <summary>
        /// Only the SA_ACC_ZONE row is deleted here. The zone's door, reader, input and output rows
        /// are not touched by this method. Id and company must both match for a row to be removed.
        /// </summary>
        private void DeleteZone(OleDbTransaction transaction, ZoneDM zoneData)
        {
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("ZONEID", OleDbType.Integer)).Value = zoneData.ZoneID;
            paramList.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = zoneData.CompanyID;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, this._delZone, paramList);
        }
    }
}
