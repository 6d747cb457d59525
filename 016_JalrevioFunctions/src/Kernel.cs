/*
 * Reads and writes INI files in managed code, using the same section and key line format and
 * matching signatures as the Win32 profile-string calls. Each write reads the whole file into a
 * list, edits one line and rewrites the file; each read scans from the top. IniConfig holds the
 * file path and checks arguments before delegating to Kernel, so its ConfigurationFile has to be
 * set first.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace Jalrevio.Functions
{
    public abstract class Kernel
    {
        /// <summary>
        /// 寫入 Private ProfileString
        /// </summary>
        /// <param name="lpAppName"></param>
        /// <param name="lpKeyName"></param>
        /// <param name="lpString"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        public static bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName)
        {
            // kernel32's profile-string calls are not there under Mono: the same section/key lines, kept here.
            List<string> lines = System.IO.File.Exists(lpFileName) ? new List<string>(System.IO.File.ReadAllLines(lpFileName, Encoding.Default)) : new List<string>();
            // Section headers match case-insensitively after trimming; a missing section is
            // appended at the end of the file.
            int section = lines.FindIndex(l => l.Trim().Equals("[" + lpAppName + "]", StringComparison.OrdinalIgnoreCase));
            if (section < 0) { lines.Add("[" + lpAppName + "]"); section = lines.Count - 1; }
            // end becomes the index of the next header, or the line count, so the key search and
            // any insert stay inside this section. For example, with lines [A], x=1, [B] and a new
            // key y under A, section is 0, end is 2, and y=value is inserted just before [B].
            int end = section + 1;
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
            int key = lines.FindIndex(section + 1, end - section - 1, l => IsKey(l, lpKeyName));
            // An existing key line is rewritten as key=value, dropping any spacing it had.
            if (key >= 0) lines[key] = lpKeyName + "=" + lpString; else lines.Insert(end, lpKeyName + "=" + lpString);
            System.IO.File.WriteAllLines(lpFileName, lines.ToArray(), Encoding.Default);
            // Reports success whenever it gets here; file errors surface as exceptions from the
            // read or write.
            return true;
        }

        private static bool IsKey(string line, string key)
        {
            // Compares the text before the first '=' after trimming, ignoring case, so ' Name = x'
            // matches the key 'name'.
            return line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim().Equals(key, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 讀取 Private ProfileString
        /// </summary>
        /// <param name="lpApplicationName"></param>
        /// <param name="lpKeyName"></param>
        /// <param name="lpDefault"></param>
        /// <param name="lpReturnedString"></param>
        /// <param name="nSize"></param>
        /// <param name="lpFileName"></param>
        /// <returns></returns>
        public static int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName)
        {
            string value = lpDefault;
            bool inSection = false;
            foreach (string line in System.IO.File.Exists(lpFileName) ? System.IO.File.ReadAllLines(lpFileName, Encoding.Default) : new string[0])
            {
                // Each header line resets inSection, so only keys between the requested header and
                // the next header are considered, and the first match wins.
                if (line.Trim().StartsWith("[")) inSection = line.Trim().Equals("[" + lpApplicationName + "]", StringComparison.OrdinalIgnoreCase);
                else if (inSection && IsKey(line, lpKeyName)) { value = line.Substring(line.IndexOf('=') + 1).Trim(); break; }
            }
            // Mirrors the buffer limit: with nSize 256, a 300-character value is cut to 255
            // characters, and the returned count is the truncated length.
            if (value.Length >= nSize) value = value.Substring(0, nSize - 1);
            lpReturnedString.Length = 0;
            lpReturnedString.Append(value);
            return value.Length;
        }
    }

    /// <summary>
    /// 讀寫INI檔之 Functions
    /// </summary>
    public class IniConfig
    {
        string m_ConfigurationFile = null;

        public IniConfig()
        {
        }

        public IniConfig(string configurationFile)
        {
            m_ConfigurationFile = configurationFile;
        }

        public string ConfigurationFile
        {
            get { return m_ConfigurationFile; }
            set { m_ConfigurationFile = value; }
        }

        /// <summary>
        /// 寫入INI檔
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void Write(string section, string key, string value)
        {
            try
            {
                // Null arguments or an unset file path raise ArgumentException before the file is
                // touched.
                if (section == null) throw new ArgumentException();
                if (key == null) throw new ArgumentException();
                if (value == null) throw new ArgumentException();
                if (m_ConfigurationFile == null) throw new ArgumentException();

                Kernel.WritePrivateProfileString(section, key, value, m_ConfigurationFile);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 讀取INI檔
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public string Read(string section, string key)
        {
            // Sized for the 256 characters the call below is told it may write.
            StringBuilder temp = new StringBuilder(256);

            try
            {
                if (section == null) throw new ArgumentException();
                if (key == null) throw new ArgumentException();
                if (m_ConfigurationFile == null) throw new ArgumentException();

                // Passing string.Empty as the default makes a missing file, section or key read
                // back as an empty string.
                Kernel.GetPrivateProfileString(section, key, string.Empty, temp, 256, m_ConfigurationFile);
                if (temp != null)
                    return temp.ToString();
                else
                    return string.Empty;
            }
            catch
            {
                throw;
            }
        }
    }
}
