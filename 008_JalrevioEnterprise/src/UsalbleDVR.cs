/*
 * Loads one recorder row by DVRID in one of two ways. One query resolves the model name through a
 * common code table in the current language; the other reads a Milestone row directly. Both return
 * the same column names, so a caller can read either table the same way.
 */
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise
{
    /// <summary>
    /// 사용할 수있는 DVR 정보를 불러 오는 데이터 모듈
    /// </summary>
    public class UsalbleDVR
    {   
        /// <summary>
        /// 사용할 수 있는 카메라 리스트 
        /// </summary>
        private const string _selUsableDVR = @"
           SELECT DVRID ID, DVRNAME NAME, {0} MODEL, IPADDRESS HOST, IPPORT PORT, HTTPPORT, MACADDRESS MAC, CHANEL, USERID, PASSWORD, DVR.DESCRIPTION, ISUSE
            FROM SA_Video_DVR DVR
              LEFT OUTER JOIN C_SYS_COMMON_D COMMON
              ON DVR.MODELNAME = COMMON.CODED
            WHERE ISUSE=1 AND COMMON.CODEM = 'DVR'

            AND DVRID=?
            ";

        /// <summary>
        /// Fills HTTPPORT, MAC and CHANEL with the fixed values 0, '' and 0 to match the other
        /// query's columns. MODEL is the raw MODELNAME, and only rows whose MODELNAME is
        /// 'Milestone' are returned.
        /// </summary>
        private const string _selUsableMileStone = @" SELECT DVRID ID, DVRNAME NAME, MODELNAME AS MODEL, IPADDRESS HOST, IPPORT PORT, 0 AS HTTPPORT, '' AS MAC, 0 AS CHANEL, USERID, PASSWORD, DESCRIPTION, ISUSE
                                                      FROM SA_Video_DVR
                                                      WHERE DVRID = ? AND MODELNAME = 'Milestone' ";

        /// <summary>
        /// 사용할 수 있는 카메라 리스트를 불러옴
        /// </summary>
        public DataTable GetUsableDVR(int dvrId)
        {
            // {0} becomes the language column of C_SYS_COMMON_D used for MODEL. The WHERE on
            // COMMON.CODEM drops recorders with no matching common code, so the outer join acts
            // like an inner join, and ISUSE=1 drops rows with any other ISUSE value. An unknown or
            // excluded id yields an empty table.
            StringBuilder complexQuery = new StringBuilder(string.Format(_selUsableDVR, SysEnv.Application.LanguageType));

            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("P_DVRID", OleDbType.Integer)).Value = dvrId;

            return SysVariable.QueryHelper.FillDataTable(complexQuery.ToString(),parameters);
        }
        /// <summary>
        /// DVRID에 해당하는 Milestone 정보 가져오기
        /// </summary>
        public DataTable GetUsableMileStone(int nDvrID)
        {
            // Holds one value for the single DVRID marker.
            OleDbParamList parameters = new OleDbParamList();
            parameters.Add(new OleDbParameter("P_DVRID", OleDbType.Integer)).Value = nDvrID;

            return SysVariable.QueryHelper.FillDataTable(_selUsableMileStone, parameters);
        }
    }
}
