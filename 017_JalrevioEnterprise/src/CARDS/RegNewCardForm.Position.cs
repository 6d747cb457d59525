/*
 * Keeps the card designer's position fields and the selected shape in step, in both directions.
 * The handlers for end Y, width and height each read a typed value in card units. Each fills in a
 * default when the value is empty or not positive, multiplies by zoom to get the shape's on-screen
 * size, calls the matching SetPosition_ method, and then runs every setVisible_ method. The
 * Position_Value_Change_ methods work the other way: they divide the shape's Left, Top, Right,
 * Bottom, Width and Height by zoom and write them into the six fields, with the field handlers
 * detached. The shared fields _ShLine, _ShRect, _ShCircle, _ShText, _ShImage and _ShBar are tested
 * in that order, and only the first non-null one is updated. Undo_Pop_Line replaces the top undo
 * entry when it holds a moved line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Jalrevio.Enterprise.CARDS;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win.UltraWinToolbars;
using System.Data.OracleClient;
using Neodynamic.WinControls.BarcodeProfessional;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Applies an edited end Y to the selected shape. For a line, the result depends on its
        /// separate value. Every other shape kind gets its height from end Y minus start Y, scaled
        /// by zoom.
        /// </summary>
        private void txtEndY_TextChanged(object sender, EventArgs e)
        {
            // Lines are tested first, so a line takes this branch even if another shape field is
            // also set.
            if (_ShLine != null)
            {
                // The state flag is raised only while this field has focus; a change made while
                // another control has focus leaves state as it was.
                if (txtCardEndY.Focused)
                {
                    _ShLine.state = true;
                }
                // An empty field is refilled according to separate. The values come in pairs (1/6,
                // 2/7, 3/8, 4/9) that share handling, and any other value leaves the field empty.
                if (string.IsNullOrEmpty(txtCardEndY.Text.Trim()))
                {
                    if (_ShLine.separate == 1 || _ShLine.separate == 6)
                    {
                        txtCardEndY.Text = txtCardStartY.Text;
                    }
                    else if (_ShLine.separate == 2 || _ShLine.separate == 7)
                    {
                        // For 2/7, end Y is reset to 0 and start Y takes the line's Height as it
                        // stands.
                        txtCardEndY.Text = "0";
                        txtCardStartY.Text = Convert.ToString(_ShLine.Height);
                    }
                    else if (_ShLine.separate == 3 || _ShLine.separate == 8)
                    {
                        txtCardEndY.Text = txtCardStartY.Text;
                    }
                    else if (_ShLine.separate == 4 || _ShLine.separate == 9)
                    {
                        // For 4/9, end Y is start Y plus the line size; for example, start 40 and
                        // size 3 give 43.
                        txtCardEndY.Text = Convert.ToString(Convert.ToInt32(txtCardStartY.Text) + Convert.ToInt32(udCardLineSize.Value));
                    }
                }
                // Pairs 2/7 keep Height and move start Y instead, to end Y plus Height; for
                // example, end 10 and Height 25 give start 35.
                if (_ShLine.separate == 2 || _ShLine.separate == 7)
                {
                    txtCardStartY.Text = Convert.ToString(Convert.ToInt32(txtCardEndY.Text) + _ShLine.Height);
                }
                else if (_ShLine.separate == 1 || _ShLine.separate == 6)
                {
                    // Pairs 1/6 size the line from the line-size control and ignore the Y span;
                    // for example, size 2 at zoom 2 gives Height 4.
                    _ShLine.Height = Convert.ToInt32(Convert.ToInt32(udCardLineSize.Value) * zoom);
                }
                else
                {
                    // Every other separate value takes Height from the Y span scaled by zoom; for
                    // example, start 20, end 50 and zoom 2 give Height 60.
                    _ShLine.Height = Convert.ToInt32((Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) * zoom);
                }
                SetPosition_Line(_ShLine);
            }
            else if (_ShRect != null)
            {
                if (txtCardEndY.Focused)
                {
                    _ShRect.state = true;
                }
                // A missing or non-positive span is replaced by a 10-unit span below start Y, and
                // the height field is set to match; for example, start 20 and end 15 become end 30
                // and height 10. IsNullOrEmpty is tested first, so an empty field never reaches
                // Convert.ToInt32.
                if (string.IsNullOrEmpty(txtCardEndY.Text.Trim()) || (Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) <= 0)
                {
                    txtCardEndY.Text = Convert.ToString(Convert.ToInt32(txtCardStartY.Text) + 10);
                    txtCardHeight.Text = "10";
                }
                // Height is the span in card units times zoom, so the example above at zoom 2
                // gives 20.
                _ShRect.Height = Convert.ToInt32((Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) * zoom);
                SetPosition_Rect(_ShRect);
            }
            else if (_ShCircle != null)
            {
                if (txtCardEndY.Focused)
                {
                    _ShCircle.state = true;
                }
                // Circles follow the same rule as rectangles: a span that is not positive becomes
                // 10 units and the height field shows 10.
                if (string.IsNullOrEmpty(txtCardEndY.Text.Trim()) || (Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) <= 0)
                {
                    txtCardEndY.Text = Convert.ToString(Convert.ToInt32(txtCardStartY.Text) + 10);
                    txtCardHeight.Text = "10";
                }
                _ShCircle.Height = Convert.ToInt32((Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) * zoom);
                SetPosition_Circle(_ShCircle);
            }
            else if (_ShText != null)
            {
                if (txtCardEndY.Focused)
                {
                    _ShText.state = true;
                }
                // Text shapes use the same 10-unit fallback span and scale the span by zoom.
                if (string.IsNullOrEmpty(txtCardEndY.Text.Trim()) || (Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) <= 0)
                {
                    txtCardEndY.Text = Convert.ToString(Convert.ToInt32(txtCardStartY.Text) + 10);
                    txtCardHeight.Text = "10";
                }
                _ShText.Height = Convert.ToInt32((Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) * zoom);
                SetPosition_Text(_ShText);
            }
            else if (_ShImage != null)
            {
                if (txtCardEndY.Focused)
                {
                    _ShImage.state = true;
                }
                // Images use the same 10-unit fallback span and scale the span by zoom.
                if (string.IsNullOrEmpty(txtCardEndY.Text.Trim()) || (Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) <= 0)
                {
                    txtCardEndY.Text = Convert.ToString(Convert.ToInt32(txtCardStartY.Text) + 10);
                    txtCardHeight.Text = "10";
                }
                _ShImage.Height = Convert.ToInt32((Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) * zoom);
                SetPosition_Image(_ShImage);
            }
            else if (_ShBar != null)
            {
                if (txtCardEndY.Focused)
                {
                    _ShBar.state = true;
                }
                // Barcodes use the same 10-unit fallback span and scale the span by zoom.
                if (string.IsNullOrEmpty(txtCardEndY.Text.Trim()) || (Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) <= 0)
                {
                    txtCardEndY.Text = Convert.ToString(Convert.ToInt32(txtCardStartY.Text) + 10);
                    txtCardHeight.Text = "10";
                }
                _ShBar.Height = Convert.ToInt32((Convert.ToInt32(txtCardEndY.Text) - Convert.ToInt32(txtCardStartY.Text)) * zoom);
                SetPosition_Barcode(_ShBar);
            }

            // All six visibility setters run after every edit, including those whose shape field
            // is null, and also when no shape is selected at all.
            setVisible_Line(_ShLine);
            setVisible_Rect(_ShRect);
            setVisible_Circle(_ShCircle);
            setVisible_Text(_ShText);
            setVisible_Image(_ShImage);
            setVisible_Barcode(_ShBar);
        }

        /// <summary>
        /// Applies an edited width to the selected shape. There is no line branch, so a width edit
        /// with only a line selected changes no shape and only reruns the visibility setters.
        /// </summary>
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            if (_ShRect != null)
            {
                if (txtCardWidth.Focused)
                {
                    _ShRect.state = true;
                }
                // An empty or non-positive width is replaced by the shape's current width in card
                // units, so the shape keeps its size; for example, Width 200 at zoom 2 restores
                // 100.
                if (string.IsNullOrEmpty(txtCardWidth.Text.Trim()) || Convert.ToInt32(txtCardWidth.Text) <= 0)
                {
                    txtCardWidth.Text = Convert.ToInt32(_ShRect.Width / zoom).ToString();
                }
                // The field value is scaled back to screen units; 100 at zoom 2 gives Width 200.
                _ShRect.Width = Convert.ToInt32(Convert.ToInt32(txtCardWidth.Text) * zoom);
                SetPosition_Rect(_ShRect);
            }
            else if (_ShCircle != null)
            {
                if (txtCardWidth.Focused)
                {
                    _ShCircle.state = true;
                }
                // Circles use the same fallback: their current Width divided by zoom.
                if (string.IsNullOrEmpty(txtCardWidth.Text.Trim()) || Convert.ToInt32(txtCardWidth.Text) <= 0)
                {
                    txtCardWidth.Text = Convert.ToInt32(_ShCircle.Width / zoom).ToString();
                }
                _ShCircle.Width = Convert.ToInt32(Convert.ToInt32(txtCardWidth.Text) * zoom);
                SetPosition_Circle(_ShCircle);
            }
            else if (_ShText != null)
            {
                if (txtCardWidth.Focused)
                {
                    _ShText.state = true;
                }
                // Text shapes restore their current Width divided by zoom when the field is empty
                // or not positive.
                if (string.IsNullOrEmpty(txtCardWidth.Text.Trim()) || Convert.ToInt32(txtCardWidth.Text) <= 0)
                {
                    txtCardWidth.Text = Convert.ToInt32(_ShText.Width / zoom).ToString();
                }
                _ShText.Width = Convert.ToInt32(Convert.ToInt32(txtCardWidth.Text) * zoom);
                SetPosition_Text(_ShText);
            }
            else if (_ShImage != null)
            {
                if (txtCardWidth.Focused)
                {
                    _ShImage.state = true;
                }
                // Images restore their current Width divided by zoom when the field is empty or
                // not positive.
                if (string.IsNullOrEmpty(txtCardWidth.Text.Trim()) || Convert.ToInt32(txtCardWidth.Text) <= 0)
                {
                    txtCardWidth.Text = Convert.ToInt32(_ShImage.Width / zoom).ToString();
                }
                _ShImage.Width = Convert.ToInt32(Convert.ToInt32(txtCardWidth.Text) * zoom);
                SetPosition_Image(_ShImage);
            }
            else if (_ShBar != null)
            {
                if (txtCardWidth.Focused)
                {
                    _ShBar.state = true;
                }
                // Barcodes restore their current Width divided by zoom when the field is empty or
                // not positive.
                if (string.IsNullOrEmpty(txtCardWidth.Text.Trim()) || Convert.ToInt32(txtCardWidth.Text) <= 0)
                {
                    txtCardWidth.Text = Convert.ToInt32(_ShBar.Width / zoom).ToString();
                }
                _ShBar.Width = Convert.ToInt32(Convert.ToInt32(txtCardWidth.Text) * zoom);
                SetPosition_Barcode(_ShBar);
            }

            // The visibility setters run whichever branch was taken, even when no shape was
            // updated.
            setVisible_Line(_ShLine);
            setVisible_Rect(_ShRect);
            setVisible_Circle(_ShCircle);
            setVisible_Text(_ShText);
            setVisible_Image(_ShImage);
            setVisible_Barcode(_ShBar);
        }

        /// <summary>
        /// Applies an edited height in the same way as the width handler, with Height in place of
        /// Width. Again, lines have no branch here.
        /// </summary>
        private void txtHeight_TextChanged(object sender, EventArgs e)
        {
            if (_ShRect != null)
            {
                if (txtCardHeight.Focused)
                {
                    _ShRect.state = true;
                }
                // An empty or non-positive height falls back to the current Height in card units;
                // for example, Height 90 at zoom 3 restores 30.
                if (string.IsNullOrEmpty(txtCardHeight.Text.Trim()) || Convert.ToInt32(txtCardHeight.Text) <= 0)
                {
                    txtCardHeight.Text = Convert.ToInt32(_ShRect.Height / zoom).ToString();
                }
                // Scales the field back to screen units, so 30 at zoom 3 gives 90.
                _ShRect.Height = Convert.ToInt32(Convert.ToInt32(txtCardHeight.Text) * zoom);
                SetPosition_Rect(_ShRect);
            }
            else if (_ShCircle != null)
            {
                if (txtCardHeight.Focused)
                {
                    _ShCircle.state = true;
                }
                if (string.IsNullOrEmpty(txtCardHeight.Text.Trim()) || Convert.ToInt32(txtCardHeight.Text) <= 0)
                {
                    txtCardHeight.Text = Convert.ToInt32(_ShCircle.Height / zoom).ToString();
                }
                // Circle counterpart: the typed height times zoom becomes the circle's Height.
                _ShCircle.Height = Convert.ToInt32(Convert.ToInt32(txtCardHeight.Text) * zoom);
                SetPosition_Circle(_ShCircle);
            }
            else if (_ShText != null)
            {
                if (txtCardHeight.Focused)
                {
                    _ShText.state = true;
                }
                if (string.IsNullOrEmpty(txtCardHeight.Text.Trim()) || Convert.ToInt32(txtCardHeight.Text) <= 0)
                {
                    txtCardHeight.Text = Convert.ToInt32(_ShText.Height / zoom).ToString();
                }
                // Text counterpart: the typed height times zoom becomes the text shape's Height.
                _ShText.Height = Convert.ToInt32(Convert.ToInt32(txtCardHeight.Text) * zoom);
                SetPosition_Text(_ShText);
            }
            else if (_ShImage != null)
            {
                if (txtCardHeight.Focused)
                {
                    _ShImage.state = true;
                }
                if (string.IsNullOrEmpty(txtCardHeight.Text.Trim()) || Convert.ToInt32(txtCardHeight.Text) <= 0)
                {
                    txtCardHeight.Text = Convert.ToInt32(_ShImage.Height / zoom).ToString();
                }
                // Image counterpart: the typed height times zoom becomes the image's Height.
                _ShImage.Height = Convert.ToInt32(Convert.ToInt32(txtCardHeight.Text) * zoom);
                SetPosition_Image(_ShImage);
            }
            else if (_ShBar != null)
            {
                if (txtCardHeight.Focused)
                {
                    _ShBar.state = true;
                }
                if (string.IsNullOrEmpty(txtCardHeight.Text.Trim()) || Convert.ToInt32(txtCardHeight.Text) <= 0)
                {
                    txtCardHeight.Text = Convert.ToInt32(_ShBar.Height / zoom).ToString();
                }
                // Barcode counterpart: the typed height times zoom becomes the barcode's Height.
                _ShBar.Height = Convert.ToInt32(Convert.ToInt32(txtCardHeight.Text) * zoom);
                SetPosition_Barcode(_ShBar);
            }

            // The visibility pass matches the other two handlers, so all three edits leave the
            // setters in the same state.
            setVisible_Line(_ShLine);
            setVisible_Rect(_ShRect);
            setVisible_Circle(_ShCircle);
            setVisible_Text(_ShText);
            setVisible_Image(_ShImage);
            setVisible_Barcode(_ShBar);
        }

        /// <summary>
        /// Pops the top undo entry and pushes exactly one entry back, so the stack depth is
        /// unchanged. Only an entry whose first object is a line in the Pic_Move state is replaced;
        /// any other entry goes back as popped.
        /// </summary>
        private void Undo_Pop_Line()
        {
            List<Object> Obj = new List<object>();
            List<Object> objUndo = new List<object>();

            Obj = Undo.Pop();
            // GetType().ToString() gives the namespace-qualified type name, so a line type matches
            // past position 0. Entries whose first object is not a line take the else branch.
            if (Obj[0].GetType().ToString().IndexOf("Shape_Line") > 0)
            {
                Shape_Line lineobj = null;

                lineobj = (Shape_Line)Obj[0];
                // A moved line is rebuilt rather than restored. The new Shape_Line keeps its
                // index, zoom, position, colour, size and copy state, and its end point is
                // position plus size; for example, X 10 and width 40 give end X 50.
                if (lineobj.obj_state == "Pic_Move")
                {
                    // The style passed to the new line comes from Line_Style_Change and is not
                    // copied from the popped line.
                    int line_style = Line_Style_Change(lineobj);
                    btnUndo.Enabled = true;
                    Shape_Line lineStyle = new Shape_Line(lineobj._total_index, lineobj.zoomValue, lineobj.intXPos, lineobj.intYPos, lineobj.intWidth + lineobj.intXPos, lineobj.intHeight + lineobj.intYPos, this, lineobj.setLineColor, line_style, lineobj.setLineSize, lineobj._Copystate);
                    lineStyle.separate = lineobj.separate;
                    lineStyle.Key = lineobj.Key;
                    // The rebuilt entry is marked Pic_Separate, so popping it again through this
                    // method takes the else branch and returns it unchanged.
                    lineStyle.obj_state = "Pic_Separate";
                    lineStyle.space_state = lineobj.space_state;
                    List<Object> Obj1 = new List<object>();
                    Obj1.Add(lineStyle);
                    undo_in(Obj1);
                    // Redo_Clear runs only on this path; the unchanged re-pushes below leave the
                    // redo entries in place.
                    Redo_Clear();
                }
                else
                {
                    // A line in any state other than Pic_Move goes back as the same list object
                    // that was popped.
                    undo_in(Obj);
                }
            }
            else
            {
                undo_in(Obj);
                return;
            }
        }
        /// <summary>
        /// Fills the six position fields from a line's bounds in card units. The edit handlers are
        /// detached first, so these writes do not run them and feed the rounded values back into
        /// the line.
        /// </summary>
        private void Position_Value_Change_Line(Shape_Line Obj)
        {
            txtCardStartX.TextChanged -= new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new EventHandler(txtEndY_TextChanged);

            // Writes Left/Top/Right/Bottom/Width/Height divided by zoom, like the width and
            // height handlers do when they restore a field.
            txtCardStartX.Text = Convert.ToString(Convert.ToInt32(Obj.Left / zoom));
            txtCardStartY.Text = Convert.ToString(Convert.ToInt32(Obj.Top / zoom));
            txtCardEndX.Text = Convert.ToString(Convert.ToInt32(Obj.Right / zoom));
            txtCardEndY.Text = Convert.ToString(Convert.ToInt32(Obj.Bottom / zoom));
            txtCardWidth.Text = Convert.ToString(Convert.ToInt32(Obj.Width / zoom));
            // Width and Height are written from the shape's own values, not recomputed from the
            // start and end fields.
            txtCardHeight.Text = Convert.ToString(Convert.ToInt32(Obj.Height / zoom));

            // Reattaching all six restores exactly the subscriptions removed above. The removals
            // and additions must stay paired, or a handler ends up subscribed twice or not at all.
            txtCardStartX.TextChanged += new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new EventHandler(txtEndY_TextChanged);
        }
        /// <summary>
        /// Rectangle counterpart of Position_Value_Change_Line, with the same detach, write and
        /// reattach order.
        /// </summary>
        private void Position_Value_Change_Rect(Shape_Rect Obj)
        {
            txtCardStartX.TextChanged -= new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new EventHandler(txtEndY_TextChanged);

            // Bounds are divided by zoom, which reverses the multiplication the edit handlers
            // apply.
            txtCardStartX.Text = Convert.ToString(Convert.ToInt32(Obj.Left / zoom));
            txtCardStartY.Text = Convert.ToString(Convert.ToInt32(Obj.Top / zoom));
            txtCardEndX.Text = Convert.ToString(Convert.ToInt32(Obj.Right / zoom));
            txtCardEndY.Text = Convert.ToString(Convert.ToInt32(Obj.Bottom / zoom));
            txtCardWidth.Text = Convert.ToString(Convert.ToInt32(Obj.Width / zoom));
            txtCardHeight.Text = Convert.ToString(Convert.ToInt32(Obj.Height / zoom));

            txtCardStartX.TextChanged += new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new EventHandler(txtEndY_TextChanged);
        }
        /// <summary>
        /// Circle counterpart; the six fields show the circle's bounding box in card units.
        /// </summary>
        private void Position_Value_Change_Circle(Shape_Circle Obj)
        {
            txtCardStartX.TextChanged -= new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new EventHandler(txtEndY_TextChanged);

            // For example, Left 40 at zoom 2 shows start X 20.
            txtCardStartX.Text = Convert.ToString(Convert.ToInt32(Obj.Left / zoom));
            txtCardStartY.Text = Convert.ToString(Convert.ToInt32(Obj.Top / zoom));
            txtCardEndX.Text = Convert.ToString(Convert.ToInt32(Obj.Right / zoom));
            txtCardEndY.Text = Convert.ToString(Convert.ToInt32(Obj.Bottom / zoom));
            txtCardWidth.Text = Convert.ToString(Convert.ToInt32(Obj.Width / zoom));
            txtCardHeight.Text = Convert.ToString(Convert.ToInt32(Obj.Height / zoom));

            txtCardStartX.TextChanged += new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new EventHandler(txtEndY_TextChanged);
        }
        /// <summary>
        /// Text-shape counterpart. The handlers stay detached for all six writes, so a partly
        /// updated set of fields is never pushed into the shape.
        /// </summary>
        private void Position_Value_Change_Text(Shape_Text Obj)
        {
            txtCardStartX.TextChanged -= new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new EventHandler(txtEndY_TextChanged);

            txtCardStartX.Text = Convert.ToString(Convert.ToInt32(Obj.Left / zoom));
            txtCardStartY.Text = Convert.ToString(Convert.ToInt32(Obj.Top / zoom));
            txtCardEndX.Text = Convert.ToString(Convert.ToInt32(Obj.Right / zoom));
            txtCardEndY.Text = Convert.ToString(Convert.ToInt32(Obj.Bottom / zoom));
            txtCardWidth.Text = Convert.ToString(Convert.ToInt32(Obj.Width / zoom));
            txtCardHeight.Text = Convert.ToString(Convert.ToInt32(Obj.Height / zoom));

            txtCardStartX.TextChanged += new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new EventHandler(txtEndY_TextChanged);
        }
        /// <summary>
        /// Image counterpart, following the same detach, write and reattach sequence as the other
        /// shape kinds.
        /// </summary>
        private void Position_Value_Change_Img(Shape_Image Obj)
        {
            txtCardStartX.TextChanged -= new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged -= new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged -= new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged -= new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged -= new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged -= new EventHandler(txtEndY_TextChanged);

            // The image's bounding box is written in card units, each value divided by zoom.
            txtCardStartX.Text = Convert.ToString(Convert.ToInt32(Obj.Left / zoom));
            txtCardStartY.Text = Convert.ToString(Convert.ToInt32(Obj.Top / zoom));
            txtCardEndX.Text = Convert.ToString(Convert.ToInt32(Obj.Right / zoom));
            txtCardEndY.Text = Convert.ToString(Convert.ToInt32(Obj.Bottom / zoom));
            txtCardWidth.Text = Convert.ToString(Convert.ToInt32(Obj.Width / zoom));
            txtCardHeight.Text = Convert.ToString(Convert.ToInt32(Obj.Height / zoom));

            txtCardStartX.TextChanged += new EventHandler(txtStartX_TextChanged);
            txtCardStartY.TextChanged += new EventHandler(txtStartY_TextChanged);
            txtCardWidth.TextChanged += new EventHandler(txtWidth_TextChanged);
            txtCardHeight.TextChanged += new EventHandler(txtHeight_TextChanged);
            txtCardEndX.TextChanged += new EventHandler(txtEndX_TextChanged);
            txtCardEndY.TextChanged += new EventHandler(txtEndY_TextChanged);
        }
    }
}
