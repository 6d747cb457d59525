/*
 * Reads and writes rooms in an access-control schema, always through the shared query helper on
 * SysVariable and SQL text held in fields. The read methods fill DataTables for combo lists,
 * two-level door/reader trees and a five-table BuildingList DataSet, and several narrow rows to
 * SysEnv.Application.CompanyId when it is not 0. Save sends a room with ROMID 0 to Insert and any
 * other room to Update. Insert, Update, both Delete overloads and RoomPathChange each open their
 * own connection and transaction, run private steps on it, then commit or roll back. Rooms form a
 * tree stored as ROMPATH (room ids joined by '/'), ROMLV and ROMPARENT, and RoomPathChange
 * rewrites these for a moved subtree.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Operation.Additional.Room
{
    /// <summary>
    /// Keeps no state besides readonly SQL text, so every call builds its query, and any connection
    /// it needs, from scratch.
    /// </summary>
    public class RegRoomDAL
    {
        /// <summary>
        /// Company list with no WHERE clause; GetCompany appends the filter, and the text ends in a
        /// newline so a clause can follow without a space.
        /// </summary>
        private const string _selCompany = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY
";
        /// <summary>
        /// Base room query with no WHERE or ORDER BY; both selectRoomCombo overloads append them.
        /// ROOM builds a display label, e.g. room "R1" on building "B1", floor "2F" gives "R1 (B1 -
        /// 2F)". The LEFT OUTER JOINs keep a room whose floor, building or floor name rows are
        /// missing.
        /// </summary>
        private readonly string _selRoomCombo = @"
            SELECT ROMID,
                   ROMNAME,
                   BLDNAME,
                   FLRNAME,
                   ROMNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' AS ROOM,
                   A.BLFID,
                   A.DESCRIPTION,
                   CMPID
            FROM   AC_ACC_ROOM A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID 
            ";

        /// <summary>
        /// Same columns as the plain room query, plus a SELECT column fixed at false. {0} is a
        /// company pattern matched with LIKE, so "%" matches every company; {1} is matched anywhere
        /// in ROMNAME, so an empty value gives '%%' and matches every name.
        /// </summary>
        private readonly string _SER_RoomCombo = @"
            SELECT CAST(0 AS BIT) ""SELECT"",ROMID,
                   ROMNAME,
                   BLDNAME,
                   FLRNAME,
                   ROMNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' AS ROOM,
                   A.BLFID,
                   A.DESCRIPTION,
                   CMPID
            FROM   AC_ACC_ROOM A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID    
            WHERE  CMPID like '{0}' AND ROMNAME LIKE N'%{1}%'
            ORDER  BY BLDNAME, D.FLRID, ROMNAME
            ";

        /// <summary>
        /// Building-floors that hold at least one door granted to the company pattern {0} through
        /// SA_ACC_COMPANYDOOR, labelled "building - floor" and sorted by building then floor name.
        /// </summary>
        private readonly string _selBuildingFloorCombo = @"
            SELECT BLFID AS BLFID,
                   BLDNAME + ' - ' + FLRNAME AS BLFNAME,
                   BLDNAME,
                   FLRNAME
            FROM   SA_SYS_BUILDING_FLOOR A 
                   LEFT OUTER JOIN SA_SYS_BUILDING B 
                   ON A.BLDID = B.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR C 
                   ON A.FLRID = C.FLRID
            WHERE  BLFID IN (SELECT BLFID
                             FROM   T_SYS_DEVICE_DR A,
			                    SA_ACC_COMPANYDOOR B
		                     WHERE A.DOORID=B.DOORID
			                    AND B.CMPID like '{0}')
            ORDER  BY BLDNAME, FLRNAME
            ";

        /// <summary>
        /// Builds a two-level tree. LEVE 0 rows are doors on floor {0} that belong to company {1}
        /// and are not yet linked to any room; their PID and ID are both the door id. LEVE 1 rows
        /// are the readers of those same doors, with PID set to the door id and ID to the reader
        /// index. UNION removes rows that repeat exactly.
        /// </summary>
        private readonly string _NoEntryDoorTree = @"
            SELECT A.DOORID AS PID,
                   A.DOORID AS ID,
                   A.DOORNAME AS NAME,
                   A.DEVICEIDX,
                   0 LEVE
            FROM   T_SYS_DEVICE_DR A,
                   SA_ACC_COMPANYDOOR B
            WHERE  A.BLFID = {0}
            AND    A.DOORID NOT IN (SELECT DOORID
                                  FROM   AC_ACC_ROOM_DOOR)
            AND    B.CMPID = {1}
            AND    B.DOORID = A.DOORID
            UNION
            SELECT DOORID AS PID,
                   READERIDX AS ID,
                   READERNAME AS NAME,
                   DEVICEIDX,
                   1 LEVE
            FROM   T_SYS_DEVICE_DR_RD
            WHERE  DOORID IN (SELECT A.DOORID
                              FROM   T_SYS_DEVICE_DR A,
                                     SA_ACC_COMPANYDOOR B
                              WHERE  BLFID = {0}
                              AND    A.DOORID = B.DOORID
                              AND    B.CMPID like '{1}'
                              AND    A.DOORID NOT IN (SELECT DOORID
							 					    FROM   AC_ACC_ROOM_DOOR))
            ";
        /// <summary>
        /// Same tree shape as the unlinked-door query, but for doors already linked to room {0}.
        /// The LEFT OUTER JOIN keeps a linked door even when no matching device-door row exists;
        /// NAME is then null.
        /// </summary>
        private readonly string _EntryDoorTree = @"
            SELECT A.DOORID AS PID,
                   A.DOORID AS ID,
                   DOORNAME AS NAME,
                   A.DEVICEIDX,
                   0 LEVE
            FROM   AC_ACC_ROOM_DOOR A 
                   LEFT OUTER JOIN T_SYS_DEVICE_DR B
                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
            WHERE  ROMID = {0}
            UNION
            SELECT DOORID AS PID,
                   READERIDX AS ID,
                   READERNAME AS NAME,
                   DEVICEIDX,
                   1 LEVE
            FROM   T_SYS_DEVICE_DR_RD
            WHERE  DOORID IN (SELECT DOORID
                              FROM   AC_ACC_ROOM_DOOR
                              WHERE  ROMID = {0})
            ";

        /// <summary>
        /// Returns every room sorted by building, floor id and room name. When the application runs
        /// for one company (CompanyId not 0), only that company's rooms are returned.
        /// </summary>
        public DataTable selectRoomCombo(int cmpid)
        {
            try
            {
                StringBuilder stb = new StringBuilder(_selRoomCombo);

                if(SysEnv.Application.CompanyId != 0)
                {
                    // The base text ends in whitespace, so the WHERE needs no leading space.
                    stb.Append("WHERE CMPID = ").Append(SysEnv.Application.CompanyId);
                }

                // The leading space keeps ORDER BY apart from the company id appended just before
                // it.
                stb.Append(" ORDER  BY BLDNAME, D.FLRID, ROMNAME");

                return SysVariable.QueryHelper.FillDataTable(stb.ToString());
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns only the rooms whose ids appear in roomlist, for a company chosen by cmpid.
        /// </summary>
        public DataTable selectRoomCombo(int cmpid, string roomlist)
        {
            try
            {
                string strCmpid = Convert.ToString(cmpid);

                // 0 becomes the pattern "%", so the LIKE below matches any company; 5 becomes "5"
                // and matches CMPID 5 only.
                if(strCmpid == "0")
                {
                    strCmpid = "%";
                }

                // roomlist is inserted as is inside IN (...), so it must be a non-empty,
                // comma-separated id list; for example "3,7" gives " AND ROMID IN (3,7) ".
                string wherelist = " AND ROMID IN (" + roomlist + ") ";

                string query = _selRoomCombo + " WHERE CMPID LIKE ?" + wherelist + " ORDER  BY BLDNAME, D.FLRID, ROMNAME";

                OleDbParamList parameters = new OleDbParamList();

                // The query has one positional ?, and it takes the company pattern.
                parameters.Add(new OleDbParameter("CMPID", OleDbType.VarWChar)).Value = strCmpid;

                return SysVariable.QueryHelper.FillDataTable(query, parameters);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// Searches rooms by name fragment for a company; cmpid 0 means all companies, as in the
        /// overload above.
        /// </summary>
        public DataTable SER_RoomCombo(int cmpid,SearchRoomDM search)
        {
            try
            {
                
            string strCmpid = Convert.ToString(cmpid);

                if(strCmpid == "0")
                {
                    strCmpid = "%";
                }
                string query ;
                if (search == null)
                {
                    // With no search object the name placeholder is empty, so every room of the
                    // matched companies is returned.
                    query = string.Format(_SER_RoomCombo, strCmpid, "");
                    return SysVariable.QueryHelper.FillDataTable(query, null);
                }
                else
            {
                    // A null RoomName counts as empty. Single quotes are doubled so the fragment
                    // stays inside the N'...' literal, e.g. O'Neil becomes O''Neil.
                    query = string.Format(_SER_RoomCombo, strCmpid, (search.RoomName ?? string.Empty).Replace("'", "''"));
                    return SysVariable.QueryHelper.FillDataTable(query, null);
                }

            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// cmpID is formatted straight into the LIKE pattern; unlike the room methods it is not
        /// turned into "%" here, so 0 is compared as the text '0'.
        /// </summary>
        public DataTable selectBuildingFloorCombo(int cmpID)
        {
            try
            {
                string query = string.Format(_selBuildingFloorCombo, cmpID);

                return SysVariable.QueryHelper.FillDataTable(query, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns the door/reader tree of doors on the given building-floor that no room owns yet,
        /// for the given company.
        /// </summary>
        public DataTable NoEntryDoorTree(int BuildingFloorID, int RoomID, int cmpid)
        {
            try
            {
                // BuildingFloorID fills {0} and cmpid fills {1}; each is used in both halves of
                // the UNION.
                string query = string.Format(_NoEntryDoorTree, BuildingFloorID, cmpid);
                return SysVariable.QueryHelper.FillDataTable(query, null);
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns the door/reader tree of doors already linked to RoomID, which fills both {0}
        /// slots.
        /// </summary>
        public DataTable EntryDoorTree(int RoomID)
        {
            try
            {
                string query = string.Format(_EntryDoorTree, RoomID);
                return SysVariable.QueryHelper.FillDataTable(query, null);
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        #region BuildingList
        /// <summary>
        /// Building ids and names, with no company filter.
        /// </summary>
        private readonly string _BuildingList = @"
            SELECT  BLDID,
                    BLDNAME 
            FROM    SA_SYS_BUILDING";
        /// <summary>
        /// Floors of each building with their floor names, sorted by building then floor id.
        /// </summary>
        private readonly string _FloorList = @"
            SELECT  BLFID,
                    BLDID,
                    B.FLRNAME,
                    A.FLRID 
            FROM    SA_SYS_BUILDING_FLOOR A,
                    SA_SYS_FLOOR B
            WHERE   A.FLRID = B.FLRID
            ORDER   BY BLDID,FLRID ";
        /// <summary>
        /// Rooms with their tree columns; RoomDT appends WHERE because this text has none.
        /// </summary>
        private readonly string _RoomList = @"
            SELECT  ROMID,
                    ROMNAME,
                    BLFID,
                    ROMPARENT,
                    ROMLV,
                    CMPID 
            FROM    AC_ACC_ROOM ";
        /// <summary>
        /// Links companies to building-floors and buildings through the doors they were granted. It
        /// returns one row per door, so a company with several doors on a floor repeats that floor.
        /// ConFloorDT appends with AND because a WHERE is already present.
        /// </summary>
        private readonly string _Con_Floor = @"
            SELECT  A.CMPID,
                    B.BLFID, 
                    C.BLDID 
            FROM    SA_ACC_COMPANYDOOR A,
                    T_SYS_DEVICE_DR B,
                    SA_SYS_BUILDING_FLOOR C
            WHERE   A.DOORID = B.DOORID
            AND     B.BLFID = C.BLFID ";
        /// <summary>
        /// Company ids and names; ComDT appends WHERE because this text has none.
        /// </summary>
        private readonly string _ComList = @"
            SELECT  CMPID,
                    CMPNAME 
            FROM    C_PSN_COMPANY ";

        public DataTable BuildingDT()
        {
            try
            {
                // Passes a null parameter list because the query has no ? markers.
                return SysVariable.QueryHelper.FillDataTable(_BuildingList, null);
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        public DataTable FloorDT()
        {

            try
            {
                return SysVariable.QueryHelper.FillDataTable(_FloorList, null);
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns rooms with their tree columns, limited to the application company when CompanyId
        /// is not 0.
        /// </summary>
        public DataTable RoomDT()
        {
            try
            {
                StringBuilder stb = new StringBuilder(_RoomList);

                if(SysEnv.Application.CompanyId != 0)
                {
                    stb.AppendFormat(" WHERE CMPID = {0}", SysEnv.Application.CompanyId);
                }

                return SysVariable.QueryHelper.FillDataTable(stb.ToString(), null);
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns the company/floor/building links, limited to the application company when
        /// CompanyId is not 0.
        /// </summary>
        public DataTable ConFloorDT()
        {
            try
            {
                StringBuilder stb = new StringBuilder(_Con_Floor);

                if(SysEnv.Application.CompanyId != 0)
                {
                    stb.AppendFormat(" AND CMPID = {0}", SysEnv.Application.CompanyId);
                }

                return SysVariable.QueryHelper.FillDataTable(stb.ToString(), null);
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Returns companies, limited to the application company when CompanyId is not 0; with 0
        /// every company is returned, company 0 included.
        /// </summary>
        public DataTable ComDT()
        {
            try
            {
                StringBuilder stb = new StringBuilder(_ComList);

                if(SysEnv.Application.CompanyId != 0)
                {
                    stb.AppendFormat(" WHERE CMPID = {0}", SysEnv.Application.CompanyId);
                }

                return SysVariable.QueryHelper.FillDataTable(stb.ToString(), null);
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Bundles the five lists into one DataSet. Each table is renamed before it is added, so
        /// readers can find it by the names Building, Floor, Room, ConFloor and Com. Every table is
        /// newly filled and each name is distinct, so Tables.Add accepts all of them. If any read
        /// fails, its StarException is caught here and replaced by a new one.
        /// </summary>
        public DataSet BuildingList()
        {
            try
            {
                DataSet ds = new DataSet("BuildingList");
                DataTable dtBuilding = BuildingDT();
                dtBuilding.TableName = "Building";
                DataTable dtFloor = FloorDT();
                dtFloor.TableName = "Floor";
                DataTable dtRoom = RoomDT();
                dtRoom.TableName = "Room";
                DataTable dtConFloor = ConFloorDT();
                dtConFloor.TableName = "ConFloor";
                DataTable dtComList = ComDT();
                dtComList.TableName = "Com";

                ds.Tables.Add(dtBuilding);
                ds.Tables.Add(dtFloor);
                ds.Tables.Add(dtRoom);
                ds.Tables.Add(dtConFloor);
                ds.Tables.Add(dtComList);

                return ds;
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Current door links of one room. FLAG starts as an empty string; SaveRoomDoor later reads
        /// FLAG to decide what to do with each row.
        /// </summary>
        private readonly string _compareRoomDoor = @"
            SELECT ROMID,
                   DEVICEIDX,
                   DOORID,
                   '' FLAG
            FROM   AC_ACC_ROOM_DOOR
            WHERE  ROMID = ?
            ";

        /// <summary>
        /// Finds a different room (ROMID not equal) that already uses the given name.
        /// </summary>
        private readonly string _dupRoom = @"
            SELECT ROMID
            FROM   AC_ACC_ROOM
            WHERE  ROMID <> ? 
            AND    ROMNAME = ?
            ";

        /// <summary>
        /// ROMID is not listed, so the database assigns it; getRoomID reads it back afterwards.
        /// </summary>
        private readonly string _insRoom = @"
            INSERT INTO 
            AC_ACC_ROOM(ROMNAME, BLFID, DESCRIPTION,CMPID)
                VALUES(?,?,?,?)
            ";
        /// <summary>
        /// {0} is used twice, so the new room becomes a root whose path is just its own id, e.g.
        /// ROMID 12 gets ROMPATH 12.
        /// </summary>
        private readonly string _insRoomup = @"
            UPDATE  AC_ACC_ROOM
            SET     ROMPATH = {0}
            WHERE   ROMID = {0} ";

        private readonly string _getRoomID = @"
            SELECT @@IDENTITY
            FROM   AC_ACC_ROOM
            ";

        /// <summary>
        /// Changes only name, building-floor and description; company and the tree columns stay as
        /// they are.
        /// </summary>
        private readonly string _updRoom = @"
            UPDATE AC_ACC_ROOM
            SET    ROMNAME = ?,
                   BLFID = ?,
                   DESCRIPTION = ?
            WHERE  ROMID = ?
            ";

        private readonly string _del_InRoomList = @"
            DELETE FROM AC_ACC_INROOM_LIST
            WHERE  ROMID = {0}
            ";
        /// <summary>
        /// Removes AC_ACC_INROOM rows that no longer have any AC_ACC_INROOM_LIST row, so it must
        /// run after the list rows of the room are deleted.
        /// </summary>
        private readonly string _del_InRoom = @"
            DELETE AC_ACC_INROOM
            WHERE INROMID IN (
	            SELECT INROMID FROM AC_ACC_INROOM
	            WHERE INROMID NOT IN (SELECT INROMID FROM AC_ACC_INROOM_LIST)
            ) ";
        private readonly string _delRoom = @"
            DELETE FROM AC_ACC_ROOM
            WHERE  ROMID = {0}
            ";
        private readonly string _RoomPath = @"
            SELECT  ROMPATH 
            FROM    AC_ACC_ROOM 
            WHERE   ROMID={0}";
        /// <summary>
        /// Sets the moved room's own level, path and parent; {2} is written unquoted, so the text
        /// null stores a database NULL.
        /// </summary>
        private readonly string _RoomFUp1 = @"
            UPDATE  AC_ACC_ROOM 
            SET     ROMLV={0},
                    ROMPATH = '{1}',
                    ROMPARENT = {2} 
            WHERE   ROMID={3} ";
        /// <summary>
        /// Rewrites every descendant of the old path {3}. Levels shift by {0}, and the old prefix
        /// is replaced by {1}. SUBSTRING is 1-based, so starting at old length + 2 skips the old
        /// path and its '/'. Example: old path "4/9" (length 3), descendant "4/9/15" gives
        /// SUBSTRING from 5, that is "15", and the new path is "{1}/15". The node itself does not
        /// match '{3}/%'.
        /// </summary>
        private readonly string _RoomFUp2 = @"
            UPDATE  AC_ACC_ROOM 
            SET     ROMLV= ROMLV + {0},
                    ROMPATH = '{1}/' + SUBSTRING(ROMPATH,{2},LEN(ROMPATH)) 
            WHERE   ROMPATH LIKE '{3}/%' ";

        private readonly string _insRoomDoor = @"
            INSERT INTO 
            AC_ACC_ROOM_DOOR(ROMID, DEVICEIDX, DOORID)
                     VALUES(?,?,?)
            ";

        private readonly string _delRoomDoor = @"
            DELETE FROM AC_ACC_ROOM_DOOR
            WHERE  ROMID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        private readonly string _delAllRoomDoor = @"
            DELETE FROM AC_ACC_ROOM_DOOR
            WHERE  ROMID = ?
            ";

        /// <summary>
        /// Returns the room's current door links with an empty FLAG column.
        /// </summary>
        public DataTable compareRoomDoor(RoomDM roomData)
        {
            try
            {
                OleDbParamList parameters = new OleDbParamList();

                parameters.Add(new OleDbParameter("p_ROMID", OleDbType.Integer)).Value = roomData.ROMID;

                return SysVariable.QueryHelper.FillDataTable(_compareRoomDoor, parameters);
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        /// <summary>
        /// When a primary key value of Room which is specified by a user is duplicated, returns it.
        /// </summary>
        public bool isExistRoom(RoomDM roomData)
        {
            bool isExist = false;

            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("ROMID", OleDbType.VarWChar)).Value = roomData.ROMID;
            parameters.Add(new OleDbParameter("ROMNAME", OleDbType.VarWChar)).Value = roomData.ROMName;

            try
            {
                // The using covers the whole while loop, so the reader is closed once reading ends
                // or fails.
                using (OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_dupRoom, parameters))

                //A primary key value will exist SINGLETON. 
                while(reader.Read())
                {
                    if(reader[0] == null)
                    {
                        isExist = false;
                    }
                    else
                    {
                        isExist = true;
                    }
                }
            }
            catch
            {
                isExist = true;
            }

            return isExist;
        }
        /// <summary>
        /// Gets the ROOMID created by the last insert on this connection.
        /// </summary>
        private int getRoomID(OleDbTransaction transaction)
        {
            try
            {
                // Must run on the same transaction as the insert so that @@IDENTITY sees it; any
                // error returns 0 instead of throwing.
                return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(transaction, _getRoomID));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// INSERT 한다
        /// </summary>
        private void InsertRoom(OleDbTransaction transaction, RoomDM roomData, int cmpid)
        {
            // OLE DB binds ? markers by position, so parameters must be added in column order:
            // name, building-floor, description, company.
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("ROMNAME", OleDbType.VarWChar)).Value = roomData.ROMName;
            parameters.Add(new OleDbParameter("BLFID", OleDbType.Integer)).Value = roomData.BLFID;
            parameters.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = roomData.Description;
            parameters.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = cmpid;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRoom, parameters);
            
            // Stores the new id on roomData before the path update below and before SaveRoomDoor,
            // which both use ROMID.
            roomData.UpdateRoomID(getRoomID(transaction));

            string sQuery = string.Format(_insRoomup, roomData.ROMID);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, sQuery);
        }

        /// <summary>
        /// UPDATE 한다
        /// </summary>
        private void UpdateRoom(OleDbTransaction transaction, RoomDM roomData)
        {
            // The order of the added parameters matches the ? markers: three SET values, then
            // ROMID for the WHERE.
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("ROMNAME", OleDbType.VarWChar)).Value = roomData.ROMName;
            parameters.Add(new OleDbParameter("BLFID", OleDbType.Integer)).Value = roomData.BLFID;
            parameters.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = roomData.Description;
            parameters.Add(new OleDbParameter("ROMID", OleDbType.Integer)).Value = roomData.ROMID;

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updRoom, parameters);
        }

        /// <summary>
        /// DELETE 한다
        /// </summary>
        private void DeleteRoom(OleDbTransaction transaction, int RoomID)
        {
            // Order matters: the room's list rows go first, then the INROOM rows left without list
            // rows, then the room itself.
            string query = string.Format(_del_InRoomList, RoomID);

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, query);

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _del_InRoom);

            query = string.Format(_delRoom, RoomID);

            SysVariable.QueryHelper.ExecuteNonQuery(transaction, query);
        }

        /// <summary>
        /// Moves room Cnode[0] under the node Pnode[0]; only element 0 of each array is read. Each
        /// id is a one-letter prefix plus a number, e.g. "R15" gives 15. A parent starting with "F"
        /// makes the child a root. Everything runs in one transaction, and any failure rolls back
        /// and throws StarException.
        /// </summary>
        public void RoomPathChange(string[] Pnode, string[] Cnode)
        {
            OleDbConnection connection = null;

            OleDbTransaction transaction = null;

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();

                transaction = connection.BeginTransaction();

                int childId = int.Parse(Cnode[0].Substring(1));

                if (Pnode[0].Substring(0, 1) == "F")
                {

                    // Old path of the child; its segment count is its depth, e.g. "4/9" gives
                    // iCount 2.
                    string RoomPath = SysVariable.QueryHelper.ExecuteScalar(string.Format(_RoomPath, childId)).ToString();
                    int iCount = RoomPath.Split('/').Length;

                    // Moving "4/9" to root gives a level change of -2+1 = -1, and descendant
                    // "4/9/15" becomes "9/15" with its level reduced by 1.
                    string query = string.Format(_RoomFUp2, (-iCount) + 1, childId, RoomPath.Length + 2, RoomPath.Replace("'", "''"));
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, query);

                    // The child becomes a root: level 1, path equal to its own id, e.g. "9", and a
                    // NULL parent.
                    query = string.Format(_RoomFUp1, 1, childId, "null", childId);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, query);
                }
                else  
                {
                    int parentId = int.Parse(Pnode[0].Substring(1));

                    // The parent's path and depth, e.g. "7" gives PiCount 1.
                    string PRoomPath = SysVariable.QueryHelper.ExecuteScalar(string.Format(_RoomPath, parentId)).ToString();
                    int PiCount = PRoomPath.Split('/').Length;

                    string RoomPath = SysVariable.QueryHelper.ExecuteScalar(string.Format(_RoomPath, childId)).ToString();
                    int iCount = RoomPath.Split('/').Length;
                    
                    // Example: parent "7", child "4/9". The level change is 1-2+1 = 0, the new
                    // prefix is "7/9", and "4/9/15" becomes "7/9/15".
                    string query = string.Format(_RoomFUp2, (PiCount - iCount) + 1, (PRoomPath + "/" + childId).Replace("'", "''"), RoomPath.Length + 2, RoomPath.Replace("'", "''"));
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, query);

                    // The child gets the parent's depth + 1, e.g. 2, along with the path "7/9" and
                    // ROMPARENT 7.
                    query = string.Format(_RoomFUp1, PiCount + 1, (PRoomPath + "/" + childId).Replace("'", "''"), parentId, childId);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, query);
                }

                transaction.Commit();
            }
            catch
            {
                // Connection becomes null once the transaction has completed, so Rollback is only
                // tried on a live transaction.
                if(transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
            finally
            {
                if(transaction != null)
                {
                    transaction.Dispose();
                }
                if(connection != null)
                {
                    connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Applies one change per row by FLAG: "INSERT" adds the link, "UPDATE" leaves it, and any
        /// other value, including the empty FLAG from compareRoomDoor, deletes it. The parameter
        /// list is reused and cleared after each row so that each statement gets exactly three
        /// values.
        /// </summary>
        private void SaveRoomDoor(OleDbTransaction transaction, RoomDM roomData, DataTable dt)
        {
            OleDbParamList parameters = new OleDbParamList();

            foreach(DataRow dr in dt.Rows)
            {
                parameters.Add(new OleDbParameter("p_ROMID", OleDbType.Integer)).Value = roomData.ROMID;
                // DEVICEIDX and DOORID must exist as columns in dt, or the indexer throws and the
                // whole save rolls back.
                parameters.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = dr["DEVICEIDX"];
                parameters.Add(new OleDbParameter("p_RDRID", OleDbType.Integer)).Value = dr["DOORID"];

                if(dr["FLAG"].Equals("INSERT"))
                {
                    // FillDataTable is used to run the INSERT and DELETE on the transaction, and
                    // the returned table is ignored.
                    SysVariable.QueryHelper.FillDataTable(transaction, _insRoomDoor, parameters);
                }
                else if(dr["FLAG"].Equals("UPDATE"))
                {
                    // DO NOTHING
                }
                else
                {
                    SysVariable.QueryHelper.FillDataTable(transaction, _delRoomDoor, parameters);
                }

                parameters.Clear();
            }
        }

        /// <summary>
        /// Removes every door link of the room on the caller's transaction.
        /// </summary>
        private void DeleteRoomDoor(OleDbTransaction transaction, RoomDM roomData)
        {
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("p_ROMID", OleDbType.Integer)).Value = roomData.ROMID;

            SysVariable.QueryHelper.FillDataTable(transaction, _delAllRoomDoor, parameters);

            parameters.Clear();
        }

        /// <summary>
        /// ROMID 0 marks a room not yet stored.
        /// </summary>
        public ActionResult Save(RoomDM roomData, DataTable dtRoomDoor ,int cmpid)
        {
            if(roomData.ROMID == 0)
            {
                return Insert(roomData, dtRoomDoor, cmpid);              
            }
            else
            {
                return Update(roomData, dtRoomDoor);
            }
        }

        /// <summary>
        /// 새로운 Entity 삽입한다
        /// </summary>
        private ActionResult Insert(RoomDM roomData, DataTable dtRoomDoor , int cmpid)
        {
            OleDbConnection connection = null;

            OleDbTransaction transaction = null;

            // This preset result still carries ROMID 0; it is replaced after the commit, once
            // InsertRoom has set the real id.
            ActionResult returnValue = new ActionResult("Info_Action_Succeed", roomData.ROMID);
            returnValue.Message.AddMessagePiece("@@Value", roomData.ROMName);

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();

                transaction = connection.BeginTransaction();

                InsertRoom(transaction, roomData, cmpid);

                // With a null table the new room is saved without door links.
                if (dtRoomDoor != null)
                {
                    SaveRoomDoor(transaction, roomData, dtRoomDoor);
                }

                transaction.Commit();
                returnValue = new ActionResult("Info_Action_Succeed", roomData.ROMID);
                returnValue.Message.AddMessagePiece("@@Value", roomData.ROMName);
            }
            catch
            {
                // On any failure nothing inserted stays, and the caller gets "Err_Action_Failed"
                // with the room name.
                if(transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                returnValue = new ActionResult("Err_Action_Failed");
                returnValue.Message.AddMessagePiece("@@Value", roomData.ROMName);
            }
            finally
            {
                if(transaction != null)
                {
                    transaction.Dispose();
                }
                if(connection != null)
                {
                    connection.Dispose();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// 기존 Entity 변경한다
        /// </summary>
        private ActionResult Update(RoomDM roomData, DataTable dtRoomDoor)
        {
            OleDbConnection connection = null;

            OleDbTransaction transaction = null;

            ActionResult returnValue = new ActionResult("Info_Action_Succeed", roomData.ROMID);
            returnValue.Message.AddMessagePiece("@@Value", roomData.ROMName);

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();

                transaction = connection.BeginTransaction();

                UpdateRoom(transaction, roomData);

                // A non-null table applies the per-row FLAG changes; a null table removes all of
                // the room's door links.
                if (dtRoomDoor != null)
                {
                    SaveRoomDoor(transaction, roomData, dtRoomDoor);
                }
                else
                {
                    DeleteRoomDoor(transaction, roomData);
                }
                transaction.Commit();
            }
            catch
            {
                if(transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                returnValue = new ActionResult("Err_Action_Failed");
                returnValue.Message.AddMessagePiece("@@Value", roomData.ROMName);
            }
            finally
            {
                if(transaction != null)
                {
                    transaction.Dispose();
                }
                if(connection != null)
                {
                    connection.Dispose();
                }
            }

            return returnValue;
        }
        #endregion

        #region Delete
        /// <summary>
        /// 기존 Entity 삭제한다.
        /// </summary>
        public ActionResult Delete(int RoomID, RoomDM roomdata)
        {
            OleDbConnection connection = null;

            OleDbTransaction transaction = null;

            ActionResult returnValue = new ActionResult("Info_Action_Succeed");
            returnValue.Message.AddMessagePiece("@@Value", roomdata.ROMName);

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();

                transaction = connection.BeginTransaction();

                // Room deletion and the clean-up of its in-room rows commit or roll back together.
                DeleteRoom(transaction, RoomID);

                transaction.Commit();
            }
            catch
            {
                if(transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                returnValue = new ActionResult("Err_Action_Failed");
                returnValue.Message.AddMessagePiece("@@Value", roomdata.ROMName);
            }
            finally
            {
                if(transaction != null)
                {
                    transaction.Dispose();
                }
                if(connection != null)
                {
                    connection.Dispose();
                }
            }

            return returnValue;
        }

        /// <summary>
        /// 기존 Entity 삭제한다.
        /// </summary>
        public ActionResult Delete(int[] RoomID)
        {
            OleDbConnection connection = null;

            OleDbTransaction transaction = null;

            ActionResult returnValue = new ActionResult("Info_Action_Succeed");
            returnValue.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Room"));

            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);

                connection.Open();

                transaction = connection.BeginTransaction();

                foreach(int i in RoomID)
                {
                    DeleteRoom(transaction, i);
                }
                transaction.Commit();
            }
            catch
            {
                if(transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                returnValue = new ActionResult("Err_Action_Failed");
                returnValue.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_Room"));
            }
            finally
            {
                if(transaction != null)
                {
                    transaction.Dispose();
                }
                if(connection != null)
                {
                    connection.Dispose();
                }
            }
            return returnValue;
        }
        #endregion

        /// <summary>
        /// Returns the application company only, or every company except id 0 when CompanyId is 0.
        /// </summary>
        public DataTable GetCompany()
        {
            DataTable dtCompany = new DataTable();
            try
            {
              

               StringBuilder stb = new StringBuilder(_selCompany);

               if(SysEnv.Application.CompanyId != 0)
               {
                   stb.AppendFormat(" WHERE CMPID = {0} ",  SysEnv.Application.CompanyId);
               }
               else
               {
                   // The base text ends in a newline, so no leading space is needed before WHERE.
                   stb.Append("WHERE CMPID NOT IN(0)");
               }

                dtCompany = SysVariable.QueryHelper.FillDataTable(stb.ToString());

                return dtCompany;
                
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
    }
}
