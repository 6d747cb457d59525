/*
 * Reads and saves which door readers count toward time attendance for each company, stored in
 * AC_ATT_TIMEATTENDANCE_READER. Two tree queries return flat lists of door and reader nodes,
 * linked through PID and ID and ordered by LEV. One lists devices not yet assigned to a company,
 * and the other lists devices already assigned. Both take their company filter from three
 * positional parameters built by CompanyLikeParams. Save replaces a company's assignments in one
 * transaction by deleting them all and inserting the rows of a DataTable, and returns an
 * ActionResult holding a message key.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.TimeAttendance {
    /// <summary>
    /// Only Save opens a connection and transaction itself; every other method hands its SQL and
    /// parameter list to QueryHelper.
    /// </summary>
    public class TAReaderDAL{
        #region private string _selDoorReader
        /// <summary>
        /// Tree of doors and readers not yet assigned to the company matching {0}. It holds the
        /// root node ('D', LEV 0), doors under 'D' at LEV 1 with building and floor appended when
        /// BLFID is set, door-less readers at LEV 1 with parent 'E', and door readers at LEV 2
        /// whose PID 'D|DEVICEIDX|DOORID' names their door. A whole door drops out once any
        /// assignment row for that device and door exists, and door readers appear only with
        /// UseEnable 1. {0} occurs three times.
        /// </summary>
        private string _selDoorReader  = @"
                                    SELECT 'D' AS PID, 
		                                    -1 AS READERINDEX ,
		                                    0 DEVICEIDX,
		                                    'D' AS ID,
		                                    'Door' AS NAME,
		                                    'door.png' AS ICON,
		                                    0 LEV,
			                                '' INOUT
                                    UNION
                                    SELECT 'D' PID,
		                                    -1 AS READERINDEX ,
		                                    CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
		                                    CONVERT(VARCHAR, A.DOORID) ID,
		                                    CASE WHEN A.BLFID IS NULL THEN DOORNAME 
		                                    ELSE DOORNAME + ' (' + BLDNAME + ' - ' + FLRNAME + ')' END AS NAME,
		                                    'door.png' AS ICON,
		                                    1 LEV,
			                                '' INOUT
                                    FROM   T_SYS_DEVICE_DR A 
                                    LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                                    ON A.BLFID = B.BLFID
                                    LEFT OUTER JOIN SA_SYS_BUILDING C
                                    ON B.BLDID = C.BLDID
                                    LEFT OUTER JOIN SA_SYS_FLOOR D
                                    ON B.FLRID = D.FLRID
                                    WHERE  DOORID NOT IN (SELECT DOORID
					                                      FROM   AC_ATT_TIMEATTENDANCE_READER
					                                      WHERE  A.DEVICEIDX = DEVICEIDX
					                                      AND    CMPID LIKE {0})
                                    UNION
                                    SELECT 'E' PID,
		                                    CONVERT(VARCHAR, READERIDX) READERINDEX,
		                                    CONVERT(VARCHAR, DEVICEIDX) DEVICEIDX,
		                                    CONVERT(VARCHAR, READERID) ID,
		                                    READERNAME NAME,
		                                    'door.png' AS ICON,
		                                    1 LEV,
			                                '' INOUT
                                    FROM   T_SYS_DEVICE_DR_RD A
                                    WHERE  DOORID IS NULL
                                    AND    READERNAME IS NOT NULL
                                    AND    READERIDX NOT IN (SELECT READERIDX 
						                                     FROM   AC_ATT_TIMEATTENDANCE_READER
						                                     WHERE  A.DEVICEIDX = DEVICEIDX
						                                     AND    CMPID LIKE {0})
                                    UNION
                                    SELECT 'D'+'|'+CONVERT(VARCHAR, a.DEVICEIDX)+'|'+CONVERT(VARCHAR, a.DOORID) PID,
		                                    CONVERT(VARCHAR, a.READERIDX) READERINDEX,
		                                    CONVERT(VARCHAR, a.DEVICEIDX) DEVICEIDX,
		                                    CONVERT(VARCHAR, a.READERID) ID,
		                                    READERNAME NAME,
		                                    'reader.png' AS ICON,
		                                    2 LEV,
						                   case when LEN(LOCATION.optionvalue) != 2 OR LOCATION.optionvalue IS NULL
										                THEN ''
										                WHEN SUBSTRING(LOCATION.optionvalue, 2, 1) = '1' 
										                THEN (SELECT {1} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_InReader')
										                WHEN SUBSTRING(LOCATION.optionvalue, 2, 1) = '2' 
										                THEN (SELECT {1} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_OutReader') END INOUT
                                    FROM   T_SYS_DEVICE_DR_RD A
						                   LEFT OUTER JOIN STD_SYS_DR_RD_OPTION USEENABLE
						                   ON A.DEVICEIDX = USEENABLE.DEVICEIDX AND A.DOORID = USEENABLE.DOORID AND A.READERID = USEENABLE.READERID AND USEENABLE.OPTIONCODE = 'UseEnable'
						                   LEFT OUTER JOIN STD_SYS_DR_RD_OPTION LOCATION
						                   ON A.DEVICEIDX = LOCATION.DEVICEIDX AND A.DOORID = LOCATION.DOORID AND A.READERID = LOCATION.READERID AND LOCATION.OPTIONCODE = 'DisplayLocation'
                                    WHERE  a.DOORID IS NOT NULL
									  	   AND    a.DOORID NOT IN (SELECT DOORID
																	  FROM  AC_ATT_TIMEATTENDANCE_READER
																	  WHERE A.DEVICEIDX = DEVICEIDX
																	  AND    CMPID LIKE {0})
						                   AND    USEENABLE.OPTIONVALUE = 1 
                                    ORDER BY LEV, ID, NAME 
                                    ";
        #endregion private string _selDoorReader

        #region private const string _selCompanyDoorReader
        /// <summary>
        /// Same node layout and INOUT rule as _selDoorReader, but rows come from the company's
        /// existing assignments, joined to the device tables for names. Doors must still exist in
        /// T_SYS_DEVICE_DR, door-less readers (joined by READERIDX) need a name, and door readers
        /// (joined by DOORID and READERID) need DOORID other than 0 and UseEnable 1. {0} again
        /// occurs three times, matching the three parameters from CompanyLikeParams.
        /// </summary>
        private const string _selCompanyDoorReader = @"
                                      SELECT 'D' AS PID, 
                                           -1 AS READERINDEX ,
				                           0 DEVICEIDX,
					                        'D' AS ID,
                                           'Door' AS NAME,
                                           'door.png' AS ICON,
                                           0 LEV,
											'' INOUT
                                    UNION
                                    SELECT 'D' PID, 
                                           -1 AS READERINDEX ,
					                        CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
					                        CONVERT(VARCHAR, A.DOORID) ID,
                                            CASE WHEN B.BLFID IS NULL THEN DOORNAME
                                                 ELSE DOORNAME + '('+BLDNAME+'-'+FLRNAME+')' END AS NAME,
                                            'door.png' AS ICON,
                                            1 LEV,
											'' INOUT
                                    FROM AC_ATT_TIMEATTENDANCE_READER A
                                    LEFT OUTER JOIN T_SYS_DEVICE_DR B
                                    ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID
                                    LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR C
                                    ON B.BLFID = C.BLFID
                                    LEFT OUTER JOIN SA_SYS_BUILDING D
                                    ON C.BLDID = D.BLDID
                                    LEFT OUTER JOIN SA_SYS_FLOOR E
                                    ON C.FLRID = E.FLRID
                                    WHERE A.CMPID LIKE {0} AND B.DOORID IS NOT NULL
                                    UNION
                                    SELECT 'E' PID,
                                            CONVERT(VARCHAR, A.READERIDX) READERINDEX,
					                        CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
					                        CONVERT(VARCHAR, A.READERID) ID,
                                            A.READERNAME NAME,
                                            'door.png' AS ICON,
                                            1 LEV,
                                            '' INOUT
                                    FROM AC_ATT_TIMEATTENDANCE_READER A
                                    LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
                                    ON A.DEVICEIDX = B.DEVICEIDX AND A.READERIDX = B.READERIDX
                                    WHERE A.CMPID LIKE {0} 
                                    AND B.DOORID IS NULL AND B.READERNAME IS NOT NULL
					                UNION
                                    SELECT 'D'+'|'+ CONVERT(VARCHAR,A.DEVICEIDX)+'|'+CONVERT(VARCHAR,A.DOORID) PID,
						                   CONVERT(VARCHAR, A.READERIDX) READERINDEX,
						                   CONVERT(VARCHAR, A.DEVICEIDX) DEVICEIDX,
						                   CONVERT(VARCHAR, A.READERID) ID,
						                   B.READERNAME NAME,
						                   'reader.png' AS ICON,
						                   2 LEV,
						                   case when LEN(LOCATION.optionvalue) != 2 OR LOCATION.optionvalue IS NULL
								                THEN ''
								                WHEN SUBSTRING(LOCATION.optionvalue, 2, 1) = '1' 
								                THEN (SELECT {1} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_InReader')
								                WHEN SUBSTRING(LOCATION.optionvalue, 2, 1) = '2' 
								                THEN (SELECT {1} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_OutReader') END INOUT
					                 FROM  AC_ATT_TIMEATTENDANCE_READER A
						                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD B
						                   ON A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID AND A.READERID = B.READERID
						                   LEFT OUTER JOIN STD_SYS_DR_RD_OPTION USEENABLE
						                   ON A.DEVICEIDX = USEENABLE.DEVICEIDX AND A.DOORID = USEENABLE.DOORID AND A.READERID = USEENABLE.READERID AND USEENABLE.OPTIONCODE = 'UseEnable'
						                   LEFT OUTER JOIN STD_SYS_DR_RD_OPTION LOCATION
						                   ON A.DEVICEIDX = LOCATION.DEVICEIDX AND A.DOORID = LOCATION.DOORID AND A.READERID = LOCATION.READERID AND LOCATION.OPTIONCODE = 'DisplayLocation'
					                WHERE  A.CMPID LIKE {0} 
					                AND    A.DOORID <> 0
					                AND    USEENABLE.OPTIONVALUE = 1 
                                    ORDER BY LEV, ID, NAME 
                                    ";
        #endregion

        #region Sql statement
        /// <summary>
        /// Has no WHERE clause of its own; GetCompany always appends one.
        /// </summary>
        private const string _selCompany = " SELECT CMPID,CMPNAME FROM C_PSN_COMPANY ";
        private const string _selTimeAttendanceReader = " SELECT CMPID,DEVICEIDX,READERID,READERIDX,DOORID,READERNAME FROM AC_ATT_TIMEATTENDANCE_READER WHERE CMPID = ? ";
        /// <summary>
        /// The six ? markers bind by position, so the parameter order in InsertTimeAttendacneReader
        /// must follow this column order.
        /// </summary>
        private const string _insTimeAttendanceReader = " INSERT INTO AC_ATT_TIMEATTENDANCE_READER (CMPID,DEVICEIDX,READERID,READERIDX,DOORID,READERNAME) VALUES (?,?,?,?,?,?) ";
        /// <summary>
        /// Removes every assignment of one company; Save relies on this to replace the set as a
        /// whole.
        /// </summary>
        private const string _delTimeAttendanceReader = " DELETE FROM AC_ATT_TIMEATTENDANCE_READER WHERE CMPID = ? ";
        #endregion
        #region Save
        /// <summary>
        /// Replaces all reader assignments of cmpid with the rows of dt and reports the outcome as
        /// a message key rather than by throwing.
        /// </summary>
        public ActionResult Save(DataTable dt, int cmpid) {
            ActionResult result = null;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            
            try {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // Delete and insert share this transaction, so if any insert fails the rollback
                // restores the rows the delete removed.
                tran = conn.BeginTransaction();

                // Deleting first makes the save a full replacement; inserting first would leave
                // the new rows to be wiped by the delete.
                DeleteTimeAttendanceReader(tran, cmpid);
                // The CMPID written for each row is read from the table's own CMPID column, not
                // from the cmpid argument.
                InsertTimeAttendacneReader(tran, dt);

                tran.Commit();

            } catch {
                // Once the transaction has committed or rolled back its Connection is null, so
                // this check limits the rollback to a transaction still pending.
                if (tran != null && tran.Connection != null) tran.Rollback();
                
                // The exception is not rethrown; the caller receives only this message key.
                result = new ActionResult("Err_TimeAttendanceReader_Failed");
                return result;
            } finally {
                // The finally block also runs after the early return in catch, so the transaction
                // and connection are disposed on both paths.
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }

            result = new ActionResult("Info_TimeAttendanceReader_Succeed");
            return result;

        }
        #endregion Save

        #region InsertTimeAttendacneReader
        /// <summary>
        /// Builds the six parameters once and reuses them for every row, overwriting only their
        /// values before each insert.
        /// </summary>
        private void InsertTimeAttendacneReader(OleDbTransaction tran, DataTable dtreader) {

            OleDbParamList paramItems = new OleDbParamList();
            paramItems.Add(new OleDbParameter("p_cmpId", OleDbType.Integer));
            paramItems.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer));
            paramItems.Add(new OleDbParameter("p_readerId", OleDbType.Integer));
            paramItems.Add(new OleDbParameter("p_readerIdx", OleDbType.Integer));
            paramItems.Add(new OleDbParameter("p_doorId", OleDbType.Integer));
            paramItems.Add(new OleDbParameter("p_readerName", OleDbType.VarWChar));

            // An empty table inserts nothing, so Save then leaves the company with no assignments
            // at all.
            foreach (DataRow row in dtreader.Rows) {
                paramItems[0].Value = Func.ConvInt(row["CMPID"]);
                paramItems[1].Value = Func.ConvInt(row["DEVICEIDX"]);
                paramItems[2].Value = Func.ConvInt(row["READERID"]);
                paramItems[3].Value = Func.ConvInt(row["READERIDX"]);
                paramItems[4].Value = Func.ConvInt(row["DOORID"]);
                paramItems[5].Value = Func.ConvStr(row["READERNAME"]);

                QueryHelper.ExecuteNonQuery(tran, _insTimeAttendanceReader, paramItems);
            }

        }
        #endregion InsertTimeAttendacneReader

        #region GetDoorReaderTree
        /// <summary>
        /// {0} becomes ?, the three positional markers filled by CompanyLikeParams. {1} is replaced
        /// directly in the SQL text with Localizer.DefaultLanguageType, the C_LANG_FORM column that
        /// supplies the in and out labels.
        /// </summary>
        public DataTable GetDoorReaderTree(string cmpid) {
            string selCmd = string.Format(_selDoorReader, "?", Localizer.DefaultLanguageType);

            return QueryHelper.FillDataTable(selCmd, CompanyLikeParams(cmpid));
        }

        /// <summary>
        /// Builds the three company parameters that the tree queries compare with LIKE.
        /// </summary>
        private static OleDbParamList CompanyLikeParams(string cmpid) {
            string value = cmpid;
            // A value wrapped in single quotes is unwrapped and its doubled quotes halved, e.g.
            // "'12'" becomes "12" and "'O''K'" becomes "O'K". A value of one character, or one not
            // quoted at both ends, passes through unchanged.
            if (value != null && value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'') {
                value = value.Substring(1, value.Length - 2).Replace("''", "'");
            }

            OleDbParamList paramItems = new OleDbParamList();
            // Exactly three parameters, one for each ? in either tree query; OleDb binds ? markers
            // by position, so the differing names do not affect matching.
            for (int i = 0; i < 3; i++) {
                // A null company becomes DBNull. Since the comparison is LIKE, a value such as "%"
                // matches every company.
                paramItems.Add(new OleDbParameter("p_cmpId" + i, OleDbType.VarWChar)).Value = (object)value ?? DBNull.Value;
            }
            return paramItems;
        }
        #endregion

        #region CompanyDoorReaderTree
        /// <summary>
        /// Returns the assigned doors and readers for the company, with parameters and language
        /// column set the same way as in GetDoorReaderTree.
        /// </summary>
        public DataTable GetCompanyDoorReaderTree(string cmpid) {
            string selCmd = string.Format(_selCompanyDoorReader, "?", Localizer.DefaultLanguageType);

            return QueryHelper.FillDataTable(selCmd, CompanyLikeParams(cmpid));
        }
        #endregion

        #region GetCompany
        /// <summary>
        /// The cmpid is an int formatted straight into the SQL text instead of being bound as a
        /// parameter.
        /// </summary>
        public DataTable GetCompany(int cmpid) {
            StringBuilder cmdText = new StringBuilder();
            cmdText.Append(_selCompany);
            // Zero selects every company except CMPID 0; any other value selects that one company,
            // e.g. 7 gives " WHERE CMPID = 7 ".
            if (cmpid == 0) {
                cmdText.AppendFormat(" WHERE CMPID NOT IN (0) ");
            } else {
                cmdText.AppendFormat(" WHERE CMPID = {0} ", cmpid);
            }
            
            return QueryHelper.FillDataTable(cmdText.ToString());
        }
        #endregion 

        #region GetTimeAttendanceReader
        /// <summary>
        /// Returns the stored assignment rows of one company by exact CMPID match, unlike the LIKE
        /// match used by the tree queries.
        /// </summary>
        public DataTable GetTimeAttendanceReader(int cmpid) {
            OleDbParamList paramItems = new OleDbParamList();
            paramItems.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            return QueryHelper.FillDataTable(_selTimeAttendanceReader, paramItems);
        }
        #endregion

        #region DeleteTimeAttendanceReader
        /// <summary>
        /// Runs inside the caller's transaction, so its deletions are undone if the later inserts
        /// in Save fail.
        /// </summary>
        private void DeleteTimeAttendanceReader(OleDbTransaction tran, int cmpid) {

            OleDbParamList paramItems = new OleDbParamList();
            paramItems.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = cmpid;

            QueryHelper.ExecuteNonQuery(tran, _delTimeAttendanceReader, paramItems);
        }
        #endregion DeleteTimeAttendanceReader
    }
}
