/*
 * Stores and reads holiday groups (SA_ACC_HOLIDAYGROUP) and their dated holidays (SA_ACC_HOLIDAY)
 * through positional OleDb queries run by SysVariable.QueryHelper. Save sends a HolidayDM down one
 * of two paths. The insert path writes the group row and then one holiday row per HolInfo row. The
 * update path deletes the group's holidays, updates the group row and reinserts HolInfo, all in
 * one transaction. Deletes, single or batched, remove time-code rows, then holidays, then the
 * group row in one transaction, and report through ActionResult message keys instead of throwing.
 * Reads return DataTables, ArrayLists, or DataSets that link groups to holidays on HOLGRPID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;
using OleDbParamList = Jalrevio.Data.QueryHelper.OleDbParamList;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday
{
    /// <summary>
    /// Holds no instance state beyond constant SQL: every method builds its own parameter list, and
    /// each write method opens its own connection and transaction per call, so separate calls share
    /// nothing but the database.
    /// </summary>
    public class RegHolidayDAL
    {
        #region : Delete
        /// <summary>
        /// Used by both Delete and the batched DeleteHolidayGroup, and in both the time-code rows
        /// of a group are removed before its holidays and the group row itself.
        /// </summary>
        private const string _delHolTimeCode = " DELETE FROM SA_ACC_HOL_TIMECODE WHERE HOLGRPID = ? ";
        #endregion

        #region : 휴일 추가, 변경, 삭제
        /// <summary>
        /// HOLID is not in the column list, so this code never chooses holiday IDs; the four ?
        /// markers bind in order to group ID, name, date and description.
        /// </summary>
        private const string _insHoliday = @" INSERT INTO SA_ACC_HOLIDAY (HOLGRPID,HOLName,HOLDate,HOLDescription)
                                              VALUES (?,?,?,?) ";
        private const string _updHoliday = @" UPDATE SA_ACC_HOLIDAY
                                              SET HOLName=?,HOLDate=?,HOLDescription=? WHERE HOLID = ? ";
        private const string _delHoliday = " DELETE SA_ACC_HOLIDAY WHERE HOLID=? AND HOLGRPID=? ";
        /// <summary>
        /// 휴일 관리 한행 삭제시 해당 된 휴일 그룹ID 체크하여 삭제 
        /// </summary>
        private const string _delHolidayPerHolGrpID = "DELETE SA_ACC_HOLIDAY WHERE HOLGRPID = ?";
        /// <summary>
        /// 휴일 리스트 불러오기 : 
        /// </summary>
        private const string _selHoliday = " SELECT HOLGRPID,HOLID,HOLNAME,HOLDATE,HOLDESCRIPTION FROM SA_ACC_HOLIDAY";
        /// <summary>
        /// Returns the holidays of one group sorted by date; GetHolidayToCondition binds the single
        /// ? to the group ID.
        /// </summary>
        private const string _selHolidayToCondition = "SELECT HOLID,HOLGRPID,HOLNAME,HOLDATE,HOLDESCRIPTION FROM SA_ACC_HOLIDAY WHERE HOLGRPID = ? ORDER BY HOLDATE ";
        /// <summary>
        /// 특정(달력상) 기간에 휴일을 가져옴.
        /// </summary>
        private const string _selHolidayMonth = @"  SELECT DISTINCT HOLNAME,HOLDATE,B.CMPID 
                                                    FROM SA_ACC_HOLIDAY A JOIN SA_ACC_HOLIDAYGROUP B ON A.HOLGRPID = B.HOLGRPID
                                                    WHERE A.HOLDATE BETWEEN ? AND ?  AND B.HOLGRPID = ? ";
        /// <summary>
        /// 레지인 할때 특정 날짜에 걸리는 휴일을 가져오는 SQL
        /// </summary>
        private const string _selHolidayToDate = "SELECT HOLNAME,HOLDESCRIPTION FROM SA_ACC_HOLIDAY WHERE HOLDate = ? ";
        #endregion

        #region : 휴일관리 추가, 변경, 삭제
        /// <summary>
        /// 추가, 변경, 삭제시 HolidayManagementId 값을 구한다.
        /// </summary>
        private const string _selMaxHolidayManamentID = "SELECT MAX(HOLGRPID) FROM SA_ACC_HOLIDAYGROUP";
        /// <summary>
        /// Read by GetHolidayManagementId, which expects HOLGRPID to be readable as a 32-bit
        /// integer.
        /// </summary>
        private const string _selHolidayManagementID = "SELECT HOLGRPID FROM SA_ACC_HOLIDAYGROUP";
        /// <summary>
        /// 휴일관리 추가, 변경, 삭제
        /// </summary>
        private const string _insHolidayManagement = @" INSERT INTO SA_ACC_HOLIDAYGROUP (HOLGRPID,HOLGRPName,HOLGRPDescription)
                                              VALUES (?,?,?) ";
        /// <summary>
        /// The ? markers bind in order to name, description and then group ID, so UpdateHolManage
        /// must add its parameters in that same order.
        /// </summary>
        private const string _updHolidayManagement = @" UPDATE SA_ACC_HOLIDAYGROUP
                                              SET HOLGRPName=?,HOLGRPDescription=? WHERE HOLGRPID = ? ";
        /// <summary>
        /// Run last in every delete path, after the group's time-code and holiday rows are gone.
        /// </summary>
        private const string _delHolidayManagement = " DELETE SA_ACC_HOLIDAYGROUP WHERE HOLGRPID=? ";
        /// <summary>
        /// Has no WHERE clause, so GetHolidayManagement gets every group row, group 0 included,
        /// unlike the search queries.
        /// </summary>
        private const string _selHolidayManagement = " SELECT HOLGRPID,HOLGRPNAME,HOLGRPDESCRIPTION FROM SA_ACC_HOLIDAYGROUP";

        /// <summary>
        /// 휴일관리 리스트 불러오기
        /// </summary>
        private const string _selHolidayManagementInfo = @"
                                                            SELECT   HOLGRPID
		                                                            ,(SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = A.HOLGRPNAME) AS HOLGRPNAME
		                                                            ,ISNULL(HOLGRPDESCRIPTION,'') AS HOLGRPDESCRIPTION
                                                            FROM SA_ACC_HOLIDAYGROUP A 
                                                            WHERE A.HOLGRPID = 0
                                                            UNION
                                                            SELECT   HOLGRPID
		                                                            ,HOLGRPNAME
		                                                            ,HOLGRPDESCRIPTION 
                                                            FROM SA_ACC_HOLIDAYGROUP
                                                            WHERE HOLGRPID != 0
                                                            ORDER BY HOLGRPID
                                                            ";

        /// <summary>
        /// Same SQL as _selHolidayManagementInfo apart from whitespace. {0} is replaced with a
        /// language column name; the row with HOLGRPID 0 takes its display name from C_LANG_FORM
        /// where LANG_CODE equals its stored name, and other groups keep their stored name. UNION
        /// drops duplicate rows and the final ORDER BY sorts the combined result by group ID.
        /// </summary>
        private const string _selHolidayManagementList = @" 
                                                            SELECT   HOLGRPID
		                                                            ,(SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = A.HOLGRPNAME) AS HOLGRPNAME
		                                                            ,ISNULL(HOLGRPDESCRIPTION,'') AS HOLGRPDESCRIPTION
                                                            FROM SA_ACC_HOLIDAYGROUP A 
                                                            WHERE A.HOLGRPID = 0
                                                            UNION
                                                            SELECT   HOLGRPID
		                                                            ,HOLGRPNAME
		                                                            ,HOLGRPDESCRIPTION 
                                                            FROM SA_ACC_HOLIDAYGROUP
                                                            WHERE HOLGRPID != 0
                                                            ORDER BY HOLGRPID
";
        /// <summary>
        /// 휴일관리 명이 존재하는지 확인.(추가시 사용됨.)
        /// </summary>
        private const string _selExistHolidayManagementName = " SELECT HOLGRPNAME FROM SA_ACC_HOLIDAYGROUP WHERE HOLGRPNAME = ? ";
        /// <summary>
        /// 휴일관리 명이 존재하는지 확인.(변경시 사용됨.)
        /// </summary>
        private const string _selExistHolidayManagementNameUpdateMode = @" SELECT HOLGRPNAME FROM
                                                                           ( SELECT HOLGRPNAME
                                                                             FROM SA_ACC_HOLIDAYGROUP 
                                                                             WHERE HOLGRPNAME NOT IN (?)) A
                                                                           WHERE HOLGRPNAME = ? ";
        /// <summary>
        /// 휴일관리 검색 SQL
        /// </summary>
        private const string _searchHolidayManagement = @"
                                                            SELECT CONVERT(BIT,0) AS ""SELECT""
	                                                              ,HOLGRPID
                                                                  ,HOLGRPNAME
                                                                  ,HOLGRPDESCRIPTION 
                                                            FROM SA_ACC_HOLIDAYGROUP
                                                        ";
        /// <summary>
        /// The join lets SearchHolidayManagement filter holidays by B.HOLGRPNAME; as an inner join
        /// it also leaves out any holiday whose group ID has no group row.
        /// </summary>
        private const string _searchHoliday = @" SELECT A.HOLID,A.HOLGRPID,A.HOLNAME,A.HOLDATE,A.HOLDESCRIPTION 
                                                 FROM SA_ACC_HOLIDAY A 
                                                 JOIN SA_ACC_HOLIDAYGROUP B ON A.HOLGRPID=B.HOLGRPID ";

        //장비구하기
        private const string _selDevice = "SELECT KOR_LANG FROM C_SYS_COMMON_D WHERE CODEM = 'MDT' AND CODED IN('C34','C04','C15','C06','CN1','CN2','CN3','CN6','CN4','CN5','C10')";

        #endregion

        #region : Save

        /// <summary>
        /// A positive SaveKey marks an existing group to update; zero or a negative value sends the
        /// DM down the insert path.
        /// </summary>
        public ActionResult Save(HolidayDM holidayDM)
        {
            if (holidayDM.SaveKey > 0)
                return Update(holidayDM);
            else
                return Insert(holidayDM);
        }
        #endregion

        #region :Insert hol,holmange

        /// <summary>
        /// 휴일 추가
        /// </summary>
        private ActionResult Insert(HolidayDM holidayDM)
        {
            ActionResult result = null;

            OleDbConnection cn = null;
            OleDbTransaction tran = null;

            try
            {
                cn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cn.Open();
                tran = cn.BeginTransaction();

                // The group row goes in first, and InsertHolManage sets the DM's SaveKey from the
                // group ID before the holidays are written; if either call throws, nothing from
                // this call is committed.
                InsertHolManage(tran, holidayDM);
                InsertHoliday(tran, holidayDM);

                tran.Commit();
            }
            catch
            {
                // Once a transaction has been committed or rolled back its Connection property is
                // null, so this check avoids rolling back a transaction that is no longer active.
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                // Any exception, from opening the connection to committing, becomes a failure
                // result naming the group; the exception itself is not passed on.
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", holidayDM.HolidayManagementName);
                return result;
            }
            finally
            {
                // Runs on both the success and failure paths, so the connection is closed even
                // when the catch returns early.
                if (tran != null)
                    tran.Dispose();
                if (cn != null)
                    cn.Close();
            }

            // SaveKey here is the value InsertHolManage passed to UpdateSaveKey, which is the DM's
            // HolidayManagementId.
            result = new ActionResult("Info_Action_Succeed", holidayDM.SaveKey);
            result.Message.AddMessagePiece("@@Value", holidayDM.HolidayManagementName);
            return result;
        }
        #endregion

        #region : Update hol,holmange
        /// <summary>
        /// 휴일 관리, 삭제 모드에서의 변경
        /// </summary>
        private ActionResult Update(HolidayDM holidayDM)
        {
            ActionResult result = null;

            OleDbConnection cn = null;
            OleDbTransaction tran = null;

            try
            {
                cn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cn.Open();
                tran = cn.BeginTransaction();
                // Holidays are replaced wholesale: every holiday row of the group is deleted and
                // HolInfo is reinserted, so rows dropped from HolInfo disappear and old HOLID
                // values are not carried over. An empty HolInfo leaves the group with no holidays.
                DeleteHoliday(tran, holidayDM.HolidayManagementId);
                // Runs after the delete and before the reinsert on the same transaction, so a
                // failure at any of the three steps also rolls back the deletes.
                UpdateHolManage(tran, holidayDM);
                
                InsertHoliday(tran, holidayDM);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", holidayDM.HolidayManagementName);
                return result;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (cn != null)
                    cn.Close();
            }

            // Unlike Insert, the success result carries HolidayManagementId directly, because this
            // path never calls UpdateSaveKey.
            result = new ActionResult("Info_Action_Succeed", holidayDM.HolidayManagementId);
            result.Message.AddMessagePiece("@@Value", holidayDM.HolidayManagementName);
            return result;
        }
        #endregion

        #region : Delete hol,holmange

        /// <summary>
        /// Deletes one group by HolidayManagementId; besides the ID, only HolidayManagementName is
        /// read, for the result message.
        /// </summary>
        public ActionResult Delete(HolidayDM holidaydm)
        {
            ActionResult result = null;

            OleDbConnection cn = null;
            OleDbTransaction tran = null;

            try
            {
                cn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cn.Open();
                // The three deletes below run dependent-first in one transaction, so a failure in
                // any of them leaves all three tables unchanged.
                tran = cn.BeginTransaction();

                DeleteHolTimeCode(tran, holidaydm.HolidayManagementId);                 //유연근무제를 사용 중인 휴일 그룹 체크 후 삭제
                DeleteHoliday(tran, holidaydm.HolidayManagementId);                     //휴일 정보 삭제
                DeleteHolManage(tran, holidaydm.HolidayManagementId);                   //휴일 그룹 정보 삭제

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                    tran.Rollback();
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", holidaydm.HolidayManagementName);
                return result;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (cn != null)
                    cn.Close();
            }

            result = new ActionResult("Info_Action_Succeed", holidaydm.HolidayManagementId);
            result.Message.AddMessagePiece("@@Value", holidaydm.HolidayManagementName);
            return result;
        }

        #region holmanager
        /// <summary>
        /// 휴일관리 추가 
        /// </summary>
        private void InsertHolManage(OleDbTransaction tran, HolidayDM holidayDM)
        {
            // OleDb binds parameters by position, not by name, so the Add order must match the ?
            // order in _insHolidayManagement: ID, name, description.
            OleDbParamList paramlist = new OleDbParamList();
            // The group ID comes from the DM; this insert does not generate one.
            paramlist.Add(new OleDbParameter("p_HolidayManagementID", OleDbType.Integer)).Value = holidayDM.HolidayManagementId;
            paramlist.Add(new OleDbParameter("p_HolidayManagementName", OleDbType.VarWChar)).Value = holidayDM.HolidayManagementName;
            paramlist.Add(new OleDbParameter("p_HolidayManagementDescription", OleDbType.VarWChar)).Value = holidayDM.HolidayManagementDescription;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _insHolidayManagement, paramlist);

            // GetHolManageId hands back the ID it is given, so the value passed to UpdateSaveKey
            // is the same HolidayManagementId that was just inserted.
            holidayDM.UpdateSaveKey(GetHolManageId(tran, holidayDM.HolidayManagementId));
        }
        /// <summary>
        /// 휴일관리 변경
        /// </summary>
        private void UpdateHolManage(OleDbTransaction tran, HolidayDM holidayDM)
        {
            // The method does not check how many rows the update touched, so an ID with no group
            // row passes through without a result from here.
            OleDbParamList paramlist = new OleDbParamList();
            paramlist.Add(new OleDbParameter("p_HolidayManagementName", OleDbType.VarWChar)).Value = holidayDM.HolidayManagementName;
            paramlist.Add(new OleDbParameter("p_HolidayManagementDescription", OleDbType.VarWChar)).Value = holidayDM.HolidayManagementDescription;
            paramlist.Add(new OleDbParameter("p_HolidayManagementID", OleDbType.Integer)).Value = holidayDM.HolidayManagementId;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _updHolidayManagement, paramlist);
        }

        /// <summary>
        /// 휴일관리 삭제
        /// </summary>
        private void DeleteHolManage(OleDbTransaction tran, int holgrpid)
        {
            // Called only from Delete, after DeleteHolTimeCode and DeleteHoliday on the same
            // transaction.
            OleDbParamList paramlist = new OleDbParamList();
            paramlist.Add(new OleDbParameter("p_HolidayManagementID", OleDbType.Integer)).Value = holgrpid;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delHolidayManagement, paramlist);
        }

        #endregion

        #region holiday
        /// <summary>
        /// 휴일 추가
        /// </summary>
        private void InsertHoliday(OleDbTransaction tran, HolidayDM holidayDM)
        {
            // The four parameters are created once and reused for every row; only the group ID
            // stays fixed, while name, date and description are overwritten before each execution.
            OleDbParamList paramlist = new OleDbParamList();
            paramlist.Add(new OleDbParameter("p_HolidayManagementID", OleDbType.Integer));
            paramlist.Add(new OleDbParameter("p_HolidayName", OleDbType.VarWChar));
            paramlist.Add(new OleDbParameter("p_HolidayDate", OleDbType.Date));
            paramlist.Add(new OleDbParameter("p_HOLDescription", OleDbType.VarWChar));

            paramlist[0].Value = holidayDM.HolidayManagementId;

            // HolInfo must have HOLName, HOLDate and HOLDescription columns, since indexing a
            // DataRow by a missing column name throws. Each row becomes one INSERT: three rows in
            // HolInfo run _insHoliday three times on the same transaction, and one failing row
            // aborts the whole save.
            foreach (DataRow dr in holidayDM.HolInfo.Rows)
            {
                paramlist[1].Value = dr["HOLName"];
                // The date is passed as stored in the row and bound as OleDbType.Date.
                paramlist[2].Value = dr["HOLDate"];
                paramlist[3].Value = dr["HOLDescription"];

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _insHoliday, paramlist);
            }

        }
      
        /// <summary>
        /// holiday 테이블에서 휴일 그룹ID에 해당하는 행 삭제
        /// </summary>
        private void DeleteHoliday(OleDbTransaction tran, int holgrpid)
        {
            // Removes every holiday of the group, not a single HOLID; Update relies on this to
            // clear the group before reinserting HolInfo.
            OleDbParamList paramlist = new OleDbParamList();
            paramlist.Add(new OleDbParameter("p_HolidayManagementID", OleDbType.Integer)).Value = holgrpid;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delHolidayPerHolGrpID, paramlist);
        }

        private void DeleteHolTimeCode(OleDbTransaction tran, int holgrpid)
        {
            OleDbParamList paramlist = new OleDbParamList();
            // Clears the group's rows from SA_ACC_HOL_TIMECODE; Delete calls it before the holiday
            // and group deletes.
            paramlist.Add(new OleDbParameter("p_HolidayManagementID", OleDbType.Integer)).Value = holgrpid;

            SysVariable.QueryHelper.ExecuteNonQuery(tran, _delHolTimeCode, paramlist);
        }
        #endregion

        /// <summary>
        /// 휴일관리 ID 가져오기 (추가, 변경, 삭제시 사용)
        /// </summary>
        private int GetHolManageId(OleDbTransaction transaction, int holmanId)
        {
            // Returns holmanId as given, with no database lookup.
            try
            {
                return holmanId;
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region : Get(휴일)
        /// <summary>
        ///  달력에 표시필요 특정(달력상) 기간에 휴일을 가져옴.
        /// </summary>
        public DataTable GetHolidayMonth(DateTime firstDate, DateTime lastDate, int holgrpid)
        {
            // Group 0 is mapped to -1 before binding. Example: holgrpid 0 queries B.HOLGRPID = -1,
            // so holidays stored under group 0 are never returned here, while holgrpid 5 queries
            // group 5 unchanged.
            int nholgrpid = 0;
            if (holgrpid == 0)
                nholgrpid = -1;
            else
                nholgrpid = holgrpid;

            OleDbParamList paramlist = new OleDbParamList();
            // BETWEEN includes both ends, so holidays on firstDate and on lastDate are both
            // returned; DISTINCT collapses rows that share name, date and CMPID.
            paramlist.Add(new OleDbParameter("p_firstdate", OleDbType.Date)).Value = firstDate;
            paramlist.Add(new OleDbParameter("p_lastdate", OleDbType.Date)).Value = lastDate;
            paramlist.Add(new OleDbParameter("p_holgrpId", OleDbType.Integer)).Value = nholgrpid;

            return SysVariable.QueryHelper.FillDataTable(_selHolidayMonth, paramlist);
        }

        /// <summary>
        /// 레지인시 해당날짜에 공휴일이 있는지 조사
        /// </summary>
        public DataTable GetHolidayToDate(DateTime date)
        {
            DataTable dtb = new DataTable();
            OleDbParamList paramlist = new OleDbParamList();
            // Matches HOLDate exactly across all groups with no group filter, so the same date
            // stored in two groups yields two rows.
            paramlist.Add(new OleDbParameter("p_HOLDate", OleDbType.Date)).Value = date;

            dtb = SysVariable.QueryHelper.FillDataTable(_selHolidayToDate, paramlist);
            return dtb;
        }
        #endregion

        #region :Get 휴일관리

        /// <summary>
        /// 휴일 관리 가져오기
        /// </summary>
        public IList GetHolidayManagementId()
        {
            // Returns every HOLGRPID as a boxed int in an ArrayList; if the reader comes back
            // null, the list is returned empty.
            ArrayList list = new ArrayList();
            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_selHolidayManagementID);
            if (reader != null)
            {
                try
                {
                    while (reader.Read())
                    {
                        // GetInt32 requires the column to hold a 32-bit integer and throws
                        // otherwise.
                        list.Add(reader.GetInt32(0));
                    }
                }
                finally
                {
                    // Closed in finally so the reader is released even if reading a row throws.
                    reader.Close();
                }
            }
            return list;
        }

        /// <summary>
        /// Column order here puts HOLID before HOLGRPID, unlike _selHoliday, and rows come sorted
        /// by HOLDATE.
        /// </summary>
        public DataTable GetHolidayToCondition(int holgrpid)
        {
            DataTable dtb = new DataTable();
            OleDbParamList paramlist = new OleDbParamList();
            paramlist.Add(new OleDbParameter("p_HolGrpId", OleDbType.Integer)).Value = holgrpid;

            dtb = SysVariable.QueryHelper.FillDataTable(_selHolidayToCondition, paramlist);
            return dtb;
        }

        /// <summary>
        /// 휴일관리명이 중복되는지 확인
        /// </summary>
        public string GetExistHolManName(string holmanName)
        {
            // Exact-name lookup for adding a group; when a group with this name exists, the scalar
            // is that name, passed through Func.ConvStr.
            object result;
            OleDbParamList paramlist = new OleDbParamList();
            paramlist.Add(new OleDbParameter("p_holgrpName", OleDbType.VarWChar)).Value = holmanName;

            result = SysVariable.QueryHelper.ExecuteScalar(_selExistHolidayManagementName, paramlist);
            return Func.ConvStr(result);
        }
        /// <summary>
        /// 휴일관리명이 중복되는지 확인(수정모드시 중복 방지)
        /// </summary>
        public string GetExistHolManNameUpdateMode(string oleholmanName, string newolhmanName)
        {
            // The inner query drops the group's current name and the outer one looks for the new
            // name among what remains. Example: renaming "A" to "A" finds nothing, so keeping a
            // name is not reported as a clash, while renaming "A" to "B" returns "B" when another
            // group already uses it. Parameters go old name first, then new name, matching the ?
            // order.
            object result;
            OleDbParamList paramlist = new OleDbParamList();
            paramlist.Add(new OleDbParameter("p_oldHolgrpName", OleDbType.VarWChar)).Value = oleholmanName;
            paramlist.Add(new OleDbParameter("p_newHolgrpName", OleDbType.VarWChar)).Value = newolhmanName;

            result = SysVariable.QueryHelper.ExecuteScalar(_selExistHolidayManagementNameUpdateMode, paramlist);
            return Func.ConvStr(result);
        }


        /// <summary>
        /// 사용중인 장비 가져오기
        /// </summary>
        public IList GetDevice()
        {
            // Reads the KOR_LANG column for the fixed MDT code list in _selDevice and returns the
            // values as strings, in the order the reader yields them.
            ArrayList list = new ArrayList();
            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_selDevice);
            if (reader != null)
            {
                try
                {
                    while (reader.Read())
                    {
                        list.Add(reader.GetString(0));
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
            return list;
        }

        /// <summary>
        /// 휴일 관리 데이터 가져오기
        /// </summary>
        public DataSet GetHolidayManagement()
        {
            // Both tables are loaded unfiltered: every group and every holiday.
            DataSet ds = new DataSet();
            DataTable parent = new DataTable();
            DataTable child = new DataTable();

            try
            {
                parent = SysVariable.QueryHelper.FillDataTable(_selHolidayManagement);
                child = SysVariable.QueryHelper.FillDataTable(_selHoliday);

                ds.Tables.Add(parent);
                ds.Tables.Add(child);

                // Adding the relation with default settings also creates a unique constraint on
                // the parent HOLGRPID and a foreign-key constraint on the child, so duplicate
                // group IDs or a holiday whose group ID is missing from the parent table make Add
                // throw.
                ds.Relations.Add("dsHolidayManagement", ds.Tables[0].Columns["HOLGRPID"], ds.Tables[1].Columns["HOLGRPID"]);

                return ds;
            }
            catch
            {
                // Any failure, whether in a query or in building the relation, reaches the caller
                // only as a StarException with the Err_Action_Failed key.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// 휴일관리 정보 가져오기(편집모드)
        /// </summary>
        public DataTable GetHolidayManagementList_HolGroup()
        {
            // LanguageType is put into {0} as the C_LANG_FORM column that supplies group 0's
            // display name.
            string sql = string.Format(_selHolidayManagementList, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sql);
        }

        public DataTable GetHolidayManagementList()
        {
            // Its SQL matches _selHolidayManagementList, so this returns the same rows as
            // GetHolidayManagementList_HolGroup.
            string sql = string.Format(_selHolidayManagementInfo, SysEnv.Application.LanguageType);

            return SysVariable.QueryHelper.FillDataTable(sql);
        }

        #endregion

        #region :휴일 관리 조건으로 검색 갱신
        /// <summary>
        /// Deletes several groups in one transaction: either every listed group is removed or, on
        /// any failure, none is. An empty list commits with no deletes and returns success with no
        /// log messages.
        /// </summary>
        public ActionResult SearchDelete(List<HolidayGroupDM.stHolidayGroup> structHolidayGroup)
        {
            ActionResult result = null;
            OleDbConnection cn = null;
            OleDbTransaction tran = null;
            try
            {
                cn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                cn.Open();
                tran = cn.BeginTransaction();
                DeleteHolidayGroup(tran, structHolidayGroup);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null) tran.Rollback();
                // The failure result carries no group names.
                result = new ActionResult("Err_Delete_Failed");
                return result;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (cn != null) cn.Dispose();
            }

            // Each deleted group adds one localized Info_Action_Succeed log message naming it, in
            // list order.
            result = new ActionResult("Info_Delete_Succeed");
            LocalizableStarMessage message;
            foreach (HolidayGroupDM.stHolidayGroup st in structHolidayGroup)
            {
                message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", st._holidayGroupName);
                result.LogMessages.Add(message);
            }

            return result;
        }

        #region : 휴일관리 조건 어레이 삭제

        private void DeleteHolidayGroup(OleDbTransaction tran, List<HolidayGroupDM.stHolidayGroup> structHolidayGroup)
        {
            // One parameter serves all three statements because each has a single ? bound to the
            // group ID; its value is reset for each group.
            OleDbParamList paramlist = new OleDbParamList();
            paramlist.Add(new OleDbParameter("p_holgrpId", OleDbType.Integer));

            // For each group the order is time codes, holidays, then the group row, as in Delete.
            // An exception on any group propagates to SearchDelete, which rolls back the groups
            // already deleted in this loop.
            foreach (HolidayGroupDM.stHolidayGroup st in structHolidayGroup)
            {
                paramlist[0].Value = st._holidayGroupId;

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delHolTimeCode, paramlist);          //유연근무제를 사용 중인 휴일 그룹 체크 후 삭제
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delHolidayPerHolGrpID, paramlist);   //휴일 정보 삭제
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _delHolidayManagement, paramlist);    //휴일 그룹 정보 삭제
            }
        }

        #endregion

        /// <summary>
        /// Builds the search SQL at run time. Group 0 is excluded from both tables, and a non-null
        /// name adds a LIKE filter to both. Example: "Summer  " becomes the pattern %Summer%, an
        /// empty string becomes %% and keeps every group with a non-null name, and null adds no
        /// name filter.
        /// </summary>
        public DataSet SearchHolidayManagement(string holmanageName)
        {
            DataSet ds = new DataSet();
            DataTable parent = new DataTable();
            DataTable child = new DataTable();

            StringBuilder sbParent = new StringBuilder();
            StringBuilder sbChild = new StringBuilder();

            OleDbParamList parentParams = new OleDbParamList();
            OleDbParamList childParams = new OleDbParamList();

            // Every group row gets a leading SELECT column holding a false BIT value.
            sbParent.AppendFormat(_searchHolidayManagement, SysEnv.Application.LanguageType);
            sbChild.Append(_searchHoliday);
            try
            {
                // Both WHERE clauses are appended before any AND, so the optional name filter can
                // extend them.
                sbParent.Append(" WHERE HOLGRPID NOT IN (0) ");
                sbChild.Append(" WHERE A.HOLGRPID NOT IN (0) ");
                if (holmanageName != null)
                {
                    string pattern = "%" + holmanageName.TrimEnd() + "%";
                    sbParent.Append(" AND HOLGRPNAME LIKE ?");
                    // The child query has the same group 0 WHERE, so this AND extends it. That
                    // restricts holidays to groups whose name matches, and
                    // it reuses the same pattern through a separate parameter list.
                    sbChild.Append(" AND B.HOLGRPNAME LIKE ?");
                    parentParams.Add(new OleDbParameter("p_holgrpName", OleDbType.VarWChar)).Value = pattern;
                    childParams.Add(new OleDbParameter("p_holgrpName", OleDbType.VarWChar)).Value = pattern;
                }

                sbParent.AppendFormat(" ORDER BY HOLGRPID ");
                // Holidays are ordered by group and then by date.
                sbChild.AppendFormat(" ORDER BY HOLGRPID,HOLDATE ");

                parent = SysVariable.QueryHelper.FillDataTable(sbParent.ToString(), parentParams);
                child = SysVariable.QueryHelper.FillDataTable(sbChild.ToString(), childParams);

                ds.Tables.Add(parent);
                ds.Tables.Add(child);

                // The foreign-key constraint holds because child rows pass the same group-0
                // exclusion and name filter through the join, so every child HOLGRPID is among the
                // parent rows.
                ds.Relations.Add("dsHolidayManagement", ds.Tables[0].Columns["HOLGRPID"], ds.Tables[1].Columns["HOLGRPID"]);

                return ds;
            }
            catch
            {
                // As in GetHolidayManagement, any failure surfaces only as the Err_Action_Failed
                // StarException.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        #endregion
    }
}
