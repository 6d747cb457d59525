using System;
using System.IO;
using Jalrevio.Config;
using Jalrevio.Data;
using Xunit;

namespace Jalrevio.Tests
{
    public class ConfigFileTests
    {
        [Fact]
        public void DatabaseSettingsAreReadBackFromConfigXml()
        {
            string path = Path.GetTempFileName();
            try
            {
                var manager = new XmlFileManager();
                File.WriteAllText(path, "<config><database type=\"MSSQL.V9\" host=\"\" name=\"\" user=\"\" password=\"\" /></config>");
                var attributes = new XmlFileManager.StarXmlAttributeList();
                attributes.Add("host", "127.0.0.1");
                attributes.Add("name", "jalrevio");
                attributes.Add("user", "sa");
                attributes.Add("password", manager.Encrypt("secret", ""));
                manager.SetAttributes(path, "database", attributes);

                var read = XmlFileReader.GetAttributes(path, "database");

                Assert.Equal("MSSQL.V9", read["type"]);
                Assert.Equal("jalrevio", read["name"]);
                Assert.NotEqual("secret", read["password"]);
                Assert.Equal("secret", XmlFileReader.Decrypt(read["password"], ""));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void MissingConfigXmlIsReportedAsFileNotFound()
        {
            Assert.Throws<FileNotFoundException>(() => XmlFileReader.GetAttributes(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml"), "database"));
        }

        [Fact]
        public void SettingPasswordIsEncryptedUnderItsKey()
        {
            string once = new WATCrypt("CHANGEME").Encrypt("secret");

            Assert.NotEqual("secret", once);
            Assert.Equal(once, new WATCrypt("CHANGEME").Encrypt("secret"));
            Assert.NotEqual(once, new WATCrypt("OTHER").Encrypt("secret"));
            Assert.NotEmpty(Convert.FromBase64String(once));
        }
    }
}
