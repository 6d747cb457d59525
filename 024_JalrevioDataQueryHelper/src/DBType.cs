namespace Jalrevio.Data.QueryHelper
{
	/// <summary>
	/// The database kind named by config.xml's database@type. SysEnv names the SQL Server versions by
	/// year (MSSQL2000, MSSQL2005), Func by version (MSSQL_V8, MSSQL_V9): the same servers, so the same values.
	/// </summary>
	public enum DBType
	{
		NONE = 0,
		NULL = NONE,
		MSSQL2000 = 1,
		MSSQL_V8 = MSSQL2000,
		MSSQL2005 = 2,
		MSSQL_V9 = MSSQL2005,
		ORACLE = 3
	}
}
