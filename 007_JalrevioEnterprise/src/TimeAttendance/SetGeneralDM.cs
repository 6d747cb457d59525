/*
 * Holds company-wide time attendance settings: a company id, an auto-conclude flag with its time
 * as a string, and a function flag. Each setting is a plain property over its own field.
 */
namespace Jalrevio.Enterprise.TimeAttendance
{
    public class SetGeneralDM
    {
        private bool _autoConclude;
        /// <summary>
        /// AutoTime is free text, and nothing checks it against AutoConclude or parses it as a
        /// time.
        /// </summary>
        private string _autoTime;
        private int _cmpId;
        private bool _genisfunction;

        public int CmpId
        {
            get { return _cmpId; }
            set { _cmpId = value; }
        }

        public bool AutoConclude
        {
            get { return _autoConclude; }
            set { _autoConclude = value; }
        }

        public string AutoTime
        {
            get { return _autoTime; }
            set { _autoTime = value; }
        }

        public bool GenIsFunction
        {
            get { return _genisfunction; }
            set { _genisfunction = value; }
        }
    }
}
