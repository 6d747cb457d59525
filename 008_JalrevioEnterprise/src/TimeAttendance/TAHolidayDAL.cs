/*
 * Stores company holidays in A_OM_HOLIDAY and keeps the shift rows in A_OM_SCHEDULE_SHIFT in step
 * with them. Save, Insert, Update, Delete and SearchDelete each open their own connection and
 * transaction, pass that transaction to the private helpers, and then either commit or roll back;
 * they return an ActionResult with a message key and the holiday name. Adding a holiday deletes
 * the shifts on its date for schedules flagged WRSISHOLIDAYOFF. Moving or removing a holiday
 * inserts shifts again on the old date from that schedule's weekday set. The remaining public
 * methods return tables or single values for duplicate checks and search screens, and some of them
 * take the company id from SysEnv.Application.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.TimeAttendance
{
	/// <summary>
	/// Has no instance fields, only constant SQL text, so each call depends only on its arguments,
	/// SysEnv.Application and the database.
	/// </summary>
	public class TAHolidayDAL
	{
		/// <summary>
		/// Ends without a WHERE clause because GetTAHoliday and DeleteTAHoliday append their own.
		/// </summary>
		private const string _selTAHoliday   = " SELECT HOLID,CMPID,HOLNAME,HOLDATE,HOLDESCRIPTION FROM A_OM_HOLIDAY ";
		private const string _insTAHoliday   = " INSERT INTO A_OM_HOLIDAY (CMPID,HOLNAME,HOLDATE,HOLDESCRIPTION) VALUES (?, ?, ?, ?) ";
		/// <summary>
		/// OLE DB binds ? placeholders by position, not by parameter name, so UpdateHoliday must
		/// add the three SET values first and HOLID last.
		/// </summary>
		private const string _updTAHoliday   = " UPDATE A_OM_HOLIDAY SET HOLNAME = ? , HOLDATE = ? , HOLDESCRIPTION = ? WHERE HOLID = ? ";
		private const string _delTAHoliday   = " DELETE FROM A_OM_HOLIDAY WHERE HOLID = ? ";
		private const string _selMaxTAHolidayId	= " SELECT @@IDENTITY ";
		private const string _selCompany	 = " SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";

		/// <summary>
		/// Used by GetExistHolidayId; takes two positional values, the company and the date.
		/// </summary>
		private const string _getExistHoliday	 = " SELECT HOLID FROM A_OM_HOLIDAY WHERE CMPID = ? AND HOLDATE = ? ";
		/// <summary>
		/// The inner query drops the company's rows that sit on the old date, and the outer filter
		/// then looks for the new date. When a holiday keeps its own day D, old and new are both D,
		/// so the inner query removes it and nothing is found. It takes four positional values:
		/// company, old date, company, new date.
		/// </summary>
		private const string _getExistHolidayUpdateMode	 = " SELECT HOLID " +
															                                 "   FROM ( " +
															                                 "          SELECT HOLID,CMPID,HOLDATE" +
															                                 "          FROM A_OM_HOLIDAY" +
															                                 "          WHERE CMPID = ? AND HOLDATE NOT IN (?)" +
															                                 "        ) A" +
															                                 "   WHERE CMPID = ? AND HOLDATE = ? ";

		/// <summary>
		/// Used by GetExistHolidayName; returns the name itself when the company already has a
		/// holiday with exactly that name.
		/// </summary>
		private const string _getExistHolidayName = " SELECT HOLNAME FROM A_OM_HOLIDAY WHERE CMPID = ? AND HOLNAME = ? ";
		/// <summary>
		/// Follows the same pattern as the date check above. Rows that carry the old name are
		/// excluded first, so renaming a holiday to its own name finds no clash. Its four
		/// positional values are company, old name, company, new name.
		/// </summary>
		private const string _getExistHolidayNameUpdateMode = " SELECT HOLNAME " +
																												 "   FROM ( " +
																												 "          SELECT HOLNAME,CMPID" +
																												 "          FROM A_OM_HOLIDAY" +
																												 "          WHERE CMPID = ? AND HOLNAME NOT IN (?)" +
																												 "        ) A" +
																												 "   WHERE CMPID = ? AND HOLNAME = ? ";

		/// <summary>
		/// Adds a constant 0 bit column named SELECT to every row, so each search row comes with an
		/// unset flag column ahead of the holiday data.
		/// </summary>
		private const string _searchHoliday  = " SELECT CONVERT(BIT,0) AS \"SELECT\", HOLID,CMPID,HOLDATE,HOLNAME,HOLDESCRIPTION FROM A_OM_HOLIDAY ";
		/// <summary>
		/// The UNION adds one blank CHAR(4) row before the distinct holiday years, and UNION also
		/// removes duplicate years. SearchHolidayYear appends its CMPID filter after this text, so
		/// that filter applies only to the second SELECT, and the blank row is returned even when
		/// no holidays match.
		/// </summary>
		private const string _selHolidayYear = " SELECT CAST('' AS CHAR(4)) AS HOLDATE" +
																					 "   UNION" +
																					 "   SELECT DISTINCT CAST(YEAR(HOLDATE) AS CHAR(4)) AS HOLDATE " +
																					 "   FROM A_OM_HOLIDAY" +
																					 "   ";

		// 휴일을 입력하면 스케줄을 수정해 준다.

		private const string _selOffSchedule = " SELECT WRSID FROM A_BS_WORKSCHEDULE WHERE WRSISHOLIDAYOFF = 1 AND CMPID = {0} ";
		/// <summary>
		/// Converting SCHDATE with style 126 to CHAR(10) keeps only its yyyy-mm-dd part, so a row
		/// matches on the day whatever its time. The third value must therefore be date text in
		/// that same form.
		/// </summary>
		private const string _selShfId = " SELECT SHFID FROM A_OM_SCHEDULE_SHIFT WHERE CMPID= ? AND SHFID = ? AND CONVERT(CHAR(10),SCHDATE,126) = ?  ";
		/// <summary>
		/// Uses the same CMPID, SHFID and day-text match as _selShfId, so it removes every row that
		/// lookup can find.
		/// </summary>
		private const string _delScheduleShift = " DELETE FROM A_OM_SCHEDULE_SHIFT WHERE CMPID = ? AND SHFID = ? AND CONVERT(CHAR(10),SCHDATE,126) = ? ";

		/// <summary>
		/// The placeholders are filled by string.Format with the company id and a yyyy-MM-dd date.
		/// DATEPART(weekday, ...) turns that date into a weekday number, which is matched to
		/// WSSWEEKDAY, and that number depends on the server's DATEFIRST setting. The query returns
		/// one row for each matching set row of each holiday-off schedule.
		/// </summary>
		private const string _selWrsInfo = " SELECT A.WRSID,WRCID,WRCSEQ " +
			                                 "   FROM A_BS_WORKSCHEDULE A " +
			                                 "   JOIN A_BS_WORKSCHEDULE_SET B ON A.WRSID = B.WRSID" +
			                                 "   WHERE A.WRSISHOLIDAYOFF = 1 AND A.CMPID = {0}" +
			                                 "   AND WSSWEEKDAY = DATEPART(weekday, '{1}')";

		/// <summary>
		/// Takes six positional values in column order; OffScheduleRecovery fills all six.
		/// </summary>
		private const string _insSchedule = " INSERT INTO A_OM_SCHEDULE_SHIFT (CMPID,SHFID,WRSTYPE,SCHDATE,WRCID,WRCSEQ) VALUES" +
																				"      (?,?,?,?,?,?)  ";

		
		
		public TAHolidayDAL() { }
		#region Save Holiday
		/// <summary>
		/// Data Save
		/// </summary>
		/// <param name="holidayDm">데이터모델</param>
		/// <returns></returns>
		public ActionResult Save(TAHolidayDM holidayDm)
		{
			// A HolidayId of 0 marks a holiday that has not been stored yet; Insert later writes
			// the generated id back into the same model.
			if (holidayDm.HolidayId == 0)
			{   // 입력
				return Insert(holidayDm);
			}
			else
			{   // 수정
				return Update(holidayDm);
			}
		}

		/// <summary>
		/// Insert Function
		/// </summary>
		/// <param name="holidayDm">Holiday DataModel</param>
		/// <returns>Action Result</returns>
		public ActionResult Insert(TAHolidayDM holidayDm)
		{
			ActionResult retValue = null;
			using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
			{
				conn.Open();
				using (OleDbTransaction tran = conn.BeginTransaction())
				{
					try
					{   //휴일 입력
						// The order of these three calls matters. UpdateHolidayId must run after
						// the insert on the same transaction, and nothing that creates an identity
						// value may run in between.
						InsertHoliday(tran, holidayDm);

						// 휴일 스케줄 수정
						OffScheduleUpdate(tran, holidayDm);

						//LastInsertHolidayID Update
						UpdateHolidayId(tran, holidayDm);

						// Commits only after all three steps succeed; any exception skips this and
						// rolls back the holiday row together with its shift deletions.
						tran.Commit();
					}
					catch
					{
						// An ADO.NET transaction reports a null Connection once it has been
						// committed or rolled back. The check avoids calling Rollback on a
						// finished transaction, which would throw inside the catch block.
						if (tran.Connection != null)
						{
							tran.Rollback();
						}
						// The exception itself is dropped, so the caller receives only the failure
						// key with the holiday name filled in for @@Value.
						retValue = new ActionResult("Err_Action_Failed");
						retValue.Message.AddMessagePiece("@@Value", holidayDm.HolidayName);
						return retValue;
					}
				}
			}
			// HolidayId now holds whatever UpdateHolidayId read, which is 0 if that read failed.
			retValue = new ActionResult("Info_Action_Succeed", holidayDm.HolidayId);
			retValue.Message.AddMessagePiece("@@Value", holidayDm.HolidayName);
			return retValue;
		}

		/// <summary>
		/// Update Function
		/// </summary>
		/// <param name="holidayDm">Holiday DataModel</param>
		/// <returns>Action Result</returns>
		public ActionResult Update(TAHolidayDM holidayDm)
		{
			ActionResult retValue = null;
			using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
			{
				conn.Open();
				using (OleDbTransaction tran = conn.BeginTransaction())
				{
					try
					{
						// Needs OldHolDate set by the caller. The steps are: rewrite the row,
						// restore shifts on the old date, then delete shifts on the new date. If
						// the date is unchanged, the recovery step inserts any missing shifts on
						// that day and the next step deletes them again, so that day ends with no
						// shifts for holiday-off schedules.
						UpdateHoliday(tran, holidayDm);

						// 휴일 스케줄 회복
						OffScheduleRecovery(tran, holidayDm);

						// 휴일 스케줄 수정
						OffScheduleUpdate(tran, holidayDm);

						tran.Commit();
					}
					catch
					{
						if (tran.Connection != null)
						{
							tran.Rollback();
						}
						retValue = new ActionResult("Err_Action_Failed");
						retValue.Message.AddMessagePiece("@@Value", holidayDm.HolidayName);
						return retValue;
					}
				}
			}
			retValue = new ActionResult("Info_Action_Succeed", holidayDm.HolidayId);
			retValue.Message.AddMessagePiece("@@Value", holidayDm.HolidayName);
			return retValue;
		}
		#endregion

		#region Delete Holiday
		/// <summary>
		/// Delete Function
		/// </summary>
		/// <param name="holidayDm">Holiday DataModel</param>
		/// <returns>Action Result</returns>
		public ActionResult Delete(TAHolidayDM holidayDm)
		{
			ActionResult retValue = null;
			using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
			{
				conn.Open();
				using (OleDbTransaction tran = conn.BeginTransaction())
				{
					try
					{
						// 휴일 삭제
						DeleteHoliday(tran, holidayDm);

						// 휴일 스케줄 회복
						OffScheduleRecovery(tran, holidayDm);

						// Commits the delete together with the shift rows recovered by
						// OffScheduleRecovery, so either both are kept or neither is.
						tran.Commit();
					}
					catch
					{
						if (tran.Connection != null)
						{
							tran.Rollback();
						}
						retValue = new ActionResult("Err_Action_Failed");
						retValue.Message.AddMessagePiece("@@Value", holidayDm.HolidayName);
						return retValue;
					}
				}
			}
			retValue = new ActionResult("Info_Action_Succeed", holidayDm.HolidayId);
			retValue.Message.AddMessagePiece("@@Value", holidayDm.HolidayName);
			return retValue;
		}

		#endregion

		#region InsertHoliday
		/// <summary>
		/// InsertHoliday
		/// </summary>
		/// <param name="tran">tran</param>
		/// <param name="holidayDm">TAHolidayDM</param>
		private void InsertHoliday(OleDbTransaction tran, TAHolidayDM holidayDm)
		{
			OleDbParamList insParams = new OleDbParamList();
			// The values are added in the order of the four ? placeholders in _insTAHoliday:
			// company, name, date, description.
			insParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value         = holidayDm.CmpId;
			insParams.Add(new OleDbParameter("p_holName", OleDbType.VarWChar)).Value      = holidayDm.HolidayName;                                                                                                                                      
			insParams.Add(new OleDbParameter("p_holDate", OleDbType.Date)).Value	      = holidayDm.HolDate;
			insParams.Add(new OleDbParameter("p_holDescription", OleDbType.VarWChar)).Value = holidayDm.Description;                                                                                                                                      

		  QueryHelper.ExecuteNonQuery(tran, _insTAHoliday, insParams);
		}
		#endregion

		#region UpdateHoliday
		/// <summary>
		/// UpdateHoliday
		/// </summary>
		/// <param name="tran">tran</param>
		/// <param name="holidayDm">TAHolidayDM</param>
		private void UpdateHoliday(OleDbTransaction tran, TAHolidayDM holidayDm)
		{
			OleDbParamList updParams = new OleDbParamList();
			updParams.Add(new OleDbParameter("p_holName", OleDbType.VarWChar)).Value      = holidayDm.HolidayName;
			updParams.Add(new OleDbParameter("p_holDate", OleDbType.Date)).Value	      = holidayDm.HolDate;
			updParams.Add(new OleDbParameter("p_holDescription", OleDbType.VarWChar)).Value = holidayDm.Description;
			// HolidayId goes last because its placeholder sits in the WHERE clause after the three
			// SET columns.
			updParams.Add(new OleDbParameter("p_holId", OleDbType.Integer)).Value         = holidayDm.HolidayId;                                                                                                                                                

      QueryHelper.ExecuteNonQuery(tran, _updTAHoliday, updParams);
		}
		#endregion

		#region DeleteHoliday
		/// <summary>
		/// DeleteHoliday
		/// </summary>
		/// <param name="tran">tran</param>
		/// <param name="holidayDm">TAHolidayDM</param>
		private void DeleteHoliday(OleDbTransaction tran, TAHolidayDM holidayDm)
		{
      OleDbParamList delParams = new OleDbParamList();
      // Deletes only the holiday row; any shift restoration is left to the caller.
      delParams.Add(new OleDbParameter("p_holId", OleDbType.Integer)).Value         = holidayDm.HolidayId;

			QueryHelper.ExecuteNonQuery(tran, _delTAHoliday, delParams);
		}
		#endregion

		#region UpdateHolidayId
		/// <summary>
		/// 휴일 정보를 입력후 생성된 ID를 구한다.
		/// </summary>
		/// <param name="tran">tran</param>
		/// <param name="holidayDm">TAHolidayDM</param>
		private void UpdateHolidayId(OleDbTransaction tran, TAHolidayDM holidayDm)
		{
			int	holiId = 0;
			try
			{
				// If the scalar read or conversion throws, holiId stays 0 and the insert still
				// commits with the model's id set to 0.
				holiId = Func.ConvInt(QueryHelper.ExecuteScalar(tran, _selMaxTAHolidayId, null));
			}
			catch
			{
				holiId = 0;
			}
			// Writes the id back into the caller's model, which is where Insert takes the id for
			// its success result.
			holidayDm.UpdateHolidayId(holiId);
		}
		#endregion

		#region OffScheduleUpdate
		/// <summary>
		/// 휴일이 설정되면서 기존 스케줄에서 지정된 휴일의 추가근무 또는 휴식등 
		/// 등록된 스케줄 이벤트를 기존 스케줄과 휴일인경우의 스케줄을 삭제하여 준다.
		/// </summary>
		/// <param name="tran">tran</param>
		/// <param name="holidayDm">TAHolidayDM</param>		
		private void OffScheduleUpdate(OleDbTransaction tran, TAHolidayDM holidayDm)
		{
			// Lists every holiday-off schedule of the holiday's company. When there are none, the
			// method returns without touching any shifts.
			string selOffScheduleQuery = string.Format(_selOffSchedule, holidayDm.CmpId);
			DataTable offScheduleTable = QueryHelper.FillDataTable(tran, selOffScheduleQuery);
			DataTable shfIdTable;
			#region 선택한 휴일의 스케줄을 수정하였다면
			if (offScheduleTable.Rows.Count > 0)
			{
				foreach (DataRow offScheduleRow in offScheduleTable.Rows)
				{
					OleDbParamList shfIdParams = new OleDbParamList();
					shfIdParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));					
					shfIdParams.Add(new OleDbParameter("p_shfId", OleDbType.Integer));
					shfIdParams.Add(new OleDbParameter("p_schDate", OleDbType.Date));
				  shfIdParams[0].Value = holidayDm.CmpId;
					shfIdParams[1].Value = offScheduleRow["WRSID"];
					// The date is passed as yyyy-MM-dd text so it compares equal to the CHAR(10)
					// form of SCHDATE in _selShfId.
					shfIdParams[2].Value = string.Format("{0:yyyy-MM-dd}", holidayDm.HolDate);
					// _selShfId filters on SHFID equal to the schedule id, so every returned SHFID
					// equals that WRSID. The first delete in the loop below therefore removes all
					// matching rows, and any further deletes affect none.
					shfIdTable = QueryHelper.FillDataTable(tran, _selShfId, shfIdParams);
					if (shfIdTable.Rows.Count > 0)
					{
						OleDbParamList delParams = new OleDbParamList();
						delParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
						delParams.Add(new OleDbParameter("p_shfId", OleDbType.Integer));
						delParams.Add(new OleDbParameter("p_schDate", OleDbType.Date));
				    delParams[0].Value = holidayDm.CmpId;
						foreach (DataRow shfIdRow in shfIdTable.Rows)
						{   // 선택한 휴일의 스케줄을 삭제한다.
							delParams[1].Value = shfIdRow["SHFID"];
							// The same yyyy-MM-dd text as the lookup above, matched against the
							// CHAR(10) style-126 form of SCHDATE.
							delParams[2].Value = string.Format("{0:yyyy-MM-dd}", holidayDm.HolDate);
							QueryHelper.ExecuteNonQuery(tran, _delScheduleShift, delParams);
						}
					}
				}
			}
			#endregion
		}
		#endregion

		#region OffScheduleRecovery
		/// <summary>
		/// 스케줄등록후 지정된 휴일이 변경되면 이전 휴일에 등록된 스케줄을 회복 시킨다.
		/// HolidayDm에 OldDate를 선언하여 스케줄을 회복시킨다.
		/// </summary>
		/// <param name="tran">tran</param>
		/// <param name="holidayDm">TAHolidayDM</param>
		private void OffScheduleRecovery(OleDbTransaction tran, TAHolidayDM holidayDm)
		{
			// OldHolDate is formatted into the SQL text, and the query uses its weekday to choose
			// the set rows of each holiday-off schedule.
			string selWrsInfoQuery = string.Format(_selWrsInfo, holidayDm.CmpId, 
																			string.Format("{0:yyyy-MM-dd}", holidayDm.OldHolDate));

			// Returns one row for each (schedule, set row) pair that falls on the old date's
			// weekday; when it is empty, no shifts are restored.
			DataTable wrsInfoTable = QueryHelper.FillDataTable(tran, selWrsInfoQuery);
			DataTable shfIdTable;
			#region 선택한 휴일의 스케줄을 수정하였다면
			if (wrsInfoTable.Rows.Count > 0)
			{
				foreach (DataRow wrsRow in wrsInfoTable.Rows)
				{
					OleDbParamList shfIdParams = new OleDbParamList();
					shfIdParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
					shfIdParams.Add(new OleDbParameter("p_shfId", OleDbType.Integer));
					shfIdParams.Add(new OleDbParameter("p_schdDate", OleDbType.Date));
				  shfIdParams[0].Value = holidayDm.CmpId;
					shfIdParams[1].Value = wrsRow["WRSID"];
					shfIdParams[2].Value = string.Format("{0:yyyy-MM-dd}", holidayDm.OldHolDate);
					shfIdTable = QueryHelper.FillDataTable(tran, _selShfId, shfIdParams);
					// Shifts are inserted only when the schedule has none on the old date, so rows
					// that already exist are never duplicated.
					if (shfIdTable.Rows.Count == 0)
					{
						// This inner loop walks the rows of the current schedule only, so a
						// schedule with no shift on the old date inserts one shift per matching
						// set row; a schedule with two set rows for that weekday yields two
						// inserted shifts.
						foreach (DataRow wrsInfoRow in wrsInfoTable.Rows)
						{   // OldHoliday에 근무스케줄 이벤트를 삽입
							// Skips set rows that belong to other schedules in the same result, so
							// each schedule inserts only its own work-cycle rows.
							if (!wrsInfoRow["WRSID"].Equals(wrsRow["WRSID"]))
							{
								continue;
							}
							OleDbParamList insParams = new OleDbParamList();
							insParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
							insParams.Add(new OleDbParameter("p_shfId", OleDbType.Integer));
							insParams.Add(new OleDbParameter("p_wrsType", OleDbType.TinyInt));
							insParams.Add(new OleDbParameter("p_schDate", OleDbType.Date));
							insParams.Add(new OleDbParameter("p_wrcId", OleDbType.Integer));
							insParams.Add(new OleDbParameter("p_wrcSeq", OleDbType.Integer));
					    insParams[0].Value = holidayDm.CmpId;
							insParams[1].Value = wrsInfoRow["WRSID"];
							// Every restored shift is written with WRSTYPE 0.
							insParams[2].Value = 0;
							// The same yyyy-MM-dd day as the existence check above.
							insParams[3].Value = string.Format("{0:yyyy-MM-dd}", holidayDm.OldHolDate);
							insParams[4].Value = wrsInfoRow["WRCID"];
							insParams[5].Value = wrsInfoRow["WRCSEQ"];
							QueryHelper.ExecuteNonQuery(tran, _insSchedule, insParams);
						}
					}
				}
			}
			#endregion
		}
		#endregion

		#region GetTAHoliday
		/// <summary>
		/// 휴일 정보를 가져온다.
		/// </summary>
		/// <param name="cmpid">cmpid</param>
		/// <returns>휴일 정보 테이블</returns>
		public DataTable GetTAHoliday(int cmpid)
		{
			StringBuilder selectHolidayQuery = new StringBuilder();
			selectHolidayQuery.Append(_selTAHoliday);
			// A cmpid of 0 leaves out the filter and returns the holidays of every company.
			if (cmpid != 0)
			{	//개별 조회 메뉴인경우 회사ID 조건절 들어감
				selectHolidayQuery.AppendFormat(" WHERE CMPID = {0} ", cmpid);
			}			
			return QueryHelper.FillDataTable(selectHolidayQuery.ToString());
		}
		#endregion

		#region GetCompany
		/// <summary>
		/// 회사정보 가져오기
		/// </summary>
		/// <param name="cmpid">cmpid</param>
		/// <returns>회사정보 테이블</returns>
		public DataTable GetCompany(int cmpid)
		{
			StringBuilder selectCompanyQuery = new StringBuilder();	
			selectCompanyQuery.Append(_selCompany);
			// A cmpid of 0 returns every company except the one whose CMPID is 0; any other value
			// returns only that company.
			if (cmpid == 0)
			{
				selectCompanyQuery.AppendFormat(" WHERE CMPID NOT IN (0) ");
			}
			else
			{
				selectCompanyQuery.AppendFormat(" WHERE CMPID = {0} ", cmpid);
			}
			return QueryHelper.FillDataTable(selectCompanyQuery.ToString());
		}
		#endregion

		#region 입력한 날짜에 휴일이 있을 경우의 HolidayID를 가져옴
		/// <summary>
		/// 입력한 날짜에 휴일이 있을 경우의 HolidayID를 가져옴
		/// </summary>
		/// <param name="cmpid">cmpid</param>
		/// <param name="holdate">holdate</param>
		/// <returns>있으면 HolId리턴 없으면 0을 리턴</returns>
		public int GetExistHolidayId(int cmpid, DateTime holdate)
		{
			object ObjHoliId;
			OleDbParamList GetExistHolidayParams = new OleDbParamList();
			GetExistHolidayParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value  = cmpid;
			GetExistHolidayParams.Add(new OleDbParameter("p_holDate", OleDbType.Date)).Value    = holdate;

			// Returns the HOLID of a holiday already on that company and date. The query has no
			// ORDER BY, so if several rows match, which one comes back is not fixed.
			ObjHoliId = QueryHelper.ExecuteScalar(_getExistHoliday, GetExistHolidayParams);
			
			return Func.ConvInt(ObjHoliId);
		}
		#endregion

		#region 수정모드일 경우 입력한 날짜에 휴일이 있을 경우의 HolidayID를 가져옴
		/// <summary>
		/// 수정모드일 경우 입력한 날짜에 휴일이 있을 경우의 HolidayID를 가져옴
		/// </summary>
		/// <param name="cmpid">cmpid</param>
		/// <param name="oldholdate">oldholdate</param>
		/// <param name="newholdate">newholdate</param>
		/// <returns>있으면 HolId리턴 없으면 0을 리턴</returns>
		public int GetExistHolidayIdUpdateMode(int cmpid, DateTime oldholdate, DateTime newholdate)
		{
			object ObjHoliId = null;
			OleDbParamList GetExistHolidayParams = new OleDbParamList();
			GetExistHolidayParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value	    = cmpid;
			GetExistHolidayParams.Add(new OleDbParameter("p_oldHolDate", OleDbType.Date)).Value	    = oldholdate;
			// cmpid is added twice because _getExistHolidayUpdateMode has four positional
			// placeholders, with the company appearing in both the inner and the outer filter.
			GetExistHolidayParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value	    = cmpid;
			GetExistHolidayParams.Add(new OleDbParameter("p_newHolDate", OleDbType.Date)).Value     = newholdate;

			ObjHoliId = QueryHelper.ExecuteScalar(_getExistHolidayUpdateMode, GetExistHolidayParams);
						
			return Func.ConvInt(ObjHoliId);
		}
		#endregion

		#region 입력한 휴일명이 있을 경우의 휴일명을 가져옴
		/// <summary>
		/// 입력한 휴일명이 있을 경우의 휴일명을 가져옴
		/// </summary>
		/// <param name="cmpid">cmpid</param>
		/// <param name="holname">holname</param>
		/// <returns>있으면 휴일명을 리턴</returns>
		public string GetExistHolidayName(int cmpid, string holname)
		{
			object ObjHoliName;
			OleDbParamList GetExistHolidayNameParams = new OleDbParamList();
			GetExistHolidayNameParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value		= cmpid;
			GetExistHolidayNameParams.Add(new OleDbParameter("p_holName", OleDbType.VarWChar)).Value    = holname;

			ObjHoliName = QueryHelper.ExecuteScalar(_getExistHolidayName, GetExistHolidayNameParams);
			
			return Func.ConvStr(ObjHoliName);
		}
		#endregion

		#region 수정시 입력한 휴일명이 있을 경우의 휴일명을 가져옴
		/// <summary>
		/// 수정모드일 경우 입력한 휴일명이 있을 경우의 휴일명을 가져옴
		/// </summary>
		/// <param name="cmpid">cmpid</param>
		/// <param name="oldholname">oldholname</param>
		/// <param name="newholname">newholname</param>
		/// <returns>있으면 휴일명을 리턴</returns>
		public string GetExistHolidayNameUpdateMode(int cmpid, string oldholname, string newholname)
		{
			object ObjHoliName;
			OleDbParamList GetExistHolidayNameParams = new OleDbParamList();
			GetExistHolidayNameParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value		= cmpid;
			GetExistHolidayNameParams.Add(new OleDbParameter("p_oldholName", OleDbType.VarWChar)).Value    = oldholname;
			// As with the date check, the company is added twice to fill the inner and outer
			// placeholders, in the order company, old name, company, new name.
			GetExistHolidayNameParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value		= cmpid;
			GetExistHolidayNameParams.Add(new OleDbParameter("p_newholName", OleDbType.VarWChar)).Value = newholname;


			ObjHoliName = QueryHelper.ExecuteScalar(_getExistHolidayNameUpdateMode, GetExistHolidayNameParams);
			
			return Func.ConvStr(ObjHoliName);
		}
		#endregion

		#region 휴일조회화면에서 휴일을 삭제
		/// <summary>
		/// 휴일조회화면에서 체크된 데이타를 삭제한다.
		/// </summary>
		/// <param name="structHolidayData">structHolidayData</param>
		/// <returns>ActionResult</returns>
		public ActionResult SearchDelete(System.Collections.Generic.List<TAHolidayDM.stTAHolidayDM> structHolidayData)
		{
			ActionResult retValue = null;
			using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
			{
				conn.Open();
				using (OleDbTransaction tran = conn.BeginTransaction())
				{
					try
					{
						// All of the given holidays are deleted in one transaction, so a failure
						// on any one of them rolls back the whole batch and returns only the
						// failure key.
						DeleteTAHoliday(tran, structHolidayData);
						tran.Commit();
					}
					catch
					{
						if (tran.Connection != null)
						{
							tran.Rollback();
						}
						retValue = new ActionResult("Err_Delete_Failed");
						return retValue;
					}
				}
			}
			retValue = new ActionResult("Info_Delete_Succeed");

			// Adds one success log message per input item, built from the data passed in,
			// including ids that matched no stored row.
			foreach (TAHolidayDM.stTAHolidayDM holidayInfo in structHolidayData)
			{
                Localization.LocalizableStarMessage message = Localizer.GetLocalizableMessage("Info_Action_Succeed");
                message.AddMessagePiece("@@Value", holidayInfo._holidayName);
                retValue.LogMessages.Add(message);
			}	
			return retValue;
		}
		#endregion

		#region 휴일정보를 조회
		/// <summary>
		/// 휴일정보를 조회
		/// </summary>
		/// <param name="holname">holname</param>
		/// <param name="holyear">holyear</param>
		/// <returns>휴일정보테이블 리턴</returns>
		public DataTable SearchTAHoliday(string holname, string holyear)
		{
			
			StringBuilder	selectQuery	= new StringBuilder();
			// A company id of 0 means the search covers every company; any other value limits it
			// to that company.
			int	cmpId	= SysEnv.Application.CompanyId;
			OleDbParamList queryparams = new OleDbParamList();
			selectQuery.Append(_searchHoliday);

			//하위계층 관리자일 경우
			if (cmpId == 0)
			{
				selectQuery.Append(" WHERE 1=1 ");

				//holiday명 입력시 조건절 들어감
				if(Func.ConvStr(holname).Length != 0)
				{
					// The name is written into the SQL with single quotes doubled, inside a LIKE
					// pattern with % on both sides, so it matches any substring. A % or _ in the
					// name also acts as a wildcard.
					selectQuery.AppendFormat(" AND HOLNAME LIKE N'%{0}%'", holname.Replace("'", "''"));
				}

                //holiday년 입력시 조건절 들어감
				if(Func.ConvStr(holyear).Length != 0)
				{
					selectQuery.Append(" AND YEAR(HOLDATE) = ? ");
					// YEAR returns a number while the value is sent as text, so the server
					// converts the given year text when it compares them.
					queryparams.Add(new OleDbParameter("p_holYear", OleDbType.VarWChar)).Value = holyear;
				}
				return QueryHelper.FillDataTable(selectQuery.ToString(), queryparams);
			}
			else
			{//일반 관리자일 경우
			
				// The company parameter is added first because its placeholder comes before the
				// optional year placeholder in the final text.
				selectQuery.Append(" WHERE CMPID = ? ");
				queryparams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value  = SysEnv.Application.CompanyId;

				//holiday명 입력시 조건절 들어감
				if(Func.ConvStr(holname).Length != 0)
				{
					// This builds the same substring match as in the all-company branch, appended
					// after the company filter.
					selectQuery.AppendFormat(" AND HOLNAME LIKE N'%{0}%'", holname.Replace("'", "''"));
				}
                                
				//holiday년 입력시 조건절 들어감
				if(Func.ConvStr(holyear).Length != 0)
				{
					selectQuery.Append(" AND YEAR(HOLDATE) = ? ");
					queryparams.Add(new OleDbParameter("p_holYear", OleDbType.VarWChar)).Value = holyear;
				}			
				return QueryHelper.FillDataTable(selectQuery.ToString(), queryparams);			
			}			
		}
		#endregion

		#region 휴일년도에 대한 정보를 가져온다.
		/// <summary>
		/// 휴일년도에 대한 정보를 가져온다.
		/// </summary>
		/// <returns>휴일년도 정보 테이블</returns>
		public DataTable SearchHolidayYear()
		{
			StringBuilder selectYearQuery = new StringBuilder();
			int	cmpId	= SysEnv.Application.CompanyId;
			selectYearQuery.Append(_selHolidayYear);
			if (cmpId != 0)
			{	//개별 조회 메뉴인경우 회사ID 조건절 들어감
				// Filters only the year rows of the UNION, so the blank entry stays in the list
				// for every company.
				selectYearQuery.AppendFormat(" WHERE CMPID = {0} ", cmpId);
			}

			// Sorts the blank entry and the year texts by their text value.
			selectYearQuery.Append(" ORDER BY HOLDATE ");
			
			return QueryHelper.FillDataTable(selectYearQuery.ToString());
		}
		#endregion

		#region DeleteTAHoliday
		/// <summary>
		/// DeleteTAHoliday
		/// </summary>
		/// <param name="tran">tran</param>
		/// <param name="structHolidayData">structHolidayData</param>
		private void DeleteTAHoliday(OleDbTransaction tran, System.Collections.Generic.List<TAHolidayDM.stTAHolidayDM> structHolidayData)
		{
			// One parameter object is reused for every row; only its value changes per delete, and
			// any failure rolls back the whole batch. Each holiday's company and date are read
			// before its delete so that its schedule is recovered, as Delete does.
			OleDbParamList delParams = new OleDbParamList();
			delParams.Add(new OleDbParameter("p_holId", OleDbType.Integer));
			foreach (TAHolidayDM.stTAHolidayDM holidayInfo in structHolidayData)
			{         
				delParams[0].Value = holidayInfo._holidayId;
				// The select and the delete each have a single HOLID placeholder, so the same
				// parameter list serves both.
				DataTable holidayTable = QueryHelper.FillDataTable(tran, _selTAHoliday + " WHERE HOLID = ? ", delParams);
				
				QueryHelper.ExecuteNonQuery(tran, _delTAHoliday, delParams);

				// 휴일 스케줄 회복
				foreach (DataRow holidayRow in holidayTable.Rows)
				{
					// Only CmpId and OldHolDate are set because those are the only model values
					// that OffScheduleRecovery reads.
					TAHolidayDM holidayDm = new TAHolidayDM();
					holidayDm.CmpId = Func.ConvInt(holidayRow["CMPID"]);
					holidayDm.OldHolDate = Convert.ToDateTime(holidayRow["HOLDATE"]);
					OffScheduleRecovery(tran, holidayDm);
				}
			}		
		}
		#endregion
	}
}
