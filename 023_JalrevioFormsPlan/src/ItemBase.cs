/*
 * Holds the shared geometry, label and state of plan items and turns changes into repaints of the
 * hosting PlanArea. Setters such as Size, Location, Selected, Visible, TextVisible, Text and Image
 * invalidate the item's drawing bounds when it is attached. Drag editing works on a snapshot:
 * PreserveLaytout records location and size, and Offset, OffsetInResize and Inflate compute new
 * values from that snapshot plus the total pointer offset. Label placement is measured on text,
 * size or area changes, stored relative to the item and shifted by Location when drawn.
 */
namespace Jalrevio.Forms.Plan
{
  using System;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Windows.Forms;

  /// <summary>
  /// 평면도에서 쓰이는 항목들의 추상 클래스들이 상속하는 클래스입니다.
  /// 실제로는 Item<장치>와 Item<영역>이 이를 상속하고 있습니다.
  /// </summary>
  /// <remarks>실제로 이를 상속받은 클래스는 두 가지가 있는데, 하나는 평면도 위의 장치들을 본딴 장치항목 입니다. 그리고 다른 하나는 평면도 위에 영역을 표현한 영역항목인데,
  /// 구분은 용어만 동일할 뿐이지 전혀 성격이 다른 클래스입니다. 마지막으로 그 영역이 어떤 장치에서 다른 장치로의 연결부위일 수도 있습니다. </remarks>
  public abstract class ItemBase
  {
    protected const float CONST_PADDING_TEXT = 1f;

    /// <summary>
    /// Gap in plan units between the item's bottom edge and the top of its label.
    /// </summary>
    private const float CONST_DISTANCE_MAIN_TO_TEXT = 3f;

    private PlanArea _area;

    private SizeF _size = SizeF.Empty;

    private SizeF _sizePreserved = SizeF.Empty;

    private PointF _location = PointF.Empty;

    private PointF _locationPreserved = PointF.Empty;

    private bool _isSelected;

    private string _text;

    private string _description;

    private bool _visible = true;

    private bool _textVisible = true;

    /// <summary>
    /// X is relative to the item's left edge and Y to its bottom edge; TextBounds turns it into
    /// plan coordinates.
    /// </summary>
    private RectangleF _textBounds;

    private ContextMenuStrip _contextMenu;

    private object _tag;

    /// <summary>
    /// Last scale ratio handed over by PlanArea on each paint.
    /// </summary>
    public float _scaleX;

    public float _scaleY;

    private Image _img;

    #region 생성자/소멸자

    protected ItemBase()
    {
    }

    #endregion

    #region 오버라이드 메서드

    internal abstract void DrawItem(Graphics gp);

    internal abstract string Key
    {
      get;
      set;
    }

    #endregion

    #region 내부 메서드

    /// <summary>
    /// Size is the snapshot size plus the total drag delta, not the current size plus a step, so
    /// repeated mouse moves do not add up; the Size setter then clamps each side to at least 6.
    /// </summary>
    internal void Inflate(float width, float height)
    {
      this.Size = new SizeF(this._sizePreserved.Width + width, this._sizePreserved.Height + height);
    }

    internal void OffsetInResize(float x, float y)
    {
      // Moves the origin unless the snapshot size minus the offset would drop below 6, in which
      // case the origin is pinned 6 units before the preserved far edge; e.g. preserved X 100,
      // width 40: offset 30 gives X 130, offset 38 gives X 134, and Inflate(-38) clamps width to
      // 6, keeping the right edge at 140.
      this.Location = new PointF(this._sizePreserved.Width - x >= PlanArea.CONST_MIN_ITEM_SIZE ? this._locationPreserved.X + x : this._locationPreserved.X + this._sizePreserved.Width - PlanArea.CONST_MIN_ITEM_SIZE,
                                 this._sizePreserved.Height - y >= PlanArea.CONST_MIN_ITEM_SIZE ? this._locationPreserved.Y + y : this._locationPreserved.Y + this._sizePreserved.Height - PlanArea.CONST_MIN_ITEM_SIZE);
    }

    internal void Offset(float x, float y)
    {
      // Adds the total pointer offset to the location saved by PreserveLaytout, so that call has
      // to come first in each drag.
      this.Location = new PointF(this._locationPreserved.X + x, this._locationPreserved.Y + y);
    }

    internal void SetScale(float X, float Y)
    {
      this._scaleX = X;
      this._scaleY = Y;
    }

    /// <summary>
    /// Does nothing while the item is not attached to an area.
    /// </summary>
    internal void Invalidate()
    {
      if (this._area != null)
        this._area.InvalidateItem(this);
    }

    internal void PreserveLaytout()
    {
      this._locationPreserved = this._location;
      this._sizePreserved = this._size;
    }

    #endregion

    #region 가상함수

    protected virtual void OnTextChanged()
    {
      this.SetTextRectangle();
    }

    protected virtual void OnSizeChanged()
    {
      this.SetTextRectangle();
    }

    protected virtual void OnAreaChanged()
    {
      this.SetTextRectangle();
    }

    #endregion

    #region 사적 메서드

    private void SetTextRectangle()
    {
      // Without an area there is no surface to measure on, so the bounds stay as they were until
      // OnAreaChanged runs this again.
      if (this.Area != null && this.Text != null)
      {
        /* 항목의 텍스트 렌더링 영역을 설정합니다. */
        using (Graphics gp = this.Area.CreateGraphics())
        {
          SizeF stringSize = gp.MeasureString(this.Text, this.Area.Canvas.Font);

          // Centers the label horizontally under the item: a 32-wide item with text 50 wide gets X
          // = -9, so the label overhangs 9 units on each side; Y is the fixed 3-unit gap.
          this._textBounds = new RectangleF((this.Size.Width - stringSize.Width) / 2, CONST_DISTANCE_MAIN_TO_TEXT, stringSize.Width, stringSize.Height);
        }
      }
    }
    #endregion

    internal PlanArea Area
    {
      get { return this._area; }
      set
      {
        // Reassigning the same area skips re-measuring the label.
        if (this._area != value)
        {
          this._area = value;
          this.OnAreaChanged();
        }
      }
    }

    public SizeF Size
    {
      get { return this._size; }
      set
      {
        if (this._size != value)
        {
          /* 클래스 피라미터 포함 */
          if (this._area != null)
          {
            // Invalidating before and after the change repaints both the old and the new
            // footprint.
            this._area.InvalidateItem(this);

            // Each side is clamped to at least PlanArea.CONST_MIN_ITEM_SIZE (6); e.g. (2, 40)
            // becomes (6, 40).
            this._size = new SizeF(value.Width >= PlanArea.CONST_MIN_ITEM_SIZE ? value.Width : PlanArea.CONST_MIN_ITEM_SIZE,
                                   value.Height >= PlanArea.CONST_MIN_ITEM_SIZE ? value.Height : PlanArea.CONST_MIN_ITEM_SIZE);

            this._area.InvalidateItem(this);
          }
          else /* 클래스 피라미터 미포함 */
          {
            this._size = new SizeF(value.Width >= PlanArea.CONST_MIN_ITEM_SIZE ? value.Width : PlanArea.CONST_MIN_ITEM_SIZE,
                                   value.Height >= PlanArea.CONST_MIN_ITEM_SIZE ? value.Height : PlanArea.CONST_MIN_ITEM_SIZE);
          }

          // The label's X depends on the width, so it is re-measured after every size change.
          this.OnSizeChanged();
        }
      }
    }

    public PointF Location
    {
      get { return this._location; }
      set
      {
        if (this._location != value)
        {
          if (this._area != null)
          {
            // Both the old and new positions are invalidated so the moved item leaves no trace
            // behind.
            this._area.InvalidateItem(this);

            this._location = value;

            this._area.InvalidateItem(this);
          }
          else
            this._location = value;
        }
      }
    }

    protected SizeF SizePreserved
    {
      get { return this._sizePreserved; }
    }

    protected PointF LocationPreserved
    {
      get { return this._locationPreserved; }
    }

    public string Text
    {
      get { return this._text; }
      set
      {
        if (this._text != value)
        {
          this._text = value;
          this.OnTextChanged();

          // Blank or null text hides the label; setting non-blank text later does not turn it back
          // on.
          if (value == null || value.Trim().Length == 0)
            this.TextVisible = false;

          this.Invalidate();
        }
      }
    }

    protected RectangleF TextBounds
    {
      get
      {
        // Adds Location to X, and Location plus the item height to Y, placing the label below the
        // item in plan coordinates.
        return new RectangleF(this._textBounds.X + this.Location.X, this._textBounds.Y + this.Location.Y + this.Size.Height,
                              this._textBounds.Width, this._textBounds.Height);
      }
    }

    protected RectangleF TextBoundsIncludePadding
    {
      get
      {
        RectangleF textBounds = this.TextBounds;

        // Grows the label rectangle by 1 unit on every side for the highlight background.
        return new RectangleF(textBounds.X - CONST_PADDING_TEXT, this.TextBounds.Y - CONST_PADDING_TEXT,
                              this.TextBounds.Width + CONST_PADDING_TEXT * 2, this.TextBounds.Height + CONST_PADDING_TEXT * 2);
      }
    }

    public RectangleF Bounds
    {
      get
      {
        PointF location = this.Location;

        return new RectangleF(location.X, this.Location.Y,
                              this.Size.Width,
                              this.Size.Height);
      }
    }

    internal virtual Rectangle DrawBounds
    {
      get
      {
        float x, y, width, height;

        x = this.Location.X;
        y = this.Location.Y;
        width = this.Size.Width;
        height = this.Size.Height;

        // A visible label can reach left of and below the item, so the repaint area is widened and
        // lengthened to cover it.
        if (this.TextVisible)
        {
          if (width < this.TextBoundsIncludePadding.Width)
          {
            RectangleF textRect = this.TextBoundsIncludePadding;
            width = textRect.Width;
          }

          height += this.TextBoundsIncludePadding.Y + this.TextBoundsIncludePadding.Height;

          if (this.TextBoundsIncludePadding.X < x)
            x = this.TextBoundsIncludePadding.X;
        }

        // Converts plan units to control pixels with the area's scale, flooring the origin and
        // rounding the size up plus a 2-pixel margin; e.g. x 10.4 and width 32 at scale 0.5 give X
        // 5 and width 18. Area must be set here.
        return new Rectangle(Convert.ToInt32(Math.Floor(x * this.Area.ScaleRatio.X)), Convert.ToInt32(Math.Floor(y * this.Area.ScaleRatio.Y)), Convert.ToInt32(Math.Ceiling(width * this.Area.ScaleRatio.X)) + 2, Convert.ToInt32(Math.Ceiling(height * this.Area.ScaleRatio.Y)) + 2);
      }
    }

    public bool Selected
    {
      get { return this._isSelected; }
      set
      {
        if (this._isSelected != value)
        {
          this._isSelected = value;

          this.Invalidate();
        }
      }
    }

    public bool TextVisible
    {
      get { return this._textVisible; }
      set
      {
        if (this._textVisible != value)
        {
          this._textVisible = value;

          this.Invalidate();
        }
      }
    }

    public ContextMenuStrip ContextMenuStrip
    {
      get { return this._contextMenu; }
      set
      {
        this._contextMenu = value;
      }
    }

    /// <summary>
    /// 가시성 설정
    /// </summary>
    public bool Visible
    {
      get { return this._visible; }
      set
      {
        if (this._visible != value)
        {
          this._visible = value;

          this.Invalidate();
        }
      }
    }

    public object Tag
    {
      get { return this._tag; }
      set { this._tag = value; }
    }

    public string Description
    {
      get { return this._description; }
      set
      {
        this._description = value;
      }
    }

    public System.Drawing.Image Image
    {
      get { return _img; }
      set
      {
        // Reassigning the same image skips the repaint.
        if (_img != value)
        {
          _img = value;
          Invalidate();
        }
      }
    }

  }
}
