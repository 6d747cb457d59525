/*
 * Turns access-control server events into monitoring-screen entries for the main integrated
 * monitoring form. The door and input handlers first refresh the event settings if the shared
 * change flags are set. They then drop any status code whose event is not in use. For events that
 * pass, they may open camera popups. Door events are put on the shared event, alarm and data
 * queues. Each input event gets its own worker thread and is put on the data queue. The worker
 * methods build a DeviceEventData, play the alarm sound, add it to the normal or alarm grid, and
 * for doors also update the plan view. LivePopupShow and PlayBackPopupShow keep at most ten video
 * popups each, tracked in lists held by the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Data;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Functions.View;
using Jalrevio.Forms;
using Jalrevio.Functions;

using Control = System.Windows.Forms.Control;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring {
    /// <summary>

    /// 통합감시 메인 폼

    /// </summary>

    public sealed partial class IntegratedMonitoringForm : BaseChildForm {

        #region [메소드]

        #region [Cardholder Event]

        /// <summary>
        /// Worker for one cardholder event, run with a CardEventArgs as its argument. Any other
        /// argument type throws InvalidCastException at the log line, before the real cast below.
        /// It looks up reader and cardholder data in the application caches, fills in a missing
        /// photo, and adds the result to the normal or alarm grid.
        /// </summary>
        private void CardholderEventThread(object parameter)
        {
            // Logs the start time (with milliseconds) next to the event's own time, so delays
            // between the event and its handling can be read off the console.
            Console.WriteLine("{0} {1} CardHolderEvent - CardholderEventThread START", DateTime.Now.ToString("hh:mm ss fff"), ((CardEventArgs)parameter).Time.ToString("hh:mm ss"));

            System.Threading.Thread.Sleep(1);

            // Parameter -> CardEventArgs 형변환

            CardEventArgs arg = (CardEventArgs)parameter;


            // The media flag is "0" for a still image and "1" for a moving picture. It stays empty
            // when neither is set. If both are set, the still image wins because it is tested
            // first.
            string moving = "";

            if (arg.StillImg)
            {
                moving = "0";
            }
            else if (arg.MovingPic)
            {
                moving = "1";
            }


            // The device type is read once. It drives both the equipment remap and the choice of
            // DeviceEventData constructor below.
            DoorInfo di = new DoorInfo();
            string deviceType = di.getDeviceType(arg.Site, arg.Loop, arg.Device);

            // For C15 and C37 devices, equipment 5 becomes 1 and 6 becomes 2, and all other
            // numbers are kept. The remap happens before the reader lookup and the DeviceData
            // built below, so both see the new value. For example, equipment 6 on a C37 is looked
            // up as reader 2.
            if ((deviceType == "C15") || (deviceType == "C37"))
            {
                if (arg.Equipment == 5) { 
                    arg.Equipment = 1; 
                }
                else if (arg.Equipment == 6) { 
                    arg.Equipment = 2; 
                }
            }

            DeviceEventData deviceEventData;
            // Only C10 and C11 devices pass the device type into DeviceEventData. All other types
            // use the constructor without it.
            if ((deviceType == "C10") || (deviceType == "C11"))
            {
                deviceEventData = new DeviceEventData(arg.Time,
                                                                arg.Status,
                                                                arg.StatusCode,
                                                                moving,
                                                                SysVariable.ApplicationDatas.ReaderAppData.GetValue(arg.Site, arg.Loop, arg.Device, System.Convert.ToInt32(arg.Equipment)),
                                                                SysVariable.ApplicationDatas.CardholderAppData.GetValue(arg.CardId),
                                                                deviceType);
            }
            else { 
              deviceEventData = new DeviceEventData(arg.Time,
                                                            arg.Status,
                                                            arg.StatusCode,
                                                            moving,
                                                            SysVariable.ApplicationDatas.ReaderAppData.GetValue(arg.Site, arg.Loop, arg.Device, System.Convert.ToInt32(arg.Equipment)),
                                                            SysVariable.ApplicationDatas.CardholderAppData.GetValue(arg.CardId));
            }

            // A cardholder with no cached photo gets one loaded by card id and converted from
            // bytes. It is stored on the CardholderData object that the event data holds.
            if (deviceEventData.CardholderData.CardholderPhoto == null)
            {
                CardHolderInfo chi = new CardHolderInfo();
                 Image image = Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(chi.GetCardHolderPhoto(arg.CardId));
                 deviceEventData.CardholderData.CardholderPhoto = image;
            }

            // 장비 값 설정
            deviceEventData.deviceData = new DeviceData(arg.Site,
                                                        arg.Loop,
                                                        arg.Device,
                                                        arg.Equipment,
                                                        arg.StillImg,
                                                        arg.MovingPic,
                                                        'R');
            // 정상이벤트면..
            if (arg.ErrorLevel == EventErrorLevel.Info)
            {
                // 일반 이벤트에 추가
                InsertNormalEventGrid(deviceEventData);
                Console.WriteLine("{0} {1} CardHolderEvent - CardholderEventThread - 정상", DateTime.Now.ToString("hh:mm ss fff"), arg.Time.ToString("hh:mm ss"));
            }
            else if (arg.ErrorLevel == EventErrorLevel.Alarm) // 장애 이벤트면..
            {
                // 경보 이벤트 추가                
                InsertAlarmEventGrid(deviceEventData);
                Console.WriteLine("{0} {1} CardHolderEvent - CardholderEventThread - 경보", DateTime.Now.ToString("hh:mm ss fff"), arg.Time.ToString("hh:mm ss"));
            }

            // Processes any window messages waiting on the thread that runs this method before it
            // returns.
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region [이벤트 연동 라이브영상 선택창 출력]


        /// <summary>


        ///   <para>이벤트연동되어 있는 카메라중 라이브팝업창이 띄워져 있는경우</para>

        ///   <para>해당 라이브팝업창의 타이틀바 텍스트를 해당이벤트설명부분을 추가된 문자열로 변경</para>

        ///   <para>해당 라이브팝업창이 숨겨져 있더라도 해당창을 팝업시킴</para>

        /// </summary>

        private void EventLiveDisplay(string EventStatus, char DeviceTypeCode, int SiteID, int LoopID, int DeviceID, int ItemIDX)
        {
            // Fetches the cameras linked to one device item. Each row gives DVRID, CAMERAID,
            // CAMERANAME and an optional ICON image.
            DataTable r = new RecordView().CameraList(DeviceTypeCode, SiteID, LoopID, DeviceID, ItemIDX);

            foreach (DataRow rw in r.Rows)
            {

                // Rows whose DVR has no entry in the connection manager are skipped, so no popup
                // is shown for them.
                if (SysVariable.DVRConnectionManager._Connections.ContainsKey(Func.ConvInt(rw["DVRID"])))
                {
                    int DVRID = Func.ConvInt(rw["DVRID"]);
                    int CAMERAID = Func.ConvInt(rw["CAMERAID"]);

                    // Popups are matched by the key "DVRID|CAMERAID" among the forms this form
                    // owns. For example, DVR 3 and camera 12 give "3|12". The new popup below gets
                    // the same key in its Tag, so a later event for that camera finds it again.
                    Form frm = Func.FindModalessForm(OwnedForms, "TestLiveView", DVRID + "|" + CAMERAID);

                    // A popup that is already open is not duplicated. Its title becomes "camera
                    // name - event status" and it is restored from a minimized or maximized state.
                    if (frm != null) { // 기존 팝업창이 있을경우 타이틀변경 팝업
                        frm.Text = (Func.ConvStr((rw["CAMERANAME"])) + " - " + EventStatus);
                        frm.WindowState = FormWindowState.Normal;
                    }
                    else { // 기존 팝업창이 없을경우 라이브팝업창 OPEN
                        TestLiveView popup = new TestLiveView(DVRID, CAMERAID);
                        // The camera icon goes through a 16x16 ImageList, so the window icon is
                        // built from a bitmap of that size.
                        ImageList iml = new ImageList();
                        iml.ImageSize = new Size(16, 16);
                        try {
                            if (rw["ICON"] != DBNull.Value) {
                                iml.Images.Add((Bitmap)Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(rw["ICON"]));
                            }
                            else {
                                iml.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png"));
                            }
                        }
                        catch { iml.Images.Add(SysResource.GetBitmapByName("mn_regcamera.png")); }

                        popup.Icon = Icon.FromHandle(((Bitmap)iml.Images[0]).GetHicon());
                        popup.Tag = DVRID + "|" + CAMERAID;
                        popup.Text = (Func.ConvStr((rw["CAMERANAME"])) + " - " + EventStatus);
                        // Showing the popup with this form as owner puts it in OwnedForms, which
                        // is where the lookup above searches.
                        popup.Show(this);
                    }

                }
            }
        }
        #endregion


        /// <summary>
        /// 마일스톤 라이브 팝업창 Open, (Max 10개)
        /// </summary>
        /// <param name="cameraObjectId"></param>
        /// <param name="dvrId"></param>
        /// <param name="cameraName"></param>
        /// <param name="eventStatus"></param>
        /// <param name="isPtz"></param>
        private void LivePopupShow(string cameraObjectId, int dvrId, string cameraName, string eventStatus, bool isPtz)
        {
            // Opens or refreshes a live-video popup for one camera. The list holds the object ids
            // of the cameras whose popups were opened, in the order they were first opened. An id
            // already in the list is requested again without changing the list. A new id is
            // appended, and when the list already holds 10 ids the oldest popup is closed first.
            // For example, with 10 ids and a new camera X, list[0] is closed and removed and X is
            // added, so the count stays 10.
            Common.AccessControlClient.MgmtClient mcMcClient = new Common.AccessControlClient.MgmtClient();
            int rst = 0;

            bool listFind = false;

            // In the full-list branch the oldest entry is evicted only when the camera is not
            // already listed. Re-opening a listed camera never evicts anything.
            if (_mileStoneIpCameraLivePopList.Count >= 10)
            {
                int listCnt = _mileStoneIpCameraLivePopList.Count;
                listFind = false;
                for (int i = 0; i < listCnt; i++)
                {
                    if (_mileStoneIpCameraLivePopList[i] == cameraObjectId)
                    {
                        rst = mcMcClient.RequestLiveVideo(dvrId, cameraObjectId, cameraName + " - " + eventStatus, isPtz);
                        // A result of -1 shows a localized "camera not connected" warning. The
                        // list is still updated afterwards, so a failed request still takes up a
                        // slot.
                        if (rst == -1)
                        {
                            StarMessage command = SysVariable.Localizer.GetLocalizableMessage("Wrn_MilestoneCamera_NotConnect");
                            StarMessageBox.Show(command);
                        }

                        // Each request is followed by a 300 ms blocking pause on the calling
                        // thread.
                        Thread.Sleep(300);
                        listFind = true;
                        break;
                    }
                }

                if (!listFind)
                {
                    // Index 0 is the oldest opened id. Its popup is closed through the client
                    // before the entry is removed, so the list and the open windows stay in step.
                    mcMcClient.RequestCloseCameraLiveForm(Func.ConvStr(_mileStoneIpCameraLivePopList[0]));
                    _mileStoneIpCameraLivePopList.RemoveAt(0);

                    rst = mcMcClient.RequestLiveVideo(dvrId, cameraObjectId, cameraName + " - " + eventStatus, isPtz);
                    if (rst == -1)
                    {
                        StarMessage command = SysVariable.Localizer.GetLocalizableMessage("Wrn_MilestoneCamera_NotConnect");
                        StarMessageBox.Show(command);
                    }
                    Thread.Sleep(300);
                    _mileStoneIpCameraLivePopList.Add(cameraObjectId);
                }
            }
            else
            {
                // Below 10 entries nothing is closed. A new id is simply requested and appended.
                int listCnt = _mileStoneIpCameraLivePopList.Count;
                listFind = false;
                for (int i = 0; i < listCnt; i++)
                {
                    if (_mileStoneIpCameraLivePopList[i] == cameraObjectId)
                    {
                        rst = mcMcClient.RequestLiveVideo(dvrId, cameraObjectId, cameraName + " - " + eventStatus, isPtz);
                        if (rst == -1)
                        {
                            StarMessage command = SysVariable.Localizer.GetLocalizableMessage("Wrn_MilestoneCamera_NotConnect");
                            StarMessageBox.Show(command);
                        }

                        Thread.Sleep(300);
                        listFind = true;
                        break;
                    }
                }

                if (!listFind)
                {
                    rst = mcMcClient.RequestLiveVideo(dvrId, cameraObjectId, cameraName + " - " + eventStatus, isPtz);
                    if (rst == -1)
                    {
                        StarMessage command = SysVariable.Localizer.GetLocalizableMessage("Wrn_MilestoneCamera_NotConnect");
                        StarMessageBox.Show(command);
                    }

                    Thread.Sleep(300);
                    _mileStoneIpCameraLivePopList.Add(cameraObjectId);
                }
            }
        }

        /// <summary>
        /// 마일스톤 재생 팝업창 Open, (Max 10개)
        /// </summary>
        /// <param name="cameraObjectId"></param>
        /// <param name="dvrId"></param>
        /// <param name="cameraName"></param>
        /// <param name="eventText"></param>
        /// <param name="eventTime"></param>
        private void PlayBackPopupShow(string cameraObjectId, int dvrId, string cameraName, string eventText, DateTime eventTime)
        {
            // Works like LivePopupShow, but for playback popups kept in their own list of at most
            // 10 ids. Playback starts at eventTime. The title is "camera name - event text(time)",
            // with the time converted through Func.ConvStr.
            Common.AccessControlClient.MgmtClient mcMcClient = new Common.AccessControlClient.MgmtClient();
            int rst = 0;

            bool listFind = false;

            // With 10 or more ids and a camera that is not yet listed, the oldest playback popup
            // is closed and removed before the new one is requested.
            if (_mileStoneIpCameraPlayBackPopList.Count >= 10)
            {
                int listCnt = _mileStoneIpCameraPlayBackPopList.Count;
                listFind = false;
                for (int i = 0; i < listCnt; i++)
                {
                    if (_mileStoneIpCameraPlayBackPopList[i] == cameraObjectId)
                    {
                        rst = mcMcClient.RequestPlaybackVideo(dvrId, cameraObjectId, eventTime, cameraName + " - " + eventText + "(" + Func.ConvStr(eventTime) + ")");
                        // A -1 result only triggers the warning. The id is still added to the list
                        // when it was new.
                        if (rst == -1)
                        {
                            StarMessage command = SysVariable.Localizer.GetLocalizableMessage("Wrn_MilestoneCamera_NotConnect");
                            StarMessageBox.Show(command);
                        }

                        Thread.Sleep(300);
                        listFind = true;
                        break;
                    }
                }

                if (!listFind)
                {
                    // Index 0 holds the earliest opened id. A re-requested id keeps its original
                    // position, so it can still be evicted first.
                    mcMcClient.RequestCloseCameraPlaybackForm(Func.ConvStr(_mileStoneIpCameraPlayBackPopList[0]));
                    _mileStoneIpCameraPlayBackPopList.RemoveAt(0);

                    rst = mcMcClient.RequestPlaybackVideo(dvrId, cameraObjectId, eventTime, cameraName + " - " + eventText + "(" + Func.ConvStr(eventTime) + ")");
                    if (rst == -1)
                    {
                        StarMessage command = SysVariable.Localizer.GetLocalizableMessage("Wrn_MilestoneCamera_NotConnect");
                        StarMessageBox.Show(command);
                    }

                    Thread.Sleep(300);
                    _mileStoneIpCameraPlayBackPopList.Add(cameraObjectId);
                }
            }
            else
            {
                int listCnt = _mileStoneIpCameraPlayBackPopList.Count;
                listFind = false;
                for (int i = 0; i < listCnt; i++)
                {
                    if (_mileStoneIpCameraPlayBackPopList[i] == cameraObjectId)
                    {
                        rst = mcMcClient.RequestPlaybackVideo(dvrId, cameraObjectId, eventTime, cameraName + " - " + eventText + "(" + Func.ConvStr(eventTime) + ")");
                        if (rst == -1)
                        {
                            StarMessage command = SysVariable.Localizer.GetLocalizableMessage("Wrn_MilestoneCamera_NotConnect");
                            StarMessageBox.Show(command);
                        }

                        Thread.Sleep(300);
                        listFind = true;
                        break;
                    }
                }

                if (!listFind)
                {
                    rst = mcMcClient.RequestPlaybackVideo(dvrId, cameraObjectId, eventTime, cameraName + " - " + eventText + "(" + Func.ConvStr(eventTime) + ")");
                    if (rst == -1)
                    {
                        StarMessage command = SysVariable.Localizer.GetLocalizableMessage("Wrn_MilestoneCamera_NotConnect");
                        StarMessageBox.Show(command);
                    }

                    Thread.Sleep(300);
                    _mileStoneIpCameraPlayBackPopList.Add(cameraObjectId);
                }
            }
        }

        #region [출입문 이벤트 Connection Manager 이벤트 처리 ]
        /// <summary>
        /// Handles a door event from the server connection manager. It refreshes settings when
        /// flagged, filters by whether the status code is in use, and may open event-linked live
        /// popups. It then queues the event. This handler does not start DoorEventThread itself; it
        /// only enqueues.
        /// </summary>
        private void ServerConnectionManager_DoorEvent(InputEventArgs e) {
            Console.WriteLine("{0} {1} DoorEvent START", DateTime.Now.ToString("hh:mm ss fff"), e.Time.ToString("hh:mm ss"));

            // The shared change flags are cleared after the refresh, so one refresh serves all
            // later events until the flag is set again. In this handler a display change refreshes
            // only _devEventManager, while the input handler also refreshes _devEventViewManager.
            if (SysVariable.SystemEventDisplayChange) {
                _devEventManager.Refresh();
                SysVariable.SystemEventDisplayChange = false;
            }

            if (SysVariable.SystemEventAlarmChange) {
                _devEventManager.Refresh();
                SysVariable.SystemEventAlarmChange = false;
            }

            // Events whose status code is not in use are dropped entirely: no popup is shown and
            // nothing is queued.
            if (_devEventManager.GetEventIsInUse(e.StatusCode)) {
                // 자동라이브팝업 처리
                if (_devEventViewManager.GetEventLiveViewIsInUse(e.StatusCode) == true)
                {
                    String eStatus = string.Empty;
                    try
                    {
                        // If the event-name lookup throws, eStatus stays empty and the popup title
                        // is just the camera name followed by " - ".
                        eStatus = SysVariable.ApplicationDatas.EventNameAppData.GetValue(e.StatusCode) + "(" + e.Time.ToString() + ")";
                    }
                    catch
                    {}

                     // The equipment number is mapped to the item index used to find linked
                     // cameras: 2 gives 4, 3 gives 9, 4 gives 11, and anything else gives 2. The
                     // C34/C51 rule below overrides part of this.
                     int eventItemindex = 2; // 기본 장비인덱스2 = 본체
                     if (e.Equipment == 2)
                     {
                         eventItemindex = 4; // 본체 테이블 5,6
                     }
                     else if (e.Equipment == 3)
                     {
                         eventItemindex = 9; // 본체2
                     }
                     else if (e.Equipment == 4)
                     {
                         eventItemindex = 11; // 본체4(추가된장비)
                     }

                     string deviceType = new DoorInfo().getDeviceType(e.Site, e.Loop, e.Device);

                     // For C34 or C51 devices whose door type is "3", equipment 2 maps to 9 and
                     // equipment 3 maps to 11. For example, equipment 2 on such a door gives index
                     // 9 instead of 4. Equipment 4 keeps 11.
                     if ((deviceType == "C34") || (deviceType == "C51"))
                     {
                         string doortype = new DoorInfo().getDoorype(e.Site, e.Loop, e.Device);
                         if (doortype == "3") 
                         {
                             if (e.Equipment == 2)
                             {
                                 eventItemindex = 9; // 본체1
                             }
                             else if (e.Equipment == 3)
                             {
                                 eventItemindex = 11; // 본체2
                             }
                         }
                     }

                    if (SysEnv.Application.IsLicenseVideo) { 
                        // 이벤트연동 라이브화면
                        EventLiveDisplay(eStatus, _eventDeviceType.ContainsKey(e.StatusCode) ? _eventDeviceType[e.StatusCode]:'I', e.Site, e.Loop, e.Device, eventItemindex);
                    }
                }

                // Queueing 처리
                InputEventArgs arg = e;


                // 정상 Queue의 경우

                if (arg.ErrorLevel == EventErrorLevel.Info)
                {
                    // Info events go to the event queue and Alarm events to the alarm queue. Any
                    // other level goes to neither, but still reaches the data queue below.
                    // Monitor.Enter with Exit in finally releases the lock even if Enqueue throws.
                    Monitor.Enter(m_objEventQueue);
                    try
                    {
                        // arg is the same object as e, so setting Type to "D" marks the caller's
                        // event object as a door event.
                        arg.Type = "D";
                        m_objEventQueue.Enqueue(arg);
                    }
                    finally
                    {
                        Monitor.Exit(m_objEventQueue);
                    }
                }
                else if (arg.ErrorLevel == EventErrorLevel.Alarm) // 알람 Queue
                {
                    Monitor.Enter(m_objAlarmQueue);
                    try
                    {
                        arg.Type = "D";
                        m_objAlarmQueue.Enqueue(arg);
                    }
                    finally
                    {
                        Monitor.Exit(m_objAlarmQueue);
                    }
                }

                // Every in-use door event is also put on the data queue, whatever its level. An
                // Info event therefore ends up on two queues.
                Monitor.Enter(m_objDataQueue);
                try
                {
                    arg.Type = "D";
                    m_objDataQueue.Enqueue(arg);
                }
                finally
                {
                    Monitor.Exit(m_objDataQueue);

                }
            }

        }
        #endregion

        #region [출입문 이벤트 Thread 처리]


        /// <summary>
        /// Worker for one door event. It builds DeviceEventData from the cached reader data (no
        /// cardholder), plays the alarm sound, adds the entry to a grid, and updates the plan view.
        /// Levels other than Info and Alarm still play the sound but touch neither the grid nor the
        /// plan.
        /// </summary>
        private void DoorEventThread(object parameter) {
            System.Threading.Thread.Sleep(1);

            // Parameter -> InputEventArgs 형변환
            InputEventArgs arg = (InputEventArgs)parameter;

            // Same media flag as for cardholder events: "0" for a still image, "1" for a moving
            // picture, and still wins if both are set.
            string moving = "";

            if (arg.StillImg)
            {
                moving = "0";
            }
            else if (arg.MovingPic)
            {
                moving = "1";
            }


            DeviceEventData deviceEventData = new DeviceEventData(arg.Time,
                                                                        arg.Status,
                                                                        arg.StatusCode,
                                                                        moving,
                                                                        SysVariable.ApplicationDatas.ReaderAppData.GetValue(arg.Site, arg.Loop, arg.Device, arg.Equipment));

            // For status codes AFDO, AODO and AODC, the door name from GridComboDAL replaces the
            // reader-based display and the equipment name is cleared.
            if (arg.StatusCode.Equals("AFDO") || arg.StatusCode.Equals("AODO") || arg.StatusCode.Equals("AODC"))
            {
                deviceEventData.DoorName = new GridComboDAL().getDoorName(arg.Site,arg.Loop, arg.Device,  arg.Equipment);
                deviceEventData.EquipmentName = string.Empty;                
                
            }
            // 장비 값 설정
            if (SysVariable.APP_VERSION == 'P')
            {
                deviceEventData.deviceData = new DeviceData(arg.Site,
                                                            arg.Loop,
                                                            arg.Device,
                                                            arg.Equipment,
                                                            arg.StillImg,
                                                            arg.MovingPic);
            }
            else
            {
                deviceEventData.deviceData = new DeviceData(arg.Site,
                                                            arg.Loop,
                                                            arg.Device,
                                                            arg.Equipment,
                                                            arg.StillImg,
                                                            arg.MovingPic);
            }

            // 알람 처리
            _alarmSoundManager.PlayAlarm(arg.StatusCode);

            // 정상이벤트면..
            if (arg.ErrorLevel == EventErrorLevel.Info)
            {
                // 일반 이벤트에 추가

                InsertNormalEventGrid(deviceEventData);
            }
            else if (arg.ErrorLevel == EventErrorLevel.Alarm) // 장애 이벤트면..
            {
                // 경보 이벤트 추가
                InsertAlarmEventGrid(deviceEventData);
            }
            // The door id is looked up from the same site, loop, device and equipment. It is
            // passed to ShowPlan together with the plan's device index.
            int DoorID = new GridComboDAL().getDoorID(arg.Site, arg.Loop, arg.Device, arg.Equipment);

            // 경보 여부에 따라 Blink 발생
            // 정상
            if (arg.ErrorLevel == EventErrorLevel.Info)
            {
                // ShowPlan gets device type 'D' and a blink flag that is false here, for Info, and
                // true in the Alarm branch below.
                ShowPlan(arg.Loop, arg.Device, _planAppData.getDeviceIDX(arg.Site, arg.Loop, arg.Device), 'D', DoorID, false); // 트리 Device를 선택한다
            }
            else if (arg.ErrorLevel == EventErrorLevel.Alarm)
            {
                // DO - 도어상태변경 , DC - 도어개방된 시간경과
                // 경보 Blink 발생
                ShowPlan(arg.Loop, arg.Device, _planAppData.getDeviceIDX(arg.Site, arg.Loop, arg.Device), 'D', DoorID, true); // 트리 Device를 선택한다
            }
        }
        #endregion

        #region [입력신호 이벤트 Connection Manager 이벤트 처리]


        /// <summary>
        /// Handles an input-signal event. For in-use status codes it starts a separate
        /// InputEventThread per event. Alarms run at Highest priority and other levels at
        /// AboveNormal. Unlike door events, input events go only to the data queue, not the event
        /// or alarm queues.
        /// </summary>
        private void ServerConnectionManager_InputEvent(InputEventArgs e) {
            Console.WriteLine("{0} {1} InputEvent START", DateTime.Now.ToString("hh:mm ss fff"), e.Time.ToString("hh:mm ss"));

            // Here a display change refreshes both the event manager and the view manager before
            // the flag is cleared.
            if (SysVariable.SystemEventDisplayChange) {
                _devEventManager.Refresh();
                _devEventViewManager.Refresh();
                SysVariable.SystemEventDisplayChange = false;
            }

            if (SysVariable.SystemEventAlarmChange) {
                _devEventManager.Refresh();
                SysVariable.SystemEventAlarmChange = false;
            }

            if (_devEventManager.GetEventIsInUse(e.StatusCode)) {
                // 이벤트 처리(Thread방식)

                Thread thread = new Thread(new ParameterizedThreadStart(InputEventThread));
                thread.Priority = (e.ErrorLevel == EventErrorLevel.Alarm ? ThreadPriority.Highest : ThreadPriority.AboveNormal);
                // The thread gets the same InputEventArgs object that is put on the data queue
                // below.
                thread.Start(e);

                // 자동라이브팝업 처리
                if ((SysVariable.APP_VERSION == 'P') && (SysEnv.Application.IsLicenseVideo == true) && (_devEventViewManager.GetEventLiveViewIsInUse(e.StatusCode) == true))
                {
                    String eStatus = string.Empty;
                    try
                    {
                        // The name is looked up by e.Status here, while the door handler uses
                        // e.StatusCode. A failed lookup leaves eStatus empty.
                        eStatus = SysVariable.ApplicationDatas.EventNameAppData.GetValue(e.Status) + "(" + e.Time.ToString() + ")";
                    }
                    catch
                    { }

                    // The equipment number is passed straight through as the camera item index,
                    // with no mapping as in the door handler. When the status code is not in
                    // _eventDeviceType, 'X' is used.
                    EventLiveDisplay(eStatus, _eventDeviceType.ContainsKey(e.StatusCode) ? _eventDeviceType[e.StatusCode]:'X', e.Site, e.Loop, e.Device, e.Equipment);
                }

                // 로그 Queue 처리


                Monitor.Enter(m_objDataQueue);
                try
                {
                    // Type "I" marks the queued object as an input event, as opposed to "D" for
                    // doors.
                    e.Type = "I";
                    m_objDataQueue.Enqueue(e);
                }
                finally
                {
                    Monitor.Exit(m_objDataQueue);

                }


            }
        }

        #endregion

        #region [입력신호 이벤트 Thread 처리]


        /// <summary>
        /// Worker for one input event. For AISO and AISR it reads the input's normal-event setting
        /// and input type to choose the status text. It may also open the automatic fire alarm
        /// form. It then plays the alarm sound and adds the event to the normal or alarm grid.
        /// </summary>
        private void InputEventThread(object parameter) {
            System.Threading.Thread.Sleep(1);

            // Parameter -> InputEventArgs 형변환
            InputEventArgs arg = (InputEventArgs)parameter;

            string moving = "";

            if (arg.StillImg)
            {
                moving = "0";
            }
            else if (arg.MovingPic)
            {
                moving = "1";
            }


            DataTable dataTable;
            // NormalEventResult stays "0" unless a row says otherwise. If the query returns
            // several rows, the last row's NORMAL_EVENT value is kept.
            string NormalEventResult = "0";


            if (arg.StatusCode == "AISO" || arg.StatusCode == "AISR")
            {
                dataTable = new NormalEvent().getNORMALEVENT_CNT(arg.Site, arg.Loop, arg.Device, arg.Equipment);

                foreach (DataRow reader in dataTable.Rows)
                {
                    NormalEventResult = reader["NORMAL_EVENT"].ToString(); // 일반이벤트 처리 유무
                }
            }


            // The cached input data, not the reader data, supplies the display names for input
            // events.
            DeviceEventData deviceEventData = new DeviceEventData(arg.Time,
                                                                        arg.Status,
                                                                        arg.StatusCode,
                                                                        moving,
                                                                        SysVariable.ApplicationDatas.InputAppData.GetValue(arg.Site, arg.Loop, arg.Device, arg.Equipment));
            String getInputType;
            if (arg.StatusCode.Equals("AISO") || arg.StatusCode.Equals("AISR"))
            {
                deviceEventData.DoorName = new GridComboDAL().getDoorName_InputEvt(arg.Site, arg.Loop, arg.Device, arg.Equipment);

                // Input type "2" is handled as an exit button, "1" as a door contact, and "4" as a
                // fire input, as the branches below show. Any other type keeps the default status
                // text.
                getInputType = new GridComboDAL().getInputType(arg.Site, arg.Device, arg.Loop, arg.Equipment);

                if (getInputType.Equals("2"))
                {
                    if (arg.StatusCode.Equals("AISO")) // 출구 버튼신호 입력
                    {
                        deviceEventData.StatusText = SysVariable.Localizer.GetLocalizedForm("Cmn_ExitButtonActive");
                    }
                    else if (arg.StatusCode.Equals("AISR")) // 출구 버튼신호 복귀
                    {
                        // An exit-button release (AISR) ends the worker here. No sound is played
                        // and no grid row is added; only the button press is shown.
                        deviceEventData.StatusText = SysVariable.Localizer.GetLocalizedForm("Cmn_ExitButtonInActive");
                        return;
                    }
                }
                else if (getInputType.Equals("1"))
                {
                    if (arg.StatusCode.Equals("AISO")) // 출입문 접점 열림
                    {
                        deviceEventData.StatusText = SysVariable.Localizer.GetLocalizedForm("Cmn_DoorContactOpen");
                    }
                    else if (arg.StatusCode.Equals("AISR")) // 출입문 접점 닫힘
                    {
                        deviceEventData.StatusText = SysVariable.Localizer.GetLocalizedForm("Cmn_DoorContactClose");
                    }
                }
                else if (getInputType.Equals("4") && arg.StatusCode.Equals("AISO")) // 화재 입력: 화재그룹 출입문 자동 개방
                {
                    object[] fireInput = { arg.Site, arg.Loop, arg.Device, arg.Equipment };
                    // The fire-alarm form is created through BeginInvoke on the main frame, so it
                    // is built on the UI thread and this worker does not wait for it. The form
                    // gets site, loop, device and equipment as its arguments. Only AISO on a type
                    // "4" input triggers it.
                    Launcher.MainFrame.BeginInvoke(new MethodInvoker(delegate
                    {
                        Launcher.MainFrame.CreateForm(new MenuExecutionData("Task_OutputMonitoring", "Menu_AutoFireAlram",
                            typeof(Jalrevio.Enterprise.Monitoring.OutputMonitoring.AutoFireAlramForm).FullName, FormDisplayType.NoSingleInstance, fireInput));
                    }));
                }
            }

            // 접점불량 발견! 이경우 StatusText에 처리할수 있는방법이 없음.
            String getDCInputSource;
            // For AIDC the status text stays as it is. The door name is set only when the input is
            // type "1" or "2".
            if (arg.StatusCode.Equals("AIDC"))
            {
                getDCInputSource = new GridComboDAL().getInputType(arg.Site, arg.Device, arg.Loop, arg.Equipment);
                
                if (getDCInputSource.Equals("1") || getDCInputSource.Equals("2")) { // 도어 출입문 도어일경우 출구버튼 or 출입문 접점
                deviceEventData.DoorName = new GridComboDAL().getDoorName_InputEvt(arg.Site, arg.Loop, arg.Device, arg.Equipment);
                }
            }


            
            // 장비 값 설정
            deviceEventData.deviceData = new DeviceData(arg.Site,
                                                        arg.Loop,
                                                        arg.Device,
                                                        arg.Equipment,
                                                        arg.StillImg,
                                                        arg.MovingPic,'I');
            // 알람 처리
            _alarmSoundManager.PlayAlarm(arg.StatusCode);

            // 정상이벤트이거나 일반이벤트 처리로 설정된 경우
            if (arg.ErrorLevel == EventErrorLevel.Info || NormalEventResult != "0")
            {
                InsertNormalEventGrid(deviceEventData); // 일반이벤트 Grid 에 추가

            }
            else if (arg.ErrorLevel == EventErrorLevel.Alarm) // 장애 이벤트면..
            {
                InsertAlarmEventGrid(deviceEventData); // 알람이벤트에 Grid 추가

            }

            System.Windows.Forms.Application.DoEvents();
        }
        #endregion
        #endregion



        #region [클래스]
        /// <summary>

        /// 상태 텍스트 설정 구조체

        /// </summary>

        private struct StatusArgs {
            /// <summary>
            /// Value type holding status-text arguments. Each constructor fills one group of fields
            /// and sets the rest to zero or empty. Only Input can change after construction. A
            /// struct constructor must assign every field, which is why each constructor lists all
            /// eleven.
            /// </summary>
            private readonly string _actionToolKey;
            private readonly string _acktext;
            private readonly int _site;
            private readonly int _loop;
            private readonly int _device;
            private readonly string _devtype;
            private readonly int _inoutno;
            private readonly int _icngroupid;
            private readonly string _status;
            private string _input;
            private readonly string _output;

            /// <summary>
            /// Action-only form: carries a tool key and acknowledgement text, with all device
            /// fields zero or empty.
            /// </summary>
            public StatusArgs(string actionToolKey, string acktext) {
                _actionToolKey = actionToolKey;
                _acktext = acktext;
                _site = 0;
                _loop = 0;
                _device = 0;
                _devtype = string.Empty;   //장애발생시점에  DB에 저장한  디바이스 단말타입
                _inoutno = 0;
                _icngroupid = 0;
                _status = string.Empty;
                _input = string.Empty;
                _output = string.Empty;
            }

            /// <summary>
            /// Device form, carrying the device type stored with a fault, an in/out number and an
            /// icon group id. Status, input and output stay empty.
            /// </summary>
            public StatusArgs(int site, int loop, int device, string devtype, int inoutno, int icngroupid) {
                _site = site;
                _loop = loop;
                _device = device;
                _devtype = devtype;   //장애발생시점에  DB에 저장한  디바이스 단말타입
                _inoutno = inoutno;
                _icngroupid = icngroupid;
                _status = string.Empty;
                _input = string.Empty;
                _output = string.Empty;
                _actionToolKey = string.Empty;
                _acktext = string.Empty;
            }

            /// <summary>
            /// Status form with site, loop, device and the status, input and output texts. Device
            /// type, in/out number and icon group are zero or empty.
            /// </summary>
            public StatusArgs(int site, int loop, int device, string status, string input, string output) {
                _site = site;
                _loop = loop;
                _device = device;
                _devtype = string.Empty;   //장애발생시점에  DB에 저장한  단말타입
                _inoutno = 0;
                _icngroupid = 0;
                _status = status;
                _input = input;
                _output = output;
                _actionToolKey = string.Empty;
                _acktext = string.Empty;
            }

            public string ActionToolKey {
                get { return _actionToolKey; }
            }
            public string Acktext {
                get { return _acktext; }
            }
            public int Site {
                get { return _site; }
            }
            public int Loop {
                get { return _loop; }
            }
            public int Device {
                get { return _device; }
            }
            public string Devtype {
                get { return _devtype; }
            }
            public int Inoutno {
                get { return _inoutno; }
            }
            public int Icngroupid {
                get { return _icngroupid; }
            }

            public string Status {
                get { return _status; }
            }

            public string Input {
                get { return _input; }
                set { _input = value; }
            }

            public string Output {
                get { return _output; }
            }
        }
        #endregion

        /// <summary>
        /// Builds an ImageList of state icons for every icon group except group 1. Each image's key
        /// is the group id text followed by the state text. For example, group 3 in state 2 gets
        /// key "32". Images are added in group then state order. The reader is disposed in finally
        /// even if converting an image throws. The caller owns the returned list.
        /// </summary>
        public ImageList GetIconImageList() {
            IDataReader instance = SysVariable.QueryHelper.ExecuteReader(@"
            SELECT CAST(GRP.ICNGROUPID AS VARCHAR) + CAST(ICNSTATE AS VARCHAR) AS ICNKEY, ICNIMAGE IMAGE 
            FROM SA_OPT_ICON_GROUP GRP
            INNER JOIN SA_OPT_ICON ICN
            ON GRP.ICNGROUPID=ICN.ICNGROUPID
            INNER JOIN SA_OPT_ICON_IMAGE IMG
            ON ICN.ICNIMAGEID=IMG.ICNIMAGEID
            WHERE GRP.ICNGROUPID != 1
            ORDER BY GRP.ICNGROUPID, ICN.ICNSTATE
            ");

            ImageList iconImageList = new ImageList();

            try {
                while (instance.Read()) {
                    // Column 0 is the key string and column 1 the image bytes, converted to a
                    // bitmap before being added under that key.
                    iconImageList.Images.Add(instance.GetString(0), (Image)Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(instance.GetValue(1) as byte[]));
                }
            }
            finally {
                instance.Dispose();
            }

            return iconImageList;
        }
    }
}
