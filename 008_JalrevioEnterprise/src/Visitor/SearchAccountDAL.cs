/*
 * Builds SQL queries that look up visitors, the cardholders being visited, and company rows for
 * combo boxes. SearchVisitorsAccount chooses between two base visitor queries depending on whether
 * a company ID was given, then appends contains-match filters. SearchCardHolderAccount starts from
 * a joined cardholder query that leaves out PSNIDs listed in A_OM_RETIRE with RETTYPE 2. It
 * appends filters, including a quoted PSNID list built by QuoteIdList and a column chosen by
 * EtcItem, then orders the rows by company. Both searches pass the finished text to
 * SysVariable.QueryHelper.FillDataTable. The company methods wrap any failure in a StarException.
 */
using System;
using System.Text;
using System.Data;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Visitor;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Visitor
{
    /// <summary>
    /// 방문자 및 방문 대상자 조회용 Data Class
    /// </summary>
    /// <remarks>
    /// 방문자 및 방문 대상자 등을 제공하는기능을 제공한다.
    /// </remarks>
    public class SearchAccountDAL
    {
        // 방문자 그리드 이벤트를 구분짓기위해 _selectionGB 변수를 각각다르게 지정했으나
        // 같은 쿼리문이어서 불필요한 계산을 방지하고자 하나의 상수로 처리함
        private readonly string _selAllVisitorList = @"
            SELECT CONVERT(BIT,0) AS ""SELECT"",   
                            VSTID,        
                            VSTNAME, 
                            VSTJUMIN, 
                            VSTEMAIL, 
                            VSTPHONEMOBILE,
                            VSTCMPNAME, 
                            VSTDEPNAME, 
                            VSTPOSNAME, 
                            VSTTITLENAME, 
                            CMPPHONE, 
                            CMPADRESS, 
                            CMPHOMEPAGE, 
                            CMPFAX 
            FROM     V_VISIT_DETAIL         
            WHERE 1=1  
            ";


        /// <summary>
        /// Joins V_VISIT_DETAIL to V_VISIT_COMPANY on VSTID so that visitors can be filtered by
        /// CMP.CMPID. Because the WHERE clause ends with the join condition, further filters can be
        /// appended as " AND ...".
        /// </summary>
        private readonly string _selVisitorList = @"
          	SELECT CONVERT(BIT,0) AS ""SELECT"",   
                    DT.VSTID,        
                    VSTNAME, 
                    VSTJUMIN, 
                    VSTEMAIL, 
                    VSTPHONEMOBILE,
                    VSTCMPNAME, 
                    VSTDEPNAME, 
                    VSTPOSNAME, 
                    VSTTITLENAME, 
                    CMPPHONE, 
                    CMPADRESS, 
                    CMPHOMEPAGE, 
                    CMPFAX 
            FROM     V_VISIT_DETAIL  DT,
					 V_VISIT_COMPANY CMP       
            WHERE DT.VSTID = CMP.VSTID
		 ";


        /// <summary>
        /// 카드홀더 조회시 필요쿼리
        /// </summary>
        /// <remarks>
        /// 회사 조회 : CMPID,
        /// 사번 조회 : PSNNO,
        /// 이름 조회 : PSNNAME,
        /// 주민번호 조회 : PSNJUMIN,
        /// Email조회 : EMAIL,
        /// 핸드폰번호 조회 : PSNPHONEMOBILE,
        /// 회사명 조회 : CMPNAME,
        /// 부서명 : DEPNAME,
        /// 직위명 : POSNAME,
        /// 직책명 : TTLNAME,
        /// 회사번호 조회 : CMPPHONE,
        /// 회사주소 조회 : CMPADDRESS,
        /// </remarks>
        private readonly string _selCardHolderList = @"
             SELECT CAST(0 AS BIT) AS ""SELECT"",   
                    PSN.PSNID,
                    PSN.PSNNO,
                    PSN.PSNNAME, 
	                ACP.PSNJUMIN, 
	                PSN.PSNEMAIL, 
	                PSN.PSNPHONEMOBILE, 
	                CMP.CMPNAME, 
	                DEP.DEPNAME, 
                    POS.POSNAME, 
                    TTL.TTLNAME, 
	                CMP.CMPPHONE,	   			
	                CMP.CMPADDRESS
            FROM C_PSN_CARDHOLDER PSN
            LEFT JOIN C_PSN_COMPANY CMP
            ON PSN.CMPID = CMP.CMPID
            LEFT JOIN C_PSN_DEPARTMENT DEP
            ON PSN.DEPID = DEP.DEPID
            LEFT JOIN C_PSN_POSITION POS
            ON PSN.POSID = POS.POSID
            LEFT JOIN C_PSN_TITLE TTL
            ON PSN.TTLID  = TTL.TTLID
            LEFT JOIN AC_PSN_CARDHOLDER ACP
            ON PSN.PSNID = ACP.PSNID   
            LEFT JOIN V_WEB_CARDHOLDER WCH
            ON PSN.PSNID = WCH.PSNID
            LEFT JOIN V_VISIT_HEADER VH
            ON VH.VSTID = WCH.VSTID     
            WHERE 1=1  
--[V2.04.00][2013.12.10] dev : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 Start
            AND PSN.PSNID NOT IN (SELECT PSNID FROM A_OM_RETIRE WHERE RETTYPE = 2)
--[V2.04.00][2013.12.10] dev : [개 선] 퇴직자 정보가 필요없는 곳은 제외시킴 End
            ";


        /// <summary>
        /// One company row for the given CMPID, which fills {0}.
        /// </summary>
        private readonly string _sel_Company = @"
            SELECT CMPID AS VALUE,
                   CMPNAME AS TEXT
            FROM   C_PSN_COMPANY
            WHERE  CMPID  = {0}
            ";


        /// <summary>
        /// Every company row with no CMPID filter, so a company with CMPID 0 is included.
        /// </summary>
        private readonly string _selAllCompany = @"
        SELECT CMPID AS VALUE,
               CMPNAME AS TEXT
        FROM   C_PSN_COMPANY
              ";

        /// <summary>
        /// Holds the column expression chosen from EtcItem. It is instance state and is overwritten
        /// by each cardholder search that has an EtcItem.
        /// </summary>
        private string _selectionGB;

        /// <summary>
        /// 방문자 리스트 조회
        /// </summary>
        /// <param name="visitorData">방문자 정보 정의 객체</param>
        /// <returns>방문자 데이터 테이블</returns>
        public DataTable SearchVisitorsAccount(SearchVisitorsAccountDM visitorData)
        {
            StringBuilder query = new StringBuilder();

            // A company ID of 0, or a null search object, selects the query without the company
            // join. For example, ICmpID 5 appends " AND CMP.CMPID = 5" after the join condition.
            if (visitorData != null && visitorData.ICmpID != 0)
            {
                query.Append(_selVisitorList);
                query.Append(" AND CMP.CMPID = ").Append(visitorData.ICmpID);
            }
            else
            {
                query.Append(_selAllVisitorList);
            }

            // A null search object adds no filters, so every visitor is returned.
            if (visitorData != null)
            {
                if (visitorData.VisitorName != null && !visitorData.VisitorName.Equals(String.Empty))
                {
                    // Trailing whitespace is trimmed and single quotes are doubled, then the value
                    // is matched anywhere in the name with %...%.
                    query.Append(" AND VSTNAME LIKE '%").Append(visitorData.VisitorName.TrimEnd((char[])null).Replace("'", "''"))
                         .Append("%' ");
                }

                if (visitorData.CompanyName != null && !visitorData.CompanyName.Equals(String.Empty))
                {
                    query.Append(" AND VSTCMPNAME LIKE '%").Append(visitorData.CompanyName.TrimEnd((char[])null).Replace("'", "''"))
                         .Append("%' ");
                }

                if (visitorData.Email != null && !visitorData.Email.Equals(String.Empty))
                {
                    query.Append(" AND VSTEMAIL LIKE '%").Append(visitorData.Email.TrimEnd((char[])null).Replace("'", "''"))
                         .Append("%' ");
                }

                if (visitorData.PhoneMobile != null && !visitorData.PhoneMobile.Equals(String.Empty))
                {
                    // Unlike the other visitor filters, the phone number is not trimmed before
                    // matching.
                    query.Append(" AND VSTPHONEMOBILE LIKE '%").Append(visitorData.PhoneMobile.Replace("'", "''"))
                         .Append("%' ");
                }
            }

            return SysVariable.QueryHelper.FillDataTable(query.ToString());
        }

        /// <summary>
        /// 방문 대상자 리스트 
        /// </summary>
        /// <param name="cardholderData">카드홀더 정보 정의 객체</param>
        /// <returns>카드홀더 데이터 테이블</returns>
        public DataTable SearchCardHolderAccount(SearchCardHolderAccountDM cardholderData)
        {
            StringBuilder query = new StringBuilder(_selCardHolderList);

            // A null search object adds no filters and no ORDER BY.
            if (cardholderData != null)
            {
                // Matches the company by exact CMPNAME; "0" adds no filter.
                if (cardholderData.CompanyName != null && !cardholderData.CompanyName.Equals(String.Empty) && cardholderData.CompanyName != "0")
                {
                    query.Append(" AND CMP.CMPNAME = '").Append(cardholderData.CompanyName.Replace("'", "''"))
                         .Append("' ");
                }

                if (cardholderData.EmployeeNumber != null && !cardholderData.EmployeeNumber.Equals(String.Empty))
                {
                    query.Append(" AND PSN.PSNNO LIKE '%").Append(cardholderData.EmployeeNumber.TrimEnd((char[])null).Replace("'", "''"))
                         .Append("%' ");
                }

                // EmployeeName is read as a comma-separated list of PSNIDs. A value of quotes only,
                // as SearchStaffAccountForm sends for an empty pick, adds no condition.
                if (cardholderData.EmployeeName != null && !cardholderData.EmployeeName.Equals(String.Empty) && cardholderData.EmployeeName.Trim('\'').Length > 0)
                {
                    // For example, "'12','34'" is rebuilt by QuoteIdList as '12','34' inside the
                    // IN list.
                    query.Append(" AND PSN.PSNID IN (").Append(QuoteIdList(cardholderData.EmployeeName))
                         .Append(") ");
                }

                if (cardholderData.EtcItem != null && !cardholderData.EtcItem.Equals(String.Empty))
                {
                    // Codes "01" to "03" pick the department, position or title name column.
                    switch (cardholderData.EtcItem)
                    {
                        // 부서명
                        case "01":
                            _selectionGB = "DEP.DEPNAME";
                            break;

                        // 직위명
                        case "02":
                            _selectionGB = "POS.POSNAME";
                            break;

                        // 직책명
                        case "03":
                            _selectionGB = "TTL.TTLNAME";
                            break;

                        // An unknown code clears _selectionGB, so no column filter is added.
                        default:
                            _selectionGB = "";
                            break;
                    }

                    // The column filter is added only when a known column was chosen and a value
                    // was entered; choosing a column alone adds nothing.
                    if (_selectionGB.Length > 0 && cardholderData.EtcItemValue != null && !cardholderData.EtcItemValue.Equals(String.Empty))
                    {
                        query.Append(" AND ").Append(_selectionGB).Append(" LIKE '%").Append(cardholderData.EtcItemValue.TrimEnd((char[])null).Replace("'", "''"))
                             .Append("%' ");
                    }
                }
                // Appended after every AND clause so that ORDER BY comes last. It is added only
                // when a search object was given.
                query.Append(" ORDER BY CMP.CMPID ");
            }

            return SysVariable.QueryHelper.FillDataTable(query.ToString());
        }


        /// <summary>
        /// Splits the text on commas, trims spaces and surrounding single quotes from each item,
        /// doubles any remaining quotes, and wraps each item in single quotes. For example, " 7
        /// ,'8'" becomes '7','8', and "1,,2" becomes '1','','2'.
        /// </summary>
        private static string QuoteIdList(string idList)
        {
            string[] items = idList.Split(',');
            StringBuilder list = new StringBuilder();
            for (int i = 0; i < items.Length; i++)
            {
                // A comma goes before every item except the first, so the list has no leading or
                // trailing separator.
                if (i > 0)
                {
                    list.Append(',');
                }
                list.Append('\'').Append(items[i].Trim().Trim('\'').Replace("'", "''")).Append('\'');
            }
            return list.ToString();
        }

        /// <summary>
        /// DataTable 쿼리를 이용, ComboBox에 사용할 회사 데이터를 받아옵니다.
        /// </summary>
        /// <returns>회사 데이터 테이블</returns>
        public DataTable getAllCompany()
        {
            try
            {
                // The query has no placeholders, so it is passed as is with no parameters.
                return SysVariable.QueryHelper.FillDataTable(_selAllCompany, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }

        public DataTable getCompany(int CMPID)
        {
            try
            {
                // CMPID is an int, so the formatted value is always a plain number.
                string sql = string.Format(_sel_Company, CMPID);
                return SysVariable.QueryHelper.FillDataTable(sql, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }
    }
}
