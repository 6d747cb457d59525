using System;
using System.Runtime.InteropServices;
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
        [DllImport("kernel32")]
        public static extern bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);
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
        [DllImport("kernel32")]
        public static extern int GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);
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
                // Every argument and the file path must be set; ArgumentException is raised before
                // the file is touched.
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

                // Values longer than the 256-character buffer come back cut short; a missing key
                // yields an empty string.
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
