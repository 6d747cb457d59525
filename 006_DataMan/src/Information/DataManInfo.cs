// Written from its callers: the protocol version this client speaks and the build time of the library.
using System;
using System.IO;

namespace DataMan.Information
{
    public static class DataManInfo
    {
        public const int com_majorversion = 2;
        public const int com_minorversion = 0;

        /// <summary>The link time stamp stored in the PE header of this assembly.</summary>
        public static DateTime RetrieveLinkerTimestamp()
        {
            byte[] buf = new byte[2048];
            using (Stream s = File.OpenRead(typeof(DataManInfo).Assembly.Location))
                s.Read(buf, 0, buf.Length);
            int peOffset = BitConverter.ToInt32(buf, 60);
            int seconds = BitConverter.ToInt32(buf, peOffset + 8);
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(seconds).ToLocalTime();
        }
    }
}
