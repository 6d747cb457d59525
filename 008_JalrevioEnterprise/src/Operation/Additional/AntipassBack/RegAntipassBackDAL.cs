/*
 * Reads and writes antipass-back configuration over OleDb: named groups in
 * AC_ACC_ANTIPASSBACKGROUP, the leveled tree of door groups inside each group in
 * AC_ACC_ANTIPASSBACKSET, and the doors assigned to door groups. The select methods return
 * DataTables shaped as ID/PID/LEV trees. Their text columns are localized by formatting a
 * C_LANG_FORM column name into the SQL. Save hands off to Insert or Update, and each writes the
 * group row and then applies the per-row FLAG of a door-group table inside one transaction. On any
 * exception it rolls back and returns a failure ActionResult. setAntipassBack expands every stored
 * set into board/reader pairs built from reader INOUT codes and neighbouring levels.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Data;
using static Jalrevio.Enterprise.SysEnv;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
    /// <summary>
    /// Holds no state except the read-only SQL texts below, so calls share nothing through the
    /// instance.
    /// </summary>
    public class RegAntipassBackDAL
    {
        #region SQL DEFINE

        /// <summary>
        /// Flat list of every antipass-back group with its name and description; no ordering is
        /// applied.
        /// </summary>
        private readonly string _listAntipassBackCombo = @"
            SELECT APBID, 
                   APBNAME,
                   DESCRIPTION
            FROM   AC_ACC_ANTIPASSBACKGROUP
            ";

        /// <summary>
        /// Door groups still free for assignment: one root row (ID 0, LEV 0) whose caption comes
        /// from the C_LANG_FORM column named by {0}, plus one LEV 1 child for each door group not
        /// referenced by any AC_ACC_ANTIPASSBACKSET row. ORDER BY LEV puts the root first.
        /// </summary>
        private readonly string _selAntipassBackDoorGroup = @"
            SELECT 0 AS ID,
                   0 AS PID,
                   0 AS LEV,
                   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_AntipassBackDoorGroupList') AS NAME
            UNION
            SELECT APBDOORGROUPID AS ID, 
                   0 AS PID,
                   1 AS LEV,
                   APBDOORGROUPNAME AS NAME
            FROM   AC_ACC_ANTIPASSBACKDOORGROUP
            WHERE  APBDOORGROUPID NOT IN (SELECT APBDOORGROUPID
                                          FROM   AC_ACC_ANTIPASSBACKSET)
            ORDER  BY LEV
            ";

        /// <summary>
        /// Tree of one group's door-group set, with the single ? bound to APBID. A localized root
        /// has ID 0, then each set row keeps its own level. PID falls back to 0 when PARENTAPBID is
        /// null, so top-level door groups hang under the root. The result columns take their names
        /// from the first SELECT of the UNION.
        /// </summary>
        private readonly string _selAntipassBackGroup = @"
            SELECT 0 AS ID,
                   0 AS PID,
                   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_TitleAntiPassBackSet') AS NAME,
                   0 AS LEV       
            UNION
            SELECT A.APBDOORGROUPID AS ID, 
                   CASE WHEN PARENTAPBID IS NULL THEN 0 ELSE PARENTAPBID END AS PID,
                   APBDOORGROUPNAME,
                   APBLEVEL
            FROM   AC_ACC_ANTIPASSBACKSET A
                   LEFT OUTER JOIN AC_ACC_ANTIPASSBACKDOORGROUP B
                   ON A.APBDOORGROUPID = B.APBDOORGROUPID
            WHERE  A.APBID = ?
            ORDER  BY LEV
            ";

        /// <summary>
        /// Tree of all groups and their door groups with string keys, so both kinds share one ID
        /// space: a group node's ID is its APBID, and a door-group node's ID is
        /// 'A'+APBID+'D'+APBDOORGROUPID. Level 1 rows, and rows without a parent, point at the
        /// group; deeper rows point at the parent's composite key. Example: APBID 3, door group 7,
        /// level 2, parent 5 gives ID 'A3D7' and PID 'A3D5'; at level 1 the same row would get PID
        /// '3'.
        /// </summary>
        private readonly string _selAntipassBackList = @"
            SELECT CAST(APBID AS VARCHAR) AS ID,
                   '' AS PID,
                   0 AS APBDOORGROUPID,
                   APBNAME AS NAME,
                   0 AS LEV 
            FROM   AC_ACC_ANTIPASSBACKGROUP
            UNION
            SELECT 'A' + CAST(APBID AS VARCHAR) + 'D' + CAST(A.APBDOORGROUPID AS VARCHAR) AS ID, 
					CASE WHEN APBLEVEL = 1 THEN CAST(APBID AS VARCHAR)
                        ELSE CASE WHEN PARENTAPBID IS NULL THEN CAST(APBID AS VARCHAR) 
                                  ELSE 'A' + CAST(APBID AS VARCHAR) + 'D' + CAST(PARENTAPBID AS VARCHAR) 
                             END 
                   END AS PID,
                   A.APBDOORGROUPID,
                   APBDOORGROUPNAME,
                   APBLEVEL
            FROM   AC_ACC_ANTIPASSBACKSET A
                   LEFT OUTER JOIN AC_ACC_ANTIPASSBACKDOORGROUP B
                   ON A.APBDOORGROUPID = B.APBDOORGROUPID
            ORDER  BY LEV
            ";

        /// <summary>
        /// Doors eligible for antipass-back, as building-floor nodes ('B'+BLFID, LEV 0) with door
        /// children ('D'+DOORID, LEV 1). A door qualifies only when it has both an in and an out
        /// reader and each reader's READERAPB config value is '1' or '2'. A null CODEVALUE becomes
        /// '0' and is excluded, as is a reader with no config row, because the subquery then yields
        /// NULL. {0} picks the language column for the reader labels and {1} takes extra AND
        /// filters applied to both halves. The outer SELECT lets the caller append ORDER BY over
        /// the whole union.
        /// </summary>
        private readonly string _selDoorList = @"
            SELECT ID,
                   PID,
                   LEV,
                   DEVICEIDX,
                   DOORID,
                   NAME,
                   INREADER AS ENTRYREADER,
                   OUTREADER AS EXITREADER,
                   ICON
            FROM   (SELECT DISTINCT 'B' + CAST(A.BLFID AS VARCHAR) ID,
					               '' AS PID,
					               0 AS LEV,
					               0 AS DEVICEIDX,
					               0 AS DOORID,
					               C.BLDNAME + ' - ' + D.FLRNAME AS NAME,
                                   '' AS INREADER,
                                   '' AS OUTREADER,
					               0 AS ICON
					FROM   T_SYS_DEVICE_DR A
					               LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
					               ON A.BLFID = B.BLFID
					               LEFT OUTER JOIN SA_SYS_BUILDING C
					               ON B.BLDID = C.BLDID
					               LEFT OUTER JOIN SA_SYS_FLOOR D
					               ON B.FLRID = D.FLRID
					WHERE  INREADER IS NOT NULL
					AND    OUTREADER IS NOT NULL
					AND    (SELECT CASE WHEN CODEVALUE IS NULL THEN '0' ELSE CODEVALUE END 
					            FROM   T_SYS_DEVICE_DR_RD_CONFIG B 
					            WHERE  B.READERIDX = A.INREADER 
					            AND    POCODE = 'READERAPB') IN ('1', '2')
					AND    (SELECT CASE WHEN CODEVALUE IS NULL THEN '0' ELSE CODEVALUE END 
					            FROM   T_SYS_DEVICE_DR_RD_CONFIG B 
					            WHERE  B.READERIDX = A.OUTREADER 
					            AND    POCODE = 'READERAPB') IN ('1', '2')
                    {1}
					UNION
					SELECT 'D' + CAST(A.DOORID AS VARCHAR) AS ID,
					               'B' + CAST(A.BLFID AS VARCHAR) AS PID,
					               1 AS LEV,
					               A.DEVICEIDX,
					               A.DOORID,      
					               A.DOORNAME AS NAME,
                                   (SELECT {0} AS LANG
							FROM   C_LANG_FORM
							WHERE  SYSID = 1
							AND    LANG_CODE = 'CMN_INREADER') + ' - ' +
                           (SELECT READERNAME
                            FROM   T_SYS_DEVICE_DR_RD B
                            WHERE  B.DEVICEIDX = A.DEVICEIDX
                            AND    B.READERIDX = A.INREADER) AS INREADER,
                           (SELECT {0} AS LANG
							FROM   C_LANG_FORM
							WHERE  SYSID = 1
							AND    LANG_CODE = 'CMN_OUTREADER') + ' - ' +
                           (SELECT READERNAME
                            FROM   T_SYS_DEVICE_DR_RD B
                            WHERE  B.DEVICEIDX = A.DEVICEIDX
                            AND    B.READERIDX = A.OUTREADER) AS OUTREADER,
					               A.ICNGROUPID AS ICON       
					FROM   T_SYS_DEVICE_DR A
					WHERE  INREADER IS NOT NULL
					AND    OUTREADER IS NOT NULL
					AND    (SELECT CASE WHEN CODEVALUE IS NULL THEN '0' ELSE CODEVALUE END 
					            FROM   T_SYS_DEVICE_DR_RD_CONFIG B 
					            WHERE  B.READERIDX = A.INREADER 
					            AND    POCODE = 'READERAPB') IN ('1', '2')
					AND    (SELECT CASE WHEN CODEVALUE IS NULL THEN '0' ELSE CODEVALUE END 
					            FROM   T_SYS_DEVICE_DR_RD_CONFIG B 
					            WHERE  B.READERIDX = A.OUTREADER 
					            AND    POCODE = 'READERAPB') IN ('1', '2')
                    {1}) A
            ";

        /// <summary>
        /// Doors already placed under one antipass-back id, as a tree under a fixed root with ID
        /// 'A'. A door with no PARENTDOOR hangs under 'A', otherwise under 'D'+parent door, and LEV
        /// comes from DOORLEVEL. {0} is the language column and {1} the id, inserted as text rather
        /// than bound.
        /// </summary>
        private readonly string _selAntipassBackDoor = @"
                SELECT 'A' AS ID,
                       '' AS PID,
                       0 AS LEV,
                       0 AS DEVICEIDX,
                       0 AS DOORID,
                       'ANTIPASSBACK SETTING' AS NAME,
						'' AS ENTRYREADER,
                       '' AS EXITREADER,
                       0 AS ICNGROUPID,
                       '' AS BLDNAME,
                       '' AS FLRNAME
                UNION
                SELECT 'D' + CAST(B.DOORID AS VARCHAR) AS ID,
                       CASE WHEN PARENTDOOR IS NULL THEN 'A' ELSE 'D' + CAST(A.PARENTDOOR AS VARCHAR) END AS PID,
                       DOORLEVEL AS LEV,
                       A.DEVICEIDX,    
                       A.DOORID,                  
                       B.DOORNAME AS NAME,                       
                       (SELECT {0} AS LANG
						FROM   C_LANG_FORM
						WHERE  SYSID = 1
						AND    LANG_CODE = 'CMN_INREADER') + ' - ' +
                       (SELECT READERNAME
                        FROM   T_SYS_DEVICE_DR_RD R
                        WHERE  R.DEVICEIDX = B.DEVICEIDX
                        AND    R.READERIDX = B.INREADER) AS ENTRYREADER,
                       (SELECT {0} AS LANG
						FROM   C_LANG_FORM
						WHERE  SYSID = 1
						AND    LANG_CODE = 'CMN_OUTREADER') + ' - ' +
                       (SELECT READERNAME
                        FROM   T_SYS_DEVICE_DR_RD R
                        WHERE  R.DEVICEIDX = B.DEVICEIDX
                        AND    R.READERIDX = B.OUTREADER) AS EXITREADER,
                       B.ICNGROUPID,
                       D.BLDNAME,
                       E.FLRNAME
                FROM   AC_ACC_ANTIPASSBACK_DOOR A
                       LEFT OUTER JOIN T_SYS_DEVICE_DR B
                       ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                       LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                       ON B.BLFID = C.BLFID
                       LEFT OUTER JOIN SA_SYS_BUILDING D
                       ON C.BLDID = D.BLDID
                       LEFT OUTER JOIN SA_SYS_FLOOR E
                       ON C.FLRID = E.FLRID
                WHERE  ANTIPASSBACKID = {1}
            ";

        /// <summary>
        /// Doors of one door group, each with "caption - reader name" labels and icon ids for its
        /// entry and exit readers. The LEFT JOINs mean a door group with no doors still yields one
        /// row whose door columns are null.
        /// </summary>
        private readonly string _listAntipassBackDoor = @"
            SELECT C.DOORNAME,
                   C.ICNGROUPID AS DOORIMAGE,
                   (SELECT {0} AS LANG
		            FROM   C_LANG_FORM
		            WHERE  SYSID = 1
		            AND    LANG_CODE = 'CMN_INREADER') + ' - ' +
                   (SELECT READERNAME
                    FROM   T_SYS_DEVICE_DR_RD R
                    WHERE  R.DEVICEIDX = C.DEVICEIDX
                    AND    R.READERIDX = C.INREADER) AS ENTRYREADER,
                   (SELECT ICNGROUPID
                    FROM   T_SYS_DEVICE_DR_RD R
                    WHERE  R.DEVICEIDX = C.DEVICEIDX
                    AND    R.READERIDX = C.INREADER) AS ENTRYREADERIMAGE,
                   (SELECT {0} AS LANG
		            FROM   C_LANG_FORM
		            WHERE  SYSID = 1
		            AND    LANG_CODE = 'CMN_OUTREADER') + ' - ' +
                   (SELECT READERNAME
                    FROM   T_SYS_DEVICE_DR_RD R
                    WHERE  R.DEVICEIDX = C.DEVICEIDX
                    AND    R.READERIDX = C.OUTREADER) AS EXITREADER,
                   (SELECT ICNGROUPID
                    FROM   T_SYS_DEVICE_DR_RD R
                    WHERE  R.DEVICEIDX = C.DEVICEIDX
                    AND    R.READERIDX = C.OUTREADER) AS EXITREADERIMAGE
            FROM   AC_ACC_ANTIPASSBACKDOORGROUP A
                   LEFT OUTER JOIN AC_ACC_ANTIPASSBACK_DOOR B
                   ON A.APBDOORGROUPID = B.APBDOORGROUPID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR C
                   ON B.DEVICEIDX = C.DEVICEIDX AND B.DOORID = C.DOORID
            WHERE  A.APBDOORGROUPID = ?
            ";

        #region Compare DataTable
        /// <summary>
        /// Current door rows of one antipass-back id plus an empty FLAG column, giving a snapshot
        /// that can be marked before saving.
        /// </summary>
        private readonly string _compareAntipassBackDoor = @"
            SELECT DEVICEIDX,
                   DOORID,
                   DOORLEVEL,
                   PARENTDOOR,
                   '' AS FLAG
            FROM   AC_ACC_ANTIPASSBACK_DOOR
            WHERE  ANTIPASSBACKID = ?
            ";

        /// <summary>
        /// Current set rows of one group with FLAG set to ''. SaveAntipassBackSet deletes any row
        /// still carrying that empty flag, so a row to keep must be marked with another value.
        /// </summary>
        private readonly string _compareAntipassBack = @"
            SELECT APBID,
                   APBDOORGROUPID,
                   APBLEVEL,
                   PARENTAPBID,
                   '' AS FLAG
            FROM   AC_ACC_ANTIPASSBACKSET
            WHERE  APBID = ?
            ";
        #endregion

        #region Insert SQL
        /// <summary>
        /// APBID is not supplied here; InsertAntipassBackGroup reads it back afterwards through
        /// GetAccessGroupID.
        /// </summary>
        private readonly string _insAnipassBackGroup = @"
            INSERT INTO
            AC_ACC_ANTIPASSBACKGROUP(APBNAME,DESCRIPTION)
            VALUES(?,?)
            ";

        /// <summary>
        /// Parameters are positional, so SaveAntipassBackSet adds them in exactly this column
        /// order: APBID, APBDOORGROUPID, APBLEVEL, PARENTAPBID.
        /// </summary>
        private readonly string _insAnipassBackSet = @"
            INSERT INTO 
            AC_ACC_ANTIPASSBACKSET(APBID, APBDOORGROUPID, APBLEVEL, PARENTAPBID)
            VALUES(?,?,?,?)
           ";
        #endregion

        #region Delete SQL

        /// <summary>
        /// Removes the group header; DeleteAntipassBackGroup runs it only after _delAntipassBackSet
        /// has removed the set rows.
        /// </summary>
        private readonly string _delAntipassBackGroup = @"
            DELETE AC_ACC_ANTIPASSBACKGROUP
            WHERE  APBID = ?
           ";

        /// <summary>
        /// Removes every set row of one group, whatever its level or door group.
        /// </summary>
        private readonly string _delAntipassBackSet = @"
            DELETE AC_ACC_ANTIPASSBACKSET
            WHERE  APBID = ?
           ";

        /// <summary>
        /// Removes a single door group from one group's set, keyed by both ids.
        /// </summary>
        private readonly string _delAntipassBackSetDetail = @"
            DELETE AC_ACC_ANTIPASSBACKSET
            WHERE  APBID = ?
            AND    APBDOORGROUPID = ?
            ";
        #endregion

        #region Update SQL

        /// <summary>
        /// Placeholder order is name, description, id, and UpdateAntipassBackGroup binds in that
        /// order.
        /// </summary>
        private readonly string _updAntipassBackGroup = @"
            UPDATE AC_ACC_ANTIPASSBACKGROUP
            SET    APBNAME = ?,
                   DESCRIPTION = ?
            WHERE  APBID = ?
            ";
        /// <summary>
        /// Binding order is level, parent, group id, door group id, which differs from the insert
        /// order.
        /// </summary>
        private readonly string _updAntipassBackSet = @"
            UPDATE AC_ACC_ANTIPASSBACKSET
            SET    APBLEVEL = ?,
                   PARENTAPBID = ?
            WHERE  APBID = ?
            AND    APBDOORGROUPID = ?
            ";
        #endregion
        /// <summary>
        /// Finds another group already using the name. Excluding the caller's own APBID lets an
        /// existing group keep its name, while a new group with APBID 0 is checked against all
        /// groups.
        /// </summary>
        private readonly string _dupAntipassBackGroup = @"
            SELECT APBID
            FROM   AC_ACC_ANTIPASSBACKGROUP
            WHERE  APBID <> ? 
            AND    APBNAME = ?
            ";

        /// <summary>
        /// Highest group id, read inside the insert transaction and taken as the id of the row just
        /// inserted.
        /// </summary>
        private readonly string _getAntipassBackGroupID = @"
            SELECT MAX(APBID)
            FROM   AC_ACC_ANTIPASSBACKGROUP
            ";

        /// <summary>
        /// Distinct group ids that have at least one set row; groups without door groups are not
        /// returned.
        /// </summary>
        private readonly string _selAntipassBackSet = @"
            SELECT APBID
            FROM   AC_ACC_ANTIPASSBACKSET
            GROUP  BY APBID
            ";

        /// <summary>
        /// Every reader of every door in one group's set, with its board id, door id, level and
        /// INOUT config value. The LEFT JOIN on F keeps readers without an INOUT row, whose INOUT
        /// is then null.
        /// </summary>
        private readonly string _selAntipassBackConfig = @"
            SELECT A.APBDOORGROUPID,
                   A.APBLEVEL,
                   C.DEVICEID AS BOARDID,
                   B.DOORID,
                   F.CODEVALUE AS INOUT,
                   E.READERID AS READERNUM
            FROM   AC_ACC_ANTIPASSBACKSET A
                   LEFT OUTER JOIN AC_ACC_ANTIPASSBACK_DOOR B
                   ON A.APBDOORGROUPID = B.APBDOORGROUPID
                   LEFT OUTER JOIN T_SYS_DEVICE C
                   ON B.DEVICEIDX = C.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_DEVICE_DR D
                   ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD E
                   ON B.DEVICEIDX = E.DEVICEIDX AND B.DOORID = E.DOORID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG F
                   ON E.READERIDX = F.READERIDX AND F.POCODE = 'INOUT'
            WHERE  A.APBID = ?
            ORDER  BY DEVICEID, DOORID, INOUT, READERID
            ";

        /// <summary>
        /// Board and reader ids of a group's readers at a given level whose INOUT code differs from
        /// the bound value; the WHERE on F.CODEVALUE also drops readers without an INOUT row.
        /// </summary>
        private readonly string _makeAntipassBack = @"
            SELECT C.DEVICEID AS ACCESSBOARDID,
                   E.READERID AS ACCESSREADERNUM
            FROM   AC_ACC_ANTIPASSBACKSET A
                   LEFT OUTER JOIN AC_ACC_ANTIPASSBACK_DOOR B
                   ON A.APBDOORGROUPID = B.APBDOORGROUPID
                   LEFT OUTER JOIN T_SYS_DEVICE C
                   ON B.DEVICEIDX = C.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_DEVICE_DR D
                   ON B.DEVICEIDX = D.DEVICEIDX AND B.DOORID = D.DOORID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD E
                   ON B.DEVICEIDX = E.DEVICEIDX AND B.DOORID = E.DOORID
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG F
                   ON E.READERIDX = F.READERIDX AND F.POCODE = 'INOUT'
            WHERE  A.APBID = ?
            AND    A.APBLEVEL = ?
            AND    F.CODEVALUE <> ?
            ";
        #endregion

        #region SELECT TREEVIEW DATA

        /// <summary>
        /// @RULE TOGGLE FILTER를 위한 ANTIPASS BALCK GROUP 정보
        /// </summary>
        /// <returns>DATATABLE</returns>
        public DataTable getAntipassBackCombo()
        {
            return QueryHelper.FillDataTable(_listAntipassBackCombo);
        }

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP을 불러오기 위한 DOOR GROUP 정보
        /// </summary>
        /// <returns>DATATABLE</returns>
        public DataTable getAntipassBackDoorGroup()
        {
            // LanguageType fills the {0} slot as a column name of C_LANG_FORM, so it has to name
            // an existing column for the query to run.
            string selAntipassBackDoorGroup = string.Format(_selAntipassBackDoorGroup, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(selAntipassBackDoorGroup);
        }

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP 상세정보
        /// </summary>
        /// <param name="AntipassBackID">AntipassBackID</param>
        /// <returns>DATATABLE</returns>
        public DataTable getAntipassBackGroup(int AntipassBackID)
        {
            // Here the language column comes from SysEnv.Application.LanguageType, whereas the
            // door queries below use Localizer.DefaultLanguageType.
            string selAntipassBackGroup = string.Format(_selAntipassBackGroup, SysEnv.Application.LanguageType);

            OleDbParamList param = new OleDbParamList();
            // OleDb binds by position, so only the order matters; this is the one ? in the query.
            param.Add(new OleDbParameter("p_APBID", OleDbType.Integer)).Value = AntipassBackID;

            return QueryHelper.FillDataTable(selAntipassBackGroup, param);
        }

        /// <summary>
        /// @RULE ANTIPASS BACK LIST TREE를 위한 DATATABLE
        /// </summary>
        /// <returns>DATATABLE</returns>
        public DataTable ListAntipassBackGroup()
        {
            // ID and PID come back as strings here, unlike the integer keys of
            // getAntipassBackGroup.
            return QueryHelper.FillDataTable(_selAntipassBackList);
        }


        /// <summary>
        /// @RULE DOOR LIST TREE를 위한 DATATABLE
        /// </summary>
        /// <param name="antipassbackID">antipassbackID</param>
        /// <returns>DATATABLE</returns>
        public DataTable getDoorList(int antipassbackID)
        {
            StringBuilder sb = new StringBuilder();
            sb.Remove(0, sb.Length);

            // The exclusion clause drops doors already assigned to this antipass-back id; the int
            // id is concatenated directly into the SQL text.
            sb.Append("AND DOORID NOT IN (SELECT DOORID ");
            sb.Append("                     FROM   AC_ACC_ANTIPASSBACK_DOOR ");
            sb.Append("                     WHERE  ANTIPASSBACKID = ").Append(antipassbackID).Append(")");

            // A CompanyId of 0 leaves the door list unrestricted; any other value limits it to
            // that company's doors in SA_ACC_COMPANYDOOR.
            if (SysEnv.Application.CompanyId != 0)
            {
                sb.Append("AND DOORID IN (SELECT DOORID ");
                sb.Append("               FROM   SA_ACC_COMPANYDOOR ");
                sb.Append("               WHERE  CMPID = ").Append(SysEnv.Application.CompanyId).Append(")");
            }

            // The same filter text lands in both halves of the union, so building nodes and door
            // nodes are filtered alike.
            string selDoorList = string.Format(_selDoorList, Localizer.DefaultLanguageType
                                                           , sb.ToString());

            // ORDER BY is appended after formatting, which works because _selDoorList wraps the
            // union in a derived table; it puts the LEV 0 building nodes before doors.
            StringBuilder sbb = new StringBuilder(selDoorList);
            sbb.Append(" ORDER BY LEV");

            return QueryHelper.FillDataTable(sbb.ToString());
        }

        /// <summary>
        /// @RULE DOOR LIST TREE를 위한 DATATABLE
        /// </summary>
        /// <param name="antipassbackID">antipassbackID</param>
        /// <returns>DATATABLE</returns>
        public DataTable getAntipassBackDoorList(int antipassbackID)
        {
            // The id is formatted into the text, so no parameter list is passed.
            string selAntipassBackDoor = string.Format(_selAntipassBackDoor, Localizer.DefaultLanguageType, antipassbackID.ToString());

            return QueryHelper.FillDataTable(selAntipassBackDoor);
        }



        /// <summary>
        /// @RULE DOOR LIST TREE를 위한 DATATABLE
        /// </summary>
        /// <param name="antipassBackDoorGroupID">AntipassBackDoorGroupID</param>
        /// <returns>List<AntipassBackTree></returns>
        public List<AntipassBackTree> ListAntipassBackDoor(int antipassBackDoorGroupID)
        {
            // Only the language slot is formatted; the door group id stays a bound ?.
            string query = string.Format(_listAntipassBackDoor, Localizer.DefaultLanguageType);

            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_ANTIPASSBACKDOORGROUPID", OleDbType.Integer)).Value = antipassBackDoorGroupID;


            DataTable table = QueryHelper.FillDataTable(query, param);
            List<AntipassBackTree> item = new List<AntipassBackTree>();
            AntipassBackTree data;

            // One AntipassBackTree is built per result row, in query order. A door group without
            // doors still produces one item, whose text fields are empty because DBNull.ToString()
            // returns an empty string.
            foreach (DataRow row in table.Rows)
            {
                data = new AntipassBackTree();

                data.DoorName = row["DOORNAME"].ToString();
                data.DoorImage = Func.ConvInt(row["DOORIMAGE"]);
                data.EntryReader = row["ENTRYREADER"].ToString();
                data.EntryReaderImage = Func.ConvInt(row["ENTRYREADERIMAGE"]);
                data.ExitReader = row["EXITREADER"].ToString();
                data.ExitReaderImage = Func.ConvInt(row["EXITREADERIMAGE"]);

                item.Add(data);
            }

            return item;
        }

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP 수정시 변경 TRACKING을 위한 DOORTREE정보
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable compareAntipassBackDoorTree(int antipassbackID)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("p_ANTIPASSBACKID", OleDbType.Integer)).Value = antipassbackID;

            return QueryHelper.FillDataTable(_compareAntipassBackDoor, param);
        }

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP 수정시 변경 TRACKING을 위한 DOORTREE정보
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable compareAntipassBackTree(int antipassbackID)
        {
            OleDbParamList param = new OleDbParamList();

            // Its rows carry APBDOORGROUPID, APBLEVEL, PARENTAPBID and FLAG, the columns
            // SaveAntipassBackSet reads, so the table can be marked and passed back to Save.
            param.Add(new OleDbParameter("p_APBID", OleDbType.Integer)).Value = antipassbackID;

            return QueryHelper.FillDataTable(_compareAntipassBack, param);
        }
        #endregion

        #region INSERT, UPDATE, DELETE 

        /// <summary>
        /// @RULE 구역 GROUP이 없는경우 INSERT를 수행하고 존재하는 경우 UPDATE
        /// </summary>
        /// <param name="antipassBackGroupData">antipassBackGroupData</param>
        /// <param name="antipassBackTable">antipassBackTable</param>
        /// <returns>ActionResult</returns>
        public ActionResult Save(AntipassBackGroupDM antipassBackGroupData, DataTable antipassBackTable)
        {
            // An APBGroupID of 0 marks a group not yet stored; any other value is updated in
            // place.
            if (antipassBackGroupData.APBGroupID == 0)
                return Insert(antipassBackGroupData, antipassBackTable);
            else
                return Update(antipassBackGroupData, antipassBackTable);
        }

        /// <summary>
        /// @RULE AntipassBack GROUP을 INSERT FUNCTION
        /// </summary>
        /// <param name="antipassBackGroupData">antipassBackGroupData</param>
        /// <param name="antipassBackTable">antipassBackTable</param>
        /// <returns>ActionResult</returns>
        public ActionResult Insert(AntipassBackGroupDM antipassBackGroupData, DataTable antipassBackTable)
        {
            ActionResult result;
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;

            try
            {
                // Each call opens its own connection, and the transaction spans the group insert
                // and all set changes, so a failure in either leaves neither written.
                conn = new OleDbConnection(Database.ConnectString);
                conn.Open();

                transaction = conn.BeginTransaction();
                                
                // Order matters: the group is inserted first because InsertAntipassBackGroup
                // obtains the new APBGroupID, which SaveAntipassBackSet then writes into every
                // inserted set row.
                InsertAntipassBackGroup(transaction, antipassBackGroupData);
                SaveAntipassBackSet(transaction, antipassBackGroupData, antipassBackTable);

                transaction.Commit();
            }
            catch
            {
                // The exception itself is swallowed and turned into an Err_Action_Failed result
                // naming the group. Rollback is only attempted while the transaction is still
                // bound to a connection.
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", antipassBackGroupData.APBGroupName);

                return result;
            }
            finally
            {
                // Disposal runs on both paths, including the early return from the catch block.
                if (transaction != null) transaction.Dispose();

                if (conn != null) conn.Dispose();
            }

            // The success result carries the group id obtained during the insert.
            result = new ActionResult("Info_Action_Succeed", antipassBackGroupData.APBGroupID);
            result.Message.AddMessagePiece("@@Value", antipassBackGroupData.APBGroupName);

            return result;
        }

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP 입력
        /// </summary>
        /// <param name="transaction">transaction</param>
        /// <param name="antipassBackGroupData">antipassBackGroupData</param>
        public void InsertAntipassBackGroup(OleDbTransaction transaction, AntipassBackGroupDM antipassBackGroupData)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("APBNAME", OleDbType.VarWChar)).Value = antipassBackGroupData.APBGroupName;
            param.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = antipassBackGroupData.Description;

            QueryHelper.ExecuteNonQuery(transaction, _insAnipassBackGroup, param);

            // The id is only replaced when none was set. MAX(APBID) is read on the same
            // transaction so the just-inserted row is visible; if that read throws,
            // GetAccessGroupID returns 0 instead.
            if (antipassBackGroupData.APBGroupID == 0)
                antipassBackGroupData.UpdateAPBGroupID(GetAccessGroupID(transaction));
        }

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP을 INSERT FUNCTION
        /// </summary>
        /// <param name="transaction">transaction</param>
        /// <param name="antipassBackGroupData">antipassBackGroupData</param>
        /// <param name="antipassBackTable">antipassBackTable</param>
        public void SaveAntipassBackSet(OleDbTransaction transaction, AntipassBackGroupDM antipassBackGroupData, DataTable antipassBackTable)
        {
            // One parameter list is reused for every row and cleared at the end of each iteration,
            // so each statement sees only its own parameters.
            OleDbParamList param = new OleDbParamList();

            // Each row is handled by its FLAG: "INSERT" adds the set row, "UPDATE" changes level
            // and parent, and an empty string deletes it. Any other value, or DBNull, leaves the
            // row untouched. The comparison goes through object.Equals, so the match is exact and
            // case-sensitive.
            foreach (DataRow row in antipassBackTable.Rows)
            {
                if (row["FLAG"].Equals("INSERT"))
                {
                    // The group id comes from the object, not from the row, so every row is
                    // written under the group being saved.
                    param.Add(new OleDbParameter("p_APBID", OleDbType.Integer)).Value = antipassBackGroupData.APBGroupID;
                    param.Add(new OleDbParameter("p_APBDOORGROUPID", OleDbType.Integer)).Value = row["APBDOORGROUPID"];
                    param.Add(new OleDbParameter("p_APBLEVEL", OleDbType.Integer)).Value = row["APBLEVEL"];
                    // PARENTAPBID is passed as stored in the row, so DBNull stays null in the
                    // table, which the tree queries show as a top-level door group.
                    param.Add(new OleDbParameter("p_PARENTAPBID", OleDbType.Integer)).Value = row["PARENTAPBID"];

                    // Executed through FillDataTable on the transaction, so it takes part in the
                    // same commit or rollback.
                    QueryHelper.FillDataTable(transaction, _insAnipassBackSet, param);
                }
                else if (row["FLAG"].Equals("UPDATE"))
                {
                    // Added in the placeholder order of _updAntipassBackSet: level and parent
                    // first, then the two key columns.
                    param.Add(new OleDbParameter("p_APBLEVEL", OleDbType.Integer)).Value = row["APBLEVEL"];
                    param.Add(new OleDbParameter("p_PARENTAPBID", OleDbType.Integer)).Value = row["PARENTAPBID"];
                    param.Add(new OleDbParameter("p_APBID", OleDbType.Integer)).Value = antipassBackGroupData.APBGroupID;
                    param.Add(new OleDbParameter("p_APBDOORGROUPID", OleDbType.Integer)).Value = row["APBDOORGROUPID"];

                    QueryHelper.FillDataTable(transaction, _updAntipassBackSet, param);
                }
                else if (row["FLAG"].Equals(string.Empty))
                {
                    // An empty FLAG is the value _compareAntipassBack loads every row with, so an
                    // unmarked row is deleted by group id and door group id.
                    param.Add(new OleDbParameter("p_APBID", OleDbType.Integer)).Value = antipassBackGroupData.APBGroupID;
                    param.Add(new OleDbParameter("p_APBDOORGROUPID", OleDbType.Integer)).Value = row["APBDOORGROUPID"];

                    QueryHelper.FillDataTable(transaction, _delAntipassBackSetDetail, param);
                }

                param.Clear();
            }
        }


        public ActionResult Update(AntipassBackGroupDM antipassBackGroupData, DataTable antipassBackTable)
        {
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            ActionResult result;

            try
            {
                // Same transactional pattern as Insert, but the group row is updated instead of
                // inserted and APBGroupID is used as it stands.
                conn = new OleDbConnection(Database.ConnectString);
                conn.Open();

                transaction = conn.BeginTransaction();

                // The group's name and description are written before its set rows, inside the
                // same transaction.
                UpdateAntipassBackGroup(transaction, antipassBackGroupData);
                SaveAntipassBackSet(transaction, antipassBackGroupData, antipassBackTable);
                
                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", antipassBackGroupData.APBGroupName);

                return result;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();

                if (conn != null) conn.Dispose();
            }

            // As with Insert, the success result carries the group id and name.
            result = new ActionResult("Info_Action_Succeed", antipassBackGroupData.APBGroupID);
            result.Message.AddMessagePiece("@@Value", antipassBackGroupData.APBGroupName);

            return result;
        }

        public void UpdateAntipassBackGroup(OleDbTransaction transaction, AntipassBackGroupDM antipassBackGroupData)
        {
            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("APBNAME", OleDbType.VarWChar)).Value = antipassBackGroupData.APBGroupName;
            param.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = antipassBackGroupData.Description;
            // APBID binds last, matching the WHERE placeholder after the two SET values.
            param.Add(new OleDbParameter("APBID", OleDbType.Integer)).Value = antipassBackGroupData.APBGroupID;

            QueryHelper.ExecuteNonQuery(transaction, _updAntipassBackGroup, param);
        }

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP DELETE FUNCTION
        /// </summary>
        /// <param name="antipassBackGroupData">antipassBackGroupData</param>
        /// <returns>ActionResult</returns>
        public ActionResult Delete(AntipassBackGroupDM antipassBackGroupData)
        {
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            ActionResult result;

            try
            {
                // Deletion runs in its own transaction so the set rows and the group header are
                // removed together or not at all.
                conn = new OleDbConnection(Database.ConnectString);
                conn.Open();

                transaction = conn.BeginTransaction();

                DeleteAntipassBackGroup(transaction, antipassBackGroupData);

                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                    transaction.Rollback();

                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", antipassBackGroupData.APBGroupName);

                return result;
            }
            finally
            {
                if (transaction != null) transaction.Dispose();

                if (conn != null) conn.Dispose();
            }

            // Unlike Insert and Update, the success result carries no id.
            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", antipassBackGroupData.APBGroupName);
            
            return result;
        }

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP을 DELETE FUNCTION
        /// </summary>
        /// <param name="transaction">transaction</param>
        /// <param name="antipassBackGroupData">antipassBackGroupData</param>
        private void DeleteAntipassBackGroup(OleDbTransaction transaction, AntipassBackGroupDM antipassBackGroupData)
        {
            OleDbParamList param = new OleDbParamList();

            // Both delete statements have exactly one ? for APBID, so one parameter list serves
            // both; the name "ACGID" plays no part in positional binding.
            param.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = antipassBackGroupData.APBGroupID;

            // Set rows are removed before the group row they reference by APBID.
            QueryHelper.ExecuteNonQuery(transaction, _delAntipassBackSet, param);
            QueryHelper.ExecuteNonQuery(transaction, _delAntipassBackGroup, param);
        }
        #endregion

        #region AntipassBack Group 중복체크
        /// <summary>
        /// @RULE ANTIPASS BACK GROUP 중복체크
        /// </summary>
        /// <param name="data">data</param>
        /// <returns>EXIST:TRUE, NOT_EXIST:FALSE</returns>
        public bool isExistAntipassBackGroup(AntipassBackGroupDM data)
        {
            // Stays false when the query returns no rows, meaning the name is free.
            bool result = false;

            OleDbParamList param = new OleDbParamList();

            param.Add(new OleDbParameter("APBID", OleDbType.Integer)).Value = data.APBGroupID;
            param.Add(new OleDbParameter("APBNAME", OleDbType.VarWChar)).Value = data.APBGroupName;

            // The reader is disposed by the using block; every row read reassigns the result, so
            // the last row read decides it.
            using (OleDbDataReader rd = QueryHelper.ExecuteReader(_dupAntipassBackGroup, param))
            {
                while (rd.Read())
                {
                    if (rd[0] == null)
                        result = false;
                    else
                        result = true;
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// @RULE ANTIPASS BACK GROUP ID 조회
        /// </summary>
        /// <param name="transaction">transaction</param>
        /// <returns>ANTIPASS BACK GROUPID</returns>
        private int GetAccessGroupID(OleDbTransaction transaction)
        {
            try
            {
                // The object from ExecuteScalar is cast to int; any exception, including a failed
                // cast, is caught and yields 0.
                return (int)QueryHelper.ExecuteScalar(transaction, _getAntipassBackGroupID);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// ANTIPASS BACK SET
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable setAntipassBack()
        {
            // Only groups that have set rows are expanded.
            DataTable setInfo = QueryHelper.FillDataTable(_selAntipassBackSet);

            DataTable result = new DataTable();

            // Each output row links one reader (BOARDID, READERNUM) to one related reader
            // (ACCESSBOARDID, ACCESSREADERNUM); duplicates are not removed.
            result.Columns.Add("BOARDID", typeof(int));
            result.Columns.Add("READERNUM", typeof(int));
            result.Columns.Add("ACCESSBOARDID", typeof(int));
            result.Columns.Add("ACCESSREADERNUM", typeof(int));

            // If setInfo is null, the result is an empty table that still has the four columns.
            if (setInfo != null)
            {
                foreach (DataRow apb in setInfo.Rows)
                {
                    OleDbParamList paramsConfig = new OleDbParamList();

                    // One config query per group returns every reader of every door in its set,
                    // each with its level and INOUT code.
                    paramsConfig.Add(new OleDbParameter("p_ANTIPASSBACKID", OleDbType.Integer)).Value = Func.ConvInt(apb["APBID"]);
                    
                    DataTable config = QueryHelper.FillDataTable(_selAntipassBackConfig, paramsConfig);
                    foreach (DataRow door in config.Rows)
                    {
                        // The first pass looks up readers of the same group at the same level
                        // whose INOUT code differs from this reader's.
                        OleDbParamList paramsAccessIN = new OleDbParamList();

                        paramsAccessIN.Add(new OleDbParameter("p_ANTIPASSBACKID", OleDbType.Integer)).Value = Func.ConvInt(apb["APBID"]);
                        paramsAccessIN.Add(new OleDbParameter("p_APBLEVEL", OleDbType.Integer)).Value = Func.ConvInt(door["APBLEVEL"]);
                        paramsAccessIN.Add(new OleDbParameter("p_INOUT", OleDbType.VarWChar)).Value = Func.ConvStr(door["INOUT"]);

                        DataTable accessIn = QueryHelper.FillDataTable(_makeAntipassBack, paramsAccessIN);

                        foreach (DataRow ai in accessIn.Rows)
                        {
                            DataRow drAI = result.NewRow();

                            drAI["BOARDID"] = door["BOARDID"];
                            drAI["READERNUM"] = door["READERNUM"];
                            drAI["ACCESSBOARDID"] = ai["ACCESSBOARDID"];
                            drAI["ACCESSREADERNUM"] = ai["ACCESSREADERNUM"];

                            result.Rows.Add(drAI);
                        }

                        // The same list is cleared and refilled for the second pass rather than
                        // rebuilt.
                        paramsAccessIN.Clear();

                        paramsAccessIN.Add(new OleDbParameter("p_ANTIPASSBACKID", OleDbType.Integer)).Value = Func.ConvInt(apb["APBID"]);
                        // The second pass moves one level. INOUT "1" looks at level + 1 and
                        // excludes code "2"; any other INOUT looks at level - 1 and excludes code
                        // "1". Example: a reader at level 2 with INOUT "1" is paired with level 2
                        // readers whose code is not "1" and level 3 readers whose code is not "2".
                        // With INOUT "2" it is paired with level 2 readers whose code is not "2"
                        // and level 1 readers whose code is not "1".
                        paramsAccessIN.Add(new OleDbParameter("p_APBLEVEL", OleDbType.Integer)).Value = Func.ConvStr(door["INOUT"]) == "1" ? Func.ConvInt(door["APBLEVEL"]) + 1 : Func.ConvInt(door["APBLEVEL"]) - 1;
                        paramsAccessIN.Add(new OleDbParameter("p_INOUT", OleDbType.VarWChar)).Value = Func.ConvStr(door["INOUT"]) == "1" ? "2" : "1";

                        DataTable accessOut = QueryHelper.FillDataTable(_makeAntipassBack, paramsAccessIN);

                        foreach (DataRow ao in accessOut.Rows)
                        {
                            DataRow drAO = result.NewRow();

                            drAO["BOARDID"] = door["BOARDID"];
                            drAO["READERNUM"] = door["READERNUM"];
                            drAO["ACCESSBOARDID"] = ao["ACCESSBOARDID"];
                            drAO["ACCESSREADERNUM"] = ao["ACCESSREADERNUM"];

                            result.Rows.Add(drAO);
                        }
                    }
                }
            }

            // Rows come in order of group, then config row, with first-pass matches before
            // second-pass matches for each reader.
            return result;
        }

    }
}
