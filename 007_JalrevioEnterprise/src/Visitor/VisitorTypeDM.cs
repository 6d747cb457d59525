/*
 * Holds one visitor type: id, name, code, visit company id, description and company id. Three
 * constructors fill different subsets. UpdateVisitorTypeId is the only member that rejects input.
 */
namespace Jalrevio.Enterprise.Visitor
{
	public class VisitorTypeDM
	{
		private int _VisitorTypeID;
		private string _VisitorTypeName;
		private string _VisitorTypeCode;
		private int _VisitCompanyID;
		private string _Description;
		private int _CompanyID;

		public int VisitorTypeID
		{
			get
			{
				return _VisitorTypeID;
			}
			set
			{
				_VisitorTypeID = value;
			}

		}

		public int VisitCompanyID
		{
			get
			{
				return _VisitCompanyID;
			}
			set
			{
				_VisitCompanyID = value;
			}
		}
		public string VisitorTypeName
		{
			get
			{
				return _VisitorTypeName;
			}
			set
			{
				_VisitorTypeName = value;
			}

		}

		public string VisitorTypeCode
		{
			get
			{
				return _VisitorTypeCode;
			}
			set
			{
				_VisitorTypeCode = value;
			}

		}

		public string Description
		{
			get
			{
				return _Description;
			}
			set
			{
				_Description = value;
			}

		}

		public int CompanyID
		{
			get
			{
				return _CompanyID;
			}
			set
			{
				_CompanyID = value;
			}
		}

		/// <summary>
		/// Assigns only when visitorTypeId &gt; 0; for example 5 replaces the id, while 0 or -1
		/// keeps the current one; the VisitorTypeID setter has no such check.
		/// </summary>
		public void UpdateVisitorTypeId(int visitorTypeId)
		{
			if(visitorTypeId>0)
				_VisitorTypeID = visitorTypeId;
		}

		/// <summary>
		/// Every field stays at its default: ints 0, strings null.
		/// </summary>
		public VisitorTypeDM()
		{
		}

		/// <summary>
		/// Sets only code and name, so CompanyID and VisitCompanyID stay 0 and the id stays 0 until
		/// assigned.
		/// </summary>
		public VisitorTypeDM(string VisitorCode, string VisitorTypeName)
		{
			_VisitorTypeCode = VisitorCode;
			_VisitorTypeName = VisitorTypeName;
		}

		/// <summary>
		/// Same as the two-argument form but also sets CompanyID; VisitCompanyID and Description
		/// remain unset.
		/// </summary>
		public VisitorTypeDM(int CompanyID, string VisitorCode, string VisitorTypeName)
		{
			_CompanyID = CompanyID;
			_VisitorTypeCode = VisitorCode;
			_VisitorTypeName = VisitorTypeName;
		}
	}
}
