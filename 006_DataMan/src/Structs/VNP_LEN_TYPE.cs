/*
 * Integer constants shared by the data layer: five fixed UIDs, followed by length and count values
 * and a small group of IV counts. Everything is a compile-time const, so nothing here holds state
 * or needs an order of calls.
 */
namespace DataMan.Structs
{
    /// <summary>
    /// As a C# const, each value is copied into every assembly that uses it at build time, so
    /// changing one here takes effect only after those callers are rebuilt.
    /// </summary>
    public static class VNP_LEN_TYPE
    {


        public const int ROOT_SCHEDULE_UID = 2;


        public const int DEFAULT_ADMIN_GROUP_UID = 4;


        public const int DEFAULT_ADMIN_UID = 5;


        public const int LOCAL_STORAGE_UID = 9;

        public const int ROOT_SCHEDULE_REMOTE_BACKUP_UID = 10;







        public const int LEN_DELIMETER = 4;


        public const int LEN_FILE_PATH = 501;


        public const int LEN_NVR_ALLOWED_IP_COUNT = 10;


        public const int LEN_NVR_DAY_WEEK = 8;


        public const int LEN_NVR_DEVICE_PASSWORD = 51;


        public const int LEN_NVR_DEVICE_USER_ID = 51;


        public const int LEN_NVR_EMAIL_ADDRESS = 65;


        public const int LEN_NVR_EMAIL_SUBJECT = 129;


        public const int LEN_NVR_ID = 33;


        public const int LEN_NVR_IP_ADDR = 16;


        public const int LEN_NVR_LAYOUT_CAM_MAX = 16;


        public const int LEN_NVR_LOG_DESC = 65;


        public const int LEN_NVR_MAC_ADDR = 18;


        public const int LEN_NVR_MAX_CHANNEL = 128;


        public const int LEN_NVR_MODEL_NAME = 51;


        public const int LEN_NVR_NIC_COUNT = 10;


        /// <summary>
        /// An alias of LEN_NVR_NIC_COUNT, so both equal 10 and always change together.
        /// </summary>
        public const int LEN_NVR_NIC_MAX_COUNT = LEN_NVR_NIC_COUNT;


        public const int LEN_NVR_DEVICE_DDNS_ID = 21;


        public const int LEN_NVR_NIC_NAME = 255;


        public const int LEN_NVR_PASSWORD = 33;


        public const int LEN_NVR_PATH = 640;


        public const int LEN_NVR_PHONE_NUMBER = 33;


        public const int LEN_NVR_STRING = 22;


        public const int LEN_NVR_SYSTEM = 65;


        public const int LEN_NVR_TIME_SERVER_COUNT = 10;


        public const int LEN_NVR_UNIT_DESC = 51;


        public const int LEN_NVR_UNIT_NAME = 65;


        public const int LEN_NVR_URL = 129;


        public const int LEN_NVR_VENDOR_NAME = 51;


        public const int LEN_NVR_VERSION = 129;


        public const int LEN_NVR_PRESET_COUNT = 127;


        public const int LEN_OBJ_ID = 10;


        /// <summary>
        /// An alias of LEN_OBJ_ID, so both equal 10.
        /// </summary>
        public const int LEN_NVR_OBJID = LEN_OBJ_ID;


        /// <summary>
        /// This is 7, while LEN_NVR_DAY_WEEK is 8, so the two cannot be swapped for each other.
        /// </summary>
        public const int LEN_NVR_SCHEDULE_REMOTE_DAY_WEEK = 7;










        public const int IV_OBJECT_MAX_CNT = 3;
        public const int IV_OBJECT_STATUS_CNT = 4;
        /// <summary>
        /// This is 3, one less than IV_OBJECT_STATUS_CNT (4).
        /// </summary>
        public const int IV_FULL_OBJECT_STATUS_CNT = 3;
        public const int IV_OBJECT_POINT_CNT = 11;


    }
}
