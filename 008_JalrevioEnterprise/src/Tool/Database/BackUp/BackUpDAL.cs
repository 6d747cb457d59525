/*
 * Builds T-SQL batches for SQL Server backup, restore, drive and folder listing, file checks,
 * login-status cleanup and server properties, and runs each one through the shared
 * SysVariable.QueryHelper. Caller values are inserted into the templates with string.Format only
 * after EscapeLiteral doubles single quotes or EscapeIdentifier doubles closing brackets. BackUp,
 * Restore and DeleteLoginStatus show any error in a message box and rethrow it, so they either
 * return true or throw.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.Tool.Database.BackUp
{
	public class BackUpDAL
	{
		#region 쿼리

		/// <summary>
		/// 로그인 상태 테이블에 대한 데이터를 지운다.
		/// </summary>
		private const string DEL_LOGINSTATUS = @"
                delete from C_AUTH_LOGINSTATUS
                ";

		#region Backup
		/// <summary>
		/// Backup Script
		/// </summary>
		const string SQL_BACKUP = @"
                BACKUP DATABASE [{0}] 
                TO DISK = '{1}'
                WITH NOINIT, NOUNLOAD, NOSKIP, STATS = 10, NOFORMAT
                ";
		#endregion

		/// <summary>
		/// Restoreing Script
		/// </summary>
		const string SQL_RESTORE = @"
            USE master
            ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE
            RESTORE DATABASE [{0}] 
            FROM  DISK = N'{1}' 
            WITH  NOUNLOAD,  STATS = 10, REPLACE
            ALTER DATABASE [{0}] SET MULTI_USER
                ";

		#region 파일 경로 리스트 Function

		/// <summary>
		/// 드라이버를 찾아 여유 용량을 Check.
		/// </summary>
		const string SQL_GET_Drivers_Free_Capacity = @"EXECUTE master..xp_fixeddrives";

		/// <summary>
		/// 드라이버를 타응하여 있는 파일 폴더 리턴.
		/// </summary>
		const string SQL_GET_FILE_STRUCTURE = @"
                CREATE TABLE #fileStruc (subdirectory varchar(255), depth int, isfile int)
                INSERT #fileStruc EXECUTE master..xp_dirtree '{0}', 1, 1
                SELECT subdirectory, depth, isfile FROM #fileStruc ORDER BY isfile, subdirectory
                DROP TABLE  #fileStruc
                ";

		/// <summary>
		/// Lists the entries one level under the given path (depth 1), with files included because
		/// the file flag is 1.
		/// </summary>
		const string SS = "EXECUTE master..xp_dirtree '{0}', 1, 1";

		/// <summary>
		/// 백업할 파일이 있는 지 (있으면, 1 없으면, 0)
		/// </summary>
		const string SQL_CHECK_EXIST_FILE = @"
                EXECUTE master..xp_fileexist '{0}'
                ";
		#endregion 파일 경로 리스트 Function

		/// <summary>
		/// 서버의 속성 값을 리턴한다.
		/// </summary>
		const string SQL_CHECK_SERVERPROPERTY = @"
                SELECT 
	                SERVERPROPERTY('SERVERNAME') AS SERVERNAME
	                ,SERVERPROPERTY('MACHINENAME') AS MACHINENAME
	                ,SERVERPROPERTY('INSTANCENAME') AS INSTANCENAME
	                ,SERVERPROPERTY('EDITION') AS EDITION
	                ,SERVERPROPERTY('PRODUCTVERSION') AS PRODUCTVERSION
	                ,SERVERPROPERTY('PRODUCTLEVEL') AS PRODUCTLEVEL
                ";
		#endregion

		/// <summary>
		/// 서버를 Serach하여 볼륨 정보를 가져온다.
		/// </summary>
		public DataTable Get_Driviesrs_Free_Capacity()
		{
			try
			{
				return SysVariable.QueryHelper.FillDataTable(SQL_GET_Drivers_Free_Capacity);
			}
			catch
			{
				// Any failure, whatever its type, is replaced by a localized StarException keyed
				// INFO_ACTION_FAILED, so the original exception does not reach the caller.
				throw new Jalrevio.StarException(
					SysVariable.Localizer, "INFO_ACTION_FAILED"
					);
			}
		}

		/// <summary>
		/// 서버를 Serach하여 하위 경로의 배열을 받아 온다.
		/// </summary>
		/// <param name="TargetPath">조회할 경로</param>
		/// <returns>하위 경로 목록.</returns>
		public DataTable GetFileStructure(string TargetPath)
		{
			string strWork = string.Format(SS, EscapeLiteral(TargetPath));
			DataTable dt;

			dt = SysVariable.QueryHelper.FillDataTable(strWork);

			return dt;
		}

		/// <summary>
		/// 자기 자신의 백업을 불러올 때.
		/// 자신의 백업이 파일로 존재하는지 확인하는 쿼리
		/// </summary>
		public bool IsExist_File(string FileName)
		{
			// Starts as true, so an empty result from xp_fileexist also counts as existing.
			bool rstval = true;

			string strWork = string.Format(SQL_CHECK_EXIST_FILE, EscapeLiteral(FileName));

			OleDbDataReader dr = SysVariable.QueryHelper.ExecuteReader(strWork);
			if (dr.Read())
			{
				// Only a first column reading exactly "0" gives false; for example, "1" leaves the
				// result true.
				if (dr[0].ToString() == "0")
					rstval = false;
			}

			dr.Close();

			return rstval;
		}

		public bool BackUp(string DataBace, string File)
		{
			bool rstVal = false;

			try
			{
				// For a database named a]b and a path C:\x'y.bak, this yields [a]]b] and
				// 'C:\x''y.bak'. NOINIT appends to the backup file instead of overwriting it.
				string strWork = string.Format(SQL_BACKUP, EscapeIdentifier(DataBace), EscapeLiteral(File));

				SysVariable.QueryHelper.ExecuteNonQuery(strWork);
				rstVal = true;
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.ToString());
				throw Ex;
			}
			return rstVal;
		}

		public bool Restore(string DataBace, string File)
		{
			bool rstVal = false;

			try
			{

				// USE master moves the session off the target database. SINGLE_USER WITH ROLLBACK
				// IMMEDIATE disconnects other sessions and rolls back their work so that RESTORE
				// with REPLACE can overwrite the database. MULTI_USER then reopens it.
				string strWork = string.Format(SQL_RESTORE, EscapeIdentifier(DataBace), EscapeLiteral(File));

				// Uses the overload that takes a second argument, here 30 * 60 = 1800.
				SysVariable.QueryHelper.ExecuteNonQuery(strWork, 30 * 60);

				rstVal = true;
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.ToString());
				throw Ex;
			}

			return rstVal;
		}

		public bool DeleteLoginStatus()
		{
			bool rstVal = false;

			try
			{
				// The statement has no WHERE clause, so every row of C_AUTH_LOGINSTATUS is
				// removed.
				SysVariable.QueryHelper.ExecuteNonQuery(DEL_LOGINSTATUS);

				rstVal = true;
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.ToString());
				throw Ex;
			}
			return rstVal;
		}

		/// <summary>
		/// 서버의 속성값을 리턴
		/// </summary>
		public DataTable GetSqlServerProperty()
		{
			// Returns one row with six columns; INSTANCENAME is NULL on a default instance.
			return SysVariable.QueryHelper.FillDataTable(SQL_CHECK_SERVERPROPERTY);
		}

		/// <summary>
		/// A null input stays null, and string.Format then inserts nothing in its place.
		/// </summary>
		private static string EscapeLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		private static string EscapeIdentifier(string value)
		{
			// Closing brackets are doubled so the name stays inside the [ ] delimiters of the
			// template.
			return value == null ? null : value.Replace("]", "]]");
		}
	}
}
