/*
 * Bundles five string search criteria (company name, employee number, employee name, an EtcItem
 * and its value) into one object. The constructor fills all five, and the setters can change them
 * afterward.
 */
namespace Jalrevio.Enterprise.Visitor
{
	public class SearchCardHolderAccountDM
	{
		private string _companyName;
		private string _employeeNumber;
		private string _employeeName;
		private string _etcItem;
		private string _etcItemValue;

		/// <summary>
		/// The only constructor, so callers must pass all five values; any of them may be null.
		/// </summary>
		public SearchCardHolderAccountDM(string CompanyName, string EmployeeNumber, string EmployeeName, string EtcItem, string EtcItemValue)
		{
			_companyName = CompanyName;
			_employeeNumber = EmployeeNumber;
			_employeeName = EmployeeName;
			_etcItem = EtcItem;
			_etcItemValue = EtcItemValue;
		}

		public string CompanyName
		{
			get 
			{
				return _companyName;
			}
			set
			{
				_companyName = value;
			}
		}
		public string EmployeeNumber
		{
			get 
			{
				return _employeeNumber;
			}
			set
			{
				_employeeNumber = value;
			}
		}
		public string EmployeeName
		{
			get 
			{
				return _employeeName;

			}
			set
			{
				_employeeName = value;

			}
		}
		/// <summary>
		/// Stored apart from EtcItemValue; nothing here checks that both are set together.
		/// </summary>
		public string EtcItem
		{
			get 
			{
				return _etcItem;

			}
			set
			{
				_etcItem = value;

			}
		}
		public string EtcItemValue
		{
			get 
			{
				return _etcItemValue;

			}
			set
			{
				_etcItemValue = value;

			}
		}
	}
}
