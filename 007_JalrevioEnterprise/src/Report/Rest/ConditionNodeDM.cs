/*
 * Immutable node holding a parent key, key, value, display text and content flag, all set once by
 * the constructor and exposed read-only. Because it is a struct, a default instance has null
 * strings and IsContent set to false.
 */
namespace Jalrevio.Enterprise.Report.Rest
{
    public struct ConditionNodeDM
    {
        #region パメンㄧ计
        //ケА夹@菌览计
        private string _parentKey;
        private string _key;
        private string _value;
        private string _text;
        private bool _isContent;
        #endregion パメンㄧ计

        public ConditionNodeDM(string parentKey, string key, string value, string text, bool isContent)
        {
            _parentKey = parentKey;
            _key = key;
            _value = value;
            _text = text;
            _isContent = isContent;
        }

        public string ParentKey { get { return _parentKey; } }
        public string Key { get { return _key; } }
        public string Value { get { return _value; } }
        public string Text { get { return _text; } }
        public bool IsContent { get { return _isContent; } }
    }
}
