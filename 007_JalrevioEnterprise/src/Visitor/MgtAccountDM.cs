/*
 * Holds one managed visitor account: personal, department, position, title and company contact
 * details, registration path, web password and fingerprint byte arrays. Every property reads or
 * writes its field directly with no checks; unlike the card holder account, there is no guarded id
 * update, so VisitorId takes any value. Byte arrays are shared by reference with callers.
 */
namespace Jalrevio.Enterprise.Visitor
{
	public class MgtAccountDM
	{
		/// <summary>
		/// Minimal pair of visitor name and id, copied on assignment, with the name null by
		/// default.
		/// </summary>
		public struct stVisitor
		{	
            public string _visitorName;
            public int _visitorId;
		};

		private int _VisitorId;
		/// <summary>
		/// The explicit null matches the default for a string field, so each of these starts unset
		/// until assigned.
		/// </summary>
		private string _VisitorName			= null;
		private string _JuminNo				= null;
		private string _Email				= null;
		private string _PhoneMobile			= null;
		private string _DepartmentName		= null;
		private string _PositionName		= null;
		private string _TitleName			= null;
		private string _CompanyName			= null;
		private string _CompanyPhone		= null;
		private string _CompanyAddress		= null;
		private string _CompanyHomePage		= null;
		private string _CompanyFaxNo		= null;
		private int _RegPath;
		private string _WebPassword			= null;
		private byte[] _byteFid;
		private byte[] _byteFdb;
		private byte[] _fingerPrint;
		/// <summary>
		/// Defaults to false and keeps whatever caller sets, with no link to whether FingerPrint
		/// has data.
		/// </summary>
		private bool _newFingerPrintRegisterFlag;

		public MgtAccountDM()
		{
		}

		public bool NewFingerPrintRegisterFlag
		{
			set 
			{
				_newFingerPrintRegisterFlag = value;
			}
			get
			{
				return _newFingerPrintRegisterFlag;
			}
		}

		/// <summary>
		/// Returns the stored reference, so changing its elements changes this object's data.
		/// </summary>
		public byte[] ByteFdb
		{
			get
			{
				return _byteFdb;
			}
			set
			{
				_byteFdb = value;
			}
		}

		public byte[] ByteFid
		{
			get
			{
				return _byteFid;
			}
			set
			{
				_byteFid = value;
			}
		}

		public byte[] FingerPrint
		{
			get
			{
				return _fingerPrint;
			}
			set
			{
				_fingerPrint = value;
			}
		}
		#region 필드
		/// <summary>
		/// Setter takes 0 and negative values as they are.
		/// </summary>
		public int VisitorId
		{
			get
			{
				return _VisitorId;
			}		
			set
			{
				this._VisitorId = value;
			}
		}
		public string VisitorName
		{
			get
			{
				return _VisitorName;
			}		
			set
			{
				this._VisitorName = value;
			}
		}

		public string JuminNo
		{
			get
			{
				return _JuminNo;
			}		
			set
			{
				this._JuminNo = value;
			}
		}

		public string Email
		{
			get
			{
				return _Email;
			}		
			set
			{
				this._Email = value;
			}
		}

		public string PhoneMobile
		{
			get
			{
				return _PhoneMobile;
			}		
			set
			{
				this._PhoneMobile = value;
			}
		}

		public string DepartmentName
		{
			get
			{
				return _DepartmentName;
			}
			set
			{
				_DepartmentName = value;
			}
		}

		public string PositionName
		{
			get
			{
				return _PositionName;
			}
			set
			{
				_PositionName = value;
			}
		}

		public string TitleName
		{
			get
			{
				return _TitleName;
			}
			set
			{
				_TitleName = value;
			}
		}

		public string CompanyName
		{
			get
			{
				return _CompanyName;
			}
			set
			{
				_CompanyName = value;
			}
		}

		public string CompanyPhone
		{
			get
			{
				return _CompanyPhone;
			}
			set
			{
				_CompanyPhone = value;
			}
		}

		public string CompanyAddress
		{
			get
			{
				return _CompanyAddress;
			}
			set
			{
				_CompanyAddress = value;
			}
		}

		public string CompanyHomePage
		{
			get
			{
				return _CompanyHomePage;
			}
			set
			{
				_CompanyHomePage = value;
			}
		}

		public string CompanyFaxNo
		{
			get
			{
				return _CompanyFaxNo;
			}
			set
			{
				_CompanyFaxNo = value;
			}
		}

		/// <summary>
		/// Plain int that is 0 until set.
		/// </summary>
		public int RegPath
		{
			get
			{
				return _RegPath;
			}
			set
			{
				_RegPath = value;
			}
		}

		/// <summary>
		/// Stores the string exactly as given, with no checks.
		/// </summary>
		public string WebPassword
		{
			get
			{
				return _WebPassword;
			}
			set
			{
				_WebPassword = value;
			}
		}
		#endregion
	}
}
