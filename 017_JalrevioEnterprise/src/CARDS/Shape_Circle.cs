/*
 * A PictureBox that draws an ellipse on a card design form and takes part in that form's dragging,
 * resizing and undo handling. The constructor turns two corner points, colours, a numeric line
 * style and a copy-state code into fields. The Paint handler fills and outlines the ellipse across
 * the control's bounds, while Draw_Circle strokes it from the stored corners onto a given Graphics
 * when the copy state is "C0". A mouse press records the grab point and bounds and pushes undo
 * snapshots to the parent form; mouse moves drag the control, and release either drops that
 * snapshot after a plain click or pushes the move offset. Repaints compare the bounds with the
 * recorded ones to log other position or size changes, and SetSelectPosition_Circle resizes from
 * four corner handles with a 5-pixel minimum.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>
	/// The control's own Left, Top, Width and Height are the live bounds; the fields below mirror
	/// or snapshot them for drawing and undo, and most are public so the parent form can read and
	/// set them.
	/// </summary>
	public class Shape_Circle : PictureBox
	{
		private System.ComponentModel.IContainer components;
        #region 변수선언
        /// <summary>
        /// Backing field of Key; it is public too, so it can be set directly or through the
        /// property.
        /// </summary>
        public int _key;
        /// <summary>
        /// Corner points passed to the constructor; Draw_Circle turns them into a positive
        /// rectangle whichever corners they are.
        /// </summary>
        public Point ptStart;
        public Point ptEnd;
        /// <summary>
        /// Position change (Left, Top) of the last recorded move, filled by Paint and by MouseUp.
        /// </summary>
        public Point PT;
        /// <summary>
        /// Size change (Width, Height) recorded by Paint alongside PT.
        /// </summary>
        public Point PTE;
        /// <summary>
        /// Rectangle taken from the corners; the constructor stores the raw differences, which can
        /// be negative, and Draw_Circle recomputes and normalizes them.
        /// </summary>
        public int intXPos;
        public int intYPos;
        public int intWidth;
        public int intHeight;
        public int setLineSize;
        /// <summary>
        /// Set from the 0 to 3 style code in the constructor; used by both drawing paths.
        /// </summary>
        public DashStyle setLineStyle;
        /// <summary>
        /// Divisor that turns on-screen bounds into the unzoomed init_ values; it must not be zero,
        /// since float division then gives infinity and Convert.ToInt32 throws OverflowException.
        /// </summary>
        public float zoomValue;

        public int init_Left, init_Top, init_Width, init_Height;
        public int _total_index;
      
        /// <summary>
        /// Marks the shape as part of a multi-selection: MouseDown snapshots shapes by this flag,
        /// and Paint records its own undo entries only when it is false.
        /// </summary>
        public bool ArrowState_Check;

        /// <summary>
        /// Offset applied in the last drag step, left here for the parent's MoveCircle.
        /// </summary>
        public int mouseX;
        public int mouseY;

        /// <summary>
        /// 1 for the foreground layer, 2 for the background layer, 0 when neither was set.
        /// </summary>
        public int space_state;

        public bool point_state;

        /// <summary>
        /// True between press and release; MouseMove drags only while it is set.
        /// </summary>
        private bool mousedown;
        /// <summary>
        /// Grab point in the control's own coordinates, fixed at press time.
        /// </summary>
        private int intmousedownX;
        private int intmousedownY;
        /// <summary>
        /// Bounds at press time; Paint overwrites them after logging a change, so each change is
        /// logged once.
        /// </summary>
        private int downLeft;
        private int downTop;
        private int downWidth;
        private int downHeight;

        /// <summary>
        /// Must be true for Paint to record undo entries; the constructor starts it false.
        /// </summary>
        public bool state;
        private RegNewCardForm frmParent;
        #endregion
        /// <summary>
        /// Releases the components container only when disposing from code and after it was
        /// created, then always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region 마우스 이벤트 핸들러 및 멤버 변수
        /// <summary>
        /// Creates the components container that Dispose releases.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #region 멤버변수
        /// <summary>
        /// Only the value "C0" lets Draw_Circle draw anything.
        /// </summary>
        public string _Copystate = "";
        public Color setLineColor = Color.Black;
        public Color setFillColor = Color.Transparent;
        /// <summary>
        /// "Move" marks snapshots made by MouseDown and "Move_Key" those made by Paint; MouseUp
        /// only discards entries marked "Move".
        /// </summary>
        public string obj_state = "";
        #endregion
        #region 생성자
        /// <summary>
        /// The end point minus the start point gives the size, so passing Left/Top and Right/Bottom
        /// reproduces the bounds: Left 100 and Right 160 give intWidth 60.
        /// </summary>
        public Shape_Circle(int Total_num,float zoomState, int intSXPos, int intSYPos, int intEXPos, int intEYPos, RegNewCardForm CardForm,
            Color setLine, Color SetFill, int LineSt, int LineSz, string Copystate)
        {
            SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            zoomValue = zoomState;

            ptStart.X = intSXPos;
            ptStart.Y = intSYPos;
            ptEnd.X = intEXPos;
            ptEnd.Y = intEYPos;

            intXPos = ptStart.X;
            intYPos = ptStart.Y;
            intWidth = ptEnd.X - ptStart.X;
            intHeight = ptEnd.Y - ptStart.Y;

            frmParent = CardForm;

            this.setLineColor = setLine;
            this.setFillColor = SetFill;
            this.setLineSize = LineSz;
            this._Copystate = Copystate;
            _total_index = Total_num;
            ArrowState_Check = false;

            // Codes 0 to 3 map to Solid, Dash, Dot and DashDot; any other value, such as -1 or 4,
            // falls back to Solid.
            if (LineSt == 0)
            {
                setLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            }
            else if (LineSt == 1)
            {
                setLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }
            else if (LineSt == 2)
            {
                setLineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            }
            else if (LineSt == 3)
            {
                setLineStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            }
            else
            {
                setLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            }

            // A new instance, including each undo snapshot, records nothing from Paint until state
            // is set true.
            state = false;

            space_state = 0;
            obj_state = "";
            point_state = false;
        }
        #endregion
        #region 그리기 - Paint 메소드
        /// <summary>
        /// Strokes only, with no fill, and always in black at setLineSize and setLineStyle whatever
        /// setLineColor holds; it refreshes the rectangle and init_ fields even when nothing is
        /// drawn.
        /// </summary>
        public void Draw_Circle(Graphics g)
        {
            Color c = Color.Black;

            Pen p = new Pen(c, setLineSize);
            p.DashStyle = setLineStyle;

            // Start (50,80) and end (10,20) give width -40 and height -60; the third branch then
            // takes origin (10,20), and the sign flips below give 40 by 60.
            intXPos = ptStart.X;
            intYPos = ptStart.Y;
            intWidth = ptEnd.X - ptStart.X;
            intHeight = ptEnd.Y - ptStart.Y;

            if (intWidth > 0 && intHeight < 0)
            {
                intYPos = ptEnd.Y;
            }

            if (intWidth < 0 && intHeight > 0)
            {
                intXPos = ptEnd.X;
            }

            if (intWidth < 0 && intHeight < 0)
            {
                intXPos = ptEnd.X;
                intYPos = ptEnd.Y;
            }

            // Signs are flipped only after the origin is chosen, because the branches above test
            // the signed values.
            if (intWidth < 0)
            {
                intWidth *= -1;
            }

            if (intHeight < 0)
            {
                intHeight *= -1;
            }

            // Left 200 at zoomValue 2.0 gives init_Left 100; Convert.ToInt32 rounds to nearest
            // with ties to even, so 101 / 2 = 50.5 gives 50.
            init_Left = Convert.ToInt32(this.Left / zoomValue);
            init_Top = Convert.ToInt32(this.Top / zoomValue);
            init_Width = Convert.ToInt32(this.Width / zoomValue);
            init_Height = Convert.ToInt32(this.Height / zoomValue);

            // Any other copy state leaves the Graphics untouched and only updates the fields
            // above.
            if (_Copystate == "C0") //상세
            {
                g.DrawEllipse(p, intXPos, intYPos, intWidth, intHeight);
            }
            p.Dispose();
        }

        /// <summary>
        /// Draws the ellipse, reports to the parent, then logs any change of bounds since the last
        /// recorded ones as an undo entry.
        /// </summary>
        public void Shape_Circle_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // HighQuality smoothing antialiases the ellipse edge.
            g.SmoothingMode = SmoothingMode.HighQuality;
            Pen p = new System.Drawing.Pen(setLineColor, setLineSize);
            // Inset alignment keeps the stroke on the inner side of the ellipse path.
            p.Alignment = PenAlignment.Inset;
            p.DashStyle = setLineStyle;


            SolidBrush brush = new SolidBrush(setFillColor);
            // Fill goes first so the outline stays on top; both use a rectangle one pixel in from
            // each edge.
            g.FillEllipse(brush, 1, 1, this.Width - 2, this.Height - 2);
            g.DrawEllipse(p, 1, 1, this.Width - 2, this.Height - 2);
            p.Dispose();
            brush.Dispose();

            // Called on every repaint, before the undo check.
            frmParent.init_Circle(this);


            List<object> list = new List<object>();
            List<Point> pl = new List<Point>();

            // Only a circle outside a multi-selection, with state set, records changes here.
            if (!this.ArrowState_Check && this.state)
            {
                // Any difference from the recorded bounds, in position or size, counts as a
                // change.
                if (downLeft != this.Left || downTop != this.Top || downWidth != this.Width || downHeight != this.Height)
                {
                    int intlinestyle = 0;

                    // Style code from the parent, fed back into the constructor's 0 to 3 mapping.
                    intlinestyle = frmParent.Line_Style_Change(this);

                    // Old right and bottom edges become the end corner, so the snapshot keeps the
                    // old size.
                    int X = downLeft + downWidth;
                    int Y = downTop + downHeight;


                    int L0 = 0;
                    int L1 = 0;
                    int W0 = 0;
                    int W1 = 0;


                    // Snapshot of the circle as it was before the change.
                    Shape_Circle obj = new Shape_Circle(_total_index, this.zoomValue, this.downLeft, this.downTop, X, Y, this.frmParent,
                        this.setLineColor, this.setFillColor, intlinestyle, this.setLineSize, this._Copystate);

                    // Carries the same key as the live circle.
                    obj.Key = this.Key;
                    //현재 작업 중인 상태를 체크 하기 위해 
                    obj.obj_state = "Move_Key";

                    // Any SpaceSet other than 1 or 2 leaves space_state at 0.
                    if (frmParent.SpaceSet == 1)
                    {
                        obj.space_state = 1;
                    }
                    else if (frmParent.SpaceSet == 2)
                    {
                        obj.space_state = 2;
                    }

                    // Recorded (100,50,60,40) and current (104,50,70,40) give PT (4,0) and PTE
                    // (10,0).
                    L0 = this.Left - downLeft;
                    L1 = this.Top - downTop;
                    W0 = this.Width - downWidth;
                    W1 = this.Height - downHeight;

                    PT.X = L0;
                    PT.Y = L1;
                    PTE.X = W0;
                    PTE.Y = W1;

                    if (downLeft == this.Left && downTop == this.Top && downWidth == this.Width && downHeight == this.Height)
                    {
                        return;
                    }

                    if (PT.X == 0 && PT.Y == 0 && PTE.X == 0 && PTE.Y == 0)
                    {
                        return;
                    }

                    // The recorded bounds move to the current ones before the push, so later
                    // repaints with unchanged bounds fail the check above and log nothing.
                    downLeft = this.Left;
                    downTop = this.Top;
                    downWidth = this.Width;
                    downHeight = this.Height;

                    // The delta pair goes to Undo_Key, the redo history is cleared, then the
                    // snapshot list goes to undo_in.
                    list.Add(obj);
                    pl.Add(PT);
                    pl.Add(PTE);
                    frmParent.Undo_Key.Push(pl);

                    frmParent.Redo_Clear();

                    frmParent.undo_in(list);
                }
            }
        }

        /// <summary>
        /// Starts a drag and pushes a snapshot of everything the drag may move.
        /// </summary>
        public void Shape_Circle_MouseDown(object sender, MouseEventArgs e)
        {

            // Capture keeps mouse events coming to this control while the button is held.
            mousedown = true;
            this.Capture = true;
            intmousedownX = e.X;
            intmousedownY = e.Y;

            // These bounds serve both the MouseUp offset and the Paint comparison.
            downLeft = this.Left;
            downTop = this.Top;
            downWidth = this.Width;
            downHeight = this.Height;

            // Refresh repaints at once, which runs the Paint handler with the new bounds.
            this.Refresh();

            this.frmParent.ActiveObject_Circle(this);

            List<object> list = new List<object>();
            // With more than one shape counted, every shape whose ArrowState_Check is set in the
            // active layer's six dictionaries is snapshotted.
            if (this.frmParent.count_Sum > 1)
            {
                // SpaceSet 1 reads the foreground dictionaries and tags snapshots with space_state
                // 1.
                if (frmParent.SpaceSet == 1)
                {
                    // Lines keep their separate value and get their style code from
                    // Line_Style_Change.
                    foreach (Shape_Line obj in frmParent.DicLine.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            int linestyle = 0;

                            linestyle = frmParent.Line_Style_Change(obj);

                            Shape_Line line = new Shape_Line(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                            obj.setLineColor, linestyle, obj.setLineSize, obj._Copystate);

                            line.separate = obj.separate;
                            line.Key = obj.Key;
                            line.space_state = 1;
                            line.obj_state = "Move";

                            list.Add(line);
                        }
                    }

                    foreach (Shape_Rect obj in this.frmParent.DicRect.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            int intlinestyle = 0;

                            intlinestyle = frmParent.Line_Style_Change(obj);

                            Shape_Rect rect = new Shape_Rect(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                            obj.setLineColor, obj.setFillColor, intlinestyle, obj.setLineSize, obj._Copystate);

                            rect.Key = obj.Key;
                            rect.space_state = 1;
                            rect.obj_state = "Move";

                            list.Add(rect);
                        }
                    }

                    foreach (Shape_Circle obj in this.frmParent.DicCircle.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            int intlinestyle = 0;

                            intlinestyle = frmParent.Line_Style_Change(obj);

                            Shape_Circle circle = new Shape_Circle(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                                obj.setLineColor, obj.setFillColor, intlinestyle, obj.setLineSize, obj._Copystate);

                            circle.Key = obj.Key;
                            circle.space_state = 1;
                            circle.obj_state = "Move";
                            list.Add(circle);
                        }
                    }

                    // Text, image and barcode shapes are copied with their content fields and need
                    // no style conversion.
                    foreach (Shape_Text obj in this.frmParent.DicText.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            Shape_Text text = new Shape_Text(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                            obj.textName, obj.textSize, obj.setTextColor, obj.textContents, obj.setTextBackColor,
                                      obj._b, obj._i, obj._u, obj._Copystate, obj._txtContentType, obj._ContentValue, obj._columnm);

                            text.Key = obj.Key;
                            text.space_state = 1;
                            text.obj_state = "Move";
                            list.Add(text);
                        }
                    }

                    foreach (Shape_Image obj in this.frmParent.DicImage.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            Shape_Image image = new Shape_Image(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                            obj._simg, obj._Copystate, obj._imgContentType, obj._ContentValue, obj._columnm);

                            image.Key = obj.Key;
                            image.space_state = 1;
                            image.obj_state = "Move";

                            list.Add(image);
                        }
                    }

                    foreach (Shape_Barcode obj in this.frmParent.DicBarcode.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            Shape_Barcode barcode = new Shape_Barcode(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                                obj.BarcodeName, obj.BarcodeColor, obj.BarcodeContents, obj.BarcodeBackColor, obj._Copystate, obj._BarContentType, obj._ContentValue, obj._columnm);
                            barcode.Key = obj.Key;
                            barcode.space_state = 1;
                            barcode.obj_state = "Move";

                            list.Add(barcode);
                        }
                    }
                }
                    //배경 쪽
                else if (frmParent.SpaceSet == 2)
                {
                    foreach (Shape_Line obj in this.frmParent.DicLine_Back.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            int linestyle = 0;

                            linestyle = frmParent.Line_Style_Change(obj);

                            Shape_Line line = new Shape_Line(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                            obj.setLineColor, linestyle, obj.setLineSize, obj._Copystate);

                            line.separate = obj.separate;
                            line.Key = obj.Key;
                            line.space_state = 2;
                            line.obj_state = "Move";

                            list.Add(line);
                        }
                    }

                    foreach (Shape_Rect obj in this.frmParent.DicRect_Back.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            int intlinestyle = 0;

                            intlinestyle = frmParent.Line_Style_Change(obj);

                            Shape_Rect rect = new Shape_Rect(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                            obj.setLineColor, obj.setFillColor, intlinestyle, obj.setLineSize, obj._Copystate);

                            rect.Key = obj.Key;
                            rect.space_state = 2;
                            rect.obj_state = "Move";

                            list.Add(rect);
                        }
                    }

                    foreach (Shape_Circle obj in this.frmParent.DicCircle_Back.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            int intlinestyle = 0;

                            intlinestyle = frmParent.Line_Style_Change(obj);

                            Shape_Circle circle = new Shape_Circle(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                                obj.setLineColor, obj.setFillColor, intlinestyle, obj.setLineSize, obj._Copystate);
                            circle.Key = obj.Key;
                            circle.space_state = 2;
                            circle.obj_state = "Move";

                            list.Add(circle);
                        }
                    }

                    foreach (Shape_Text obj in this.frmParent.DicText_Back.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            Shape_Text text = new Shape_Text(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                            obj.textName, obj.textSize, obj.setTextColor, obj.textContents, obj.setTextBackColor,
                                      obj._b, obj._i, obj._u, obj._Copystate, obj._txtContentType, obj._ContentValue, obj._columnm);

                            text.Key = obj.Key;
                            text.space_state = 2;
                            text.obj_state = "Move";

                            list.Add(text);
                        }
                    }

                    foreach (Shape_Image obj in this.frmParent.DicImage_Back.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            Shape_Image image = new Shape_Image(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                            obj._simg, obj._Copystate, obj._imgContentType, obj._ContentValue, obj._columnm);
                            image.Key = obj.Key;
                            image.space_state = 2;
                            image.obj_state = "Move";

                            list.Add(image);
                        }
                    }

                    foreach (Shape_Barcode obj in this.frmParent.DicBarcode_Back.Values)
                    {
                        if (obj.ArrowState_Check)
                        {
                            Shape_Barcode barcode = new Shape_Barcode(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, this.frmParent,
                                obj.BarcodeName, obj.BarcodeColor, obj.BarcodeContents, obj.BarcodeBackColor, obj._Copystate, obj._BarContentType, obj._ContentValue, obj._columnm);

                            barcode.Key = obj.Key;
                            barcode.space_state = 2;
                            barcode.obj_state = "Move";

                            list.Add(barcode);
                        }
                    }
                }
            }
            // This circle is added on its own when it is not selected or when count_Sum is 1; when
            // it is selected and count_Sum exceeds 1, no separate snapshot of it is added here.
            if (!this.ArrowState_Check || frmParent.count_Sum == 1)
            {
                int intlinestyle = 0;

                intlinestyle = frmParent.Line_Style_Change(this);

                Shape_Circle circle = new Shape_Circle(_total_index, this.zoomValue, this.Left, this.Top, this.Right, this.Bottom, this.frmParent,
                    this.setLineColor, this.setFillColor, intlinestyle, this.setLineSize, this._Copystate);

                circle.Key = this.Key;
                if (frmParent.SpaceSet == 1)
                {
                    circle.space_state = 1;
                }
                else if (frmParent.SpaceSet == 2)
                {
                    circle.space_state = 2;
                }
                circle.obj_state = "Move";

                list.Add(circle);
            }
            // The whole list becomes one undo entry, which MouseUp may pop again.
            this.frmParent.undo_in(list);
        }

        /// <summary>
        /// While Ctrl_state is set, the cursor and position stay unchanged, but the parent is still
        /// refreshed.
        /// </summary>
        public void Shape_Circle_MouseMove(object sender, MouseEventArgs e)
        {
            if (!this.frmParent.Ctrl_state)
            {
                this.Cursor = System.Windows.Forms.Cursors.SizeAll;

                if (this.mousedown)
                {
                    // e.X is relative to the control, which moves with the pointer, so the
                    // difference is the offset from the grab point: grab (10,10) and event (13,8)
                    // move it right 3 and up 2.
                    this.Left += e.X - intmousedownX;
                    this.Top += e.Y - intmousedownY;

                    mouseX = e.X - intmousedownX;
                    mouseY = e.Y - intmousedownY;

                    // The parent is told after this control has moved.
                    this.frmParent.MoveCircle(this);
                }
            }
            // Runs on every mouse move, dragging or not.
            this.frmParent.Refresh();

        }

        /// <summary>
        /// Restores the arrow cursor set to SizeAll during moves.
        /// </summary>
        public void Shape_Circle_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        /// <summary>
        /// Ends the drag and either discards the press snapshot or records the move.
        /// </summary>
        public void Shape_Circle_MouseUp(object sender, MouseEventArgs e)
        {
            mousedown = false;

            // The parent is updated before the offset is measured.
            frmParent.SetPosition_Circle(this);

            this.Capture = false;

            int L0 = 0;
            int L1 = 0;

            // Total move since the press: Left 100 to 130 and Top 50 to 40 give (30,-10).
            L0 = this.Left - downLeft;
            L1 = this.Top - downTop;

            // No move means a plain click, so a "Move" snapshot on top of Undo is popped and the
            // click leaves no undo entry; a "Move_Key" entry from Paint stays.
            if (L0 == 0 && L1 == 0)
            {
                // The type check matches the class name inside the full type name; IndexOf > 0
                // requires it to follow a prefix such as the namespace.
                if (this.frmParent.Undo.Count != 0)
                {
                    List<object> list = new List<object>();
                    list = this.frmParent.Undo.Peek();
                    if (list[0].GetType().ToString().IndexOf("Shape_Line") > 0)
                    {
                        Shape_Line rs = null;
                        rs = (Shape_Line)list[0];

                        if (rs.obj_state == "Move")
                        {
                            frmParent.Undo.Pop();
                            return;
                        }
                    }
                    else if (list[0].GetType().ToString().IndexOf("Shape_Rect") > 0)
                    {
                        Shape_Rect rs = null;
                        rs = (Shape_Rect)list[0];

                        if (rs.obj_state == "Move")
                        {
                            frmParent.Undo.Pop();
                            return;
                        }
                    }
                    else if (list[0].GetType().ToString().IndexOf("Shape_Circle") > 0)
                    {
                        Shape_Circle rs = null;
                        rs = (Shape_Circle)list[0];

                        if (rs.obj_state == "Move")
                        {
                            frmParent.Undo.Pop();
                            return;
                        }
                    }
                    else if (list[0].GetType().ToString().IndexOf("Shape_Text") > 0)
                    {
                        Shape_Text st = null;
                        st = (Shape_Text)list[0];

                        if (st.obj_state == "Move")
                        {
                            frmParent.Undo.Pop();
                            return;
                        }
                    }
                    else if (list[0].GetType().ToString().IndexOf("Shape_Image") > 0)
                    {
                        Shape_Image si = null;
                        si = (Shape_Image)list[0];

                        if (si.obj_state == "Move")
                        {
                            frmParent.Undo.Pop();
                            return;
                        }
                    }
                    else if (list[0].GetType().ToString().IndexOf("Shape_Barcode") > 0)
                    {
                        Shape_Barcode sb = null;
                        sb = (Shape_Barcode)list[0];

                        if (sb.obj_state == "Move")
                        {
                            frmParent.Undo.Pop();
                            return;
                        }
                    }
                }
            }
            else
            {
                // Only the position change is pushed to Undo_Move; size changes are logged by
                // Paint.
                PT.X = L0;
                PT.Y = L1;

                frmParent.Undo_Move.Push(PT);

                frmParent.Redo_Clear();
            }
        }

        /// <summary>
        /// Resizes from the corner handle nSelectPos by the mouse offset (nX, nY).
        /// </summary>
        public void SetSelectPosition_Circle(int nSelectPos, int nX, int nY)
        {
            int i = nSelectPos;

            switch (i)
            {
                // Top-left handle: the opposite edges stay fixed, so Left 100, Width 60 and nX 10
                // give Left 110, Width 50 with the right edge still at 160.
                case 0:
                    this.Left += nX;
                    this.Top += nY;
                    this.Width += nX * -1;
                    this.Height += nY * -1;
                    break;
                // Bottom-right handle grows the size directly and writes the values to the
                // console.
                case 1:
                    this.Height += nY;
                    this.Width += nX;
                    Console.WriteLine("X:{0}, Y:{1}, L:{2}, H:{3}, W:{4}", nX, nY, this.Left, this.Height, this.Width);
                    break;
                // Bottom-left handle: the left edge moves, the right edge stays, and the bottom
                // follows nY.
                case 2:
                    this.Left += nX;
                    this.Height += nY;
                    this.Width += nX * -1;
                    break;
                // Top-right handle: the top edge moves, the bottom edge stays, and the right side
                // follows nX.
                case 3:
                    this.Top += nY;
                    this.Height += nY * -1;
                    this.Width += nX;
                    break;
            }

            // The 5-pixel minimum applies after every index, including ones the switch ignores;
            // when it applies after the top or left edge has already moved, the opposite edge
            // shifts instead of staying fixed.
            if (this.Height < 5)
            {
                this.Height = 5;
            }

            if (this.Width < 5)
            {
                this.Width = 5;
            }
        }
        #endregion

        /// <summary>
        /// Plain accessor over _key; every snapshot copies it from the shape it was made from.
        /// </summary>
        public int Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }



    }
}
