/*
 * Reads cardholder details for a set of card numbers and deletes event rows for one card.
 * GetAllPsnInfo inserts the caller's text into the IN list unchanged, so it must already be
 * formatted as SQL values. Delete_Evt quotes and escapes its single card number.
 */
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;
namespace Jalrevio.Enterprise.Monitoring.InRoomMonitoring
{
    public class PeoPleListDAL
    {
        /// <summary>
        /// Keeps only people with PSNDELOPTION 0. Someone with several matching card or photo rows
        /// appears once per combination.
        /// </summary>
        private readonly string _Sel_InRoomList = @"
           SELECT   A.PSNID,A.PSNNO,A.PSNNAME,B.DEPNAME, C.POSNAME,
                    D.TTLNAME, E.PSNJUMIN,A.PSNPHONEHOME,  E.PSNPHONEOFFICE,A.PSNPHONEMOBILE,
                    A.PSNEMAIL,A.PSNGENDER,A.PSNDESCRIPTION,G.PSPPHOTO ,E.PSNNATIONALITY,
                    E.PSNPLATENUMBER,E.PSNDRIVERLICENSE,E.PSNVEHICLETYPE
                    ,H.PSCCARDNO
            FROM    C_PSN_CARDHOLDER A
                    LEFT OUTER JOIN C_PSN_DEPARTMENT B ON A.DEPID = B.DEPID
                    LEFT OUTER JOIN C_PSN_POSITION C ON A.POSID = C.POSID
                    LEFT OUTER JOIN C_PSN_TITLE D ON A.TTLID = D.TTLID
                    LEFT OUTER JOIN AC_PSN_CARDHOLDER E ON A.PSNID = E.PSNID
                    LEFT OUTER JOIN C_PSN_CARDHOLDER_PHOTO G ON A.PSNID = G.PSNID
					LEFT OUTER JOIN C_PSN_CARDHOLDER_CARD H ON A.PSNID = H.PSNID
            WHERE   E.PSNDELOPTION = 0 -- AND G.PHOTOTYPE = 'PICPSN'
					AND PSCCARDNO IN ({0})  ";
        private readonly string _Del_Evt = @"
            DELETE TR_EVT_EVENT WHERE CARDNO = {0}
        ";
        public DataTable GetAllPsnInfo(string CardList)
        {
            string strQuery = string.Format(_Sel_InRoomList, CardList);
            return SysVariable.QueryHelper.FillDataTable(strQuery);
        }

        public void Delete_Evt(string cardno)
        {
            // Doubles single quotes and wraps the value, so 12'3 becomes '12''3'. A null cardno
            // throws.
            string strQuery = string.Format(_Del_Evt, "'" + cardno.Replace("'", "''") + "'");
            SysVariable.QueryHelper.FillDataTable(strQuery);
        }
    }
}
