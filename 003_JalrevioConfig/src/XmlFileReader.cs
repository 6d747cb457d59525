// Reads config.xml for ConfigForm (written from its callers): attributes of an element and decryption of the
// stored password, handed on to Jalrevio.Data.XmlFileManager.
using System.Collections.Generic;
using System.IO;
using Jalrevio.Data;

namespace Jalrevio.Config
{
    public static class XmlFileReader
    {
        /// <summary>
        /// Attributes of the first element of that name; a missing file throws FileNotFoundException.
        /// </summary>
        public static Dictionary<string, string> GetAttributes(string path, string elementName)
        {
            // ConfigForm tells a missing file by this exception; Mono's FileInfo would throw ArgumentException.
            if (!File.Exists(path))
                throw new FileNotFoundException("File not found.", path);
            return new XmlFileManager().GetAttributes(path, elementName);
        }

        public static string Decrypt(string text, string md5Key)
        {
            return new XmlFileManager().Decrypt(text, md5Key);
        }
    }
}
