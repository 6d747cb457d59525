/*
 * Describes one node of a keyed output tree: its key and parent key as strings, an integer level,
 * and the device index and output number it stands for. Nothing here links nodes together or
 * checks that the parent key exists.
 */
namespace Jalrevio.Enterprise.Operation.InfoGroup
{
	/// <summary>
	/// OutputTree에 대한 요약 설명입니다.
	/// </summary>
	public class OutputTree
	{
		#region 변수
		private string _ParentKey;
		private string _Key;
		private int _Level;
		private int _DeviceIDX;
		private int _OutputNo;
		#endregion

		#region 속성
		public string ParentKey
		{
			get{return _ParentKey;}
			set{_ParentKey = value;}
		}
		public string Key
		{
			get{return _Key;}
			set{_Key = value;}
		}
		public int Level
		{
			get{return _Level;}
			set{_Level = value;}
		}
		public int DeviceIDX
		{
			get{return _DeviceIDX;}
			set{_DeviceIDX = value;}
		}
		public int OutputNo
		{
			get{return _OutputNo;}
			set{_OutputNo = value;}
		}
		#endregion
	}
}
