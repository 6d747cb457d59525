/*
 * Reads and edits XML files on disk by tag name, attribute lookup and child lists, and returns
 * results as plain name/attribute snapshots instead of DOM nodes. Each operation that touches a
 * file first clears its read-only flag, loads a fresh XmlDocument with external resolution turned
 * off, and writers save back to the same path. Most operations act on the first element with a
 * given tag, or on the first whose search attribute matches a value. No document or state is kept
 * between calls, so each call rereads the file and sees the edits of earlier calls. Attribute
 * values can also be passed through CTriDESClass with a caller-supplied key.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;

using ICM;
using System.Collections.Generic;

namespace Jalrevio.Data
{
	public sealed class XmlFileManager
	{
		#region Class

		/// <summary>
		/// Maps attribute names to values; as a Dictionary it rejects a duplicate name on Add,
		/// which one XML element cannot produce.
		/// </summary>
		public class StarXmlAttributeList
			: Dictionary<string, string>
		{
			public StarXmlAttributeList()
				: base()
			{

			}
		}

		/// <summary>
		/// Detached snapshot of one element: its tag name plus its attributes, with no children or
		/// text.
		/// </summary>
		public class StarXmlElement
		{
			private string _name;
			private XmlFileManager.StarXmlAttributeList _attributeList;

			public StarXmlElement(string name, XmlFileManager.StarXmlAttributeList attributeList)
			{
				this._name = name;
				this._attributeList = attributeList;
			}

			public string Name
			{
				get
				{
					return this._name;
				}
			}

			public XmlFileManager.StarXmlAttributeList AttributeList
			{
				get
				{
					return this._attributeList;
				}
			}
		}

		public class StarXmlElementList
			: List<XmlFileManager.StarXmlElement>
		{
			public StarXmlElementList()
				: base()
			{

			}
		}

		#endregion

		#region GetElement...

		/// <summary>
		/// Returns the first element in document order with the tag, or null when none exists;
		/// exceptions from loading reach the caller.
		/// </summary>
		public StarXmlElement GetElement(string path, string elementName)
		{
			try
			{
				SetWritableFile(path);

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);

				doc.CreateXmlDeclaration("1.0", Encoding.Unicode.HeaderName, null);

				XmlNodeList list = doc.GetElementsByTagName(elementName);

				// The XmlNodeList indexer returns null past the end, so this is the empty-list
				// check.
				if (list[0] != null)
				{
					StarXmlAttributeList attrList = new StarXmlAttributeList();

					foreach (XmlAttribute attr in( list[0]).Attributes)
					{
						attrList.Add(attr.Name, attr.Value);
					}

					return new StarXmlElement(list[0].Name, attrList);
				}

				return null;
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{

			}
		}

		/// <summary>
		/// Scans elements with the tag in document order and snapshots the first whose search
		/// attribute equals the value by ordinal, case-sensitive comparison; null when none
		/// matches.
		/// </summary>
		public StarXmlElement GetElement(string path, string elementName, string searchAttributeName, string searchAttributeValue)
		{
			try
			{
				SetWritableFile(path);

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);

				doc.CreateXmlDeclaration("1.0", Encoding.Unicode.HeaderName, null);

				XmlNodeList list = doc.GetElementsByTagName(elementName);

				XmlElement targetElement = null;

				foreach (XmlElement element in list)
				{
					if (element.Attributes[searchAttributeName].Value.Equals(searchAttributeValue))
					{
						targetElement = element;
						break;
					}
				}

				if (targetElement != null)
				{
					StarXmlAttributeList attrList = new StarXmlAttributeList();

					foreach (XmlAttribute attr in targetElement.Attributes)
					{
						attrList.Add(attr.Name, attr.Value);
					}

					return new StarXmlElement(targetElement.Name, attrList);
				}

				return null;
			}
			catch (Exception e)
			{
				throw e;
			}
			finally
			{

			}
		}

		/// <summary>
		/// Snapshots the direct children of the first element with the parent tag. A missing parent
		/// or one with no children gives an empty list, while any exception during load or reading
		/// gives null, so callers must handle both.
		/// </summary>
		public StarXmlElementList GetChildElementList(string path, string parentElementName)
		{
			StarXmlElementList list = new StarXmlElementList();

			try
			{
				SetWritableFile(path);

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);

				XmlNodeList children = doc.GetElementsByTagName(parentElementName);

				if (children.Count > 0 && children[0].ChildNodes.Count > 0)
				{
					foreach (XmlElement element in children[0].ChildNodes)
					{
						StarXmlAttributeList attributeList = new StarXmlAttributeList();

						foreach (XmlAttribute attribute in element.Attributes)
						{
							attributeList.Add(attribute.Name, attribute.Value);
						}

						list.Add(new StarXmlElement(element.Name, attributeList));
					}

					return list;
				}
			}
			catch
			{
				return null;
			}

			return list;

		}

		/// <summary>
		/// Unlike the overload above, this returns null rather than an empty list when no parent
		/// tag exists or none has the matching search attribute; a matching parent with no children
		/// gives an empty list.
		/// </summary>
		public StarXmlElementList GetChildElementList(string path, string parentElementName, string searchAttributeName, string searchAttributeValue)
		{
			try
			{
				SetWritableFile(path);

				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(path);

				XmlNodeList children = doc.GetElementsByTagName(parentElementName);
				XmlElement targetElement = null;

				if (children.Count > 0)
				{
					foreach (XmlElement element in children)
					{
						if (element.Attributes[searchAttributeName].Value.Equals(searchAttributeValue))
						{
							targetElement = element;
							break;
						}
					}

					if (targetElement != null)
					{
						StarXmlElementList list = new StarXmlElementList();

						foreach (XmlElement element in targetElement.ChildNodes)
						{
							StarXmlAttributeList attributeList = new StarXmlAttributeList();

							foreach (XmlAttribute attribute in element.Attributes)
							{
								attributeList.Add(attribute.Name, attribute.Value);
							}

							list.Add(new StarXmlElement(element.Name, attributeList));
						}

						return list;
					}
				}
			}
			catch
			{
				return null;
			}

			return null;
		}

		#endregion

		#region SetElement...

		/// <summary>
		/// Writes one element under the first parent with the given tag. An element with an "id"
		/// attribute replaces the parent's first child with the same id; otherwise it is appended.
		/// When no parent exists nothing changes and the file is not saved.
		/// </summary>
		public void SetElement(string path, string parentElementName, StarXmlElement element)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			doc.CreateXmlDeclaration("1.0", Encoding.Unicode.HeaderName, null);

			XmlNodeList children = doc.GetElementsByTagName(parentElementName);

			if (children.Count > 0)
			{
				// The new node is built from the snapshot's attributes only, so a replaced child
				// loses any children or text it had.
				XmlElement targetElement = doc.CreateElement(element.Name);
				XmlNode removeTarget = null;

				foreach (KeyValuePair<string, string> attribute in element.AttributeList)
				{
					XmlAttribute targetAttribute = doc.CreateAttribute(attribute.Key);
					targetAttribute.Value = attribute.Value;

					targetElement.Attributes.Append(targetAttribute);
				}
				
				if (element.AttributeList.ContainsKey("id"))
				{
					foreach (XmlNode child in children[0].ChildNodes)
					{
						if (element.AttributeList["id"].Equals(child.Attributes["id"].Value))
						{
							removeTarget = child;
							break;
						}
					}
				}

				// With children id="1" and id="2", writing id="2" replaces the second child in
				// place, while id="3" is appended at the end.
				if (removeTarget == null)
				{
					children[0].AppendChild(targetElement);
				}
				else
				{
					children[0].ReplaceChild(targetElement, removeTarget);
				}

				doc.Save(path);
			}
		}

		/// <summary>
		/// Appends every element of the list to the first parent with the tag, creating that parent
		/// under the root when missing. Nothing is replaced, so repeated calls add duplicates, and
		/// the file is saved even for an empty list.
		/// </summary>
		public void SetElement(string path, string parentElementName, StarXmlElementList elementList)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			doc.CreateXmlDeclaration("1.0", Encoding.Unicode.HeaderName, null);

			XmlNodeList children = doc.GetElementsByTagName(parentElementName);
			XmlNode parentNode;

			if (children.Count > 0)
			{
				parentNode = children[0];
			}
			else
			{
				parentNode = doc.CreateElement(parentElementName);

				// A missing parent is attached to the root element.
				doc.DocumentElement.AppendChild(parentNode);
			}
			
			foreach (StarXmlElement element in elementList)
			{
				XmlElement targetElement = doc.CreateElement(element.Name);

				foreach (KeyValuePair<string, string> attribute in element.AttributeList)
				{
					XmlAttribute targetAttribute = doc.CreateAttribute(attribute.Key);
					targetAttribute.Value = attribute.Value;

					targetElement.Attributes.Append(targetAttribute);
				}

				parentNode.AppendChild(targetElement);
			}


			doc.Save(path);
		}

		/// <summary>
		/// Appends a new empty element to the first parent with the tag, creating the parent under
		/// the root first when none exists, then saves.
		/// </summary>
		public void CreateElement(string path, string parentElementName, string elementName)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList children = doc.GetElementsByTagName(parentElementName);
			XmlNode parentNode;

			if (children.Count > 0)
			{
				parentNode = children[0];
			}
			else
			{
				parentNode = doc.CreateElement(parentElementName);

				doc.DocumentElement.AppendChild(parentNode);
			}

			XmlElement targetElement = doc.CreateElement(elementName);

			parentNode.AppendChild(targetElement);

			doc.Save(path);
		}

		/// <summary>
		/// Removes the first element with the tag anywhere in the document; the file is saved even
		/// when nothing was removed.
		/// </summary>
		public void RemoveElement(string path, string elementName)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList list = doc.GetElementsByTagName(elementName);

			if (list.Count > 0)
			{
				list[0].ParentNode.RemoveChild(list[0]);
			}

			doc.Save(path);
		}

		/// <summary>
		/// Removes only the first element with the tag whose search attribute matches.
		/// </summary>
		public void RemoveElement(string path, string elementName, string searchAttributeName, string searchAttributeValue)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList list = doc.GetElementsByTagName(elementName);

			if (list.Count > 0)
			{
				XmlNode targetElement = null;

				foreach (XmlNode element in list)
				{
					if (element.Attributes[searchAttributeName].Value.Equals(searchAttributeValue))
					{
						targetElement = element;
						break;
					}
				}

				if (targetElement != null)
				{
					// Saves only if one matched.
					targetElement.ParentNode.RemoveChild(targetElement);
					doc.Save(path);
				}
			}
		}

		/// <summary>
		/// Looks only at the direct children of the first parent with the given tag, removes the
		/// first child whose search attribute matches and saves; without a parent or a match the
		/// file is left unwritten.
		/// </summary>
		public void RemoveElement(string path, string parentelementName, string elementName, string searchAttributeName, string searchAttributeValue)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList parentList = doc.GetElementsByTagName(parentelementName);
			XmlNodeList list = doc.GetElementsByTagName(elementName);

			XmlNode targetElement = null;

			if (parentList != null && parentList.Count > 0)
			{
				foreach (XmlNode element in parentList[0].ChildNodes)
				{
					if (element.Attributes[searchAttributeName].Value.Equals(searchAttributeValue))
					{
						targetElement = element;
					}

					if (targetElement != null)
					{
						parentList[0].RemoveChild(targetElement);

						doc.Save(path);
						break;
					}
				}
			}
		}

		/// <summary>
		/// RemoveAll on an element drops both its children and its own attributes, leaving the
		/// parent as an empty element with only its tag.
		/// </summary>
		public void ClearChildElement(string path, string parentElementName)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList list = doc.GetElementsByTagName(parentElementName);

			if (list.Count > 0)
			{
				list[0].RemoveAll();
				doc.Save(path);
			}
		}

		#endregion

		#region GetAttribute...

		/// <summary>
		/// Reads one attribute of the first element with the tag; returns null only when no such
		/// element exists.
		/// </summary>
		public string GetAttribute(string path, string elementName, string attributeName)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList element = doc.GetElementsByTagName(elementName);

			if (element.Count > 0)
			{
				return (element[0].Attributes[attributeName].Value);
			}

			return null;
		}

		/// <summary>
		/// Returns the named attribute of the first element whose search attribute matches, or null
		/// when no element has the tag or none matches.
		/// </summary>
		public string GetAttribute(string path, string elementName, string searchAttributeName, string searchAttributeValue, string attributeName)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList list = doc.GetElementsByTagName(elementName);

			if (list.Count > 0)
			{
				XmlNode targetElement = null;

				foreach (XmlNode element in list)
				{
					if (element.Attributes[searchAttributeName].Value.Equals(searchAttributeValue))
					{
						targetElement = element;
						break;
					}
				}

				if (targetElement != null)
				{
					return targetElement.Attributes[attributeName].Value;
				}
			}

			return null;
		}

		/// <summary>
		/// Returns a fresh dictionary of all attributes of the first element with the tag; an
		/// element without attributes gives an empty dictionary, a missing element gives null.
		/// </summary>
		public StarXmlAttributeList GetAttributes(string path, string elementName)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			StarXmlAttributeList list = new StarXmlAttributeList();

			XmlNodeList element = doc.GetElementsByTagName(elementName);

			if (element.Count > 0)
			{
				foreach (XmlAttribute attribute in element[0].Attributes)
				{
					list.Add(attribute.Name, attribute.Value);
				}

				return list;
			}

			return null;
		}

		/// <summary>
		/// Same as the overload above, but for the first element whose search attribute matches.
		/// </summary>
		public StarXmlAttributeList GetAttributes(string path, string elementName, string searchAttributeName, string searchAttributeValue)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			StarXmlAttributeList list = new StarXmlAttributeList();

			XmlNodeList elementList = doc.GetElementsByTagName(elementName);

			if (elementList.Count > 0)
			{
				XmlNode targetElement = null;

				foreach (XmlNode element in elementList)
				{
					if (element.Attributes[searchAttributeName].Value.Equals(searchAttributeValue))
					{
						targetElement = element;
						break;
					}
				}

				if (targetElement != null)
				{
					foreach (XmlAttribute attribute in targetElement.Attributes)
					{
						list.Add(attribute.Name, attribute.Value);
					}

					return list;
				}

				
			}

			return null;
		}

		/// <summary>
		/// Reads the plain attribute through GetAttribute and returns it passed through
		/// EncryptStr2BaseStr with md5Key; a null read stays null and is not encrypted.
		/// </summary>
		public string GetEncryptedAttribute(string path, string elementName, string attributeName, string md5Key)
		{
			string attributeValue = GetAttribute(path, elementName, attributeName);

			return (attributeValue != null) ? (new CTriDESClass()).EncryptStr2BaseStr(attributeValue, md5Key) : null;
		}

		public string GetEncryptedAttribute(string path, string elementName, string searchAttributeName, string searchAttributeVale, string attributeName, string md5Key)
		{
			string attributeValue = GetAttribute(path, elementName, searchAttributeName, searchAttributeVale, attributeName);

			return (attributeValue != null) ? (new CTriDESClass()).EncryptStr2BaseStr(attributeValue, md5Key) : null;
		}

		#endregion

		#region SetAttribute...s

		/// <summary>
		/// Wraps the single pair in a list and delegates, so an attribute not already on the
		/// element is not created.
		/// </summary>
		public void SetAttribute(string path, string elementName, string attributeName, string attributeValue)
		{
			StarXmlAttributeList list = new StarXmlAttributeList();

			list.Add(attributeName, attributeValue);

			this.SetAttributes(path, elementName, list);
		}

		/// <summary>
		/// attributeName serves as both search key and target: the first element whose
		/// attributeName equals searchAttributeValue has that same attribute overwritten with
		/// attributeValue.
		/// </summary>
		public void SetAttribute(string path, string elementName, string attributeName, string searchAttributeValue, string attributeValue)
		{
			StarXmlAttributeList list = new StarXmlAttributeList();

			list.Add(attributeName, attributeValue);

			this.SetAttributes(path, elementName, attributeName, searchAttributeValue, list);
		}

		/// <summary>
		/// Updates attributes on the first element with the tag; names not already on the element
		/// are skipped rather than added. The file is saved whenever the element exists, even if
		/// nothing changed.
		/// </summary>
		public void SetAttributes(string path, string elementName, StarXmlAttributeList attributeList)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList element = doc.GetElementsByTagName(elementName);

			if (element.Count > 0)
			{
				foreach (KeyValuePair<string, string> attribute in attributeList)
				{
					if (element[0].Attributes[attribute.Key] != null)
					{
						element[0].Attributes[attribute.Key].Value = attribute.Value;
					}
				}

				doc.Save(path);
			}
		}

		/// <summary>
		/// Overwrites the listed attributes on the first element whose search attribute matches and
		/// saves; nothing is written when no element matches.
		/// </summary>
		public void SetAttributes(string path, string elementName, string searchAttributeName, string searchAttrivuteValue, StarXmlAttributeList attributeList)
		{
			SetWritableFile(path);

			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(path);

			XmlNodeList elementList = doc.GetElementsByTagName(elementName);

			if (elementList.Count > 0)
			{
				XmlNode targetElement = null;

				foreach (XmlNode element in elementList)
				{
					if (element.Attributes[searchAttributeName].Value.Equals(searchAttrivuteValue))
					{
						targetElement = element;
						break;
					}
				}

				if (targetElement != null)
				{
					foreach (KeyValuePair<string, string> attribute in attributeList)
					{
						targetElement.Attributes[attribute.Key].Value = attribute.Value;
					}

					doc.Save(path);
				}
			}
		}

		#endregion

		#region SetEncryptedAttribute...

		public void SetEncryptedAttribute()
		{
			throw new Exception("SetEncryptedAttribute... 미구현 -_-/");
		}

		#endregion

		#region Encryption

		/// <summary>
		/// Each call creates a new CTriDESClass and passes the text to DecryptBaseStr2Str with
		/// md5Key; Encrypt below uses the matching EncryptStr2BaseStr.
		/// </summary>
		public string Decrypt(string text, string md5Key)
		{
			return (new CTriDESClass()).DecryptBaseStr2Str(text, md5Key);
		}

		public string Encrypt(string text, string md5Key)
		{
			return (new CTriDESClass()).EncryptStr2BaseStr(text, md5Key);
		}

		#endregion

		#region Private

		/// <summary>
		/// Clears only the read-only flag and keeps the file's other attributes; the Load and Save
		/// that follow in each caller use the same path.
		/// </summary>
		private void SetWritableFile(string path)
		{
			FileInfo info = new FileInfo(path);

			info.Attributes &= ~FileAttributes.ReadOnly;
		}

		#endregion
	}
}
