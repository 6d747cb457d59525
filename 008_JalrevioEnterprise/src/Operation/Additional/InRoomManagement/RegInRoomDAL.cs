/*
 * Reads and writes AC_ACC_INROOM rows and their AC_ACC_INROOM_LIST room links through
 * SysVariable.QueryHelper. Most of the SQL is built by string.Format from the query constants
 * below. For reads, company id 0 stands for all companies: it becomes the LIKE wildcard '%', or
 * the company filter is dropped. Save and both Delete overloads each open their own
 * OleDbConnection and transaction and hand it to the private insert, update and delete helpers.
 * They commit once at the end and roll back on any exception. Search returns a two-table DataSet
 * whose tables are related on INROMID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Operation.Additional.InRoomManagement
{
    /// <summary>
    /// Holds no mutable state, only read-only query texts, so each method depends only on its
    /// arguments, SysVariable and SysEnv.
    /// </summary>
    public class RegInRoomDAL
    {
        #region 쿼리문

        /// <summary>
        /// The text ends in a newline, which separates it from the WHERE clause that GetCompany
        /// appends without a leading space in its all-companies branch.
        /// </summary>
        private const string _selCompany = @"
SELECT CMPID, CMPNAME 
FROM C_PSN_COMPANY
";

        //반파리명 체크 쿼리
        private readonly string _Exist_InRoom = @"
            SELECT COUNT(INROMNAME) FROM AC_ACC_INROOM WHERE INROMNAME ='{0}' AND CMPID='{1}' AND INROMID <> '{2}'
        ";

        //입실파리명 Combo List Data 호출    쿼리
        private readonly string _Get_InRoomCombo = @"
            SELECT InROMID,
                   InROMNAME,
                   DESCRIPTION,
                   CMPID
            FROM   AC_ACC_INROOM
            WHERE  CMPID like '{0}'
            ORDER  BY InROMID
            ";

        //입실파리명 Combo List Data 호출    쿼리
        private readonly string _SER_Sel_InRoomCombo = @"
            SELECT InROMID,
                   InROMNAME,
                   DESCRIPTION,
                   CMPID
            FROM   AC_ACC_INROOM
            WHERE  CMPID like '{0}'
            AND    INROMID IN ({1})
            ORDER  BY InROMID
            ";

        //입실파리 인덱스...
        private readonly string _Get_InRoomID = @"
            SELECT MAX(InROMID)
            FROM   AC_ACC_INROOM
            ";

        // 룸 리스트 가져오기
        private readonly string _Get_ROOM_LIST = @"
           SELECT  ROMID,
                   ROMNAME,
                   BLDNAME,
                   FLRNAME,
                   CMPID
            FROM   AC_ACC_ROOM A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
			WHERE  ROMID NOT IN (SELECT ROMID 
								 FROM	AC_ACC_INROOM_LIST	 
							     WHERE  CMPID = {0}
								 AND	CMPID = {1})
			{2}
            ";

        // 등록된 룸 리스트 가져오기
        private readonly string _Get_REG_ROOM_LIST = @"
           SELECT  ROMID,
                   ROMNAME,
                   BLDNAME,
                   FLRNAME,
                   CMPID
            FROM   AC_ACC_ROOM A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
			WHERE  ROMID IN (SELECT ROMID 
								 FROM	AC_ACC_INROOM_LIST	 
							     WHERE  INROMID like '{0}'
								 AND	CMPID	like '{1}')
			{2}
            ";

        //입실파리명insert 쿼리
        private readonly string _Insert_InRoom = @"
            INSERT INTO 
            AC_ACC_INROOM (InROMNAME,DESCRIPTION,CMPID)
            VALUES(?,?,?);
            ";

        //입실파리명insert 쿼리
        private readonly string _Insert_InRoom_list = @"
            INSERT INTO 
            AC_ACC_INROOM_LIST (InROMID,ROMID,CMPID)
            VALUES({0},{1},{2});
            ";

        //입실파리명Update 쿼리
        private readonly string _Update_InRoom = @"
            UPDATE  AC_ACC_INROOM
            SET     InROMNAME = '{0}',
                    DESCRIPTION = '{1}',
                    CMPID = {2}
            WHERE   InROMID={3};
            ";

        //입실파리명Delete 쿼리
        private readonly string _Del_InRoomCombo = @"
            DELETE  FROM     AC_ACC_INROOM
            WHERE       CMPID = {0}
            AND         InROMID = {1}
            ";

        //입실파리명Delete 쿼리
        private readonly string _Del_InRoomCombo_LIST = @"
            DELETE  FROM   AC_ACC_INROOM_LIST
            WHERE       CMPID = {0}
            AND         InROMID = {1}
            ";

        //상단 테이블 검색
        private readonly string _SER_Top_Table = @"
            SELECT CAST(0 AS BIT) ""SELECT"",
                   InROMID,
                   InROMNAME AS INROMNM,
                   DESCRIPTION AS DS
            FROM   AC_ACC_INROOM
            WHERE  CMPID like '{0}'
            AND    INROMNAME LIKE N'%{1}%'
            ORDER  BY InROMID
            ";
        //하단 테이블 검색
        private readonly string _SER_Sub_Table = @"
                SELECT	INROMID,
		                A.ROMID AS ROMID,
		                B.ROMNAME AS ROMNM,
		                BLDNAME, 
		                FLRNAME,
		                DESCRIPTION AS DS
                FROM	AC_ACC_INROOM_LIST A
		                LEFT OUTER JOIN AC_ACC_ROOM B ON A.ROMID = B.ROMID
		                LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C ON B.BLFID = C.BLFID
		                LEFT OUTER JOIN SA_SYS_BUILDING D ON C.BLDID = D.BLDID
		                LEFT OUTER JOIN SA_SYS_FLOOR E ON C.FLRID = E.FLRID
                WHERE	A.CMPID like '{0}' 
                AND     A.INROMID IN (SELECT INROMID FROM AC_ACC_INROOM WHERE CMPID like '{0}' AND INROMNAME LIKE N'%{1}%')";


        #endregion

        /// <summary>
        /// 문자열 값의 작은따옴표를 이스케이프 합니다
        /// </summary>
        private static string Quote(string value)
        {
            // Doubling each single quote keeps a value inside the quoted '{0}' literal it is
            // formatted into, so A'B becomes A''B; null stays null, and string.Format then writes
            // it as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 이름 중복체크
        /// <summary>
        /// 입실파리 이름을 체크 합니다
        /// </summary>
        public bool Exist_InRoom(string inroomname, int cmpid, int m_InRoomID)
        {
            try
            {
                // The third placeholder excludes the row being edited, so saving row 5 under its
                // current name gives INROMID <> '5' and a count of 0 instead of a false duplicate.
                string SQL = string.Format(_Exist_InRoom, Quote(inroomname), cmpid, m_InRoomID);
                // The COUNT result is compared as text, so only the string "0" means the name is
                // free in that company.
                string inroomlist = SysVariable.QueryHelper.ExecuteScalar(SQL).ToString();

                if (inroomlist == "0")
                {
                    return false;
                }
                return true;
            }
            catch
            {
                // Any failure, including a null scalar, makes the method return false, the same
                // answer as a free name.
                return false;
            }
        }
        #endregion

        #region 조회
        /// <summary>
        /// 입실파리 Combo Select - m_inroomcombo
        /// </summary>
        public DataTable selectInRoomCombo(int cmpid)
        {
            try
            {
                string m_CmpId = Convert.ToString(cmpid);
                // Company 0 becomes '%', so CMPID like '%' matches every company; any other id
                // matches only its own text.
                if (m_CmpId == "0")
                {
                    m_CmpId = "%";
                }
                // _Get_InRoomCombo has only a {0} placeholder, so the extra empty argument is
                // ignored.
                string SQL = string.Format(_Get_InRoomCombo, m_CmpId, "");
                return SysVariable.QueryHelper.FillDataTable(SQL);
            }
            catch
            {
                // Every failure is rethrown as a StarException with the INFO_ACTION_FAILED key,
                // and the original exception is dropped.
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        /// <summary>
        /// 검색 조건을 포함한 입실 파티 조회
        /// <param name="cmpid">회사 ID</param>
        /// <param name="search">검색 조건 (null일 경우 조건 없이 조회)</param>
        /// </summary>
        public DataTable selectInRoomCombo(int cmpid, SearchInRoomDM search)
        {
            try
            {
                string m_CmpId = Convert.ToString(cmpid);
                if (m_CmpId == "0")
                {
                    m_CmpId = "%";
                }
                string SQL;
                if (search == null)
                {
                    // With no search object, this gives the same result as the one-argument
                    // overload.
                    SQL = string.Format(_Get_InRoomCombo, m_CmpId);
                    return SysVariable.QueryHelper.FillDataTable(SQL);
                }

                // The IN list holds the ids of the groups whose name contains the searched name,
                // as the search's sub table does.
                SQL = string.Format(_SER_Sel_InRoomCombo, m_CmpId, "SELECT INROMID FROM AC_ACC_INROOM WHERE INROMNAME LIKE ?");
                // OLE DB binds ? placeholders by position, so this single parameter fills the ? in
                // the IN subquery, and its name is not used for matching.
                OleDbParamList param = new OleDbParamList();
                // Wrapping the name in % gives a contains match, so "A1" matches "XA12"; a null
                // InRoomName yields "%%", which matches every name.
                param.Add(new OleDbParameter("p_INROMNAME", OleDbType.VarWChar)).Value = "%" + search.InRoomName + "%";
                return SysVariable.QueryHelper.FillDataTable(SQL, param);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }

        /// <summary>
        /// 입실파리명 ID Select
        /// </summary>
        private int getRoomID(OleDbTransaction transaction)
        {
            try
            {
                // Runs inside the caller's transaction, so it sees the row InsertRoom has just
                // added, and InsertRoom takes this maximum as that row's id. A result that is not
                // an Int32, or is null, fails the cast and comes back as 0.
                return (int)SysVariable.QueryHelper.ExecuteScalar(transaction, _Get_InRoomID);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Room 리스트 - m_inroomlist
        /// </summary>
        public DataTable Roomlist(int m_RoomID, int m_CmpID)
        {
            string m_CmpSearch;
            // For company 3 this appends "AND  CMPID = 3" to the outer query; m_RoomID plays no
            // part in this method.
            m_CmpSearch = string.Format(@"AND  CMPID = {0}", m_CmpID);
            if (m_CmpID == 0) { m_CmpSearch = ""; }
            // Both subquery placeholders take m_CmpID, so only rooms with no link row for that
            // company are listed. With company 0 the outer filter is blank.
            string SQL = string.Format(_Get_ROOM_LIST, m_CmpID, m_CmpID, m_CmpSearch);
            return SysVariable.QueryHelper.FillDataTable(SQL);
        }

         /// <summary>
        /// 등록된 Room 리스트 - m_inroomlist
        /// </summary>
        public DataTable RegRoomlist(int m_RoomID, int m_CmpID)
        {
            // A group id of 0 becomes '%' so rooms linked to any group are listed; for example,
            // group 7 and company 2 list the rooms linked to group 7 in company 2, filtered again
            // by CMPID like '2'.
            string m_RmID = Convert.ToString(m_RoomID);
            string m_CmpId = Convert.ToString(m_CmpID);
            if (m_RmID == "0") { m_RmID = "%"; }
            string m_CmpSearch;
                m_CmpSearch = string.Format(@"AND		CMPID like '{0}'", m_CmpID);
            // Company 0 only removes the outer filter; the subquery still receives the text "0".
            if (m_CmpId == "0") { m_CmpSearch = ""; }
            string SQL = string.Format(_Get_REG_ROOM_LIST, m_RmID, m_CmpId, m_CmpSearch);
            return SysVariable.QueryHelper.FillDataTable(SQL);
        }
        #endregion

        #region 추가, 수정, 삭제
        /// <summary>
        /// 입실파리 추가
        /// </summary>
        private int InsertRoom(OleDbTransaction transaction, string roomName
            , string roomEtc, int cmpid)
        {
            // The ? values are bound in the order of the VALUES list (name, description, company),
            // so the Add order must match; the parameter names are not used.
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("ROMNAME", OleDbType.VarWChar)).Value = roomName;
            param.Add(new OleDbParameter("DESCRIPTION", OleDbType.VarWChar)).Value = roomEtc;
            param.Add(new OleDbParameter("CMPID", OleDbType.Integer)).Value = cmpid;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _Insert_InRoom, param);

            // The INSERT does not return the new id, so it is read back as the table maximum
            // inside the same transaction.
            return getRoomID(transaction);
        }
        /// <summary>
        /// 입실파리에 해당 파티생성
        /// </summary>
        private void InsertRoomList(OleDbTransaction transaction, int cmpid, int inRomID, int[] roomlist )
        {
            string SQL;
           
            // Each room id gets its own INSERT on the caller's transaction. An empty array inserts
            // nothing, and a null array throws here, which sends Save into its rollback.
            foreach ( int RoomId in roomlist)
            {
                SQL = string.Format(_Insert_InRoom_list, inRomID, RoomId, cmpid);
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, SQL);
                            
            }
        }
        /// <summary>
        /// 입실파리 수정
        /// </summary>
        private void UPDATERoom(OleDbTransaction transaction, 
            string roomName, string roomEtc, int cmpid, int inRomID)
        {
            // Name and description are quoted for their string literals, while the int ids are
            // formatted directly. CMPID is overwritten as well, so saving under another company
            // moves the row to it.
            string SQL = string.Format(_Update_InRoom, Quote(roomName), Quote(roomEtc), cmpid, inRomID);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, SQL);
        }
        /// <summary>
        /// 입실파리 삭제
        /// </summary>
        private void DeleteRoom(OleDbTransaction transaction, int cmpid, int inRomID)
        {
            // Matches on both company and id, so a row stored under another company is not
            // affected.
            string SQL = string.Format(_Del_InRoomCombo, cmpid, inRomID);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, SQL);
        }
        /// <summary>
        /// 입실파리 리스트 삭제
        /// </summary>
        private void DeleteRoomList(OleDbTransaction transaction, int cmpid, int inRomID)
        {
            string SQL = string.Format(_Del_InRoomCombo_LIST, cmpid, inRomID);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, SQL);
        }
        /// <summary>
        /// The company an in-room group was saved under.
        /// </summary>
        private int GetInRoomCompany(OleDbTransaction transaction, int inRomID)
        {
            OleDbParamList param = new OleDbParamList();
            // Uses the caller's transaction, so the lookup runs on the same connection as the
            // batch's deletes.
            param.Add(new OleDbParameter("p_InRomID", OleDbType.Integer)).Value = inRomID;
            return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(transaction, "SELECT CMPID FROM AC_ACC_INROOM WHERE INROMID = ?", param));
        }
        #endregion

        #region Search

        public DataSet Search(int cmpid, SearchInRoomDM search)
        {
            // Table one lists the matching groups with a SELECT bit column that starts as false;
            // table two lists the rooms linked to them.
            DataSet ds = new DataSet();
            DataTable table1 = new DataTable();
            DataTable table2 = new DataTable();

            string SQL;
            try
            {
                string m_CmpId = Convert.ToString(cmpid);
                if (m_CmpId == "0") { m_CmpId = "%"; }
                if (search == null)
                {
                    // With no search the name pattern is %%, so all groups of the company and all
                    // of their rooms are returned.
                    SQL = string.Format(_SER_Top_Table, m_CmpId, "");
                    table1 = SysVariable.QueryHelper.FillDataTable(SQL);
                    SQL = string.Format(_SER_Sub_Table, m_CmpId, "");
                }
                else
                {
                    // Both tables are filtered by the same company text, so company zero uses the
                    // wildcard in each query.
                    SQL = string.Format(_SER_Top_Table, m_CmpId, Quote(search.InRoomName));
                    table1 = SysVariable.QueryHelper.FillDataTable(SQL);
                    // The sub query repeats the same name filter in its subquery, so it lists only
                    // rooms of groups that appear in table one.
                    SQL = string.Format(_SER_Sub_Table, m_CmpId, Quote(search.InRoomName));
                }

                table2 = SysVariable.QueryHelper.FillDataTable(SQL);

                ds.Tables.Add(table1);
                ds.Tables.Add(table2);
                // Adding the relation also creates constraints, so each INROMID must appear only
                // once in table one and each child INROMID must exist there; any mismatch throws,
                // and the method returns null.
                ds.Relations.Add("dsLoop", ds.Tables[0].Columns["INROMID"], ds.Tables[1].Columns["INROMID"]);
                return ds;
            }
            catch
            {
                // Every failure returns null rather than throwing, so callers must check the
                // result.
                return null;
            }

        }

        #endregion

        #region 저장
        public ActionResult Save(ref int roomid, string roomName, string roomETC, int cmpid, int[] roomlist)
        {
            // roomid is passed by ref. On entry, 0 means insert, and on success it receives the
            // new id.
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            ActionResult result;
            try
            {
                conn = new OleDbConnection(
                    SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                // The group row and its link rows share this one transaction, so they commit or
                // roll back together.
                transaction = conn.BeginTransaction();

                if (roomid == 0)
                {
                    roomid = InsertRoom(transaction, roomName, roomETC, cmpid);
                }
                else
                {
                    UPDATERoom(transaction, roomName, roomETC, cmpid, roomid);
                }
                // Link rows are deleted and then rewritten, so the array replaces the stored set:
                // stored rooms {1,2} saved with {2,3} end as {2,3}.
                DeleteRoomList(transaction, cmpid, roomid);
                InsertRoomList(transaction, cmpid, roomid, roomlist);
                transaction.Commit();

                result = new ActionResult("INFO_ACTION_SUCCEED", roomid);
                result.Message.AddMessagePiece("@@Value", roomName);
            }
            catch
            {
                // 트랜잭션이 있을 경우 실패시 RollBack
                if (transaction != null && transaction.Connection != null)
                {
                    // A transaction's Connection is null once it has committed or rolled back, so
                    // this check skips Rollback when the failure came after Commit.
                    transaction.Rollback();
                }
                // The caller's id is cleared even in update mode, so after any failure the caller
                // sees 0.
                roomid = 0;
                result = new ActionResult("ERR_ACTION_FAILED");
                result.Message.AddMessagePiece("@@Value", roomName);
            }
            finally
            {
                // The transaction is disposed before the connection it belongs to.
                if (transaction != null) transaction.Dispose();
                if (conn != null) conn.Dispose();
            }
            return result;

        }
        #endregion

        #region 삭제 액션

        // 진입파티 삭제
        public ActionResult Delete(int m_RoomID, int m_CmpID, string m_InRoomNm)
        {
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            ActionResult result;
            // The success result is built before any work starts and is replaced only in the
            // catch.
            result = new ActionResult("INFO_ACTION_SUCCEED");
            result.Message.AddMessagePiece("@@Value", m_InRoomNm);
            try
            {
                conn = new OleDbConnection(
                    SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                transaction = conn.BeginTransaction();

                // Room list rows are removed before the group row, as in the batch delete.
                DeleteRoomList(transaction, m_CmpID, m_RoomID);
                // The group row and its link rows are matched on the same company, so an id stored
                // under another company deletes nothing and still reports success.
                DeleteRoom(transaction, m_CmpID, m_RoomID);

                transaction.Commit();
            }
            catch
            {
                // 트랜잭션이 있을 경우 실패시 RollBack
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("ERR_ACTION_FAILED");

                result.Message.AddMessagePiece("@@Value", m_InRoomNm);
            }
            finally
            {
                // Disposing the connection also releases its transaction.
                if (conn != null) conn.Dispose();
            }
            return result;
        }
        #endregion

        #region 리스트 삭제 액션

        // 진입파티 리스트 삭제
        public ActionResult Delete(int[] m_RoomID, int m_CmpID)
        {
            OleDbConnection conn = null;
            OleDbTransaction transaction = null;
            ActionResult result;
            result = new ActionResult("INFO_ACTION_SUCCEED");
            // The message piece is the localized Cmn_InRoom form text rather than a single group
            // name, since many ids may be deleted.
            result.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_InRoom"));

            try
            {
                conn = new OleDbConnection(
                    SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                transaction = conn.BeginTransaction();


                foreach (int RomId in m_RoomID)
                {
                    // Room list rows are removed before the group row for each id, so no list row
                    // is left pointing at a deleted group. All ids share one transaction, so one
                    // failure undoes every delete. With all companies chosen (0), as the search
                    // lists them, each group is deleted under its own company.
                    int cmpId = m_CmpID != 0 ? m_CmpID : GetInRoomCompany(transaction, RomId);
                    DeleteRoomList(transaction, cmpId, RomId);
                    DeleteRoom(transaction, cmpId, RomId);
                   
                }

                // Only this single Commit makes the deletes permanent; an exception before it
                // leaves nothing deleted.
                transaction.Commit();
            }
            catch
            {
                // 트랜잭션이 있을 경우 실패시 RollBack
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                result = new ActionResult("ERR_ACTION_FAILED");

                result.Message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm("Cmn_InRoom"));
            }
            finally
            {
                // The transaction is disposed before its connection, as in Save.
                if (transaction != null) transaction.Dispose();
                if (conn != null) conn.Dispose();
            }
            return result;
        }
        #endregion


        public DataTable GetCompany()
        {
            DataTable dt = new DataTable();

            try
            {
                StringBuilder sbSql = new StringBuilder(_selCompany);

                // The filter comes from SysEnv.Application.CompanyId, not from an argument. A set
                // id returns only that company, and 0 returns every company except id 0.
                if (SysEnv.Application.CompanyId != 0)
                {
                    sbSql.AppendFormat(" WHERE CMPID = {0} ", SysEnv.Application.CompanyId);
                }
                else
                {
                    sbSql.Append("WHERE CMPID NOT IN(0)");
                }


                dt = SysVariable.QueryHelper.FillDataTable(sbSql.ToString());

                return dt;
            }
            catch
            {
                // Failures are rethrown as a StarException with INFO_ACTION_FAILED.
                throw new StarException(SysVariable.Localizer, "INFO_ACTION_FAILED");
            }
        }
    }
}
