namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// Search conditions of the visitor account search (SearchAccountDAL.SearchVisitorsAccount):
	/// name, company, mobile phone and e-mail match by part; ICmpID is the company (0 for all).
	/// </summary>
	public class SearchVisitorsAccountDM
	{
		public SearchVisitorsAccountDM(string visitorName, string companyName, string phoneMobile, string email, int cmpId)
		{
			VisitorName = visitorName;
			CompanyName = companyName;
			PhoneMobile = phoneMobile;
			Email = email;
			ICmpID = cmpId;
		}

		public string VisitorName { get; private set; }
		public string CompanyName { get; private set; }
		public string PhoneMobile { get; private set; }
		public string Email { get; private set; }
		public int ICmpID { get; private set; }
	}
}
