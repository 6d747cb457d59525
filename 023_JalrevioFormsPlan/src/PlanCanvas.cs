namespace Jalrevio.Forms.Plan
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;
  using Infragistics.Win.UltraWinToolbars;

  /// <summary>
  /// The plan control: a scrolling panel (pnlBase) holding the plan area that shows the plan image
  /// with its items, and a toolbar to draw rectangles, ellipses and pictures and to pick the line
  /// colour (shown while Drawable). Keeps the items, the selection and the colours the items
  /// draw with.
  /// </summary>
  public class PlanCanvas : UserControl
  {
    private const string TOOL_RECTANGLE = "Rectangle";
    private const string TOOL_ELLIPSE = "Ellipse";
    private const string TOOL_PICTURE = "Picture";
    private const string TOOL_FGCOLOR = "FgColor";

    internal Panel pnlBase;

    /// <summary>Drawing tools, in order: rectangle, ellipse, picture, line colour.</summary>
    public readonly UltraToolbarsManager toolbarsManager;

    private readonly UltraToolbarsDockArea _toolbarArea;
    private readonly PlanArea _area;
    private readonly PlanItemsCollection _items;
    private readonly SelectedPlanItemsCollection _selectedItems = new SelectedPlanItemsCollection();

    private PlanImageSizeMode _sizeMode = PlanImageSizeMode.Normal;
    private bool _textVisible = true;
    private bool _drawable = true;
    private Color _lineColor = Color.Black;
    private DrawStates _drawState = DrawStates.None;
    private DrawingItemTypes _drawingItemType = DrawingItemTypes.None;

    internal readonly SolidBrush SelectedItemBackBrush = new SolidBrush(Color.Blue);
    internal readonly SolidBrush SelectedItemForeBrush = new SolidBrush(Color.White);
    internal readonly SolidBrush ItemForeBrush = new SolidBrush(Color.Black);

    public event EventHandler<PlanItemEventArgs> ItemAdded;
    public event EventHandler<PlanItemEventArgs> ItemRemoved;
    public event EventHandler<ZoneRequestEventArgs> ZoneRequested;

    public PlanCanvas()
    {
      this._items = new PlanItemsCollection(this);

      this.pnlBase = new Panel();
      this.pnlBase.Dock = DockStyle.Fill;
      this.pnlBase.AutoScroll = true;
      this.pnlBase.BackColor = SystemColors.AppWorkspace;

      this._area = new PlanArea(this);
      this._area.Visible = false;
      this.pnlBase.Controls.Add(this._area);
      this.pnlBase.Resize += delegate { this._area.SetLayout(); };

      this.toolbarsManager = new UltraToolbarsManager();
      this.toolbarsManager.DockWithinContainer = this;
      this.toolbarsManager.Tools.AddRange(new ToolBase[]
      {
        new StateButtonTool(TOOL_RECTANGLE), new StateButtonTool(TOOL_ELLIPSE),
        new StateButtonTool(TOOL_PICTURE), new ButtonTool(TOOL_FGCOLOR)
      });
      foreach (ToolBase tool in this.toolbarsManager.Tools)
        tool.SharedProps.Caption = tool.Key;
      UltraToolbar toolbar = this.toolbarsManager.Toolbars.AddToolbar("Drawing");
      foreach (ToolBase tool in this.toolbarsManager.Tools)
        toolbar.Tools.AddTool(tool.Key);
      this.toolbarsManager.ToolClick += new ToolClickEventHandler(this.toolbarsManager_ToolClick);

      this._toolbarArea = new UltraToolbarsDockArea();
      this._toolbarArea.DockedPosition = DockedPosition.Top;
      this._toolbarArea.ToolbarsManager = this.toolbarsManager;

      this.Controls.Add(this.pnlBase);
      this.Controls.Add(this._toolbarArea);
    }

    #region 항목
    public PlanItemsCollection Items
    {
      get { return this._items; }
    }

    public SelectedPlanItemsCollection SelectedItems
    {
      get { return this._selectedItems; }
    }

    /// <summary>Called by Items when an item is added: puts it on the area and reports it.</summary>
    internal void OnItemAdded(ItemBase item)
    {
      item.Area = this._area;
      if (!this._textVisible)
        item.TextVisible = false;
      item.Invalidate();

      if (this.ItemAdded != null)
        this.ItemAdded(this, new PlanItemEventArgs(item));
    }

    /// <summary>Called by Items when an item is removed: unselects it, takes it off the area and reports it.</summary>
    internal void OnItemRemoved(ItemBase item)
    {
      this._selectedItems.Remove(item);
      item.Invalidate();
      item.Area = null;

      if (this.ItemRemoved != null)
        this.ItemRemoved(this, new PlanItemEventArgs(item));
    }

    internal void OnZoneRequested(DrawingItemBase item)
    {
      if (this.ZoneRequested != null)
        this.ZoneRequested(this, new ZoneRequestEventArgs(item));
    }

    /// <summary>The topmost visible item whose bounds hold the point (plan coordinates), or null.</summary>
    internal ItemBase GetItemAtPoint(PointF pt)
    {
      foreach (ItemBase item in this._items.ReverseValues)
      {
        if (item.Visible && item.Bounds.Contains(pt))
          return item;
      }
      return null;
    }
    #endregion

    #region 평면도
    /// <summary>Starts a new plan on the image: items and selection are cleared.</summary>
    public void New(Image planImage)
    {
      this.Clear();
      this.PlanImage = planImage;
    }

    /// <summary>Empties the canvas: no items, no selection, no image.</summary>
    public void Clear()
    {
      this._selectedItems.Clear();
      this._items.Clear();
      this.PlanImage = null;
    }

    public Image PlanImage
    {
      get { return this._area.Image; }
      set { this._area.Image = value; }
    }

    public PlanImageSizeMode SizeMode
    {
      get { return this._sizeMode; }
      set
      {
        this._sizeMode = value;
        this._area.SetLayout();
        this._area.Invalidate();
      }
    }

    public bool PanelAutoScroll
    {
      get { return this.pnlBase.AutoScroll; }
      set { this.pnlBase.AutoScroll = value; }
    }

    /// <summary>Whether every item shows its label (otherwise only while it is moved).</summary>
    public bool TextVisible
    {
      get { return this._textVisible; }
      set
      {
        this._textVisible = value;
        foreach (ItemBase item in this._items.Values)
          item.TextVisible = value;
        this._area.Invalidate();
      }
    }

    /// <summary>Whether items may be drawn, moved and resized; the drawing toolbar shows only then.</summary>
    public bool Drawable
    {
      get { return this._drawable; }
      set
      {
        this._drawable = value;
        this._toolbarArea.Visible = value;
        if (!value)
          this.ReleaseDrawingTool();
      }
    }

    public Color LineColor
    {
      get { return this._lineColor; }
      set { this._lineColor = value; }
    }

    public Color SelectedItemBackColor
    {
      get { return this.SelectedItemBackBrush.Color; }
      set
      {
        this.SelectedItemBackBrush.Color = value;
        this._area.Invalidate();
      }
    }

    public Color ItemForeColor
    {
      get { return this.ItemForeBrush.Color; }
      set
      {
        this.ItemForeBrush.Color = value;
        this._area.Invalidate();
      }
    }

    public override void Refresh()
    {
      base.Refresh();
      this._area.Invalidate();
    }
    #endregion

    #region 그리기 도구
    /// <summary>What the area is doing with the mouse; a finished drawing releases the drawing tool.</summary>
    internal DrawStates DrawState
    {
      get { return this._drawState; }
      set
      {
        if (this._drawState == DrawStates.Draw && value == DrawStates.None)
          this.ReleaseDrawingTool();
        this._drawState = value;
      }
    }

    internal DrawingItemTypes DrawingItemType
    {
      get { return this._drawingItemType; }
    }

    /// <summary>Whether a drawing tool is chosen, so the next press draws a new item.</summary>
    internal bool IsDrawPrepared
    {
      get { return this._drawingItemType != DrawingItemTypes.None; }
    }

    private void toolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
    {
      switch (e.Tool.Key)
      {
        case TOOL_RECTANGLE:
          this.ChooseDrawingTool((StateButtonTool)e.Tool, DrawingItemTypes.Rectangle);
          break;
        case TOOL_ELLIPSE:
          this.ChooseDrawingTool((StateButtonTool)e.Tool, DrawingItemTypes.Ellipse);
          break;
        case TOOL_PICTURE:
          StateButtonTool pictureTool = (StateButtonTool)e.Tool;
          if (pictureTool.Checked)
          {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
              dialog.Filter = "Image|*.bmp;*.jpg;*.jpeg;*.gif;*.png|All|*.*";
              if (dialog.ShowDialog(this) != DialogResult.OK)
              {
                pictureTool.Checked = false;
                return;
              }
              this._area.TempPictureItemImage = Image.FromFile(dialog.FileName);
            }
          }
          this.ChooseDrawingTool(pictureTool, DrawingItemTypes.Picture);
          break;
        case TOOL_FGCOLOR:
          using (ColorDialog dialog = new ColorDialog())
          {
            dialog.Color = this._lineColor;
            if (dialog.ShowDialog(this) == DialogResult.OK)
              this._lineColor = dialog.Color;
          }
          break;
      }
    }

    /// <summary>A pressed shape tool makes its shape the one drawn; the other shape tools pop up.</summary>
    private void ChooseDrawingTool(StateButtonTool tool, DrawingItemTypes type)
    {
      foreach (ToolBase other in this.toolbarsManager.Tools)
      {
        if (other != tool && other is StateButtonTool && ((StateButtonTool)other).Checked)
          ((StateButtonTool)other).Checked = false;
      }
      this._drawingItemType = tool.Checked ? type : DrawingItemTypes.None;
    }

    private void ReleaseDrawingTool()
    {
      this._drawingItemType = DrawingItemTypes.None;
      foreach (ToolBase tool in this.toolbarsManager.Tools)
      {
        if (tool is StateButtonTool && ((StateButtonTool)tool).Checked)
          ((StateButtonTool)tool).Checked = false;
      }
    }

    /// <summary>Delete removes the selected items while the plan is drawable.</summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      if (this._drawable && e.KeyCode == Keys.Delete)
      {
        foreach (ItemBase item in this._selectedItems.ToArray())
          this._items.Remove(item);
        e.Handled = true;
      }
      base.OnKeyDown(e);
    }
    #endregion

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        this.toolbarsManager.Dispose();
        this.SelectedItemBackBrush.Dispose();
        this.SelectedItemForeBrush.Dispose();
        this.ItemForeBrush.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
