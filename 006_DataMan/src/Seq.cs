/*
 * Hands out a shared sequence number from 1 to 65535 under a lock. After 65535 it restarts at 1,
 * so 0 is never returned.
 */
using System;
using System.Runtime.InteropServices;

namespace DataMan
{
    [ComVisible(false)]
    public class Seq
    {
        private static ushort _seq = 0;
        private static Object _thisLock = new Object();

        public static ushort Increment()
        {
            lock (_thisLock)
            {
                if (_seq == UInt16.MaxValue)
                    _seq = 0;

                return ++_seq;
            }
        }
    }
}
