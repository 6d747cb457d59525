// Written from its callers (MasterServer): the request whose reply OnResultToRequestInternetTime handles.
using DataMan.Enumerations;
using DataMan.Utility;

namespace DataMan
{
    internal sealed partial class MasterControlSession
    {
        public void RequestInternetTime(string url)
        {
            XMLHelper xml = new XMLHelper("REQ_INTERNET_TIME");
            xml.SetAttribute("url", url);
            RequestXml(VNPE_COMMAND_ID.CMD_GET_INTERNET_TIME, xml.XmlToArray(), Seq.Increment());
        }
    }
}
