/*
 * Holds one master card record for access control: company, number, name, password, description
 * and code value, plus fingerprint and photo-finger data and the device version and quality values
 * tied to them. Every property reads or writes its own backing field with no checks and no link to
 * other properties, so callers must keep related values consistent themselves. Array properties
 * hand out and accept the array reference itself, so changing an element through a getter changes
 * what this object holds.
 */
namespace Jalrevio.Enterprise.AccessControl.MasterCard
{
	public class MasterDM
	{
		/// <summary>
		/// Five string slots for one card/finger read entry; as a struct it is copied on
		/// assignment, and every field starts as null.
		/// </summary>
		public struct CardFingerRead
		{
			public string usefinger; 
			public string password;
			public string reader;
			public string timeschedule;
			public string fingerdata;
		}

		private int _CmpId;
		private string _CmpNm;
		private string _MstNo;
		private string _MstName;
		private string _MstPassword;
		private string _MstDescription;
		private string _MstCodevalue;

		/// <summary>
		/// Jagged array with one byte array per finger image; it stays null until m_PSPPhotoFinger
		/// is assigned.
		/// </summary>
		private byte [][] _m_PSPPhotoFinger;
		private int [] _m_PSPPhotoFingerQuality;
		private int _BioUse;
		/// <summary>
		/// Defaults to "jpg", so Extention returns that until a caller sets another value.
		/// </summary>
		private string _Extention = "jpg";

		#region 기기관련속성
		/// <summary>
		/// Starts as string.Empty rather than null, so DeviceVersion can be read before it is set.
		/// </summary>
		private string _deivceVersion = string.Empty;
		private string _fingerData;
		/// <summary>
		/// Pre-sized to two entries, both 0, so FingerDataQuality[0] and [1] can be read or written
		/// before any set.
		/// </summary>
		private int[] _fingerDataQuality = new int[2];

		public string DeviceVersion
		{
			set
			{
				_deivceVersion = value;
			}
			get
			{
				return _deivceVersion;
			}
		}
		public string FingerData
		{
			set
			{
				_fingerData = value;
			}
			get
			{
				return _fingerData;
			}
		}

		/// <summary>
		/// Returns the stored array itself, not a copy; assigning a new array replaces the default
		/// two-slot one, whatever its length.
		/// </summary>
		public int[] FingerDataQuality
		{
			set
			{
				_fingerDataQuality = value;
			}
			get
			{
				return _fingerDataQuality;
			}
		}


		#endregion

		#region 필드

		public int CmpId
		{
			get
			{
				return _CmpId;
			}		
			set
			{
				this._CmpId = value;
			}
		}

		public string CmpNm
		{
			get
			{
				return _CmpNm;
			}
			set
			{
				_CmpNm = value;
			}
		}

		public string MstNo
		{
			get
			{
				return _MstNo;
			}
			set
			{
				_MstNo = value;
			}
		}

		private string _MstNoGubun;
		public string MstNoGubun
		{
			get
			{
				return _MstNoGubun; 
			}
			set
			{
				_MstNoGubun = value; 
			}
		}
		

		public string MstName
		{
			get
			{
				return _MstName;
			}		
			set
			{
				this._MstName = value;
			}
		}

		public string MstPassword
		{
			get
			{
				return _MstPassword;
			}		
			set
			{
				this._MstPassword = value;
			}
		}

		public string MstDescription
		{
			get
			{
				return _MstDescription;
			}		
			set
			{
				this._MstDescription = value;
			}
		}

		public string MstCodeValue
		{
			get
			{
				return _MstCodevalue;
			}		
			set
			{
				this._MstCodevalue = value;
			}
		}

		#region PSP추가
		/// <summary>
		/// Kept apart from _m_PSPPhotoFinger; setting PhotoFinger leaves m_PSPPhotoFinger unchanged
		/// and the reverse is also true.
		/// </summary>
		private byte[][] _photofinger;
		private int[] _photoquality;
		private int _photofingercount;
		private string _configFingerDataCodeValue;
		private string _configBioUseCodeValue;
		private string [] arr_configFingerDataCodeValue;

		public byte[][] PhotoFinger
		{
			get 
			{
				return _photofinger;
			}
			set
			{
				_photofinger = value;
			}
		}

		public int[] PhotoQuality
		{
			get
			{
				return _photoquality;
			}
			set
			{
				_photoquality = value;
			}
		}

		/// <summary>
		/// Stored as a separate value: nothing here derives it from or checks it against
		/// PhotoFinger.Length.
		/// </summary>
		public int PhotoFingerCount
		{
			get
			{
				return _photofingercount;
			}
			set
			{
				_photofingercount = value;
			}
		}

		public string[] ArrConfigFingerDataCodeValue
		{
			get
			{
				return arr_configFingerDataCodeValue;
			}
			set
			{
				arr_configFingerDataCodeValue = value;
			}
		}
		#endregion

		#region PSP
		public byte[][] m_PSPPhotoFinger
		{
			get 
			{
				return _m_PSPPhotoFinger;
			}
			set
			{
				_m_PSPPhotoFinger = value;
			}
		}

		public int[] m_PSPPhotoFingerQuality
		{
			get
			{
				return _m_PSPPhotoFingerQuality;
			}
			set
			{
				_m_PSPPhotoFingerQuality = value;
			}
		}

		/// <summary>
		/// Plain int that is 0 until set.
		/// </summary>
		public int BioUse
		{
			get
			{
				return _BioUse;
			}
			set
			{
				_BioUse = value;
			}
		}

		public string Extention
		{
			get
			{
				return _Extention;

			}
			set
			{
				_Extention = value;

			}
		}
		#endregion

		#endregion
		/// <summary>
		/// Sets nothing, so strings stay null, ints 0 and arrays null, except the defaults set on
		/// the fields above.
		/// </summary>
		public MasterDM()
		{}
	}
}
