namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// Search conditions of the visitor searches (SearchVisitorsDAL, SearchPoorVisitorsDAL):
	/// name, company, e-mail and mobile phone match by part, visitor kind "1"/"2" or any, and the
	/// company of the visits (0 for all).
	/// </summary>
	public class SearchVisitorsDM
	{
		public string VisitorName { get; set; }
		public string CompanyName { get; set; }
		public string Email { get; set; }
		public string PhoneMobile { get; set; }
		public string VisitorTypeCode { get; set; } = string.Empty;
		public int CmpID { get; set; }
	}
}
