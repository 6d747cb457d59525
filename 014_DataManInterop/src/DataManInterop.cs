/*
 * Wraps one DataMan.DataMan client, which handles camera server connections, media playback,
 * search, PTZ and recording control, and exposes it to COM callers as a class with two dispatch
 * events. Most request methods forward their arguments to _dataMan, filling in fixed defaults
 * where a shorter overload leaves a value out. Object lookups, frames and timezone queries return
 * results directly as byte arrays or out values. Asynchronous results come back through OnEvent
 * and OnResponse, which pick a memory layout by event or response code and write the payload into
 * unmanaged memory. Each handler then points an EventParams or ResponseParams header at that
 * payload, raises Event or Response with the header's address, and frees every block as soon as
 * the subscriber returns, so subscribers must copy anything they need during the callback.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using DataMan;
using DataMan.InterfaceParams;
using DataMan.Structs;
using DataMan.Enumerations;
using DataMan.EventArgs;
using DataMan.Diagnostics;
using DataMan.Utility;

namespace DataManInterop
{
    /// <summary>
    /// Declares the outgoing interface as a pure dispatch interface, so COM clients receive Event
    /// and Response through IDispatch::Invoke rather than through a vtable. The Guid is the
    /// identity clients use to connect to this source interface, so it must stay fixed.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("92BB3F08-AFFC-445D-B31F-06447630FDB2")]
    public interface IDataManInteropEvents
    {
        /// <summary>
        /// Late-bound clients bind the Event callback to dispatch ID 1, so renumbering it would
        /// send callbacks to the wrong handler in existing clients. The argument is the address of
        /// an EventParams block that exists only for the duration of the call.
        /// </summary>
        [DispId(0x00000001)]
        void Event(IntPtr lpParams);

        /// <summary>
        /// Dispatch ID 2 carries Response callbacks. Its argument is the address of a
        /// ResponseParams block, which OnResponse frees as soon as the call returns.
        /// </summary>
        [DispId(0x00000002)]
        void Response(IntPtr lpParams);
    }

    /// <summary>
    /// No automatic class interface is generated, so COM sees only IDataManInterop plus the event
    /// source named below. ComSourceInterfaces links the Event and Response .NET events to the
    /// source-interface methods with the same names, so those event names must not change.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A77C0541-7320-496B-81C6-45E744ABA1C4")]
    [ComSourceInterfaces(typeof(IDataManInteropEvents))]
    public class DataManInterop : IDataManInterop
    {
        /// <summary>
        /// Both events use this delegate shape. It has to match the IntPtr-taking methods of the
        /// source interface, or the COM event bridge cannot forward the calls.
        /// </summary>
        public delegate void EventSink(IntPtr lpParams);
        public event EventSink Event;
        public event EventSink Response;

        /// <summary>
        /// The single wrapped engine. Every request is forwarded to it, and its two callbacks are
        /// the only source of the events this class raises.
        /// </summary>
        DataMan.DataMan _dataMan;

        public DataManInterop()
            : base()
        {
            // The handlers are attached here, before any request method can run, so no callback
            // raised by _dataMan for this instance is missed. Each handler returns early while
            // nothing is subscribed to its event.
            _dataMan = new DataMan.DataMan();
            // Responses arrive on a separate engine event from device events, and each is routed
            // to its own handler and its own COM event.
            _dataMan.Event += new DataMan.DataMan.DeviceEventSink(OnEvent);
            _dataMan.Response += new DataMan.DataMan.DeviceEventSink(OnResponse);
        }

        /// <summary>
        /// The version string comes from the static Control.GetVersion call, not from the wrapped
        /// instance.
        /// </summary>
        public string Version
        {
            get
            {
                return Control.GetVersion();
            }
        }

        /// <summary>
        /// Each read calls Seq.Increment instead of returning a stored field, so reading the
        /// property twice makes two calls. A caller reads one value and passes it as the seq
        /// argument of a request; OnResponse copies e.Seq into ResponseParams._seq, where the
        /// caller can compare it.
        /// </summary>
        public UInt16 Sequence
        {
            get
            {
                return Seq.Increment();
            }
        }
        #region IDataManInterop API

        #region Properties
        /// <summary>
        /// Returns the unmanaged byte image of one object looked up by group and ID, or null when
        /// the lookup yields nothing.
        /// </summary>
        public void GetObject(int serverGroupID, UInt32 objectID, out byte[] objStruct)
        {
            // The result is cast to the base unit type, but the runtime instance may be a derived
            // type such as a camera.
            VNP_BASE_UNIT structObject = (VNP_BASE_UNIT)_dataMan.GetObject(serverGroupID, objectID);

            if (structObject != null)
            {
                // Marshal.SizeOf is applied to the instance rather than to typeof(VNP_BASE_UNIT),
                // so the array is sized for the object's actual runtime type, which can be larger
                // than the base unit.
                objStruct = new byte[Marshal.SizeOf(structObject)];
                ObjectByteArrayConverter.ObjectToByteArray(structObject, ref objStruct);
            }
            else
            {
                objStruct = null;
            }
        }

        /// <summary>
        /// Works like GetObject, but type and subType are passed to the engine's four-argument
        /// lookup. A null result likewise yields a null array.
        /// </summary>
        public void GetObjectSubInfo(int serverGroupID, UInt32 objectID, byte type, byte subType, out byte[] objStruct)
        {
            VNP_BASE_UNIT structObject = (VNP_BASE_UNIT)_dataMan.GetObject(serverGroupID, objectID, type, subType);

            if (structObject != null)
            {
                objStruct = new byte[Marshal.SizeOf(structObject)];
                ObjectByteArrayConverter.ObjectToByteArray(structObject, ref objStruct);
            }
            else
            {
                objStruct = null;
            }
        }

        /// <summary>
        /// Returns the next video frame for a tile together with its length. size repeats
        /// mediaBuf.Length so the length is also available as a separate out value, and timezone
        /// and daylight are filled by the engine call in every case.
        /// </summary>
        public void GetNextVideoFrame(int tileID, out int timezone, out byte daylight, out int size, out byte[] mediaBuf)
        {
            byte[] vFrameBuf = _dataMan.GetNextVideoFrame(tileID, out timezone, out daylight);
            
            // A null frame from the engine becomes size 0 with a null buffer, so callers test size
            // or null rather than catching an exception.
            if (vFrameBuf != null)
            {
                size = vFrameBuf.Length;
                mediaBuf = vFrameBuf;
            }
            else
            {
                size = 0;
                mediaBuf = null;
            }
        }

        /// <summary>
        /// Audio counterpart of GetNextVideoFrame with the same rule: null from the engine gives
        /// size 0 and a null buffer, and otherwise size equals the array length.
        /// </summary>
        public void GetNextAudioFrame(int tileID, out int timezone, out byte daylight, out int size, out byte[] mediaBuf)
        {
            byte[] aFrameBuf = _dataMan.GetNextAudioFrame(tileID, out timezone, out daylight);

            if (aFrameBuf != null)
            {
                size = aFrameBuf.Length;
                mediaBuf = aFrameBuf;
            }
            else
            {
                size = 0;
                mediaBuf = null;
            }
        }

        public void GetTimezoneInfo(int serverGroupID, UInt32 objectID, out int timezone, out byte daylight)
        {
            // Out parameters must be assigned before they can be passed by ref. Zeroing them first
            // also means the caller sees 0 for both values if the engine call leaves them
            // unchanged.
            timezone = 0;
            daylight = 0;

            _dataMan.GetTimezoneInfo(serverGroupID, objectID, ref timezone, ref daylight);
        }

        /// <summary>
        /// Looks up the timezone by tile ID instead of by group and object ID. Both outputs default
        /// to 0 as in the overload above.
        /// </summary>
        public void GetTimezoneInfo(int tileID, out int timezone, out byte daylight)
        {
            timezone = 0;
            daylight = 0;

            _dataMan.GetTimezoneInfo(tileID, ref timezone, ref daylight);
        }

        /// <summary>
        /// Returns the engine's server time for the group as is; no timezone or daylight adjustment
        /// is applied here.
        /// </summary>
        public void GetServerTime(int serverGroupID, out uint time)
        {
            time = _dataMan.GetServerTime(serverGroupID);
        }

        #endregion

        #region Connection

        public void Connect(int serverGroupID, string address, int controlPort, string userID, string password, byte clientMode, int allowReconnect)
        {
            // Only the exact value 1 selects ConnectType.AllowReconnect; 0, 2 or -1 all select
            // DoNotAllowReconnect. clientMode is cast directly to VNPE_MODE, so callers pass that
            // enum's numeric value.
            if (allowReconnect == 1)
            {
                _dataMan.Connect(serverGroupID, address, controlPort, userID, password, (VNPE_MODE)clientMode, ConnectType.AllowReconnect);
            }
            else
            {
                _dataMan.Connect(serverGroupID, address, controlPort, userID, password, (VNPE_MODE)clientMode, ConnectType.DoNotAllowReconnect);
            }
        }
        /// <summary>
        /// Forwards the disconnect for one server group; other groups handled by the same engine
        /// are not touched by this call.
        /// </summary>
        public void Disconnect(int serverGroupID)
        {
            _dataMan.Disconnect(serverGroupID);
        }

        #endregion

        #region Player Controls

        /// <summary>
        /// Nothing is returned here. Any result comes back through the engine's callbacks, which
        /// this class relays as Event or Response.
        /// </summary>
        public void RequestObjectList(int serverGroupID, UInt16 seq)
        {
            _dataMan.RequestObjectList(serverGroupID, seq);
        }

        /// <summary>
        /// Basic open overload: it fixes the profile at 1, the track id at -1 and the pause flag at
        /// 0. The caller supplies only camera, media type, time range, recording index and the
        /// listen flag, and gets back the engine's return value.
        /// </summary>
        public int RequestMediaOpen(int tileID, int serverGroupID, UInt32 cameraID, int mediaType, 
                                    int startTime, int endTime, int recordingIndex, bool listen, UInt16 seq)
        {
            // The -1 track id is the same value the other track-less wrappers in this class send.
            return _dataMan.RequestMediaOpen(tileID, serverGroupID, cameraID, 1 /*online profile*/, mediaType, 
                                             startTime, endTime, recordingIndex, -1, listen, 0 /*non-paused*/, seq);
        }

        /// <summary>
        /// Like the basic overload, but the profile comes from the caller; the track id stays -1
        /// and playback starts unpaused.
        /// </summary>
        public int RequestMediaOpen(int tileID, int serverGroupID, UInt32 cameraID, UInt32 profile, int mediaType, 
                                    int startTime, int endTime, int recordingIndex, bool listen, UInt16 seq)
        {
            return _dataMan.RequestMediaOpen(tileID, serverGroupID, cameraID, profile, mediaType, 
                                             startTime, endTime, recordingIndex, -1, listen, 0 /*non-paused*/, seq);
        }

        /// <summary>
        /// Adds a caller-supplied track id while keeping profile 1. track_id reaches the engine
        /// only through this numbered variant and the two after it.
        /// </summary>
        public int RequestMediaOpen2(int tileID, int serverGroupID, UInt32 cameraID, int mediaType, int startTime, 
                                     int endTime, int recordingIndex, int track_id, bool listen, UInt16 seq)
        {
            return _dataMan.RequestMediaOpen(tileID, serverGroupID, cameraID, 1 /*online profile*/, mediaType, 
                                             startTime, endTime, recordingIndex, track_id, listen, 0 /*non-paused*/, seq);
        }

        /// <summary>
        /// Combines a caller-supplied profile with a track id; only the pause flag is fixed.
        /// </summary>
        public int RequestMediaOpen3(int tileID, int serverGroupID, UInt32 cameraID, UInt32 profile, int mediaType, 
                                     int startTime, int endTime, int recordingIndex, int track_id, bool listen, UInt16 seq)
        {
            return _dataMan.RequestMediaOpen(tileID, serverGroupID, cameraID, profile, mediaType, startTime, endTime, 
                                             recordingIndex, track_id, listen, 0 /*non-paused*/, seq);
        }

        /// <summary>
        /// Full form in which the caller supplies every engine argument, including pause. The other
        /// open overloads are shorthands for this call with some values fixed.
        /// </summary>
        public int RequestMediaOpen4(int tileID, int serverGroupID, UInt32 cameraID, UInt32 profile, int mediaType, 
                                     int startTime, int endTime, int recordingIndex, int track_id, bool listen, int pause, UInt16 seq)
        {
            return _dataMan.RequestMediaOpen(tileID, serverGroupID, cameraID, profile, mediaType, startTime, endTime, 
                                             recordingIndex, track_id, listen, pause, seq);
        }

        /// <summary>
        /// Closes the media session on a tile and returns the engine's result code unchanged.
        /// </summary>
        public int RequestMediaClose(int tileID, UInt16 seq)
        {
            return _dataMan.RequestMediaClose(tileID, seq);
        }

        /// <summary>
        /// Seek and speed control without a track: passes -1 as the track id, the same value the
        /// track-less open and search wrappers send.
        /// </summary>
        public void RequestMediaControl(int tileID, byte seekType, int seekTime, int recordingIndex, 
                                        sbyte playbackSpeed, uint syncRequired)
        {
            _dataMan.RequestMediaControl(tileID, seekType, seekTime, recordingIndex, playbackSpeed, syncRequired, -1);
        }

        /// <summary>
        /// Makes the same control call, but forwards the caller's track id as the last argument
        /// instead of -1.
        /// </summary>
        public void RequestMediaControl2(int tileID, byte seekType, int seekTime, int recordingIndex,
                                         sbyte playbackSpeed, uint syncRequired, int trackID)
        {
            _dataMan.RequestMediaControl(tileID, seekType, seekTime, recordingIndex, playbackSpeed, syncRequired, trackID);
        }

        #endregion

        #region Data Search

        /// <summary>
        /// Forwards the on/off search authority request. OnResponse relays OK_SearchAuthority_On
        /// and OK_SearchAuthority_Off with their bool payload packed directly into _data.
        /// </summary>
        public void RequestSearchAuthority(int serverGroupID, UInt32 serverID, bool state, UInt16 seq)
        {
            _dataMan.RequestSearchAuthority(serverGroupID, serverID, state, seq);
        }

        /// <summary>
        /// Day search hands the camera ID array to the engine as is. OnResponse relays OK_DaySearch
        /// replies using the header-plus-timeline layout built in its search branch.
        /// </summary>
        public void RequestDaySearch(int serverGroupID, int size, UInt32[] cameraIDs, int mediaType, 
                                     int startTime, int endTime, int size2, byte[] timezone, UInt16 seq)
        {
            _dataMan.RequestDaySearch(serverGroupID, cameraIDs, mediaType, startTime, endTime, seq);
        }

        /// <summary>
        /// Time search without a track; like the other track-less wrappers it passes -1.
        /// </summary>
        public void RequestTimeSearch(int serverGroupID, int size, UInt32[] cameraIDs, int mediaType, 
                                      int startTime, int endTime, int size2, byte[] timezone, UInt16 seq)
        {
            _dataMan.RequestTimeSearch(serverGroupID, cameraIDs, mediaType, startTime, endTime, -1, seq);
        }

        /// <summary>
        /// Same time search, but the caller's trackID replaces the -1.
        /// </summary>
        public void RequestTimeSearch2(int serverGroupID, int size, UInt32[] cameraIDs, int mediaType,
                                       int startTime, int endTime, int size2, byte[] timezone, int trackID, UInt16 seq)
        {
            _dataMan.RequestTimeSearch(serverGroupID, cameraIDs, mediaType, startTime, endTime, trackID, seq);
        }

        /// <summary>
        /// Event search adds an event type filter and passes -1 as the track id.
        /// </summary>
        public void RequestEventSearch(int serverGroupID, int size, UInt32[] cameraIDs, int mediaType, int eventType, 
                                       int startTime, int endTime, int size2, byte[] timezone, UInt16 seq)
        {
            _dataMan.RequestEventSearch(serverGroupID, cameraIDs, mediaType, eventType, startTime, endTime, -1, seq);
        }

        /// <summary>
        /// Event search with an explicit track id forwarded in place of -1.
        /// </summary>
        public void RequestEventSearch2(int serverGroupID, int size, UInt32[] cameraIDs, int mediaType, int eventType, 
                                        int startTime, int endTime, int size2, byte[] timezone, int trackID, UInt16 seq)
        {
            _dataMan.RequestEventSearch(serverGroupID, cameraIDs, mediaType, eventType, startTime, endTime, trackID, seq);
        }

        #endregion

        #region PTZ Controls

        /// <summary>
        /// The PTZ wrappers below forward straight to the matching engine Request method.
        /// Direction, speed and coordinates pass through unchanged, so their units and ranges are
        /// those the engine expects.
        /// </summary>
        public void PTZMenuControl(int serverGroupID, UInt32 cameraID, byte direction)
        {
            _dataMan.RequestPTZMenuControl(serverGroupID, cameraID, direction);
        }

        public void PTZControl(int serverGroupID, UInt32 cameraID, byte direction, int speed)
        {
            _dataMan.RequestPTZControl(serverGroupID, cameraID, direction, speed);
        }

        /// <summary>
        /// Absolute PTZ position request; x, y and zoom are forwarded without scaling.
        /// </summary>
        public void PowerPTZ(int serverGroupID, UInt32 cameraID, int x, int y, UInt32 zoom)
        {
            _dataMan.RequestPowerPTZ(serverGroupID, cameraID, x, y, zoom);
        }

        public void PowerPTZ_Zoom1x(int serverGroupID, UInt32 cameraID)
        {
            _dataMan.RequestPowerPTZ_Zoom1x(serverGroupID, cameraID);
        }

        /// <summary>
        /// Area zoom forwards the rectangle corners x1,y1 and x2,y2 together with tw, th, fw and
        /// fh, all unchanged; no coordinate conversion happens here.
        /// </summary>
        public void PowerPTZ_AreaZoom(int serverGroupID, UInt32 cameraID, int x1, int y1, int x2, int y2, int tw, int th, int fw, int fh)
        {
            _dataMan.RequestPowerPTZ_AreaZoom(serverGroupID, cameraID, x1, y1, x2, y2, tw, th, fw, fh);
        }

        /// <summary>
        /// Absolute area zoom forwards pan, tilt, zoom and reserved as given.
        /// </summary>
        public void PowerPTZ_AreaZoomABS(int serverGroupID, UInt32 camera, int pan, int tilt, int zoom, int reserved)
        {
            _dataMan.RequestPowerPTZ_AreaZoomABS(serverGroupID, camera, pan, tilt, zoom, reserved);
        }

        #endregion

        #region PTZ Requests and Responses

        /// <summary>
        /// This wrapper and the four after it share one shape: the action byte, index and name are
        /// forwarded. The generic Request method reaches the same engine calls when it decodes an
        /// HPTZ command from a byte buffer.
        /// </summary>
        public void Preset(int serverGroupID, UInt32 cameraID, byte action, int index, string name, UInt16 seq)
        {
            _dataMan.RequestPreset(serverGroupID, cameraID, action, index, name, seq);
        }

        public void AutoPan(int serverGroupID, UInt32 cameraID, byte action, int index, string name, UInt16 seq)
        {
            _dataMan.RequestAutoPan(serverGroupID, cameraID, action, index, name, seq);
        }

        public void Scan(int serverGroupID, UInt32 cameraID, byte action, int index, string name, UInt16 seq)
        {
            _dataMan.RequestScan(serverGroupID, cameraID, action, index, name, seq);
        }

        public void Pattern(int serverGroupID, UInt32 cameraID, byte action, int index, string name, UInt16 seq)
        {
            _dataMan.RequestPattern(serverGroupID, cameraID, action, index, name, seq);
        }

        public void AutoRun(int serverGroupID, UInt32 cameraID, byte action, int index, string name, UInt16 seq)
        {
            _dataMan.RequestAutoRun(serverGroupID, cameraID, action, index, name, seq);
        }

        #endregion

        #region Control Requests

        /// <summary>
        /// Sets an alarm output on or off. OnResponse relays OK_AlarmOut_On and OK_AlarmOut_Off as
        /// raw byte arrays.
        /// </summary>
        public void RequestAlarmOutControl(int serverGroupID, UInt32 alarmOutID, bool state, UInt16 seq)
        {
            _dataMan.RequestAlarmOutControl(serverGroupID, alarmOutID, state, seq);
        }

        #endregion

        #region Others

        /// <summary>
        /// OnResponse decodes the OK_GetIVRule reply into VNP_IV_RULE_INFO before relaying it.
        /// </summary>
        public void RequestGetIVRule(int serverGroupID, UInt32 cameraID, UInt16 seq)
        {
            _dataMan.RequestGetIVRule(serverGroupID, cameraID, seq);
        }

        /// <summary>
        /// The panorama and PTZ image requests below take a targetType that is forwarded unchanged;
        /// their replies are relayed as raw byte arrays.
        /// </summary>
        public void RequestGetPanorama(int serverGroupID, UInt32 cameraID, int targetType, UInt16 seq)
        {
            _dataMan.RequestGetPanorama(serverGroupID, cameraID, targetType, seq);
        }

        public void RequestGetPtzImage(int serverGroupID, UInt32 cameraID, int targetType, UInt16 seq)
        {
            _dataMan.RequestGetPtzImage(serverGroupID, cameraID, targetType, seq);
        }

        public void RequestGetPtzImageStop(int serverGroupID, UInt32 cameraID, int targetType, UInt16 seq)
        {
            _dataMan.RequestGetPtzImageStop(serverGroupID, cameraID, targetType, seq);
        }

        /// <summary>
        /// The name is forwarded as a char array, together with the type, status and index.
        /// </summary>
        public void RequestExternalControl(int serverGroupID, UInt32 cameraID, ushort type, ushort status, ushort index,
                                           int size, char[] name, UInt16 seq)
        {
            _dataMan.RequestExternalControl(serverGroupID, cameraID, type, status, index, name, seq);
        }

        public void RequestGetExternalControlInfo(int serverGroupID, UInt32 cameraID, UInt16 seq)
        {
            _dataMan.RequestGetExternalControlInfo(serverGroupID, cameraID, seq);
        }

        public void RequestGetTimeZoneInformation(int serverGroupID)
        {
            _dataMan.RequestGetTimeZoneInformation(serverGroupID);
        }

        /// <summary>
        /// No server group is given here; the scan duration is handed to the engine's master server
        /// auto scan request.
        /// </summary>
        public void RequestAutoScan(int nScanDuration)
        {
            _dataMan.RequestMasterServerAutoScan(nScanDuration);
        }

        /// <summary>
        /// Sets a PTZ position including mode, flip and ceiling values, all forwarded unchanged;
        /// OnResponse relays OK_SetPTZPos as raw bytes.
        /// </summary>
        public void RequestSetPTZPos(int serverGroupID, UInt32 cameraID, int mode, int pan, int tilt, int zoom,
                                     int flip, int ceiling, UInt16 seq)
        {
            _dataMan.RequestSetPTZPos(serverGroupID, cameraID, mode, pan, tilt, zoom, flip, ceiling, seq);
        }

        public void RequestGetPTZPos(int serverGroupID, UInt32 cameraID, UInt16 seq)
        {
            _dataMan.RequestGetPTZPos(serverGroupID, cameraID, seq);
        }

        /// <summary>
        /// Generic command entry point. xnsCmd picks which engine request to make, and buf holds a
        /// marshaled structure for that command, which ByteArrayToObject turns into the struct that
        /// case expects. Commands not listed in the switch are ignored without error.
        /// </summary>
        public void Request(int serverGroupID, UInt32 cameraID, UInt32 xnsCmd, int size,
            [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.U1, SizeParamIndex = 2)] byte[] buf,
            UInt16 seq)
        {
            VNP_BASE_UNIT oid;
            VNP_PTZ_POS ptz_pos;
            VNP_HPTZ hptz;
            byte action = 0;
            VNP_OVERLAP_TRACK overlap_track;
            VNP_MANUAL_REC_CONTROL manual_rec;

            // HPTZ commands are dispatched in two steps: the command decides the action byte, then
            // the decoded m_nType decides which engine method receives it.
            switch ((_XNS_COMMAND)xnsCmd)
            {
                case _XNS_COMMAND.XNS_CMD_HPTZ_MOVE:
                case _XNS_COMMAND.XNS_CMD_HPTZ_ADD:
                case _XNS_COMMAND.XNS_CMD_HPTZ_LIST:
                case _XNS_COMMAND.XNS_CMD_HPTZ_DELETE:
                case _XNS_COMMAND.XNS_CMD_HPTZ_DELETE_ALL:
                    // All five HPTZ commands read the same VNP_HPTZ layout from buf.
                    hptz = (VNP_HPTZ)ObjectByteArrayConverter.ByteArrayToObject(buf, typeof(VNP_HPTZ));

                    action = 0;
                    switch ((_XNS_COMMAND)xnsCmd)
                    {
                        case _XNS_COMMAND.XNS_CMD_HPTZ_MOVE:
                            // Worked cases for MOVE: with m_nType equal to the preset type, action
                            // becomes PresetAction.Move. With any other type, index 0 gives
                            // MoveFirst and any nonzero index, such as 2, gives MoveEnd.
                            if (hptz.m_nType == (UInt32)_XNS_HPTZ_TYPE.XNSE_PTZ_PRESET)
                            {
                                action = (byte)PresetAction.Move;
                            }
                            else
                            {
                                action = (byte)(hptz.m_nIndex == 0 ? TourAutopanPatternAction.MoveFirst : TourAutopanPatternAction.MoveEnd);
                            }
                            break;
                        case _XNS_COMMAND.XNS_CMD_HPTZ_ADD:
                            // ADD, LIST, DELETE and DELETE_ALL use PresetAction values for every
                            // HPTZ type, so a tour or scan request also receives a PresetAction
                            // number.
                            action = (byte)PresetAction.Add;
                            break;
                        case _XNS_COMMAND.XNS_CMD_HPTZ_LIST:
                            action = (byte)PresetAction.List;
                            break;
                        case _XNS_COMMAND.XNS_CMD_HPTZ_DELETE:
                            action = (byte)PresetAction.Delete;
                            break;
                        case _XNS_COMMAND.XNS_CMD_HPTZ_DELETE_ALL:
                            action = (byte)PresetAction.DeleteAll;
                            break;
                    }

                    // m_nType selects the engine call, with the name bytes converted to a string
                    // and the index cast to int. A type that matches none of these seven cases
                    // sends nothing.
                    switch ((_XNS_HPTZ_TYPE)hptz.m_nType)
                    {
                        case _XNS_HPTZ_TYPE.XNSE_PTZ_SWING:
                            _dataMan.RequestSwing(serverGroupID, cameraID, action, (int)hptz.m_nIndex, 
                                ObjectByteArrayConverter.ByteArrayToString(hptz.m_sName), seq);
                            break;
                        case _XNS_HPTZ_TYPE.XNSE_PTZ_TOUR:
                            _dataMan.RequestTour(serverGroupID, cameraID, action, (int)hptz.m_nIndex, 
                                ObjectByteArrayConverter.ByteArrayToString(hptz.m_sName), seq);
                            break;
                        case _XNS_HPTZ_TYPE.XNSE_PTZ_AUTOPAN:
                            _dataMan.RequestAutoPan(serverGroupID, cameraID, action, (int)hptz.m_nIndex, 
                                ObjectByteArrayConverter.ByteArrayToString(hptz.m_sName), seq);
                            break;
                        case _XNS_HPTZ_TYPE.XNSE_PTZ_PRESET:
                            _dataMan.RequestPreset(serverGroupID, cameraID, action, (int)hptz.m_nIndex, 
                                ObjectByteArrayConverter.ByteArrayToString(hptz.m_sName), seq);
                            break;
                        case _XNS_HPTZ_TYPE.XNSE_PTZ_SCAN:
                            _dataMan.RequestScan(serverGroupID, cameraID, action, (int)hptz.m_nIndex, 
                                ObjectByteArrayConverter.ByteArrayToString(hptz.m_sName), seq);
                            break;
                        case _XNS_HPTZ_TYPE.XNSE_PTZ_PATTERN:
                            _dataMan.RequestPattern(serverGroupID, cameraID, action, (int)hptz.m_nIndex, 
                                ObjectByteArrayConverter.ByteArrayToString(hptz.m_sName), seq);
                            break;
                        case _XNS_HPTZ_TYPE.XNSE_PTZ_AUTORUN:
                            _dataMan.RequestAutoRun(serverGroupID, cameraID, action, (int)hptz.m_nIndex, 
                                ObjectByteArrayConverter.ByteArrayToString(hptz.m_sName), seq);
                            break;
                    }
                    break;

                case _XNS_COMMAND.XNS_CMD_POWER_RESTART:

                    // The reset goes to the camera's parent. The caller supplies the camera id,
                    // the camera object is looked up, and its parent_p_uid becomes the target of
                    // the power reset.
                    oid = _dataMan.GetObject(serverGroupID, cameraID);

                    _dataMan.RequestPowerReset(serverGroupID, oid.parent_p_uid);
                    break;

                case _XNS_COMMAND.XNS_CMD_GET_PTZ_POS_SPEED:
                    ptz_pos = (VNP_PTZ_POS)ObjectByteArrayConverter.ByteArrayToObject(buf, typeof(VNP_PTZ_POS));

                    // Only the group and camera are sent; the get request carries no position or
                    // speed values.
                    _dataMan.RequestGetPtzPositionSpeed(serverGroupID, cameraID);
                    break;

                case _XNS_COMMAND.XNS_CMD_SET_PTZ_POS_SPEED:

                    ptz_pos = (VNP_PTZ_POS)ObjectByteArrayConverter.ByteArrayToObject(buf, typeof(VNP_PTZ_POS));
                    // uid is overwritten with cameraID, so the struct sent and the target camera
                    // always agree, whatever uid buf held.
                    ptz_pos.uid = cameraID;
                    _dataMan.RequestSetPtzPositionSpeed(serverGroupID, cameraID, ptz_pos);
                    break;

                case _XNS_COMMAND.XNS_CMD_GET_OVERLAP_TRACK_NUM:

                    // Only the start and end times of the decoded struct are sent. OnResponse
                    // relays the matching Response_Overlap_Track reply as a byte copy of
                    // VNP_OVERLAP_TRACK.
                    overlap_track = (VNP_OVERLAP_TRACK)ObjectByteArrayConverter.ByteArrayToObject(buf, typeof(VNP_OVERLAP_TRACK));

                    _dataMan.RequestOverlapTrackNum(serverGroupID, overlap_track.m_tStart, overlap_track.m_tEnd, seq);
                    break;

                case _XNS_COMMAND.XNS_CMD_MANUAL_REC_CONTROL:

                    manual_rec = (VNP_MANUAL_REC_CONTROL)ObjectByteArrayConverter.ByteArrayToObject(buf, typeof(VNP_MANUAL_REC_CONTROL));

                    // The target camera comes from manual_rec.uid inside buf, not from the
                    // cameraID argument. If that object is missing or is not a VNP_CAMERA, nothing
                    // is sent.
                    VNP_CAMERA cam = _dataMan.GetObject(serverGroupID, manual_rec.uid) as VNP_CAMERA;

                    if (cam != null)
                    {
                        // This command toggles recording: a status without the OnRecording bit,
                        // for example 0, starts recording, and a status with that bit set stops
                        // it. Sending the command twice therefore starts and then stops recording.
                        if ((cam.status & (UInt16)SearchState.OnRecording) == 0)
                        {
                            _dataMan.RequestStartRecording(serverGroupID, manual_rec.uid, seq);
                        }
                        else
                        {
                            _dataMan.RequestStopRecording(serverGroupID, manual_rec.uid, seq);
                        }
                    }
                    break;
            }
        }

        #region Talk

        /// <summary>
        /// Turns talk on or off for a camera; OnResponse relays the Response_Talk reply by
        /// marshaling its payload object.
        /// </summary>
        public void Talk(int serverGroupID, UInt32 cameraID, bool state, UInt16 seq)
        {
            _dataMan.RequestTalk(serverGroupID, cameraID, state, seq);
        }

        /// <summary>
        /// Forwards one audio frame buffer for the camera to the engine.
        /// </summary>
        public void SendAudioFrame(int serverGroupID, UInt32 cameraID, int size, byte[] mediaBuf)
        {
            _dataMan.RequestSendAudioFrame(serverGroupID, cameraID, mediaBuf);
        }

        #endregion

        /// <summary>
        /// The three setup authority requests take only a group. Their replies (OK_GetSetupAuth,
        /// OK_GetABSSetupAuth, OK_RetSetupAuth) are relayed as raw byte arrays.
        /// </summary>
        public void RequestGetSetupAuth(int serverGroupID)
        {
            _dataMan.RequestGetSetupAuth(serverGroupID);
        }

        public void RequestGetABSSetupAuth(int serverGroupID)
        {
            _dataMan.RequestGetABSSetupAuth(serverGroupID);
        }

        public void RequestRetSetupAuth(int serverGroupID)
        {
            _dataMan.RequestRetSetupAuth(serverGroupID);
        }

        #endregion
        #endregion

        #region Devices make an event

        #region Event Messages

        /// <summary>
        /// Runs once for each engine event. It chooses a layout by EventCode, builds the unmanaged
        /// blocks, raises Event with the header address, and frees the blocks in finally.
        /// Exceptions inside the try blocks, including those thrown by the subscriber, are written
        /// to the debug log and do not propagate back to the engine.
        /// </summary>
        public void OnEvent(int serverGroupID, UInt32 serverID, DeviceEventArgs e)
        {
            // With no subscriber there is nothing to deliver, and returning first avoids
            // allocating unmanaged blocks that nobody would read.
            if (Event == null)
            {
                return;
            }

            // Time messages, like the keep-alives checked below, are dropped without raising
            // Event.
            if (e.EventCode == EventCode.TimeMessage)
            {
                return;
            }

            // Device discovery records are not passed through as received. Their fields are copied
            // into a VNP_DEVICE_AUTOSCAN_EVENT, so the COM side always gets that fixed layout.
            if (e.EventCode == EventCode.IPInstaller)
            {
                SOLRALIX_DATAPACKET_IPINSTALLER ipInstaller = (SOLRALIX_DATAPACKET_IPINSTALLER)e.Data;
                
                VNP_DEVICE_AUTOSCAN_EVENT auto_scan_data = new VNP_DEVICE_AUTOSCAN_EVENT();

                int length = 0;

                // Each copy takes the shorter of the two lengths. If chName were 40 bytes and
                // device_name 32, the first 32 bytes are copied; if chName were 16, all 16 are
                // copied and the rest of device_name keeps what the new struct held.
                length = (ipInstaller.chName.Length > auto_scan_data.device_name.Length) ? auto_scan_data.device_name.Length :
                    ipInstaller.chName.Length;    // set a smaller one
                Array.Copy(ipInstaller.chName, auto_scan_data.device_name, length);

                length = (ipInstaller.chModel.Length > auto_scan_data.model_name.Length) ? auto_scan_data.model_name.Length :
                    ipInstaller.chModel.Length;    // set a smaller one
                Array.Copy(ipInstaller.chModel, auto_scan_data.model_name, length);

                length = (ipInstaller.chIPAddress.Length > auto_scan_data.ip_addr.Length) ? auto_scan_data.ip_addr.Length :
                    ipInstaller.chIPAddress.Length;    // set a smaller one
                Array.Copy(ipInstaller.chIPAddress, auto_scan_data.ip_addr, length);

                length = (ipInstaller.chMacAddress.Length > auto_scan_data.mac_addr.Length) ? auto_scan_data.mac_addr.Length :
                    ipInstaller.chMacAddress.Length;    // set a smaller one
                Array.Copy(ipInstaller.chMacAddress, auto_scan_data.mac_addr, length);

                // Both ports are copied as plain values and need no length check.
                auto_scan_data.port = ipInstaller.ushDevicePort;

                auto_scan_data.http_port = ipInstaller.ushHttpPort;

                // The struct is serialized to bytes and then copied to unmanaged memory, so _data
                // points at the flat layout rather than at a managed object.
                byte[] eventData = new byte[Marshal.SizeOf(typeof(VNP_DEVICE_AUTOSCAN_EVENT))];
                ObjectByteArrayConverter.ObjectToByteArray(auto_scan_data, ref eventData);
                
                IntPtr pData = Marshal.AllocHGlobal(eventData.Length);
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_DEVICE_AUTOSCAN_EVENT)));
                try
                {
                    Marshal.Copy(eventData, 0, pData, eventData.Length);
                 
                    EventParams eventParams = new EventParams
                    {
                        _serverGroupID = serverGroupID,
                        _eventCode = e.EventCode,
                        _desc = e.Description,
                        _tzone = e.Timezone,
                        _dst = e.Daylight,
                        _data = pData
                    };

                    // fDeleteOld is false because pAD is freshly allocated and holds no earlier
                    // structure whose references would need releasing.
                    Marshal.StructureToPtr(eventParams, pAD, false);

                    // The subscriber runs synchronously here. Both blocks are freed in finally
                    // right after it returns, so it must copy any data it wants to keep.
                    Event(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnEvent]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }

                // Returning here keeps IPInstaller events from reaching the checks and branches
                // below.
                return;
            }

            // Keep-alives carry nothing for the COM side and are dropped.
            if (e.EventCode == EventCode.KeepAlive)
            {
                return;
            }

            // Status and version payloads are single structures whose types differ by code, and
            // these events also carry timezone and daylight values.
            if (e.EventCode == EventCode.GetCurrentRecorderStatus ||
                e.EventCode == EventCode.GetCurrentBackupServerStatus ||
                e.EventCode == EventCode.GetCurrentClusterStatus ||
                e.EventCode == EventCode.GetCurrentTieredStorageStatus ||
                e.EventCode == EventCode.Version ||
                e.EventCode == EventCode.GetCurrentEcoRecordingStatus)
            {
                System.Object o = e.Data;
                // Marshal.SizeOf on the instance sizes the buffer for the payload's actual type,
                // so one branch serves all six codes.
                byte[] eventData = new byte[Marshal.SizeOf(o)];
                ObjectByteArrayConverter.ObjectToByteArray(o, ref eventData);
                 
                IntPtr pData = Marshal.AllocHGlobal(eventData.Length);
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(EventParams)));
                try
                {
                    Marshal.Copy(eventData, 0, pData, eventData.Length);
                 
                    EventParams eventParams = new EventParams
                    {
                        _serverGroupID = serverGroupID,
                        _eventCode = e.EventCode,
                        _desc = e.Description,
                        _tzone = e.Timezone,
                        _dst = e.Daylight,
                        _data = pData
                    };

                    Marshal.StructureToPtr(eventParams, pAD, false);

                    Event(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnEvent]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }
            else if (e.EventCode == EventCode.ObjectList)
            {
                // Object lists use a two-level layout: an ObjectList header whose _objs points to
                // _count entries packed at a stride equal to the VNP_BASE_UNIT size. For three
                // objects and a base size S, entries start at offsets 0, S and 2S from _objs.
                List<VNP_BASE_UNIT> data = e.Data as List<VNP_BASE_UNIT>;
                ObjectList objList = new ObjectList();
                objList._count = data.Count;
                // With an empty list _objs stays zero and the subscriber sees _count 0. The
                // FreeHGlobal on _objs in finally then has nothing to release.
                if (data.Count > 0)
                {
                    objList._objs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_BASE_UNIT)) * data.Count);
                }
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ObjectList)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(EventParams)));
                try
                {
                    byte[] byteOfVNPObjStruct = new byte[Marshal.SizeOf(typeof(VNP_BASE_UNIT))];
                    int listIndex = 0;

                    foreach (VNP_BASE_UNIT objStruct in data)
                    {
                        // A derived object can marshal larger than the base unit, so the scratch
                        // buffer grows to fit before serialization. The copy below still takes
                        // only the first base-unit-size bytes of each entry, which keeps the fixed
                        // stride.
                        int nSize = Marshal.SizeOf(objStruct);
                        if (nSize > byteOfVNPObjStruct.Length)
                            byteOfVNPObjStruct = new byte[nSize];
                        ObjectByteArrayConverter.ObjectToByteArray(objStruct, ref byteOfVNPObjStruct);
                        // listIndex++ advances after computing the address, so the first entry
                        // lands at _objs + 0.
                        Marshal.Copy(byteOfVNPObjStruct, 0, (IntPtr)(objList._objs.ToInt64() + Marshal.SizeOf(typeof(VNP_BASE_UNIT)) * listIndex++),
                            Marshal.SizeOf(typeof(VNP_BASE_UNIT)));
                    }

                    // The header itself goes into pData and EventParams._data points at it. The
                    // subscriber therefore follows two pointers: _data to the header, then _objs
                    // to the entries.
                    Marshal.StructureToPtr(objList, pData, false);

                    // No timezone or daylight values are set for list events, so those fields keep
                    // their defaults.
                    EventParams eventParams = new EventParams
                    {
                        _serverGroupID = serverGroupID,
                        _eventCode = e.EventCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(eventParams, pAD, false);

                    Event(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnEvent]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                    // All three blocks are released: the event header, the list header and the
                    // entry array. None of them is read after Event returns, so their order does
                    // not matter.
                    Marshal.FreeHGlobal(objList._objs);
                }
            }
            else if (e.EventCode == EventCode.MediaInfo ||
                     e.EventCode == EventCode.CameraEmergent ||
                     e.EventCode == EventCode.PowerEmergent ||
                     e.EventCode == EventCode.AlarmEmergent)
            {
                // Log events use the same two-level layout as object lists, with a LogList header
                // and a VNP_LOG_ITEM stride.
                List<VNP_LOG_ITEM> data = e.Data as List<VNP_LOG_ITEM>;
                LogList logList = new LogList();
                logList._count = data.Count;
                if (data.Count > 0)
                {
                    logList._logs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_LOG_ITEM)) * data.Count);
                }
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(LogList)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(EventParams)));
                try
                {
                    byte[] byteOfVNPLogStruct = new byte[Marshal.SizeOf(typeof(VNP_LOG_ITEM))];
                    int listIndex = 0;

                    // Every entry is a VNP_LOG_ITEM of one size, so the scratch buffer is reused
                    // without any resizing check.
                    foreach (VNP_LOG_ITEM logStruct in data)
                    {
                        ObjectByteArrayConverter.ObjectToByteArray(logStruct, ref byteOfVNPLogStruct);
                        Marshal.Copy(byteOfVNPLogStruct, 0, (IntPtr)(logList._logs.ToInt64() + Marshal.SizeOf(typeof(VNP_LOG_ITEM)) * listIndex++),
                            Marshal.SizeOf(typeof(VNP_LOG_ITEM)));
                    }

                    Marshal.StructureToPtr(logList, pData, false);

                    EventParams eventParams = new EventParams
                    {
                        _serverGroupID = serverGroupID,
                        _eventCode = e.EventCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(eventParams, pAD, false);

                    Event(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnEvent]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                    Marshal.FreeHGlobal(logList._logs);
                }
            }
            else if (e.EventCode == EventCode.VideoEncoderListChanged)
            {
                // The encoder list payload is marshaled directly with StructureToPtr rather than
                // through a byte array, in a block sized from the instance.
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(e.Data));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    Object o = e.Data;
                    Marshal.StructureToPtr(o, pData, false);

                    EventParams eventParams = new EventParams
                    {
                        _serverGroupID = serverGroupID,
                        _eventCode = e.EventCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(eventParams, pAD, false);

                    Event(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }
            else
            {
                // Any other event code is delivered with the header only. _data keeps its default,
                // so subscribers must not dereference it for these codes.
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(EventParams)));
                try
                {
                    EventParams eventParams = new EventParams
                    {
                        _serverGroupID = serverGroupID,
                        _eventCode = e.EventCode,
                        _desc = e.Description,
                    };

                    Marshal.StructureToPtr(eventParams, pAD, false);

                    Event(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnEvent]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                }
            }
        }
        #endregion

        #region Response Messages

        /// <summary>
        /// Mirrors OnEvent for responses, keyed by ResponseCode, with _seq carrying e.Seq. After
        /// the subscriber check, nothing is raised for ResponseCode.None, for the single-object
        /// group of codes whose payload is null, or for OK_Login when the payload is not an object
        /// array.
        /// </summary>
        public void OnResponse(int serverGroupID, UInt32 serverID, DeviceEventArgs e)
        {
            if (Response == null)
            {
                return;
            }

            // Device list entries are packed at the VNP_DISK_INFO stride, both in the allocation
            // and in each copy.
            if (e.ResponseCode == ResponseCode.DeviceList)
            {
                List<VNP_BASE_UNIT> data = e.Data as List<VNP_BASE_UNIT>;
                ObjectList objList = new ObjectList();
                objList._count = data.Count;
                if (data.Count > 0) 
                {
                    objList._objs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_DISK_INFO)) * data.Count);
                }
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ObjectList)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    byte[] byteOfVNPObjStruct = new byte[Marshal.SizeOf(typeof(VNP_DISK_INFO))];
                    int listIndex = 0;

                    foreach (VNP_BASE_UNIT objStruct in data)
                    {
                        // Objects that are not VNP_DISK_INFO are skipped. Because listIndex
                        // advances only on a copy, later disk entries move up with no gaps.
                        VNP_DISK_INFO diskStruct = objStruct as VNP_DISK_INFO;

                        if (diskStruct != null)
                        {
                            ObjectByteArrayConverter.ObjectToByteArray(diskStruct, ref byteOfVNPObjStruct);
                            Marshal.Copy(byteOfVNPObjStruct, 0, 
                                (IntPtr)(objList._objs.ToInt64() + Marshal.SizeOf(typeof(VNP_DISK_INFO)) * listIndex++),
                                Marshal.SizeOf(typeof(VNP_DISK_INFO)));
                        }
                    }

                    // The list header goes into pData, giving the same two-pointer layout as the
                    // object lists in OnEvent.
                    Marshal.StructureToPtr(objList, pData, false);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                    Marshal.FreeHGlobal(objList._objs);
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_Open_Media ||
                     e.ResponseCode == ResponseCode.QueryMediaInfo ||
                     e.ResponseCode == ResponseCode.ChangedMediaInfo ||
                     e.ResponseCode == ResponseCode.Error_Open_Media)
            {
                // Media open and media info replies, including Error_Open_Media, carry one
                // MediaItem marshaled in place into a block sized by that type.
                MediaItem data = e.Data as MediaItem;
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MediaItem)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    Marshal.StructureToPtr(data, pData, false);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_Recording_Start ||
                     e.ResponseCode == ResponseCode.OK_Recording_Stop ||
                     e.ResponseCode == ResponseCode.Error_Recording_Start ||
                     e.ResponseCode == ResponseCode.Error_Recording_Stop)
            {

                // Recording start and stop replies, including errors, carry a VNP_RECORD marshaled
                // directly.
                VNP_RECORD vnp_rec = e.Data as VNP_RECORD;
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_RECORD)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    Marshal.StructureToPtr(vnp_rec, pData, false);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }
            else if ((e.ResponseCode == ResponseCode.OK_DaySearch ||
                     e.ResponseCode == ResponseCode.OK_TimeSearch ||
                     e.ResponseCode == ResponseCode.OK_EventSearch ||
                     e.ResponseCode == ResponseCode.Error_Search) && (e.Data as List<VNP_RESULT_TIME>).Count > 0)
            {
                // The guard above has already checked that the list holds entries, and only
                // data[0] is relayed. A search reply with an empty list skips this branch, matches
                // no later code, and is delivered by the final else without data.
                List<VNP_RESULT_TIME> data = e.Data as List<VNP_RESULT_TIME>;
                VNP_RESULT_TIME result = data[0];
                int count = result.timeline.Count;
                // The block holds one EX_VNP_RESULT_TIME header followed by count VNP_TIMELINE
                // records. With a header of H bytes, records of T bytes and 3 timeline entries,
                // the buffer is H + 3T bytes and record i starts at H + i×T.
                byte[] eventData = new byte[Marshal.SizeOf(typeof(EX_VNP_RESULT_TIME)) + Marshal.SizeOf(typeof(VNP_TIMELINE)) * count];
                byte[] residencyStruct = new byte[Marshal.SizeOf(typeof(EX_VNP_RESULT_TIME))];

                EX_VNP_RESULT_TIME residency = new EX_VNP_RESULT_TIME();
                residency.count = (UInt32)count;
                // A name shorter than the header's Object_name field is copied whole; a longer one
                // is cut to the field size.
                byte[] objectNameText = ObjectByteArrayConverter.StringToByte(result.Object_name);
                if (objectNameText.Length < residency.Object_name.Length)
                {
                    Array.Copy(objectNameText, residency.Object_name, objectNameText.Length);
                }
                else
                {
                    Array.Copy(objectNameText, residency.Object_name, residency.Object_name.Length);
                }
                // The camera is looked up by the result's uid so that its oid can fill the
                // header's Object_ID; the cast requires the object to be a VNP_CAMERA.
                VNP_CAMERA camera = (VNP_CAMERA)_dataMan.GetObject(serverGroupID, result.uid);
                Array.Copy(camera.oid, residency.Object_ID, camera.oid.Length);
                // The header is serialized only after count, name and ID are set, and is then
                // placed at offset 0.
                ObjectByteArrayConverter.ObjectToByteArray(residency, ref residencyStruct);
                Array.Copy(residencyStruct, eventData, Marshal.SizeOf(typeof(EX_VNP_RESULT_TIME)));

                // Timeline records start right after the header and advance by exactly one
                // VNP_TIMELINE size per entry.
                int offset = Marshal.SizeOf(typeof(EX_VNP_RESULT_TIME));
                for (int timelineIndex = 0; timelineIndex < count; timelineIndex++)
                {
                    // Each managed timeline entry is copied field by field into a fresh
                    // VNP_TIMELINE, so serialization uses that struct's layout.
                    VNP_TIMELINE timeline = new VNP_TIMELINE();
                    timeline.rec_id = result.timeline[timelineIndex].rec_id;
                    timeline.recodr_id = result.timeline[timelineIndex].recodr_id;
                    timeline.recodr_iv_type = result.timeline[timelineIndex].recodr_iv_type;
                    timeline.record_type = result.timeline[timelineIndex].record_type;
                    timeline.time_end = result.timeline[timelineIndex].time_end;
                    timeline.time_start = result.timeline[timelineIndex].time_start;

                    byte[] timelineStruct = new byte[Marshal.SizeOf(typeof(VNP_TIMELINE))];
                    ObjectByteArrayConverter.ObjectToByteArray(timeline, ref timelineStruct);
                    Array.Copy(timelineStruct, 0, eventData, offset, timelineStruct.Length);
                    offset += Marshal.SizeOf(typeof(VNP_TIMELINE));
                }

                // The whole header-plus-records array is copied into one unmanaged block, so _data
                // points at the header and the records follow it contiguously.
                IntPtr pData = Marshal.AllocHGlobal(eventData.Length);
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    Marshal.Copy(eventData, 0, pData, eventData.Length);

                    // Search replies include timezone and daylight, unlike most other response
                    // branches.
                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _tzone = e.Timezone,
                        _dst = e.Daylight,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }

            else if (e.ResponseCode == ResponseCode.OK_SearchAuthority_On ||
                e.ResponseCode == ResponseCode.Request_Push_Alive ||
                e.ResponseCode == ResponseCode.OK_SearchAuthority_Off)
            {
                bool data = (bool)e.Data;
                // Boolean replies need no buffer: _data holds 1 for true or 0 for false as a plain
                // value. The subscriber must read the pointer as a number and not dereference it,
                // and finally frees only pAD.
                IntPtr pData = (IntPtr)(data ? 1 : 0);

                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_GetVideoFile ||
                e.ResponseCode == ResponseCode.OK_GetVideoFileFullName ||
                e.ResponseCode == ResponseCode.OK_GetLog ||
                e.ResponseCode == ResponseCode.OK_GetLogFullName ||
                e.ResponseCode == ResponseCode.OK_GetVideoFileLimit ||
                e.ResponseCode == ResponseCode.OK_GetAudioFile ||
                e.ResponseCode == ResponseCode.Error_GetVideoFile ||
                e.ResponseCode == ResponseCode.Error_GetLog ||
                e.ResponseCode == ResponseCode.Error_GetAudioFile)
            {
                // File and log transfer replies, including their errors, carry one FileTransfer
                // marshaled directly into a block sized by its type.
                FileTransfer data = e.Data as FileTransfer;
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FileTransfer)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {

                    Marshal.StructureToPtr(data, pData, false);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_GetLog_daily || 
                     e.ResponseCode == ResponseCode.OK_GetLog_monthly)
            {
                // Daily and monthly log replies use the same LogList layout and VNP_LOG_ITEM
                // stride as OnEvent's log branch.
                List<VNP_LOG_ITEM> data = e.Data as List<VNP_LOG_ITEM>;
                LogList logList = new LogList();
                logList._count = data.Count;
                if (data.Count > 0)
                {
                    logList._logs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_LOG_ITEM)) * data.Count);
                }
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(LogList)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    byte[] byteOfVNPLogStruct = new byte[Marshal.SizeOf(typeof(VNP_LOG_ITEM))];
                    int listIndex = 0;

                    foreach (VNP_LOG_ITEM logStruct in data)
                    {
                        ObjectByteArrayConverter.ObjectToByteArray(logStruct, ref byteOfVNPLogStruct);
                        Marshal.Copy(byteOfVNPLogStruct, 0, (IntPtr)(logList._logs.ToInt64() + Marshal.SizeOf(typeof(VNP_LOG_ITEM)) * listIndex++),
                            Marshal.SizeOf(typeof(VNP_LOG_ITEM)));
                    }

                    Marshal.StructureToPtr(logList, pData, false);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                    Marshal.FreeHGlobal(logList._logs);
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_GetIVRule)
            {
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_IV_RULE_INFO)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    // The IV rule reply arrives as raw bytes, is decoded into VNP_IV_RULE_INFO and
                    // then re-marshaled. The block is sized by that type, not by the byte array
                    // length.
                    byte[] data = e.Data as byte[];
                    VNP_IV_RULE_INFO iv_rule_info = (VNP_IV_RULE_INFO)ObjectByteArrayConverter.ByteArrayToObject(data, typeof(VNP_IV_RULE_INFO));

                    Marshal.StructureToPtr(iv_rule_info, pData, false);
                  
                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_GetSearchedCamList)
            {
                // The searched camera list is packed at the VNP_CAMERA stride rather than the
                // base-unit stride.
                List<VNP_BASE_UNIT> data = e.Data as List<VNP_BASE_UNIT>;
                ObjectList objList = new ObjectList();
                objList._count = data.Count;
                if (data.Count > 0)
                {
                    objList._objs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_CAMERA)) * data.Count);
                }
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ObjectList)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    byte[] byteOfVNPObjStruct = new byte[Marshal.SizeOf(typeof(VNP_CAMERA))];
                    int listIndex = 0;

                    foreach (VNP_BASE_UNIT objStruct in data)
                    {
                        // Entries that are not VNP_CAMERA are skipped, and listIndex advances only
                        // on a copy, so cameras are packed without gaps.
                        VNP_CAMERA cameraStruct = objStruct as VNP_CAMERA;

                        if (cameraStruct != null)
                        {
                            ObjectByteArrayConverter.ObjectToByteArray(cameraStruct, ref byteOfVNPObjStruct);
                            Marshal.Copy(byteOfVNPObjStruct, 0,
                                (IntPtr)(objList._objs.ToInt64() + Marshal.SizeOf(typeof(VNP_CAMERA)) * listIndex++),
                                Marshal.SizeOf(typeof(VNP_CAMERA)));
                        }
                    }

                    Marshal.StructureToPtr(objList, pData, false);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                    Marshal.FreeHGlobal(objList._objs);
                }
            }

            else if ( e.ResponseCode == ResponseCode.Error_CreateDataSession)
            {
                // A data session creation failure is delivered as a header only, with no payload.
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                }
            }
            else if (e.ResponseCode == ResponseCode.None)
            {
                // ResponseCode.None raises no Response.
                return;
            }
            else if (e.ResponseCode == ResponseCode.Response_Talk ||
                     e.ResponseCode == ResponseCode.OK_MasterServerAutoScan ||
                     e.ResponseCode == ResponseCode.OK_GetServerInfo ||
                     e.ResponseCode == ResponseCode.OK_GetCameraCapability ||
                     e.ResponseCode == ResponseCode.OK_GetStorageInfo ||
                     e.ResponseCode == ResponseCode.OK_GetRecordingSchedule ||
                     e.ResponseCode == ResponseCode.OK_GetNetworkInfo ||
                     e.ResponseCode == ResponseCode.OK_GetSystemStatus)

            {
                // For these codes the payload is one marshalable object whose type differs by
                // code, so the block is sized from the instance.
                System.Object o = e.Data;
                // A null payload raises nothing at all for these codes, rather than a header
                // without data.
                if (o != null)
                {
                    IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(o));
                    IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                    try
                    {
                        Marshal.StructureToPtr(o, pData, false);

                        ResponseParams responseParams = new ResponseParams
                        {
                            _serverGroupID = serverGroupID,
                            _seq = e.Seq,
                            _responseCode = e.ResponseCode,
                            _desc = e.Description,
                            _data = pData
                        };

                        Marshal.StructureToPtr(responseParams, pAD, false);

                        Response(pAD);
                    }
                    catch (Exception ex)
                    {
                        SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(pAD);
                        Marshal.FreeHGlobal(pData);
                    }
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_Login)
            {
                // The login reply must be an object array with the login result at index 0 and the
                // timezone info at index 1; any other shape raises nothing.
                if (e.Data is object[])
                {
                    byte[] loginStruct = new byte[Marshal.SizeOf(typeof(VNP_RES_LOGIN))];
                    VNP_RES_LOGIN login = ((object[])e.Data)[0] as VNP_RES_LOGIN;
                    ObjectByteArrayConverter.ObjectToByteArray(login, ref loginStruct);

                    byte[] timezoneStruct = new byte[Marshal.SizeOf(typeof(VNP_RES_TIMEZONE_INFO))];
                    VNP_RES_TIMEZONE_INFO timezoneInfo = ((object[])e.Data)[1] as VNP_RES_TIMEZONE_INFO;
                    ObjectByteArrayConverter.ObjectToByteArray(timezoneInfo, ref timezoneStruct);

                    // The two structs are concatenated into one buffer. With a login size L of 100
                    // and a timezone size Z of 40, the block is 140 bytes and the timezone starts
                    // at byte 100.
                    byte[] eventData = new byte[Marshal.SizeOf(typeof(VNP_RES_LOGIN)) + Marshal.SizeOf(typeof(VNP_RES_TIMEZONE_INFO))];
                    Buffer.BlockCopy(loginStruct, 0, eventData, 0, Marshal.SizeOf(typeof(VNP_RES_LOGIN)));
                    Buffer.BlockCopy(timezoneStruct, 0, eventData, Marshal.SizeOf(typeof(VNP_RES_LOGIN)),
                        Marshal.SizeOf(typeof(VNP_RES_TIMEZONE_INFO)));

                    IntPtr pData = Marshal.AllocHGlobal(eventData.Length);
                    IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                    try
                    {
                        Marshal.Copy(eventData, 0, pData, eventData.Length);

                        ResponseParams responseParams = new ResponseParams
                        {
                            _serverGroupID = serverGroupID,
                            _seq = e.Seq,
                            _responseCode = e.ResponseCode,
                            _desc = e.Description,
                            _data = pData,
                            _tzone = e.Timezone,
                            _dst = e.Daylight
                        };

                        Marshal.StructureToPtr(responseParams, pAD, false);

                        Response(pAD);
                    }
                    catch (Exception ex)
                    {
                        SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                    }
                    finally
                    {
                        Marshal.FreeHGlobal(pAD);
                        Marshal.FreeHGlobal(pData);
                    }
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_ObjectInfo_Temp ||
                     e.ResponseCode == ResponseCode.OK_ObjectInfo_HDD ||
                     e.ResponseCode == ResponseCode.OK_AlarmOut_On ||
                     e.ResponseCode == ResponseCode.OK_AlarmOut_Off ||
                     e.ResponseCode == ResponseCode.OK_Preset ||
                     e.ResponseCode == ResponseCode.OK_AutoPan ||
                     e.ResponseCode == ResponseCode.OK_Scan ||
                     e.ResponseCode == ResponseCode.OK_Pattern ||
                     e.ResponseCode == ResponseCode.OK_AutoRun ||
                     e.ResponseCode == ResponseCode.OK_Swing ||
                     e.ResponseCode == ResponseCode.OK_Tour ||
                     e.ResponseCode == ResponseCode.OK_Preset_List ||
                     e.ResponseCode == ResponseCode.OK_AutoPan_List ||
                     e.ResponseCode == ResponseCode.OK_Scan_List ||
                     e.ResponseCode == ResponseCode.OK_Pattern_List ||
                     e.ResponseCode == ResponseCode.OK_AutoRun_List ||
                     e.ResponseCode == ResponseCode.OK_Swing_List ||
                     e.ResponseCode == ResponseCode.OK_Tour_List ||
                     e.ResponseCode == ResponseCode.OK_GetPanorama ||
                     e.ResponseCode == ResponseCode.OK_GetPtzImage ||
                     e.ResponseCode == ResponseCode.OK_GetPtzImageStop ||
                     e.ResponseCode == ResponseCode.OK_ExternalControl ||
                     e.ResponseCode == ResponseCode.OK_GetExternalControlInfo ||
                     e.ResponseCode == ResponseCode.OK_SetPTZPos ||
                     e.ResponseCode == ResponseCode.OK_GetPTZPos ||
                     e.ResponseCode == ResponseCode.OK_GetPtzPositionSpeed ||
                     e.ResponseCode == ResponseCode.OK_SetPtzPositionSpeed ||
                     e.ResponseCode == ResponseCode.OK_GetSetupAuth ||
                     e.ResponseCode == ResponseCode.OK_GetABSSetupAuth ||
                     e.ResponseCode == ResponseCode.OK_RetSetupAuth ||
                     e.ResponseCode == ResponseCode.OK_PowerReset ||
                     e.ResponseCode == ResponseCode.OK_GetTimeZoneInformation ||
                     e.ResponseCode == ResponseCode.OK_GetServerTime ||
                     e.ResponseCode == ResponseCode.OK_GetVideoEncoderList ||
                     e.ResponseCode == ResponseCode.OK_GetEventRule ||
                     e.ResponseCode == ResponseCode.OK_GetAlarmInList ||
                     e.ResponseCode == ResponseCode.OK_GetAlarmOutList)
            {
                // These replies already carry their payload as a byte array. The bytes are copied
                // unchanged into a block of exactly the array length, and timezone and daylight
                // are included.
                byte[] data = e.Data as byte[];
                IntPtr pData = Marshal.AllocHGlobal(data.Length);
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    Marshal.Copy(data, 0, pData, data.Length);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData,
                        _tzone = e.Timezone,
                        _dst = e.Daylight
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }
            else if (e.ResponseCode == ResponseCode.OK_DeviceType)
            {
                // For device type replies only the first server-type object is relayed.
                List<VNP_BASE_UNIT> data = e.Data as List<VNP_BASE_UNIT>;
                ObjectList objList = new ObjectList();
                objList._count = data.Count;
                if (data.Count > 0)
                {
                    // The allocation is at least the VNP_NVR size, because the server entry is
                    // written as a full VNP_NVR. For one object, max(B × 1, N) equals N whenever
                    // the NVR size N exceeds the base size B.
                    objList._objs = Marshal.AllocHGlobal(Math.Max(Marshal.SizeOf(typeof(VNP_BASE_UNIT)) * data.Count, Marshal.SizeOf(typeof(VNP_NVR))));
                }
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ObjectList)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    byte[] byteOfVNPObjStruct = new byte[Marshal.SizeOf(typeof(VNP_BASE_UNIT))];

                    foreach (VNP_BASE_UNIT objStruct in data)
                    {
                        if (objStruct.type == (byte)VNPE_TYPE.VNPE_TYPE_SERVER)
                        {
                            // The server-type object is treated as a VNP_NVR, and the scratch
                            // buffer grows to its marshaled size if needed.
                            VNP_NVR svrStruct = objStruct as VNP_NVR;

                            int nLength = Marshal.SizeOf(svrStruct);

                            if (nLength > byteOfVNPObjStruct.Length)
                            {
                                byteOfVNPObjStruct = new byte[nLength];
                            }
                            
                            ObjectByteArrayConverter.ObjectToByteArray(svrStruct, ref byteOfVNPObjStruct);
                            
                            // The NVR is written at the start of _objs with its full size, not at
                            // a base-unit stride.
                            Marshal.Copy(byteOfVNPObjStruct, 0, (IntPtr)objList._objs.ToInt64(),
                                Marshal.SizeOf(typeof(VNP_NVR)));

                            // _count becomes 1 and the loop stops at the first match, so later
                            // server-type objects are not relayed.
                            objList._count = 1;
                            break;
                        }
                    }

                    Marshal.StructureToPtr(objList, pData, false);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                    Marshal.FreeHGlobal(objList._objs);
                }
            }

            else if (e.ResponseCode == ResponseCode.OK_ObjectInfo_Abnormal ||
                e.ResponseCode == ResponseCode.OK_ObjectInfo_Event ||
                e.ResponseCode == ResponseCode.OK_ObjectInfo_Status ||
                e.ResponseCode == ResponseCode.OK_ObjectInfo_Recording ||
                e.ResponseCode == ResponseCode.OK_Control_List ||
                e.ResponseCode == ResponseCode.Response_RequestMediaList)
            {
                // Object info, control list and media list replies use the same layout and growing
                // scratch buffer as the ObjectList branch in OnEvent.
                List<VNP_BASE_UNIT> data = e.Data as List<VNP_BASE_UNIT>;
                ObjectList objList = new ObjectList();
                objList._count = data.Count;
                if (data.Count > 0)
                {
                    objList._objs = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_BASE_UNIT)) * data.Count);
                }
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ObjectList)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    byte[] byteOfVNPObjStruct = new byte[Marshal.SizeOf(typeof(VNP_BASE_UNIT))];
                    int listIndex = 0;

                    foreach (VNP_BASE_UNIT objStruct in data)
                    {
						// The buffer grows for a larger derived object, while the copy below still
						// takes only the base-unit size to keep the stride.
						int nSize = Marshal.SizeOf(objStruct);
						if (nSize > byteOfVNPObjStruct.Length)
							byteOfVNPObjStruct = new byte[nSize];

                        ObjectByteArrayConverter.ObjectToByteArray(objStruct, ref byteOfVNPObjStruct);
                        Marshal.Copy(byteOfVNPObjStruct, 0, (IntPtr)(objList._objs.ToInt64() + Marshal.SizeOf(typeof(VNP_BASE_UNIT)) * listIndex++),
                            Marshal.SizeOf(typeof(VNP_BASE_UNIT)));
                    }

                    Marshal.StructureToPtr(objList, pData, false);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                    Marshal.FreeHGlobal(objList._objs);
                }
            }
            else if (e.ResponseCode == ResponseCode.Response_Overlap_Track)
            {
                // The overlap track reply is serialized to bytes and copied into a block sized by
                // VNP_OVERLAP_TRACK.
                VNP_OVERLAP_TRACK overlap_info = e.Data as VNP_OVERLAP_TRACK;
                IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VNP_OVERLAP_TRACK)));
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    byte[] byteOfVNPObjStruct = new byte[Marshal.SizeOf(typeof(VNP_OVERLAP_TRACK))];

                    ObjectByteArrayConverter.ObjectToByteArray(overlap_info, ref byteOfVNPObjStruct);
                    Marshal.Copy(byteOfVNPObjStruct, 0, pData, byteOfVNPObjStruct.Length);

                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description,
                        _data = pData
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                    Marshal.FreeHGlobal(pData);
                }
            }
            else
            {
                // Any other code is delivered as a header only: _data keeps its default, and no
                // timezone or daylight values are set.
                IntPtr pAD = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ResponseParams)));
                try
                {
                    ResponseParams responseParams = new ResponseParams
                    {
                        _serverGroupID = serverGroupID,
                        _seq = e.Seq,
                        _responseCode = e.ResponseCode,
                        _desc = e.Description
                    };

                    Marshal.StructureToPtr(responseParams, pAD, false);

                    Response(pAD);
                }
                catch (Exception ex)
                {
                    SolralixDebug.WriteLine(ex.ToString(), "[IDataManAccessImpl.OnResponse]");
                }
                finally
                {
                    Marshal.FreeHGlobal(pAD);
                }
            }
        }
        #endregion

        #endregion
    }
}
