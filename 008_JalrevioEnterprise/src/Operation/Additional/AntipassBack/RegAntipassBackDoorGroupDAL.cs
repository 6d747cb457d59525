/*
 * Reads and writes anti-passback door groups and the doors assigned to them, using OLE DB queries
 * held as string fields. Two tree queries return building-floor, door and reader rows linked by ID
 * and PID: one lists doors not yet in any group, the other lists the doors of one group. Save
 * picks Insert or Update from the group ID. Each of those opens its own connection and
 * transaction, writes the group row, then applies the per-door FLAG values through
 * SaveAntipassBackDoor, so both commit together or roll back together. Insert reads the new group
 * ID inside the same transaction and stores it on the data object before any door row is written.
 */
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysEnv;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
    /// <summary>
    /// 데이터 처리 클래스.
    /// </summary>
    public class RegAntipassBackDoorGroupDAL
    {
        /// <summary>
        /// Lists every group with its ID, name and description, with no filter or ordering.
        /// </summary>
        private readonly string _listAntipassBackCombo
            = @"
            SELECT APBDOORGROUPID,
                   APBDOORGROUPNAME,
                   DESCRIPTION
            FROM   AC_ACC_ANTIPASSBACKDOORGROUP
            ";

        /// <summary>
        /// Builds a three-level tree of the doors that can still join a group. Level 0 rows are
        /// building-floor nodes with ID "B"+BLFID, level 1 rows are doors with ID "D"+DOORID and
        /// that node as parent, and level 2 rows are the in reader (POSITION 1) and the out reader
        /// (POSITION 2) under their door. Every branch keeps a door only when it has both readers,
        /// when each reader's READERAPB value is '1' or '2' (a missing value counts as '0'), and
        /// when the door is in no AC_ACC_ANTIPASSBACK_DOOR row. {0} is filled with a language
        /// column name.
        /// </summary>
        private readonly string _selDoorList
            = @"
            SELECT ID,
                   CASE WHEN PID IS NULL THEN '' ELSE PID END PID,
                   LEV,
                   DEVICEIDX,
                   DOORID,
                   NAME,
                   INOUT,
                   ICON
            FROM   (SELECT 'B' + CAST(A.BLFID AS VARCHAR) ID,
			               NULL AS PID,
			               0 AS LEV,
			               A.DOORID AS DOORID,
			               0 AS DEVICEIDX,
			               C.BLDNAME + ' - ' + D.FLRNAME AS NAME,
                           0 AS POSITION,
                           '' AS INOUT,
			               '' AS ICON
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
                    AND    A.DOORID NOT IN (SELECT DOORID                      
                                            FROM   AC_ACC_ANTIPASSBACK_DOOR)
		            UNION
		            SELECT 'D' + CAST(A.DOORID AS VARCHAR) AS ID,
			               'B' + CAST(A.BLFID AS VARCHAR) AS PID,
			               1 AS LEVEL,
			               A.DOORID,
			               A.DEVICEIDX, 
			               A.DOORNAME AS NAME,
                           0 AS POSITION,
                           '' AS INOUT,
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
                    AND    A.DOORID NOT IN (SELECT DOORID                      
                                            FROM   AC_ACC_ANTIPASSBACK_DOOR)
		            UNION
		            SELECT CAST(B.READERIDX AS VARCHAR) AS ID,
			               'D' + CAST(B.DOORID AS VARCHAR) AS PID,
			               2 AS LEVEL,
			               A.DOORID,
			               B.DEVICEIDX,
			               B.READERNAME AS NAME,
                           1 AS POSITION,
						   (SELECT {0} AS LANG
							FROM   C_LANG_FORM
							WHERE  SYSID = 1
							AND    LANG_CODE = 'CMN_INREADER') AS INOUT,
			               B.ICNGROUPID AS ICON
		            FROM   T_SYS_DEVICE_DR A
			               LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
			               ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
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
		            AND    A.INREADER = B.READERIDX              
                    AND    A.DOORID NOT IN (SELECT DOORID                      
                                            FROM   AC_ACC_ANTIPASSBACK_DOOR)
		            UNION
		            SELECT CAST(B.READERIDX AS VARCHAR) AS ID,
			               'D' + CAST(B.DOORID AS VARCHAR) AS PID,
			               2 AS LEVEL,
			               A.DOORID,
			               B.DEVICEIDX,
			               B.READERNAME AS NAME,
                           2 AS POSITION,
						   (SELECT {0} AS LANG
							FROM   C_LANG_FORM
							WHERE  SYSID = 1
							AND    LANG_CODE = 'CMN_OUTREADER') AS INOUT,
			               B.ICNGROUPID AS ICON
		            FROM   T_SYS_DEVICE_DR A
			               LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
			               ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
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
		            AND    A.OUTREADER = B.READERIDX              
                    AND    A.DOORID NOT IN (SELECT DOORID                      
                                            FROM   AC_ACC_ANTIPASSBACK_DOOR)) A
                ";

        /// <summary>
        /// Builds the same building-floor, door and reader tree, limited to the doors stored for
        /// one group: {0} takes the language column and {1} the group ID. The building rows set
        /// DEVICEIDX and DOORID to 0, so UNION folds them into one row per floor. For example, two
        /// group doors on BLFID 5 give a single "B5" row. ORDER BY LEV, POSITION puts parents
        /// before children and the in reader before the out reader.
        /// </summary>
        private readonly string _selAntipassBackDoor
            = @"
                SELECT 0 AS DEVICEIDX,
                       0 AS DOORID,
                       'B' + CAST(B.BLFID AS VARCHAR) ID,
		               '' AS PID,
		               0 AS LEV,
                       NULL AS INOUT,
                       0 AS POSITION,                       
		               D.BLDNAME + ' - ' + E.FLRNAME AS NAME,
                       0 AS ICNGROUPID
	            FROM   AC_ACC_ANTIPASSBACK_DOOR A
					   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                       ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
		               LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
		               ON B.BLFID = C.BLFID
		               LEFT OUTER JOIN SA_SYS_BUILDING D
		               ON C.BLDID = D.BLDID
		               LEFT OUTER JOIN SA_SYS_FLOOR E
		               ON C.FLRID = E.FLRID
                WHERE  APBDOORGROUPID = {1}
                UNION
                SELECT A.DEVICEIDX,
                       B.DOORID AS DOORID,
                       'D' + CAST(B.DOORID AS VARCHAR) AS ID,
                       'B' + CAST(B.BLFID AS VARCHAR) PID,
                       1 AS LEV,
                       NULL AS INOUT,
                       0 AS POSITION,
                       B.DOORNAME AS NAME,
                       B.ICNGROUPID
                FROM   AC_ACC_ANTIPASSBACK_DOOR A
                       LEFT OUTER JOIN T_SYS_DEVICE_DR B
                       ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                WHERE  APBDOORGROUPID = {1}
                UNION
                SELECT A.DEVICEIDX,
                       B.DOORID AS DOORID,
                       CAST(C.READERIDX AS VARCHAR) AS ID,
                       'D' + CAST(B.DOORID AS VARCHAR) AS PID,
                       2 AS LEV,
                       (SELECT {0} AS LANG
                        FROM   C_LANG_FORM
                        WHERE  SYSID = 1
                        AND    LANG_CODE = 'CMN_INREADER') AS INOUT,
                       1 AS POSITION,
                       C.READERNAME,
                       C.ICNGROUPID
                FROM   AC_ACC_ANTIPASSBACK_DOOR A
                       LEFT OUTER JOIN T_SYS_DEVICE_DR B
                       ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD C
                       ON A.DOORID = C.DOORID
                WHERE  APBDOORGROUPID = {1}
                AND    B.INREADER = C.READERIDX
                UNION
                SELECT A.DEVICEIDX,
                       B.DOORID AS DOORID,
                       CAST(C.READERIDX AS VARCHAR) AS ID,
                       'D' + CAST(B.DOORID AS VARCHAR) AS PID,
                       2 AS LEV,
                       (SELECT {0} AS LANG
                        FROM   C_LANG_FORM
                        WHERE  SYSID = 1
                        AND    LANG_CODE = 'CMN_OUTREADER') AS INOUT,
                       2 AS POSITION,
                       C.READERNAME,
                       C.ICNGROUPID
                FROM   AC_ACC_ANTIPASSBACK_DOOR A
                       LEFT OUTER JOIN T_SYS_DEVICE_DR B
                       ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                       LEFT OUTER JOIN T_SYS_DEVICE_DR_RD C
                       ON A.DOORID = C.DOORID
                WHERE  APBDOORGROUPID = {1}
                AND    B.OUTREADER = C.READERIDX
                ORDER  BY LEV, POSITION
                ";

        /// <summary>
        /// Returns the group's current doors with FLAG set to an empty string. SaveAntipassBackDoor
        /// deletes every row whose FLAG is empty, so a caller that passes this table back must
        /// change the flag on each door that should stay, and set "INSERT" on added rows.
        /// </summary>
        private readonly string _compareAntipassBackDoor
            = @"
            SELECT DEVICEIDX,
                   DOORID,
                   '' AS FLAG
            FROM   AC_ACC_ANTIPASSBACK_DOOR
            WHERE  APBDOORGROUPID = ?
            ";

        /// <summary>
        /// Adds a group row with only a name and description; the ID is not supplied here and is
        /// read back afterwards through _getAntipassBackDoorGroupID.
        /// </summary>
        private readonly string _insAnipassBackDoorGroup
            = @"
            INSERT INTO
            AC_ACC_ANTIPASSBACKDOORGROUP(APBDOORGROUPNAME,DESCRIPTION)
            VALUES(?,?)
            ";

        private readonly string _insAnipassBackDoor
            = @"
            INSERT INTO 
            AC_ACC_ANTIPASSBACK_DOOR(APBDOORGROUPID, DEVICEIDX, DOORID)
            VALUES(?,?,?)
           ";

        /// <summary>
        /// Removes the group row itself; Delete runs it only after _delAntipassBackDoor has run in
        /// the same transaction.
        /// </summary>
        private readonly string _delAntipassBackDoorGroup
            = @"
            DELETE AC_ACC_ANTIPASSBACKDOORGROUP
            WHERE  APBDOORGROUPID = ?
           ";

        private readonly string _delAntipassBackDoor
            = @"
            DELETE AC_ACC_ANTIPASSBACK_DOOR
            WHERE  APBDOORGROUPID = ?
           ";

        /// <summary>
        /// Removes one door from one group, matching on group ID, device index and door ID
        /// together.
        /// </summary>
        private readonly string _delAntipassBackDoorDetail
            = @"
            DELETE AC_ACC_ANTIPASSBACK_DOOR
            WHERE  APBDOORGROUPID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        private readonly string _updAntipassBackDoorGroup
            = @"
            UPDATE AC_ACC_ANTIPASSBACKDOORGROUP
            SET    APBDOORGROUPNAME = ?,
                   DESCRIPTION = ?
            WHERE  APBDOORGROUPID = ?
            ";

        /// <summary>
        /// Finds another group with the same name. Excluding the row's own ID lets an update keep
        /// its current name without counting as a duplicate.
        /// </summary>
        private readonly string _dupAntipassBackDoorGroup
            = @"
            SELECT APBDOORGROUPID
            FROM   AC_ACC_ANTIPASSBACKDOORGROUP
            WHERE  APBDOORGROUPID <> ? 
            AND    APBDOORGROUPNAME = ?
            ";

        /// <summary>
        /// Takes the highest group ID as the ID of the row just inserted.
        /// InsertAntipassBackDoorGroup runs it on the inserting transaction.
        /// </summary>
        private readonly string _getAntipassBackDoorGroupID
            = @"
            SELECT MAX(APBDOORGROUPID)
            FROM   AC_ACC_ANTIPASSBACKDOORGROUP
            ";

        /// <summary>
        /// Counts the AC_ACC_ANTIPASSBACKSET rows that refer to a group; a nonzero count means the
        /// group is in use there.
        /// </summary>
        private readonly string _chkAntipassBackUse
            = @"
            SELECT COUNT(*)
            FROM   AC_ACC_ANTIPASSBACKSET
            WHERE  APBDOORGROUPID = ?
            ";

        /// <summary>
        /// Returns all groups as a table, for example to fill a selection list.
        /// </summary>
        public DataTable getAntipassBackCombo()
        {
            return QueryHelper.FillDataTable(this._listAntipassBackCombo);
        }

        public DataTable getDoorList(int antipassbackDoorGroupID)
        {
            // The first branch's column names define the result, so the ORDER BY on LEV also
            // covers the later branches that alias LEVEL. Building rows keep their DOORID so that
            // the company filter below can match them too.
            var sql = string.Format(this._selDoorList, Localizer.DefaultLanguageType);
            var sb = new System.Text.StringBuilder(sql);

            // A CompanyId of 0 skips the filter and lists the doors of every company. Any other
            // value appends a WHERE on the outer derived table A, keeping only the doors listed
            // for that company in SA_ACC_COMPANYDOOR.
            if (SysEnv.Application.CompanyId != 0)
            {
                sb.Append("WHERE A.DOORID IN (SELECT DOORID ");
                sb.Append("                   FROM   SA_ACC_COMPANYDOOR ");
                sb.Append("                   WHERE  CMPID = ").Append(SysEnv.Application.CompanyId).Append(")");
            }
            // The ordering is appended after the optional WHERE because the base query ends at the
            // derived table alias. Sorting by LEV then POSITION yields floors, then doors, then in
            // readers, then out readers.
            sb.Append(" ORDER BY LEV, POSITION");

            return QueryHelper.FillDataTable(sb.ToString());
        }

        public DataTable getAntipassBackDoorList(int antipassbackDoorGroupID)
        {
            // {0} takes the session language column and {1} the group ID as text, so both values
            // are written into the SQL itself rather than passed as parameters.
            var sql = string.Format(this._selAntipassBackDoor, SysEnv.Application.LanguageType,
                antipassbackDoorGroupID.ToString());

            return QueryHelper.FillDataTable(sql);
        }

        /// <summary>
        /// Loads the stored door list of a group, with empty FLAG values, as a starting table for
        /// later comparison and saving.
        /// </summary>
        public DataTable compareAntipassBackDoorTree(int antipassbackDoorGroupID)
        {
            OleDbParamList sqlParamList = new OleDbParamList();

            // OLE DB binds the ? markers by position, so this single parameter fills the one
            // marker in the WHERE clause; its name is not used for binding.
            sqlParamList.Add(new OleDbParameter("p_ANTIPASSBACKID", OleDbType.Integer)).Value = antipassbackDoorGroupID;

            return QueryHelper.FillDataTable(this._compareAntipassBackDoor, sqlParamList);
        }

        /// <summary>
        /// Returns the number of AC_ACC_ANTIPASSBACKSET rows that use the given group, converted
        /// from the scalar result by Func.ConvInt.
        /// </summary>
        public int CheckAntipassBackUse(int AntipassBackDoorGroupID)
        {
            OleDbParamList sqlParamList = new OleDbParamList();

            sqlParamList.Add(new OleDbParameter("p_ANTIPASSBACKDOORGROUPID", OleDbType.Integer)).Value = AntipassBackDoorGroupID;

            return Func.ConvInt(QueryHelper.ExecuteScalar(this._chkAntipassBackUse, sqlParamList));
        }

        /// <summary>
        /// 안티패스백 도어그룹을 저장한다.
        /// </summary>
        /// <param name="antipassBackDoorGroupData">안티패스백 도어그룹 정보</param>
        /// <param name="antipassBackDoorTable">안티패스백 도어그룹에 속한 도어 정보</param>
        /// <returns>저장 결과</returns>
        public ActionResult Save(AntipassBackDoorGroupDM antipassBackDoorGroupData, DataTable antipassBackDoorTable)
        {
            // An ID of 0 marks a group that is not stored yet. Any other ID is treated as an
            // existing row and updated.
            if (antipassBackDoorGroupData.APBDoorGroupID == 0)
            {
                return this.Insert(antipassBackDoorGroupData, antipassBackDoorTable);
            }

            return this.Update(antipassBackDoorGroupData, antipassBackDoorTable);
        }

        /// <summary>
        /// 안티패스백 도어그룹을 추가한다.
        /// </summary>
        /// <param name="antipassBackDoorGroupData">안티패스백 도어그룹 정보</param>
        /// <param name="antipassBackDoorTable">안티패스백 도어그룹에 속한 도어 정보</param>
        /// <returns>저장 결과</returns>
        public ActionResult Insert(AntipassBackDoorGroupDM antipassBackDoorGroupData, DataTable antipassBackDoorTable)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                // Each save uses its own connection, so the group row and its door rows share one
                // transaction and no other work joins it.
                connection = new OleDbConnection(Database.ConnectString);

                connection.Open();

                transaction = connection.BeginTransaction();

                // The group row must be written first: this call sets APBDoorGroupID on the data
                // object, and SaveAntipassBackDoor reads that ID for every door row it inserts.
                this.InsertAntipassBackDoorGroup(transaction, antipassBackDoorGroupData);

                this.SaveAntipassBackDoor(transaction, antipassBackDoorGroupData, antipassBackDoorTable);

                transaction.Commit();
            }
            catch
            {
                // Rollback runs only while the transaction is still bound to a connection. When
                // opening or beginning fails, transaction stays null and there is nothing to undo.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }

                // A failure returns a result whose message is filled with the group name. The
                // exception itself is not passed on.
                var result = new ActionResult("Err_Action_Failed");

                result.Message.AddMessagePiece("@@Value", antipassBackDoorGroupData.APBDoorGroupName);

                return result;
            }
            finally
            {
                // Runs on both paths, including after the return in catch, so the transaction and
                // then the connection are always disposed.
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // The success result carries the group ID, which at this point is the ID read back by
            // InsertAntipassBackDoorGroup.
            var successResult = new ActionResult("Info_Action_Succeed", antipassBackDoorGroupData.APBDoorGroupID);

            successResult.Message.AddMessagePiece("@@Value", antipassBackDoorGroupData.APBDoorGroupName);

            return successResult;
        }

        /// <summary>
        /// Anitpassback 그룹을 등록한다.
        /// </summary>
        /// <param name="transaction">데이터 베이스 Transaction</param>
        /// <param name="antipassBackDoorGroupData">안티패스백 도어그룹 정보</param>
        public void InsertAntipassBackDoorGroup(OleDbTransaction transaction,
            AntipassBackDoorGroupDM antipassBackDoorGroupData)
        {
            var paramList = new OleDbParamList();

            // The parameters are added in the order of the ? markers in _insAnipassBackDoorGroup,
            // name then description; swapping the two lines would swap the stored values.
            paramList.Add(new OleDbParameter("ACGNAME", OleDbType.VarWChar)).Value = antipassBackDoorGroupData.APBDoorGroupName;
            paramList.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = antipassBackDoorGroupData.Description;

            QueryHelper.ExecuteNonQuery(transaction, this._insAnipassBackDoorGroup, paramList);

            // Only a group without an ID gets one assigned. The ID comes from the maximum read on
            // this same transaction, so it sees the row just inserted before commit. If that read
            // fails, GetAccessGroupID returns 0.
            if (antipassBackDoorGroupData.APBDoorGroupID == 0)
            {
                antipassBackDoorGroupData.UpdateAPBDoorGroupID(this.GetAccessGroupID(transaction));
            }
        }

        /// <summary>
        /// 안티패스백 도어그룹에 속한 도어를 저장.
        /// </summary>
        /// <param name="transaction">데이터 베이스 Transaction</param>
        /// <param name="antipassBackDoorGroupData">안티패스백 도어그룹 정보</param>
        /// <param name="antipassBackDoorTable">안티패스백 도어그룹에 속한 도어정보</param>
        public void SaveAntipassBackDoor(OleDbTransaction transaction, AntipassBackDoorGroupDM antipassBackDoorGroupData,
            DataTable antipassBackDoorTable)
        {
            // One parameter list is reused for every row, and it is cleared at the end of each
            // loop pass. Without the Clear, the second row would carry six parameters for three
            // markers.
            OleDbParamList paramList = new OleDbParamList();

            foreach (DataRow dr in antipassBackDoorTable.Rows)
            {
                // FLAG decides the action for each row: "INSERT" adds the door to the group, an
                // empty string removes it, and any other value, including DBNull, leaves the door
                // unchanged.
                if (dr["FLAG"].Equals("INSERT"))
                {
                    // The order group ID, device index, door ID matches the column list of the
                    // insert statement and the WHERE clause of the delete.
                    paramList.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value = antipassBackDoorGroupData.APBDoorGroupID;
                    paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = dr["DEVICEIDX"];
                    paramList.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = dr["DOORID"];

                    QueryHelper.FillDataTable(transaction, this._insAnipassBackDoor, paramList);
                }
                else if (dr["FLAG"].Equals(string.Empty))
                {
                    paramList.Add(new OleDbParameter("p_ACGID", OleDbType.Integer)).Value = antipassBackDoorGroupData.APBDoorGroupID;
                    paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = dr["DEVICEIDX"];
                    paramList.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = dr["DOORID"];

                    // Deletes by group, device and door together, so only this one door leaves
                    // only this group.
                    QueryHelper.FillDataTable(transaction, this._delAntipassBackDoorDetail, paramList);
                }

                paramList.Clear();
            }
        }

        /// <summary>
        /// 안티패스백 도어그룹을 수정한다.
        /// </summary>
        /// <param name="antipassBackDoorGroupData">안티패스백 도어그룹 정보</param>
        /// <param name="antipassBackDoorTable">안티패스백 도어그룹에 속한 도어 정보</param>
        /// <returns>저장 결과</returns>
        public ActionResult Update(AntipassBackDoorGroupDM antipassBackDoorGroupData, DataTable antipassBackDoorTable)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(Database.ConnectString);

                connection.Open();

                transaction = connection.BeginTransaction();

                // Writes the new name and description first, then applies the door flags with the
                // ID the caller supplied. Both steps commit together or roll back together.
                this.UpdateAccessGroup(transaction, antipassBackDoorGroupData);

                this.SaveAntipassBackDoor(transaction, antipassBackDoorGroupData, antipassBackDoorTable);

                transaction.Commit();
            }
            catch
            {
                // The failure handling and disposal here follow the same pattern as Insert: roll
                // back while the connection is still attached, return a failure result with the
                // group name, and dispose in finally.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                
                var result = new ActionResult("Err_Action_Failed");

                result.Message.AddMessagePiece("@@Value", antipassBackDoorGroupData.APBDoorGroupName);

                return result;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // The returned ID is the one the caller passed in, since an update never changes it.
            var successResult = new ActionResult("Info_Action_Succeed", antipassBackDoorGroupData.APBDoorGroupID);

            successResult.Message.AddMessagePiece("@@Value", antipassBackDoorGroupData.APBDoorGroupName);

            return successResult;
        }

        /// <summary>
        /// 안티패스백 도어그룹 정보를 수정한다.
        /// </summary>
        /// <param name="transaction">데이터 베이스 Transaction</param>
        /// <param name="antipassBackDoorGroupData">안티패스백 도어그룹 정보</param>
        public void UpdateAccessGroup(OleDbTransaction transaction, AntipassBackDoorGroupDM antipassBackDoorGroupData)
        {
            var paramList = new OleDbParamList();

            // The order name, description, ID follows the ? markers: the two SET values first,
            // then the WHERE key.
            paramList.Add(new OleDbParameter("ACGNAME", OleDbType.VarWChar)).Value = antipassBackDoorGroupData.APBDoorGroupName;
            paramList.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = antipassBackDoorGroupData.Description;
            paramList.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = antipassBackDoorGroupData.APBDoorGroupID;

            QueryHelper.ExecuteNonQuery(transaction, this._updAntipassBackDoorGroup, paramList);
        }

        /// <summary>
        /// Anti-pass back 그룹을 삭제한다.
        /// </summary>
        /// <param name="antipassBackDoorGroupData">안티패스백 도어그룹 정보</param>
        /// <returns>저장 결과</returns>
        public ActionResult Delete(AntipassBackDoorGroupDM antipassBackDoorGroupData)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(Database.ConnectString);

                connection.Open();

                transaction = connection.BeginTransaction();

                // Only one step runs in this transaction, but it holds two deletes, and the
                // transaction makes them succeed or fail as one.
                this.DeleteAntipassBackDoorGroup(transaction, antipassBackDoorGroupData);

                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }

                var result = new ActionResult("Err_Action_Failed");

                result.Message.AddMessagePiece("@@Value", antipassBackDoorGroupData.APBDoorGroupName);

                return result;
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (connection != null)
                {
                    connection.Dispose();
                }
            }

            // Unlike Insert and Update, the success result here carries no group ID.
            var successResult = new ActionResult("Info_Action_Succeed");

            successResult.Message.AddMessagePiece("@@Value", antipassBackDoorGroupData.APBDoorGroupName);

            return successResult;
        }

        /// <summary>
        /// 안티패스백 도어그룹 정보 삭제
        /// </summary>
        /// <param name="transaction">데이터 베이스 Transaction</param>
        /// <param name="antipassBackDoorGroupData">안티패스백 도어그룹 정보</param>
        private void DeleteAntipassBackDoorGroup(OleDbTransaction transaction,
            AntipassBackDoorGroupDM antipassBackDoorGroupData)
        {
            var paramList = new OleDbParamList();

            // One parameter list serves both statements, because each has a single ? for the group
            // ID.
            paramList.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = antipassBackDoorGroupData.APBDoorGroupID;

            // The group's door rows are removed before the group row, so within this transaction
            // no door row is left pointing at a deleted group.
            QueryHelper.ExecuteNonQuery(transaction, this._delAntipassBackDoor, paramList);
            QueryHelper.ExecuteNonQuery(transaction, this._delAntipassBackDoorGroup, paramList);
        }

        /// <summary>
        /// Reports whether a different group already uses the given name; the group's own ID is
        /// excluded, so renaming a group to its current name is not reported.
        /// </summary>
        public bool isExistAntipassBackDoorGroup(AntipassBackDoorGroupDM data)
        {
            bool retVal = false;
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("ACGID", OleDbType.Integer)).Value = data.APBDoorGroupID;
            paramList.Add(new OleDbParameter("ACGNAME", OleDbType.VarWChar)).Value = data.APBDoorGroupName;

            // The reader is opened outside any transaction and closed by hand after the loop.
            OleDbDataReader reader = QueryHelper.ExecuteReader(this._dupAntipassBackDoorGroup, paramList);

            // retVal ends up reflecting the last row read and stays false when the query returns
            // no rows.
            while (reader.Read())
            {
                if (reader[0] == null)
                {
                    retVal = false;
                }
                else
                {
                    retVal = true;
                }
            }

            reader.Close();

            return retVal;
        }

        /// <summary>
        /// 저장 시 안티패스백 도어그룹의 ID값 확보
        /// </summary>
        /// <param name="transaction">데이터 베이스 Transaction</param>
        /// <returns>안티패스백 도어그룹의 ID Value</returns>
        private int GetAccessGroupID(OleDbTransaction transaction)
        {
            // The scalar is cast straight to int inside try. If the query or the cast throws, the
            // method returns 0 and InsertAntipassBackDoorGroup stores 0 as the group ID.
            try
            {
                return (int)QueryHelper.ExecuteScalar(transaction, this._getAntipassBackDoorGroupID);
            }
            catch
            {
                return 0;
            }
        }
    }
}
