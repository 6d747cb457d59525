namespace DataMan.Utility
{
    using System;

    /// <summary>
    /// All four directions share one multicast group and are told apart only by port, 9045 to 9048.
    /// </summary>
    public class AUTOSCAN
    {
        /// <summary>
        /// 오토스캔 권장 IP
        /// </summary>
        public static String IP_ADDRESS = "224.94.0.1";
        /// <summary>
        /// 마스터에서 클라이언트로 보내는 멀티캐스ㅌ 포트
        /// </summary>
        public static int MASTER_TO_CLIENT = 9045;
        /// <summary>
        /// 클라이언트에서 마스터로 보내는 멀티캐스ㅌ 포트
        /// </summary>
        public static int CLIENT_TO_MASTER = 9046;
        /// <summary>
        /// 스토리지에서 마스터로 보내는 멀티캐스ㅌ 포트
        /// </summary>
        public static int STORAGE_TO_MASTER = 9047;
        /// <summary>
        /// 마스터에서 스토리지로 보내는 멀티캐스ㅌ 포트
        /// </summary>
        public static int MASTER_TO_STORAGE = 9048;
        
    }
}
