using System;
using System.IO;
using Jalrevio.Data;
using Xunit;

namespace Jalrevio.Tests
{
    public class XmlFileManagerTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), "jal-config-" + Guid.NewGuid().ToString("N") + ".xml");
        private readonly XmlFileManager _xml = new XmlFileManager();

        public XmlFileManagerTests()
        {
            File.WriteAllText(_path,
                "<config><database type=\"MSSQL.V9\" host=\"127.0.0.1\" name=\"jal\" user=\"sa\" password=\"\" />"
                + "<application system=\"1\" language=\"ENG_LANG\" />"
                + "<sites><site id=\"1\" password=\"\" connect=\"true\" /></sites><setup /></config>");
        }

        public void Dispose()
        {
            File.Delete(_path);
        }

        [Fact]
        public void ReadsAndWritesASettingsFilesAttributes()
        {
            Assert.Equal("127.0.0.1", _xml.GetAttribute(_path, "database", "host"));
            Assert.Equal("MSSQL.V9", _xml.GetAttributes(_path, "database")["type"]);
            Assert.Equal("true", _xml.GetAttribute(_path, "site", "id", "1", "connect"));

            _xml.SetAttribute(_path, "application", "language", "KOR_LANG");

            Assert.Equal("KOR_LANG", new XmlFileManager().GetAttribute(_path, "application", "language"));
        }

        [Fact]
        public void SetAttributeOnlyChangesAttributesThatExist()
        {
            _xml.SetAttribute(_path, "application", "theme", "dark");

            Assert.False(_xml.GetAttributes(_path, "application").ContainsKey("theme"));
            Assert.Throws<NullReferenceException>(() => _xml.GetAttribute(_path, "application", "theme"));
        }

        [Fact]
        public void SetElementReplacesTheChildWithTheSameIdAndAppendsANewOne()
        {
            var changed = new XmlFileManager.StarXmlAttributeList { { "id", "1" }, { "password", "" }, { "connect", "false" } };
            var added = new XmlFileManager.StarXmlAttributeList { { "id", "2" }, { "password", "" }, { "connect", "true" } };

            _xml.SetElement(_path, "sites", new XmlFileManager.StarXmlElement("site", changed));
            _xml.SetElement(_path, "sites", new XmlFileManager.StarXmlElement("site", added));

            XmlFileManager.StarXmlElementList sites = _xml.GetChildElementList(_path, "sites");
            Assert.Equal(2, sites.Count);
            Assert.Equal("false", sites[0].AttributeList["connect"]);
            Assert.Equal("2", sites[1].AttributeList["id"]);
        }

        [Fact]
        public void EncryptedPasswordIsStoredAsBase64AndReadBack()
        {
            string stored = _xml.Encrypt("s3cret", "");
            _xml.SetAttribute(_path, "database", "password", stored);

            Assert.NotEqual("s3cret", stored);
            Convert.FromBase64String(stored);
            Assert.Equal("s3cret", _xml.Decrypt(_xml.GetAttribute(_path, "database", "password"), ""));
            Assert.Equal("sa", _xml.Decrypt(_xml.GetEncryptedAttribute(_path, "database", "user", ""), ""));
        }

        [Fact]
        public void MissingElementsAndFilesAnswerNullOrThrow()
        {
            string missingFile = _path + ".none";

            Assert.Null(_xml.GetAttribute(_path, "bio", "biometric"));
            Assert.Null(_xml.GetElement(_path, "bio"));
            Assert.Null(_xml.GetChildElementList(missingFile, "sites"));
            Assert.ThrowsAny<SystemException>(() => _xml.GetAttribute(missingFile, "database", "host"));
        }
        // A settings file that starts with an XML declaration (as config.xml and client.xml do) gets a missing
        // parent under its root element.
        [Fact]
        public void AMissingParentIsAddedUnderTheRootOfAFileWithADeclaration()
        {
            File.WriteAllText(_path, "<?xml version=\"1.0\" encoding=\"utf-8\"?><config><setup /></config>");

            _xml.CreateElement(_path, "bio", "reader");
            _xml.SetElement(_path, "fonts", new XmlFileManager.StarXmlElementList { new XmlFileManager.StarXmlElement("font", new XmlFileManager.StarXmlAttributeList { { "id", "1" } }) });

            Assert.NotNull(_xml.GetElement(_path, "reader"));
            Assert.Equal("1", Assert.Single(_xml.GetChildElementList(_path, "fonts")).AttributeList["id"]);
        }

            [Fact]
        public void ElementsAreCreatedRemovedFromTheirParentAndCleared()
        {
            _xml.CreateElement(_path, "bio", "reader");
            _xml.SetElement(_path, "sites", new XmlFileManager.StarXmlElement("site", new XmlFileManager.StarXmlAttributeList { { "id", "2" } }));

            _xml.RemoveElement(_path, "sites", "site", "id", "1");

            Assert.NotNull(_xml.GetElement(_path, "reader"));
            Assert.Equal("2", Assert.Single(_xml.GetChildElementList(_path, "sites")).AttributeList["id"]);
            _xml.ClearChildElement(_path, "sites");
            Assert.Empty(_xml.GetChildElementList(_path, "sites"));
        }

        [Fact]
        public void RemoveElementTakesTheElementOutOfTheFile()
        {
            _xml.RemoveElement(_path, "setup");
            _xml.RemoveElement(_path, "site", "id", "1");

            Assert.Null(_xml.GetElement(_path, "setup"));
            Assert.Null(_xml.GetElement(_path, "site"));
        }
    }
}
