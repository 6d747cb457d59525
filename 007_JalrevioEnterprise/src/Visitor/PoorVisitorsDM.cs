/*
 * Holds one entry of a poor-visitor list: visitor id and name, the reasons given for registering
 * and for clearing the entry, a clear flag, and DTColumn and ChkPreData values. Each property is a
 * plain field wrapper with no checks.
 */
namespace Jalrevio.Enterprise.Visitor
{
	/// <summary>
	/// PoorVisitor DM
	/// </summary>
	public class PoorVisitorsDM
	{
		public PoorVisitorsDM()
		{

		}

		private int _visitorID;
		public int VisitorID
		{
			get
			{
				return _visitorID;
			}
			set
			{
				_visitorID = value;
			}
		}

		private string _visitorName;
		public string VisitorName
		{
			get
			{
				return _visitorName;
			}
			set
			{
				_visitorName = value;
			}
		}

		private string _poorRegReason;
		public string PoorRegReason
		{
			get
			{
				return _poorRegReason;
			}
			set
			{
				_poorRegReason = value;
			}
		}

		private string _poorClearReason;
		public string PoorClearReason
		{
			get
			{
				return _poorClearReason;
			}
			set
			{
				_poorClearReason = value;
			}
		}

		/// <summary>
		/// False until set; the setter does not check PoorClearReason, and setting either one
		/// leaves the other unchanged.
		/// </summary>
		private bool _poorIsClear;
		public bool PoorIsClear
		{
			get
			{
				return _poorIsClear;
			}
			set
			{
				_poorIsClear = value;
			}
		}

		private string _DTColumn;
		public string DTColumn
		{
			get
			{
				return _DTColumn;
			}
			set
			{
				_DTColumn = value;
			}
		}

		/// <summary>
		/// Plain bool that is false by default.
		/// </summary>
		private bool _chkPreData;
		public bool ChkPreData
		{
			get
			{
				return _chkPreData;
			}
			set
			{
				_chkPreData = value;
			}
		}
	}
}
