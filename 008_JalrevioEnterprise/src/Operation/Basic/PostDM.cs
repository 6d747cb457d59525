/*
 * Holds five values for one record: an id, a sequence number and three strings. The string
 * properties pass assigned values through Text.TrimEnd. The five-argument constructor stores its
 * strings as given, so only values assigned through the properties are trimmed.
 */
using System;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    public class PostDM
    {
        private int _POSId;
        private int _POSSeq;
        private string _POSCode;
        private string _POSName;
        private string _POSScript;

        public PostDM()
        {}
        public PostDM(int posId, int posSeq, string posCode, string posName, string posScript)
        {
            _POSId = posId;
            _POSSeq = posSeq;
            _POSCode = posCode;
            _POSName = posName;
            _POSScript = posScript;
        }

        public int PoId
        {
            get { return _POSId; }
            set { _POSId = value; }
        }

        public int PoSeq
        {
            get { return _POSSeq; }
            set { _POSSeq = value; }
        }

        public string PoCode
        {
            get { return _POSCode; }
            set { _POSCode = Text.TrimEnd(value); }
        }

        public string PoName
        {
            get { return _POSName; }
            set { _POSName = Text.TrimEnd(value); }
        }

        public string PoDesript
        {
            get { return _POSScript; }
            set { _POSScript = Text.TrimEnd(value); }
        }
    }
}
