/*
 * Reads and clears rows of the TR_EVT_AREA event table, joined to area, cardholder, company, door,
 * reader and building data. Each query starts from a fixed SQL string ending in WHERE 1 = 1. The
 * select methods append AND filters taken from a SetAreaDM, then an optional GROUP BY and ORDER
 * BY, and run the text through SysVariable.QueryHelper.FillDataTable. Text filters pass through
 * EscapeText and ID lists through ToIdList before being spliced in. Delete is the only writer and
 * uses positional OleDb parameters inside one transaction; read failures surface as StarException
 * with Err_Action_Failed, while Delete reports its outcome through an ActionResult.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Area
{
    /// <summary>
    /// Holds no state besides the readonly SQL strings, which no method changes, so one instance
    /// can serve any number of calls.
    /// </summary>
    public class SetOutAreaDAL
    {
        #region SQL

        #region 출입구역조회 SQL
        /// <summary>
        /// Parent query for SelectOut: one row per area that has events, with COUNT as the number
        /// of matching event rows and a SELECT bit column fixed at false; GROUP BY is appended only
        /// after the filters, so filters must go in first.
        /// </summary>
        private readonly string _selArea = @"
            SELECT  CONVERT(BIT, 0) AS ""SELECT"", AREA.AREAID,  max(AREA.AREANAME) AREANAME, count(*) COUNT, max(AREA.DESCRIPTION) DESCRIPTION
            FROM SA_ACC_AREA AREA
			        INNER JOIN TR_EVT_AREA EVT
				    ON AREA.AREAID = EVT.AREAID
			WHERE 1= 1 
            ";

        /// <summary>
        /// SelectAllArea fills {0} with a column name of C_LANG_FORM; the leading row with AREAID
        /// '0' is the value the select methods read as no area filter.
        /// </summary>
        private readonly string _selAllArea = @"
            SELECT '0' AREAID , (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_All') AS AREANAME
            UNION ALL
            SELECT AREAID, AREANAME FROM SA_ACC_AREA
            ";
        #endregion

        #region 출입구역실시간이벤트조회 SQL
        /// <summary>
        /// Child query for SelectOut: one row per event, outer joined so an event keeps its row
        /// even when the cardholder, door, reader or location is missing; BLFNAME is the building
        /// and floor names joined with ' - '.
        /// </summary>
        private readonly string _selOut = @"
            SELECT CONVERT(BIT, 0) AS ""SELECT"", EVT.PSNID, PSN.PSNNO, PSN.PSNNAME, EVT.CARDNO, PSN.PSNPHONEMOBILE,  PSN.CMPID, CMP.CMPNAME,
		            EVT.AREAID, AREA.AREANAME, DR.DOORID, DR.DOORNAME, DR.BLFID, BLD.BLDNAME + ' - ' + FLR.FLRNAME BLFNAME,
		            RD.READERID, RD.READERNAME, EVT.EVENTTIME, EVT.DEVICEIDX
            FROM TR_EVT_AREA EVT
	             LEFT OUTER JOIN C_PSN_CARDHOLDER PSN
	             ON EVT.PSNID = PSN.PSNID
	             LEFT OUTER JOIN C_PSN_COMPANY CMP
	             ON PSN.CMPID = CMP.CMPID
	             LEFT OUTER JOIN SA_ACC_AREA AREA
	             ON EVT.AREAID = AREA.AREAID
	             LEFT OUTER JOIN T_SYS_DEVICE_DR DR
	             ON EVT.DEVICEIDX = DR.DEVICEIDX AND EVT.DOORID = DR.DOORID
	             LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
	             ON DR.BLFID = BLF.BLFID
	             LEFT OUTER JOIN SA_SYS_BUILDING BLD
	             ON BLF.BLDID = BLD.BLDID
	             LEFT OUTER JOIN SA_SYS_FLOOR FLR
	             ON BLF.FLRID = FLR.FLRID
	             LEFT OUTER JOIN T_SYS_DEVICE_DR_RD RD
	             ON EVT.DEVICEIDX = RD.DEVICEIDX AND EVT.DOORID = RD.DOORID AND EVT.READERNO = RD.READERID
            WHERE 1 = 1 
            ";
        #endregion

        #region 구역이탈 SQL       
        /// <summary>
        /// The six ? markers are positional, so Delete must add its parameters in exactly this
        /// order.
        /// </summary>
        private readonly string _delEventArea = @"
            DELETE TR_EVT_AREA
            WHERE PSNID = ? AND AREAID = ? AND DEVICEIDX = ? AND READERNO = ? AND CARDNO = ?  AND DOORID = ?
            ";
        #endregion

        #region 구역별조회 SQL
        /// <summary>
        /// Like _selArea but without the SELECT column, and counted only over rows kept by subquery
        /// B. B groups rows whose EVENTTIME equals some person's maximum EVENTTIME by time and
        /// person and keeps the largest SORTEVENTTIME; the join matches on all three columns.
        /// </summary>
        private readonly string _selArea1 = @"            
            SELECT  AREA.AREAID, MAX(AREA.AREANAME) AREANAME, count(*) count, max(AREA.DESCRIPTION) DESCRIPTION
            FROM    SA_ACC_AREA AREA
			        INNER JOIN TR_EVT_AREA EVT
				    ON AREA.AREAID = EVT.AREAID
					INNER JOIN (SELECT EVENTTIME, PSNID, MAX(SORTEVENTTIME) AS SORTEVENTTIME 
				                FROM   TR_EVT_AREA
				                WHERE  EVENTTIME IN (SELECT MAX(EVENTTIME)
									                 FROM   TR_EVT_AREA
									                 GROUP  BY PSNID)
				                GROUP  BY EVENTTIME, PSNID) B
                    ON EVT.EVENTTIME = B.EVENTTIME AND EVT.PSNID = B.PSNID AND EVT.SORTEVENTTIME = B.SORTEVENTTIME
            WHERE 1 = 1
            ";
        #endregion

        #region 수용인원현황 SQL
        /// <summary>
        /// Same B join as _selArea1 over the detail columns of _selOut, without the SELECT column;
        /// EVT rows are inner joined to B and the lookup tables are outer joined.
        /// </summary>
        private readonly string _selOut1 = @"
            SELECT PSN.PSNID, PSN.PSNNO, PSN.PSNNAME, EVT.CARDNO, PSN.PSNPHONEMOBILE,  PSN.CMPID, CMP.CMPNAME,
		           EVT.AREAID, AREA.AREANAME, DR.DOORID, DR.DOORNAME, DR.BLFID, BLD.BLDNAME + ' - ' + FLR.FLRNAME BLFNAME,
		           RD.READERID, RD.READERNAME, EVT.EVENTTIME, EVT.DEVICEIDX
            FROM   TR_EVT_AREA EVT
                   INNER JOIN (SELECT EVENTTIME, PSNID, MAX(SORTEVENTTIME) AS SORTEVENTTIME 
				               FROM   TR_EVT_AREA
				               WHERE  EVENTTIME IN (SELECT MAX(EVENTTIME)
									                FROM   TR_EVT_AREA
									                GROUP  BY PSNID)
				               GROUP  BY EVENTTIME, PSNID) B
                   ON EVT.EVENTTIME = B.EVENTTIME AND EVT.PSNID = B.PSNID AND EVT.SORTEVENTTIME = B.SORTEVENTTIME
	               LEFT OUTER JOIN C_PSN_CARDHOLDER PSN
	               ON EVT.PSNID = PSN.PSNID
	               LEFT OUTER JOIN C_PSN_COMPANY CMP
	               ON PSN.CMPID = CMP.CMPID
	               LEFT OUTER JOIN SA_ACC_AREA AREA
	               ON EVT.AREAID = AREA.AREAID
	               LEFT OUTER JOIN T_SYS_DEVICE_DR DR
	               ON EVT.DEVICEIDX = DR.DEVICEIDX AND EVT.DOORID = DR.DOORID
	               LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
	               ON DR.BLFID = BLF.BLFID
	               LEFT OUTER JOIN SA_SYS_BUILDING BLD
	               ON BLF.BLDID = BLD.BLDID
	               LEFT OUTER JOIN SA_SYS_FLOOR FLR
	               ON BLF.FLRID = FLR.FLRID
	               LEFT OUTER JOIN T_SYS_DEVICE_DR_RD RD
	               ON EVT.DEVICEIDX = RD.DEVICEIDX AND EVT.DOORID = RD.DOORID AND EVT.READERNO = RD.READERID
            WHERE  1 = 1 
            ";
        #endregion

        #endregion

        #region SQL 값 처리

        /// <summary>
        /// Doubles each single quote so the value stays inside the '%...%' literal it is placed in,
        /// e.g. O'Neil becomes O''Neil; a null conversion result becomes an empty string.
        /// </summary>
        private static string EscapeText(object value)
        {
            string text = Func.ConvStr(value) ?? string.Empty;
            return text.Replace("'", "''");
        }

        private static string ToIdList(object value)
        {
            // Splits on commas and trims spaces and single quotes from each piece before
            // Func.ConvInt rewrites it, so IN (...) receives converted numbers; for example "3,
            // '7'" gives the pieces 3 and 7. The piece count is kept, so an empty input still
            // yields one converted piece.
            string[] ids = (Func.ConvStr(value) ?? string.Empty).Split(',');
            for (int idx = 0; idx < ids.Length; idx++)
            {
                ids[idx] = Func.ConvInt(ids[idx].Trim(' ', '\'')).ToString();
            }
            return string.Join(",", ids);
        }

        #endregion

        #region 출입구역조회

        public DataTable SelectAllArea()
        {
            // The default language type is used as the column name read from C_LANG_FORM for the
            // all-areas label.
            return SysVariable.QueryHelper.FillDataTable(string.Format(_selAllArea, SysVariable.Localizer.DefaultLanguageType));
        }

        /// <summary>
        /// Returns a DataSet whose first table lists areas and whose second lists events, linked by
        /// a relation named DATASET on AREAID.
        /// </summary>
        public DataSet SelectOut(SetAreaDM areaData)
        {
            DataSet resultSet = new DataSet();
            DataTable grdAreaList = new DataTable();
            DataTable grdOutList = new DataTable();
            try
            {
                StringBuilder sbSQLAreaList = new StringBuilder(_selArea);
                StringBuilder sbSQLOutList = new StringBuilder(_selOut);

                // Every filter is appended to both queries so the area counts and the event rows
                // describe the same set of events.
                if (areaData != null)
                {
                    // AREAID 0 is the all-areas row from SelectAllArea, so it adds no condition.
                    if (areaData.AREAID.ToString() != "0")
                    {
                        sbSQLAreaList.AppendFormat(" AND EVT.AREAID = {0}", Func.ConvInt(areaData.AREAID));
                        sbSQLOutList.AppendFormat(" AND EVT.AREAID = {0}", Func.ConvInt(areaData.AREAID));
                    }

                    if (areaData.CARDNO.ToString() != string.Empty)
                    {
                        sbSQLAreaList.AppendFormat(" AND EVT.CARDNO like '%{0}%'", EscapeText(areaData.CARDNO));
                        sbSQLOutList.AppendFormat(" AND EVT.CARDNO like '%{0}%'", EscapeText(areaData.CARDNO));
                    }

                    if (Func.ConvStr(areaData.PSNID) != string.Empty)
                    {
                        sbSQLAreaList.AppendFormat(" AND EVT.PSNID IN ({0})", ToIdList(areaData.PSNID));
                        sbSQLOutList.AppendFormat(" AND EVT.PSNID IN ({0})", ToIdList(areaData.PSNID));
                    }

                    if (Func.ConvStr(areaData.DOORID) != string.Empty)
                    {
                        sbSQLAreaList.AppendFormat(" AND EVT.DOORID IN ({0})", ToIdList(areaData.DOORID));
                        sbSQLOutList.AppendFormat(" AND EVT.DOORID IN ({0})", ToIdList(areaData.DOORID));
                    }
                }

                // Grouping goes only on the area query; the event query stays at one row per
                // event.
                sbSQLAreaList.Append(" GROUP BY AREA.AREAID ");

                grdAreaList = SysVariable.QueryHelper.FillDataTable(sbSQLAreaList.ToString());

                grdOutList = SysVariable.QueryHelper.FillDataTable(sbSQLOutList.ToString());

                resultSet.Tables.Add(grdAreaList);
                resultSet.Tables.Add(grdOutList);

                // The relation adds constraints by default: parent AREAID values must be unique
                // and every child AREAID must exist in the parent table. Otherwise Add throws and
                // the catch reports Err_Action_Failed.
                resultSet.Relations.Add("DATASET", resultSet.Tables[0].Columns["AREAID"], resultSet.Tables[1].Columns["AREAID"]);
                return resultSet;
            }
            catch (Exception)
            {
                // Any failure, whether from SQL or from the relation, is replaced by a localized
                // StarException; the original exception is not kept.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Deletes the TR_EVT_AREA match for each row of dt inside a single transaction, so either
        /// every row's delete is committed or none is.
        /// </summary>
        public ActionResult Delete(DataTable dt)
        {
            ActionResult result = null;

            using (OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                conn.Open();

                using (OleDbTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        OleDbParamList dlist;

                        // Each row must supply PSNID, AREAID, DEVICEIDX, READERNO, CARDNO and
                        // DOORID; a missing column throws and rolls the whole batch back.
                        foreach (DataRow row in dt.Rows)
                        {
                            dlist = new OleDbParamList();

                            // Added in the same order as the ? markers in _delEventArea, since
                            // OleDb binds by position, not by name.
                            dlist.Add(new OleDbParameter("p_PSNID", OleDbType.Integer)).Value = Func.ConvInt(row["PSNID"]);
                            dlist.Add(new OleDbParameter("p_AREAID", OleDbType.Integer)).Value = Func.ConvInt(row["AREAID"]);
                            dlist.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = Func.ConvInt(row["DEVICEIDX"]);
                            dlist.Add(new OleDbParameter("p_READERNO", OleDbType.Integer)).Value = Func.ConvInt(row["READERNO"]);
                            dlist.Add(new OleDbParameter("p_CARDNO", OleDbType.VarWChar)).Value = Func.ConvStr(row["CARDNO"]);
                            dlist.Add(new OleDbParameter("p_DOORID", OleDbType.Integer)).Value = Func.ConvInt(row["DOORID"]);

                            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delEventArea, dlist);
                        }

                        transaction.Commit();
                    }
                    catch
                    {
                        // Connection is null once the transaction has been committed or rolled
                        // back, and in that case Rollback is skipped.
                        if (transaction.Connection != null) transaction.Rollback();
                        // Failure is returned as a warning result, not thrown.
                        result = new ActionResult("Wrn_AreaOut_Failed");

                        return result;
                    }
                }
            }

            // Reached only after Commit; an empty dt also gives this success result.
            result = new ActionResult("Info_AreaOut_Succeed");
            return result;
        }

        #endregion

        #region 구역별조회

        /// <summary>
        /// Returns area totals from _selArea1 with the same filters as SelectOut, optionally sorted
        /// by name.
        /// </summary>
        public DataTable SelArea(SetAreaDM areaData)
        {
            DataTable dt = new DataTable();

            try
            {
                StringBuilder sbSQL = new StringBuilder(_selArea1);

                if (areaData != null)
                {
                    if (areaData.AREAID.ToString() != "0")
                    {
                        sbSQL.AppendFormat(" AND EVT.AREAID = {0}", Func.ConvInt(areaData.AREAID));
                    }

                    if (areaData.CARDNO.ToString() != string.Empty)
                    {
                        sbSQL.AppendFormat(" AND EVT.CARDNO like '%{0}%'", EscapeText(areaData.CARDNO));
                    }

                    if (areaData.PSNID.ToString() != string.Empty)
                    {
                        sbSQL.AppendFormat(" AND EVT.PSNID IN ({0})", ToIdList(areaData.PSNID));
                    }

                    if (areaData.DOORID.ToString() != string.Empty)
                    {
                        sbSQL.AppendFormat(" AND EVT.DOORID IN ({0})", ToIdList(areaData.DOORID));
                    }
                }

                sbSQL.Append(" GROUP BY AREA.AREAID ");

                // AREANAME is the only sort option here; SORTORDER "A" gives ascending and any
                // other value descending. Without the option, the database order is left as is.
                if (areaData != null && areaData.SORTOPTION == "AREANAME")
                {
                    sbSQL.Append(" ORDER BY AREANAME");

                    if (areaData.SORTORDER == "A")
                    {
                        sbSQL.Append(" ASC ");
                    }
                    else
                    {
                        sbSQL.Append(" DESC ");
                    }
                }

                dt = SysVariable.QueryHelper.FillDataTable(sbSQL.ToString());

                return dt;
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }

        }

        #endregion

        #region 수용인원현황 조회

        /// <summary>
        /// Lists the detail rows kept by the B join in _selOut1, filtered and ordered for the given
        /// area.
        /// </summary>
        public DataTable SelMustering(SetAreaDM areaData)
        {
            DataTable dt = new DataTable();

            try
            {
                StringBuilder sbSQL = new StringBuilder(_selOut1);

                if (areaData != null)
                {
                    // AREAID1 is applied whenever areaData is present, and AREAID is added on top
                    // unless it is 0; both conditions are ANDed, so when the two differ no row is
                    // returned.
                    sbSQL.AppendFormat(" AND EVT.AREAID = {0}", Func.ConvInt(areaData.AREAID1));
                    
                    if (areaData.AREAID.ToString() != "0")
                    {
                        sbSQL.AppendFormat(" AND EVT.AREAID = {0}", Func.ConvInt(areaData.AREAID));
                    }

                    if (areaData.CARDNO.ToString() != string.Empty)
                    {
                        sbSQL.AppendFormat(" AND EVT.CARDNO like '%{0}%'", EscapeText(areaData.CARDNO));
                    }

                    if (areaData.PSNID.ToString() != string.Empty)
                    {
                        sbSQL.AppendFormat(" AND EVT.PSNID IN ({0})", ToIdList(areaData.PSNID));
                    }

                    if (areaData.DOORID.ToString() != string.Empty)
                    {
                        sbSQL.AppendFormat(" AND EVT.DOORID IN ({0})", ToIdList(areaData.DOORID));
                    }
                }

                // Area name is always the first sort key; the chosen option adds a second key.
                sbSQL.Append(" ORDER BY AREA.AREANAME");

                if (areaData != null && areaData.SORTOPTION == "PSNNO")
                {
                    sbSQL.Append(", PSN.PSNNO");
                }
                else if (areaData != null && areaData.SORTOPTION == "PSCCARDNO")
                {
                    sbSQL.Append(", EVT.CARDNO");
                }
                else if (areaData != null && areaData.SORTOPTION == "PSNNAME")
                {
                    sbSQL.Append(", PSN.PSNNAME");
                }
                else if (areaData != null && areaData.SORTOPTION == "EVENTTIME")
                {
                    sbSQL.Append(", EVT.EVENTTIME");
                }

                // The direction attaches to the last key only. SORTOPTION PSNNAME with SORTORDER D
                // gives ORDER BY AREA.AREANAME, PSN.PSNNAME DESC, with areas ascending and names
                // descending. With no matching option or no areaData, the direction applies to
                // AREANAME itself.
                if (areaData != null && areaData.SORTORDER == "A")
                {
                    sbSQL.Append(" ASC ");
                }
                else
                {
                    sbSQL.Append(" DESC ");
                }

                dt = SysVariable.QueryHelper.FillDataTable(sbSQL.ToString());

                return dt;
            }
            catch (Exception)
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }

        }

        #endregion
    }
}
