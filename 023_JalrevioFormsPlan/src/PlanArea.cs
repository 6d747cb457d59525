/*
 * Hosts the plan image in a stretched PictureBox and paints the items of the owning PlanCanvas
 * over it at the current scale. Each mouse move hit-tests the item under the pointer and reserves
 * a next state (draw, move, or resize with an edge focus) and a cursor. A left-button press
 * promotes that reserved state into the canvas's DrawState, records the drag start and snapshots
 * the selected items' layout. Further moves apply the total offset from the drag start, and
 * releasing returns the state to None and discards an empty new item.
 */
namespace Jalrevio.Forms.Plan
{
  using System;
  using System.Drawing;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  internal sealed class PlanArea : PictureBox
  {
    /// <summary>
    /// Thickness in plan units of the edge bands that start a resize instead of a move.
    /// </summary>
    private const int CONST_RESIZING_REGION_WIDTH = 3;

    /// <summary>
    /// Lower bound for each side of an item; the Size setter, OffsetInResize and the sizing of new
    /// drawings all clamp to it.
    /// </summary>
    internal const int CONST_MIN_ITEM_SIZE = 6;

    private PlanCanvas _canvas;

    private MouseDrag _mouseDrag = new MouseDrag();

    /// <summary>
    /// Plan-to-pixel factor per axis, computed by SetLayout; (1, 1) means no scaling.
    /// </summary>
    private PointF _scaleRatio = new PointF(1, 1);

    internal Image TempPictureItemImage; // 평면도에 그림 항목을 그리기 위한 임시 개체

    private ItemBase _drawingItem; // 평면도에 그리려고(그리고 있는) 중인 항목
    private ItemBase _itemOnPoint; // 지정된 포인트에 있는 항목

    /// <summary>
    /// Filled by AreaMouseMoveCallback on each move and applied to DrawState only when the left
    /// button is pressed.
    /// </summary>
    private DrawStates _drawStateReserved; // 평면도가 칠해지는 도중에(마우스로 드래그) 상태변화가 있을 시 대기해둘 필드

    /// <summary>
    /// Which edge or corner a resize drags; set together with a reserved Resize state.
    /// </summary>
    private ResizeFocuses _resizeFocus = ResizeFocuses.BottomLeft;

    internal PlanArea(PlanCanvas container)
    {
      this._canvas= container;

      // Stretching shrinks the image to the control size that SetLayout picks, matching the
      // computed scale ratio.
      this.SizeMode = PictureBoxSizeMode.StretchImage;

      // 밑의 코드가 없으면 Control.PerformUpdateLayout() 등에서 크로스패치(cross patch) 예외 발생
      CheckForIllegalCrossThreadCalls = false;
    }

    #region 오버라이드 메서드
    // 윈폼 메시지 재정의(기본 메세지가 재 정의되면 사용할 수 없음)
    protected override void WndProc(ref Message m)
    {
      // Key presses go to the canvas window so the canvas handles keyboard input while this
      // control has focus.
      if (m.Msg == (int)Win32.Messages.WM_KEYDOWN)
        SendMessage(this.Canvas.Handle, m.Msg, m.WParam, m.LParam);
      else if (m.Msg == (int)Win32.Messages.WM_RBUTTONUP)
      {
        // A right-click on an item adds it to the selection and shows its menu at the click point,
        // whose x and y are the low and high 16 bits of LParam.
        if (this._itemOnPoint != null)
        {
          if (!Canvas.SelectedItems.Contains(this._itemOnPoint))
            Canvas.SelectedItems.Add(this._itemOnPoint);
          if (_itemOnPoint.ContextMenuStrip != null)
          {
            this._itemOnPoint.ContextMenuStrip.Show((Control)this, m.LParam.ToInt32() & 0xffff,
                                                    m.LParam.ToInt32() >> 16);
            this._itemOnPoint.ContextMenuStrip.Capture = true;
            this._itemOnPoint.ContextMenuStrip.Capture = false;
          }

          return; // 컨텍스트메뉴 발생 시, 마우스업 메세지가 호출되지 않게.
        }
        else
          SendMessage(this.Canvas.Handle, m.Msg, m.WParam, m.LParam);
      }

      base.WndProc(ref m);
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      // Focus lets this control receive WM_KEYDOWN messages, which WndProc forwards.
      this.Focus();

      // Only the left button uses the state reserved by the last mouse move; other buttons cancel
      // to None.
      this.Canvas.DrawState = e.Button == MouseButtons.Left ? this._drawStateReserved : DrawStates.None;

      // Removes AutoScrollOffset and divides by the scale; e.g. (200, 150) at ratio (0.5, 1) with
      // no offset gives (400, 150) in plan units.
      PointF clickPt = this.ConvertAbsolutePoint(e.Location);

      // The drag start is in plan coordinates, so every later offset is in plan units too.
      this._mouseDrag.BeginDrag(clickPt);


      switch (this.Canvas.DrawState)
      {
        case DrawStates.None:
          // When the canvas hides labels, selected items show theirs only while selected (see the
          // Move case), so deselecting hides them again before the repaint.
          if (!this.Canvas.TextVisible)
          {
            foreach (ItemBase drawnItem in this.Canvas.SelectedItems)
              drawnItem.TextVisible = false;


            this.Canvas.Refresh();
          }

          this.Canvas.SelectedItems.Clear();
          break;
        case DrawStates.Draw:
          {
            this.Canvas.SelectedItems.Clear();

            switch (this.Canvas.DrawingItemType)
            {
              case DrawingItemTypes.Rectangle:
                {
                  // New shapes start at the click point with empty size; OnMouseMove sets their
                  // size while the drag lasts.
                  RectangleItem RItem2 = new RectangleItem(clickPt, SizeF.Empty, this.Canvas.LineColor);

                  this.Canvas.Items.Add(RItem2);

                  this._drawingItem = RItem2;
                }
                break;
              case DrawingItemTypes.Ellipse:
                {
                  EllipseItem eItem = new EllipseItem(clickPt, SizeF.Empty, this.Canvas.LineColor);

                  this.Canvas.Items.Add(eItem);

                  this._drawingItem = eItem;
                }
                break;
              case DrawingItemTypes.Picture:
                if (this.TempPictureItemImage != null)
                {
                  // Each picture item gets its own clone of the template image.
                  PictureItem pItem = new PictureItem(clickPt, SizeF.Empty, this.TempPictureItemImage.Clone() as Image);

                  this.Canvas.Items.Add(pItem);

                  this._drawingItem = pItem;
                }
                break;
            }
          }
          break;
        case DrawStates.Move:
          {
            if (!this.Canvas.TextVisible)
            {
              foreach (ItemBase drawnItem in this.Canvas.SelectedItems)
                drawnItem.TextVisible = false;


              this.Canvas.Refresh();
            }

            this.Canvas.SelectedItems.Clear();

            // Each Move press acts on the item under the pointer alone, replacing any previous
            // selection.
            this.Canvas.SelectedItems.Add(this._itemOnPoint);

            foreach (ItemBase drawnItem in this.Canvas.SelectedItems)
            {
              // The snapshot is needed because Offset works from the preserved location, not the
              // current one.
              drawnItem.PreserveLaytout();

              if (!this.Canvas.TextVisible && !drawnItem.TextVisible)
                drawnItem.TextVisible = true;
            }
          }
          break;
        case DrawStates.Resize:
          {
            this.Canvas.SelectedItems.Clear();

            this.Canvas.SelectedItems.Add(this._itemOnPoint);

            // Resize likewise works from the snapshot taken here.
            foreach (ItemBase drawnItem in this.Canvas.SelectedItems)
              drawnItem.PreserveLaytout();
          }
          break;
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      PointF clickPt = this.ConvertAbsolutePoint(e.Location);

      this.AreaMouseMoveCallback(clickPt);

      // Editing happens only when the canvas allows drawing; the hit test above runs either way.
      if (this.Canvas.Drawable)
      {
        // 항목의 호버링 처리
        switch (this.Canvas.DrawState)
        {
          case DrawStates.Draw:
            // 현재 평면도 위에 그리고 있는 중이라면...(항목조작이 일어난 경우)
            if (this._drawingItem != null)
              this._drawingItem.Size = new SizeF(clickPt.X - this._mouseDrag.PointBeginToDrag.X >= CONST_MIN_ITEM_SIZE ? clickPt.X - this._mouseDrag.PointBeginToDrag.X : CONST_MIN_ITEM_SIZE,
                                                clickPt.Y - this._mouseDrag.PointBeginToDrag.Y >= CONST_MIN_ITEM_SIZE ? clickPt.Y - this._mouseDrag.PointBeginToDrag.Y : CONST_MIN_ITEM_SIZE);

            break;
          case DrawStates.Move:
            Rectangle drawingArea = this.ClientRectangle;
            // 출력 가능한 영역에서 항목들 이동
            if (new RectangleF(drawingArea.X, this.ClientRectangle.Y, this.ClientRectangle.Width, this.ClientRectangle.Height).Contains(e.Location))
            {
              foreach (ItemBase item in this.Canvas.SelectedItems)
                item.Offset(clickPt.X - this._mouseDrag.PointBeginToDrag.X, clickPt.Y - this._mouseDrag.PointBeginToDrag.Y);
            }



            break;
          case DrawStates.Resize:
            // Total offset from the drag start. Top and left handles move the origin with
            // OffsetInResize and shrink by the same amount, so the opposite edge stays in place;
            // right and bottom handles only Inflate.
            float offsetX = clickPt.X - this._mouseDrag.PointBeginToDrag.X;
            float offsetY = clickPt.Y - this._mouseDrag.PointBeginToDrag.Y;
            // 위치를 계속 적용하고 있으면서, 크기를 변경하고 있어야지 스무드하게 크기조절을 할 수 있으니까..
            switch (this._resizeFocus)
            {
              case ResizeFocuses.TopLeft:
                foreach (ItemBase item in Canvas.SelectedItems)
                {
                  item.OffsetInResize(offsetX, offsetY);
                  item.Inflate(-offsetX, -offsetY);
                }
                break;
              case ResizeFocuses.TopMiddle:
                foreach (ItemBase item in Canvas.SelectedItems)
                {
                  item.OffsetInResize(0, offsetY);
                  item.Inflate(0, -offsetY);
                }
                break;
              case ResizeFocuses.TopRight:
                foreach (ItemBase item in Canvas.SelectedItems)
                {
                  item.OffsetInResize(0, offsetY);
                  item.Inflate(offsetX, -offsetY);
                }
                break;
              case ResizeFocuses.MiddleRight:
                foreach (ItemBase item in Canvas.SelectedItems)
                  item.Inflate(offsetX, 0);
                break;
              case ResizeFocuses.BottomRight:
                foreach (ItemBase item in Canvas.SelectedItems)
                  item.Inflate(offsetX, offsetY);
                break;
              case ResizeFocuses.BottomMiddle:
                foreach (ItemBase item in Canvas.SelectedItems)
                  item.Inflate(0, offsetY);
                break;
              case ResizeFocuses.BottomLeft:
                foreach (ItemBase item in Canvas.SelectedItems)
                {
                  item.OffsetInResize(offsetX, 0);
                  item.Inflate(-offsetX, offsetY);
                }
                break;
              case ResizeFocuses.MiddleLeft:
                foreach (ItemBase item in Canvas.SelectedItems)
                {
                  item.OffsetInResize(offsetX, 0);
                  item.Inflate(-offsetX, 0);
                }
                break;
            }
            break;
        }
      }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    { 
      if (this._mouseDrag.IsDragging)
      {
        // Any finished drag returns the canvas to no operation.
        this.Canvas.DrawState = DrawStates.None;

        // Only a press in the Draw state sets _drawingItem, and it is cleared after each release.
        if (this._drawingItem != null)
        {
          SizeF drawingSize = this._drawingItem.Size;

          if (drawingSize.Width + this._drawingItem.Size.Height == 0)
            this.Canvas.Items.Remove(this._drawingItem); // 클릭만 하고 떼면 그리는 것을 취소한다.

          this._drawingItem = null;
        }
        this._mouseDrag.EndDrag();
      }
    }

    protected override void OnMouseLeave(EventArgs e)
    {
      this._mouseDrag.EndDrag();
    }

    protected override void OnDoubleClick(EventArgs e)
    {
      // The cursor position is read here because EventArgs carries no coordinates.
      Point dblclickItemPosition = this.PointToClient(Cursor.Position);

      // Converts the point into unscaled plan coordinates before the item lookup, as the other
      // mouse handlers do.
      PointF dblclickPlanPoint = this.ConvertAbsolutePoint(dblclickItemPosition);


      DrawingItemBase dblclickItem = this.Canvas.GetItemAtPoint(dblclickPlanPoint) as DrawingItemBase;
      // Only drawing items with a non-zero zone id raise the zone request; other items are
      // ignored.
      if (dblclickItem != null && dblclickItem.ZoneId != 0)
        this.Canvas.OnZoneRequested(dblclickItem);

      base.OnDoubleClick(e);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      // 평면도에 붙어있는 항목들을 출력
      e.Graphics.ScaleTransform(this.ScaleRatio.X, this.ScaleRatio.Y);

      foreach (ItemBase item in this.Canvas.Items.Values)
      {
        item.SetScale(this.ScaleRatio.X, this.ScaleRatio.Y);
        item.DrawItem(e.Graphics);
      }

      // Selected items are drawn a second time so they appear above the others.
      foreach (ItemBase item in this.Canvas.SelectedItems)
        item.DrawItem(e.Graphics);
    }
    #endregion

    #region 내부 메서드
    #region SetLayout() 메서드 : 평면도 캔버스 이미지 변경 시 레이아웃 조정

    /// <summary>
    /// 평면도 캔버스 이미지 변경 시 레이아웃 조정 및 가시성 설정
    /// </summary>
    internal void SetLayout()
    {
      this.SuspendLayout();

      try
      {
        if (this.Image != null)
        {
          this.Visible = true;

          // Normal mode fits each axis separately: a container of 800x600 and an image of 1600x600
          // give a size of 800x600 and a ratio of (0.5, 1).
          if (this._canvas.SizeMode == PlanImageSizeMode.Normal)
          {
            // 가로, 세로 모두 평면도 컨테이너 보다 작으면 원래 크기 유지 
            this.Size = new Size(this._canvas.pnlBase.ClientSize.Width < this.Image.Width ? this._canvas.pnlBase.ClientSize.Width : this.Image.Width, this._canvas.pnlBase.ClientSize.Height < this.Image.Height ? this._canvas.pnlBase.ClientSize.Height : this.Image.Height);
            this._scaleRatio = new PointF(this._canvas.pnlBase.ClientSize.Width >= this.Image.Width ? 1f : Convert.ToSingle(this._canvas.pnlBase.ClientSize.Width) / Convert.ToSingle(this.Image.Width),
                                          this._canvas.pnlBase.ClientSize.Height >= this.Image.Height ? 1f : Convert.ToSingle(this._canvas.pnlBase.ClientSize.Height) / Convert.ToSingle(this.Image.Height));

            // The border is dropped only when both axes are scaled; in the example above it stays
            // FixedSingle.
            this.BorderStyle = (this._scaleRatio.X != 1 && this._scaleRatio.Y != 1) ? BorderStyle.None : BorderStyle.FixedSingle;
          }
          else if (this._canvas.SizeMode == PlanImageSizeMode.ActualSize)
          {
            this.Size = new Size(this.Image.Width, this.Image.Height);

            this._scaleRatio = new PointF(1, 1);
          }

          // Centers the control in the container on each axis where it is smaller, else places it
          // at 0; a size mode other than these two keeps the current size and ratio but is still
          // centered.
          this.Location = new Point(this._canvas.pnlBase.ClientSize.Width > this.Width ? (this._canvas.pnlBase.ClientSize.Width - this.Width) / 2 : 0,
                                    this._canvas.pnlBase.ClientSize.Height > this.Height ? (this._canvas.pnlBase.ClientSize.Height - this.Height) / 2 : 0);
        }
        else
          this.Visible = false;
      }
      finally
      {
        // Runs even if sizing throws, so layout does not stay suspended.
        this.ResumeLayout(true);
      }
    }
    #endregion

    #region InvalidateItem() 메서드 : 평면도 상의 갱신이 필요한 항목 표시
    internal void InvalidateItem(ItemBase item)
    {
      // The item's DrawBounds is already scaled to pixels, so only that region repaints.
      if (item != null)
        this.Invalidate(item.DrawBounds);
    }

    internal void InvalidateItem(System.Collections.Generic.IEnumerable<ItemBase> itemCollection)
    {
      foreach (ItemBase item in itemCollection)
        this.InvalidateItem(item);
    }
    #endregion

    #region AreaMouseMoveCallback() 메서드 : 마우스 처리
    /// <summary>
    /// 마우스가 위치한 곳에 따른 항목의 동작 처리
    /// </summary>
    /// <param name="absolutePoint"></param>
    private void AreaMouseMoveCallback(PointF absolutePoint)
    {
      // 마우스가 활성화됐으니 이제 마우스가 옮겨진 포인트에 어떤 개체가 있는지 알 수 있다.
      this._itemOnPoint = this.Canvas.GetItemAtPoint(absolutePoint);

      // 평면도 항목 그리기 준비모드인 경우...
      if (this.Canvas.IsDrawPrepared)
      {
        // Draw preparation takes precedence over any item under the pointer.
        this._drawStateReserved = DrawStates.Draw;
        if (this.Canvas.Drawable)
          this.Cursor = Cursors.Cross;
      }
      else if (_itemOnPoint != null && Canvas.DrawState == DrawStates.None)
      {
        PointF locationOnPoint = _itemOnPoint.Location;

        if (this._itemOnPoint is DrawingItemBase)
        {
          // Edge bands are tested in the order top, left, bottom, right, so a corner resolves to
          // the first band containing it; e.g. for an item at (100, 100) sized 50x40: (101, 101)
          // TopLeft, (120, 101) TopMiddle, (101, 120) MiddleLeft, (101, 139) BottomLeft, (120,
          // 138) BottomMiddle, (148, 120) MiddleRight, (120, 120) Move.
          if (new RectangleF(locationOnPoint.X, _itemOnPoint.Location.Y, _itemOnPoint.Location.X + _itemOnPoint.Size.Width, CONST_RESIZING_REGION_WIDTH).Contains(absolutePoint))
          {
            if (absolutePoint.X <= _itemOnPoint.Location.X + CONST_RESIZING_REGION_WIDTH)
            {
              if (this.Canvas.Drawable)
                this.Cursor = Cursors.SizeNWSE;
              this._drawStateReserved = DrawStates.Resize;
              this._resizeFocus = ResizeFocuses.TopLeft;
            }
            else if (absolutePoint.X <= _itemOnPoint.Location.X + _itemOnPoint.Size.Width - CONST_RESIZING_REGION_WIDTH)
            {
              if (this.Canvas.Drawable)
                this.Cursor = Cursors.SizeNS;
              this._drawStateReserved = DrawStates.Resize;
              this._resizeFocus = ResizeFocuses.TopMiddle;
            }
            else
            {
              if (this.Canvas.Drawable)
                this.Cursor = Cursors.SizeNESW;
              this._drawStateReserved = DrawStates.Resize;
              this._resizeFocus = ResizeFocuses.TopRight;
            }
          }
          else if (new RectangleF(locationOnPoint.X, this._itemOnPoint.Location.Y, CONST_RESIZING_REGION_WIDTH, this._itemOnPoint.Location.Y + this._itemOnPoint.Size.Height).Contains(absolutePoint))
          {
            if (absolutePoint.Y <= this._itemOnPoint.Location.Y + _itemOnPoint.Size.Height - CONST_RESIZING_REGION_WIDTH)
            {
              if (this.Canvas.Drawable)
                this.Cursor = Cursors.SizeWE;
              this._drawStateReserved = DrawStates.Resize;
              this._resizeFocus = ResizeFocuses.MiddleLeft;
            }
            else
            {
              if (this.Canvas.Drawable)
                this.Cursor = Cursors.SizeNESW;
              this._drawStateReserved = DrawStates.Resize;
              this._resizeFocus = ResizeFocuses.BottomLeft;
            }
          }
          else if (new RectangleF(locationOnPoint.X, this._itemOnPoint.Location.Y + _itemOnPoint.Size.Height - CONST_RESIZING_REGION_WIDTH, _itemOnPoint.Location.X + _itemOnPoint.Size.Width, CONST_RESIZING_REGION_WIDTH).Contains(absolutePoint))
          {
            if (absolutePoint.X <= _itemOnPoint.Location.X + _itemOnPoint.Size.Width - CONST_RESIZING_REGION_WIDTH)
            {
              if (this.Canvas.Drawable)
                this.Cursor = Cursors.SizeNS;
              this._drawStateReserved = DrawStates.Resize;
              this._resizeFocus = ResizeFocuses.BottomMiddle;
            }
            else
            {
              if (this.Canvas.Drawable)
                this.Cursor = Cursors.SizeNWSE;
              this._drawStateReserved = DrawStates.Resize;
              this._resizeFocus = ResizeFocuses.BottomRight;
            }
          }
          else if (new RectangleF(locationOnPoint.X + _itemOnPoint.Size.Width - CONST_RESIZING_REGION_WIDTH, _itemOnPoint.Location.Y, CONST_RESIZING_REGION_WIDTH, _itemOnPoint.Size.Height).Contains(absolutePoint))
          {
            this._drawStateReserved = DrawStates.Resize;
            if (this.Canvas.Drawable)
              this.Cursor = Cursors.SizeWE;

            this._resizeFocus = ResizeFocuses.MiddleRight;
          }
          else
          {
            this._drawStateReserved = DrawStates.Move;
            if (this.Canvas.Drawable)
              this.Cursor = Cursors.SizeAll;
          }
        }
        else if (this._itemOnPoint is DeviceItemBase)
        {
          // Devices can only be moved, not resized.
          this._drawStateReserved = DrawStates.Move;
          if (this.Canvas.Drawable)
            this.Cursor = Cursors.SizeAll;
        }
      }
      else // 클릭할 항목이 없으면 전부 디폴트
      {
        // Reached with no item under the pointer or while DrawState is not None; the cursor resets
        // even when drawing is disabled.
        this._drawStateReserved = DrawStates.None;
        this.Cursor = Cursors.Default;
      }
    }
    #endregion

    #region ConvertAbsolutePoint() 메서드 : 컨트롤에 표시되는 좌표를 실제 출력되는 좌표로 변환
    /// <summary>
    /// 컨트롤에 표시되는 좌표를 실제 출력되는 좌표로 변환 
    /// </summary>
    /// <param name="pt">표시되는 좌표</param>
    /// <returns></returns>
    private PointF ConvertAbsolutePoint(Point pt)
    {
      // 현재 이 컨트롤이 지원하는 항목들은 영역좌표(Panel)를 실제 이미지 출력좌표로 변환한 다음 추가해야함.
      return new PointF((pt.X - this.AutoScrollOffset.X) / this.ScaleRatio.X,
                        (pt.Y - this.AutoScrollOffset.Y) / this.ScaleRatio.Y);
    }
    #endregion
    #endregion

    #region Win32API
    /// <summary>
    /// Sends synchronously to the canvas window; used to forward key and right-button messages.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    public extern static int SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    #endregion

    #region 속성
    // 평면도 캔버스 컨트롤
    internal PlanCanvas Canvas
    {
      get { return this._canvas; }
    }

    // 그림 출력
    internal Image Image
    {
      get { return base.Image; }
      set
      {
        // Visibility follows the image before SetLayout recomputes size, scale and position.
        this.Visible = (value == null) ? false : true;
        base.Image = value;
        this.SetLayout();
      }
    }

    /// <summary>
    /// Read by item painting, invalidation and point conversion; changed only by SetLayout.
    /// </summary>
    internal PointF ScaleRatio
    {
      get { return this._scaleRatio; }
    }

    // 드래그에 관한 마우스 정보
    private struct MouseDrag
    {
      #region 메서드

      /// <summary>
      /// MouseDrag is a mutable struct kept in a non-readonly field, so these calls change the
      /// field itself; calling them on a copy would change only the copy.
      /// </summary>
      public void BeginDrag(PointF pt)
      {
        this._isDragging = true;
        this._ptBeginToDrag = pt;
      }

      public void EndDrag()
      {
        this._isDragging = false;
        this._ptBeginToDrag = Point.Empty;
      }

      #endregion

      public bool IsDragging
      {
        get { return this._isDragging; }
      }

      public PointF PointBeginToDrag
      {
        get { return this._ptBeginToDrag; }
      }

      private bool _isDragging;

      private PointF _ptBeginToDrag;
    }
    #endregion
  }
}
