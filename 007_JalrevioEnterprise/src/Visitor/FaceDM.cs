/*
 * Holds one face entry that ties a VSTID to a DeviceIDX, a Code and a CodeValue. All four values
 * are set once in the constructor and can only be read afterward.
 */
namespace Jalrevio.Enterprise.Visitor
{
	public class FaceDM
	{
		private int _VSTID;
		private int _DeviceIDX;
		private string _Code;
		private string _CodeValue;

		/// <summary>
		/// The only constructor, so every instance needs all four values; the strings may be null.
		/// </summary>
		public FaceDM(int VSTID, int DeviceIDX, string Code, string CodeValue)
		{
			_VSTID = VSTID;
			_DeviceIDX = DeviceIDX;
			_Code = Code;
			_CodeValue = CodeValue;
		}

		public int VSTID
		{
			get 
			{ 
				return _VSTID;
			}
		}
		public int DeviceIDX
		{
			get 
			{ 
				return _DeviceIDX;
			}
		}
		public string Code
		{
			get 
			{ 
				return _Code;
			}
		}
		public string CodeValue
		{
			get 
			{ 
				return _CodeValue;
			}
		}
	}
}
