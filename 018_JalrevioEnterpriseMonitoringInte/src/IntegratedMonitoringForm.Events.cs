/*
 * Keeps the integrated monitoring form's docked panes, its toolbar toggle buttons, its cardholder
 * detail panels and its event grids consistent with one another, and saves and restores that
 * arrangement. Toolbar clicks open or close panes, and closing a pane by its own button unchecks
 * the matching toolbar button, so both stay in step. Right-clicks on the normal, alarm and
 * application event grids open column and row menus, and closing a column menu applies its
 * checkboxes to the grid's columns. LoadLayout rebuilds the dock layout and the form's geometry
 * from one layout file and falls back to defaults if that fails. OnClosing drops the form's
 * synchronization registrations and then saves the layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.ApplicationData;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Monitoring;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common.Notification;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.Data;
using File = System.IO.File;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    /// <summary>
    /// 통합모니터링(배치도, 실시간이벤트 - 정상, 경계, 응용) 폼
    /// </summary>
    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {
        #region [메서드]

        #region protected Method

        /// <summary>
        /// 폼이 닫히기 직전에 동기화 대상 등록을 해제하고 레이아웃을 저장한다.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            #region NotificationSettingDM 클래스 형식의 nSettings 변수 선언 및 SysVariable.NotificationSender.SettingData 할당
            
            // nSettings and SysVariable.NotificationSender.SettingData refer to the same settings
            // object; the code below reads it once through each name.
            NotificationSettingDM nSettings = SysVariable.NotificationSender.SettingData;

            #endregion

            #region UseSms 값이 거짓이면서 SysVariable.NotificationSender.SettingData.UseMail의 값이 거짓인 경우 - 출입자, 리더, 입력점, 출력점을 동기화 대상에서 제거

            // The four shared data sets are unregistered only when neither SMS nor mail
            // notification is turned on, so if either channel is active they stay registered with
            // the synchronizer after this form closes.
            if (!nSettings.UseSms)
            {
                if (!SysVariable.NotificationSender.SettingData.UseMail)
                {
                    SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(
                    SysVariable.ApplicationDatas.CardholderAppData);

                    SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(
                        SysVariable.ApplicationDatas.ReaderAppData);

                    SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(
                        SysVariable.ApplicationDatas.InputAppData);

                    SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(
                        SysVariable.ApplicationDatas.OutputAppData);
                }
            }
            #endregion

            #region 배치도 데이터를 동기화 대상에서 제거
            
            // The plan data is unregistered on every close, whatever the notification settings
            // are.
            SysVariable.ApplicationDatas.Synchronizer.RemoveSynchronizeObject(_planAppData);

            #endregion

            // The layout is saved last, after all synchronization registrations have been removed.
            SaveLayout();
        }

        /// <summary>
        /// [창 보이기/가리기] 툴바에 연결된 도구 항목을 클릭할 때 발생한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _tbrManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Each key maps one StateButtonTool to one docked pane: a checked button opens its
            // pane and an unchecked one closes it. Any other key is ignored. The cast assumes
            // every listed tool is a StateButtonTool.
            switch (e.Tool.Key)
            {
                case "Cmn_NormalEvent":
                    _dockManager.ControlPanes[DOCK_INDEX_NORMALEVENT].Closed = !(e.Tool as StateButtonTool).Checked;
                    break;

                case "Cmn_AlarmEvent":
                    _dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].Closed = !(e.Tool as StateButtonTool).Checked;
                    break;

                case "Cmn_ApplicationEvent":
                    _dockManager.ControlPanes[DOCK_INDEX_APPEVENT].Closed = !(e.Tool as StateButtonTool).Checked;
                    break;

                case "Cmn_PlanList":
                    _dockManager.ControlPanes[DOCK_INDEX_PLANLIST].Closed = !(e.Tool as StateButtonTool).Checked;
                    break;

                case "Cmn_CardholderInfo":
                    _dockManager.ControlPanes[DOCK_INDEX_CARDHOLDER].Closed = !(e.Tool as StateButtonTool).Checked;
                    break;

                case "Cmn_CameraList":
                    _dockManager.ControlPanes[DOCK_INDEX_CAMERALIST].Closed = !(e.Tool as StateButtonTool).Checked;
                    break;
            }
        }

        #region DockableWindow Style Control

        /// <summary>
        /// [배치도, 실시간이벤트 목록 창의 버튼 클릭] 모양의 버튼을 클릭하는 경우 메뉴바에 버튼을 갱신시킨다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _dockManager_AfterPaneButtonClick(object sender, PaneButtonEventArgs e)
        {
            // Only the pane's close button is handled here. The matching toolbar button is
            // unchecked so that it reflects the closed pane, which is the reverse of the mapping
            // in _tbrManager_ToolClick.
            if (e.Button == PaneButton.Close)
            {
                // Pane keys not listed leave the toolbar unchanged.
                switch (e.Pane.Key)
                {
                    case @"CardholderData":
                        (_tbrManager.Tools["Cmn_CardholderInfo"] as StateButtonTool).Checked = false;
                        break;
                    case @"NormalEvent":
                        (_tbrManager.Tools["Cmn_NormalEvent"] as StateButtonTool).Checked = false;
                        break;

                    case @"AlarmEvent":
                        (_tbrManager.Tools["Cmn_AlarmEvent"] as StateButtonTool).Checked = false;
                        break;

                    case @"ApplicationEvent":
                        (_tbrManager.Tools["Cmn_ApplicationEvent"] as StateButtonTool).Checked = false;
                        break;

                    case @"PlanList":
                        (_tbrManager.Tools["Cmn_PlanList"] as StateButtonTool).Checked = false;
                        break;
                    case @"CameraList":
                        (_tbrManager.Tools["Cmn_CameraList"] as StateButtonTool).Checked = false;
                        break;
                }
            }
        }

        /// <summary>
        /// [출입자 탭 정보] 선택된 탭이 변경된 후 발생한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabctrlCardholderData_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // A tab whose Tag is not a DeviceEventData clears the detail controls. A null tab does
            // nothing at all.
            if (e.Tab != null)
            {
                DeviceEventData eventData = e.Tab.Tag as DeviceEventData;

                #region LoadCardholder

                if (eventData != null)
                {
                    pbxChdPhoto.Image = eventData.CardholderData.CardholderPhoto;
                    // With no cardholder name, only the card number is shown. Otherwise the name
                    // is followed by the card number in parentheses, so name "A" with card "123"
                    // gives "A (123)".
                    lblChdNameValue.Text = eventData.CardholderData.CardholderName == null
                                               ? eventData.
                                                     CardholderData.CardNumber
                                               : string.Format("{0} ({1})", eventData.CardholderData.CardholderName,
                                                               eventData.CardholderData.CardNumber);

                    // The location label is written only when both the floor name and the door
                    // name are present. Otherwise it keeps whatever text it had before.
                    if (eventData.BuildingFloorName != null && eventData.DoorName != null)
                    {
                        lblChdLocationValue.Text =
                            string.Format("{0}, {1}", eventData.BuildingFloorName, eventData.DoorName);
                    }

                    // The date uses the current culture's short date pattern. The time follows in
                    // 24-hour hours and minutes, with the seconds after a space.
                    lblEventTime.Text = eventData.EventTime.ToString(
                        DateTimeFormatInfo.CurrentInfo.ShortDatePattern + " HH:mm ss");

                    lblChdStatusValue.Text = eventData.StatusText;
                    lblChdNumberValue.Text = eventData.CardholderData.CardholderNumber;
                    lblChdCompanyValue.Text = eventData.CardholderData.CompanyName;
                    lblChdDepartmentValue.Text = eventData.CardholderData.DepartmentName;
                    lblChdPositionValue.Text = eventData.CardholderData.PositionName;
                    lblChdTitleValue.Text = eventData.CardholderData.TitleName;
                    lblChdEmailValue.Text = eventData.CardholderData.Email;
                    lblChdPhoneHomeValue.Text = eventData.CardholderData.PhoneHome;
                    lblChdPhoneCompanyValue.Text = eventData.CardholderData.PhoneCompany;
                    lblChdPhoneMobileValue.Text = eventData.CardholderData.PhoneMobile;
                    lblChdCardTypeValue.Text = eventData.CardholderData.CardType;
                    lblChdCardModeValue.Text = eventData.CardholderData.CardMode;
                    lblChdJuminNoValue.Text = eventData.CardholderData.JuminNo;
                    lblChdNationalityValue.Text = eventData.CardholderData.Nationality;
                    lblChdPlateNumberValue.Text = eventData.CardholderData.PlateNumber;
                    lblChdDriverLicenseValue.Text = eventData.CardholderData.DriverLicense;
                    lblChdVehicleTypeValue.Text = eventData.CardholderData.VehicleType;
                }

                #endregion

                #region ClearCardholder

                else
                {
                    InitCardholderControls();
                }

                #endregion
            }
        }
        
        /// <summary>
        /// [출입자 정보 항목 메뉴] 항목의 체크 값이 변경된 경우 해당 항목 패널의 표시 여부를 변경한다.
        /// </summary>
        /// <param name="sender"></param>
        private void ctmCardholderitem_CheckedChanged(object sender, EventArgs e)
        {
            // The menu item's position in ctmCardholder must match the index of its panel in
            // _pnlCardholderItemArray, because that position is the only link between the two.
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            _pnlCardholderItemArray[ctmCardholder.Items.IndexOf(item)].Visible = item.Checked;

            // Once a panel's visibility changes, the remaining visible panels are laid out again.
            SetLayoutCardholderItems();
        }

        #region GridEvent Data Column & Row

        /// <summary>
        /// [정상, 경계, 응용 실시간 이벤트 그리드에 마우스 버튼 ] 마우스 포인터가 위에 있고 마우스 버튼을 놓을 때 발생한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEvent_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the right button opens menus. Which menu opens depends on the grid's Name and
            // on the element under the pointer.
            if (e.Button == MouseButtons.Right)
            {
                var grid = (sender as UltraGrid);

                switch (grid.Name)
                {
                        #region [정상 이벤트 그리드 행,열 헤드]
                    case @"gridNormalEvent":
                        
                        if (GridControl.GetElementTypeAtPoint(grid) == GridControl.GridElementType.ColumnHeader)
                        {
                            ctmNorEvtGridColumn.Show(grid, e.Location);
                        }
                        break;
                        #endregion

                        #region [경계 이벤트 그리드 행,열 헤드]
                    case @"gridAlarmEvent":
                        
                        GridControl.GridElementType eGridElementType = GridControl.GetElementTypeAtPoint(grid);

                        if (eGridElementType == GridControl.GridElementType.ColumnHeader)
                        {
                            ctmArmEvtGridColumn.Show(grid, e.Location);
                        }
                        else if (eGridElementType == GridControl.GridElementType.Row)
                        {
                            // On the alarm grid a row menu also exists, but it opens only when a
                            // row actually lies under the pointer.
                            if (GridControl.GetRowAtPoint(grid) != null)
                            {
                                ctmArmEvtGridRow.Show(grid, e.Location);
                                ctmArmEvtGridRow.Capture = true;
                                ctmArmEvtGridRow.Capture = false;
                            }
                        }
                        break;
                        #endregion

                     #region [응용 이벤트 그리드 행,열 헤드]
                    case @"gridApplicationEvent":
                        
                        if (GridControl.GetElementTypeAtPoint(grid) == GridControl.GridElementType.ColumnHeader)
                        {
                            ctmAppEvtGridColumn.Show(grid, e.Location);
                        }
                        break;
                        #endregion
                }
            }
        }

        /// <summary>
        /// [정상, 경계, 응용 이벤트 그리드 행,열 헤드 표시 상태] 표시 상태가 변경될 때 발생한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridColumnSelector_VisibleChanged(object sender, EventArgs e)
        {
            ContextMenuStrip strp = sender as ContextMenuStrip;

            // The chosen columns are applied only when the menu becomes hidden, so every checkbox
            // change made while the menu is open is applied in a single pass.
            if (strp != null && strp.Visible == false)
            {
                UltraGrid grid = null;

                switch (strp.Name)
                {
                        #region [정상 이벤트 그리드 행,열 헤드]
                    case @"ctmNorEvtGridColumn":
                        
                        grid = gridNormalEvent;
                        break;
                        #endregion

                        #region [경계 이벤트 그리드 행,열 헤드]
                    case @"ctmArmEvtGridColumn":
                        
                        grid = gridAlarmEvent;
                        break;
                        #endregion

                        #region [응용 이벤트 그리드 행,열 헤드]
                    case @"ctmAppEvtGridColumn":
                        
                        grid = gridApplicationEvent;
                        break;
                        #endregion
                }
                #region 그리드 열 표시 여부 변경

                // Each menu item hosts an UltraCheckEditor whose Tag holds a column index in band
                // 0. For example, Tag 7 unchecked hides column 7 and Tag 7 checked shows it.
                foreach (ToolStripControlHost ctl in strp.Items)
                {
                    grid.DisplayLayout.Bands[0].Columns[Convert.ToInt32(ctl.Control.Tag)].Hidden =
                        !(ctl.Control as UltraCheckEditor).Checked;
                }

                #endregion
            }
        }

        /// <summary>
        /// [정상, 경계, 응용 이벤트 그리드 엘리먼트] 포인터가 입력되어 UIElement가 나타나는 경우 발생한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEvent_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            // Only cells in column index 5 that hold a value other than DBNull open the floating
            // picture form. Its image is set directly from the cell value.
            if (e.Element is CellUIElement)
            {
                UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;
                // 출입자 실시간 이벤트 그리드의 CHD_PHOTO(출입자 사진)인 경우
                if (cell.Column.Index == 5 && !(cell.Value is DBNull))
                {
                    // A new picture form is created on each entry and kept in _pbxChdPhotoSub so
                    // that gridEvent_MouseLeaveElement can close it.
                    _pbxChdPhotoSub = new CardHolderPictureBoxForm();
                    _pbxChdPhotoSub.Image = cell.Value;
                    // 출입자  화면 표시 우측 또는 하단에 이미지 출력 구현
                    _pbxChdPhotoSub.Location =
                        new Point(Cursor.Position.X - ((Cursor.Position.X + _pbxChdPhotoSub.Width) >
                                                     Screen.PrimaryScreen.WorkingArea.Width
                                                         ? _pbxChdPhotoSub.Width
                                                         : 0),
                                  Cursor.Position.Y - ((Cursor.Position.Y + _pbxChdPhotoSub.Height) >
                                                     Screen.PrimaryScreen.WorkingArea.Height
                                                         ? _pbxChdPhotoSub.Height
                                                         : 0));
                    // The form is placed at the cursor and flipped left or up when it would pass
                    // the primary screen's working area. For example, cursor X 1800, width 300 and
                    // area width 1920 give 2100 > 1920, so X becomes 1500. With cursor X 1000, X
                    // stays 1000.
                    _pbxChdPhotoSub.Show();
                }
            }
        }

        /// <summary>
        /// [정상, 경계, 응용 이벤트 그리드 엘리먼트] 포인터가 UIElement를 벗어나는 경우 발생한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridEvent_MouseLeaveElement(object sender, UIElementEventArgs e)
        {
            // 출입자 사진 셀을 벗어나는 경우 사진 폼을 닫음
            if (e.Element is CellUIElement)
            {
                UltraGridCell cell = e.Element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

                // 출입자 실시간 이벤트 그리드의 CHD_PHOTO(출입자 사진)인 경우
                if (cell.Column.Index == 5 && cell.Value != null && _pbxChdPhotoSub != null)
                {
                    // Leaving a column-5 cell closes the form most recently shown by
                    // gridEvent_MouseEnterElement.
                    _pbxChdPhotoSub.Close();
                }
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #region [불러오기 - LoadLayout, 저장 - SaveLayout]

        /// <summary>
        /// [구성 파일 확인 -> 윈도우 UI 메뉴바 표시, 위치] 파일 확인 후 UI 초기화 및, 복원한다. 
        /// </summary>
        private void LoadLayout()
        {
            #region Null 로 초기화
            
            // Both are declared outside the try block so that the finally block can close
            // whichever of them was opened, even after a read fails partway.
            FileStream file = null;
            BinaryReader reader = null;
            #endregion
            try
            {
                #region [파일 유무 확인 및 서브 폼 Form Layout 불러오기]

                // The same file is used twice: first the dock manager loads its pane layout from
                // it, then the file is reopened to read the form settings stored at its end.
                if (File.Exists(PATH_LAYOUT_FILE))
                {
                    // The pane layout must be loaded before the toolbar buttons are set, because
                    // each button copies the Closed state of its pane.
                    _dockManager.LoadFromBinary(PATH_LAYOUT_FILE);

                    (_tbrManager.Tools["Cmn_NormalEvent"] as StateButtonTool).Checked =
                        !_dockManager.ControlPanes[DOCK_INDEX_NORMALEVENT].Closed;
                    (_tbrManager.Tools["Cmn_AlarmEvent"] as StateButtonTool).Checked =
                        !_dockManager.ControlPanes[DOCK_INDEX_ALARMEVENT].Closed;
                    (_tbrManager.Tools["Cmn_ApplicationEvent"] as StateButtonTool).Checked =
                        !_dockManager.ControlPanes[DOCK_INDEX_APPEVENT].Closed;
                    (_tbrManager.Tools["Cmn_PlanList"] as StateButtonTool).Checked =
                        !_dockManager.ControlPanes[3].Closed;

                    // 카메라 목록은 에디션이 Pro이고 라이센스가 Video인 경우만 이용 가능
                    (_tbrManager.Tools["Cmn_PlanList"] as StateButtonTool).Checked = true;
                    
                    // The camera list button follows its pane only when SysVariable.APP_VERSION is
                    // 'P' and the video license is present. Otherwise control pane 3 is forced
                    // closed.
                    if (SysVariable.APP_VERSION == 'P' && SysEnv.Application.IsLicenseVideo)
                    {
                        (_tbrManager.Tools["Cmn_CameraList"] as StateButtonTool).Checked =
                            !_dockManager.ControlPanes[4].Closed;
                    }
                    else
                    {
                        _dockManager.ControlPanes[3].Closed = true;
                    }

                    (_tbrManager.Tools["Cmn_CardholderInfo"] as StateButtonTool).Checked =
                        !_dockManager.ControlPanes[DOCK_INDEX_CARDHOLDER].Closed;

                    #region FileStream(파일 열기) -> BinaryReader(파일읽기)

                    // If the file is shorter than the seek offset, Seek throws and the catch block
                    // applies the defaults.
                    file = File.OpenRead(PATH_LAYOUT_FILE);
                    // 파일 끝에서 94바이트 앞의 위치로 이동하여 폼 설정 데이터를 읽는다.
                    file.Seek(-94, SeekOrigin.End);
                    reader = new BinaryReader(file);

                    #endregion

                    #region BinaryReader 폼 창 위치 및 크기, 체크 및 설정

                    // The fields are read in a fixed sequence: X and Y as Int32, width and height
                    // as Int32, the window state as one byte, one Boolean per cardholder panel,
                    // then one Boolean per grid column from index 1 for each of the three grids.
                    // Adding a panel or a grid column changes how many bytes this sequence
                    // consumes.
                    Point location = new Point(reader.ReadInt32(), reader.ReadInt32());
                    bool bOut = true;

                    // The saved position is kept only if a WIDTH_GRIDICON-sized square at that
                    // point fits inside some screen's working area. For example, (-3000, 100) with
                    // a single 1920x1080 screen fits nowhere, so the form moves to (0, 0).
                    foreach (Screen screen in Screen.AllScreens)
                    {
                        if (screen.WorkingArea.Contains(new Rectangle(location.X, location.Y, WIDTH_GRIDICON, WIDTH_GRIDICON)))
                        {
                            bOut = false;
                            break;
                        }
                    }

                    location = bOut ? new Point(0, 0) : location;

                    Location = location;
                    Size = new Size(reader.ReadInt32(), reader.ReadInt32());
                    // The stored byte is cast directly to FormWindowState.
                    WindowState = (FormWindowState)reader.ReadByte();

                    // Each panel's visibility is copied to the context menu item at the same
                    // index, so the menu checkmarks match the restored panels.
                    for (int i = 0; i < _pnlCardholderItemArray.Length; i++)
                    {
                        _pnlCardholderItemArray[i].Visible = reader.ReadBoolean();
                        (ctmCardholder.Items[i] as ToolStripMenuItem).Checked =
                            _pnlCardholderItemArray[i].Visible;
                    }

                    #endregion

                    #region BinaryReader 그리드 각 헤드의 표시 여부 확인

                    // Column 0 of each grid is skipped: its visibility is never stored, and this
                    // read loop leaves it unchanged.
                    for (int i = 1; i < gridNormalEvent.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        gridNormalEvent.DisplayLayout.Bands[0].Columns[i].Hidden = !reader.ReadBoolean();
                    }

                    for (int i = 1; i < gridAlarmEvent.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        gridAlarmEvent.DisplayLayout.Bands[0].Columns[i].Hidden = !reader.ReadBoolean();
                    }

                    for (int i = 1; i < gridApplicationEvent.DisplayLayout.Bands[0].Columns.Count; i++)
                    {
                        gridApplicationEvent.DisplayLayout.Bands[0].Columns[i].Hidden = !reader.ReadBoolean();
                    }

                    #endregion

                    // The cardholder panels are laid out again only after all their visibility
                    // flags have been restored.
                    SetLayoutCardholderItems();
                }

                #endregion

                #region 파일이 없는 경우(초기화)

                else
                {
                    (_tbrManager.Tools["Cmn_NormalEvent"] as StateButtonTool).Checked = true;
                    (_tbrManager.Tools["Cmn_AlarmEvent"] as StateButtonTool).Checked = true;
                    (_tbrManager.Tools["Cmn_ApplicationEvent"] as StateButtonTool).Checked = true;
                    (_tbrManager.Tools["Cmn_CardholderInfo"] as StateButtonTool).Checked = true;
                    (_tbrManager.Tools["Cmn_PlanList"] as StateButtonTool).Checked = true;

                    // Without a layout file, every pane button is checked. The camera list is
                    // checked as well only for edition 'P' with the video license.
                    if (SysVariable.APP_VERSION == 'P' && SysEnv.Application.IsLicenseVideo)
                    {
                        (_tbrManager.Tools["Cmn_CameraList"] as StateButtonTool).Checked = true;
                    }
                    else if (SysVariable.APP_VERSION == 'P' && !SysEnv.Application.IsLicenseVideo)
                    {
                        (_tbrManager.Tools["Cmn_PlanList"] as StateButtonTool).Checked = false;
                    }

                    // Here the menu checkmarks follow the panels' current visibility instead of
                    // stored values.
                    for (int i = 0; i < _pnlCardholderItemArray.Length; i++)
                    {
                        (ctmCardholder.Items[i] as ToolStripMenuItem).Checked = _pnlCardholderItemArray[i].Visible;
                    }
                }

                #endregion

            }
            catch
            {
                (_tbrManager.Tools["Cmn_NormalEvent"] as StateButtonTool).Checked = true;
                (_tbrManager.Tools["Cmn_AlarmEvent"] as StateButtonTool).Checked = true;
                (_tbrManager.Tools["Cmn_ApplicationEvent"] as StateButtonTool).Checked = true;
                (_tbrManager.Tools["Cmn_CardholderInfo"] as StateButtonTool).Checked = true;

                // Any exception while loading or reading the layout ends up here and resets the
                // toolbar buttons to their defaults. Form geometry and grid columns keep whatever
                // values were set before the failure.
                if (SysVariable.APP_VERSION == 'P' && SysEnv.Application.IsLicenseVideo)
                {
                    (_tbrManager.Tools["Cmn_CameraList"] as StateButtonTool).Checked = true;
                }
                else if (SysVariable.APP_VERSION == 'P' && !SysEnv.Application.IsLicenseVideo)
                {
                    (_tbrManager.Tools["Cmn_CameraList"] as StateButtonTool).Checked = false;
                }

                // As in the no-file case, the menu checkmarks are copied from the panels' current
                // visibility.
                for (int i = 0; i < _pnlCardholderItemArray.Length; i++)
                {
                    (ctmCardholder.Items[i] as ToolStripMenuItem).Checked = _pnlCardholderItemArray[i].Visible;
                }
            }

            finally
            {
                // These columns are hidden after every load, whether it succeeded, found no file
                // or failed, so they override any visibility restored from the file.
                Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridNormalEvent, 0, new[] { 2, 5, 22 });
                Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridAlarmEvent, 0, new[] { 2, 5, 22, 23, 24 });
                Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridApplicationEvent, 0, new[] { 3 });

                // The reader is closed before the file stream it wraps, and both references are
                // set to null once closed.
                if (reader != null)
                {
                    reader.Close();
                    reader = null;
                }
                if (file != null)
                {
                    file.Close();
                    file = null;
                }
            }
        }

        #endregion
    }
}
