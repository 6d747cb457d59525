/*
 * Describes one node of an anti-passback door group tree: string Key and ParentKey values together
 * with integer DeviceIDX and DoorID fields. No constructor is declared, so the default constructor
 * leaves the strings null and the integers 0. The class enforces no link between ParentKey and any
 * Key.
 */
namespace Jalrevio.Enterprise.Operation.Additional.AntipassBack
{
    public class AntipassBackDoorGroupTree
    {
        #region Start - Properties

        private string _ParentKey;
        private string _Key;
        private int _DeviceIDX;
        private int _DoorID;

        #endregion Start - Properties

        #region Start - Class Body

        public string ParentKey
        {
            get
            {
                return _ParentKey;
            }

            set
            {
                _ParentKey = value;
            }
        }

        public string Key
        {
            get
            {
                return _Key;
            }

            set
            {
                _Key = value;
            }
        }

        public int DeviceIDX
        {
            get
            {
                return _DeviceIDX;
            }

            set
            {
                _DeviceIDX = value;
            }
        }

        public int DoorID
        {
            get
            {
                return _DoorID;
            }

            set
            {
                _DoorID = value;
            }
        }
        #endregion
    }
}
