/*
 * Builds, parses and reads XML through a cursor element. A helper either owns an XDocument, made
 * from a root name or parsed from bytes with DTDs ignored, or it wraps a single element handed out
 * by the lookup methods, in which case HasDoc is false. Writers move the cursor with BeginNode and
 * EndNode, set attributes on the element it points at, and then serialise the whole document with
 * XmlToArray. Readers find elements with GetXmlByNames or GetXmlsByNames and turn each into an
 * object with XmlToObj, which maps attributes to public fields of the same name by reflection, the
 * reverse of BeginNode(key, item).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace DataMan.Utility
{
    public sealed class XMLHelper
    {
        /// <summary>
        /// doc is null for helpers that wrap an element and after a failed parse; node is the
        /// cursor that every write and read goes through.
        /// </summary>
        private XDocument doc = null;
        private XElement node = null;

        public bool HasDoc
        {
            get { return doc != null; }
        }

        /// <summary>
        /// Used for lookup results. The helper has no document, so HasDoc is false and XmlToArray
        /// cannot serialise it, while the lookups, GetAttribute and XmlToObj work on the element
        /// directly. The element is the same object as in the source tree, so writes through this
        /// helper change that tree.
        /// </summary>
        private XMLHelper(XElement element)
        {
            node = element;
        }

        /// <summary>
        /// Starts a document holding only a root named name, which is also the first cursor
        /// position.
        /// </summary>
        public XMLHelper(string name)
        {
            doc = new XDocument();
            doc.Add(new XElement(name));
            node = doc.Root;
        }

        /// <summary>
        /// Puts newDoc's root under a new root named name as its only child. The cursor stays on
        /// the outer root, so later BeginNode calls add siblings after the wrapped content.
        /// </summary>
        public XMLHelper(string name, XDocument newDoc)
        {
            doc = new XDocument();
            doc.Add(new XElement(name));
            doc.Root.Add(newDoc.Root);
            node = doc.Root;
        }

        /// <summary>
        /// Parses from index up to a computed end when IsExtra is set, and otherwise up to the end
        /// of the array. Any exception, such as a bad index or malformed XML, is logged and leaves
        /// doc and node null. HasDoc then reports false, GetXmlByNames returns null, GetXmlsByNames
        /// returns an empty list and XmlToObj returns the default value.
        /// </summary>
        public XMLHelper(byte[] data, int index, bool IsExtra)
        {
            
            try
            {
                if (IsExtra)
                {
                    // Latin-1 gives one char per byte, so index2 is a byte offset. If "/>" is
                    // missing, IndexOf gives -1 and index2 becomes 3, so length is
                    // usually negative and the catch leaves doc and node null.
                    string extraXML = Encoding.GetEncoding(28591).GetString(data, 0, data.Length);
                    int index2 = extraXML.IndexOf("/>", StringComparison.Ordinal) + 4;
                    int length = index2 - index;
                    byte[] buf = new byte[length];
                    Array.Copy(data, index, buf, 0, length);
                    MemoryStream ms = new MemoryStream(buf);
                    doc = LoadDocument(ms);
                    ms.Close();
                    node = doc.Root;
                }
                else
                {
                    // Example: a 10-byte array with index 4 copies the last 6 bytes. An index past
                    // the end gives a negative length, and the parse ends in the catch.
                    int length = data.Length - index;
                    byte[] buf = new byte[length];
                    Array.Copy(data, index, buf, 0, length);
                    MemoryStream ms = new MemoryStream(buf);
                    doc = LoadDocument(ms);
                    ms.Close();
                    node = doc.Root;
                }
            }
            catch (Exception ex)
            {
                Diagnostics.SolralixDebug.WriteLine(string.Format("Exception : {0} - {1}",
                        ex.GetBaseException().StackTrace,
                        ex));
            }
        }

        /// <summary>
        /// Works like the non-extra branch above; with the default index the whole array is parsed.
        /// </summary>
        public XMLHelper(byte[] data, int index = 0)
        {
            try
            {
                int length = data.Length - index;
                byte[] buf = new byte[length];
                Array.Copy(data, index, buf, 0, length);
                MemoryStream ms = new MemoryStream(buf);
                doc = LoadDocument(ms);
                ms.Close();
                node = doc.Root;
            }
            catch (Exception ex)
            {
                Diagnostics.SolralixDebug.WriteLine(string.Format("Exception : {0} - {1}",
                        ex.GetBaseException().StackTrace,
                        ex));
            }
        }

        /// <summary>
        /// DTDs are skipped and there is no resolver, so a DOCTYPE is not processed and nothing
        /// external is fetched. Whitespace-only text nodes are dropped, so indented input and
        /// compact input give the same tree.
        /// </summary>
        private static XDocument LoadDocument(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Ignore;
            settings.XmlResolver = null;
            settings.IgnoreWhitespace = true;
            using (XmlReader reader = XmlReader.Create(stream, settings))
            {
                return XDocument.Load(reader);
            }
        }
        
        /// <summary>
        /// Appends a new child under the cursor and moves the cursor onto it; EndNode brings the
        /// cursor back up one level.
        /// </summary>
        public void BeginNode(string key)
        {
            XElement newNode = new XElement(key);
            node.Add(newNode);
            node = newNode;
        }

        /// <summary>
        /// Also writes each public field of item as an attribute on the new element, named after
        /// the field, so XmlToObj on the same type can read it back. Byte arrays are the only array
        /// fields written; arrays of any other element type produce no attribute.
        /// </summary>
        public void BeginNode(string key, object item)
        {
            XElement newNode = new XElement(key);
            node.Add(newNode);
            node = newNode;

            Type type = item.GetType();

            foreach (FieldInfo info in type.GetFields())
            {
                if (info.FieldType.IsArray)
                {
                    // Type.Name gives the CLR form of the name, such as Byte[] for a byte array.
                    switch (info.FieldType.Name)
                    {
                        case "byte[]":
                        case "Byte[]":
                            byte[] buf = (byte[])info.GetValue(item);
                            if (buf == null)
                                break;
                            // Fields whose name contains "oid" go through XMLHelperEx.oidString.
                            // Other fields are decoded as UTF-8 with NUL characters removed, so a
                            // fixed buffer 'a','b',0,0 becomes "ab".
                            string temp = info.Name.Contains("oid") ? XMLHelperEx.oidString(buf) : System.Text.Encoding.UTF8.GetString(buf, 0, buf.Length).Replace("\0","");
                            node.SetAttributeValue(info.Name, temp);
                            break;
                    }
                }
                else
                {
                    // A null non-array field gets no attribute.
                    object value = info.GetValue(item);
                    if (value != null)
                        node.SetAttributeValue(info.Name, value.ToString());
                }
            }
        }

        /// <summary>
        /// At the root the cursor does not move, so surplus EndNode calls leave it on the root.
        /// </summary>
        public void EndNode()
        {
            if (node.Parent == null)
                return;

            node = node.Parent;
        }

        /// <summary>
        /// The numeric overloads store the value's text on the cursor element through XElement's
        /// own conversion; for example, -5 becomes "-5".
        /// </summary>
        public void SetAttribute(string name, int value)
        {
            Type type = value.GetType();
            node.SetAttributeValue(name, value);
        }

        public void SetAttribute(string name, uint value)
        {
            Type type = value.GetType();
            node.SetAttributeValue(name, value);
        }

        public void SetAttribute(string name, short value)
        {
            Type type = value.GetType();
            node.SetAttributeValue(name, value);
        }

        public void SetAttribute(string name, ushort value)
        {
            Type type = value.GetType();
            node.SetAttributeValue(name, value);
        }
		
		public void SetAttribute(string name, long value)
		{
            Type type = value.GetType();
            node.SetAttributeValue(name, value);
        }
		
		public void SetAttribute(string name, ulong value)
		{
            Type type = value.GetType();
            node.SetAttributeValue(name, value);
        }

        /// <summary>
        /// Writes the bytes as uppercase hex, two characters per byte; for example, {0x0A, 0xFF}
        /// becomes "0AFF". A null array returns early and leaves any existing attribute in place.
        /// </summary>
        public void SetAttribute(string name, byte[] value)
        {
            if (value == null)
                return;

            Type type = value.GetType();
           
            if (type.Name == "Byte[]")
            {
                byte[] buf = (byte[])value;
                StringBuilder sb = new StringBuilder();
                foreach (byte b in buf)
                {
                    sb.AppendFormat("{0:X2}", b);
                }

                node.SetAttributeValue(name, sb.ToString());
            }
            else
            {
                node.SetAttributeValue(name, value);
            }
        }

        /// <summary>
        /// Null returns early, so unlike XElement.SetAttributeValue with null, this never removes
        /// an attribute that is already set.
        /// </summary>
        public void SetAttribute(string name, string value)
        {
            if (value == null)
                return;

            Type type = value.GetType();
            node.SetAttributeValue(name, value);
        }

        /// <summary>
        /// Serialises the whole document, not just the subtree under the cursor. A helper that
        /// wraps an element has no document; the exception that follows is logged and turned into a
        /// null return.
        /// </summary>
        public byte[] XmlToArray()
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                doc.Save(ms);
                byte[] buf = ms.ToArray();
                ms.Close();

                return buf;
            }
            catch (Exception ex)
            {
                Diagnostics.SolralixDebug.WriteLine(string.Format("Exception : {0} - {1}",
                        ex.GetBaseException().StackTrace,
                        ex));
                return null;
            }
        }

        /// <summary>
        /// The returned helper wraps the same root element without the document, so its HasDoc is
        /// false and its reads and writes go straight to that element.
        /// </summary>
        public XMLHelper GetRootXml()
        {
            if (doc != null)
                return new XMLHelper(doc.Root);
            else
                return null;
        }

        /// <summary>
        /// Returns the root followed by each direct child of the root, in document order; deeper
        /// descendants are left out. For example,
        /// &lt;a&gt;&lt;b/&gt;&lt;c&gt;&lt;d/&gt;&lt;/c&gt;&lt;/a&gt; gives a, b and c. It reads
        /// doc, so it needs a helper that owns a document.
        /// </summary>
        public List<XMLHelper> GetAllXmls()
        {
            List<XMLHelper> xmls = new List<XMLHelper>();
            List<XElement> elements = new List<XElement>();
            elements.Add(doc.Root);
            elements.AddRange(doc.Root.Elements());

            foreach (XElement element in elements)
            {
                xmls.Add(new XMLHelper(element));
            }

            return xmls;
        }

        /// <summary>
        /// Returns the starting element itself when its name matches, otherwise its first direct
        /// child with that name, or null. A helper that owns a document always starts from the root
        /// rather than the cursor, so moving the cursor with BeginNode does not change the result.
        /// </summary>
        public XMLHelper GetXmlByNames(string name)
        {
            XMLHelper xml = null;

            if (doc != null)
            {
                if (doc.Root.Name.LocalName.Equals(name))
                {
                    xml = new XMLHelper(doc.Root);
                }
                else
                {
                    XElement element = doc.Root.Element(name);
                    if (element != null)
                        xml = new XMLHelper(element);
                }
            }
            else if (node != null)
            {
                if (node.Name.LocalName.Equals(name))
                {
                    xml = new XMLHelper(node);
                }
                else
                {
                    XElement element = node.Element(name);
                    if (element != null)
                        xml = new XMLHelper(element);
                }
            }

            return xml;
        }

        /// <summary>
        /// Splits name on '/' into separate terms and checks each one against the same starting
        /// element, so "a/b" means a or b, not b inside a. For each term, the starting element is
        /// added if it matches, then every matching direct child. Results follow term order and are
        /// not de-duplicated, so an element that matches two terms appears twice. Example:
        /// "item:id:3/info" on &lt;root&gt;&lt;item id="3"/&gt;&lt;item
        /// id="4"/&gt;&lt;info/&gt;&lt;/root&gt; returns the id 3 item and then info.
        /// </summary>
        public List<XMLHelper> GetXmlsByNames(string name)
        {
            string[] names = name.Split('/');

            List<XMLHelper> xmls = new List<XMLHelper>();

            if (doc != null)
            {
                foreach (string s in names)
                {
                    string sNames = s;
                    string[] findNames = sNames.Split(':');
                    // Only a term with exactly three colon-separated parts selects by attribute.
                    // Any other count, such as "a:b", is treated as a plain tag using the first
                    // part.
                    if (findNames.Length == 3)
                    {
                        string nameTag = findNames[0];
                        string nameAttribute = findNames[1];
                        string nameValue = findNames[2];

                        // The root is added when its name and attribute match the current term.
                        if (doc.Root.Name.LocalName.Equals(nameTag) && (string)doc.Root.Attribute(nameAttribute) == nameValue)
                        {
                            xmls.Add(new XMLHelper(doc.Root));
                        }

                        List<XElement> elements = doc.Root.Elements(nameTag).ToList();
                        foreach (XElement element in elements)
                        {
                            XElement xElement = element;
                            // A child without the named attribute is skipped.
                            if ((string)xElement.Attribute(nameAttribute) == nameValue)
                                xmls.Add(new XMLHelper(xElement));
                        }
                    }
                    else
                    {
                        string nameTag = findNames[0];
                        if (doc.Root.Name.LocalName.Equals(nameTag))
                        {
                            xmls.Add(new XMLHelper(doc.Root));
                        }

                        List<XElement> elements = doc.Root.Elements(nameTag).ToList();
                        foreach (XElement element in elements)
                        {
                            XElement xElement = element;
                            xmls.Add(new XMLHelper(xElement));
                        }

                    }
                }
            }
            else if (node != null)
            {
                // Same matching as the document branch, applied to the wrapped element and its
                // direct children.
                foreach (string s in names)
                {
                    string sNames = s;
                    string[] findNames = sNames.Split(':');
                    if (findNames.Length == 3)
                    {
                        string nameTag = findNames[0];
                        string nameAttribute = findNames[1];
                        string nameValue = findNames[2];

                        if (node.Name.LocalName.Equals(nameTag) && (string)node.Attribute(nameAttribute) == nameValue)
                        {
                            xmls.Add(new XMLHelper(node));
                        }

                        List<XElement> elements = node.Elements(nameTag).ToList();
                        foreach (XElement element in elements)
                        {
                            XElement xElement = element;
                            if ((string)xElement.Attribute(nameAttribute) == nameValue)
                                xmls.Add(new XMLHelper(xElement));
                        }
                    }
                    else
                    {
                        if (node.Name.LocalName.Equals(findNames[0]))
                        {
                            xmls.Add(new XMLHelper(node));
                        }
                       
                        string nameTag = findNames[0];
                        List<XElement> elements = node.Elements(nameTag).ToList();
                        foreach (XElement element in elements)
                        {
                            XElement xElement = element;
                            xmls.Add(new XMLHelper(xElement));
                        }
                    }
                }
            }

            return xmls;
        }

        /// <summary>
        /// Returns "" both when the attribute is missing and when it is present but empty, so the
        /// result alone does not tell the two apart.
        /// </summary>
        public string GetAttribute(string name)
        {
            string value = "";
            XAttribute xattr = node.Attribute(name);
            if (xattr != null)
            {
                value = node.Attribute(name).Value;
            }

            return value;
        }

        /// <summary>
        /// 출력X
        /// </summary>
        public bool PrintDocument()
        {   
            try
            {
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Joins three arrays in order into a new one; each must be non-null, and an empty array
        /// adds nothing. Example: lengths 2, 0 and 3 give a 5-byte result with buf3 starting at
        /// offset 2.
        /// </summary>
        public static byte[] SumArray(byte[] buf1, byte[] buf2, byte[] buf3)
        {
            byte[] buf = new byte[buf1.Length + buf2.Length + buf3.Length];
            int i=0;
            Array.Copy(buf1, 0, buf, i, buf1.Length);
            i = i + buf1.Length;
            Array.Copy(buf2, 0, buf, i, buf2.Length);
            i = i + buf2.Length;
            Array.Copy(buf3, 0, buf, i, buf3.Length);

            return buf;

        }

        /// <summary>
        /// Creates a T, then, for each attribute of the cursor element, sets the public field with
        /// the same name, converting the text to the field's type. Attributes with no matching
        /// field are ignored. A failure on one attribute is swallowed, so the remaining attributes
        /// still apply and that field keeps its default. A missing element gives default(T), which
        /// is null for reference types.
        /// </summary>
        public T XmlToObj<T>()
        {
            Type type = typeof(T);
            // The instance is created before the null check, so T needs a parameterless
            // constructor even when there is no element.
            T instance = (T)Activator.CreateInstance(type);
            
            if (node == null)
            {
                return default(T);
            }
            else
            {

                foreach (XAttribute xAttr in node.Attributes())
                {
                    try
                    {
                        FieldInfo info = type.GetField(xAttr.Name.LocalName);
                        if (info != null)
                        {

                            if (info.FieldType.IsArray)
                            {
                                // Names containing "oid" are read as hex, two characters per byte,
                                // into exactly 10 bytes; "0A1B..." gives 0x0A, 0x1B. Characters
                                // past the 20th are ignored. A shorter value makes Substring
                                // throw, and the field stays unset.
                                if (info.Name.Contains("oid"))
                                {
                                    byte[] oid = new byte[10];
                                    for (int cnt = 0, idx = 0; cnt < 10; cnt++, idx += 2)
                                        oid[cnt] = System.Convert.ToByte(xAttr.Value.Substring(idx, 2), 16);

                                    info.SetValue(instance, oid);
                                }
                                else if (info.Name.Contains("password"))
                                {
                                    if (info.FieldType.IsArray)
                                    {
                                        string passStr = Encrypt.DecryptString(xAttr.Value);
                                        MarshalAsAttribute[] attr = (MarshalAsAttribute[])info.GetCustomAttributes(typeof(MarshalAsAttribute), true);
                                        if (attr.Length > 0)
                                        {
                                            // With a MarshalAs SizeConst, the result is a
                                            // zero-padded buffer of exactly that size.
                                            byte[] buf = new byte[attr[0].SizeConst];
                                            byte[] passbyte = Encoding.UTF8.GetBytes(passStr);
                                            if (passbyte.Length > attr[0].SizeConst)
                                            {
                                                // When the UTF-8 bytes exceed SizeConst, excess/2 +
                                                // excess%2 + 1 characters are cut from the end.
                                                // Example: SizeConst 8 and an 11-character ASCII
                                                // value give excess 3, so 3 characters are cut and 8
                                                // bytes remain. With 12 characters, excess 4 also
                                                // cuts 3, leaving 9 bytes, and the copy below keeps
                                                // 8 of them.
                                                int temp = passbyte.Length - attr[0].SizeConst;
                                                temp = temp / 2 + temp % 2 + 1;
                                                passbyte = Encoding.UTF8.GetBytes(passStr.Substring(0, Math.Max(0, passStr.Length - temp)));
                                            }
                                            Array.Copy(passbyte, buf, Math.Min(passbyte.Length, buf.Length));
                                            info.SetValue(instance, buf);
                                        }
                                        else
                                            info.SetValue(instance, Encoding.UTF8.GetBytes(passStr));
                                    }
                                    else
                                    {
                                        string passStr = Encrypt.DecryptString(xAttr.Value);
                                        info.SetValue(instance, Encoding.UTF8.GetBytes(passStr));
                                    }
                                }
                                else
                                {
                                    // Other byte and char arrays take their size from the field's
                                    // MarshalAs SizeConst when there is one, so fixed-length
                                    // fields come back at their declared length, padded with
                                    // zeros.
                                    switch (info.FieldType.Name)
                                    {

                                        case "char[]":
                                        case "Char[]":
                                        case "byte[]":
                                        case "Byte[]":
                                            {
                                                // 패드 붙은것을 처리..
                                                try
                                                {
                                                    MarshalAsAttribute[] attr = (MarshalAsAttribute[])info.GetCustomAttributes(typeof(MarshalAsAttribute), true);
                                                    if (info.FieldType == typeof(char[]))
                                                    {
                                                        // A char array gets SizeConst slots, or the text
                                                        // length when there is no MarshalAs. Text beyond the
                                                        // array is dropped, and unused slots stay '\0'.
                                                        char[] chars = new char[attr.Length > 0 ? attr[0].SizeConst : xAttr.Value.Length];
                                                        xAttr.Value.CopyTo(0, chars, 0, Math.Min(xAttr.Value.Length, chars.Length));
                                                        info.SetValue(instance, chars);
                                                    }
                                                    else if (attr.Length > 0)
                                                    {
                                                        byte[] buf = new byte[attr[0].SizeConst];
                                                        byte[] passbyte = Encoding.UTF8.GetBytes(xAttr.Value);
                                                        if (passbyte.Length > attr[0].SizeConst)
                                                        {
                                                            // Same trim rule as the password branch. For six
                                                            // 3-byte UTF-8 characters (18 bytes) and SizeConst
                                                            // 10, excess 8 cuts 8/2+0+1 = 5 characters, leaving
                                                            // one character of 3 bytes.
                                                            int temp = passbyte.Length - attr[0].SizeConst;

                                                            temp = temp / 2 + temp % 2 + 1;
                                                            passbyte = Encoding.UTF8.GetBytes(xAttr.Value.Substring(0,xAttr.Value.Length-temp));
                                                        }
                                                        // As in the password branch, Min keeps the copy inside
                                                        // buf when the trim still leaves more bytes than
                                                        // SizeConst.
                                                        Array.Copy(passbyte, buf, Math.Min(passbyte.Length, buf.Length));
                                                        info.SetValue(instance, buf);
                                                    }
                                                    else
                                                        info.SetValue(instance, Encoding.UTF8.GetBytes(xAttr.Value));
                                                }
                                                catch(FormatException ex) {
                                                    // Only FormatException is logged here; any other
                                                    // exception reaches the outer catch, which drops it
                                                    // without logging.
                                                    Diagnostics.SolralixDebug.WriteLine(string.Format("Exception : {0} - {1}",
                                                        ex.GetBaseException().StackTrace,
                                                        ex)); 
                                                }
                                                break;
                                            }

                                        default:
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                // Non-array fields named server_mode or sub_type are never set
                                // from XML and keep the value the constructor gave them.
                                if (info.Name == "server_mode" || info.Name == "sub_type")
                                    continue;

                                try
                                {
                                    // Convert parses with the current culture. A value out of
                                    // range for the field, such as "70000" for a UInt16, throws
                                    // OverflowException; the catch below absorbs it and the field
                                    // is left unchanged.
                                    switch (Type.GetTypeCode(info.FieldType))
                                    {
                                        case TypeCode.Int16:
                                            info.SetValue(instance, System.Convert.ToInt16(xAttr.Value));
                                            break;
                                        case TypeCode.Int32:
                                            info.SetValue(instance, System.Convert.ToInt32(xAttr.Value));
                                            break;
                                        case TypeCode.Int64:
                                            info.SetValue(instance, System.Convert.ToInt64(xAttr.Value));
                                            break;
                                        case TypeCode.UInt16:
                                            info.SetValue(instance, System.Convert.ToUInt16(xAttr.Value));
                                            break;
                                        case TypeCode.UInt32:
                                            info.SetValue(instance, System.Convert.ToUInt32(xAttr.Value));
                                            break;
                                        case TypeCode.UInt64:
                                            info.SetValue(instance, System.Convert.ToUInt64(xAttr.Value));
                                            break;
                                        case TypeCode.Byte:
                                            // A byte field accepts the lowercase words true and
                                            // false as 1 and 0, as well as decimal numbers from 0
                                            // to 255.
                                            if(xAttr.Value == "true")
                                                info.SetValue(instance, (byte)1);
                                            else if(xAttr.Value == "false")
                                                info.SetValue(instance, (byte)0);
                                            else
                                                info.SetValue(instance, System.Convert.ToByte(xAttr.Value));
                                            break;
                                        case TypeCode.String:
                                            info.SetValue(instance, xAttr.Value);
                                            break;
                                        // TypeCode.Object covers object and class-typed fields.
                                        // The raw text is assigned, and if the field cannot hold a
                                        // string the catch leaves it unchanged.
                                        case TypeCode.Object:
                                            info.SetValue(instance, xAttr.Value);
                                            break;
                                        // Convert.ToBoolean accepts True and False in any letter
                                        // case, which matches what bool.ToString writes in
                                        // BeginNode; "1" is rejected.
                                        case TypeCode.Boolean:
                                            info.SetValue(instance, System.Convert.ToBoolean(xAttr.Value));
                                            break;
                                        case TypeCode.Char:
                                            info.SetValue(instance, System.Convert.ToChar(xAttr.Value));
                                            break;
                                        case TypeCode.Decimal:
                                            info.SetValue(instance, System.Convert.ToDecimal(xAttr.Value));
                                            break;
                                        case TypeCode.Double:
                                            info.SetValue(instance, System.Convert.ToDouble(xAttr.Value));
                                            break;
                                        case TypeCode.SByte:
                                            info.SetValue(instance, System.Convert.ToSByte(xAttr.Value));
                                            break;
                                        case TypeCode.Single:
                                            info.SetValue(instance, System.Convert.ToSingle(xAttr.Value));
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                    catch
                    {
                        
                    }
                }
                
                return instance;
            }
        }
    }
}
