/*
 * Represents a plan device item that draws a fixed 32-pixel icon with a label and can blink for a
 * few seconds to draw attention. The constructor fixes the identifying indices and sets a 32x32
 * size. DrawItem paints the icon or a placeholder box, then the label, whose highlight colour
 * follows the alarm flag. Attention starts a thread-pool timer whose callback toggles Visible
 * under a lock shared with Attention, and each toggle triggers a repaint through ItemBase. The
 * indices also build the read-only Key.
 */
using System.Threading;
namespace Jalrevio.Forms.Plan
{
  using System;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Windows.Forms;

  /// <summary>
  /// 장치 항목 추상 클래스
  /// </summary>
  /// <remarks>화재 감지 모니터링 시스템의 감지기, 수신기 등의 각종 장치에 대한 항목입니다.</remarks>
  public abstract class DeviceItemBase : ItemBase
  {
    /// <summary>
    /// 고정된 장비항목의 폭을 나타내는 상수
    /// </summary>
    public const int CONST_MAX_WIDTH = 75;
    /// <summary>
    /// 경고중 깜빡이는 최대회수 상수
    /// </summary>
    public const int CONST_MAX_COUNT_ATTENTION = 6;
    /// <summary>
    /// 장치항목의 기본 아이콘 크기
    /// </summary>
    public const int CONST_DEFAULT_ICONSIZE = 32;

    /// <summary>
    /// Set by the constructor and fixed afterwards; all but the site id feed the Key string, so an
    /// item's key stays the same for its lifetime.
    /// </summary>
    public readonly int _siteId, _loopId, _controllerId, _deviceIndex, _itemIndex;
    // 장치 항목의 아이콘
    public Image _icon;
    /// <summary>
    /// 해당 항목이 경보중인 지의 여부
    /// </summary>
    public bool _isAlarm;
    /// <summary>
    /// 항목이 경고중인 지를 판단하는 타이머... 자동꺼짐
    /// </summary>
    public System.Threading.Timer _attentionTimer;
    /// <summary>
    /// 경고깜빡임 여부 확인
    /// </summary>
    public bool _nowAttention;
    /// <summary>
    /// 항목의 경고횟수
    /// </summary>
    public int _attentionCount;
    /// <summary>
    /// Guards _attentionTimer and _attentionCount, which Attention changes on the caller's thread
    /// and the timer callback changes on a thread-pool thread.
    /// </summary>
    private readonly object _attentionLock = new object();
    /// <summary>
    /// 항목의 회전각도
    /// </summary>
    public int _Rotation;

    #region 생성자/소멸자

    protected DeviceItemBase(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, Image icon, PointF location)
    {
      this._siteId = siteId;

      this._loopId = loopId;
      this._controllerId = controllerId;
      this._deviceIndex = deviceIndex;
      this._itemIndex = itemIndex;

      this._icon = icon;

      // Area is not set yet, so the Size and Text setters only store values; the label bounds are
      // measured later, when the item is attached and OnAreaChanged runs.
      base.Location = location;
      base.Size = new SizeF(CONST_DEFAULT_ICONSIZE, CONST_DEFAULT_ICONSIZE);
      base.Text = text;
    }

    #endregion

    internal override void DrawItem(Graphics gp)
    {
      if (!this.Visible)
        return;

      // Recomputed on every paint: counts 1 to 5 mean blinking is running. The item is hidden on
      // odd counts and DrawItem returns early then, so the highlighted label shows on counts 2 and
      // 4; at 6 the item is visible but no longer highlighted.
      this._nowAttention = this._attentionCount > 0 && this._attentionCount < CONST_MAX_COUNT_ATTENTION;

      // The icon is drawn at 32x32 at Location whatever the item's Size is.
      if (this._icon != null)
        gp.DrawImage(this._icon, this.Location.X, this.Location.Y, CONST_DEFAULT_ICONSIZE, CONST_DEFAULT_ICONSIZE);
      else
      {
        gp.FillRectangle(Brushes.WhiteSmoke, this.Location.X, this.Location.Y, CONST_DEFAULT_ICONSIZE, CONST_DEFAULT_ICONSIZE);
        gp.DrawRectangle(Pens.Black, this.Location.X, this.Location.Y, CONST_DEFAULT_ICONSIZE, CONST_DEFAULT_ICONSIZE);
      }

      if (this.TextVisible && !string.IsNullOrEmpty(this.Text))
      {
        // The canvas brush is shared by all items, so each item sets its colour right before use:
        // red while the item is in alarm, blue otherwise. It is only painted behind selected or
        // blinking labels.
        if (this.isAlarm)
          this.Area.Canvas.SelectedItemBackBrush.Color = Color.Red;
        else
          this.Area.Canvas.SelectedItemBackBrush.Color = Color.Blue;

        if (this.Selected)
        {
          gp.FillRectangle(this.Area.Canvas.SelectedItemBackBrush, this.TextBoundsIncludePadding);
          gp.DrawString(this.Text,
                        this.Area.Canvas.Font,
                        this.Area.Canvas.SelectedItemForeBrush,
                        this.TextBounds);
        }
        else if (this._nowAttention)
        {
          gp.FillRectangle(this.Area.Canvas.SelectedItemBackBrush, this.TextBoundsIncludePadding);
          gp.DrawString(this.Text,
                       this.Area.Canvas.Font,
                       this.Area.Canvas.SelectedItemForeBrush,
                       this.TextBounds);
        }
        else
        {
          // Labels that are neither selected nor blinking get no background and use the normal
          // fore brush.
          gp.DrawString(this.Text,
                        this.Area.Canvas.Font,
                        this.Area.Canvas.ItemForeBrush,
                        this.TextBounds);
        }
      }
    }

    #region [메서드: 경고 관련]
    /// <summary>
    /// 항목에 경고를 발생시킵니다.
    /// </summary>
    public void Attention()
    {
      lock (_attentionLock)
      {
      if (_attentionTimer != null)
      {
        // Stopping the old timer before disposing it prevents further ticks; a tick already queued
        // finds the field null under the lock and returns. The count is reset so blinking restarts
        // from the beginning.
        _attentionTimer.Change(Timeout.Infinite, Timeout.Infinite);
        _attentionTimer.Dispose();
        _attentionTimer = null;
        _attentionCount = 0;
      }

      // Due time 0 fires the first tick at once, then one tick every 500 ms, so the seven ticks of
      // a full cycle take about three seconds.
      _attentionTimer = new System.Threading.Timer(AttentionTimer_Callback,
                                       _attentionCount,
                                       0,
                                       500);
      }
    }

    /// <summary>
    /// 플리커처럼 항목이 깜빡이는 메서드
    /// </summary>
    /// <param name="state"></param>
    private void AttentionTimer_Callback(Object state)
    {
      lock (_attentionLock)
      {
      if (_attentionTimer == null)
        return;
      // Ticks 1 to 6 alternate hidden (odd) and shown (even), so the item ends visible at tick 6;
      // tick 7 resets the count and disposes the timer, ending the blink after three hide/show
      // pairs.
      if (++_attentionCount <= CONST_MAX_COUNT_ATTENTION)
        Visible = _attentionCount % 2 == 0;
      else
      {
        _attentionCount = 0;

        if (_attentionTimer != null)
        {
          _attentionTimer.Dispose();
          _attentionTimer = null;
        }
      }
      }
    }
    #endregion

    public int SiteId
    {
      get { return _siteId; }
    }

    public int LoopId
    {
      get { return this._loopId; }
    }

    public int ControllerId
    {
      get { return this._controllerId; }
    }

    public int Rotation
    {
      get { return this._Rotation; }
      set { _Rotation = value; }
    }

    public int DeviceIndex
    {
      get { return this._deviceIndex; }
    }

    public int ItemIndex
    {
      get { return this._itemIndex; }
    }

    internal override string Key
    {
      get
      {
        // Loop, controller and device index are joined by underscores, then the type code is
        // joined directly to the item index; e.g. loop 2, controller 1, device 5, type code 'A',
        // item 3 gives "2_1_5_A3".
        return string.Format("{0}_{1}_{2}_{3}{4}", this.LoopId, this.ControllerId, this.DeviceIndex, this.DeviceTypeCode, this.ItemIndex);
      }
      set
      {
        // Key is derived from the indices, so assigning it throws NotSupportedException.
        throw new NotSupportedException("Key value of device-planItem is readonly.");
      }
    }

    /// <summary>
    /// Supplied by each concrete device type; its character is inserted into Key just before the
    /// item index.
    /// </summary>
    public abstract char DeviceTypeCode { get; }

    protected Image Icon
    {
      get { return this._icon; }
      set
      {
        this._icon = value;
        // Repaints only when attached to an area; a detached item just stores the image.
        if (this.Area != null)
          this.Area.InvalidateItem(this);
      }
    }

    // 평면도 장비 항목의 경보표시 여부
    public bool isAlarm
    {
      get { return this._isAlarm; }
      set { this._isAlarm = value; }
    }
  }
}
