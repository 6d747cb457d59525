/*
 * Keeps card-designer shapes inside the active canvas and mirrors their bounds into the coordinate
 * text boxes. Each setSize_ method checks a shape against picCanvas1 or picCanvas2, chosen by
 * SpaceSet. When the shape is too wide or too tall, it warns the user, shrinks the oversized side
 * to the canvas and moves that side to 0, calls the matching setVisible_ method, then pushes a
 * two-point entry on Undo_Key and calls Redo_Clear. The SetPosition_ methods detach the
 * TextChanged handlers of the six coordinate boxes, call the matching setSize_ method, divide the
 * zoomed bounds by zoom into the shape's init_ fields, write start and end coordinates, and then
 * reattach the handlers. Lines whose separate is 2 or 7 are written bottom-up, and
 * Line_null_position decides how their top is set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Forms;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Neodynamic.WinControls.BarcodeProfessional;


namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {
        #region Position 및 Width와 Height 조정
        /// <summary>
        /// Clamps a line that is larger than the active canvas and records the change on Undo_Key.
        /// Nothing happens when the line fits, or when SpaceSet is neither 1 nor 2. The two
        /// SpaceSet blocks differ only in which canvas they measure against.
        /// </summary>
        public void setSize_Line(Shape_Line obj)
        {
            System.Drawing.Point preDrawPoint = new Point();
            System.Drawing.Point postDrawPoint = new Point();

            int left = 0;
            int top = 0;
            int width = 0;
            int height = 0;

            // SpaceSet selects picCanvas1 here and picCanvas2 in the block below. Both tests are
            // plain ifs, but SpaceSet can equal only one of the values, so at most one block runs.
            if (SpaceSet == 1)
            {
                // One oversized side is enough to enter. When both sides are too large, both
                // clamps below run but the message is shown only once.
                if (obj.Width > picCanvas1.Width || obj.Height > picCanvas1.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas1.Width)
                    {
                        obj.Width = picCanvas1.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    // Same rule for height: Top is reset to 0 so the clamped line starts at the
                    // canvas top edge, and Left keeps its value unless the width branch above
                    // changed it.
                    if (obj.Height > picCanvas1.Height)
                    {
                        obj.Height = picCanvas1.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    // Called after clamping and before the offsets are taken, so the offsets below
                    // use the clamped bounds.
                    this.setVisible_Line(obj);

                    // Offsets are measured against the stored pic_Left, pic_Top, pic_Width and
                    // pic_Height. Example: pic_Left 40 and a new Left of 0 give -40; pic_Width 350
                    // and a new Width of 300 give -50.
                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    // The undo entry is a list of exactly two points. The first holds the left and
                    // top offsets and the second holds the width and height offsets, in that
                    // order.
                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    // Undo_Key is pushed and Redo_Clear is called only on the clamp path, so a
                    // shape that already fits leaves both untouched.
                    Undo_Key.Push(l);
                    Redo_Clear();
                    // bSelectMouseDown is reset only when a clamp took place. Otherwise it keeps
                    // whatever value it had.
                    bSelectMouseDown = false;
                }
            }
            // Same steps against picCanvas2. txtCardWidth, txtCardHeight and Undo_Key are shared
            // by both canvases.
            if (SpaceSet == 2)
            {
                if (obj.Width > picCanvas2.Width || obj.Height > picCanvas2.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas2.Width)
                    {
                        obj.Width = picCanvas2.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas2.Height)
                    {
                        obj.Height = picCanvas2.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Line(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
        }

        /// <summary>
        /// Same clamp-and-record steps as setSize_Line, for a rectangle, with setVisible_Rect as
        /// the redraw call. SetPosition_Rect calls this while the coordinate-box handlers are
        /// detached.
        /// </summary>
        public void setSize_Rect(Shape_Rect obj)
        {
            System.Drawing.Point preDrawPoint = new Point();
            System.Drawing.Point postDrawPoint = new Point();

            int left = 0;
            int top = 0;
            int width = 0;
            int height = 0;

            if (SpaceSet == 1)
            {
                if (obj.Width > picCanvas1.Width || obj.Height > picCanvas1.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas1.Width)
                    {
                        // Example: with picCanvas1 200 wide, a rectangle 260 wide at Left 50 ends
                        // with Width 200 and Left 0.
                        obj.Width = picCanvas1.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas1.Height)
                    {
                        obj.Height = picCanvas1.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    // This is the rectangle counterpart of the setVisible_Line call. It runs
                    // before the offsets so they see the clamped size.
                    this.setVisible_Rect(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    // Each entry stores only position and size offsets as points. The shape itself
                    // is not placed in the list.
                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
            // Second-canvas branch for rectangles. It has the same order of steps: message, clamp,
            // setVisible_Rect, offsets, push, Redo_Clear.
            if (SpaceSet == 2)
            {
                if (obj.Width > picCanvas2.Width || obj.Height > picCanvas2.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas2.Width)
                    {
                        obj.Width = picCanvas2.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas2.Height)
                    {
                        obj.Height = picCanvas2.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Rect(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
        }

        /// <summary>
        /// Clamps a circle like the other shapes. Each axis is clamped on its own, so clamping one
        /// side changes the width-to-height ratio. For example, a 400 by 100 circle on a 300-wide
        /// canvas becomes 300 by 100.
        /// </summary>
        public void setSize_Circle(Shape_Circle obj)
        {
            System.Drawing.Point preDrawPoint = new Point();
            System.Drawing.Point postDrawPoint = new Point();

            int left = 0;
            int top = 0;
            int width = 0;
            int height = 0;

            if (SpaceSet == 1)
            {
                if (obj.Width > picCanvas1.Width || obj.Height > picCanvas1.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas1.Width)
                    {
                        obj.Width = picCanvas1.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas1.Height)
                    {
                        obj.Height = picCanvas1.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    // The ratio is not restored before this call; the circle is passed on with
                    // whatever Width and Height the clamps left.
                    this.setVisible_Circle(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
            // Second-canvas branch for circles, measured against picCanvas2.
            if (SpaceSet == 2)
            {
                if (obj.Width > picCanvas2.Width || obj.Height > picCanvas2.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas2.Width)
                    {
                        obj.Width = picCanvas2.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas2.Height)
                    {
                        obj.Height = picCanvas2.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Circle(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
        }

        /// <summary>
        /// Changes only Width, Height, Left and Top of a text shape when it exceeds the canvas,
        /// then passes it to setVisible_Text. The record on Undo_Key has the same two-point form as
        /// for the other shapes.
        /// </summary>
        public void setSize_Text(Shape_Text obj)
        {
            System.Drawing.Point preDrawPoint = new Point();
            System.Drawing.Point postDrawPoint = new Point();

            int left = 0;
            int top = 0;
            int width = 0;
            int height = 0;

            if (SpaceSet == 1)
            {
                if (obj.Width > picCanvas1.Width || obj.Height > picCanvas1.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas1.Width)
                    {
                        obj.Width = picCanvas1.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas1.Height)
                    {
                        obj.Height = picCanvas1.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Text(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
            // Second-canvas branch for text shapes.
            if (SpaceSet == 2)
            {
                if (obj.Width > picCanvas2.Width || obj.Height > picCanvas2.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas2.Width)
                    {
                        obj.Width = picCanvas2.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas2.Height)
                    {
                        obj.Height = picCanvas2.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Text(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
        }

        /// <summary>
        /// Same clamp-and-record steps for an image. Example: an image 500 tall on a canvas 400
        /// tall ends 400 tall at Top 0, and txtCardHeight receives 400.
        /// </summary>
        public void setSize_Image(Shape_Image obj)
        {
            System.Drawing.Point preDrawPoint = new Point();
            System.Drawing.Point postDrawPoint = new Point();

            int left = 0;
            int top = 0;
            int width = 0;
            int height = 0;

            if (SpaceSet == 1)
            {
                if (obj.Width > picCanvas1.Width || obj.Height > picCanvas1.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas1.Width)
                    {
                        obj.Width = picCanvas1.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas1.Height)
                    {
                        obj.Height = picCanvas1.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Image(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
            // Second-canvas branch for images.
            if (SpaceSet == 2)
            {
                if (obj.Width > picCanvas2.Width || obj.Height > picCanvas2.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas2.Width)
                    {
                        obj.Width = picCanvas2.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas2.Height)
                    {
                        obj.Height = picCanvas2.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Image(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
        }

        /// <summary>
        /// Same clamp-and-record steps for a barcode shape, with setVisible_Barcode as the redraw
        /// call. Like the other shapes, only the box bounds are changed here.
        /// </summary>
        public void setSize_Barcode(Shape_Barcode obj)
        {
            System.Drawing.Point preDrawPoint = new Point();
            System.Drawing.Point postDrawPoint = new Point();

            int left = 0;
            int top = 0;
            int width = 0;
            int height = 0;

            if (SpaceSet == 1)
            {
                if (obj.Width > picCanvas1.Width || obj.Height > picCanvas1.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas1.Width)
                    {
                        obj.Width = picCanvas1.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas1.Height)
                    {
                        obj.Height = picCanvas1.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Barcode(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
            // Second-canvas branch for barcodes. It is the last of the twelve identical clamp
            // blocks in this file.
            if (SpaceSet == 2)
            {
                if (obj.Width > picCanvas2.Width || obj.Height > picCanvas2.Height)
                {
                    Jalrevio.Data.StarMessage msg = Localizer.GetLocalizableMessage("Card_ObjSizeError");
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    if (obj.Width > picCanvas2.Width)
                    {
                        obj.Width = picCanvas2.Width;
                        obj.Left = 0;
                        txtCardWidth.Value = obj.Width;
                    }
                    if (obj.Height > picCanvas2.Height)
                    {
                        obj.Height = picCanvas2.Height;
                        obj.Top = 0;
                        txtCardHeight.Value = obj.Height;
                    }

                    this.setVisible_Barcode(obj);

                    left = obj.Left - pic_Left;
                    top = obj.Top - pic_Top;
                    width = obj.Width - pic_Width;
                    height = obj.Height - pic_Height;

                    preDrawPoint.X = left;
                    preDrawPoint.Y = top;
                    postDrawPoint.X = width;
                    postDrawPoint.Y = height;

                    System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();

                    l.Add(preDrawPoint);
                    l.Add(postDrawPoint);

                    Undo_Key.Push(l);
                    Redo_Clear();
                    bSelectMouseDown = false;
                }
            }
        }
        #endregion

        #region 커서 위치 조정
        /// <summary>
        /// Clamps the line, converts its zoomed bounds into unzoomed init_ values and fills the
        /// start and end boxes from them. The width and height boxes are not written here. Only
        /// setSize_Line writes them, and only when it clamps.
        /// </summary>
        public void SetPosition_Line(Shape_Line ShLine)
        {

            // The six handlers are detached so that writing the boxes below does not run them.
            // They are attached again at the end in the same order. If a Convert call throws in
            // between, they stay detached.
            txtCardStartX.TextChanged -= new System.EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new System.EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new System.EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new System.EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new System.EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new System.EventHandler(txtEndY_TextChanged);
            // Clamping runs first, so every value below is taken from the bounds after any clamp.
            this.setSize_Line(ShLine);

            // For separate 2 and 7, start Y is the bottom of the box and end Y is start minus
            // height. Every other value uses a top-down box in the else branch.
            if (ShLine.separate == 2 || ShLine.separate == 7)
            {
                // Example: Left 200 with zoom 2 gives init_Left 100, which is written to the
                // start-X box.
                ShLine.init_Left = System.Convert.ToInt32((ShLine.Left) / zoom);
                txtCardStartX.Text = ShLine.init_Left.ToString();

                // Value 1 places the line above the origin by its own height and resets the flag
                // to 0, so the 2 and 3 checks below fall through to the last branch. Example:
                // Height 40 and zoom 2 give init_Top -20 and Top -80, then init_Height 20, so
                // start Y becomes 0.
                if (Line_null_position == 1)
                {
                    ShLine.init_Top = System.Convert.ToInt32((ShLine.Height * -1) / zoom);
                    ShLine.Top = System.Convert.ToInt32(ShLine.Height * -1 * zoom);

                    Line_null_position = 0;
                }
                else 
                {
                    // Without flag 1, init_Top comes from the current zoomed Top.
                    ShLine.init_Top = Convert.ToInt32((ShLine.Top) / zoom);
                }

                // Width and height are converted after the top. The branches for 2 and 3 below
                // read init_Height, so this order matters.
                ShLine.init_Width = System.Convert.ToInt32((ShLine.Width) / zoom);
                ShLine.init_Height = System.Convert.ToInt32((ShLine.Height) / zoom);

                if (Line_null_position == 2)
                {
                    // init_Top is the unzoomed difference and Top is that difference multiplied by
                    // zoom. With a field of 100, init_Height 20 and zoom 2, init_Top is 80
                    // and Top is 160.
                    ShLine.init_Top = System.Convert.ToInt32(txtCardStartY.Text) - ShLine.init_Height;
                    ShLine.Top = System.Convert.ToInt32(((System.Convert.ToInt32(txtCardStartY.Text)) - ShLine.init_Height) * zoom);
                    txtCardStartY.Text = System.Convert.ToString(ShLine.init_Top + ShLine.init_Height);
                }
                else if (Line_null_position == 3)
                {
                    // Value 3 treats the start-Y box as the bottom edge, like value 2, but leaves
                    // the box text as it was. Text that is not an integer makes Convert.ToInt32
                    // throw.
                    ShLine.init_Top = System.Convert.ToInt32(txtCardStartY.Text) - ShLine.init_Height;
                    ShLine.Top = System.Convert.ToInt32(((System.Convert.ToInt32(txtCardStartY.Text)) - ShLine.init_Height) * zoom);
                }
                else
                {
                    // Default: start Y is the bottom edge, init_Top plus init_Height. For example,
                    // init_Top 30 and init_Height 20 give 50.
                    txtCardStartY.Text = (ShLine.init_Top + ShLine.init_Height).ToString();
                }

                // End X is read back from the start-X box just written, plus init_Width. For
                // example, 100 and 60 give 160.
                int txtStartEndX = Convert.ToInt32(txtCardStartX.Text) + ShLine.init_Width;
                txtCardEndX.Text = txtStartEndX.ToString();
                // End Y is the top edge here: a start Y of 50 and init_Height 20 give an end Y of
                // 30, above the start.
                int txtStartEndY = Convert.ToInt32(txtCardStartY.Text) - ShLine.init_Height;
                txtCardEndY.Text = txtStartEndY.ToString();
            }
            else
            {
                // Top-down case: the start is the top-left corner and the end is start plus size.
                ShLine.init_Left = System.Convert.ToInt32((ShLine.Left) / zoom);
                // Two statements share this line: the start-X text, and init_Top taken from Top
                // divided by zoom.
                txtCardStartX.Text = ShLine.init_Left.ToString();                ShLine.init_Top = System.Convert.ToInt32((ShLine.Top) / zoom);
                txtCardStartY.Text = ShLine.init_Top.ToString();
                ShLine.init_Width = System.Convert.ToInt32((ShLine.Width) / zoom);
                ShLine.init_Height = System.Convert.ToInt32((ShLine.Height) / zoom);

                int txtStartEndX = Convert.ToInt32(txtCardStartX.Text) + ShLine.init_Width;
                txtCardEndX.Text = txtStartEndX.ToString();
                // Example: start Y 30 and init_Height 20 give end Y 50, below the start, unlike
                // the bottom-up branch.
                int txtStartEndY = Convert.ToInt32(txtCardStartY.Text) + ShLine.init_Height;
                txtCardEndY.Text = txtStartEndY.ToString();
            }
            // grbCardEntSize is refreshed while the handlers are still detached.
            grbCardEntSize.Refresh();

            // The handlers are reattached in the order they were removed. Each += adds one
            // subscription, so a handler that was not attached before the call becomes attached
            // now.
            txtCardStartX.TextChanged += new System.EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new System.EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new System.EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new System.EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new System.EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new System.EventHandler(txtEndY_TextChanged);
        }

        /// <summary>
        /// Does the same for a rectangle, but also writes the width and height boxes and always
        /// uses a top-down box. When CpSet is 0 nothing runs: no clamp, no text update and no
        /// handler change.
        /// </summary>
        public void SetPosition_Rect(Shape_Rect ShRect)
        {
            if (CpSet == 0) {}
            else
            {
                // Handlers are detached for the same reason as in SetPosition_Line, so the writes
                // below do not run them.
                txtCardStartX.TextChanged -= new System.EventHandler(txtStartX_TextChanged);
                txtCardStartY.TextChanged -= new System.EventHandler(txtStartY_TextChanged);
                txtCardWidth.TextChanged -= new System.EventHandler(txtWidth_TextChanged);
                txtCardHeight.TextChanged -= new System.EventHandler(txtHeight_TextChanged);
                txtCardEndX.TextChanged -= new System.EventHandler(txtEndX_TextChanged);
                txtCardEndY.TextChanged -= new System.EventHandler(txtEndY_TextChanged);

                // Clamps before the bounds are read, so the init_ values reflect the clamped size.
                setSize_Rect(ShRect);
                // Example at zoom 2: Left 40, Top 60, Width 120 and Height 80 give box values 20,
                // 30, 60 and 40.
                ShRect.init_Left = System.Convert.ToInt32((ShRect.Left) / zoom);
                txtCardStartX.Text = ShRect.init_Left.ToString();
                ShRect.init_Top = System.Convert.ToInt32((ShRect.Top) / zoom);
                txtCardStartY.Text = ShRect.init_Top.ToString();
                ShRect.init_Width = System.Convert.ToInt32((ShRect.Width) / zoom);
                // The width and height boxes get the unzoomed size here. setSize_Rect writes the
                // on-canvas size to their Value when it clamps.
                txtCardWidth.Text = ShRect.init_Width.ToString();
                ShRect.init_Height = System.Convert.ToInt32((ShRect.Height) / zoom);
                txtCardHeight.Text = ShRect.init_Height.ToString();

                // End coordinates are read back from the boxes. With the numbers above, end X is
                // 20 + 60 = 80 and end Y is 30 + 40 = 70.
                int txtStartEndX = Convert.ToInt32(txtCardStartX.Text) + Convert.ToInt32(txtCardWidth.Text);
                txtCardEndX.Text = txtStartEndX.ToString();
                int txtStartEndY = Convert.ToInt32(txtCardStartY.Text) + Convert.ToInt32(txtCardHeight.Text);
                txtCardEndY.Text = txtStartEndY.ToString();
                grbCardEntSize.Refresh();

                // Reattached only inside the else branch, matching the detach, so CpSet 0 leaves
                // the subscriptions as they were.
                txtCardStartX.TextChanged += new System.EventHandler(txtStartX_TextChanged);
                txtCardStartY.TextChanged += new System.EventHandler(txtStartY_TextChanged);
                txtCardWidth.TextChanged += new System.EventHandler(txtWidth_TextChanged);
                txtCardHeight.TextChanged += new System.EventHandler(txtHeight_TextChanged);
                txtCardEndX.TextChanged += new System.EventHandler(txtEndX_TextChanged);
                txtCardEndY.TextChanged += new System.EventHandler(txtEndY_TextChanged);
            }
        }
        #endregion
    }
}
