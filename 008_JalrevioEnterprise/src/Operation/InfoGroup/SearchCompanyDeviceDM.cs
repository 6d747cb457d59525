/*
 * Carries the one company filter for Search; CompanyID cannot change after construction, and 0,
 * which the parameterless constructor leaves, means all companies.
 */
namespace Jalrevio.Enterprise.Operation.InfoGroup
{
	public class SearchCompanyDeviceDM
	{		
		private readonly int _CompanyID;
		
		public SearchCompanyDeviceDM()
		{
		}
        public SearchCompanyDeviceDM(int CompanyID)
		{
			_CompanyID = CompanyID;
		}

        public int CompanyID
		{
			get
			{
				return this._CompanyID;
			}
		}

	}
}
