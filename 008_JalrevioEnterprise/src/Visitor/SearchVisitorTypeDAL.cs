#region 작성정보
/*********************************************************************
 * 단위업무명 : 방문자분류명
 * 최초작성일 : 2007-06-08
 * 설     명 : 방문자분류 검색 Class입니다.
 * 
 *********************************************************************/
#endregion

using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// Searches visitor types with optional filters, looks up a type's company or name, and deletes
	/// a list of types inside one transaction.
	/// </summary>
	public class SearchVisitorTypeDAL
	{
		/// <summary>
		/// CONVERT(BIT,0) adds a false flag column to every row; the doubled quotes in the verbatim
		/// string produce a quoted identifier, because SELECT is a keyword.
		/// </summary>
		private readonly string _selVisitorTypeList = @"
            SELECT  CONVERT(BIT,0) AS ""SELECT"",   
					VT.CMPID,
					VSTTYPECODE, 
					VSTTYPEID,
		            CMPNAME,
		            VSTTYPENAME, 
                    VT.DESCRIPTION 
            FROM   V_VISIT_TYPE VT,
                   C_SYS_COMMON_D COM,
	               C_PSN_COMPANY CMP
            WHERE VT.VSTTYPECODE = COM.CODE
            AND COM.CODEM = 'VTP'
            AND CMP.CMPID = VT.CMPID

            ";

		/// <summary>
		/// The lookups append their type id condition after the 1=1.
		/// </summary>
		private readonly string _getCmpIDByType = @"
            SELECT CMPID
            FROM V_VISIT_TYPE
            WHERE 1=1
            ";

		private readonly string _getTypeNameByTypeID = @"
            SELECT VSTTYPENAME
            FROM V_VISIT_TYPE
            WHERE 1=1
            ";

		/// <summary>
		/// Same statement as in RegVisitorTypeDAL: company id first, type id second, and run before
		/// V_VISIT_COMPANY rows are removed.
		/// </summary>
		private readonly string _delVisitHistory = @"
            DELETE 
            FROM V_VISIT_HISTORY
            WHERE CMPID = ? 
            AND VSTID IN (
            SELECT VSTID
            FROM V_VISIT_COMPANY 
            WHERE VSTTYPEID = ?
            ) 
            ";

		private readonly string _delVisitReserve = @"
            DELETE 
            FROM V_VISIT_RESERVE
            WHERE CMPID = ? 
            AND VSTID IN (
            SELECT VSTID
            FROM V_VISIT_COMPANY
            WHERE VSTTYPEID = ?
            ) 
            ";

		private readonly string _delVisitCompany = @"
           DELETE 
           FROM   V_VISIT_COMPANY
           WHERE VSTTYPEID = ?
            ";

		private readonly string _delVisitorType = @"
           DELETE 
           FROM   V_VISIT_TYPE
           WHERE VSTTYPEID = ?
            ";

		/// <summary>
		/// Deletes headers left with no V_VISIT_COMPANY row, across all companies, using no
		/// parameters.
		/// </summary>
		private readonly string _delVisitHeader = @"
            DELETE
            FROM V_VISIT_HEADER
            WHERE VSTID IN( SELECT VSTID 
					        FROM (
							        SELECT H.VSTID, COUNT(CMPID) AS CMPCNT
									FROM V_VISIT_HEADER H
										 LEFT JOIN V_VISIT_COMPANY C
										 ON H.VSTID = C.VSTID
									GROUP BY H.VSTID
						          )VST
					        WHERE CMPCNT = 0
				           )
            ";

		/// <summary>
		/// Same target set as _delVisitHeader; run it before that statement, or its subquery finds
		/// no headers.
		/// </summary>
		private readonly string _delVisitImageConfig = @"
            DELETE
            FROM V_VISIT_IMAGE_CONFIG
            WHERE VSTID IN( SELECT VSTID 
					        FROM (
							        SELECT H.VSTID, COUNT(CMPID) AS CMPCNT
									FROM V_VISIT_HEADER H
										 LEFT JOIN V_VISIT_COMPANY C
										 ON H.VSTID = C.VSTID
									GROUP BY H.VSTID
						          )VST
					        WHERE CMPCNT = 0
				           )
            ";

		/// <summary>
		/// 방문자유형일람 검색
		/// </summary>
		/// <param name="visitorTypeData">VisitorTypeDM</param>
		/// <returns>방문자유형일람</returns>
		public DataTable Search(VisitorTypeDM visitorTypeData)
		{
			// Formatting happens before any user text is appended, so braces in a searched name
			// cannot upset string.Format; the base query has no placeholders, so its text is
			// unchanged.
			string sql = string.Format(_selVisitorTypeList, SysEnv.Application.LanguageType);

			StringBuilder strSql = new StringBuilder(sql);

			if (visitorTypeData != null)
			{
				// Only the codes "1" and "2" add a filter; any other value, such as "3", lists
				// types of every code.
				if (visitorTypeData.VisitorTypeCode.Equals("1")
					|| visitorTypeData.VisitorTypeCode.Equals("2")
					)
				{
					strSql.Append(" AND VSTTYPECODE = '").Append(visitorTypeData.VisitorTypeCode).Append("'");
				}

				if (visitorTypeData.VisitorTypeName != null)
				{
					// Trailing spaces are trimmed and quotes doubled, so "guest " searches
					// '%guest%'; an empty name gives LIKE '%%', which matches every name.
					strSql.Append(" AND VSTTYPENAME LIKE '%").Append(visitorTypeData.VisitorTypeName.TrimEnd().Replace("'", "''")).Append("%' ");
				}

				// A company id of 0 leaves types of all companies in the result.
				if (visitorTypeData.CompanyID != 0)
				{
					strSql.Append(" AND VT.CMPID = ").Append(visitorTypeData.CompanyID);
				}
			}
			// Rows come grouped by company, then by code, then by id.
			strSql.Append(" ORDER BY VT.CMPID, VT.VSTTYPECODE, VT.VSTTYPEID  ");

			return SysVariable.QueryHelper.FillDataTable(strSql.ToString());
		}

		/// <summary>
		/// 방문자 유형 키에 맞는 회사 취득
		/// </summary>
		/// <param name="vstTypeID">방문자유형키</param>
		/// <returns>회사 ID</returns>
		public int GetCmpIDByType(int vstTypeID)
		{
			StringBuilder sql = new StringBuilder(this._getCmpIDByType);
			sql.Append(" AND VSTTYPEID = ").Append(vstTypeID);
			// Convert.ToInt32 turns the CMPID scalar into an int.
			return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql.ToString()));
		}

		public object GetTypeNameByTypeID(int vstTypeID)
		{
			StringBuilder sql = new StringBuilder(this._getTypeNameByTypeID);
			sql.Append(" AND VSTTYPEID = ").Append(vstTypeID);
			// The scalar is returned as it comes back, so the caller has to deal with a missing
			// row.
			return SysVariable.QueryHelper.ExecuteScalar(sql.ToString());
		}

		/// <summary>
		/// 지정 데이터 삭제
		/// </summary>
		/// <param name="delListVisitorTypeID">삭제할 방문자유형키목록</param>
		/// <returns>삭제처리 결과</returns>
		public ActionResult Remove(List<int> delListVisitorTypeID)
		{
			return Delete(delListVisitorTypeID);
		}

		/// <summary>
		/// 방문자유형 삭제처리 실행
		/// </summary>
		/// <param name="delListVisitorTypeID">삭제할 방문자유형키목록</param>
		/// <returns>삭제처리 결과</returns>
		public ActionResult Delete(List<int> delListVisitorTypeID)
		{
			System.Data.OleDb.OleDbConnection conn = null;
			System.Data.OleDb.OleDbTransaction tran = null;
			ActionResult actionResult;

			// One model is reused for every id; only VisitorTypeID is set, and its other fields
			// keep their defaults.
			VisitorTypeDM visitorTypeDM = new VisitorTypeDM();

			try
			{
				conn = new System.Data.OleDb.OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
				conn.Open();
				tran = conn.BeginTransaction();

				// All ids share one transaction, so a failure on any id rolls back the ones
				// already deleted; an empty list commits nothing and still returns success.
				foreach (int vstTypeId in delListVisitorTypeID)
				{
					visitorTypeDM.VisitorTypeID = vstTypeId;
					DeleteVisitorType(tran, visitorTypeDM);
				}

				tran.Commit();
			}
			catch
			{
				// Same guard as in RegVisitorTypeDAL: Connection is null once the transaction has
				// ended.
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}

				// The message names the localized delete action instead of a type name, and the
				// exception itself is not passed on.
				actionResult = new ActionResult("Err_Doing_Failed");
				actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Delete"));

				return actionResult;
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
			// Reached only when the commit succeeded.
			actionResult = new ActionResult("Info_Doing_Succeed");
			actionResult.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Delete"));
			return actionResult;
		}

		/// <summary>
		/// 방문 히스토리(V_VISIT_HISTORY) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitHistory(System.Data.OleDb.OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			// Parameter order matches the placeholders: company id, then type id.
			ps.Add(new System.Data.OleDb.OleDbParameter("p_companyId", System.Data.OleDb.OleDbType.Integer)).Value = visitorTypeDM.CompanyID;
			ps.Add(new System.Data.OleDb.OleDbParameter("p_visitorTypeId", System.Data.OleDb.OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitHistory, ps);
			return;
		}

		/// <summary>
		/// 방문예약(V_VISIT_RESERVE) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitReserve(System.Data.OleDb.OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			ps.Add(new System.Data.OleDb.OleDbParameter("p_companyId", System.Data.OleDb.OleDbType.Integer)).Value = visitorTypeDM.CompanyID;
			ps.Add(new System.Data.OleDb.OleDbParameter("p_visitorTypeId", System.Data.OleDb.OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitReserve, ps);
			return;
		}

		/// <summary>
		/// 방문방문자회사(V_VISIT_COMPANY) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitCompany(System.Data.OleDb.OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			// Binds only the type id, for the single placeholder in _delVisitCompany.
			ps.Add(new System.Data.OleDb.OleDbParameter("p_visitorTypeId", System.Data.OleDb.OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitCompany, ps);
		}

		/// <summary>
		/// 방문자분류 정보(V_VISIT_TYPE) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitorType(System.Data.OleDb.OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			ps.Add(new System.Data.OleDb.OleDbParameter("p_visitorTypeId", System.Data.OleDb.OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitorType, ps);
		}

		/// <summary>
		/// 방문방문자(V_VISIT_HEADER) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitHeader(System.Data.OleDb.OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			// No parameters are bound; the model argument does not reach the SQL.
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitHeader);
		}

		/// <summary>
		/// 방문방문자이미지설정(V_VISIT_IMAGE_CONFIG) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitImageConfig(System.Data.OleDb.OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitImageConfig);
		}
	}
}
