/*
 * Holds one card holder account: visitor type and id, person id and name, contact details,
 * JuminNo, registration path, web password and three fingerprint byte arrays. Properties store
 * values unchecked. Only UpdateVisitorId rejects input. The byte-array properties hand over
 * references, so a caller that changes the array also changes this object.
 */
namespace Jalrevio.Enterprise.Visitor
{
	public class CardHolderAccountDM
	{
		private string _visitorType;
		private int _visitorId;
		private int _psnId;
		private string _psnName;
		private string _email;
		private string _phoneMobile;
		private string _juminNo;
		private int _regPath;
		private string _webPassword;
		private byte[] _fingerPrint;
		private byte[] _byteFid;
		private byte[] _byteFdb;
		/// <summary>
		/// False until set, because a bool field defaults to false.
		/// </summary>
		private bool _newFingerPrintRegisterFlag;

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
		/// Getter and setter share the array reference; nothing copies or checks the length.
		/// </summary>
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

		public string VisitorType
		{
			get
			{
				return _visitorType;
			}
			set
			{
				_visitorType = value;
			}
		}

		public int VisitorId
		{
			get
			{
				return _visitorId;
			}
			set
			{
				_visitorId = value;
			}
		}

		/// <summary>
		/// Only assigns when visitorid &gt; 0; 0 or a negative value leaves VisitorId unchanged,
		/// while the VisitorId setter takes any value.
		/// </summary>
		public void UpdateVisitorId( int visitorid)
		{
			if( visitorid > 0)
				_visitorId = visitorid;
		}

		public int PsnId
		{
			get
			{
				return _psnId;
			}
			set
			{
				_psnId = value;
			}
		}

		public string Email
		{
			get
			{
				return _email;
			}
			set
			{
				_email = value;
			}
		}

		public string JuminNo
		{
			get
			{
				return _juminNo;
			}
			set
			{
				_juminNo = value;
			}
		}

		public string PsnName
		{
			get
			{
				return _psnName;
			}
			set
			{
				_psnName = value;
			}
		}

		public string WebPassword
		{
			get
			{
				return _webPassword;
			}
			set
			{
				_webPassword = value;
			}
		}

		public string PhoneMobile
		{
			get
			{
				return _phoneMobile;
			}
			set
			{
				_phoneMobile = value;
			}
		}

		/// <summary>
		/// Plain int that is 0 when never set.
		/// </summary>
		public int RegPath
		{
			get
			{
				return _regPath;
			}
			set
			{
				_regPath = value;
			}
		}

		/// <summary>
		/// Sets nothing: strings and arrays stay null, ints 0, the flag false.
		/// </summary>
		public CardHolderAccountDM()
		{
		}
	}
}
