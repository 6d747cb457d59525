/*
 * Writes debug trace lines through System.Diagnostics.Debug, each prefixed with a fixed tag and
 * the current local time to the second.
 */
namespace DataMan.Diagnostics
{
    using System;
    using System.Diagnostics;
    /// <summary>
    /// 클라이언트 로그를 찍기 위한 클래스이다.
    /// </summary>
    public static class SolralixDebug
    {
        public static void WriteLine(object msg)
        {
            Debug.WriteLine("[2][{0}][SOLRALIX.DM] : {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), msg);
        }

        public static void WriteLine(string msg, params object[] obj)
        {
            string str = string.Format("[2][{0}][SOLRALIX.DM] : ", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Without arguments the message is written unformatted, so stray braces in it cannot
            // break formatting.
            if (obj.Length > 0)
                Debug.WriteLine(str + msg, obj);
            else
                Debug.WriteLine(str + msg);
        }
    }
}
