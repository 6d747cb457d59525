/*
 * Carries one device's input and output setting: device id, input number, output number and output
 * time, all plain ints.
 */
namespace Jalrevio.Enterprise.Setting
{
	public class SetInOutTimeDM
	{
		private int _DevID;
		private int _InpNum;
		private int _OutNum;
		private int _OutTime;

		/// <summary>
		/// Leaves all four values at 0.
		/// </summary>
		public SetInOutTimeDM()
		{
			
		}

		/// <summary>
		/// Copies the four arguments into the fields in order, with no range checks.
		/// </summary>
		public SetInOutTimeDM(int DevID, int InpNum, int OutNum, int OutTime)
		{ 
			_DevID = DevID;
			_InpNum = InpNum;
			_OutNum = OutNum;
			_OutTime = OutTime;
		}

		public int DevID
		{
			set
			{
				_DevID = value;
			}
			get
			{
				return _DevID;
			}
		}

		public int InpNum
		{
			set
			{
				_InpNum = value;
			}
			get
			{
				return _InpNum;
			}
		}

		public int OutNum
		{
			set
			{
				_OutNum = value;
			}
			get
			{
				return _OutNum;
			}
		}

		public int OutTime
		{
			set
			{
				_OutTime = value;
			}
			get
			{
				return _OutTime;
			}
		}
	}
}
