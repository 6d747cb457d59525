/*
 * Mutable record linking a device's input number to an output number and an output time. The
 * four-argument constructor fills all fields; the parameterless one leaves them at 0.
 */
namespace Jalrevio.Enterprise.Setting {
    public class InOutTimeDM {
        private int _DevID;
        private int _InpNum;
        private int _OutNum;
        private int _OutTime;

        public InOutTimeDM() { }

        public InOutTimeDM(int DevID, int InpNum, int OutNum, int OutTime) {
            _DevID = DevID;
            _InpNum = InpNum;
            _OutNum = OutNum;
            _OutTime = OutTime;
        } //InOutTime func
        public int DevID {
            get { return _DevID; }
            set { _DevID = value; }
        }
        public int InpNum {
            get { return _InpNum; }
            set { _InpNum = value; }
        }
        public int OutNum {
            get { return _OutNum; }
            set { _OutNum = value; }
        }
        public int OutTime {
            get { return _OutTime; }
            set { _OutTime = value; }
        }
    }
}
