/*
 * Reads the lists an in-room monitoring screen needs: a company's in-room groups, the rooms
 * assigned to a group with building and floor names, the readers on the doors of a room and its
 * adjacent rooms, a reader's index, and the card log. Ids are written into the SQL with
 * string.Format; only the reader lookup binds a parameter. Failures in every method except
 * get_Reader are replaced by a StarException with the "INFO_ACTION_FAILED" key, while get_Reader
 * returns 0 instead.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.Monitoring.InRoomMonitoring
{
    public class InRoomMonitoringDAL
    {
        readonly private string _InRoomList = @"
            SELECT  INROMID,
                    INROMNAME,
                    DESCRIPTION 
            FROM    AC_ACC_INROOM
            WHERE   CMPID = {0}";

        /// <summary>
        /// These are comma joins, so a room appears only if its room, building-floor, building and
        /// floor rows all exist.
        /// </summary>
        readonly private string _RoomList = @"
            SELECT	A.ROMID,
                    ROMNAME,
                    B.BLFID,
                    D.BLDNAME,
                    E.FLRNAME 
            FROM	AC_ACC_INROOM_LIST A,
                    AC_ACC_ROOM B,
                    SA_SYS_BUILDING_FLOOR C,
                    SA_SYS_BUILDING D,
                    SA_SYS_FLOOR E
            WHERE	A.CMPID = {0}
            AND		A.INROMID= {1}
            AND		A.ROMID = B.ROMID
            AND		B.BLFID = C.BLFID
            AND		C.BLDID = D.BLDID
            AND		C.FLRID = E.FLRID";

        readonly private string _MY_Reader = @"
            SELECT  A.ROMID,
                    B.DOORID,
                    INREADER AS IN_READER,
                    OUTREADER AS OUT_READER
            FROM	AC_ACC_ROOM_DOOR A,
                    T_SYS_DEVICE_DR B
            WHERE	A.ROMID = {0}
            AND		A.DOORID = B.DOORID";

        /// <summary>
        /// Lists the doors of rooms whose ROMPARENT is the given room. INREADER and OUTREADER are
        /// aliased the other way round from _MY_Reader, so the three tables in get_ReaderList share
        /// column names while the direction is swapped for these doors.
        /// </summary>
        readonly private string _Child_Reader = @"
            SELECT  A.ROMID,
                    B.DOORID,
                    INREADER AS OUT_READER,
                    OUTREADER AS IN_READER
            FROM	AC_ACC_ROOM A,
                    AC_ACC_ROOM_DOOR B,
                    T_SYS_DEVICE_DR C
            WHERE	A.ROMPARENT = {0}
            AND		A.ROMID = B.ROMID
            AND		B.DOORID = C.DOORID";

        /// <summary>
        /// Filters on the given room but returns the doors of its parent room. The ROMID column
        /// therefore holds the given room, not the room that owns DOORID. The reader aliases are
        /// swapped as in _Child_Reader.
        /// </summary>
        readonly private string _Parent_Reader = @"
            SELECT  A.ROMID,
                    B.DOORID,
                    INREADER AS OUT_READER,
                    OUTREADER AS IN_READER
            FROM	AC_ACC_ROOM A,
                    AC_ACC_ROOM_DOOR B,
                    T_SYS_DEVICE_DR C
            WHERE	A.ROMID = {0}
            and		A.ROMPARENT = B.ROMID
            AND		B.DOORID = C.DOORID";

        readonly private string _Reader_IDX = @"
            SELECT  READERIDX 
            FROM    T_SYS_DEVICE_DR_RD
            WHERE   READERID = ?";

        readonly private string _Card_Log = @"
            SELECT  CARDNO,
                    READERIDX 
            FROM    VIEW_CARD_LOG";

        public InRoomMonitoringDAL() { }

        public DataTable get_InRoomCombo(int cmpid)
        {

            try
            {
                string SQL = string.Format(_InRoomList, cmpid);
                return SysVariable.QueryHelper.FillDataTable(SQL, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        /// <summary>
        /// Company id 0 is excluded from every result of this query.
        /// </summary>
        private const string _selCompany = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY  WHERE CMPID NOT IN(0) 
";
        public DataTable GetCompany()
        {

            DataTable dt = new DataTable();

            try
            {
                StringBuilder builder = new StringBuilder(_selCompany);
                // A non-zero application company restricts the list to that single company; 0
                // lists all companies except id 0.
                if (SysEnv.Application.CompanyId != 0)
                {
                    builder.AppendFormat(" AND CMPID = {0} ", SysEnv.Application.CompanyId);
                }


                dt = SysVariable.QueryHelper.FillDataTable(builder.ToString());


                return dt;

            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        public DataTable get_RoomList(int cmpid, int in_roomid)
        {

            try
            {
                string SQL = string.Format(_RoomList, cmpid, in_roomid);

                return SysVariable.QueryHelper.FillDataTable(SQL, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        public DataSet get_ReaderList(int roomid)
        {

            try
            {
                // The result tables are in a fixed order: own doors, child rooms' doors, then the
                // parent room's doors, and callers read them by position. A failure in any of the
                // three queries discards the whole set.
                DataSet dataSet = new DataSet();
                string SQL = string.Format(_MY_Reader, roomid);

                dataSet.Tables.Add(SysVariable.QueryHelper.FillDataTable(SQL, null));

                SQL = string.Format(_Child_Reader, roomid);
                dataSet.Tables.Add(SysVariable.QueryHelper.FillDataTable(SQL, null));

                SQL = string.Format(_Parent_Reader, roomid);
                dataSet.Tables.Add(SysVariable.QueryHelper.FillDataTable(SQL, null));

                return dataSet;
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        public int get_Reader(string RDNO)
        {
            try
            {
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_Readerid", OleDbType.VarWChar)).Value = RDNO;
                // A failed query or conversion, such as an index above the Int16 maximum of 32767,
                // is caught and gives 0.
                return Convert.ToInt16(SysVariable.QueryHelper.ExecuteScalar(_Reader_IDX, param));
            }
            catch
            {
                return 0;
            }
        }
        public DataTable get_Card_Log()
        {

            try
            {
                return SysVariable.QueryHelper.FillDataTable(_Card_Log);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }
    }
}
