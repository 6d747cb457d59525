
/*
 * Describes one door in an anti-passback tree: the device index and door ID, a door name, and
 * entry and exit reader names, each paired with an integer image value. Every member is a plain
 * field behind a get/set property with no validation, so strings stay null and integers stay 0
 * until a caller sets them.
 */
namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
	/// <summary>
	/// AntipassBackTree에 대한 요약 설명입니다.
	/// </summary>
	public class AntipassBackTree
	{
        #region 변수
        private int _DeviceIDX;
        private int _DoorID;
        private string _DoorName;
        /// <summary>
        /// Image values are plain integers stored as given, and this class does not check their
        /// range.
        /// </summary>
        private int _DoorImage;
        private string _EntryReader;
        private int _EntryReaderImage;
        private string _ExitReader;
        private int _ExitReaderImage;
        #endregion

        #region 속성
        public int DeviceIDX
        {
            get { return _DeviceIDX; }
            set { _DeviceIDX = value; }
        }
        public int DoorID
        {
            get { return _DoorID; }
            set { _DoorID = value; }
        }
        public string DoorName
        {
            get { return _DoorName; }
            set { _DoorName = value; }
        }
        public int DoorImage
        {
            get { return _DoorImage; }
            set { _DoorImage = value; }
        }
        public string EntryReader
        {
            get { return _EntryReader; }
            set { _EntryReader = value; }
        }
        public int EntryReaderImage
        {
            get { return _EntryReaderImage; }
            set { _EntryReaderImage = value; }
        }
        public string ExitReader
        {
            get { return _ExitReader; }
            set { _ExitReader = value; }
        }
        public int ExitReaderImage
        {
            get { return _ExitReaderImage; }
            set { _ExitReaderImage = value; }
        }
        #endregion
	}
}
