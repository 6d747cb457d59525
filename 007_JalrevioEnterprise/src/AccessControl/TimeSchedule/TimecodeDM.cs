/*
 * Holds one time code: its id, name and description, and seven string arrays that describe time
 * ranges as parallel columns, with division, start hour/minute/second and end hour/minute/second.
 * Entry k of the range list is read from index k of each array. The sized constructor builds all
 * seven arrays at one length, but the setters swap arrays one at a time, so equal lengths hold
 * only while callers keep them equal.
 */
namespace Jalrevio.Enterprise.AccessControl.TimeSchedule
{
	public class TimeCodeDM
	{
		/// <summary>
		/// Light pair of id and name for one time code, copied on assignment.
		/// </summary>
		public struct stTimeCode
		{		
			public int _tcdId;
			public string _tcdName;
		}

		private int _TcdId;
		private int _savekey;
		private string _TcdName;
		private string _Decription;
		private string[] _Div;
		private string[] _Shour;
		private string[] _Smin;
		private string[] _Ssec;
		private string[] _Ehour;
		private string[] _Emin;
		private string[] _Esec;
		private int _SaveKey;

		public TimeCodeDM()
		{
		}

		/// <summary>
		/// Creates all seven arrays with length i and every slot null; for example i = 3 gives
		/// Shour[0..2] = null until filled. A negative i throws OverflowException, and i = 0 gives
		/// empty arrays.
		/// </summary>
		public TimeCodeDM(int i)
		{
			_Div = new string[i];
			_Shour = new string[i];
			_Smin = new string[i];
			_Ssec = new string[i];
			_Ehour = new string[i];
			_Emin = new string[i];
			_Esec = new string[i];
		}

		/// <summary>
		/// Only takes positive ids, so 0 or a negative value keeps the current TcdId; the TcdId
		/// setter below takes any value.
		/// </summary>
		public void UpdateTcdId(int tcdid)
		{
			if( tcdid > 0)
				_TcdId = tcdid;
		}
		/// <summary>
		/// Reads and writes _savekey.
		/// </summary>
		public int SaveKey
		{
			set
			{
				_savekey = value;
			}
			get
			{
				return _savekey;
			}
		}

		public int TcdId
		{
			get
			{
				return _TcdId;
			}		
			set
			{
				this._TcdId = value;
			}
		}

		public string TcdName
		{
			get
			{
				return _TcdName;
			}
			set
			{
				_TcdName = value;
			}
		}

		public string Decription
		{
			set
			{
				_Decription= value;
			}
			get
			{
				return _Decription;
			}
		}

		public string[] Div
		{
			set
			{
				_Div= value;
			}
			get
			{
				return _Div;
			}
		}

		public string[] Shour
		{
			set
			{
				_Shour= value;
			}
			get
			{
				return _Shour;
			}
		}

		public string[] Smin
		{
			set
			{
				_Smin= value;
			}
			get
			{
				return _Smin;
			}
		}

		public string[] Ssec
		{
			set
			{
				_Ssec= value;
			}
			get
			{
				return _Ssec;
			}
		}

		public string[] Ehour
		{
			set
			{
				_Ehour= value;
			}
			get
			{
				return _Ehour;
			}
		}

		public string[] Emin
		{
			set
			{
				_Emin= value;
			}
			get
			{
				return _Emin;
			}
		}

		public string[] Esec
		{
			set
			{
				_Esec= value;
			}
			get
			{
				return _Esec;
			}
		}
	}
}
