/*
 * Builds the data for the lift access group report. It supplies a company list and an all-lifts
 * list for filters, the groups matching the chosen filters and sort, and the lift, building and
 * floor outputs of a group. Localized captions come from C_LANG_FORM: each {0} in a query is
 * replaced by SysVariable.Localizer.DefaultLanguageType as the column to read. The group queries
 * end in WHERE 1=1, so every filter appended later can begin with AND.
 */
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Report.Lift
{
    public class LiftReportDAL
    {
        /// <summary>
        /// The row with CMPID 0 stands for all companies, captioned from the Cmn_All entry. UNION
        /// also removes duplicate rows.
        /// </summary>
        private readonly string _selCompany = @"
            SELECT 0 AS CMPID,
                   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_All') AS CMPNAME
            UNION
            SELECT CMPID,
                   CMPNAME
            FROM   C_PSN_COMPANY
            WHERE  CMPNAME IS NOT NULL
            AND    CMPID <> 0
            ";

        /// <summary>
        /// A CMPID or TSCID of 0 is shown with a localized caption instead of a joined name. The
        /// left joins keep groups whose company or schedule row is missing.
        /// </summary>
        private readonly string _selLIftAccessGroup = @"
            SELECT LIFT.LIFTGROUPID, LIFT.LIFTGROUPNAME,
	               CASE WHEN LIFT.CMPID = 0 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_ALL') ELSE CMP.CMPNAME END CMPNAME, 
	               CASE WHEN LIFT.TSCID = 0 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_TIMESCHEDULENOTUSE') ELSE TSC.TSCNAME END TSCNAME, 
	               LIFT.DESCRIPTION
            FROM SA_LIFT_GROUP LIFT
	             LEFT OUTER JOIN C_PSN_COMPANY CMP	
	             ON LIFT.CMPID = CMP.CMPID
	             LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER TSC
	             ON LIFT.TSCID = TSC.TSCID
            WHERE 1=1 
            ";

        private readonly string _selLIftAccessGroupOutput = @"
           SELECT OUT.LIFTGROUPID, LIFT.LIFTNAME, BLD.BLDNAME, FLR.FLRNAME
            FROM SA_LIFT_GROUP_OUTPUT OUT
	             LEFT OUTER JOIN SA_LIFT LIFT
	             ON OUT.LIFTID = LIFT.LIFTID
	             LEFT OUTER JOIN  SA_SYS_BUILDING_FLOOR BLF
	             ON OUT.BLFID = BLF.BLFID
	             LEFT OUTER JOIN SA_SYS_BUILDING BLD
	             ON BLF.BLDID = BLD.BLDID
	             LEFT OUTER JOIN SA_SYS_FLOOR FLR
	             ON BLF.FLRID = FLR.FLRID
	             LEFT OUTER JOIN SA_LIFT_GROUP LIFTG
	             ON LIFTG.LIFTGROUPID = OUT.LIFTGROUPID
            WHERE 1=1
            ";

        /// <summary>
        /// UNION ALL keeps the leading row with LIFTID 0 as the entry for all lifts, and
        /// getLiftGroupData treats a liftID of 0 as no lift filter.
        /// </summary>
        private const string _selAllLift = @"
            SELECT 0 LIFTID, (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_ALL')  LIFTNAME 
            UNION ALL
            SELECT LIFTID, LIFTNAME
            FROM SA_LIFT
            ";

        public DataTable AllLift()
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_selAllLift, SysVariable.Localizer.DefaultLanguageType));
        }

        /// <summary>
        /// ComboBox에 바인딩되는 회사코드를 반환시킨다.
        /// </summary>
        /// <returns></returns>
        public DataTable getCompany()
        {
            try
            {
                string sqlString = string.Format(_selCompany, SysVariable.Localizer.DefaultLanguageType);

                // Any failure, including a bad language column, becomes a StarException keyed
                // Err_Action_Failed.
                return SysVariable.QueryHelper.FillDataTable(sqlString, null);
            }
            catch
            {
                throw new Jalrevio.StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// GetLiftGroupData : Grid에 바인딩 되는 자료를 반환시킨다.
        /// </summary>
        /// <param name="liftGroupName"></param>
        /// <param name="CMPID"></param>
        /// <param name="liftID"></param>
        /// <param name="search"></param>
        /// <param name="option"></param>
        /// <returns></returns>
        public DataTable getLiftGroupData(string liftGroupName, int CMPID, int liftID, int search, int option)
        {
            // Only the group name is bound as a parameter; company and lift ids are formatted into
            // the text, and 0 in either means no filter. For example, name "A", CMPID 3, liftID 0,
            // search 0 and option 1 append LIKE ?, CMPID = 3, then ORDER BY LIFTGROUPNAME DESC.
            System.Text.StringBuilder sqlString = new StringBuilder(string.Format(_selLIftAccessGroup, SysVariable.Localizer.DefaultLanguageType));
            OleDbParamList oleDbParameterList = new OleDbParamList();

            // The name is wrapped in % on both sides to match it anywhere in the group name. A
            // null name is not equal to string.Empty, so it still adds the filter, with the
            // pattern "%%".
            if (liftGroupName != string.Empty)
            {
                sqlString.Append(" AND LIFTGROUPNAME LIKE ?");
                oleDbParameterList.Add(new OleDbParameter("p_LiftGroupName", OleDbType.VarWChar)).Value = "%" + liftGroupName + "%";
            }

            if (CMPID != 0)
                sqlString.AppendFormat(" AND LIFT.CMPID = {0}", CMPID);

            if (liftID != 0)
                sqlString.AppendFormat(" AND LIFTGROUPID IN (SELECT LIFTGROUPID FROM SA_LIFT_GROUP_OUTPUT WHERE LIFTID = {0})", liftID);


            // search picks the sort column and option picks the direction; values other than 0 or
            // 1 append nothing.
            switch (search)
            {
                case 0:
                    sqlString.Append(" ORDER BY LIFTGROUPNAME");
                    break;
                case 1:
                    sqlString.Append(" ORDER BY TSCNAME");
                    break;
            }

            switch (option)
            {
                case 0:
                    sqlString.Append(" ASC");
                    break;
                case 1:
                    sqlString.Append(" DESC");
                    break;
            }

            return SysVariable.QueryHelper.FillDataTable(sqlString.ToString(), oleDbParameterList);
        }

        /// <summary>
        /// GetLiftGroupOutputData : 선택된 liftgroup에 대한 자료를 반환한다.
        /// </summary>
        /// <param name="liftGroupID"></param>
        /// <returns></returns>
        public DataTable getLiftGroupOutputData(int liftGroupID)
        {
            System.Text.StringBuilder sqlString = new StringBuilder(string.Format(_selLIftAccessGroupOutput));

            // A liftGroupID of 0 returns the outputs of all groups.
            if (liftGroupID != 0)
                sqlString.AppendFormat(" AND OUT.LIFTGROUPID = {0}", liftGroupID);

            // Sorts by lift id, then by floor sequence.
            sqlString.Append(" order by lift.liftid , flr.flrseq");

            return SysVariable.QueryHelper.FillDataTable(sqlString.ToString());
        }
    }

}
