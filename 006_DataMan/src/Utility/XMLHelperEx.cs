// Written from its callers: object <-> XML helpers beside XMLHelper (object ids are 10 bytes written
// as 20 hex digits; password fields travel encrypted, as XMLHelper.XmlToObj reads them).
using System;
using System.Reflection;
using System.Text;

namespace DataMan.Utility
{
    public static class XMLHelperEx
    {
        public static string oidString(this byte[] oid)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in oid)
                sb.AppendFormat("{0:X2}", b);
            return sb.ToString();
        }

        public static byte[] oidArray(string oid)
        {
            byte[] buf = new byte[10];
            for (int i = 0; i < buf.Length && i * 2 + 2 <= oid.Length; i++)
                buf[i] = Convert.ToByte(oid.Substring(i * 2, 2), 16);
            return buf;
        }

        public static XMLHelper ObjToXml(object obj, string name)
        {
            XMLHelper xml = new XMLHelper(name);
            foreach (FieldInfo info in obj.GetType().GetFields())
            {
                object value = info.GetValue(obj);
                byte[] buf = value as byte[];
                if (buf != null)
                {
                    string text = info.Name.Contains("oid") ? oidString(buf) : ObjectByteArrayConverter.ByteArrayToString(buf);
                    xml.SetAttribute(info.Name, info.Name.Contains("password") ? Encrypt.EncryptString(text) : text);
                }
                else if (value != null && !info.FieldType.IsArray && Type.GetTypeCode(info.FieldType) != TypeCode.Object)
                {
                    xml.SetAttribute(info.Name, value.ToString());
                }
            }
            return xml;
        }
    }
}
