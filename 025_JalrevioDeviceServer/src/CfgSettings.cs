namespace Jalrevio.Device.Server
{
    /// <summary>
    /// Waits (ms) that a Connection keeps after a command before the next one, so the controllers
    /// can settle: short after polling suspend/stop/status, mid after downloads, long after a
    /// reload of every loop. ApplicationProcessMessages counts them in milliseconds.
    /// </summary>
    public static class CfgSettings
    {
        public static int DelayTimeShort = 1000;
        public static int DelayTimeMid = 3000;
        public static int DelayTimeLong = 5000;
    }
}
