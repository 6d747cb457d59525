/*
 * Reads and writes weekly attendance closing rows in A_CC_WEEKLY over OLE DB, scoped by company
 * and pay rule. Closing runs the UP_WEEKLY_CLOSING procedure and cancelling deletes rows; each
 * runs in its own transaction, which a public wrapper opens, commits or rolls back, returning only
 * true or false. Queries list closed rows with card holder, department, position and title names,
 * check for closings with an exact or overlapping date range, and read pay rules. Dates are
 * compared as yyyy-mm-dd text; '?' values bind by position, while overlap bounds are quoted into
 * the SQL after EscapeQuote doubles single quotes.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.TimeAttendance
{
	public class WeeklyCCDAL
	{
		#region 주마감 관련

		/// <summary>
		/// PARTYPE is bound by GetPayRule to the fixed value 1, so only that rule type is listed.
		/// </summary>
		const string _selPayRule = @" SELECT PARID, PARNAME, PARSTARTDATE1 FROM A_BS_PAYRULE WHERE CMPID = ? and PARTYPE = ? ";
		/// <summary>
		/// Style 120 cut to VARCHAR(10) leaves the yyyy-mm-dd part, so a row matches only when its
		/// start and end dates equal the given strings exactly, ignoring time; parameters must be
		/// bound in the order CMPID, from, to, PARID.
		/// </summary>
		const string _selExistWeekly = @" SELECT TOP 1 PSNID FROM A_CC_WEEKLY WHERE CMPID = ? AND CONVERT(VARCHAR(10),CCDDateF,120) = ? AND CONVERT(VARCHAR(10),CCDDateT,120) = ? AND PARID = ?  ";
		// 데이타 기간 유효성 체크
		const string _selExistWeeklyNew = @" SELECT TOP 1 PSNID 
                                                     FROM A_CC_WEEKLY 
                                                     WHERE CMPID = ? 
                                                     AND PARID = ? 
                                                     AND ( CONVERT(VARCHAR(10),CCDDateF,120) <= CONVERT(VARCHAR(10),'{0}',120) AND CONVERT(VARCHAR(10),CCDDateT,120) >= CONVERT(VARCHAR(10),'{1}',120)
                                                           OR CONVERT(VARCHAR(10),CCDDateF,120) >= CONVERT(VARCHAR(10),'{0}',120)  AND CONVERT(VARCHAR(10),CCDDateF,120) <= CONVERT(VARCHAR(10),'{1}',120)
                                                           OR CONVERT(VARCHAR(10),CCDDateT,120) >= CONVERT(VARCHAR(10),'{0}',120) AND CONVERT(VARCHAR(10),CCDDateT,120) <= CONVERT(VARCHAR(10),'{1}',120) )";

		const string _weeklyClosing = @" EXEC UP_WEEKLY_CLOSING ?,?,?,?,?,? ";
		/// <summary>
		/// The date predicate, shared with _selExistWeeklyNew and _delWeeklyNewData, keeps a row
		/// that covers the whole range, starts inside it, or ends inside it. With range days 7 to
		/// 13, a row from 5 to 20 matches the first test, one from 10 to 16 the second, one from 1
		/// to 6 none. Because yyyy-mm-dd text sorts like the dates, string comparison gives the
		/// right order.
		/// </summary>
		const string _resultWeeklyClosing = @" SELECT A.PSNID,B.PSNNO,B.PSNNAME,B.DEPID,C.DEPName,B.POSID,D.POSName,B.TTLID,E.TTLName,A.CCDDateF,A.CCDDateT,A.PARID,CCDTotal,CCDRegular,CCDActual,
                                                              -- [V3.00.01][2014.07.09] 주마감 처리시 식사,휴식 정보 추가 START
                                                              -- CCDNO01,
                                                              CCDNO01, CCDNO02, CCDNO03,
                                                              -- [V3.00.01][2014.07.09] 주마감 처리시 식사,휴식 정보 추가 END
                                                              CCDEX01,CCDEX02,CCDEX03,CCDEX04,CCDEX05,CCDEX06,CCDEX07
                                                        FROM A_CC_WEEKLY A 
                                                        LEFT OUTER JOIN C_PSN_CardHolder B ON A.PSNID = B.PSNID
                                                        LEFT OUTER JOIN C_PSN_Department C ON B.DEPID = C.DEPID
                                                        LEFT OUTER JOIN C_PSN_Position D ON B.POSID = D.POSID
                                                        LEFT OUTER JOIN C_PSN_Title E ON B.TTLID = E.TTLID
                                                        WHERE A.CMPID = ? AND ( CONVERT(VARCHAR(10),CCDDateF,120) <= CONVERT(VARCHAR(10),'{0}',120) AND CONVERT(VARCHAR(10),CCDDateT,120) >= CONVERT(VARCHAR(10),'{1}',120)
                                                                               OR CONVERT(VARCHAR(10),CCDDateF,120) >= CONVERT(VARCHAR(10),'{0}',120)  AND CONVERT(VARCHAR(10),CCDDateF,120) <= CONVERT(VARCHAR(10),'{1}',120)
                                                                               OR CONVERT(VARCHAR(10),CCDDateT,120) >= CONVERT(VARCHAR(10),'{0}',120) AND CONVERT(VARCHAR(10),CCDDateT,120) <= CONVERT(VARCHAR(10),'{1}',120) ) ";

		/// <summary>
		/// Unlike the result query this delete is also limited to PARID, so overlapping closings of
		/// other pay rules stay.
		/// </summary>
		const string _delWeeklyNewData = @" DELETE A_CC_WEEKLY WHERE CMPID = ? AND PARID = ?
                                                                    AND ( CONVERT(VARCHAR(10),CCDDateF,120) <= CONVERT(VARCHAR(10),'{0}',120) AND CONVERT(VARCHAR(10),CCDDateT,120) >= CONVERT(VARCHAR(10),'{1}',120)
                                                                               OR CONVERT(VARCHAR(10),CCDDateF,120) >= CONVERT(VARCHAR(10),'{0}',120)  AND CONVERT(VARCHAR(10),CCDDateF,120) <= CONVERT(VARCHAR(10),'{1}',120)
                                                                               OR CONVERT(VARCHAR(10),CCDDateT,120) >= CONVERT(VARCHAR(10),'{0}',120) AND CONVERT(VARCHAR(10),CCDDateT,120) <= CONVERT(VARCHAR(10),'{1}',120) )  ";

		/// <summary>
		/// Deletes only rows whose start and end dates match exactly; a closing with a shifted
		/// range is not touched.
		/// </summary>
		const string _delWeeklyData = @" DELETE A_CC_WEEKLY WHERE CMPID = ? AND CONVERT(VARCHAR(10),CCDDateF,120) = ? AND CONVERT(VARCHAR(10),CCDDateT,120) = ? AND PARID = ? ";


		/// <summary>
		/// Returns true only after the procedure ran and the transaction committed; any exception
		/// is caught, so callers get false with no detail.
		/// </summary>
		public bool WeeklyClosing(int cmpId, string ym, int week, int parid, string dateF, string dateT)
		{
			bool result = false;

			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			try
			{
				conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
				conn.Open();

				tran = conn.BeginTransaction();

				this.WeeklyClosingData(tran, cmpId, ym, week, parid, dateF, dateT);

				tran.Commit();
				result = true;

			}
			catch (Exception)
			{
				// Connection is null once the transaction can no longer be used, so rollback is
				// attempted only on a live one.
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}

				result = false;
			}
			finally
			{
				// The transaction is disposed before its connection, and both are disposed whether
				// or not the closing succeeded.
				if (tran != null)
				{
					tran.Dispose();
				}

				if (conn != null)
				{
					conn.Dispose();
				}
			}

			return result;
		}

		/// <summary>
		/// The six values are added in the order of the six '?' markers in _weeklyClosing, since
		/// OLE DB binds by position; reordering them would pass wrong values to the procedure.
		/// </summary>
		private void WeeklyClosingData(OleDbTransaction tran, int cmpid, string ym, int week, int parid, string dateF, string dateT)
		{
			// Parameter
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
			paramList.Add(new OleDbParameter("p_ym", OleDbType.VarWChar)).Value = ym;
			paramList.Add(new OleDbParameter("p_week", OleDbType.Integer)).Value = week;
			paramList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = parid;
			paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarChar)).Value = dateF;
			paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarChar)).Value = dateT;

			// Runs on the caller's transaction, so anything the procedure writes is committed or
			// rolled back together by WeeklyClosing.
			QueryHelper.ExecuteNonQuery(tran, _weeklyClosing, paramList, 1000);
		}

		/// <summary>
		/// Same transaction pattern as WeeklyClosing, around the exact-range delete.
		/// </summary>
		public bool WeeklyCancel(int cmpId, string dateF, string dateT, int parId)
		{
			bool result = false;

			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			try
			{
				conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
				conn.Open();

				tran = conn.BeginTransaction();

				this.WeeklyCancelData(tran, cmpId, dateF, dateT, parId);

				tran.Commit();
				result = true;

			}
			catch (Exception)
			{
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}

				result = false;
			}
			finally
			{
				if (tran != null)
				{
					tran.Dispose();
				}

				if (conn != null)
				{
					conn.Dispose();
				}
			}

			return result;
		}

		/// <summary>
		/// 지정된 기간과 겹치는 주마감 데이타 삭제
		/// </summary>
		public bool WeeklyNewCancel(int cmpId, string dateF, string dateT, int parId)
		{
			// Same transaction pattern, around the delete of every closing that overlaps the range
			// for this pay rule.
			bool result = false;

			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			try
			{
				conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
				conn.Open();

				tran = conn.BeginTransaction();

				this.WeeklyCancelNewData(tran, cmpId, dateF, dateT, parId);

				tran.Commit();
				result = true;

			}
			catch (Exception)
			{
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}

				result = false;
			}
			finally
			{
				if (tran != null)
				{
					tran.Dispose();
				}

				if (conn != null)
				{
					conn.Dispose();
				}
			}

			return result;
		}

		/// <summary>
		/// Only CMPID and PARID are bound; the two dates are written into the SQL text because the
		/// overlap predicate uses each date several times.
		/// </summary>
		private void WeeklyCancelNewData(OleDbTransaction tran, int cmpid, string dateF, string dateT, int parid)
		{
			// Parameter
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
			paramList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = parid;

			// EscapeQuote doubles single quotes so a date string cannot end the quoted literal
			// early.
			string sqlDel = string.Format(_delWeeklyNewData, EscapeQuote(dateF), EscapeQuote(dateT));

			QueryHelper.ExecuteNonQuery(tran, sqlDel, paramList);
		}

		private void WeeklyCancelData(OleDbTransaction tran, int cmpid, string dateF, string dateT, int parid)
		{
			// Parameter
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
			// Added in the order CMPID, from, to, PARID to line up with the '?' markers in
			// _delWeeklyData.
			paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
			paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;
			paramList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = parid;

			string sqlDel = string.Format(_delWeeklyData, dateF, dateT);

			QueryHelper.ExecuteNonQuery(tran, sqlDel, paramList);
		}

		/// <summary>
		/// Lists closings of all pay rules overlapping the range, because no PARID filter is
		/// applied; rows are ordered by start date, then person.
		/// </summary>
		public DataTable ResultWeeklyClosingData(int cmpid, string dateF, string dateT)
		{
			StringBuilder sql = new StringBuilder();

			// Parameter
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

			// Fills the {0} and {1} date placeholders; CMPID stays a bound parameter.
			sql.AppendFormat(_resultWeeklyClosing, EscapeQuote(dateF), EscapeQuote(dateT));

			sql.Append(" ORDER BY CCDDateF, A.PSNID  ");

			return QueryHelper.FillDataTable(sql.ToString(), paramList);
		}

		/// <summary>
		/// psnName and depName must not be null, since Length is read; an empty string skips that
		/// filter. attCode needs two elements whenever its first one is not -1.
		/// </summary>
		public DataTable SearchResultWeeklyClosingData(int cmpid, string dateF, string dateT, string psnName, string depName, int[] attCode)
		{
			StringBuilder sql = new StringBuilder();

			// Parameter
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

			sql.AppendFormat(_resultWeeklyClosing, EscapeQuote(dateF), EscapeQuote(dateT));

			if (psnName.Length > 0)
			{
				// Trailing spaces are trimmed, quotes doubled and the N prefix keeps Unicode names
				// intact; the % on both sides makes it a contains match.
				sql.AppendFormat(" AND B.PSNNAME LIKE N'%{0}%'", psnName.TrimEnd().Replace("'", "''")); //0001416
			}

			if (depName.Length > 0)
			{
				sql.AppendFormat(" AND C.DEPNAME LIKE N'%{0}%'", depName.TrimEnd().Replace("'", "''")); //0001416
			}

			// -1 means no work-type filter. Otherwise attCode[0] picks the column prefix and
			// attCode[1] its two-digit number: {2, 3} gives CCDEX03, keeping only rows where that
			// column is non-zero.
			if (attCode[0] != -1)
			{
				string strAtt = string.Empty;
				
				if (attCode[0] == 1) // 일반 근무
				{
					strAtt = "CCDNO";
				}
				else if (attCode[0] == 2) // 초과 근무
				{
					strAtt = "CCDEX";
				}

				strAtt += attCode[1].ToString("00");

				// ISNULL turns a missing value into 0, so rows without that column filled are left
				// out.
				sql.AppendFormat(" AND CAST(ISNULL(A.{0},0) AS INT) <> 0", strAtt);
			}

			// ORDER BY is appended last because the name and work-type conditions extend the WHERE
			// clause before it.
			sql.Append(" ORDER BY CCDDateF, A.PSNID ");

			return QueryHelper.FillDataTable(sql.ToString(), paramList);
		}

		/// <summary>
		/// 지급 규칙 정보
		/// </summary>
		public DataTable GetPayRule(int cmpid)
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
			paramList.Add(new OleDbParameter("p_parType", OleDbType.Integer)).Value = 1; // 지급규칙

			return QueryHelper.FillDataTable(_selPayRule, paramList);
		}

		/// <summary>
		/// 주마감의 기간이 지정된 데이타의 기간내에 존재여부 확인
		/// </summary>
		/// <returns>0=없거나 값없음, 0외=값있음</returns>
		public int ExistWeeklyClosing(int cmpid, string dateF, string dateT, int parId)
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
			paramList.Add(new OleDbParameter("p_dateF", OleDbType.VarWChar)).Value = dateF;
			paramList.Add(new OleDbParameter("p_dateT", OleDbType.VarWChar)).Value = dateT;
			paramList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = parId;

			// ExecuteScalar yields the PSNID of the first matching row, or nothing when no row
			// matches.
			object obj = QueryHelper.ExecuteScalar(_selExistWeekly, paramList);

			return Func.ConvInt(obj);
		}

		/// <summary>
		/// 지정된 기간과 겹치는 주마감 데이타 존재여부 확인
		/// </summary>
		/// <returns>0=없거나 값없음, 0외=값있음</returns>
		public int ExistWeeklyClosingNew(int cmpid, string dateF, string dateT, int parId)
		{
			OleDbParamList paramList = new OleDbParamList();
			paramList.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;
			paramList.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = parId;

			// The overlap check, unlike ExistWeeklyClosing, also finds closings whose range only
			// partly covers the given dates.
			string sql = string.Format(_selExistWeeklyNew, EscapeQuote(dateF), EscapeQuote(dateT));

			object obj = QueryHelper.ExecuteScalar(sql, paramList);

			return Func.ConvInt(obj);
		}

		private static string EscapeQuote(string value)
		{
			// Null passes through; string.Format then renders it as empty text, giving '' in the
			// SQL.
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion
	}
}
