/*
 * Builds the data behind a lift access group search: two lookup lists for the filter controls, and
 * a three-level DataSet of lift groups, the lifts in each group, and the building floors each lift
 * output reaches. The {0} slots take the default language type as a column name of C_LANG_FORM to
 * fetch localized labels. Filters are appended as ' AND ...' after each template's trailing WHERE
 * 1=1. Search and getAllLiftGroupoutput run the same three templates and link them on LIFTGROUPID
 * and on a composite ID. The lookup lists' sentinel rows (-1 for schedules, 0 for floors) are the
 * values Search treats as no filter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Lift 
{
    public class SearchLiftAccessGroupDAL
    {
        #region Search Query

        /// <summary>
        /// Floor lookup led by an 'all' row with FLRID 0, labelled from the CMN_ALL row of
        /// C_LANG_FORM. Search skips the floor filter when it gets 0.
        /// </summary>
        private readonly string _selFloorList =
            @" 
            SELECT 0 FLRID, (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_ALL') FLRNAME 
            UNION ALL
            SELECT FLRID, FLRNAME FROM SA_SYS_FLOOR
            ";

        /// <summary>
        /// Schedule lookup led by an 'all' row with TSCID -1, which Search reads as no filter. A
        /// schedule named Cmn_TimeScheduleNotUse shows its localized CMN_TIMESCHEDULENOTUSE text
        /// instead.
        /// </summary>
        private readonly string _selTimeScheduleList = 
            @"            
            SELECT -1 TSCID, (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_ALL') TSCNAME
            UNION ALL
            SELECT TSCID, 
        	       CASE WHEN TSCNAME = 'Cmn_TimeScheduleNotUse' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_TIMESCHEDULENOTUSE')
			ELSE TSCNAME END AS TSCNAME
            FROM SA_ACC_TIMESCHEDULEHEADER
            ";
        #region _getLiftGroup 
        /// <summary>
        /// LIFT Group
        /// </summary>
        private readonly string _getLiftGroup =
            @"
            SELECT ""SELECT"", LIFTGROUPID, LIFTGROUPNAME, TSCID, TSCNAME, CMPID, CMPNAME, DESCRIPTION
            FROM (
                        SELECT CAST(0 AS BIT) AS ""SELECT"", LIFT.LIFTGROUPID, LIFT.LIFTGROUPNAME, LIFT.TSCID, 
                               CASE WHEN TSC.TSCNAME = 'Cmn_TimeScheduleNotUse' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_TIMESCHEDULENOTUSE') ELSE TSC.TSCNAME END AS TSCNAME, 
                               LIFT.CMPID, 
							   CASE WHEN CMP.CMPNAME = 'ALL' THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'CMN_ALL') ELSE CMP.CMPNAME END CMPNAME,
                               LIFT.DESCRIPTION
                        FROM SA_LIFT_GROUP LIFT
	                         LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER TSC
	                         ON LIFT.TSCID = TSC.TSCID
							 LEFT OUTER JOIN C_PSN_COMPANY CMP
							 ON LIFT.CMPID = CMP.CMPID
            ) LIFTGROUP
            WHERE 1=1 
            ";

        /// <summary>
        /// SA_LIFT_GROUP_OUTPUT can hold several rows for one group and lift (one per BLFID), so
        /// they are grouped into one row per pair and names are taken with MAX. ID joins both keys
        /// as text: group 3 and lift 12 give 'G3L12', which the floor table links back to.
        /// </summary>
        private readonly string _getLift =
            @"
            SELECT ID, LIFTGROUPID, LIFTID, LIFTNAME, DESCRIPTION, LIFTGROUPNAME, TSCID
            FROM (
                        SELECT 'G' + CAST(OUTPUT.LIFTGROUPID AS VARCHAR) + 'L' + CAST(OUTPUT.LIFTID AS VARCHAR) ID,
                                OUTPUT.LIFTGROUPID, OUTPUT.LIFTID, MAX(LIFT.LIFTNAME) LIFTNAME, MAX(LIFT.DESCRIPTION) DESCRIPTION
                                ,MAX(G.LIFTGROUPNAME) LIFTGROUPNAME, G.TSCID
                        FROM SA_LIFT_GROUP_OUTPUT OUTPUT
	                         LEFT OUTER JOIN SA_LIFT LIFT
	                         ON OUTPUT.LIFTID = LIFT.LIFTID
                             LEFT OUTER JOIN SA_LIFT_GROUP G
                             ON OUTPUT.LIFTGROUPID = G.LIFTGROUPID
                        GROUP BY OUTPUT.LIFTGROUPID, OUTPUT.LIFTID, G.TSCID
            ) LIFT
            WHERE 1=1 
	        ";

        /// <summary>
        /// One row per group output, expanded to building and floor names. It builds the same
        /// 'G..L..' ID as the lift query and exposes LIFTNAME, TSCID and FLRSeq, so the appended
        /// filters and ORDER BY FLR.FLRSeq can use the derived-table alias.
        /// </summary>
        private readonly string _getFloor =
        @"
        SELECT ID, LIFTGROUPID, LIFTID, BLFID, BLDID, BLDNAME, FLRID, FLRNAME, LIFTGROUPNAME, LIFTNAME, TSCID
        FROM (
                    SELECT 'G' + CAST(LIFT.LIFTGROUPID AS VARCHAR) + 'L' + CAST(LIFT.LIFTID AS VARCHAR) ID,
                            LIFT.LIFTGROUPID, LIFT.LIFTID, LIFT.BLFID, BLD.BLDID, BLD.BLDNAME, FLR.FLRID, FLR.FLRNAME
                            , G.LIFTGROUPNAME, L.LIFTNAME, G.TSCID , FLR.FLRSeq
                    FROM SA_LIFT_GROUP_OUTPUT LIFT
	                     LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
	                     ON LIFT.BLFID = BLF.BLFID
	                     LEFT OUTER JOIN SA_SYS_BUILDING BLD
	                     ON BLF.BLDID = BLD.BLDID
	                     LEFT OUTER JOIN SA_SYS_FLOOR FLR
	                     ON BLF.FLRID = FLR.FLRID
                         LEFT OUTER JOIN SA_LIFT_GROUP G
                         ON LIFT.LIFTGROUPID = G.LIFTGROUPID
                         LEFT OUTER JOIN SA_LIFT L
                         ON LIFT.LIFTID = L.LIFTID
        ) FLR
        WHERE 1 = 1
            ";

        #endregion 

        #endregion

        public DataTable getTimeScheduleList()
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_selTimeScheduleList, SysVariable.Localizer.DefaultLanguageType.ToString()));
        }

        public DataTable getFloorList()
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_selFloorList, SysVariable.Localizer.DefaultLanguageType));
        }

        /// <summary>
        /// Returns null if building, running or linking any query throws; a null name throws on
        /// Trim and also yields null. An empty or blank name, TSCID -1 and BLFID 0 each mean no
        /// filter.
        /// </summary>
        public DataSet Search(string liftGroupName, string liftName, int TSCID, int BLFID)
        {
            try
            {
                StringBuilder sbLIFTGROUPQuery = new StringBuilder(string.Format(_getLiftGroup, SysVariable.Localizer.DefaultLanguageType));
                StringBuilder sbLIFTQuery = new StringBuilder(_getLift);
                StringBuilder sbFLOORQuery = new StringBuilder(_getFloor);

                // WHERE Condition
                StringBuilder sbCondition = new StringBuilder();

                #region Making condition for query
                #region Lift Group Name
                // Goes into the shared condition, so all three levels are narrowed to matching
                // groups. Quotes are doubled to stay inside the literal, e.g. O'Neil becomes
                // O''Neil; only trailing spaces are trimmed.
                if (liftGroupName.Trim().Length > 0)
                {
                    sbCondition.AppendFormat(
                        @" AND LIFTGROUPNAME LIKE '%{0}%' ",
                        liftGroupName.TrimEnd().Replace("'", "''"));
                }
                #endregion

                #region Lift Name
                // The group query keeps groups owning at least one matching lift, while the lift
                // and floor queries keep only the matching lifts, so a group's other lifts drop
                // out.
                if (liftName.Trim().Length > 0)
                {
                    sbLIFTGROUPQuery.AppendFormat(
                    " AND LIFTGROUPID IN (SELECT LIFTGROUPID FROM SA_LIFT_GROUP_OUTPUT WHERE LIFTID IN (SELECT LIFTID FROM SA_LIFT WHERE LIFTNAME LIKE '%{0}%'))",
                    liftName.TrimEnd().Replace("'", "''"));

                    sbLIFTQuery.AppendFormat(
                        @" AND  LIFTNAME LIKE '%{0}%' ",
                        liftName.TrimEnd().Replace("'", "''"));

                    sbFLOORQuery.AppendFormat(
                        @" AND  LIFTNAME LIKE '%{0}%' ",
                        liftName.TrimEnd().Replace("'", "''"));
                }
                #endregion

                #region TSCID
                if (TSCID != -1)
                {
                    sbCondition.AppendFormat(" AND TSCID = {0} ", Func.ConvInt(TSCID));
                }
                #endregion

                #region BLFID
                // Groups and lifts are kept when their group has any output on this building
                // floor, so a kept group still lists all its lifts, while floor rows are cut to
                // that building floor.
                if (BLFID != 0)
                {
                    sbLIFTGROUPQuery.AppendFormat(" AND LIFTGROUPID IN (SELECT LIFTGROUPID FROM SA_LIFT_GROUP_OUTPUT WHERE BLFID = {0}) ", Func.ConvInt(BLFID)); // SA_LIFT_GROUP_OUTPUT에 존재하는 LiftGroup만 보여준다.

                    sbLIFTQuery.AppendFormat(" AND LIFTGROUPID IN (SELECT LIFTGROUPID FROM SA_LIFT_GROUP_OUTPUT WHERE BLFID = {0}) ", Func.ConvInt(BLFID));
                    sbFLOORQuery.AppendFormat(" AND BLFID = {0} ", Func.ConvInt(BLFID));
                }
                #endregion

                // Add confition to query
                sbLIFTGROUPQuery.Append(sbCondition.ToString());
                // Shared and level-specific filters are both plain ' AND ...' text after WHERE
                // 1=1, so their order does not matter.
                sbLIFTQuery.Append(sbCondition.ToString());
                sbFLOORQuery.Append(sbCondition.ToString());

                sbFLOORQuery.Append(" ORDER BY FLR.FLRSeq ");
                #endregion

                DataTable dtLIFTGROUP = SysVariable.QueryHelper.FillDataTable(sbLIFTGROUPQuery.ToString());
                dtLIFTGROUP.TableName = "TABLE_LIFTGROUP";

                DataTable dtLIFT = SysVariable.QueryHelper.FillDataTable(sbLIFTQuery.ToString());
                dtLIFT.TableName = "TABLE_LIFT";

                DataTable dtFLOOR = SysVariable.QueryHelper.FillDataTable(sbFLOORQuery.ToString());
                dtFLOOR.TableName = "TABLE_FLOOR";

                DataSet ds = new DataSet();
                ds.Tables.Add(dtLIFTGROUP);
                ds.Tables.Add(dtLIFT);
                ds.Tables.Add(dtFLOOR);

                // Relations.Add creates constraints by default: parent values must be unique and
                // each child value must exist in the parent. A lift whose group is missing, or a
                // floor whose ID has no lift row, makes this throw and the catch returns null,
                // which is why each parent filter also narrows the children.
                ds.Relations.Add("DATASET_LIFTGROUP",
                                ds.Tables[0].Columns["LIFTGROUPID"],
                                ds.Tables[1].Columns["LIFTGROUPID"]);

                // The lift table holds one row per ID after its GROUP BY, so the parent side of
                // this link stays unique.
                ds.Relations.Add("DATASET_LIFT", 
                                ds.Tables[1].Columns["ID"],
                                ds.Tables[2].Columns["ID"]);

                return ds;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Same three tables and relations as Search, unfiltered, with floors ordered by FLRSeq.
        /// Any exception, including a failed relation constraint, gives null.
        /// </summary>
        public DataSet getAllLiftGroupoutput()
        {
            try
            {
                StringBuilder sbLIFTGROUPQuery = new StringBuilder(string.Format(_getLiftGroup, SysVariable.Localizer.DefaultLanguageType));
                StringBuilder sbLIFTQuery = new StringBuilder(_getLift);
                StringBuilder sbFLOORQuery = new StringBuilder(_getFloor);
                
                sbFLOORQuery.Append(" ORDER BY FLR.FLRSeq ");

                DataTable dtLIFTGROUP = SysVariable.QueryHelper.FillDataTable(sbLIFTGROUPQuery.ToString());
                dtLIFTGROUP.TableName = "TABLE_LIFTGROUP";

                DataTable dtLIFT = SysVariable.QueryHelper.FillDataTable(sbLIFTQuery.ToString());
                dtLIFT.TableName = "TABLE_LIFT";

                DataTable dtFLOOR = SysVariable.QueryHelper.FillDataTable(sbFLOORQuery.ToString());
                dtFLOOR.TableName = "TABLE_FLOOR";

                DataSet ds = new DataSet();
                ds.Tables.Add(dtLIFTGROUP);
                ds.Tables.Add(dtLIFT);
                ds.Tables.Add(dtFLOOR);

                ds.Relations.Add("DATASET_LIFTGROUP",
                                ds.Tables[0].Columns["LIFTGROUPID"],
                                ds.Tables[1].Columns["LIFTGROUPID"]);

                ds.Relations.Add("DATASET_LIFT",
                                ds.Tables[1].Columns["ID"],
                                ds.Tables[2].Columns["ID"]);

                return ds;
            }
            catch
            {
                return null;
            }
        }
    }
}
