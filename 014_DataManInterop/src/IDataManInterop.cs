/*
 * Declares the interface that managed callers use to drive a native client: connecting server
 * groups, listing and reading objects, opening, controlling and reading media on tiles, searching
 * recordings, and PTZ, alarm-out, talk and raw command requests. The Guid attribute fixes the
 * interface identifier seen through COM interop, so changing it breaks clients bound to the old
 * one. Server calls are addressed by serverGroupID and playback calls by tileID, and many requests
 * end with a ushort seq. Each array passed in is paired with a separate int count, which
 * SizeParamIndex names. Alongside the interface sit constant field lengths, command and event
 * numbers, and PTZ type codes.
 */
using System;
using System.Runtime.InteropServices;
using DataManInterop.Enumerations;

namespace DataManInterop
{
    [Guid("60166CEC-F3D6-4C2D-836F-BA2CB1648E0D")]
    public interface IDataManInterop
    {
        string Version { get; }
        /// <summary>
        /// Sequence is a ushort, the same type as the seq argument most request methods take, so
        /// any value it holds can be passed there without conversion.
        /// </summary>
        ushort Sequence { get; }
        /// <summary>
        /// clientMode is a single byte, and allowReconnect is an int rather than a bool, so callers
        /// pass numeric values for both. The same serverGroupID parameter appears on Disconnect and
        /// on most later server calls.
        /// </summary>
        void Connect(int serverGroupID, string address, int controlPort, string userID, string password, byte clientMode, int allowReconnect);
        void Disconnect(int serverGroupID);
        void RequestAutoScan(int nScanDuration);
        void RequestObjectList(int serverGroupID, ushort seq);
        /// <summary>
        /// Returns the object's data through objStruct as a native array of unsigned single bytes
        /// (U1), and leaves the interpretation of its layout to the caller.
        /// </summary>
        void GetObject(int serverGroupID, uint objectID,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]
            out byte[] objStruct);
        /// <summary>
        /// Uses the same byte-array return as GetObject, narrowed by the type and subType bytes.
        /// </summary>
        void GetObjectSubInfo(int serverGroupID, uint objectID, byte type, byte subType,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]
            out byte[] objStruct);
        void GetServerTime(int serverGroupID, out uint time);
        /// <summary>
        /// The two RequestMediaOpen overloads differ only by the uint profile argument.
        /// RequestMediaOpen2 adds track_id, RequestMediaOpen3 adds both profile and track_id, and
        /// RequestMediaOpen4 adds pause on top of those. Each returns an int and takes the tileID
        /// that the frame readers, RequestMediaControl and RequestMediaClose also take.
        /// </summary>
        int RequestMediaOpen(
            int tileID,
            int serverGroupID,
            uint cameraID,
            int mediaType,
            int startTime,
            int endTime,
            int recordingIndex,
            bool listen,
            ushort seq);
        int RequestMediaOpen(
            int tileID,
            int serverGroupID,
            uint cameraID,
            uint profile,
            int mediaType,
            int startTime,
            int endTime,
            int recordingIndex,
            bool listen,
            ushort seq);
        int RequestMediaOpen2(
            int tileID,
            int serverGroupID,
            uint cameraID,
            int mediaType,
            int startTime,
            int endTime,
            int recordingIndex,
            int track_id,
            bool listen,
            ushort seq);
        int RequestMediaOpen3(
            int tileID,
            int serverGroupID,
            uint cameraID,
            uint profile,
            int mediaType,
            int startTime,
            int endTime,
            int recordingIndex,
            int track_id,
            bool listen,
            ushort seq);
        int RequestMediaOpen4(
            int tileID,
            int serverGroupID,
            uint cameraID,
            uint profile, 
            int mediaType,
            int startTime,
            int endTime,
            int recordingIndex,
            int track_id,
            bool listen,
            int pause,
            ushort seq);
        int RequestMediaClose(int tileID, ushort seq);
        /// <summary>
        /// playbackSpeed is an sbyte, which limits it to -128..127, and seekType is a byte.
        /// RequestMediaControl2 takes the same arguments plus trackID.
        /// </summary>
        void RequestMediaControl(
            int tileID,
            byte seekType,
            int seekTime,
            int recordingIndex,
            sbyte playbackSpeed,
            uint syncRequired);
        void RequestMediaControl2(
            int tileID,
            byte seekType,
            int seekTime,
            int recordingIndex,
            sbyte playbackSpeed,
            uint syncRequired,
            int trackID);
        /// <summary>
        /// Both frame readers return the frame bytes through mediaBuf and a length in size,
        /// together with a timezone int and a daylight byte.
        /// </summary>
        void GetNextVideoFrame(int tileID, out int timezone, out byte daylight, out int size,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]
            out byte[] mediaBuf);
        void GetNextAudioFrame(int tileID, out int timezone, out byte daylight, out int size,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1)]
            out byte[] mediaBuf);
        void RequestSearchAuthority(int serverGroupID, uint serverID, bool state, ushort seq);
        /// <summary>
        /// SizeParamIndex is zero-based, so index 1 is size, the count of cameraIDs, and index 6 is
        /// size2, the count of timezone bytes. For three cameras, size is 3 and cameraIDs holds
        /// three IDs, each marshaled as a 4-byte unsigned value.
        /// </summary>
        void RequestDaySearch(
            int serverGroupID,
            int size,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1, ArraySubType = UnmanagedType.U4)]
            uint[] cameraIDs,
            int mediaType,
            int startTime,
            int endTime,
            int size2,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6, ArraySubType = UnmanagedType.U1)]
            byte[] timezone,
            ushort seq);
        /// <summary>
        /// Uses the same parameter layout and size indexes as RequestDaySearch; RequestTimeSearch2
        /// inserts trackID before seq.
        /// </summary>
        void RequestTimeSearch(
            int serverGroupID,
            int size,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1, ArraySubType = UnmanagedType.U4)]
            uint[] cameraIDs,
            int mediaType,
            int startTime,
            int endTime,
            int size2,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6, ArraySubType = UnmanagedType.U1)]
            byte[] timezone,
            ushort seq);
        void RequestTimeSearch2(
            int serverGroupID,
            int size,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1, ArraySubType = UnmanagedType.U4)]
            uint[] cameraIDs,
            int mediaType,
            int startTime,
            int endTime,
            int size2,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6, ArraySubType = UnmanagedType.U1)]
            byte[] timezone,
            int trackID,
            ushort seq);
        /// <summary>
        /// The eventType argument shifts the later parameters by one, so size2 sits at index 7
        /// here: serverGroupID 0, size 1, cameraIDs 2, mediaType 3, eventType 4, startTime 5,
        /// endTime 6, size2 7. Reordering parameters requires updating these indexes.
        /// </summary>
        void RequestEventSearch(
            int serverGroupID,
            int size,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1, ArraySubType = UnmanagedType.U4)]
            uint[] cameraIDs,
            int mediaType,
            int eventType,
            int startTime,
            int endTime,
            int size2,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7, ArraySubType = UnmanagedType.U1)]
            byte[] timezone,
            ushort seq);
        /// <summary>
        /// Adds trackID after timezone, which leaves both size indexes unchanged.
        /// </summary>
        void RequestEventSearch2(
            int serverGroupID,
            int size,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1, ArraySubType = UnmanagedType.U4)]
            uint[] cameraIDs,
            int mediaType,
            int eventType,
            int startTime,
            int endTime,
            int size2,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7, ArraySubType = UnmanagedType.U1)]
            byte[] timezone,
            int trackID,
            ushort seq);
        void RequestGetIVRule(int serverGroupID, uint cameraID, ushort seq);
        void RequestGetPanorama(int serverGroupID, uint cameraID, int targetType, ushort seq);
        void RequestGetPtzImage(int serverGroupID, uint cameraID, int targetType, ushort seq);
        void RequestGetPtzImageStop(int serverGroupID, uint cameraID, int targetType, ushort seq);
        /// <summary>
        /// Index 5 is size, the count of name. ArraySubType U1 marshals each char as a single byte
        /// rather than as a two-byte UTF-16 unit.
        /// </summary>
        void RequestExternalControl(int serverGroupID, uint cameraID, ushort type, ushort status, ushort index, int size,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5, ArraySubType = UnmanagedType.U1)]
            char[] name,
            ushort seq);
        void RequestGetExternalControlInfo(int serverGroupID, uint cameraID, ushort seq);
        void RequestSetPTZPos(int serverGroupID, uint cameraID, int mode, int pan, int tilt, int zoom, int flip, int ceiling, ushort seq);
        void RequestGetPTZPos(int serverGroupID, uint cameraID, ushort seq);
        /// <summary>
        /// These PTZ motion calls take no seq, unlike most of the requests around them.
        /// </summary>
        void PTZMenuControl(int serverGroupID, uint cameraID, byte direction);
        void PTZControl(int serverGroupID, uint cameraID, byte direction, int speed);
        void PowerPTZ(int serverGroupID, uint cameraID, int x, int y, uint zoom);
        void PowerPTZ_Zoom1x(int serverGroupID, uint cameraID);
        void PowerPTZ_AreaZoom(int serverGroupID, uint cameraID, int x1, int y1, int x2, int y2, int tw, int th, int fw, int fh);
        void PowerPTZ_AreaZoomABS(int serverGroupID, uint camera, int pan, int tilt, int zoom, int reserved);
        /// <summary>
        /// Preset, AutoPan, Scan, Pattern and AutoRun share one signature: a byte action, an index,
        /// a name string and seq.
        /// </summary>
        void Preset(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq);
        void AutoPan(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq);
        void Scan(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq);
        void Pattern(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq);
        void AutoRun(int serverGroupID, uint cameraID, byte action, int index, string name, ushort seq);
        void RequestAlarmOutControl(int serverGroupID, uint alarmOutID, bool state, ushort seq);
        void Talk(int serverGroupID, uint cameraID, bool state, ushort seq);
        /// <summary>
        /// Index 2 is size, the byte count of mediaBuf.
        /// </summary>
        void SendAudioFrame(int serverGroupID, uint cameraID, int size,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2, ArraySubType = UnmanagedType.U1)]
            byte[] mediaBuf);
        /// <summary>
        /// The two GetTimezoneInfo overloads resolve by argument count: four arguments select the
        /// server-group and object form, and three select the tile form.
        /// </summary>
        void GetTimezoneInfo(int serverGroupID, uint objectID, out int timezone, out byte daylight);
        void GetTimezoneInfo(int tileID, out int timezone, out byte daylight);
        void RequestGetTimeZoneInformation(int serverGroupID);
        void RequestGetSetupAuth(int serverGroupID);
        void RequestGetABSSetupAuth(int serverGroupID);
        void RequestRetSetupAuth(int serverGroupID);
        /// <summary>
        /// Sends the numeric command xndCmd with a byte payload buf, whose length is size at index
        /// 3.
        /// </summary>
        void Request(int serverGroupID, uint cameraID, uint xndCmd, int size,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3, ArraySubType = UnmanagedType.U1)]
            byte[] buf,
            ushort seq);
    };
    /// <summary>
    /// Fixed field lengths as const values, which are compiled into calling code, so changing one
    /// requires rebuilding its users. Passwords have two lengths, XNS_LEN_PWD at 10 and
    /// XNS_LEN_PWD32 at 32, so the two are not interchangeable.
    /// </summary>
    public static class _XNS_LEN
    {
        public const int XNS_LEN_OBJNAME            =     64;
        public const int XNS_LEN_ADDRESS            =     256;
        public const int XNS_LEN_DOMAIN             =     256;
        public const int XNS_LEN_USERID             =     32;
        public const int XNS_LEN_PWD                =     10;
        public const int XNS_LEN_DESC               =     30;
        public const int XNS_LEN_OBJID              =     10;
        public const int XNS_LEN_PTZ_NAME           =     21;
        public const int XNS_LEN_MAC_ADDRESS        =     6;
        public const int XNS_LEN_VERSION            =     128;
        public const int XNS_LEN_PWD32              =     32;
    }
    /// <summary>
    /// Command codes and event codes share one enum. The XNS_EVT_ prefix, not a numeric range,
    /// marks events: 116 to 126 and 128 to 131 are commands, while 127 is an event.
    /// </summary>
    public enum _XNS_COMMAND
    {
        XNS_CMD_DEVICE_CONNECT                      =     1,
        XNS_CMD_DEVICE_DISCONNECT                   =     2,
        XNS_CMD_DEVICE_DELETE                       =     3,
        XNS_CMD_DEVICE_RECONNECT                    =     4,
	    XNS_CMD_OBJECT_LIST                         =     5,
        XNS_CMD_MEDIA_REQUEST                       =     6,
        XNS_CMD_TALK                                =     7,
	    XNS_CMD_MEDIA_CONTROL                       =     8,
	    XNS_CMD_MENU                                =     9,
	    XNS_CMD_PTZ                                 =     10,
	    XNS_CMD_PPTZ                                =     11,
	    XNS_CMD_HPTZ_MOVE                           =     12,
	    XNS_CMD_HPTZ_ADD                            =     13,
	    XNS_CMD_HPTZ_LIST                           =     14,
	    XNS_CMD_HPTZ_DELETE                         =     15,
	    XNS_CMD_HPTZ_DELETE_ALL                     =     16,
	    XNS_CMD_SEARCH_CALENDAR                     =     17,
	    XNS_CMD_SEARCH_DAY                          =     18,
	    XNS_CMD_SW_UPLOAD                           =     19,
	    XNS_CMD_CFG_IMPORT                          =     20,
	    XNS_CMD_CFG_EXPORT                          =     21,
	    XNS_CMD_ALARM_OUT_CONTROL                   =     22,
	    XNS_CMD_SEND_AUDIO_DATA                     =     23,
	    XNS_CMD_DEVICE_AUTOSCAN                     =     24,
	    XNS_CMD_DEVICE_IPINSTALL                    =     25,
	    XNS_CMD_MOTION_REGION_SET                   =     26,
	    XNS_CMD_MOTION_REGION_GET                   =     27,
	    XNS_CMD_OSD_PREVIEW_TEXT                    =     28,
	    XNS_CMD_OSD_ORIGINAL_TEXT                   =     29,
	    XNS_CMD_VIDEO_INFO_GET                      =     30,
	    XNS_CMD_VIDEO_INFO_SET                      =     31,
        XNS_CMD_SET_VIDEO_SETTING                   =     32,
        XNS_CMD_GET_VIDEO_SETTING                   =     33,
        XNS_CMD_AUTHORITY                           =     34,
        XNS_CMD_EVENT_DURATION                      =     35,
        XNS_CMD_GET_IV_RULE                         =     36,
        XNS_CMD_CALLBACK_EVENT                      =     37,
        XNS_CMD_ALARM_RESET                         =     38,
        XNS_CMD_MANUAL_REC_CONTROL                  =     39,
        XNS_CMD_AREA_ZOOM                           =     40,
        XNS_CMD_ZOOM_1X                             =     41,
        XNS_CMD_AREA_ZOOM_HISTORY                   =     42,
        XNS_CMD_PANORAMA_GET                        =     43,
        XNS_CMD_PANORAMA_CREATE                     =     44,
        XNS_CMD_MOTION_GRID                         =     45,
        XNS_CMD_MOTION_SEARCH                       =     46,
        XNS_CMD_EVENT_SEARCH                        =     47,
        XNS_CMD_THUMBNAIL_SEARCH                    =     48,
        XNS_CMD_TEXT_SEARCH                         =     49,
        /// <summary>
        /// XNS_CMD_AREA_ZOOM_ABSOLUTE and XNS_CMD_PTZ_SET_POS both equal 50. C# allows this, but a
        /// switch cannot list both as separate case labels, and ToString on 50 may return either
        /// name, so logs and name-based lookups cannot tell them apart.
        /// </summary>
        XNS_CMD_AREA_ZOOM_ABSOLUTE                  =     50,
        XNS_CMD_PTZ_SET_POS                         =     50,
        XNS_CMD_PTZ_IMAGE_GET_START                 =     51,
        XNS_CMD_PTZ_IMAGE_GET_STOP                  =     52,
        XNS_CMD_PTZ_GET_POS                         =     53,

        XNS_EVT_DEVICE_CONNECT                      =     101,
	    XNS_EVT_DEVICE_DISCONNECT                   =     102,
        XNS_EVT_OBJECT_LIST                         =     103,
        XNS_EVT_DEVICE_EVENT                        =     104,
        XNS_EVT_MEDIA_EVENT                         =     105,
        XNS_EVT_ALARM_OUT                           =     106,
        XNS_EVT_DEVICE_AUTOSCAN                     =     107,
        XNS_EVT_DEVICE_IPINSTALL                    =     108,
        XNS_EVT_ALARM_IN                            =     109,
        XNS_EVT_VIDEO_SETTING_CHANGED               =     110,
        XNS_EVT_IV_RULE                             =     111,
        XNS_EVT_CALLBACK_EVENT                      =     112,
        XNS_EVT_AREA_ZOOM_MOVING                    =     113,
        XNS_EVT_PANORAMA_CREATED                    =     114,
        XNS_EVT_MEDIA_INFO_OK                       =     115,
        XNS_CMD_SEND_SERIAL_DATA                    =     116,
        XNS_CMD_DEVICE_CONNECT_2                    =     117,
        XNS_CMD_DEVICE_RECONNECT_2                  =     118,
        XNS_CMD_DEVICE_DISCONNECT_2                 =     119,

        XNS_CMD_MULTI_BACKUP_NET                    =     120,
        XNS_CMD_LISTEN                              =     121,
        
        XNS_CMD_EXTERNAL_CONTROL                    =     122,
        XNS_CMD_GET_EXTERNAL_CONTROL_INFO           =     123,

        XNS_CMD_GET_OVERLAP_TRACK_NUM               =     124,

        XNS_CMD_SEARCH_POS                          =     125,
        XNS_CMD_CANCEL_POS                          =     126,

        XNS_EVT_SEARCH_POS_RESULT                   =     127,

        XNS_CMD_IV_RULE_OVERLAY_SHOW                =     128,   
        XNS_CMD_POWER_RESTART                       =     129,
        XNS_CMD_GET_PTZ_POS_SPEED                   =     130,
        XNS_CMD_SET_PTZ_POS_SPEED                   =     131
    }
    /// <summary>
    /// PTZ feature types are numbered 0x00 to 0x06 without gaps, so every value fits in one byte.
    /// </summary>
    public enum _XNS_HPTZ_TYPE
    {
        XNSE_PTZ_PRESET         =       0x00,
        XNSE_PTZ_AUTOPAN        =       0x01,
        XNSE_PTZ_SCAN           =       0x02,
        XNSE_PTZ_PATTERN        =       0x03,
        XNSE_PTZ_SWING          =       0x04,
        XNSE_PTZ_TOUR           =       0x05,
        XNSE_PTZ_AUTORUN        =       0x06
    }
}
