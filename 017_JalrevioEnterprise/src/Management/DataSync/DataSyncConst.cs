/*
 * Codes that mark a merged row's side or its synced state.
 */
namespace Jalrevio.Enterprise.Management.DataSync
{
	public class DataSyncConst
	{
		public DataSyncConst()
		{
			
		}
		public const string Device = "2";
		public const string DataBase = "1";
		public const string Sync = "0";
	}
}
