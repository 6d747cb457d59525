/*
 * Turns device events and configuration data into what the monitoring form shows: cardholder tabs,
 * normal and alarm event grids, a floor-plan list and a DVR/camera tree. Event inserts may arrive
 * on a worker thread, so each one first re-invokes itself on the UI thread through
 * InsertDeviceEventDelegate. It then optionally drops events whose door is not in the
 * monitored-door set, appends a DataRow to the grid's bound DataTable, colours it by event code
 * and keeps the grid's sort stable by arrival time. The DataTable overload of InsertAlarmEventGrid
 * loads stored unacknowledged alarms, and FillDVRCameraInfoTree builds DVR nodes before camera
 * nodes because cameras are attached beneath their DVR by key.
 */
#region

using System;
using Jalrevio.Enterprise.Application;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Jalrevio.Enterprise.Functions.Data;

using Jalrevio.Enterprise.Functions.View;
using Jalrevio.Enterprise.BaseForms;

using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using Func = Jalrevio.Functions.Func;
using Jalrevio.ViewPro.Connect;
using Infragistics.Win;
#endregion

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    /// <summary>
    /// 통합모니터링폼.
    /// </summary>
    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {
        #region delegat
        /// <summary>
        /// 이벤트 데이터를 UI에 보이기 위한 delegate.
        /// </summary>
        /// <remarks>
        /// 작업 스레드에서 UI 보여줄때 ms가 UI 스레드에서만 연결 사용하기 위한 delegate.
        /// </remarks>
        /// <param name="eventData"></param>
        /// <seealso cref="InsertCardholderData"/>
        delegate void InsertDeviceEventDelegate(DeviceEventData eventData);
        #endregion

        #region UI절차 이벤트에서 호출 메소드

        /// <summary>
        /// 출입자 테이터를 출입자 탭에 넣기
        /// </summary>
        /// <remarks>
        /// <see cref="IntegratedMonitoringForm.Callback_AddEvent"/>에서 호출
        /// </remarks>
        /// <param name="eventData"></param>
        private void InsertCardholderData(DeviceEventData eventData)
        {
            // Any exception, including one from a cross-thread Invoke, is written to the Windows
            // event log and swallowed, so a bad event never reaches the caller.
            try
            {
                // The check is made on the tab control: a call from a worker thread re-enters this
                // method through Control.Invoke, which blocks until the UI thread has run it, and
                // the worker-thread call then returns without touching the control.
                if (tabctrlCardholderData.InvokeRequired)
                {
                    InsertDeviceEventDelegate callback = null;
                    callback = new InsertDeviceEventDelegate(InsertCardholderData);
                    this.Invoke(callback, new object[] { eventData });
                    return;
                }

                // Keeps the tab count bounded: once it reaches MAX_COUNT_CARDHOLDER_DATA the
                // oldest tab (index 0) is dropped and the rest are renumbered from 1 by visible
                // position, e.g. tabs "1","2","3" at a limit of 3 become "1","2" before the new
                // tab is added as "3".
                if (tabctrlCardholderData.Tabs.Count >= MAX_COUNT_CARDHOLDER_DATA)
                {
                    tabctrlCardholderData.Tabs.RemoveAt(0);
                    foreach (UltraTab tab in tabctrlCardholderData.Tabs)
                        tab.Text = System.Convert.ToString(tab.VisibleIndex + 1);
                }

                // The event itself is stored in Tag, so the tab carries its cardholder data;
                // selecting the new tab brings the latest cardholder to the front.
                UltraTab newTab = new UltraTab();
                newTab.Tag = eventData;
                tabctrlCardholderData.Tabs.Add(newTab);
                // Text is set after Add so that Count already includes the new tab.
                newTab.Text = tabctrlCardholderData.Tabs.Count.ToString();
                newTab.Selected = true;
            }
            catch (Exception err)
            {
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertCardholderData");
            }
        }

        /// <summary>
        /// ///운영 - 일반이벤트 입력
        /// </summary>
        /// <remarks>
        /// <see cref="IntegratedMonitoringForm.Callback_AddEvent"/>에서 호출
        /// </remarks>
        /// <param name="eventData"></param>
        private void InsertNormalEventGrid(DeviceEventData eventData)
        {
            try
            {
                System.Threading.Thread.Sleep(1);
                // Same UI-thread marshalling as InsertCardholderData; the Console lines trace when
                // each path starts, with the local clock time and the event time.
                if (gridNormalEvent.InvokeRequired)
                {
                    InsertDeviceEventDelegate callback = null;
                    Console.WriteLine("{0} {1} InsertNormalEventGrid.InvokeRequired START", DateTime.Now.ToString("hh:mm ss fff"),eventData.EventTime.ToString("hh:mm ss"));
                    callback = new InsertDeviceEventDelegate(InsertNormalEventGrid);
                    this.Invoke(callback, new object[] { eventData });
                    return;
                }

                #region 일반이벤트 5000건 초과시 Clear
                // When the grid holds exactly MAX_COUNT_EVENTGRIDROWS rows, the whole bound
                // DataTable is emptied rather than trimmed, so the new event becomes the first row
                // of a fresh list.
                if (gridNormalEvent != null && gridNormalEvent.Rows.Count == IntegratedMonitoringForm.MAX_COUNT_EVENTGRIDROWS)
                {
                    (gridNormalEvent.DataSource as DataTable).Clear();
                }
                #endregion

                Console.WriteLine("{0} {1} InsertNormalEventGrid.else START", DateTime.Now.ToString("hh:mm ss fff"), eventData.EventTime.ToString("hh:mm ss"));
                // Door filtering applies only when monitored-door mode is on: the door list is
                // reloaded first if SystemEventDoorChange is set, the event's door ID is resolved
                // from its device ID and door name, and the event is discarded silently when that
                // ID, as a string key, is not in DicMonitoringDoorInfo.
                if (SysVariable.MonitoringDoorUse)
                {
                    if (SysVariable.SystemEventDoorChange) _MonitoringDoorAppData.Refresh();
                    int DoorID = new PlanAppData().getEventDoorID(eventData.deviceData.DeviceId, eventData.DoorName);
                    bool findID = false;
                    if (_MonitoringDoorAppData.DicMonitoringDoorInfo.ContainsKey(Func.ConvStr(DoorID)))
                    {
                        findID = true;
                    }
                    if (!findID) return;
                }

                // Rows are added to the bound DataTable, not to the grid, and the grid shows them
                // through data binding; the table's column names must match the keys written
                // below.
                DataTable dt = gridNormalEvent.DataSource as DataTable;

                DataRow newRow = dt.NewRow();
                // Without a cardholder the person, card and vehicle columns get empty strings and
                // the photo gets null, so every column is still set and the grid shows blanks.
                if (eventData.CardholderData != null)
                {
                    newRow["ICON"] = _imgNormalEvent;
                    newRow["DATETIME"] = eventData.EventTime;
                    newRow["EVENT"] = eventData.Status;
                    newRow["EVENTTEXT"] = eventData.StatusText;
                    newRow["VIEWTYPE"] = eventData.SaveMode;
                    newRow["PSNPHOTO"] = eventData.CardholderData.CardholderPhoto;
                    newRow["BLFNAME"] = eventData.BuildingFloorName;
                    newRow["DORNAME"] = eventData.DoorName;
                    newRow["DEVNAME"] = eventData.EquipmentName;
                    newRow["PSNCARDNO"] = eventData.CardholderData.CardNumber;
                    newRow["PSNNAME"] = eventData.CardholderData.CardholderName;
                    newRow["CMPNAME"] = eventData.CardholderData.CompanyName;
                    newRow["DEPNAME"] = eventData.CardholderData.DepartmentName;
                    newRow["TTLNAME"] = eventData.CardholderData.TitleName;
                    newRow["POSNAME"] = eventData.CardholderData.PositionName;
                    newRow["CARDTYPE"] = eventData.CardholderData.CardType;
                    newRow["CARDMODE"] = eventData.CardholderData.CardMode;
                    newRow["JUMINNO"] = eventData.CardholderData.JuminNo;
                    newRow["NATIONALITY"] = eventData.CardholderData.Nationality;
                    newRow["PLATENUMBER"] = eventData.CardholderData.PlateNumber;
                    newRow["DRIVERLICENSE"] = eventData.CardholderData.DriverLicense;
                    newRow["VEHICLETYPE"] = eventData.CardholderData.VehicleType;
                    // SORTDATETIME records the insertion time on this machine, not the device's
                    // EventTime, and is the tie-breaker used by the sort block below.
                    newRow["SORTDATETIME"] = DateTime.Now;
                }
                else
                {
                    newRow["ICON"] = _imgNormalEvent;
                    newRow["DATETIME"] = eventData.EventTime;
                    newRow["EVENT"] = eventData.Status;
                    newRow["EVENTTEXT"] = eventData.StatusText;
                    newRow["VIEWTYPE"] = eventData.SaveMode;
                    newRow["PSNPHOTO"] = null;
                    newRow["BLFNAME"] = eventData.BuildingFloorName;
                    newRow["DORNAME"] = eventData.DoorName;
                    newRow["DEVNAME"] = eventData.EquipmentName;
                    newRow["PSNCARDNO"] = string.Empty;
                    newRow["PSNNAME"] = string.Empty;
                    newRow["CMPNAME"] = string.Empty;
                    newRow["DEPNAME"] = string.Empty;
                    newRow["TTLNAME"] = string.Empty;
                    newRow["POSNAME"] = string.Empty;
                    newRow["CARDTYPE"] = string.Empty;
                    newRow["CARDMODE"] = string.Empty;
                    newRow["JUMINNO"] = string.Empty;
                    newRow["NATIONALITY"] = string.Empty;
                    newRow["PLATENUMBER"] = string.Empty;
                    newRow["DRIVERLICENSE"] = string.Empty;
                    newRow["VEHICLETYPE"] = string.Empty;
                    newRow["SORTDATETIME"] = DateTime.Now;
                }

                // BeginUpdate suspends grid painting until the matching EndUpdate, so adding,
                // colouring, re-sorting and scrolling appear as one change.
                gridNormalEvent.BeginUpdate();

                dt.Rows.Add(newRow);
                // The last grid row is made active, and the active row is what gets coloured,
                // scrolled to and tagged below.
                gridNormalEvent.ActiveRow = gridNormalEvent.Rows[gridNormalEvent.Rows.Count - 1];

                // The normal-event pane is brought forward only when this form has focus and the
                // pane is visible but not already active, so events do not pull focus from other
                // windows.
                if (Focused && _dockManager.ControlPanes[DOCK_INDEX_NORMALEVENT].IsVisible && !_dockManager.ControlPanes[DOCK_INDEX_NORMALEVENT].IsActive)
                    _dockManager.ControlPanes[DOCK_INDEX_NORMALEVENT].Activate();

                // GetEventColor maps the status code to a colour; Color.Empty means none is
                // configured and the row keeps the default fore colour.
                Color gridColor = _devEventManager.GetEventColor(eventData.StatusCode);
                if (gridColor != Color.Empty)
                    gridNormalEvent.ActiveRow.Appearance.ForeColor = gridColor;

                #region 읷간이벤트 순서 유지

                // When the user has sorted the grid, only the first sort column is kept and
                // re-added with a flag chosen from its current SortIndicator, and SORTDATETIME is
                // appended as a second key, so events that tie on the user's column stay in
                // insertion order.
                if (gridNormalEvent.DisplayLayout.Bands[0].SortedColumns.Count > 0)
                {
                    if (gridNormalEvent.DisplayLayout.Bands[0].SortedColumns.Count > 1)
                    {
                        gridNormalEvent.DisplayLayout.Bands[0].SortedColumns.RemoveAt(1);
                    }

                    if (gridNormalEvent.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator == SortIndicator.Ascending)
                        gridNormalEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridNormalEvent.DisplayLayout.Bands[0].SortedColumns[0], true);
                    else
                        gridNormalEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridNormalEvent.DisplayLayout.Bands[0].SortedColumns[0], false);
                    gridNormalEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridNormalEvent.DisplayLayout.Bands[0].Columns["SORTDATETIME"], true);
                }
                // Scrolling after the re-sort brings the active row into view wherever the sort
                // has placed it.
                gridNormalEvent.ActiveRowScrollRegion.ScrollRowIntoView(gridNormalEvent.ActiveRow);
                #endregion

                gridNormalEvent.EndUpdate();
                // The row carries the event's DeviceData in its Tag, tying a grid row back to the
                // device that raised it.
                gridNormalEvent.ActiveRow.Tag = eventData.deviceData;
            }
            catch (Exception err)
            {
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertNormalEventGrid");
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertNormalEventGrid");
            }
        }

        /// <summary>
        /// ///운영 - 경보이벤트 입력
        /// </summary>
        /// <remarks>
        /// <see cref="IntegratedMonitoringForm.Callback_AddEvent"/>에서 호출
        /// </remarks>
        /// <param name="eventData"></param>
        private void InsertAlarmEventGrid(DeviceEventData eventData)
        {
            try
            {
                System.Threading.Thread.Sleep(1);
                // Same UI-thread marshalling as the other insert methods: a worker-thread call
                // re-enters through Invoke and then returns.
                if (gridAlarmEvent.InvokeRequired)
                {
                    InsertDeviceEventDelegate callback = null;
                    callback = new InsertDeviceEventDelegate(InsertAlarmEventGrid);
                    this.Invoke(callback, new object[] { eventData });
                    return;
                }

                #region 경보이벤트 5000건 초과시 Clear
                // Same clear rule as the normal grid: reaching exactly MAX_COUNT_EVENTGRIDROWS
                // rows empties the alarm table before the new alarm is added.
                if (gridAlarmEvent != null && gridAlarmEvent.Rows.Count == IntegratedMonitoringForm.MAX_COUNT_EVENTGRIDROWS)
                {
                    (gridAlarmEvent.DataSource as DataTable).Clear();
                }
                #endregion

                // Same monitored-door filter as InsertNormalEventGrid; alarms from doors not in
                // DicMonitoringDoorInfo are dropped before any row is built.
                if (SysVariable.MonitoringDoorUse)
                {
                    if (SysVariable.SystemEventDoorChange) _MonitoringDoorAppData.Refresh();
                    int DoorID = new PlanAppData().getEventDoorID(eventData.deviceData.DeviceId, eventData.DoorName);
                    bool findID = false;
                    if (_MonitoringDoorAppData.DicMonitoringDoorInfo.ContainsKey(Func.ConvStr(DoorID)))
                    {
                        findID = true;
                    }
                    if (!findID) return;
                }
                DataTable dt = gridAlarmEvent.DataSource as DataTable;

                DataRow newRow = dt.NewRow();
                // RecordView supplies the DEVICEIDX value from the site, loop and device IDs.
                Functions.View.RecordView eventRecordView = new Functions.View.RecordView();

                if (eventData.CardholderData != null)
                {
                    // New alarms start unacknowledged: the not-acknowledged icon, ACKALARM false
                    // and ACKTEXT null.
                    newRow["ICON"] = _imgNotAckAlarmEvent;
                    newRow["DATETIME"] = eventData.EventTime;
                    newRow["EVENT"] = eventData.Status;
                    newRow["EVENTTEXT"] = eventData.StatusText;
                    newRow["VIEWTYPE"] = eventData.SaveMode;
                    newRow["PSNPHOTO"] = eventData.CardholderData.CardholderPhoto;
                    newRow["BLFNAME"] = eventData.BuildingFloorName;
                    newRow["DORNAME"] = eventData.DoorName;
                    newRow["DEVNAME"] = eventData.EquipmentName;
                    newRow["PSNCARDNO"] = eventData.CardholderData.CardNumber;
                    newRow["PSNNAME"] = eventData.CardholderData.CardholderName;
                    newRow["CMPNAME"] = eventData.CardholderData.CompanyName;
                    newRow["DEPNAME"] = eventData.CardholderData.DepartmentName;
                    newRow["TTLNAME"] = eventData.CardholderData.TitleName;
                    newRow["POSNAME"] = eventData.CardholderData.PositionName;
                    newRow["CARDTYPE"] = eventData.CardholderData.CardType;
                    newRow["CARDMODE"] = eventData.CardholderData.CardMode;
                    newRow["JUMINNO"] = eventData.CardholderData.JuminNo;
                    newRow["NATIONALITY"] = eventData.CardholderData.Nationality;
                    newRow["PLATENUMBER"] = eventData.CardholderData.PlateNumber;
                    newRow["DRIVERLICENSE"] = eventData.CardholderData.DriverLicense;
                    newRow["VEHICLETYPE"] = eventData.CardholderData.VehicleType;
                    newRow["ACKALARM"] = false;
                    newRow["ACKTEXT"] = null;
                    newRow["SORTDATETIME"] = DateTime.Now;
                    // EVENTTYPESTATUS is the two characters at positions 3 and 4 of Status's
                    // string form; for a seven-character string "abcdefg" it is "de", and a string
                    // shorter than five characters throws and is logged by the catch below.
                    newRow["EVENTTYPESTATUS"] = eventData.Status.ToString().Substring(3, 2);
                    newRow["IONO"] = eventData.deviceData.ReaderNo;

                    newRow["DEVICEIDX"] = eventRecordView.getDeviceIDX(eventData.deviceData.SiteId, eventData.deviceData.LoopId, eventData.deviceData.DeviceId);
                    newRow["EVENTTYPECODE"] = eventData.StatusCode;
                }
                else
                {
                    // As in the normal grid, a missing cardholder leaves person and card columns
                    // blank, while the alarm-specific columns (acknowledgement, type status, IONO,
                    // device index, event code) are filled the same way in both branches.
                    newRow["ICON"] = _imgNotAckAlarmEvent;
                    newRow["DATETIME"] = eventData.EventTime;
                    newRow["EVENT"] = eventData.Status;
                    newRow["EVENTTEXT"] = eventData.StatusText;
                    newRow["VIEWTYPE"] = eventData.SaveMode;
                    newRow["PSNPHOTO"] = null;
                    newRow["BLFNAME"] = eventData.BuildingFloorName;
                    newRow["DORNAME"] = eventData.DoorName;
                    newRow["DEVNAME"] = eventData.EquipmentName;
                    newRow["PSNCARDNO"] = string.Empty;
                    newRow["PSNNAME"] = string.Empty;
                    newRow["CMPNAME"] = string.Empty;
                    newRow["DEPNAME"] = string.Empty;
                    newRow["TTLNAME"] = string.Empty;
                    newRow["POSNAME"] = string.Empty;
                    newRow["CARDTYPE"] = string.Empty;
                    newRow["CARDMODE"] = string.Empty;
                    newRow["JUMINNO"] = string.Empty;
                    newRow["NATIONALITY"] = string.Empty;
                    newRow["PLATENUMBER"] = string.Empty;
                    newRow["DRIVERLICENSE"] = string.Empty;
                    newRow["VEHICLETYPE"] = string.Empty;
                    newRow["ACKALARM"] = false;
                    newRow["ACKTEXT"] = null;
                    newRow["SORTDATETIME"] = DateTime.Now;
                    newRow["EVENTTYPESTATUS"] = eventData.Status.ToString().Substring(3, 2);
                    newRow["IONO"] = eventData.deviceData.ReaderNo;
                    newRow["DEVICEIDX"] = eventRecordView.getDeviceIDX(eventData.deviceData.SiteId, eventData.deviceData.LoopId, eventData.deviceData.DeviceId);
                    newRow["EVENTTYPECODE"] = eventData.StatusCode;
                }
                if (gridAlarmEvent.ActiveRow != null)
                {
                    int rowsCount = gridAlarmEvent.ActiveRow.Index;
                }

                gridAlarmEvent.BeginUpdate();

                dt.Rows.Add(newRow);
                // The new alarm becomes both the active and the only selected row, so the
                // selection always points at the latest alarm.
                gridAlarmEvent.ActiveRow = gridAlarmEvent.Rows[gridAlarmEvent.Rows.Count - 1];
                gridAlarmEvent.Selected.Rows.Clear();
                gridAlarmEvent.Selected.Rows.Add(gridAlarmEvent.Rows[gridAlarmEvent.Rows.Count - 1]);

                // Alarm pane activation follows the same focus, visibility and not-already-active
                // conditions as the normal pane.
                if (Focused && _dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].IsVisible && !_dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].IsActive)
                    _dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].Activate();

                #region 이벤트 컬러 적용
                Color gridColor = _devEventManager.GetEventColor(eventData.StatusCode);
                if (gridColor != Color.Empty)
                    gridAlarmEvent.ActiveRow.Appearance.ForeColor = gridColor;
                #endregion

                #region 읷간이벤트 순서 유지

                // Same sort preservation as the normal grid: one user sort column plus
                // SORTDATETIME as the second key.
                if (gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns.Count > 0)
                {
                    if (gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns.Count > 1)
                    {
                        gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns.RemoveAt(1);
                    }

                    if (gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator == SortIndicator.Ascending)
                        gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns[0], true);
                    else
                        gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns[0], false);
                    gridAlarmEvent.DisplayLayout.Bands[0].SortedColumns.Add(gridAlarmEvent.DisplayLayout.Bands[0].Columns["SORTDATETIME"], true);
                }
                gridAlarmEvent.ActiveRowScrollRegion.ScrollRowIntoView(gridAlarmEvent.ActiveRow);
                #endregion

                gridAlarmEvent.EndUpdate();

                // Tag is set after EndUpdate on the active row, which still points at the new
                // alarm after the re-sort.
                gridAlarmEvent.ActiveRow.Tag = eventData.deviceData;
            }
            catch (Exception err)
            {
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertAlarmEventGrid");
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertAlarmEventGrid");
            }
        }

        /// <summary>
        /// ///초기화 - 미확인 경보이벤트 정보 설정
        /// </summary>
        /// <param name="noAckData">미확인 경보이벤트가 있는 데이터테이블</param>
        private void InsertAlarmEventGrid(DataTable noAckData)
        {
            try
            {
                // Loads stored unacknowledged alarms; a null table adds nothing, but the pane
                // activation and first-row selection below still run.
                DataTable dt = gridAlarmEvent.DataSource as DataTable;

                if (noAckData != null)
                {
                    for (int i = 0; i < noAckData.Rows.Count; i++)
                    {
                        DataRow newRow = dt.NewRow();

                        // ItemArray is positional, so these 28 values must stay in the alarm
                        // table's column order; photos arrive as bytes and are converted to
                        // Bitmap, and every loaded alarm starts unacknowledged.
                        newRow.ItemArray = new object[]
                        {
                            _imgNotAckAlarmEvent,                           // 0. "ICON"
							noAckData.Rows[i]["EventTime"],                 // 1. 이벤트 발생시간
							noAckData.Rows[i]["EVENTSTATUS"],               // 2. 이벤트 상태코드
							noAckData.Rows[i]["STATUSTEXT"],                // 3. 이벤트 상태 Text
							Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(noAckData.Rows[i]["PHOTO"]),     // 4. 사진
							noAckData.Rows[i]["BLFNAME"],                   // 5. 건물층
							noAckData.Rows[i]["DOORNAME"],                  // 6. 출입문
							noAckData.Rows[i]["READERNAME"],                // 7. 기기명
							noAckData.Rows[i]["CARDNO"],                    // 8. 카드번호
							noAckData.Rows[i]["PSNNAME"],                   // 9. 성명
							noAckData.Rows[i]["CMPNAME"],                   // 10. 회사구분
							noAckData.Rows[i]["DEPNAME"],                   // 11. 부서구분
							noAckData.Rows[i]["TTLNAME"],                   // 12. 직급구분
							noAckData.Rows[i]["POSNAME"],                   // 13. 직책구분
							noAckData.Rows[i]["CARDMODE"],                  // 14. 카드모드
							noAckData.Rows[i]["CARDTYPE"],                  // 15. 카드구분
							noAckData.Rows[i]["JUMIN"],                     // 16. 주민번호
							noAckData.Rows[i]["NATIONALITY"],               // 17. 국가구분
							noAckData.Rows[i]["PLATENUMBER"],               // 18. 차량번호
							noAckData.Rows[i]["DRIVERLICENSE"],             // 19. 운전면허번호
							noAckData.Rows[i]["VEHICLETYPE"],               // 20. 차종커드
							false,                                          // 21. 경보이벤트 인수 상태(true / false)
							null,                                           // 22. 경보이벤트 인수사유
							noAckData.Rows[i]["SORTEVENTTIME"],             // 23. 정렬일시
							noAckData.Rows[i]["EVENTTYPESATUS"],            // 24. 이벤트 타입
							noAckData.Rows[i]["DEVICEIDX"],                 // 25. 디바이스 IDX
                            noAckData.Rows[i]["READERNO"],                  // 26. IONO
                            noAckData.Rows[i]["EVENTTYPECODE"]              // 27. EVENTTYPECODE
                        };

                        dt.Rows.Add(newRow);

                        // The event code is rebuilt from the stored device type, event type and
                        // status, and is used both for the row colour and to look up the device
                        // type char for DeviceData.
                        String theNoAckEventCode = SysEvent.ConvertEventCode(noAckData.Rows[i]["DEVICETYPE"].ToString(), noAckData.Rows[i]["EVENTTYPE"].ToString(), noAckData.Rows[i]["EVENTSTATUS"].ToString());

                        // 이벤트 색깔
                        Color gridColor = _devEventManager.GetEventColor(theNoAckEventCode);
                        if (gridColor != Color.Empty)
                        {
                            System.Console.WriteLine(i);
                            // Colour and Tag are set through gridAlarmEvent.Rows[i], which lines
                            // up with the i-th loaded alarm when the table starts empty and the
                            // grid shows rows in table order.
                            gridAlarmEvent.Rows[i].Appearance.ForeColor = gridColor;
                        }

                        // 이벤트 노드정보 RowTag에 부여
                        DeviceData deviceData = new DeviceData(Func.ConvInt(noAckData.Rows[i]["SITEID"]),
                                                               Func.ConvInt(noAckData.Rows[i]["LOOPID"]),
                                                               Func.ConvInt(noAckData.Rows[i]["DEVICEID"]),
                                                               Func.ConvInt(noAckData.Rows[i]["ReaderNo"]),
                                                               false, false,
                                                               _eventDeviceType.ContainsKey(theNoAckEventCode) ? _eventDeviceType[theNoAckEventCode] : 'X');
                        // The rebuilt DeviceData matches what live alarms store in their Tag; an
                        // event code absent from _eventDeviceType gets the device type 'X'.
                        gridAlarmEvent.Rows[i].Tag = deviceData;
                    }
                }

                if (Focused && _dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].IsVisible && !_dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].IsActive)
                    _dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].Activate();

                // After loading, the first row is selected and activated when the grid has any
                // rows.
                if (gridAlarmEvent.Rows.Count > 0)
                {
                    gridAlarmEvent.Rows[0].Selected = true;
                    gridAlarmEvent.Rows[0].Activate();
                }
            }
            catch (Exception err)
            {
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertAlarmEventGrid(noAckData)");
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertAlarmEventGrid(noAckData)");
            }
        }

        /// <summary>
        /// ///초기화 - 평면도 리스트 Grid 설정
        /// </summary>
        /// <param name="planAppData"></param>
        private void InsertPlanListGrid(PlanAppData planAppData)
        {
            try
            {
                // The plan table is cleared first, so calling this again replaces the list instead
                // of appending to it.
                DataTable dt = gridPlanList.DataSource as DataTable;
                dt.Rows.Clear();
                // PlanDataListArray holds one collection per entry; every PlanData in each
                // collection's Values becomes one row carrying its key, building, floor, name and
                // ID.
                for (int i = 0; i < planAppData.PlanDataListArray.Length; i++)
                {
                    foreach (PlanData data in planAppData.PlanDataListArray[i].Values)
                        {
                        DataRow newRow = dt.NewRow();
                        newRow["KEY"] = data.Key;
                        newRow["BLDNAME"] = data.Building;
                        newRow["FLRNAME"] = data.Floor;
                        newRow["PLANNAME"] = data.Name;
                        newRow["ID"] = data.ID;
                        dt.Rows.Add(newRow);
                    }
                }
            }
            catch (Exception err)
            {
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertPlanListGrid");
                Func.WriteWinEvtlog(err, "IntegratedMonitoringForm.InsertAlarmEventGrid(noAckData)");
            }
        }

        /// <summary>
        /// ///초기화 - DVR/Camera 정보 설정
        /// </summary>
        private void FillDVRCameraInfoTree()
        {
            // Nodes are cleared before BeginUpdate and the tree is expanded before EndUpdate, so
            // the rebuild is painted once with every DVR open.
            tvCamera.Nodes.Clear();
            tvCamera.BeginUpdate();

            // DVR 데이터 로딩
            FillDVRInfo();

            // Camera 데이터 로딩
            FillCameraInfo();

            tvCamera.ExpandAll();
            tvCamera.EndUpdate();
        }

        /// <summary>
        /// ///초기화 - DVR 데이터 그리드 정보 설정
        /// </summary>
        private void FillDVRInfo()
        {
            // Each DVR becomes a bold top-level node keyed by its DVRID text; that key is how
            // cameras find their parent and how connection status finds the node to colour.
            foreach (DVRData theDVRData in _DVRCameraAppData.DVRDataList)
            {
                // DVRs whose ModelName is "Milestone" get no node in this tree.
                if(theDVRData.ModelName != "Milestone")
                {
                    UltraTreeNode dvrNode = new UltraTreeNode();
                    dvrNode.Tag = theDVRData;
                    dvrNode.Key = theDVRData.DVRID.ToString();
                    dvrNode.Text = theDVRData.DVRName;
                    dvrNode.Override.NodeAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    tvCamera.Nodes.Add(dvrNode);
                    // The icon is added after the node is in the tree, using a bitmap looked up by
                    // name in SysResource.
                    dvrNode.LeftImages.Add(SysResource.GetBitmapByName("mn_regdvr.png"));
                    dvrNode.Override.NodeSpacingBefore = 4;
                }
            }

            // Status colouring runs right after the DVR nodes exist, so the tree opens already
            // showing connection state.
            refreshDVRStatus();
        }

        /// <summary>
        /// ///초기화 - Camera 데이터 그리드 정보 설정
        /// </summary>
        private void FillCameraInfo()
        {
            // Each camera is added under the node whose key equals its DVRID text, which is why
            // FillDVRCameraInfoTree runs FillDVRInfo first; a camera icon is shown only when Image
            // is set.
            foreach (CameraData theCameraData in _DVRCameraAppData.CameraDataList)
            {
                UltraTreeNode cameraNode = new UltraTreeNode();
                cameraNode.Tag = theCameraData;
                cameraNode.Key = theCameraData.ID;
                cameraNode.Text = theCameraData.CameraName;
                if(theCameraData.Image != null)
                {
                    cameraNode.LeftImages.Add(theCameraData.Image);
                }
                tvCamera.GetNodeByKey(theCameraData.DVRID.ToString()).Nodes.Add(cameraNode);
                cameraNode.Override.NodeSpacingAfter = 1;
            }
        }

        /// <summary>
        /// ///갱신 - DVR 접속 별로 Node 컬러링
        /// </summary>
        private void refreshDVRStatus()
        {
            // Each connection's ID is matched to a DVR node key; connected DVRs are drawn blue,
            // disconnected ones red, and connections with no node in the tree are skipped.
            foreach (DVRConnection con in SysVariable.DVRConnectionManager.Connections)
            {
                UltraTreeNode node = tvCamera.GetNodeByKey(con.ID.ToString());
                if (node != null)
                {
                    if (con.IsConnect)
                    {
                        node.Override.NodeAppearance.ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        node.Override.NodeAppearance.ForeColor = System.Drawing.Color.Red;
                    }
                }
            }
        }
        #endregion
    }
}
