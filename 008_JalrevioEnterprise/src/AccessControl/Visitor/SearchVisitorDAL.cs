/*
 * Reads and deletes visitor records through SQL run by SysVariable.QueryHelper. Search returns one
 * flat joined table, holding either every visitor detail row or only those whose name contains a
 * given text. SelectVisitorHistory builds a header query and a detail query from the same
 * SearchVisitorDM filters. It links the two results by VSTJUMINNO in one DataSet. Delete removes
 * visitors and their detail rows in a single OleDb transaction and reports the outcome as an
 * ActionResult instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.AccessControl;

namespace Jalrevio.Enterprise.AccessControl.Visitor
{
    public class SearchVisitorDAL
    {
		#region Search Query

		/// <summary>
		/// Inner joins on company, department and access group, so a detail row whose CMPID, DEPID
		/// or ACGID has no match is left out.
		/// </summary>
		private static readonly string _selGetAllRows = @"
        SELECT VSTNAME, VSTCOMPANY, VSTD.VSTJUMINNO, VSTDACCESSCARDNO, VSTDPHONENO,
        		CMPNAME, DEPNAME, VSTDPERSONTOVISIT, VSTDPURPOSETOVISIT, VSTDREGISTERDATE,
        		VSTDEXPIREDATE, ACGNAME, VSTDISSUE, VSTDDESCRIPTION   
        FROM    AC_PSN_VISITORDETAIL VSTD, 
        	    AC_PSN_VISITOR VST, 
        	    C_PSN_COMPANY CMP, 
        	    C_PSN_DEPARTMENT DEP, 
        	    SA_ACC_ACCESSGROUP ACG
        WHERE   VSTD.VSTJUMINNO = VST.VSTJUMINNO
        AND		VSTD.CMPID = CMP.CMPID
        AND		VSTD.DEPID = DEP.DEPID
        AND		VSTD.ACGID = ACG.ACGID
        ";

        /// <summary>
        /// Same joins as _selGetAllRows plus a name filter. {0} is filled by string.Format, so the
        /// value must already have its quotes doubled.
        /// </summary>
        private static readonly string _searchVisitor = @"
        SELECT VSTNAME, VSTCOMPANY, VSTD.VSTJUMINNO, VSTDACCESSCARDNO, VSTDPHONENO,
        		CMPNAME, DEPNAME, VSTDPERSONTOVISIT, VSTDPURPOSETOVISIT, VSTDREGISTERDATE,
        		VSTDEXPIREDATE, ACGNAME, VSTDISSUE, VSTDDESCRIPTION   
        FROM    AC_PSN_VISITORDETAIL VSTD, 
        	    AC_PSN_VISITOR VST, 
        	    C_PSN_COMPANY CMP, 
        	    C_PSN_DEPARTMENT DEP, 
        	    SA_ACC_ACCESSGROUP ACG
        WHERE   VSTD.VSTJUMINNO = VST.VSTJUMINNO
        AND		VSTD.CMPID = CMP.CMPID
        AND		VSTD.DEPID = DEP.DEPID
        AND		VSTD.ACGID = ACG.ACGID
        
        AND		VSTNAME LIKE N'%{0}%'
        ";
        
		/// <summary>
		/// The inner query left-joins details to visitors, so a detail row with no visitor row
		/// still appears with VSTNAME null. The outer joins then drop rows lacking a company,
		/// department or access group. The text ends inside a WHERE clause, so filters appended
		/// later begin with AND.
		/// </summary>
		private static readonly string _getVisitorDetailInfo = @"
SELECT VSTNAME, VSTJUMINNO, VSTDACCESSCARDNO, VSTDPHONENO, CMPNAME, DEPNAME,
		VSTDPERSONTOVISIT, VSTDPURPOSETOVISIT, VSTDREGISTERDATE,
		VSTDEXPIREDATE, ACGNAME, VSTDISSUE, VSTDDESCRIPTION
FROM (
SELECT VSTNAME, VSTDCOMPANY, VD.VSTJUMINNO, VSTDACCESSCARDNO, VSTDPHONENO,
		VSTDPERSONTOVISIT, VSTDPURPOSETOVISIT, VSTDREGISTERDATE,
		VSTDEXPIREDATE,  VSTDISSUE, VSTDDESCRIPTION,CMPID,DEPID,ACGID
FROM AC_PSN_VISITORDETAIL VD
LEFT OUTER JOIN AC_PSN_VISITOR V ON  VD.VSTJUMINNO = V.VSTJUMINNO
) VSTD,    
        C_PSN_COMPANY CMP, 
	    C_PSN_DEPARTMENT DEP, 
	    SA_ACC_ACCESSGROUP ACG
WHERE   VSTD.CMPID = CMP.CMPID
AND		VSTD.DEPID = DEP.DEPID
AND		VSTD.ACGID = ACG.ACGID
";
        #endregion

        #region Get VisitorAccess Query
        /// <summary>
        /// The ? marker is positional, and OleDb binds it from the first parameter in the list.
        /// </summary>
        private static readonly string _delVisitor = @"
DELETE FROM AC_PSN_VISITOR
WHERE VSTID = ?
";

        private static readonly string _delRegVisitorDetail = @"
DELETE FROM AC_PSN_VISITORDETAIL
WHERE VSTJUMINNO = ?
";

        /// <summary>
        /// Adds a constant false bit column named SELECT. CMPID is joined but not selected, so it
        /// can be filtered on while DISTINCT folds a visitor's several companies into one row.
        /// There is no WHERE clause, so the first appended filter must start with WHERE.
        /// </summary>
        private static readonly string _getVisitorInfo =  @"
SELECT DISTINCT CONVERT(BIT, 0) ""SELECT"", VSTID, VSTNAME, VST.VSTJUMINNO, VSTFINGERPRINTUSE  
FROM AC_PSN_VISITOR VST 
LEFT OUTER JOIN (SELECT DISTINCT VSTJUMINNO, CMPID FROM AC_PSN_VISITORDETAIL) VSD
ON VST.VSTJUMINNO = VSD.VSTJUMINNO
";

		#endregion

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null value stays null.
        /// </summary>
        private static string EscapeLiteral(object value)
        {
            if (value == null) return null;
            return value.ToString().Replace("'", "''");
        }

        public DataTable Search()
        {
            return Search("ALL", null);
        }

		public DataTable Search(string searchType, object searchValue)
		{
            // Any searchType other than exactly "ALL" runs the name search, and a null searchType
            // throws here.
            if (searchType.Equals("ALL"))
            {
                return SysVariable.QueryHelper.FillDataTable(_selGetAllRows);
            }

            // A null searchValue formats as empty text, giving LIKE N'%%', which matches every row
            // with a non-null name.
            string query = string.Format(_searchVisitor, EscapeLiteral(searchValue));
            return SysVariable.QueryHelper.FillDataTable(query);
		}

        public DataSet SelectVisitorHistory(SearchVisitorDM visitorData)
        {
            DataSet visitor_DataSet = new DataSet();
            DataTable visitor_Datatable = new DataTable();
            DataTable visitor_Detail = new DataTable();

            try
            {
                StringBuilder sql_visitorHeader = new StringBuilder(_getVisitorInfo);
                StringBuilder sql_visitorDetail = new StringBuilder(_getVisitorDetailInfo);

                // A null visitorData skips all filters and returns every visitor. Each non-null
                // string and each nonzero company adds the same condition to both queries, in the
                // order name, then VSTJUMINNO, then company. The first condition on the header
                // uses WHERE and the rest use AND.
                if (visitorData != null)
                {
                    string visitorName = EscapeLiteral(visitorData.VisitorName);
                    string visitorJumin = EscapeLiteral(visitorData.VisitorJumin);

                    if (visitorData.VisitorName != null)
                    {
                        sql_visitorHeader.AppendFormat("WHERE VSTNAME LIKE N'%{0}%'", visitorName);
                        sql_visitorDetail.AppendFormat("AND VSTNAME LIKE N'%{0}%'", visitorName);

                        if (visitorData.VisitorJumin != null)
                        {
                            sql_visitorHeader.AppendFormat("AND VST.VSTJUMINNO LIKE '%{0}%'", visitorJumin);
                            sql_visitorDetail.AppendFormat("AND VSTD.VSTJUMINNO LIKE '%{0}%'", visitorJumin);

                        }//VisitorJumin

                        // A company of 0 means no company filter.
                        if (visitorData.VisitorCmp != 0)
                        {
                            sql_visitorHeader.AppendFormat("AND CMPID = {0}", visitorData.VisitorCmp);
                            sql_visitorDetail.AppendFormat("AND VSTD.CMPID = {0}", visitorData.VisitorCmp);
                        }
                    }//VisitorName
                    else if (visitorData.VisitorName == null)
                    {
                        if (visitorData.VisitorJumin != null)
                        {
                            sql_visitorHeader.AppendFormat("WHERE VST.VSTJUMINNO LIKE '%{0}%'", visitorJumin);
                            sql_visitorDetail.AppendFormat("AND VSTD.VSTJUMINNO LIKE '%{0}%'", visitorJumin);
                            if (visitorData.VisitorCmp != 0)
                            {
                                sql_visitorHeader.AppendFormat("AND CMPID = {0}", visitorData.VisitorCmp);
                                sql_visitorDetail.AppendFormat("AND VSTD.CMPID = {0}", visitorData.VisitorCmp);
                            }

                        }//VisitorJumin
                        else if (visitorData.VisitorCmp != 0)
                        {
                            sql_visitorHeader.AppendFormat("WHERE CMPID = {0}", visitorData.VisitorCmp);
                            sql_visitorDetail.AppendFormat("AND VSTD.CMPID = {0}", visitorData.VisitorCmp);
                        }

                    }
                }//VisitorData

                // This header table becomes the parent side of the relation added below.
                visitor_Datatable = SysVariable.QueryHelper.FillDataTable(sql_visitorHeader.ToString());
                visitor_Datatable.TableName = "TABLE_LOOP";
                DataTable dataRelation = null;
                dataRelation = visitor_Datatable;

                visitor_Detail = SysVariable.QueryHelper.FillDataTable(sql_visitorDetail.ToString());
                visitor_Detail.TableName = "TABLE_DIALUP";
                


                visitor_DataSet.Tables.Add(dataRelation);
                visitor_DataSet.Tables.Add(visitor_Detail);

                // Relations.Add also creates constraints by default. A VSTJUMINNO repeated in the
                // header, or a detail VSTJUMINNO missing from it, therefore makes this throw, and
                // the catch reports failure.
                visitor_DataSet.Relations.Add("dsLoop", visitor_DataSet.Tables[0].Columns["VSTJUMINNO"], visitor_DataSet.Tables[1].Columns["VSTJUMINNO"]);

                return visitor_DataSet;
            }
            catch
            {
                // Any failure, including those relation constraints, is replaced by a localized
                // StarException, and the original exception is not kept.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }

        }

        /// <summary>
        /// Deletes by index pairs: vstIdArray[i] and vstJuminArray[i] are removed together, so
        /// vstJuminArray must be at least as long. Returns Info_Action_Succeed or Err_Action_Failed
        /// rather than throwing. An empty vstIdArray commits nothing and still reports success,
        /// while a null array fails inside the try and reports failure.
        /// </summary>
        public ActionResult Delete(int[] vstIdArray, string[] vstJuminArray)
        {
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction trt = null;

            try
            {
                conn = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                conn.Open();
                trt = conn.BeginTransaction();

                OleDbParamList delVisitor = new OleDbParamList();
                OleDbParamList delVisitorDetail = new OleDbParamList();

                delVisitor.Add(new OleDbParameter("p_VSTID", OleDbType.Integer));
                delVisitorDetail.Add(new OleDbParameter("p_VSTJUMINNO", OleDbType.VarWChar));

                // Both parameter lists are reused, and only their values change each pass.
                // Everything runs in one transaction, so a failure on any pair undoes every
                // earlier delete.
                for (int i = 0; i < vstIdArray.Length; i++)
                {
                    delVisitor[0].Value = vstIdArray[i];
                    delVisitorDetail[0].Value = vstJuminArray[i];

                    SysVariable.QueryHelper.ExecuteNonQuery(trt, _delVisitor , delVisitor);
                    SysVariable.QueryHelper.ExecuteNonQuery(trt, _delRegVisitorDetail , delVisitorDetail);

                }
                // Nothing is saved until this commit.
                trt.Commit();

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // roll back transaction
                if (trt != null && trt.Connection != null)
                {
                    // Rollback is skipped when Connection is null, which happens once the
                    // transaction has already completed.
                    trt.Rollback();
                }

                // this result
                result = new ActionResult("Err_Action_Failed");
                return result;
            }
            finally
            {
                // Runs on both the success and failure paths, disposing the transaction before
                // closing the connection.
                if (trt != null) trt.Dispose();
                if (conn != null) conn.Close();
            }

            // success
            result = new ActionResult("Info_Action_Succeed");
            return result;
        }//Delete

    }
}
