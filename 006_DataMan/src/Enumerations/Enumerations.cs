using System;

namespace DataMan.Enumerations
{
    /// <summary>
    /// Bit flags, so one value can carry several record types OR'd together. VNPE_RTYPE_ALL sets
    /// all sixteen low bits (0x0000FFFF), which covers every defined flag up to 0x2000 plus unused
    /// bits.
    /// </summary>
    public enum VNPE_RECORD_TYPE
    {

	
		VNPE_RTYPE_NONE					                  = 0x00000000,
	
	
		VNPE_RTYPE_PANIC				                  = 0x00000001,
	
	
		VNPE_RTYPE_MOTION				                  = 0x00000002,
	
	
		VNPE_RTYPE_ALARM				                  = 0x00000004,
	
	
		VNPE_RTYPE_VIDEOLOSS			                  = 0x00000008,
	
	
		VNPE_RTYPE_MANUAL				                  = 0x00000010,
	
	
		VNPE_RTYPE_SCHEDULE				                  = 0x00000020,
	
	
		VNPE_RTYPE_EVENT				                  = 0x00000040,
	
	
		VNPE_RTYPE_BOOKMARK				                  = 0x00000080,
		
		
		/// <summary>
		/// Flags from this one through audio detection exist only in this enum. VNPE_REC_TYPE stops
		/// at the IV event bit, so values carrying these bits have no named member there.
		/// </summary>
		VNPE_RTYPE_IV_EVENT				                  = 0x00000100,  // AR Event (통합)
		VNPE_RTYPE_TRACKING                               = 0x00000200,  // Tracking
		VNPE_RTYPE_FACE_DETECTION                         = 0x00000400,  // 얼굴검지
		VNPE_RTYPE_NETWORK_DISCONNECT                     = 0x00000800,  // 네트워크 단절
		VNPE_RTYPE_NORMAL                                 = 0x00001000,  // 일상
		VNPE_RTYPE_AUDIO_DETECTION                        = 0x00002000,  // 소리 검지
	
		/// <summary>
		/// A mask of the low 16 bits rather than the OR of the defined flags. 0x0000FFFF also sets
		/// bits 0x4000 and 0x8000, which have no named type here.
		/// </summary>
		VNPE_RTYPE_ALL					                  = 0x0000FFFF,


    }

    /// <summary>
    /// Same numbering as VNPE_RECORD_TYPE up to VNPE_RTYPE_IV_EVENT. A cast between the two keeps
    /// the same bits, so changing a value in one enum without the other makes them disagree.
    /// </summary>
    public enum VNPE_REC_TYPE
    {

        VNPE_RTYPE_NONE = 0x00000000,


        VNPE_RTYPE_PANIC = 0x00000001,


        VNPE_RTYPE_MOTION = 0x00000002,


        VNPE_RTYPE_ALARM = 0x00000004,


        VNPE_RTYPE_VIDEOLOSS = 0x00000008,


        VNPE_RTYPE_MANUAL = 0x00000010,


        VNPE_RTYPE_SCHEDULE = 0x00000020,


        VNPE_RTYPE_EVENT = 0x00000040,


        VNPE_RTYPE_BOOKMARK = 0x00000080,


        VNPE_RTYPE_IV_EVENT = 0x00000100,  // AR Event (통합)

        VNPE_RTYPE_ALL = 0x0000FFFF,


    }


    /// <summary>
    /// Codes are grouped by range: 0x2xx client, 0x3xx communication, 0x4xx server logic, 0x5xx
    /// media server, 0x10xx packet and request handling, 0x11xx login, logout and media, 0x12xx
    /// device.
    /// </summary>
    public enum VNPE_RESPONSE_CODE
    {
        RES_NOERR = 0,          // No error
        /// <summary>
        /// Takes its value by position after RES_NOERR, so it is 1 and RES_NO_OBJECT is 2.
        /// Inserting a member above them shifts both values.
        /// </summary>
        RES_WAITING_RESPONSE,      // Waiting response
        RES_NO_OBJECT,         // Object not exist

        // client error
        RES_DISCONNECTED = 0x200,      // client가 접속되어 있지 않다.
        RES_NOTCONNECT = 0x201,      // NVR에 접속되어 있지 않다.
        RES_NVR_NOTCONNECT = 0x202,      // NVR에 접속되어 있지 않다.
        RES_NETWORK = 0x203,      // IP의 숫자 중 하나가 255 이상인 상태

        // comm error
        RES_SEND_PACKET = 0x300,      // Packet Send Error
        RES_RECV_PACKET = 0x301,      // Packet Recv Error
        RES_INVALID_HEADER = 0x302,      // Invalid Header
        RES_INVALID_DATA = 0x303,      // Invalid Data
        RES_INVALID_PARAMETER = 0x304,      // Invalid Parameter
        RES_INVALID_RESPONSE = 0x305,   // Invalid response
        RES_INVALID_REQUEST = 0x306,   // Invalid request
        RES_INVALID_OBJECT = 0x307,   // Invalid Object
        // server logic error

        RES_NO_RESPONSE = 0x400,   // 서버 응답 없음
        RES_PEND_REQUEST = 0x401,

        RES_ADDRESS = 0x402,      // Inavlid IP Address, error.
        RES_MAC_ADDRESS = 0x403,      // Invalid MAC Address, error.
        RES_LOGOUT_BY_ADMIN = 0x404,   // Admin에 의해 강제 Logout.
        RES_AUTHORITY = 0x405,	// 권한 없음
        RES_ADDRESS_CONFLICTED = 0x406, // 이 IP주소가 다른 장비와 충돌납니다. 다른 주소를 사용하십시요.
        RES_MAC_CONFLICTED = 0x407, // 이 MAC주소가 다른 장비와 충돌납니다. 다른 주소를 사용하십시오.
        RES_INVALID_MAC = 0x408, // 맥 주소 오류(00000000 FFFFFFF 중복 에러)
        RES_NO_HEARTBEAT = 0x409, // 서버와 연결이 끊김
        RES_UPLOAD_FILESIZE = 0x40A, // 파일의 용량은 한도(10MB)를 초과할 수 없습니다.
        RES_UPLOAD_DEVICE_FAIL = 0x40B, // 장치 추가 실패.
        RES_UPLOAD_ING = 0x40C, // 업로드를 진행중입니다

        // Media Server Error  0x500		
        RES_MEDIA_USER_FULL = 0x500, // request for open a device are denied by it's capacity (live:32, playback:32)
        RES_MEDIA_AUTHORITY = 0x501, // Permission denied of requested device.
        RES_MEDIA_LIMIT_FULL = 0x502, // request for open a device are denied by it's capacity (live:32, playback:32)
        RES_DEVICE_NOT_SUPPORTED = 0x503, // This device is not supported by specific API.
        RES_DB_ERROR = 0x504, // Database error.
        RES_SEND_EVENT = 0x505,
        RES_FILEOPEN = 0x506, // a file can't be opend.
        RES_INVALID_FILE = 0x507, // there is no metadata info or not supported file version
        RES_INVALID_VERSION = 0x508, // there is no metadata info or not supported file version
        RES_UPLOAD = 0x509, // 파일 업로드 실패
        RES_IMPORT = 0x50A, // 파일 불러오기 실패
        RES_EXPORT = 0x50B, // 파일 내보내기 실패 
        RES_NO_OLDEST_FILE = 0x50C, // 1개 이하의 파일만 존재함
        RES_DISK_FULL = 0x50D, // device 저장공간 가득 참
        RES_DISK_SPACE_INSUFFICIENT = 0x50E, // device 저장공간 부족하나, 삭제 가능
        RES_CREATE_DIRECTORY = 0x50F, // 디렉터리를 만들지 못했음 
        RES_CREATE_FILE = 0x510, // 파일을 만들지 못했음 
        RES_BEYOND_FILE_START = 0x511, // 첫 파일을 벗어나려함 
        RES_BEYOND_FILE_END = 0x512, // 마지막 파일을 벗어남 
        RES_FILE_ERROR = 0x513, // 파일/디스크 관련 에러 
        RES_NO_FILE_END = 0x514, // 파일 종료 시점이 없는데 요청함
        /// <summary>
        /// RES_TRUE sits in the media error range but marks success. A check that treats every
        /// nonzero code as a failure will reject it.
        /// </summary>
        RES_TRUE = 0x515, // 에러 아님 
        RES_FALSE = 0x516, // 에러 
        RES_NO_FILE = 0x517, // 파일 없음 
        RES_FILE_NOT_FOUND = 0x518, // 파일 없음 
        RES_PTZ_NOT_SUPPORTED = 0x519, // PTZ가 지원 되지 않는 장치 
        RES_PTZ_ACCESS_CONFLICTED = 0x51A, // PTZ가 충돌 납니다. 다른 사용자가 PTZ중이거나 자동 패트롤 중인 경우 PTZ 충돌 
        RES_PTZ_ACCESS_CONFLICTED2 = 0x51B,
        RES_SYSTEM = 0x51C,
        RES_LICENSE_ACTIVATION_SYSTEM = 0x51D,
        RES_LICENSE_ACTIVATION_EXPIRED = 0x51E,
        RES_LICENSE_ACTIVATION_INVALID = 0x51F,
        RES_OBJECT_LIST_FAILED = 0x520, // 오브젝트 목록. 
        RES_INSERT_STORAGE_FAILED = 0x521, // 스토리지 삽입 실패. 
        RES_INSERT_DEVICE_FAILED = 0x522, // 장치 삽입 실패. 
        RES_MEDIA_OPEN_FAILED = 0x523, // 현재 MEdia 쓰레드 오픈 실패
        RES_MEDIA_CLOSE_FAILED = 0x524, // 현재 MEdia 쓰레드 종료 실패
        RES_REMOVE_STORAGE_FAILED = 0x525, // 스토리지 삭제 실패. 
        RES_REMOVE_DEVICE_FAILED = 0x526, // 장치 삭제 실패 
        RES_DISCONNECT_STORAGE_SERVER_FAILED = 0x527, // 스토리지 끊기 실패
        RES_DISCONNECT_DEVICE_FAILED = 0x528, // 장치 끊기 실패 
        RES_DEVICE_MODEL_MISMATCH = 0x529, // 장치의 모델이 설정과 맞지 않습니다. 
        RES_IV_NOT_ACTIVATED = 0x52A, // IV 기능이 활성화 되지 않았습니다.
        RES_IV_NOT_SUPPORTED_FUNCTION = 0x52B, // 장치에서 IV기능을 지원하지 않습니다.
        RES_IV_NOT_SUPPORTED_RESOLUTION = 0x52C, // 장치의 해상도가 IV기능을 지원하지 않습니다.

        // Packet or Request Handling Error
        RES_INVALID_PACKET_LENGTH = 0x1001,
        RES_INVALID_CRC_HEADER = 0x1002,
        RES_INVALID_CRC_DATA = 0x1003,
        RES_INVALID_FORMAT = 0x1004, // 데이터 형식 오류
        RES_INVALID_COMMAND = 0x1005, // 잘못된 명령 수행
        RES_VERSION_NOT_SUPPORTED = 0x1006, // 프로토콜 버전을 지원하지 않음
        RES_CONTINUE = 0x1007, // 계속 
        RES_BAD_REQUEST = 0x1008, // 잘못된 요청, 파라미터 오류
        RES_UNAUTHORIZED = 0x1009, // 명령 수행을 위해 승인을 요구함
        RES_NOT_ALLOWED = 0x100A, // 요구된 메소드 수행 불가
        RES_RESPONSE_TIMEOUT = 0x100B, // 응답 시간 초과
        RES_INVALID_RANGE = 0x100C, // 데이터 처리 실패
        RES_INTERNAL_SERVER_ERROR = 0x100D, // 서버 내부 오류
        RES_SERVICE_UNAVAILABLE = 0x100E, // 서비스 불가(서버가 너무 바쁘거나 동작하지 않음)
        RES_SEARCH_TOKEN_ALREADY_EXIST = 0x100F, // 토큰이 이미 존재하는 경우
        RES_SEARCH_TOKEN_FAILED = 0x1010, // 토큰 전송, 재전송, 수신, 메타데이터 읽기 실패

        RES_LOGIN_INVAILID_ID = 0x1101, // 존재하지 않는 ID
        RES_LOGIN_INVAILID_PASSWORD = 0x1102, // 패스워드 오류
        RES_LOGIN_FULL = 0x1103, // 접속 가능 수 초과
        RES_LOGIN_CONFLICT = 0x1104, // 같은 계정으로 접속 시
        RES_LOGIN_NEW_SESSION = 0x1105, // 새로운 연결 세션을 요청(NAT 장비 사용 시)
        RES_LOGIN_IPFILTER = 0x1106, // 접속 제한에 걸림

        RES_LOGOUT_INVAILID_ID = 0x1111, // 존재하지 않는 ID
        RES_LOGOUT_INVAILID_PASSWORD = 0x1112, // 패스워드 오류
        RES_LOGOUT_NOT_EXIST = 0x1113, // 존재하지 않는 ID

        RES_UNSUPPORTED_MEDIA_TYPE = 0x1151, // 요구된 매체 형식을 수용하지 않음
        RES_NOT_ENOUGH_BANDWIDTH = 0x1152, // 매체 요구에 대한 가용 대역폭 부족


        // Device error
        RES_UNKNOWN = 0x1201, // 알 수 없음
        RES_REQUEST_VLOSS = 0x1202, // VideoLoss
        RES_FILE_TRANSFERRING = 0x1203, // file tranferring
        RES_DISK_FORMATTING = 0x1204, // formatting disk
        RES_BANNED = 0x1205, // 차단(Banned)
        RES_DEVICE_FULL = 0x1206, // 접속 가능 수 초과
        RES_CONNECT_DENIED = 0x1207, // 연결 거부
        RES_BACKUP_FAIL = 0x1208, // 백업 실패
        RES_USER_CANCEL = 0x1209, // 사용자 취소
        RES_CANCEL_DENIED = 0x120A, // 취소 시도 실패
        RES_BACKUP_NOT_ENOUGH_SPACE = 0x120B, // 백업 대상 장치의 용량이 부족함
        RES_USER_GROUP_FULL = 0x120C,  // 사용자 그룹 생성 수 초과 
        RES_USER_FULL = 0x120D,   // 사용자 생성 수 초과 
        RES_CONFLICT_NAME = 0x120E,   // 중복된 이름으로 생성 시도
        RES_MINIMUM_REC_TIME = 0x120F,   // 최소 레코딩 시간
        RES_DUPLICATE_OBJECT = 0x1210,   // 오브젝트 중복
        RES_LOGIN_PERMISSION_FAIL = 0x1211,   // 시스템 권한 오류
        RES_LOGIN_COM_VERSION_FAIL = 0x1212,   // 서버 접속 시 버전 오류 
        RES_REC_START_NO_DISK = 0x1213,   // 녹화시 디스크 없음 
        RES_WINDOWS_LOGON_FAIL = 0x1214,   // 윈도우 로그온 실패 
        RES_EMAIL_SEND_FAIL = 0x1215,   // 메일 보내기 실패 
        RES_SYSTEM_RESTART = 0x1216,   // 시스템 재부팅 
        RES_MEDIA_SERVICE_UNAVAILABLE = 0x1217,   // 미디어 서버가 PId를 찾지 못했음 
        RES_UPLOAD_USER_FULL = 0x1218,   // 업로드 한도 초과 
        RES_MIN_DISK_SPACE_INSUFFICIENT = 0x1219,   // min disk Free Size 도달 시 
        RES_DISK_NO_MORE_FREE_SPACE = 0x121A,   // min disk Free 일때 디스크 다둠 
        RES_NTP_SERVICE_DISABLED = 0x121B,   // NTP서비스 비활성화시
        RES_DALBEREX_DDNS_ID_NOT_FOUND = 0x121C,   // DDNS ID를 찾을 수 없음
        RES_INVALID_DRIVE_PATH = 0x121D,   // 비정상적인 드라이브 패스
        RES_CAMERA_AUTHORITY = 0x121E,   // 장치 사용 권한 없음
        RES_INVALID_USB_HDD_PATH = 0x121F,   // USB HDD PATH 오류
        RES_INVALID_NETWORK_DRIVE_PATH = 0x1220,  // 네트워크 드라이브 PATH 오류
        RES_NOT_SUPPORT_MODEL = 0x1221,   // 지원하지 않는 모델
        RES_BACKUP_USER_FULL = 0x1222,   // 백업 유저 초과 
        /// <summary>
        /// Device codes run without gaps from 0x1201 to 0x1223. A new code appended here takes
        /// 0x1224.
        /// </summary>
        RES_BANDWIDTH_LIMIT_FULL = 0x1223,   // 대역폭 리미트 초과
        RES_OK = RES_NOERR,
        VNP_RES_OK = RES_NOERR,
        ACK_MEDIA_LINK = 0xA0,
        E_LINK_ALREADY_JOINED = 0x1301,
        E_LINK_NOT_OPEN = 0x1302,
        RES_CONFIG_IMPORT_INVALID_SIZE = 0x1303,
        RES_CONFIG_IMPORT_IN_PROGRESS = 0x1304,
        RES_CONFIG_IMPORT_RESTART = 0x1305,
        VNP_RES_ALREADY_EXIST = 0x1306,
        VNP_RES_INVALID = 0x1307,
        VNP_RES_MEDIA_FAILED = 0x1308,
        VNP_RES_MEDIA_INVALID_DATA = 0x1309,
        VNP_RES_NOT_EXIST = 0x130A,
        VNP_RES_NO_ALLOCATED_DISKS = 0x130B,
        VNP_RES_OUT_OF_BANDWIDTH = 0x130C,
        VNP_RES_OUT_OF_CONNECTIONS = 0x130D,
        VNP_RES_OUT_OF_USER_ACCESS = 0x130E,
        VNP_RES_RECORDING_NO_MORE_FREE_SPACE = 0x130F,
        VNP_RES_TOO_SHORT_RECORDING_TIME = 0x1310,

    };
    /// <summary>
    /// Plain sequential codes 0 to 8, not bit flags, so only one value applies at a time.
    /// </summary>
    public enum VNPE_SCHEDULE_BACKUP_ERR_CODE
    {
        ERROR_NONE = 0,                //에러없음
        ERROR_SYSTEM_CANCEL = 1,                //유저에 의해 백업종료
        ERROR_NETDRIVE_CONNECTION = 2,                //연결실패
        ERROR_NETDRIVE_LOGON = 3,                //자동로그인 실패
        ERROR_DISKINSUFFICIENT = 4,                //디스크 공간 부족으로 백업 취소 
        ERROR_ACCESSDENIED = 5,                //원격 디스크에 쓰기권한이 없음
        ERROR_THREAD = 6,                //SD카드 백업 쓰레드 생성 실패
        ERROR_NOFILE_TO_BACKUP = 7,                //백업시점에 지정날짜에 파일이 없어서 백업 종료
        ERROR_DISK_INVALID = 8,                //원격 디스크 공간이 부족

    }

    /// <summary>
    /// Starts at 1, so the default value 0 of this enum matches no named control.
    /// </summary>
    public enum VNPE_SEARCH_CONTROL_TYPE
    {
        SEARCH_STOP = 0x01,
        SEARCH_PLAY = 0x02,
        SEARCH_BACK_PLAY = 0x03,
        SEARCH_SEEK = 0x04,
        SEARCH_STEP_FORWARD = 0x05,
        SEARCH_STEP_BACKWARD = 0x06,
    }

    /// <summary>
    /// Search kinds use 0x01 to 0x04 and token handling uses 0x10 and 0x11. The gap keeps the two
    /// groups apart.
    /// </summary>
    public enum VNPE_SEARCH_SUBCMD
    {
        CALENDAR_SEARCH = 0x01,
        DAYTIME_SEARCH = 0x02,
        EVENT_SEARCH = 0x03,
        MOTION_SEARCH = 0x04,
        TOKEN_REQUEST = 0x10,
        TOKEN_RETURN = 0x11,
        SEARCH_DAY = 0x05,
        SEARCH_TIMELINE = 0x06,
        SEARCH_EVENT = 0x07,
    };

    /// <summary>
    /// Every value comes from its position, starting at CMD_SUB_NONE = 0. Inserting or reordering a
    /// member renumbers every member after it.
    /// </summary>
    public enum VNPE_SUB_COMMAND_ID
    {
        CMD_SUB_NONE,
        CMD_SUB_SINGLE_OBJ,
        CMD_SUB_SINGLE_OBJ_SUBSET,
        CMD_SUB_SINGLE_OBJ_LIST,
        CMD_SUB_ALL_OBJ_LIST,
        CMD_SUB_SERVER_MODE,
        CMD_SUB_NVR,
        CMD_SUB_DEVICE,
        CMD_SUB_SITE,
        CMD_SUB_LAYOUT,
        CMD_SUB_USERGROUP,
        CMD_SUB_USER,
        CMD_SUB_SCHEDULE,
        CMD_SUB_HOLIDAY,
        CMD_SUB_EMAIL,
        CMD_SUB_BACKUP_SCHEDULE,
        CMD_SUB_NVR_REGISTER,
        CMD_SUB_NVR_DISK_ALLOC,
        CMD_SUB_NVR_RECORD,
        CMD_SUB_NVR_NETWORK,
        CMD_SUB_NVR_DDNS,
        CMD_SUB_DEVICE_REGISTER,
        CMD_SUB_CAMERA,
        CMD_SUB_CAMERA_AV,
        CMD_SUB_CAMERA_REC_EVENT,
        CMD_SUB_CAMERA_SCHEDULE,
        CMD_SUB_CAMERA_EVENT,
        CMD_SUB_CAMERA_RECORD,
        CMD_SUB_CAMERA_DISK,
        CMD_SUB_CAMERA_ACTIVATE,
        CMD_SUB_ALARM_OUT_ACTIVATE,
        CMD_SUB_EVENT_SOUND,
        CMD_SUB_EVENT_SOUND_FILE,
        /// <summary>
        /// The START and END members bracket CMD_SUB_SYSTEM_INFORMATION. Code that tests a range
        /// between them relies on this order staying as it is.
        /// </summary>
        CMD_SUB_SYSTEM_INFORMATION_START,
        CMD_SUB_SYSTEM_INFORMATION,
        CMD_SUB_SYSTEM_INFORMATION_END,
        CMD_SUB_SYSTEM_SETTING,
        CMD_SUB_SYSTEM_RAID,
        CMD_SUB_SYSTEM_UPS,
        CMD_SUB_SYSTEM_LOG,
        CMD_SUB_BACKUP_REMOTE,
        CMD_SUB_SYSTEM_IPFILTER,
        CMD_SUB_VIDEO_INFO,
        CMD_SUB_BACKUP_COMMON,
        CMD_SUB_EVENT_ALARM_PRESET,
        CMD_SUB_SCHEDULE_REMOTE_BACKUP,
        CMD_SUB_CAMERA_SCHEDULE_REMOTE_BACKUP,
        CMD_SUB_SCHEDULE_REMOTE_BACKUP_COMMON,
        CMD_SUB_DISK_CHANGED,
        CMD_SUB_SYSTEM_NTP,
        CMD_SUB_SYSTEM_NTP_SERVER,
        CMD_SUB_SERVICE,
        CMD_SUB_SYSTEM,
        CMD_SUB_DEVICE_SERVICE,
        SEARCH_START,
        SEARCH_END,
        // Replies come back with the sub-command of their request.
        CMD_SUB_ALL_OBJECT = CMD_SUB_ALL_OBJ_LIST,
        CMD_SUB_DISK_INFO = CMD_SUB_NVR_DISK_ALLOC,
        CMD_SUB_STORAGE = CMD_SUB_NVR,
    }

    /// <summary>
    /// Bit flags, so several areas can be combined in one request, for example HARDWARE | NETWORK =
    /// 0x0011.
    /// </summary>
    public enum VNPE_SYSTEM_INIT_TYPE
    {

	
        SYSTEM_INIT_NONE            = 0X0000,
	
	
        SYSTEM_INIT_HARDWARE        = 0X0001, // 카메라 설정, 디바이스 삭제
	
	
        SYSTEM_INIT_RECORDING       = 0X0002, // 녹화 시작/녹화 시간
	
	
        SYSTEM_INIT_EVENT           = 0X0004, // 이벤트 설정
	
	
        SYSTEM_INIT_BACKUP          = 0X0008, // 모든 백업 설정, 백업중 전부 취소, NVR 내려받기
	
	
        SYSTEM_INIT_NETWORK         = 0X0010, // 네트웍 설정, DDNS 등록, DDNS 닫기
	
	
        SYSTEM_INIT_SYSTEM          = 0X0020  // 워터마크

    }

    /// <summary>
    /// Capability bit flags. One unit's support is the OR of its bits, and the highest bit used is
    /// 0x20000000.
    /// </summary>
    public enum VNPE_UNIT_CAP
    {
	
	
        CAP_UNIT_NONE               = 0x00000000, // UNIT 에 대한 기능 지원 없음
	
	
        CAP_UNIT_LIVE               = 0x00000001, // 라이브 가능 여부 CAP
	
	
        CAP_UNIT_SEARCH             = 0x00000002, // 서치 가능 여부 CAP
	
	
        CAP_UNIT_SEARCH_DEVICE      = 0x00000004, // 장치 서치 가능 여부 CAP
	
	
        CAP_UNIT_LISTEN             = 0x00000008, // 리슨 가능 여부 CAP
	
	
        CAP_UNIT_TALK               = 0x00000010, // 토크 가능 여부 CAP
	
	
        CAP_UNIT_PTZ                = 0x00000020, // 팬틸트줌 가능 여부 CAP
	
	
        CAP_UNIT_REPLAY             = 0x00000040, // 리플레이 가능 여부 CAP
	
	
        CAP_UNIT_SW_UPLOAD          = 0x00000080, // 소프트웨어 업로드 가능 여부 CAP
	
	
        CAP_UNIT_CFG_IMPORT         = 0x00000100, // 설정 불러오기 가능 여부 CAP
	
	
        CAP_UNIT_CFG_EXPORT         = 0x00000200, // 설정 내보내기 가능 여부 CAP
	
	
        CAP_UNIT_ALARM_OUT_CONTROL  = 0x00000400, // 알람 출력 제어 가능 여부 CAP
   	
	
        CAP_UNIT_TIMEZONE           = 0x00000800, // 시간존 설정 가능 여부
	
	
        CAP_UNIT_BACKUP             = 0x00001000, // 백업 여부
	
	
        CAP_UNIT_BACKUP_DEVICE      = 0x00002000, // 장치 백업 여부
	
	
        CAP_UNIT_VIDEO_SETTING      = 0x00004000, // VIDEO Attribute 설정 여부
	
	
        CAP_UNIT_IV			                = 0x00008000, // Intelligence Video Server 연결 가능 여부 CAP
	
	
        CAP_UNIT_REC_STATUS         = 0x00010000, // 녹화 현황 가져오기 가능 여부 CAP
	
	
        CAP_UNIT_REC_CONTROL        = 0x00020000, // 녹화 제어 가능 여부 CAP
	
	
        CAP_UNIT_PEOPLE_COUNT       = 0x00040000, // 입장, 퇴장 카운트 여부
	
	
        CAP_UNIT_PANORAMA           = 0x00080000, // 파노라마 카메라 가능 여부
	
	
        CAP_UNIT_FACE_DETECION      = 0x00100000, // 얼굴검지 가능 여부
	
	
        CAP_UNIT_TRACKING           = 0x00200000, // TRACKING 가능 여부
	
	
        CAP_EXTERNAL_AUX            = 0x00400000, // AUX 기능 확장
	
	
        CAP_UNIT_POWER_RESTART      = 0x00800000, // 전원 리스타트 여부
	
	
        CAP_OVERLAP_TRACK_SEARCH    = 0x01000000, // 트랙검색 오버랩 여부
	
	
        CAP_UNIT_IV_RULE            = 0x02000000, // IV 룰 설정
	
	
        CAP_UNIT_GET_VIDEO_INFO_EX  = 0x04000000, // VideoInfoEx 정보 GET
	
	
        CAP_UNIT_SET_VIDEO_INFO_EX  = 0x08000000, // VideoInfoEx 정보 SET
	
	
        CAP_UNIT_ATC                = 0x10000000, // ATC
	
	
        CAP_UNIT_AUDIO_DETECTION    = 0x20000000, // 소리검지

    }

    /// <summary>
    /// Bit flags for connection and recording state, apart from STATUS_TEMP.
    /// </summary>
    public enum VNPE_UNIT_STATUS
    {

	
        /// <summary>
        /// STATUS_TEMP is -1, which sets every bit. A bitwise test on a value holding it matches
        /// every other flag, so check for it by equality first.
        /// </summary>
        STATUS_TEMP					=-1,
	
	
        STATUS_NONE					= 0x00,
	
	
        STATUS_CONNECT				= 0x01,
	
	
        STATUS_REC_MANUAL			= 0x02,
	
	
        STATUS_REC_CONTINUE			= 0x04,
	
	
        STATUS_REC_MOTION			= 0x08,
	
	
        STATUS_REC_ALARM			= 0x10,
	
	
        STATUS_REC_VLOSS			= 0x20,
	
	
        STATUS_REC_NORMAL			= 0x40,
	
	
        STATUS_VIDEO_LOSS			= 0x80,
		
		
        STATUS_REC_IV				= 0x100,
		
	
        STATUS_DEACTIVATE			= 0x200,
	
	
        STATUS_UNAUTHORIZED			= 0x400,


        STATUS_REC_AUDIO			= 0x800,
    }

    /// <summary>
    /// Permission bit flags. Members without a comment still hold one bit each, up to
    /// SETUP_CONFIGURATION = 0x00080000.
    /// </summary>
    public enum VNPE_USER_PERMISSION
    {
	
	
        USER_PERMISSION_NONE            = 0X00000000,
	
	
        LIVE_LOGIN                      = 0X00000001, // 화면 분할, 채널 선택, 호출 Preset, 기본화면(기본화면은 자신이 정한 화면을 항상 보여준다, 감시, 녹화 시작/중지, 상황 전파, 지도, 매크로 실행
	
	
        LIVE_MONITORING                 = 0X00000002,
	
	
        LIVE_PTZ                        = 0X00000004,
	
	
        LIVE_COVERT                     = 0X00000008,
	
	
        SEARCH_LOGIN                    = 0X00000010,
	
	
        SEARCH_BACKUP                   = 0X00000020,
	
	
        SEARCH_COVERT                   = 0X00000040,
	
	
        BACKUP_MANUAL                   = 0X00000080,
	
	
        SETUP_LOGIN						= 0X00000100, // 시스템 설치, 매크로 설정 (프리셋, 상황전파 어디에 숨어 있던지)
	
	
        SETUP_HARDWARE					= 0X00000200,
	
	
        SETUP_RECORDING					= 0X00000400,
	
	
        SETUP_EVENT						= 0X00000800,
	
	
        SETUP_BACKUP					= 0X00001000,
	
	
        SETUP_NETWORK					= 0X00002000,
	
	
        SETUP_SYSTEM					= 0X00004000,
	
	
        SETUP_DEVICE_ADD_DEL			= 0X00008000,
	
	
        SETUP_USERGROUP_CAMERA_AUTH		= 0X00010000,
	
	
        SETUP_USERGROUP_ADD_DEL			= 0X00020000,
	
	
        SETUP_INITIALIZE				= 0X00040000,
	
	
        SETUP_CONFIGURATION				= 0X00080000,
    }

    /// <summary>
    /// MREQ_OPEN = 0 and MREQ_CLOSE = 1 by position.
    /// </summary>
    public enum VNP_MREQ_COMMAND
    {
        MREQ_OPEN,
        MREQ_CLOSE
    }

    /// <summary>
    /// Media types are bit flags, so one request can name several types, for example LIVE | SEARCH
    /// = 0x03.
    /// </summary>
    public enum VNP_MREQ_MTYPE
    {
        MREQ_LIVE = 0x01,
        MREQ_SEARCH = 0x02,
        MREQ_BACKUP = 0x04,
        MREQ_SEARCH_DEVICE = 0x08,
        MREQ_BACKUP_DEVICE = 0x10,
        VIDEO = 0x20,
        AUDIO = 0x40,
        MS4_VIDEO = 0x60,
        RECORD_STREAMING = 0x80,
    }

    public enum VideoSource
    {
        None,
        Live,
        Live2,
        Record
    }

    /// <summary>
    /// Shares the values 0x0000 to 0x0100 with VNPE_RECORD_TYPE. Above that bit the meanings
    /// differ; for example, tracking is 0x00100000 here but 0x00000200 in VNPE_RECORD_TYPE. Map the
    /// members by name, not by casting.
    /// </summary>
    public enum XNSE_IV_EVENT
    {

	
        XNSE_RTYPE_NONE = 0x00000000,


        XNSE_RTYPE_PANIC = 0x00000001,


        XNSE_RTYPE_MOTION = 0x00000002,


        XNSE_RTYPE_ALARM = 0x00000004,


        XNSE_RTYPE_VIDEOLOSS = 0x00000008,


        XNSE_RTYPE_MANUAL = 0x00000010,


        XNSE_RTYPE_SCHEDULE = 0x00000020,


        XNSE_RTYPE_EVENT = 0x00000040,


        XNSE_RTYPE_BOOKMARK = 0x00000080,


        XNSE_RTYPE_IV_EVENT = 0x00000100,
		
		
        XNSE_RTYPE_IV_ENTERING = 0x00000200,
		
	
        XNSE_RTYPE_IV_EXITING = 0x00000400,
		
	
        XNSE_RTYPE_IV_APPEARING = 0x00000800,
		
	
        XNSE_RTYPE_IV_DISAPPEARING = 0x00001000,
		
	
        XNSE_RTYPE_IV_SCENE_CHANGE = 0x00002000,


        /// <summary>
        /// LOCAL and REMOTE sit between the IV flags. IV_PASSING follows them at 0x00010000.
        /// </summary>
        XNSE_RTYPE_LOCAL = 0x00004000,


        XNSE_RTYPE_REMOTE = 0x00008000,
		
	
        XNSE_RTYPE_IV_PASSING = 0x00010000,


        XNSE_RTYPE_FACE_DECTION = 0x00020000,


        XNSE_RTYPE_NETWORK_DISCONNECT = 0x00040000,


        XNSE_RTYPE_NORMAL = 0x00080000,


        XNSE_RTYPE_TRACKING = 0x00100000,


        XNSE_RTYPE_AUDIO_DETECTION = 0x00200000,
        VNP_RTYPE_INTELLIGENT_VIDEO = 0x00400000,
        VNP_RTYPE_FACE_RECOGNITION = 0x00800000,
        VNP_RTYPE_LICENCE_PLATE_RECOGNITION = 0x01000000,
        VNP_RTYPE_FIELD_DETECTION = 0x02000000,
        VNP_RTYPE_TRIP_WIRE = 0x04000000,
        VNP_RTYPE_LOITERING_DETECTION = 0x08000000,

    }
}
