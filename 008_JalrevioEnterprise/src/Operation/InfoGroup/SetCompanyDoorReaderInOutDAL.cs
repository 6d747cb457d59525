/*
 * Reads and writes which doors, readers, inputs and outputs are assigned to a company, using SQL
 * text held in the fields below. The read methods replace each {0} placeholder with an OLE DB "?"
 * marker and bind the company id once per placeholder. The two tree queries return rows of PID,
 * ID, DEVICEIDX, NAME, ICON and LEV that describe a tree. Level 0 holds four fixed roots, level 1
 * holds items under a root, level 2 holds children of a door, and level 3 holds outputs under a
 * door's reader. Save applies flagged rows and then a cleanup delete inside one transaction, so
 * either both steps commit or both roll back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Enterprise.Action;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Data;

namespace Jalrevio.Enterprise.Operation.InfoGroup
{
    /// <summary>
    /// Every SQL field is a readonly string; those with {0} are formatted per call and never
    /// changed, so one instance can serve repeated calls.
    /// </summary>
    public class SetCompanyDoorReaderInOutDAL
    {
        /// <summary>
        /// Company list for a picker: CMPID comes back as VALUE and CMPNAME as TEXT, skipping rows
        /// with CMPID 0 or no name.
        /// </summary>
        readonly string _selCompany = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPNAME IS NOT NULL
            AND    CMPID <> 0
            ";

        /// <summary>
        /// Items the company already has. The four level-0 rows use their own letter as both PID
        /// and ID so level-1 rows can hang under them by PID. Level-1 names get a " (building -
        /// floor)" suffix only when the device row has a BLFID. Level-2 rows use PID
        /// 'D|device|door', e.g. device 3, door 5 gives "D|3|5". Local outputs and inputs get an
        /// 'O' or 'I' prefix on their ID so they do not collide with reader IDs under the same
        /// door. Level-3 rows link a door reader's READERID to an output's OUTPUTREALNO, with PID
        /// 'D|device|door|reader'.
        /// </summary>
        readonly string _selCompanyDoorReaderInOut = @"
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
            ORDER BY LEV, ID, NAME
            ";

        /// <summary>
        /// Items the company does not have yet, in the same column shape as the assigned tree so
        /// both can feed one tree control. Each branch excludes keys found in the company tables
        /// for the same DEVICEIDX through a correlated NOT IN. Inputs and outputs compare a
        /// "device|number" string key, e.g. device 2, input 7 gives "2|7". Level-1 inputs, outputs
        /// and readers are limited to ones with no DOORID; door-bound ones appear only at levels 2
        /// and 3 under their door.
        /// </summary>
        readonly string _selDoorReaderInOut = @"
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
                   CONVERT(VARCHAR, DOORID) ID,
                   CONVERT(VARCHAR, DEVICEIDX) DEVICEIDX,
                   CASE WHEN A.BLFID IS NULL THEN DOORNAME 
                        ELSE DOORNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(A.ICNGROUPID AS VARCHAR) AS ICON,
                   1 LEV
            FROM   T_SYS_DEVICE_DR A 
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
            WHERE  DOORID NOT IN (SELECT DOORID
                                  FROM   SA_ACC_COMPANYDOOR
                                  WHERE  A.DEVICEIDX = DEVICEIDX
                                  AND    CMPID LIKE {0})
            UNION
            SELECT 'E' PID,
                   CONVERT(VARCHAR, READERIDX) ID,
                   CONVERT(VARCHAR, DEVICEIDX) DEVICEIDX,
                   READERNAME NAME,
                   CAST(A.ICNGROUPID AS VARCHAR) AS ICON,
                   1 LEV
            FROM   T_SYS_DEVICE_DR_RD A
            WHERE  DOORID IS NULL
            AND    READERNAME IS NOT NULL
            AND    READERIDX NOT IN (SELECT READERIDX 
                                     FROM   SA_ACC_COMPANYREADER
                                     WHERE  A.DEVICEIDX = DEVICEIDX
                                     AND    CMPID LIKE {0})
            UNION
            SELECT 'I' PID,
                   CONVERT(VARCHAR, INPUTNO) ID,
                   CONVERT(VARCHAR, DEVICEIDX) DEVICEIDX,
                   CASE WHEN A.BLFID IS NULL THEN INPUTNAME 
                        ELSE INPUTNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(A.ICNGROUPID AS VARCHAR) AS ICON,
                   1 LEV
            FROM   T_SYS_DEVICE_IN A 
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
            WHERE  CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.INPUTNO AS VARCHAR) NOT IN (SELECT CAST(DEVICEIDX AS VARCHAR) + '|' + CAST(INPUTNO AS VARCHAR)
                                                                                           FROM   SA_ACC_COMPANYIN
                                                                                           WHERE  A.DEVICEIDX = DEVICEIDX
                                                                                           AND    CMPID LIKE {0})
            AND    DOORID IS NULL
            UNION
            SELECT 'O' PID,
                   CONVERT(VARCHAR, OUTPUTNO) ID,
                   CONVERT(VARCHAR, DEVICEIDX) DEVICEIDX,
                   CASE WHEN A.BLFID IS NULL THEN OUTPUTNAME 
                        ELSE OUTPUTNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
                   CAST(A.ICNGROUPID AS VARCHAR) AS ICON,
                   1 LEV
            FROM   T_SYS_DEVICE_OUT  A 
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
            WHERE  OUTPUTITEM <> 'READER'
            AND    DOORID IS NULL
            AND    CAST(A.DEVICEIDX AS VARCHAR) + '|' + CAST(A.OUTPUTNO AS VARCHAR) NOT IN (SELECT CAST(DEVICEIDX AS VARCHAR) + '|' + CAST(OUTPUTNO AS VARCHAR)
                                                                                            FROM   SA_ACC_COMPANYOUT
                                                                                            WHERE  A.DEVICEIDX = DEVICEIDX
                                                                                            AND    CMPID LIKE {0})
            UNION 
            SELECT 'D'+'|'+CONVERT(VARCHAR, DEVICEIDX)+'|'+CONVERT(VARCHAR, DOORID) PID,
                   CONVERT(VARCHAR, READERIDX) ID,
                   CONVERT(VARCHAR, DEVICEIDX) DEVICEIDX,
                   READERNAME NAME,
                   CAST(A.ICNGROUPID AS VARCHAR) AS ICON,
                   2 LEV
            FROM   T_SYS_DEVICE_DR_RD A
            WHERE  DOORID IS NOT NULL
            AND    DOORID NOT IN (SELECT DOORID
                                  FROM  SA_ACC_COMPANYDOOR
                                  WHERE A.DEVICEIDX = DEVICEIDX
                                  AND    CMPID LIKE {0})
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, A.DEVICEIDX)+'|'+CONVERT(VARCHAR, B.DOORID)+'|'+CONVERT(VARCHAR, B.READERIDX) PID,
                   CONVERT(VARCHAR, OUTPUTNO) ID,
                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
                   OUTPUTNAME NAME,
                   CAST(A.ICNGROUPID AS VARCHAR) AS ICON,
                   3 LEV
            FROM   T_SYS_DEVICE_OUT A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.OUTPUTREALNO = B.READERID
            WHERE  A.OUTPUTITEM = 'READER'
            AND    'D'+'|'+CONVERT(VARCHAR, A.DEVICEIDX)+'|'+CONVERT(VARCHAR, B.DOORID)+'|'+CONVERT(VARCHAR, B.READERIDX) IS NOT NULL
            AND    B.DOORID NOT IN (SELECT DOORID
                                    FROM   SA_ACC_COMPANYDOOR
                                    WHERE  B.DEVICEIDX = DEVICEIDX
                                    AND    CMPID LIKE {0})
                                  
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, DEVICEIDX)+'|'+CONVERT(VARCHAR, DOORID) PID,
                   'O'+CONVERT(VARCHAR, OUTPUTNO) ID,
                   CONVERT(VARCHAR, DEVICEIDX) DEVICEIDX,
                   OUTPUTNAME NAME,
                   CAST(A.ICNGROUPID AS VARCHAR) AS ICON,
                   2 LEV
            FROM   T_SYS_DEVICE_OUT A
            WHERE  OUTPUTITEM = 'LOCAL'
            AND    DOORID IS NOT NULL
            AND    DOORID NOT IN (SELECT DOORID
                                  FROM   SA_ACC_COMPANYDOOR
                                  WHERE  A.DEVICEIDX = DEVICEIDX
                                  AND    CMPID LIKE {0})
            UNION
            SELECT 'D'+'|'+CONVERT(VARCHAR, DEVICEIDX)+'|'+CONVERT(VARCHAR, DOORID) PID,
                   'I'+CONVERT(VARCHAR, INPUTNO) ID,
                   CONVERT(VARCHAR, DEVICEIDX) DEVICEIDX,
                   INPUTNAME NAME,
                   CAST(A.ICNGROUPID AS VARCHAR) AS ICON,
                   2 LEV
            FROM   T_SYS_DEVICE_IN A
            WHERE  INPUTITEM = 'LOCAL'
            AND    DOORID IS NOT NULL
            AND    DOORID NOT IN (SELECT DOORID
                                  FROM   SA_ACC_COMPANYDOOR
                                  WHERE  A.DEVICEIDX = DEVICEIDX
                                  AND    CMPID LIKE {0})
            ORDER BY LEV, ID, NAME
            ";

        readonly string _compareCompanyDoorReaderInOut = @"
            SELECT 'D' AS GUBUN,
                   CMPID,
                   DEVICEIDX,
                   DOORID AS ID,
                   '' AS FLAG
            FROM   SA_ACC_COMPANYDOOR
            WHERE  CMPID LIKE {0}
            UNION
            SELECT 'E' AS GUBUN,
                   CMPID,
                   DEVICEIDX,
                   READERIDX AS ID,
                   '' AS FLAG
            FROM   SA_ACC_COMPANYREADER
            WHERE  CMPID LIKE {0}
            UNION
            SELECT 'I' AS GUBUN,
                   CMPID,
                   DEVICEIDX,
                   INPUTNO AS ID,
                   '' AS FLAG
            FROM   SA_ACC_COMPANYIN
            WHERE  CMPID LIKE {0}
            UNION
            SELECT 'O' AS GUBUN,
                   CMPID,
                   DEVICEIDX,
                   OUTPUTNO AS ID,
                   '' AS FLAG
            FROM   SA_ACC_COMPANYOUT
            WHERE  CMPID LIKE {0}
            ";

        /// <summary>
        /// The three positional markers bind CMPID, DEVICEIDX and the item key in that order. OLE
        /// DB matches them by position, not by name, so SaveDoorReaderInOut must add its parameters
        /// in this order.
        /// </summary>
        readonly string _insCompanyDoor = @"
            INSERT INTO SA_ACC_COMPANYDOOR (CMPID, DEVICEIDX, DOORID)
            VALUES (?,?,?)
            ";

        readonly string _insCompanyReader = @"
            INSERT INTO SA_ACC_COMPANYREADER (CMPID, DEVICEIDX, READERIDX)
            VALUES (?,?,?)
            ";

        readonly string _insCompanyIn = @"
            INSERT INTO SA_ACC_COMPANYIN (CMPID, DEVICEIDX, INPUTNO)
            VALUES (?,?,?)
            ";

        readonly string _insCompanyOut = @"
            INSERT INTO SA_ACC_COMPANYOUT (CMPID, DEVICEIDX, OUTPUTNO)
            VALUES (?,?,?)
            ";

        /// <summary>
        /// Deletes use the same three-marker order as the inserts, so one parameter list built per
        /// row serves either statement.
        /// </summary>
        readonly string _delCompanyDoor = @"
            DELETE SA_ACC_COMPANYDOOR
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        readonly string _delCompanyReader = @"
            DELETE SA_ACC_COMPANYREADER
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    READERIDX = ?
            ";

        readonly string _delCompanyIn = @"
            DELETE SA_ACC_COMPANYIN
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    INPUTNO = ?
            ";

        readonly string _delCompanyOut = @"
            DELETE SA_ACC_COMPANYOUT
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    OUTPUTNO = ?
            ";

        /// <summary>
        /// Three deletes run as one batch with no CMPID filter. They clear every company's input,
        /// output and reader rows whose device item is bound to a door, because those items are
        /// shown only under their door. Input and output keys are built as 'D'+device+'I'+number,
        /// e.g. device 12, input 3 gives "D12I3". The letters keep keys such as "D1I23" and "D12I3"
        /// apart. Reader rows are matched on READERIDX alone.
        /// </summary>
        readonly string _delCompanyReaderInOut = @"
            DELETE FROM SA_ACC_COMPANYIN
            WHERE  'D' + CONVERT(VARCHAR, DEVICEIDX) + 'I' + CONVERT(VARCHAR, INPUTNO) IN
	               (SELECT 'D' + CONVERT(VARCHAR, DEVICEIDX) + 'I' + CONVERT(VARCHAR, INPUTNO)
	                FROM   T_SYS_DEVICE_IN
	                WHERE  DOORID IS NOT NULL)

            DELETE FROM SA_ACC_COMPANYOUT
            WHERE  'D' + CONVERT(VARCHAR, DEVICEIDX) + 'O' + CONVERT(VARCHAR, OUTPUTNO) IN
	               (SELECT 'D' + CONVERT(VARCHAR, DEVICEIDX) + 'O' + CONVERT(VARCHAR, OUTPUTNO)
	                FROM   T_SYS_DEVICE_OUT
	                WHERE  DOORID IS NOT NULL)

            DELETE FROM SA_ACC_COMPANYREADER
            WHERE  READERIDX IN
	               (SELECT READERIDX
	                FROM   T_SYS_DEVICE_DR_RD
	                WHERE  DOORID IS NOT NULL)
            ";
                

        /// <summary>
        /// Returns the company list. Any failure is replaced by a localized StarException, and the
        /// original exception is not passed on.
        /// </summary>
        public DataTable getCompany()
        {
            try
            {
                string sQuery = _selCompany;

                return SysVariable.QueryHelper.FillDataTable(sQuery, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Formats the placeholders as "?" but counts them on the unformatted text; counting on
        /// sQuery would find no {0} and bind no parameters.
        /// </summary>
        public DataTable getDoorReaderInOutTree(string sCmpID)
        {
            string sQuery = string.Format(_selDoorReaderInOut, "?");

            return SysVariable.QueryHelper.FillDataTable(sQuery, getCompanyParamList(_selDoorReaderInOut, sCmpID));
        }

        /// <summary>
        /// Same pattern as getDoorReaderInOutTree, for the items already assigned to the company.
        /// </summary>
        public DataTable getCompanyDoorReaderInOutTree(string sCmpID)
        {
            string sQuery = string.Format(_selCompanyDoorReaderInOut, "?");

            return SysVariable.QueryHelper.FillDataTable(sQuery, getCompanyParamList(_selCompanyDoorReaderInOut, sCmpID));
        }

        /// <summary>
        /// Returns the company's assignment rows, which callers can flag and pass to Save.
        /// </summary>
        public DataTable compareCompanyDoorReaderInOutTree(string sCmpID)
        {
            string sQuery = string.Format(_compareCompanyDoorReaderInOut, "?");

            return SysVariable.QueryHelper.FillDataTable(sQuery, getCompanyParamList(_compareCompanyDoorReaderInOut, sCmpID));
        }

        /// <summary>
        /// Builds one VarChar parameter per {0} in sFormat, all set to the same company id.
        /// Splitting on "{0}" gives one more piece than there are markers, e.g. "a{0}b{0}" gives
        /// three pieces and two parameters. The names p_CMPID0, p_CMPID1 and so on only need to
        /// differ, since binding is positional.
        /// </summary>
        private OleDbParamList getCompanyParamList(string sFormat, string sCmpID)
        {
            OleDbParamList paramList = new OleDbParamList();
            // A null id becomes an empty string. Quotes are trimmed from both ends, so "'12'"
            // binds as "12".
            string sValue = (sCmpID ?? "").Trim('\'');
            int nCount = sFormat.Split(new string[] { "{0}" }, StringSplitOptions.None).Length - 1;

            for (int i = 0; i < nCount; i++)
                paramList.Add(new OleDbParameter("p_CMPID" + i, OleDbType.VarChar)).Value = sValue;

            return paramList;
        }

        /// <summary>
        /// Picks the insert or delete statement for one row by its GUBUN letter and runs it on the
        /// caller's transaction. Only a flag equal to "INSERT" inserts; any other flag value
        /// selects the delete.
        /// </summary>
        private void SaveCompanyDoorReaderInOut(OleDbTransaction transaction, string sGubun ,string sFlag, OleDbParamList paramList)
        {
            string sQuery = "";

            switch (sGubun)
            {
                case "D":
                    if (sFlag.Equals("INSERT"))
                        sQuery = _insCompanyDoor;
                    else
                        sQuery = _delCompanyDoor;
                    break;
                case "E":
                    if (sFlag.Equals("INSERT"))
                        sQuery = _insCompanyReader;
                    else
                        sQuery = _delCompanyReader;
                    break;
                case "I":
                    if (sFlag.Equals("INSERT"))
                        sQuery = _insCompanyIn;
                    else
                        sQuery = _delCompanyIn;
                    break;
                case "O":
                    if (sFlag.Equals("INSERT"))
                        sQuery = _insCompanyOut;
                    else
                        sQuery = _delCompanyOut;
                    break;
            }

            // FillDataTable runs the statement here for its side effect; the table it returns is
            // not used.
            SysVariable.QueryHelper.FillDataTable(transaction, sQuery, paramList);
        }

        public ActionResult Save(DataTable dt, string CompanyName)
        {
            ActionResult oRet = null;
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                transaction = conn.BeginTransaction();

                // The cleanup delete runs after the row changes, so a door-bound reader, input or
                // output inserted from dt is removed again before commit.
                SaveDoorReaderInOut(transaction, dt);
                DeleteDoorReaderInOut(transaction);

                transaction.Commit();
            }
            catch
            {
                // The rollback is skipped when the transaction no longer has a connection, as
                // after it has already completed.
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();

                oRet = new ActionResult("Err_Action_Failed");

                oRet.Message.AddMessagePiece("@@Value", CompanyName);

                // Returning from the catch still runs the finally block, so the transaction and
                // connection are disposed on failure too.
                return oRet;
            }
            finally
            {
                if (transaction != null)
                    transaction.Dispose();
                if (conn != null)
                    conn.Dispose();
            }

            oRet = new ActionResult("Info_Action_Succeed");
            oRet.Message.AddMessagePiece("@@Value", CompanyName);

            return oRet;
        }

        /// <summary>
        /// Writes each row of dt through SaveCompanyDoorReaderInOut. A null table writes nothing,
        /// but Save still runs the cleanup delete afterwards.
        /// </summary>
        private void SaveDoorReaderInOut(OleDbTransaction transaction, DataTable dt)
        {
            if (dt == null)
                return;

            OleDbParamList paramList = new OleDbParamList();

            foreach (DataRow dr in dt.Rows)
            {
                // Rows flagged "UPDATE" are left alone. A row that still has the empty FLAG from
                // the compare query reaches the delete branch.
                if (!dr["FLAG"].Equals("UPDATE"))
                {
                    // The CMPID, DEVICEIDX and ID values are parsed from their text form. A
                    // non-numeric value throws, which Save catches and rolls back.
                    paramList.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = int.Parse(dr["CMPID"].ToString());
                    paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = int.Parse(dr["DEVICEIDX"].ToString());
                    paramList.Add(new OleDbParameter("p_DORID", OleDbType.Integer)).Value = int.Parse(dr["ID"].ToString());
                    
                    // A single parameter list is reused. It is cleared after each row so the next
                    // row again binds exactly three values in marker order; otherwise the list
                    // would keep growing.
                    SaveCompanyDoorReaderInOut(transaction, dr["GUBUN"].ToString(), dr["FLAG"].ToString(), paramList);
                    
                    ((List<OleDbParameter>)paramList).Clear();
                }
            }
             
        }

        /// <summary>
        /// Runs the three-statement cleanup batch in the same transaction as the row changes. It
        /// needs no parameters because it does not filter by company.
        /// </summary>
        private void DeleteDoorReaderInOut(OleDbTransaction transaction)
        {
            string sQuery = _delCompanyReaderInOut;

            SysVariable.QueryHelper.FillDataTable(transaction, sQuery, null);
        }

    }
}
