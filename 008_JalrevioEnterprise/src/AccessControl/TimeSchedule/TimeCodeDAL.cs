/*
 * Stores and reads time codes, each kept as one header row in SA_ACC_TIMECODEHEADER plus period
 * rows in SA_ACC_TIMECODEDETAIL, linked by TCDID. Save picks Insert or Update. Insert, Update,
 * Delete and SearchDelete each open their own connection and transaction and pass that transaction
 * to the private helpers, so all their statements commit or roll back together; each reports the
 * outcome as an ActionResult. The read methods fill tables through QueryHelper, and two of them
 * relate headers to details by TCDID. Code 0 is special: most reads leave it out, GetTimeCodeInfo
 * shows it with localized text, and schedules whose code is deleted are pointed at it. The class
 * also lists active devices for the sites that currently have server connections.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;

using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Data;

using System.Data;
using System.Text;
using Jalrevio.Device.Server;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using Jalrevio.Localization;

#endregion

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public class TimeCodeDAL
	{
		#region [ constructor ]
		
		#endregion

		#region [ Query ]
		private const string _selMaxTimeCodeID						= "SELECT MAX(TCDID) FROM SA_ACC_TIMECODEHEADER";
		/// <summary>
		/// Has no WHERE clause, so code 0 is included too, unlike _selTimeCodeHeader.
		/// </summary>
		private const string _selTimeCodeID							= " SELECT TCDID FROM SA_ACC_TIMECODEHEADER ";

		private const string _insTimeCodeHeader						= "INSERT INTO SA_ACC_TIMECODEHEADER (TCDID,TCDNAME,DESCRIPTION) VALUES (?,?,?)";
		private const string _insTimeCodeDetail						= "INSERT INTO SA_ACC_TIMECODEDETAIL (TCDID,DIV,SHOUR,SMIN,SSEC,EHOUR,EMIN,ESEC) VALUES (?,?,?,?,?,?,?,?)";

		/// <summary>
		/// The {0} placeholder receives a column name of C_LANG_FORM (the current language type),
		/// so row TCDID 0 shows the localized 'Cmn_TimeZoneNotUse' text instead of its stored name.
		/// </summary>
		private const string _selTimeCode							= @" SELECT TCDID,
                                                                              CASE WHEN TCDID = 0 
                                                                                   THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeZoneNotUse') 
                                                                                   ELSE TCDNAME 
                                                                              END TCDNAME ,
                                                                              DESCRIPTION 
                                                                         FROM SA_ACC_TIMECODEHEADER
                                                                        ORDER BY TCDID ";

        /// <summary>
        /// The constant false SELECT column gives each header row a bit value that starts unset.
        /// The trailing WHERE 1=1 lets SearchTimeCode append every filter with AND.
        /// </summary>
        private const string _searchTimeCodeHeader					= @"SELECT CONVERT(BIT,0) AS ""SELECT"",TCDID,TCDNAME,DESCRIPTION 
                                                                      FROM SA_ACC_TIMECODEHEADER
                                                                      WHERE 1=1 ";

        private const string _selTimeCodeHeader						= @" SELECT TCDID,TCDNAME,DESCRIPTION FROM SA_ACC_TIMECODEHEADER   
                                                                             WHERE TCDID != 0
                                                                             ";

		private const string _selTimeCodeDetail						= "SELECT TCDID,DIV,SHOUR,SMIN,EHOUR,EMIN FROM SA_ACC_TIMECODEDETAIL";
		private const string _getTimeCodeToCondition				= "SELECT DIV,SHOUR,SMIN,EHOUR,EMIN FROM SA_ACC_TIMECODEDETAIL WHERE TCDID = ? ";

        /// <summary>
        /// Pads one-character hour and minute values with a leading zero and strips spaces before
        /// joining them. For example, SHOUR '7' and SMIN '5' give STARTTIME '07:05'. TCDNAME is
        /// carried in the inner query so SearchTimeCode can filter on AA.TCDNAME.
        /// </summary>
        private const string _searchTimeCodeDetail = @" SELECT AA.TCDID,AA.DIV,AA.SHOUR,AA.SMIN,AA.EHOUR,AA.EMIN,(REPLACE(AA.SH,' ','')+':'+REPLACE(AA.SM,' ','')) AS STARTTIME,(REPLACE(AA.EH,' ','')+':'+REPLACE(AA.EM,' ','')) AS ENDTIME
                                                        FROM
                                                        (
                                                        SELECT B.TCDID,B.DIV,B.SHOUR,B.SMIN,B.EHOUR,B.EMIN,A.TCDNAME,
                                                        CASE WHEN LEN(B.SHOUR) = 1 THEN '0'+B.SHOUR ELSE B.SHOUR END SH,
                                                        CASE WHEN LEN(B.SMIN) = 1 THEN '0'+B.SMIN ELSE B.SMIN END SM,
                                                        CASE WHEN LEN(B.EHOUR) = 1 THEN '0'+B.EHOUR ELSE B.EHOUR END EH,
                                                        CASE WHEN LEN(B.EMIN) = 1 THEN '0'+B.EMIN ELSE B.EMIN END EM
                                                        FROM SA_ACC_TIMECODEHEADER A 
                                                        JOIN SA_ACC_TIMECODEDETAIL B 
                                                        ON A.TCDID = B.TCDID
                                                        ) AA
                                                        ";
		private const string _delHolTimeCode						= " DELETE FROM SA_ACC_HOL_TIMECODE WHERE TCDID = ? ";
		private const string _delTimeCodeHeader						= "DELETE FROM SA_ACC_TIMECODEHEADER WHERE TCDID = ?";
		private const string _delTimeCodeDetail						= "DELETE FROM SA_ACC_TIMECODEDETAIL WHERE TCDID = ?";

		private const string _updTimeCodeHeader						= " UPDATE SA_ACC_TIMECODEHEADER SET TCDNAME = ? , DESCRIPTION = ? WHERE TCDID = ? ";

		private const string _getExistTimeCodeId					= " SELECT TCDID FROM SA_ACC_TIMECODEHEADER WHERE TCDNAME = ? ";

        /// <summary>
        /// Looks for a header named like the new name while skipping rows that still carry the old
        /// name. Renaming "Day" to "Night" finds an existing "Night" row, but keeping the name
        /// "Night" finds nothing, because that row is excluded by NOT IN.
        /// </summary>
        private const string _getExistTimeCodeIdUpdateMode = @" SELECT TCDID 
                                                                FROM (SELECT TCDID,TCDNAME,DESCRIPTION 
                                                                      FROM SA_ACC_TIMECODEHEADER WHERE TCDNAME NOT IN (?)) A
                                                                WHERE TCDNAME = ? ";

		/// <summary>
		/// Schedule details are not deleted along with a time code; they are pointed at code 0
		/// instead.
		/// </summary>
		private const string _updTimeScheduleTimeCode				= @"
            UPDATE SA_ACC_TIMESCHEDULEDETAIL
            SET    TCDID = 0
            WHERE  TCDID = ?
            ";

		private const string _selDeiceInfo							= " SELECT SITEID,LOOPID,DEVICEID,DEVICENAME FROM T_SYS_DEVICE WHERE DEVICESECTION = 'C' ";

		/// <summary>
		/// MYKEY ('C' plus device index) and PARENTKEY ('L' plus loop id) give each row a key and a
		/// parent key for a tree. TYPE is always 3. Only active devices on active loops, within the
		/// sites placed into {0}, are returned, and device types starting with 'B' are skipped.
		/// </summary>
		private const string _selStatusableDevicesForTree			= @"  SELECT 'C'+CAST(DEV.DEVICEIDX AS VARCHAR) MYKEY, 'L'+CAST(DEV.LOOPID AS VARCHAR) PARENTKEY, DEV.SITEID, DEV.LOOPID, DEV.DEVICEID, DEV.DEVICENAME NAME, DEV.ACTIVE,DEV.DEVICETYPE DEVICETYPE ,DEV.DESCRIPTION, 3 TYPE
                                                                FROM T_SYS_DEVICE DEV
                                                                LEFT OUTER JOIN T_SYS_LOOP LOP ON DEV.SITEID = LOP.SITEID AND DEV.LOOPID = LOP.LOOPID
                                                                WHERE DEV.SITEID IN ({0})
                                                                AND DEV.ACTIVE = 1 
                                                                AND LOP.ACTIVE = 1
                                                                AND DEV.DEVICETYPE NOT LIKE ('B%') ";
		#endregion

		#region [ Functions ]
		/// <summary>
		/// A SaveKey of 0 means a new code and goes to Insert; any other value updates the existing
		/// code identified by TcdId.
		/// </summary>
		public ActionResult Save(TimeCodeDM timecodeDM)
		{
			if (timecodeDM.SaveKey == 0)
			{
				return Insert(timecodeDM);
			}
			else
			{
				return Update(timecodeDM);
			}			
		}

		/// <summary>
		/// Header and details are written in one transaction, so a failure in either step leaves no
		/// partial code. On success the result carries TcdId; on any exception the transaction is
		/// rolled back and Err_Action_Failed is returned with the code name.
		/// </summary>
		public ActionResult Insert(TimeCodeDM timecodeDM)
		{
			ActionResult result = null;
			OleDbConnection conn = null;
			OleDbTransaction tran = null;			
			
			try
			{
				conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
				conn.Open();
				tran = conn.BeginTransaction();
				
				InsertTimeCodeHeader(tran, timecodeDM);
				InsertTimeCodeDetail(tran, timecodeDM);
				
				tran.Commit();
			}
			catch (Exception)
			{
				// Rollback is tried only while the transaction is still bound to a connection.
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}
				result = new ActionResult("Err_Action_Failed");
				result.Message.AddMessagePiece("@@Value", timecodeDM.TcdName);
				return result;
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

			// This result is built only after the finally block has disposed the transaction and
			// connection; the catch branch returns earlier.
			result = new ActionResult("Info_Action_Succeed",timecodeDM.TcdId);
			result.Message.AddMessagePiece("@@Value", timecodeDM.TcdName);
			return result;
		}		
		
		/// <summary>
		/// Uses the same transaction and result pattern as Insert, but replaces the detail rows
		/// rather than adding to them.
		/// </summary>
		public ActionResult Update(TimeCodeDM timecodeDM)
		{
			ActionResult result = null;
			OleDbConnection conn = null;
			OleDbTransaction tran = null;			
			
			try
			{
				conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
				conn.Open();
				tran = conn.BeginTransaction();
				
				// The details are deleted and written again from the model, so the stored periods
				// always match Div exactly. Rows that the model no longer holds do not survive.
				DeleteTimeCodeDetail(tran, timecodeDM.TcdId);
				UpdateTimeCodeHeader(tran, timecodeDM);
				InsertTimeCodeDetail(tran, timecodeDM);
				tran.Commit();
			}
			catch (Exception)
			{

                if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}
				result = new ActionResult("Err_Action_Failed");
				result.Message.AddMessagePiece("@@Value", timecodeDM.TcdName);
				return result;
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

			result = new ActionResult("Info_Action_Succeed",timecodeDM.TcdId);
			result.Message.AddMessagePiece("@@Value", timecodeDM.TcdName);
			return result;
		}

		/// <summary>
		/// The TcdName is used only for the result message; deletion is keyed on TcdId alone.
		/// </summary>
		public ActionResult Delete(TimeCodeDM tcdm)
		{
			ActionResult result = null;
			OleDbConnection conn = null;
			OleDbTransaction tran = null;			
			
			try
			{
				conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
				conn.Open();
				tran = conn.BeginTransaction();

				// Holiday links and detail rows are removed before the header, which goes last.
				// As in SearchDelete, schedule details that use the code are set back to code 0.
				DeleteHolTimeCode(tran, tcdm.TcdId);				
				DeleteTimeScheduleTimCode(tran, tcdm.TcdId);
				DeleteTimeCodeDetail(tran, tcdm.TcdId);
				DeleteTimeCodeHeader(tran, tcdm.TcdId);
				tran.Commit();
			}
			catch (Exception)
			{
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}
				result = new ActionResult("Err_Action_Failed");
				result.Message.AddMessagePiece("@@Value", tcdm.TcdName);
				return result;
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

			result = new ActionResult("Info_Action_Succeed");
			result.Message.AddMessagePiece("@@Value", tcdm.TcdName);
			return result;
		}
		#endregion

		#region [ private methods]		
		/// <summary>
		/// Parameters are positional in OleDb, so they must be added in the column order of
		/// _insTimeCodeHeader: id, name, description.
		/// </summary>
		private void InsertTimeCodeHeader(OleDbTransaction tran, TimeCodeDM timecodeDM)
		{
			OleDbParamList paramList = new OleDbParamList();
				
			paramList.Add(new OleDbParameter("p_TcdId"							,OleDbType.Integer	
				)).Value						= timecodeDM.TcdId;

			paramList.Add(new OleDbParameter("p_TcdName"						,OleDbType.VarWChar	
				)).Value						= timecodeDM.TcdName;

			paramList.Add(new OleDbParameter("p_Description"					,OleDbType.VarWChar	
				)).Value						= timecodeDM.Decription;
			try
			{
				QueryHelper.ExecuteNonQuery(tran, _insTimeCodeHeader, paramList);
			}
			catch (Exception e)
			{
				// The error is shown and then rethrown, so the caller's catch block still rolls
				// back the transaction.
				MessageBox.Show(e.ToString());
				throw;
			}

			timecodeDM.UpdateTcdId(timecodeDM.TcdId);
		}

		/// <summary>
		/// One parameter list is reused for every row: TcdId is set once, and the other seven
		/// values are overwritten in each loop pass. Div.Length sets the row count, so Shour
		/// through Esec need at least as many entries. An empty Div writes no detail rows.
		/// </summary>
		private void InsertTimeCodeDetail(OleDbTransaction tran, TimeCodeDM timecodeDM)
		{
			OleDbParamList paramList = new OleDbParamList();			
			
			int n = timecodeDM.Div.Length;

			paramList.Add(new OleDbParameter("p_TcdId"							,OleDbType.Integer	
				));

			paramList.Add(new OleDbParameter("p_Div"							,OleDbType.VarWChar	
				));

			paramList.Add(new OleDbParameter("p_Shour"							,OleDbType.VarWChar	
				));

			paramList.Add(new OleDbParameter("p_Smin"							,OleDbType.VarWChar	
				));

			paramList.Add(new OleDbParameter("p_Ssec"							,OleDbType.VarWChar	
				));

			paramList.Add(new OleDbParameter("p_Ehour"							,OleDbType.VarWChar	
				));

			paramList.Add(new OleDbParameter("p_Emin"							,OleDbType.VarWChar	
				));

			paramList.Add(new OleDbParameter("p_Esec"							,OleDbType.VarWChar	
				));

			paramList[0].Value					=  timecodeDM.TcdId;
			for (int i = 0; i < n; i++)
			{
				paramList[1].Value				= timecodeDM.Div[i];
				paramList[2].Value				= timecodeDM.Shour[i];
				paramList[3].Value				= timecodeDM.Smin[i];
				paramList[4].Value				= timecodeDM.Ssec[i];
				paramList[5].Value				= timecodeDM.Ehour[i];
				paramList[6].Value				= timecodeDM.Emin[i];
				paramList[7].Value				= timecodeDM.Esec[i];

				QueryHelper.ExecuteNonQuery(tran, _insTimeCodeDetail, paramList);
			}					
		}
		
		/// <summary>
		/// Parameter order follows the placeholders in _updTimeCodeHeader: name, description, then
		/// the TcdId used by the WHERE clause.
		/// </summary>
		private void UpdateTimeCodeHeader(OleDbTransaction tran, TimeCodeDM timecodeDM)
		{
			OleDbParamList paramList = new OleDbParamList();
				
			paramList.Add(new OleDbParameter("p_TcdName"						,OleDbType.VarWChar	
				)).Value						= timecodeDM.TcdName;

			paramList.Add(new OleDbParameter("p_Description"					,OleDbType.VarWChar	
				)).Value						= timecodeDM.Decription;

			paramList.Add(new OleDbParameter("p_TcdId"							,OleDbType.Integer	
				)).Value						= timecodeDM.TcdId;

			QueryHelper.ExecuteNonQuery(tran, _updTimeCodeHeader, paramList);
		}

		private void DeleteTimeCodeHeader(OleDbTransaction tran, int tcdid)
		{		
			OleDbParamList paramList = new OleDbParamList();				

			paramList.Add(new OleDbParameter("p_TcdId"							,OleDbType.Integer	
				)).Value						= tcdid;

			QueryHelper.ExecuteNonQuery(tran, _delTimeCodeHeader, paramList);			
		}

		private void DeleteTimeCodeDetail(OleDbTransaction tran, int tcdid)
		{
			OleDbParamList paramList = new OleDbParamList();				

			paramList.Add(new OleDbParameter("p_TcdId"							,OleDbType.Integer	
				)).Value						= tcdid;

			QueryHelper.ExecuteNonQuery(tran, _delTimeCodeDetail, paramList);
		}

		private void DeleteHolTimeCode(OleDbTransaction tran, int tcdid)
		{
			OleDbParamList paramList = new OleDbParamList();				

			paramList.Add(new OleDbParameter("p_TcdId"							,OleDbType.Integer	
				)).Value						= tcdid;

			QueryHelper.ExecuteNonQuery(tran, _delHolTimeCode, paramList);
		}

		/// <summary>
		/// Despite the name, this method updates rows rather than deleting them: schedule details
		/// using the code are set to TCDID 0.
		/// </summary>
		private void DeleteTimeScheduleTimCode(OleDbTransaction tran, int tcdid)
		{
			OleDbParamList paramList = new OleDbParamList();				

			paramList.Add(new OleDbParameter("p_TcdId"							,OleDbType.Integer)).Value = tcdid;

			QueryHelper.ExecuteNonQuery(tran, _updTimeScheduleTimeCode, paramList);
		}
		#endregion

		#region [ Accessor methods ]
		/// <summary>
		/// The list holds every header id, including 0, as int values. If the helper returns no
		/// reader, the list is empty.
		/// </summary>
		public IList GetTimeCodeId()
		{
			ArrayList list = new ArrayList();

			OleDbDataReader dr = QueryHelper.ExecuteReader(_selTimeCodeID);

			if (dr != null)
			{
				try
				{
					while (dr.Read())
					{
						list.Add(Convert.ToInt32(dr[0]));
					}
				}
				finally
				{
					dr.Close();
				}
			}
			return list;
		}

		/// <summary>
		/// Table 0 holds the headers without code 0, and table 1 holds all detail rows. The
		/// relation links them on TCDID, and Nested makes XML written from the DataSet place each
		/// code's details inside its header.
		/// </summary>
		public DataSet GetTimeCode()
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			DataTable dtt = new DataTable();			

			dt = QueryHelper.FillDataTable(_selTimeCodeHeader);
			dtt  = QueryHelper.FillDataTable(_selTimeCodeDetail);
					
			ds.Tables.Add(dt);
			ds.Tables.Add(dtt);
			
			DataRelation dr = ds.Relations.Add("dsTimeCode", ds.Tables[0].Columns["TCDID"] , ds.Tables[1].Columns["TCDID"]);                                
			dr.Nested = true;		
			
			return ds;
		}

		/// <summary>
		/// Returns only the periods (DIV and start/end hour and minute) of the one code given.
		/// </summary>
		public DataTable GetTimeCodeToCondition(int tcdid)
		{
			DataTable dt = new DataTable();
			
			OleDbParamList paramList = new OleDbParamList();				

			paramList.Add(new OleDbParameter("p_TcdId"							,OleDbType.Integer	
				)).Value						= tcdid;

			dt = QueryHelper.FillDataTable(_getTimeCodeToCondition, paramList);
					
			return dt;
		}

		/// <summary>
		/// Returns every code, including 0, in TCDID order, with the label for code 0 in the
		/// current language.
		/// </summary>
		public DataTable GetTimeCodeInfo()
		{
			DataTable dt = new DataTable();

			string strSql = string.Format(_selTimeCode, SysEnv.Application.LanguageType);

            dt = QueryHelper.FillDataTable(strSql);
			return dt;
		}
        
		/// <summary>
		/// Same rows as the header table of GetTimeCode, but sorted by TCDID.
		/// </summary>
		public DataTable GetTimeCode_ZONE()
		{
			DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append(_selTimeCodeHeader);
            strSql.Append(" ORDER BY TCDID ");

			dt = QueryHelper.FillDataTable(strSql.ToString());
			return dt;
		}

		/// <summary>
		/// Returns the largest header id as converted by Func.ConvInt.
		/// </summary>
		public int GetTimeCodeMaxId()
		{
			object maxId = QueryHelper.ExecuteScalar(_selMaxTimeCodeID,(OleDbParamList)null);

			return Func.ConvInt(maxId);
		}		

		/// <summary>
		/// Returns the id of a header whose name matches exactly, or -1 when the helper returns
		/// null.
		/// </summary>
		public int GetExistTcdId(string tcdname)
		{
			object tcdId;
			OleDbParamList paramList = new OleDbParamList();				

			paramList.Add(new OleDbParameter("p_TcdName"						,OleDbType.VarWChar	
				)).Value						= tcdname;

			tcdId = QueryHelper.ExecuteScalar(_getExistTimeCodeId, paramList);

			if (tcdId != null)
			{			
				return Convert.ToInt32(tcdId);
			}
			else
			{
				return -1;
			}		
		}	

		/// <summary>
		/// Returns -1 when the helper returns null; otherwise returns the id of another header that
		/// already uses newtcdname.
		/// </summary>
		public int GetExistTcdIdUpdateMode(string oldtcdname, string newtcdname)
		{
			object tcdId;
			OleDbParamList paramList = new OleDbParamList();				

			paramList.Add(new OleDbParameter("p_oleTcdName"						,OleDbType.VarWChar	
				)).Value						= oldtcdname;

			paramList.Add(new OleDbParameter("p_newTcdName"						,OleDbType.VarWChar	
				)).Value						= newtcdname;

			tcdId = QueryHelper.ExecuteScalar(_getExistTimeCodeIdUpdateMode, paramList);

			if (tcdId != null)
			{
				return Convert.ToInt32(tcdId);
			}
			else
			{
				return -1;
			}
		}

		public DataTable GetDeviceConnectInfo()
		{
			DataTable dt = new DataTable();

            dt = QueryHelper.FillDataTable(_selDeiceInfo);
			return dt;
		}

		/// <summary>
		/// Returns null when no server connections exist, so callers must check before using the
		/// table.
		/// </summary>
		public DataTable GetCommStatusForTree()
		{
			if (ServerConnectionManager.Connections.Length > 0)
			{
				StringBuilder siteIDs = new StringBuilder();
				
				foreach (Connection conn in ServerConnectionManager.Connections)
				{
					// For connection ids 1 and 3 this builds "1,3,"; the trailing comma is then
					// removed, leaving "1,3" for the IN list.
					siteIDs.AppendFormat("{0},", conn.Id.ToString());
				}

				// 1개 지우자!!
				siteIDs.Remove(siteIDs.Length - 1, 1);

				string strSql = string.Format(_selStatusableDevicesForTree, siteIDs.ToString());

				return QueryHelper.FillDataTable(strSql);
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// A null name returns all headers except code 0 together with all detail rows. Otherwise
		/// both queries filter on the trimmed name with single quotes doubled; for example, "O'Day
		/// " becomes N'%O''Day%'. Unlike GetTimeCode, the relation here is not nested.
		/// </summary>
		public DataSet SearchTimeCode(string timecodeName)
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable();
			DataTable dtt = new DataTable();
			StringBuilder headSql = new StringBuilder();
			StringBuilder detailSql = new StringBuilder();

			headSql.Append(_searchTimeCodeHeader);
			detailSql.Append(_searchTimeCodeDetail);

			if (timecodeName == null)
			{
                headSql.Append(" AND TCDID != 0 ");
			}
			else
			{
				headSql.AppendFormat(" AND TCDNAME LIKE N'%{0}%'", timecodeName.TrimEnd().Replace("'", "''"));
                headSql.Append(" AND TCDID != 0 ");

                detailSql.AppendFormat(" WHERE AA.TCDNAME LIKE N'%{0}%'", timecodeName.TrimEnd().Replace("'", "''"));
			}
            headSql.AppendFormat(" ORDER BY TCDID ");

			dt = QueryHelper.FillDataTable(headSql.ToString());
			dtt  = QueryHelper.FillDataTable(detailSql.ToString());

			ds.Tables.Add(dt);
			ds.Tables.Add(dtt);
	
			DataRelation dr = ds.Relations.Add("dsTimeCode", ds.Tables[0].Columns["TCDID"] , ds.Tables[1].Columns["TCDID"]);

			return ds;
		}

		/// <summary>
		/// Deletes every listed code in one transaction, so either all of them go or none do. A
		/// failure returns Err_Delete_Failed with no per-code messages.
		/// </summary>
		public ActionResult SearchDelete(List<TimeCodeDM.stTimeCode> structTimeCodeData)
		{
			ActionResult result = null;
			OleDbConnection conn = null;
			OleDbTransaction tran = null;			
			
			try
			{
				conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
				conn.Open();
				tran = conn.BeginTransaction();

				DeleteTimeCode(tran, structTimeCodeData);

				tran.Commit();
			}
			catch (Exception)
			{
				if (tran != null && tran.Connection != null)
				{
					tran.Rollback();
				}
				result = new ActionResult("Err_Delete_Failed");
				return result;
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

			result = new ActionResult("Info_Delete_Succeed");

			Localization.LocalizableStarMessage lm;

			// On success, one localized message carrying the code's name is logged for each
			// deleted entry.
			foreach (TimeCodeDM.stTimeCode structTimeCode in structTimeCodeData)
			{
				lm = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");	
				lm.AddMessagePiece("@@Value", structTimeCode._tcdName);
				result.LogMessages.Add(lm);
			}

			return result;
		}

		/// <summary>
		/// The same single parameter is reused for all four statements of each code. Their order
		/// matches Delete: schedule details are reset to 0 first, then holiday links, details and
		/// finally the header are removed.
		/// </summary>
		private void DeleteTimeCode(OleDbTransaction tran, List<TimeCodeDM.stTimeCode> structTimeCode)
		{
			OleDbParamList paramList = new OleDbParamList();				

			paramList.Add(new OleDbParameter("p_tcdId"							,OleDbType.Integer 
				));
			
			foreach (TimeCodeDM.stTimeCode strTimeCode in structTimeCode)
			{
				paramList[0].Value				= strTimeCode._tcdId;
				
				QueryHelper.ExecuteNonQuery(tran, _updTimeScheduleTimeCode, paramList);
				QueryHelper.ExecuteNonQuery(tran, _delHolTimeCode, paramList);
				QueryHelper.ExecuteNonQuery(tran, _delTimeCodeDetail, paramList);
				QueryHelper.ExecuteNonQuery(tran, _delTimeCodeHeader, paramList);
			}			
		}
		#endregion
	}
}
