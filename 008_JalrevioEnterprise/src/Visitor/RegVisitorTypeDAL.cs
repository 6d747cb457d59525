#region 작성정보
/*********************************************************************
 * 단위업무명 : 방문관리
 * 최초작성일 : 2007-06-08
 * 설     명 : 방문자분류 CRUD를 수행하는 Class입니다.
 * 
 *********************************************************************/
#endregion

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// 방문자분류 등록/수정/삭제를 수행합니다.
	/// </summary>
	public class RegVisitorTypeDAL
	{
		/// <summary>
		/// Lists visitor types joined to the common-code detail rows of group 'VTP' and to their
		/// company row, so a type whose code has no 'VTP' entry, or whose company row is missing,
		/// does not appear; callers append the company filter and the ORDER BY.
		/// </summary>
		private readonly string _selFastVisitorTypeList = @"
            SELECT  VSTTYPEID,
		            VT.CMPID,
                    VT.VSTTYPECODE,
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
		/// OLE DB binds the ? placeholders by position, not by name, so InsertVisitorType must add
		/// its parameters in column order: code, company, name, description.
		/// </summary>
		private readonly string _insVisitorType = @"
           INSERT INTO  V_VISIT_TYPE(VSTTYPECODE,CMPID, VSTTYPENAME, DESCRIPTION) 
           VALUES (?,?,?,?)
            ";

		/// <summary>
		/// Parameters must be added as code, name, description and then the id for the WHERE
		/// clause; the company of an existing type is not changed by this statement.
		/// </summary>
		private readonly string _updVisitorType = @"
           UPDATE V_VISIT_TYPE
           SET  VSTTYPECODE = ?, VSTTYPENAME = ?, DESCRIPTION = ?
           WHERE VSTTYPEID = ? 
            ";

		/// <summary>
		/// The WHERE 1=1 lets every appended condition start with AND.
		/// </summary>
		private readonly string _getEqualVisitorTypeCode = @"
            SELECT COUNT(VSTTYPECODE) AS CODECNT FROM V_VISIT_TYPE
            WHERE 1=1
        ";

		/// <summary>
		/// Counts by name only; GetDuplicateType narrows the count to one company and leaves out
		/// the record being edited.
		/// </summary>
		private readonly string _getDuplicateType = @"
            SELECT COUNT(VSTTYPENAME) AS TYPECNT
            FROM V_VISIT_TYPE
            WHERE 1=1
         ";

		/// <summary>
		/// Removes history rows of the given company for each visit linked to the type through
		/// V_VISIT_COMPANY; bind the company id first and the type id second, and run it before
		/// _delVisitCompany, whose rows the subquery reads.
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

		/// <summary>
		/// Same shape and parameter order as the history delete, applied to reservations, and it
		/// likewise has to run while the V_VISIT_COMPANY rows still exist.
		/// </summary>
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
		/// Deletes each visit header that has no V_VISIT_COMPANY row: the LEFT JOIN keeps such
		/// headers, and COUNT(CMPID) gives 0 for them because it skips the NULLs. It takes no
		/// parameters, so it clears these headers across all companies and types.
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
		/// Targets the same header-less set as _delVisitHeader and must run before it, because once
		/// the headers are gone this subquery finds nothing to match.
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
		/// {0} is replaced by the current language type, which picks the column to read from the
		/// 'Cmn_All' row.
		/// </summary>
		private readonly string _getTotalName = @"
            SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All'
            ";

		/// <summary>
		/// Callers append the type id condition after the 1=1.
		/// </summary>
		private readonly string _selectEqualTypeVisitor =@"
           SELECT VSTID FROM V_VISIT_HEADER
           WHERE 1=1 
            ";

		/// <summary>
		/// Reads the identity this connection's insert just made (lastval() under PostgreSQL), so
		/// another client's insert is not picked up.
		/// </summary>
		private const string _getMaxVisitorTypeId = " SELECT @@IDENTITY ";

		/// <summary>
		/// '전체'에 해당하는 명칭 취득
		/// </summary>
		/// <returns>'전체'에 해당하는 명칭</returns>
		public string GetTotalName()
		{
			// Convert.ToString turns a null scalar into an empty string.
			return Convert.ToString(SysVariable.QueryHelper.ExecuteScalar(string.Format(this._getTotalName, SysEnv.Application.LanguageType)));
		}

		/// <summary>
		/// 방문자분류를 FastGrid에서 검색
		/// </summary>
		/// <param name="companyID">검색기준정보:회사ID</param>
		/// <returns>검색결과</returns>
		public DataTable FastGridComboVisitorTypeSearch(int companyID)
		{
			StringBuilder strSql = new StringBuilder(_selFastVisitorTypeList);
			// A company id of 0 means no company filter, so the types of every company are listed.
			if (companyID != 0)
			{
				strSql.Append(" AND VT.CMPID = ").Append(companyID);
			}
			strSql.Append("  ORDER BY VT.CMPID, VT.VSTTYPEID  ");
			// Only integer text is appended before string.Format runs, and the base query holds no
			// braces, so the format call returns the text unchanged.
			return SysVariable.QueryHelper.FillDataTable(string.Format(strSql.ToString(), SysEnv.Application.LanguageType));
		}

		/// <summary>
		/// 기본분류(코드 '1') 방문자분류 건수 취득
		/// </summary>
		/// <param name="vstTypeCode">방문자분류코드</param>
		/// <returns>기본분류 건수</returns>
		public int getEqualVisitorTypeCode(string vstTypeCode)
		{
			StringBuilder sql = new StringBuilder(_getEqualVisitorTypeCode);

			// Counts rows whose code is '1' over the whole table, with no company or id filter.
			sql.Append(" AND VSTTYPECODE = '1'");

			return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql.ToString()));
		}

		/// <summary>
		/// 방문자분류명 중복 건수 취득
		/// </summary>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		/// <returns>중복 건수</returns>
		public int GetDuplicateType(VisitorTypeDM visitorTypeDM)
		{
			StringBuilder sql = new StringBuilder(_getDuplicateType);

			// Quotes are doubled so a name such as O'Neil becomes 'O''Neil' inside the literal; a
			// null name is compared as an empty string.
			sql.Append(" AND VSTTYPENAME = '").Append((visitorTypeDM.VisitorTypeName ?? string.Empty).Replace("'", "''")).Append("'");
			sql.Append(" AND CMPID = ").Append(visitorTypeDM.CompanyID);
			// Leaving out the record's own id stops an edit from counting itself; for name Guest,
			// company 3 and id 7 the result is the number of other rows named Guest in company 3.
			sql.Append(" AND VSTTYPEID <> ").Append(visitorTypeDM.VisitorTypeID);

			return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(sql.ToString()));
		}

		/// <summary>
		/// 동일 타입방문자 select
		/// </summary>
		/// <param name="vstTypeID">방문자유형키</param>
		/// <returns>select 결과</returns>
		public DataTable selectEqualTypeVisitor(int vstTypeID)
		{
			StringBuilder sql = new StringBuilder();

			sql.Append(_selectEqualTypeVisitor);
			// The type id is appended as integer text, so no quoting is needed.
			sql.Append(" AND VSTTYPEID = ").Append(vstTypeID);
			
			return SysVariable.QueryHelper.FillDataTable(sql.ToString());
		}

		/// <summary>
		/// 방문자분류 갱신(신규,수정)
		/// </summary>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		/// <returns>갱신처리 결과</returns>
		public ActionResult Save(VisitorTypeDM visitorTypeDM)
		{
			// A positive id marks an existing row and goes to Update; 0 or a negative id goes to
			// Insert, so a new model with id 0 is inserted.
			if (visitorTypeDM.VisitorTypeID > 0)
			{
				return Update(visitorTypeDM);
			}
			return Insert(visitorTypeDM);
		}

		/// <summary>
		/// 변경 저장
		/// </summary>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		/// <returns>갱신처리 결과</returns>
		private ActionResult Update(VisitorTypeDM visitorTypeDM)
		{
			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			ActionResult actionResult;

			try
			{
				// Each call opens its own connection from the default connection string and closes
				// it in the finally block.
				conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
				conn.Open();
				tran = conn.BeginTransaction();
				// UpdateVisitorType runs the update in this transaction, so the commit and
				// rollback cover it.
				UpdateVisitorType(tran, visitorTypeDM);
				tran.Commit();
			}
			catch
			{
				// ADO.NET clears tran.Connection once the transaction has been committed or rolled
				// back, so this check avoids a second end; tran is still null when the failure
				// happened before BeginTransaction.
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}
				// The exception is not rethrown; the caller only gets this error result, with the
				// type name filling the @@Value piece.
				actionResult = new ActionResult("Err_Action_Failed");
				actionResult.Message.AddMessagePiece("@@Value", visitorTypeDM.VisitorTypeName);

				return actionResult;
			}
			finally
			{
				// Runs on both paths, disposing the transaction before the connection is closed.
				if (tran != null)
				{
					tran.Dispose();
				}
				if (conn != null)
				{
					conn.Close();
				}
			}
			// Reached only after a successful commit.
			actionResult = new ActionResult("Info_Action_Succeed", visitorTypeDM.VisitorTypeID);
			actionResult.Message.AddMessagePiece("@@Value", visitorTypeDM.VisitorTypeName);
			return actionResult;
		}

		/// <summary>
		/// 방문자분류 정보(V_VISIT_TYPE) UPDATE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void UpdateVisitorType(OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			// Added in the order of the ? placeholders in _updVisitorType: code, name,
			// description, id.
			ps.Add(new OleDbParameter("p_TYPECODE", OleDbType.VarChar)).Value = visitorTypeDM.VisitorTypeCode;
			ps.Add(new OleDbParameter("p_TYPENAME", OleDbType.VarChar)).Value = visitorTypeDM.VisitorTypeName;
			ps.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarChar)).Value = visitorTypeDM.Description;
			ps.Add(new OleDbParameter("p_TYPEID", OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._updVisitorType, ps);
		}

		/// <summary>
		/// 신규 저장
		/// </summary>
		/// <param name="visitorTypeDM">  방문자분류 정보</param>
		/// <returns>갱신처리 결과</returns>
		private ActionResult Insert(VisitorTypeDM visitorTypeDM)
		{
			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			ActionResult actionResult;
			try
			{
				// Same connection and transaction pattern as Update, so the insert and the
				// identity read share one connection.
				conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
				conn.Open();
				tran = conn.BeginTransaction();
				this.InsertVisitorType(tran, visitorTypeDM);
				tran.Commit();
			}
			catch
			{
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}
				actionResult = new ActionResult("Err_Action_Failed");
				actionResult.Message.AddMessagePiece("@@Value", visitorTypeDM.VisitorTypeName);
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
					conn.Close();
				}
			}
			// For an insert, the id read here comes after InsertVisitorType has passed the new
			// identity to UpdateVisitorTypeId.
			actionResult = new ActionResult("Info_Action_Succeed", visitorTypeDM.VisitorTypeID);
			actionResult.Message.AddMessagePiece("@@Value", visitorTypeDM.VisitorTypeName);
			return actionResult;
		}

		/// <summary>
		/// 방문자분류 정보(V_VISIT_TYPE) INSERT
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">기준정보:방문자분류 정보</param>
		private void InsertVisitorType(OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			// Every new type is stored with code '1', whatever VisitorTypeCode holds on the model.
			ps.Add(new OleDbParameter("p_TYPECODE", OleDbType.VarChar)).Value = "1";
			ps.Add(new OleDbParameter("p_CMPID", OleDbType.VarChar)).Value = visitorTypeDM.CompanyID;
			ps.Add(new OleDbParameter("p_TYPENAME", OleDbType.VarChar)).Value = visitorTypeDM.VisitorTypeName;
			ps.Add(new OleDbParameter("p_DESCRIPTION", OleDbType.VarChar)).Value = visitorTypeDM.Description;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._insVisitorType, ps);
			// The identity query runs on the same connection, right after this insert.
			visitorTypeDM.UpdateVisitorTypeId(this.GetVisitorTypeId(tran));
		}

		/// <summary>
		/// 지정 데이터 삭제
		/// </summary>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		/// <returns>삭제처리 결과</returns>
		public ActionResult Remove(VisitorTypeDM visitorTypeDM)
		{
			// Forwards to Delete, which builds the result message.
			return Delete(visitorTypeDM);
		}

		/// <summary>
		/// 삭제 실행
		/// </summary>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		/// <returns>갱신처리 결과</returns>
		private ActionResult Delete(VisitorTypeDM visitorTypeDM)
		{
			OleDbConnection conn = null;
			OleDbTransaction tran = null;
			ActionResult actionResult;

			try
			{
				conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
				conn.Open();
				tran = conn.BeginTransaction();
				// In this transaction only the V_VISIT_TYPE row with the model's id is deleted;
				// rows in other tables that refer to the type are not touched here.
				this.DeleteVisitorType(tran, visitorTypeDM);
				tran.Commit();
			}
			catch
			{
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}

				// The type name fills the @@Value piece of the failure message, as in Save.
				actionResult = new ActionResult("Err_Action_Failed");
				actionResult.Message.AddMessagePiece("@@Value", visitorTypeDM.VisitorTypeName);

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
			actionResult = new ActionResult("Info_Action_Succeed", visitorTypeDM.VisitorTypeID);
			actionResult.Message.AddMessagePiece("@@Value", visitorTypeDM.VisitorTypeName);
			return actionResult;
		}

		/// <summary>
		/// 방문 히스토리(V_VISIT_HISTORY) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitHistory(OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			// Company id first, type id second, matching the placeholders in _delVisitHistory.
			ps.Add(new OleDbParameter("p_companyId", OleDbType.Integer)).Value = visitorTypeDM.CompanyID;
			ps.Add(new OleDbParameter("p_visitorTypeId", OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitHistory, ps);
			return;
		}

		/// <summary>
		/// 방문예약(V_VISIT_RESERVE) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitReserve(OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			// Same parameter order as DeleteVisitHistory: company id, then type id.
			ps.Add(new OleDbParameter("p_companyId", OleDbType.Integer)).Value = visitorTypeDM.CompanyID;
			ps.Add(new OleDbParameter("p_visitorTypeId", OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitReserve, ps);
			return;
		}

		/// <summary>
		/// 방문방문자회사(V_VISIT_COMPANY) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitCompany(OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			ps.Add(new OleDbParameter("p_visitorTypeId", OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitCompany, ps);
		}

		/// <summary>
		/// 방문자분류 정보(V_VISIT_TYPE) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitorType(OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			OleDbParamList ps = new OleDbParamList();
			ps.Add(new OleDbParameter("p_visitorTypeId", OleDbType.Integer)).Value = visitorTypeDM.VisitorTypeID;
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitorType, ps);
		}

		/// <summary>
		/// 방문방문자(V_VISIT_HEADER) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitHeader(OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			// No parameters are bound; the statement removes every header-less visit whatever the
			// model holds.
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitHeader);
		}

		/// <summary>
		/// 방문방문자이미지설정(V_VISIT_IMAGE_CONFIG) DELETE
		/// </summary>
		/// <param name="tran">OleDB 트렌젝셔</param>
		/// <param name="visitorTypeDM">방문자분류 정보</param>
		private void DeleteVisitImageConfig(OleDbTransaction tran, VisitorTypeDM visitorTypeDM)
		{
			// Must run before DeleteVisitHeader in the same transaction for its subquery to find
			// any headers.
			SysVariable.QueryHelper.ExecuteNonQuery(tran, this._delVisitImageConfig);
		}

		/// <summary>
		/// 신규 저장된 방문자분류 아이디 취득
		/// </summary>
		/// <param name="tran">OLE DB TRANSACTION</param>
		/// <returns>신규 방문자분류 아이디</returns>
		private int GetVisitorTypeId(OleDbTransaction tran)
		{
			try
			{
				// Runs on tran, so the identity query uses the insert's own connection and
				// transaction.
				return Convert.ToInt32(SysVariable.QueryHelper.ExecuteScalar(tran, _getMaxVisitorTypeId));
			}
			catch
			{
				// A failed read is passed on, so the insert is rolled back rather than kept under id 0.
				throw;
			}
		}
	}
}
