/*
 * Finds cardholders whose in-use, available cards lie outside their validity window at the current
 * time. It returns one header row per person and one detail row per card. Both queries bind the
 * same instant twice, once against the end date and once against the start date. The two results
 * are linked in a DataSet by a relation on PSNID, so detail rows can be read per person.
 */
using System;
using System.Data;
using Jalrevio.Enterprise;
using Jalrevio.Data.QueryHelper;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.Tool.DelExCardId
{
    public class DeleteExpireCardIdDAL
    {
        # region 쿼리문

        #region _searchExpireCardIdHeader
        /// <summary>
        /// 만료된 CardId 조회(Header)
        /// </summary>
        private const string _searchExpireCardIdHeader
                                     = @" SELECT
TBL.PSNID,TBL.PSNNO,TBL.PSNNAME,TBL.DEPNAME,TBL.PSNSTARTDATE,TBL.PSNENDDATE,TBL.POSNAME,TBL.TTLNAME,TBL.ACCTYPEID,
TBL.PSNJUMIN,TBL.PSNPHONEHOME,TBL.PSNPHONEOFFICE,TBL.PSNPHONEMOBILE,TBL.PSNEMAIL, TBL.PSNGENDER,TBL.PSNDESCRIPTION,
TBL.PSNNATIONALITY,TBL.PSNPLATENUMBER,TBL.PSNDRIVERLICENSE,TBL.PSNVEHICLETYPE,
TBL.PSNDELOPTION,TBL.CMPID,TBL.CMPNAME,TBL.PSNNAME_LX_YN,TBL.PSNNAME_LX_NM
from 
(
SELECT   A.PSNID,A.PSNNO,A.PSNNAME,B.DEPNAME,A.PSNSTARTDATE,A.PSNENDDATE,C.POSNAME,D.TTLNAME,F.ACCTYPEID,
E.PSNJUMIN,A.PSNPHONEHOME,E.PSNPHONEOFFICE,A.PSNPHONEMOBILE,A.PSNEMAIL,
A.PSNGENDER,A.PSNDESCRIPTION,
E.PSNNATIONALITY,E.PSNPLATENUMBER,E.PSNDRIVERLICENSE,E.PSNVEHICLETYPE,
E.PSNDELOPTION,A.CMPID,H.CMPNAME,A.PSNNAME_LX_YN, A.PSNNAME_LX_NM
FROM C_PSN_CARDHOLDER A
LEFT OUTER JOIN C_PSN_DEPARTMENT B ON A.DEPID = B.DEPID
LEFT OUTER JOIN C_PSN_POSITION C ON A.POSID = C.POSID
LEFT OUTER JOIN C_PSN_TITLE D ON A.TTLID = D.TTLID
LEFT OUTER JOIN (SELECT PSNID,ACCTYPEID,PSNJUMIN,PSNPHONEOFFICE,PSNNATIONALITY,PSNPLATENUMBER,PSNDRIVERLICENSE,PSNVEHICLETYPE ,PSNDELOPTION
FROM AC_PSN_CARDHOLDER) E ON A.PSNID = E.PSNID
LEFT OUTER JOIN AC_PSN_ACCESSTYPE F ON E.ACCTYPEID = F.ACCTYPEID
LEFT OUTER JOIN C_PSN_COMPANY H ON A.CMPID = H.CMPID
LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD I ON A.PSNID = I.PSNID
LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD AC ON A.PSNID = AC.PSNID
WHERE 1=1 
AND AC.PSCAVAILABLE = 1 AND AC.PSCUSE = 1 AND ( AC.ISDELETEDEVICECARDID IS NULL OR AC.ISDELETEDEVICECARDID IN ('1','2','3','E'))
AND (? > ISNULL(PSCENDDATE,CAST('9999-12-31 23:59:59' AS DATETIME))
OR ISNULL(PSCSTARTDATE,CAST('1999-12-31 23:59:59' AS DATETIME)) > ?)
GROUP BY A.PSNID,A.PSNNO,A.PSNNAME,B.DEPNAME,C.POSNAME,D.TTLNAME,F.ACCTYPEID, E.PSNJUMIN,A.PSNPHONEHOME,
E.PSNPHONEOFFICE,A.PSNPHONEMOBILE,A.PSNEMAIL,A.PSNSTARTDATE,A.PSNENDDATE, A.PSNGENDER,A.PSNDESCRIPTION, 
 E.PSNNATIONALITY,E.PSNPLATENUMBER,E.PSNDRIVERLICENSE,E.PSNVEHICLETYPE,E.PSNDELOPTION,A.CMPID,H.CMPNAME,A.PSNNAME_LX_YN,A.PSNNAME_LX_NM  ) 
TBL ORDER BY PSNID ";
        #endregion

        #region _searchExpireCardIdDetail
        /// <summary>
        /// 만료된 CardId 조회(Detail)
        /// </summary>
        private const string _searchExpireCardIdDetail 
                                    = @" SELECT T.PSNID,T.PSCUSE,T.PSCISSUEDATE,T.PSCCARDNO,T.ACCESSGROUPID,
T.PSCAVAILABLE ,
CASE WHEN  CONVERT(CHAR(10),T.PSCSTARTDATE,126) = '9999-12-31' THEN NULL ELSE T.PSCSTARTDATE END  PSCSTARTDATE,
CASE WHEN CONVERT(CHAR(10),T.PSCENDDATE,126) = '9999-12-31' THEN NULL ELSE T.PSCENDDATE END  PSCENDDATE,
T.PSCLOSS,T.PSCCARDMODE,
CASE WHEN T.ACCESSGROUPID = 0 THEN 'ALL' ELSE T.ACGNAME END AS ACGNAME,T.ISDELETEDEVICECARDID
FROM
(
SELECT B.PSCISSUEDATE, a.PSNNo, a.PSNName, d.DEPName, b.PSCCardNo,B.ACCESSGROUPID,
d.DEPID, c.PSCID,  b.PSNID,ac.PSCSTARTDATE,ac.PSCENDDATE,ac.PSCLOSS,ac.PSCCARDMODE,ACG.ACGNAME,ac.PSCUSE,ac.PSCAVAILABLE,ac.ISDELETEDEVICECARDID
FROM C_PSN_CardHolder a
LEFT OUTER JOIN C_PSN_Department d ON d.DEPID = a.DEPID
LEFT OUTER JOIN C_PSN_CardHolder_Card b ON b.PSNID = a.PSNID
LEFT OUTER JOIN AC_PSN_CardHolder_Card ac on b.PSCID = ac.PSCID
LEFT OUTER JOIN C_PSN_CardHolder_Card_Config c ON c.PSCID = b.PSCID
LEFT OUTER JOIN C_PSN_POSITION E ON E.POSID = a.POSID
LEFT OUTER JOIN C_PSN_TITLE F ON F.TTLID = a.TTLID
LEFT OUTER JOIN SA_ACC_ACCESSGROUP ACG ON B.ACCESSGROUPID = ACG.ACGID  
WHERE 1=1
AND AC.PSCAVAILABLE = 1 AND AC.PSCUSE = 1 AND ( AC.ISDELETEDEVICECARDID IS NULL OR AC.ISDELETEDEVICECARDID IN ('1','2','3','E'))
AND ( ? > ISNULL(PSCENDDATE,CAST('9999-12-31 23:59:59' AS DATETIME))
OR ISNULL(PSCSTARTDATE,CAST('1999-12-31 23:59:59' AS DATETIME)) > ? )
GROUP BY B.PSCISSUEDATE, a.PSNNo, a.PSNName, d.DEPName, b.PSCCardNo, d.DEPID, c.PSCID, b.PSNID,B.ACCESSGROUPID,
ac.PSCSTARTDATE,ac.PSCENDDATE,ac.PSCLOSS,ac.PSCCARDMODE,ACG.ACGNAME,ac.PSCUSE,ac.PSCAVAILABLE,ac.ISDELETEDEVICECARDID) T 
 GROUP BY T.PSCISSUEDATE, T.PSNNo, T.PSNName, T.DEPName, T.PSCCardNo, T.DEPID, T.PSCID, T.PSNID,T.ACCESSGROUPID,
 T.PSCSTARTDATE,T.PSCENDDATE,T.PSCLOSS,T.PSCCARDMODE,T.ACGNAME,T.PSCUSE,T.PSCAVAILABLE ,T.ISDELETEDEVICECARDID
 ORDER BY T.PSNID ";
        #endregion
        #endregion
        #region 만료된 CardId 조회
        public DataSet SearchExpireCardId()
        {
            DataSet result = new DataSet();
            DataTable dtCombo = new DataTable();
            DataTable dtEnd = new DataTable();

            // Reading the clock once gives both queries the same instant, so no card can fall on
            // different sides of its end or start date between the header read and the detail
            // read.
            System.DateTime currentDate = System.DateTime.Now;
            Jalrevio.Data.QueryHelper.OleDbParamList paraminput = new Jalrevio.Data.QueryHelper.OleDbParamList();
            // The first "?" is compared with PSCENDDATE and the second with PSCSTARTDATE. A
            // missing end date is replaced by a far-future constant and a missing start date by a
            // fixed past one, so a card with neither date never matches. A card whose end date has
            // passed matches the first test, and one whose start date is still ahead matches the
            // second. Both also require PSCAVAILABLE = 1, PSCUSE = 1, and an ISDELETEDEVICECARDID
            // that is NULL or one of the listed codes.
            paraminput.Add(new OleDbParameter("p_currentDate1", OleDbType.Date)).Value = currentDate ;
            paraminput.Add(new OleDbParameter("p_currentDate2", OleDbType.Date)).Value = currentDate ;

            Jalrevio.Data.QueryHelper.OleDbParamList paraminputEnd = new Jalrevio.Data.QueryHelper.OleDbParamList();
            // The detail query gets its own list holding the same two values in the same order.
            paraminputEnd.Add(new OleDbParameter("p_currentDate1", OleDbType.Date)).Value = currentDate ;
            paraminputEnd.Add(new OleDbParameter("p_currentDate2", OleDbType.Date)).Value = currentDate ;


            // The header query groups on every selected column, collapsing the repeated rows the
            // card joins produce, and sorts by PSNID.
            dtCombo = SysVariable.QueryHelper.FillDataTable(_searchExpireCardIdHeader, paraminput);
            // The detail query shows the far-future sentinel date as NULL for start and end dates,
            // and shows 'ALL' as the access group name when ACCESSGROUPID is 0.
            dtEnd = SysVariable.QueryHelper.FillDataTable(_searchExpireCardIdDetail, paraminputEnd);

            result.Tables.Add(dtCombo);
            result.Tables.Add(dtEnd);

            // DataRelationCollection.Add creates constraints by default. PSNID must therefore be
            // unique in the header table, and every detail PSNID must appear there, or Add throws.
            result.Relations.Add("dsExpireCardId", result.Tables[0].Columns["PSNID"], result.Tables[1].Columns["PSNID"]);

            return result;

        }
        #endregion
    }
}
