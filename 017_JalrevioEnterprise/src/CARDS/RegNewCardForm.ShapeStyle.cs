/*
 * Applies the values of the shape property controls to the shape currently selected on the card
 * canvas, and records undoable style changes. The line and fill handlers test _ShRect, _ShCircle
 * and then _ShLine or _ShText in a fixed order and act only on the first one that is set, while
 * the font handlers act on _ShText alone. Each of these reads the new value from a control and
 * stores it on the shape. If the value differs from the old one, the handler builds a same-typed
 * snapshot whose changed property holds the old value, tags it "Change" with the form's SpaceSet,
 * passes it to undo_in in a one-item list and then calls Redo_Clear. The image, database and
 * text-content handlers write straight to _ShImage, _ShText or _ShBar with no undo entry, and
 * every handler ends by repainting picCanvas1 and picCanvas2.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.BaseForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        #region Shape 속성창 적용
        /// <summary>
        /// Reads the style from cmbCardLineStyle, not from the sender, so it gives the same result
        /// whichever control raised the event. Only one shape is updated per call: a selected
        /// rectangle hides any circle or line that is also set.
        /// </summary>
        private void ddlStyle_ValueChanged(object sender, EventArgs e)   //라인 스타일 적용(사각,원,면)
        {
            // The order of these tests decides precedence. The circle branch runs only when
            // _ShRect is null, and the line branch runs only when both are null.
            if (_ShRect != null)   //사각
            {
                DashStyle ls = DashStyle.Solid;
                // ls keeps the style from before the edit. The Solid initializer is overwritten at
                // once, so it never reaches the comparison.
                ls = _ShRect.setLineStyle;
                int lineStyle = 0;
                // The cast depends on the combo items being in DashStyle's numeric order: index 0
                // gives Solid, 1 Dash, 2 Dot, 3 DashDot, 4 DashDotDot and 5 Custom.
                _ShRect.setLineStyle = (DashStyle)cmbCardLineStyle.SelectedIndex;    //선 스타일 적용
                // Picking the entry that is already applied writes the same value back and skips
                // the undo entry, so the rectangle is only repainted.
                if (ls != _ShRect.setLineStyle)
                {
                    btnUndo.Enabled = true;
                    // The int that Line_Style_Change returns is the constructor's style argument.
                    // The snapshot's DashStyle is then set directly on the next lines, so the
                    // restored style comes from ls, not from this int.
                    lineStyle = Line_Style_Change(_ShRect);
                    // The snapshot is built from the live rectangle after the new style was
                    // applied, so every other property matches the present state. Only the edited
                    // property is rolled back below.
                    Shape_Rect ShUndo2 = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);
                    // Writing the saved style back turns the snapshot into the rectangle as it was
                    // before this edit. For example, a change from Dash to Dot records a snapshot
                    // with Dash.
                    ShUndo2.setLineStyle = ls;
                    // The snapshot shares the live shape's Key and carries the "Change" state and
                    // the current SpaceSet. These are the values undo_in receives alongside the
                    // geometry.
                    ShUndo2.Key = _ShRect.Key;
                    ShUndo2.obj_state = "Change";
                    ShUndo2.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo2);
                    // undo_in takes a list, and here it holds exactly one snapshot for the one
                    // changed shape.
                    undo_in(un);
                    Redo_Clear();
                }
                _ShRect.Refresh();
            }
            else if (_ShCircle != null)   //원
            {
                DashStyle ls = DashStyle.Solid;
                ls = _ShCircle.setLineStyle;
                int lineStyle = 0;
                // This follows the same pattern as the rectangle branch: the old style is kept in
                // ls, the combo index is cast to DashStyle, and an undo entry is made only when
                // the style changed.
                _ShCircle.setLineStyle = (DashStyle)cmbCardLineStyle.SelectedIndex;    //선 스타일 적용
                if (ls != _ShCircle.setLineStyle)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShCircle);
                    // Shape_Circle takes the same arguments as Shape_Rect, fill color included.
                    // The snapshot is built from the updated circle and then given the old style.
                    Shape_Circle ShUndo3 = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);
                    ShUndo3.setLineStyle = ls;
                    ShUndo3.Key = _ShCircle.Key;
                    ShUndo3.obj_state = "Change";
                    ShUndo3.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo3);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShCircle.Refresh();
            }
            else if (_ShLine != null)    //면
            {
                DashStyle ls = DashStyle.Solid;
                ls = _ShLine.setLineStyle;
                int lineStyle = 0;
                // The line branch follows the same steps, but Shape_Line has no fill-color
                // argument.
                _ShLine.setLineStyle = (DashStyle)cmbCardLineStyle.SelectedIndex;    //선 스타일 적용
                if (ls != _ShLine.setLineStyle)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShLine);
                    Shape_Line ShUndo7 = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                    // separate is not a Shape_Line constructor argument, so it is copied by hand.
                    // Without it the snapshot would keep whatever default the constructor gives.
                    ShUndo7.separate = _ShLine.separate;
                    ShUndo7.setLineStyle = ls;
                    ShUndo7.Key = _ShLine.Key;
                    ShUndo7.obj_state = "Change";
                    ShUndo7.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo7);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShLine.Refresh();
            }
            // Both canvases are repainted on every call, even when no shape is selected and
            // nothing changed.
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// Uses the same record-then-restore pattern as the style handler, with the integer line
        /// width as the property. The old width is kept in ls and restored on the snapshot.
        /// </summary>
        private void udLineSize_ValueChanged(object sender, EventArgs e)   //라인 두께 적용(사각,원,면)
        {
            if (_ShRect != null)   //사각
            {
                int ls = 0;
                ls = _ShRect.setLineSize;
                int lineStyle = 0;
                // Convert.ToInt32 rounds a fractional numeric Value half to even, so 2.5 becomes 2
                // and 3.5 becomes 4. The comparison that follows uses the rounded width.
                _ShRect.setLineSize = Convert.ToInt32(udCardLineSize.Value);    //선 사이즈 적용
                if (ls != _ShRect.setLineSize)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShRect);
                    Shape_Rect ShUndo2 = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);
                    // The snapshot receives the new width in its constructor, and this line puts
                    // the pre-edit width back.
                    ShUndo2.setLineSize = ls;
                    ShUndo2.Key = _ShRect.Key;
                    ShUndo2.obj_state = "Change";
                    ShUndo2.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo2);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShRect.Refresh();
            }
            else if (_ShCircle != null)   //원
            {
                int ls = 0;
                ls = _ShCircle.setLineSize;
                int lineStyle = 0;
                // The circle branch mirrors the rectangle branch: it keeps the old width, applies
                // the rounded new one and records the old one on a Shape_Circle snapshot.
                _ShCircle.setLineSize = Convert.ToInt32(udCardLineSize.Value);    //선 사이즈 적용
                if (ls != _ShCircle.setLineSize)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShCircle);
                    Shape_Circle ShUndo3 = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);
                    ShUndo3.setLineSize = ls;
                    ShUndo3.Key = _ShCircle.Key;
                    ShUndo3.obj_state = "Change";
                    ShUndo3.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo3);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShCircle.Refresh();
            }
            else if (_ShLine != null)    //면
            {
                int ls = 0;
                ls = _ShLine.setLineSize;
                int lineStyle = 0;
                _ShLine.setLineSize = Convert.ToInt32(udCardLineSize.Value);    //선 사이즈 적용
                if (ls != _ShLine.setLineSize)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShLine);
                    // The snapshot is built with the new width, and the old width goes back on two
                    // lines below. separate is copied in between because the constructor does not
                    // take it.
                    Shape_Line ShUndo7 = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                    ShUndo7.separate = _ShLine.separate;
                    ShUndo7.setLineSize = ls;
                    ShUndo7.Key = _ShLine.Key;
                    ShUndo7.obj_state = "Change";
                    ShUndo7.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo7);
                    undo_in(un);
                    Redo_Clear();
                }
                // This branch resizes the line shape itself instead of calling _ShLine.Refresh.
                // When separate is 1 or 6 the width goes to Height; when it is 3 or 8 it goes to
                // Width. Any other value leaves the size unchanged, for example separate 3 with
                // width 4 gives Width 4.
                if (_ShLine.separate == 1 || _ShLine.separate == 6)
                {
                    // The resize runs even when the width did not change, so it also brings Height
                    // back in line with the control if the two differed.
                    _ShLine.Height = Convert.ToInt32(udCardLineSize.Value);
                }
                if (_ShLine.separate == 3 || _ShLine.separate == 8)
                {
                    _ShLine.Width = Convert.ToInt32(udCardLineSize.Value);
                }
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// Applies txtCardLineColor.BackColor as the line color and records the old color for undo,
        /// using the same branch order as the other line handlers.
        /// </summary>
        private void txtLineColor_BackColorChanged(object sender, EventArgs e)   //라인 색 적용(사각,원,면)
        {
            if (_ShRect != null)   //사각
            {
                Color lc = Color.Transparent;
                lc = _ShRect.setLineColor;
                int lineStyle = 0;
                _ShRect.setLineColor = txtCardLineColor.BackColor;       //선 색 적용
                // Color equality in System.Drawing compares more than the ARGB channels: a named
                // color and an ARGB color with the same channels count as different. Such a switch
                // therefore still records an undo entry.
                if (lc != _ShRect.setLineColor)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShRect);
                    Shape_Rect ShUndo2 = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);
                    // The snapshot gets the new color from its constructor, and this line puts the
                    // pre-edit color back.
                    ShUndo2.setLineColor = lc;
                    ShUndo2.Key = _ShRect.Key;
                    ShUndo2.obj_state = "Change";
                    ShUndo2.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo2);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShRect.Refresh();
            }
            else if (_ShCircle != null)   //원
            {
                Color lc = Color.Transparent;
                lc = _ShCircle.setLineColor;
                int lineStyle = 0;
                // The circle branch repeats the rectangle steps, with the old line color kept in
                // lc.
                _ShCircle.setLineColor = txtCardLineColor.BackColor;       //선 색 적용
                if (lc != _ShCircle.setLineColor)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShCircle);
                    Shape_Circle ShUndo3 = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);
                    ShUndo3.setLineColor = lc;
                    ShUndo3.Key = _ShCircle.Key;
                    ShUndo3.obj_state = "Change";
                    ShUndo3.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo3);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShCircle.Refresh();
            }
            else if (_ShLine != null)    //면
            {
                Color lc = Color.Transparent;
                lc = _ShLine.setLineColor;
                int lineStyle = 0;
                // The line branch repeats the same steps, and the snapshot again copies separate
                // by hand because the constructor does not take it.
                _ShLine.setLineColor = txtCardLineColor.BackColor;       //선 색 적용
                if (lc != _ShLine.setLineColor)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShLine);
                    Shape_Line ShUndo7 = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                    ShUndo7.separate = _ShLine.separate;
                    ShUndo7.setLineColor = lc;
                    ShUndo7.Key = _ShLine.Key;
                    ShUndo7.obj_state = "Change";
                    ShUndo7.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo7);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShLine.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// The fill color goes to a rectangle, a circle or a text box. Line shapes have no fill
        /// branch, and the text box is handled only when neither a rectangle nor a circle is
        /// selected. For text the property is setTextBackColor.
        /// </summary>
        private void txtFillColor_BackColorChanged(object sender, EventArgs e)   //채우기 색 적용(사각,원,텍스트박스)
        {
            if (_ShRect != null)   //사각
            {
                Color fc = Color.Transparent;
                fc = _ShRect.setFillColor;
                // lineStyle keeps the value that Line_Style_Change returns, and that value goes into
                // the snapshot's constructor. The text branch has no such step.
                int lineStyle = 0;
                // The new fill color is applied before the comparison, so the old value must
                // already be held in fc.
                _ShRect.setFillColor = txtCardFillColor.BackColor;       //채우기 색 적용
                if (fc != _ShRect.setFillColor)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShRect);
                    Shape_Rect ShUndo2 = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);
                    // This puts the pre-edit fill color back on the snapshot, which the
                    // constructor built with the new fill.
                    ShUndo2.setFillColor = fc;
                    ShUndo2.Key = _ShRect.Key;
                    ShUndo2.obj_state = "Change";
                    ShUndo2.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo2);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShRect.Refresh();
            }
            else if (_ShCircle != null)   //원
            {
                Color fc = Color.Transparent;
                fc = _ShCircle.setFillColor;
                int lineStyle = 0;
                // The circle branch mirrors the rectangle one, with the old fill kept in fc and
                // restored on a Shape_Circle snapshot.
                _ShCircle.setFillColor = txtCardFillColor.BackColor;       //채우기 색 적용
                if (fc != _ShCircle.setFillColor)
                {
                    btnUndo.Enabled = true;
                    lineStyle = Line_Style_Change(_ShCircle);
                    Shape_Circle ShUndo3 = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);
                    ShUndo3.setFillColor = fc;
                    ShUndo3.Key = _ShCircle.Key;
                    ShUndo3.obj_state = "Change";
                    ShUndo3.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo3);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShCircle.Refresh();
            }
            else if (_ShText != null)    //텍스트박스
            {
                Color fc = Color.Transparent;
                // For text, the fill color is the text box's background, setTextBackColor.
                fc = _ShText.setTextBackColor;
                _ShText.setTextBackColor = txtCardFillColor.BackColor;       //채우기 색 적용
                if (fc != _ShText.setTextBackColor)
                {
                    btnUndo.Enabled = true;
                    // The Shape_Text snapshot copies the live text box in full: font name, size,
                    // colors, contents, the _b/_i/_u flags, content type, _ContentValue and
                    // _columnm. The flags are then recomputed from fontst.
                    Shape_Text ShUndo1 = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                    // Together, the three tests set _b, _i and _u to whether fontst contains Bold,
                    // Italic and Underline. They consider only combinations of those three flags.
                    // For example, Italic|Underline fails here and clears all three, the italic
                    // test then sets _i, and the underline test sets _u. Any fontst that includes
                    // another flag, such as Strikeout, matches none of the tests and leaves all
                    // three false.
                    if (_ShText.fontst == FontStyle.Bold || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic) || _ShText.fontst == (FontStyle.Bold | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._b = true;
                    }
                    else
                    {
                        ShUndo1._b = false;
                        ShUndo1._i = false;
                        ShUndo1._u = false;
                    }
                    // This clears _u again when italic is absent. That is harmless, because the
                    // underline test below always sets _u itself.
                    if (_ShText.fontst == FontStyle.Italic || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic) || _ShText.fontst == (FontStyle.Italic | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._i = true;
                    }
                    else
                    {
                        ShUndo1._i = false;
                        ShUndo1._u = false;
                    }
                    if (_ShText.fontst == FontStyle.Underline || _ShText.fontst == (FontStyle.Bold | FontStyle.Underline) || _ShText.fontst == (FontStyle.Italic | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._u = true;
                    }
                    else
                    {
                        ShUndo1._u = false;
                    }
                    // The new back color came in through the constructor, and this line restores
                    // the old one.
                    ShUndo1.setTextBackColor = fc;
                    ShUndo1.Key = _ShText.Key;
                    ShUndo1.obj_state = "Change";
                    ShUndo1.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo1);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShText.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }

        /// <summary>
        /// Applies the font name chosen in cmbCardFontName to the selected text box and records the
        /// old name for undo, using the same snapshot steps as the fill-color text branch.
        /// </summary>
        private void cmbCardFontName_ValueChanged(object sender, EventArgs e)   //폰트이름 적용
        {
            if (_ShText != null)
            {
                string ft = "";
                ft = _ShText.textName;
                // Convert.ToString returns an empty string when SelectedItem is null, so clearing
                // the combo sets an empty font name rather than throwing.
                _ShText.textName = System.Convert.ToString(cmbCardFontName.SelectedItem);    //폰트 이름 적용
                if (ft != _ShText.textName)
                {
                    btnUndo.Enabled = true;
                    // The snapshot is built with the new font name, and the flag block and the
                    // line that restores ft follow.
                    Shape_Text ShUndo1 = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                    if (_ShText.fontst == FontStyle.Bold || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic) || _ShText.fontst == (FontStyle.Bold | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._b = true;
                    }
                    else
                    {
                        ShUndo1._b = false;
                        ShUndo1._i = false;
                        ShUndo1._u = false;
                    }
                    if (_ShText.fontst == FontStyle.Italic || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic) || _ShText.fontst == (FontStyle.Italic | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._i = true;
                    }
                    else
                    {
                        ShUndo1._i = false;
                        ShUndo1._u = false;
                    }
                    if (_ShText.fontst == FontStyle.Underline || _ShText.fontst == (FontStyle.Bold | FontStyle.Underline) || _ShText.fontst == (FontStyle.Italic | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._u = true;
                    }
                    else
                    {
                        ShUndo1._u = false;
                    }
                    // Restores the old font name on the snapshot, for example "Arial" if the user
                    // switched from Arial to another font.
                    ShUndo1.textName = ft;
                    ShUndo1.Key = _ShText.Key;
                    ShUndo1.obj_state = "Change";
                    ShUndo1.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo1);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShText.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// Applies the font size from cmbCardFontSize to the selected text box and records the old
        /// size for undo.
        /// </summary>
        private void cmbCardFontSize_ValueChanged(object sender, EventArgs e)   //폰트 크기 적용
        {
            if (_ShText != null)
            {
                int ft = 0;
                ft = _ShText.textSize;
                // Fractional values are rounded half to even by Convert.ToInt32, so 10.5 gives 10.
                _ShText.textSize = Convert.ToInt32(cmbCardFontSize.Value);    //폰트 크기 적용
                if (ft != _ShText.textSize)
                {
                    btnUndo.Enabled = true;


                    Shape_Text ShUndo1 = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                    if (_ShText.fontst == FontStyle.Bold || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic) || _ShText.fontst == (FontStyle.Bold | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._b = true;
                    }
                    else
                    {
                        ShUndo1._b = false;
                        ShUndo1._i = false;
                        ShUndo1._u = false;
                    }
                    if (_ShText.fontst == FontStyle.Italic || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic) || _ShText.fontst == (FontStyle.Italic | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._i = true;
                    }
                    else
                    {
                        ShUndo1._i = false;
                        ShUndo1._u = false;
                    }
                    if (_ShText.fontst == FontStyle.Underline || _ShText.fontst == (FontStyle.Bold | FontStyle.Underline) || _ShText.fontst == (FontStyle.Italic | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._u = true;
                    }
                    else
                    {
                        ShUndo1._u = false;
                    }
                    // Restores the old size on the snapshot, which was built with the new one.
                    ShUndo1.textSize = ft;
                    ShUndo1.Key = _ShText.Key;
                    ShUndo1.obj_state = "Change";
                    ShUndo1.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo1);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShText.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// Applies txtCardTextColor.BackColor as the text color of the selected text box and
        /// records the old color for undo.
        /// </summary>
        private void txtCardTextColor_BackColorChanged(object sender, EventArgs e)   //폰트 색 적용
        {
            if (_ShText != null)
            {
                Color tc = Color.Transparent;
                tc = _ShText.setTextColor;
                _ShText.setTextColor = txtCardTextColor.BackColor;       //폰트 색 적용
                // A named color and an ARGB color with the same channels compare unequal here, so
                // such a switch still records an undo entry.
                if (tc != _ShText.setTextColor)
                {
                    btnUndo.Enabled = true;
                    Shape_Text ShUndo1 = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                    if (_ShText.fontst == FontStyle.Bold || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic) || _ShText.fontst == (FontStyle.Bold | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._b = true;
                    }
                    else
                    {
                        ShUndo1._b = false;
                        ShUndo1._i = false;
                        ShUndo1._u = false;
                    }
                    if (_ShText.fontst == FontStyle.Italic || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic) || _ShText.fontst == (FontStyle.Italic | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._i = true;
                    }
                    else
                    {
                        ShUndo1._i = false;
                        ShUndo1._u = false;
                    }
                    if (_ShText.fontst == FontStyle.Underline || _ShText.fontst == (FontStyle.Bold | FontStyle.Underline) || _ShText.fontst == (FontStyle.Italic | FontStyle.Underline) || _ShText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                    {
                        ShUndo1._u = true;
                    }
                    else
                    {
                        ShUndo1._u = false;
                    }
                    // Restores the old text color on the snapshot, which the constructor built
                    // with the new color.
                    ShUndo1.setTextColor = tc;
                    ShUndo1.Key = _ShText.Key;
                    ShUndo1.obj_state = "Change";
                    ShUndo1.space_state = SpaceSet;
                    List<Object> un = new List<Object>();
                    un.Add(ShUndo1);
                    undo_in(un);
                    Redo_Clear();
                }
                _ShText.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
            /// <summary>
            /// Replaces the picture of the selected image shape from a file path typed into
            /// tbxCardImgFile. No undo entry is made, and _ShImage.Refresh is not called; only the
            /// two canvases are repainted.
            /// </summary>
            private void tbxCardImgFile_TextChanged(object sender, EventArgs e)         //이미지 적용
        {
            if (_ShImage != null)
            {
                // A lone space matches neither this test nor the empty-text test below, so it
                // leaves the picture unchanged. Other whitespace, such as two spaces, reaches
                // Image.FromFile.
                if (this.tbxCardImgFile.Text != "" && this.tbxCardImgFile.Text != " ")
                {
                    // Image.FromFile throws if the path is missing or the file is not a readable
                    // image; the current picture is then kept. A copy is stored so the file is not
                    // held open.
                    try
                    {
                        using (Image loaded = Image.FromFile(this.tbxCardImgFile.Text))
                        {
                            _ShImage._simg = new Bitmap(loaded);
                        }
                    }
                    catch (Exception)
                    {
                        // The path may still be incomplete while it is being typed.
                    }
                }
                else if (this.tbxCardImgFile.Text == "")
                {
                    // Empty text swaps in the bundled no_image.jpg bitmap instead of leaving the
                    // previous picture.
                    _ShImage._simg = Jalrevio.Enterprise.SysResource.GetBitmapByName("no_image.jpg");
                }
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// Binds the selected image shape to the employee column chosen in cmbEmp_Img.
        /// </summary>
        private void cmbEmp_Img_ValueChanged(object sender, EventArgs e)        //사원DB(이미지) 적용
        {
            if (_ShImage != null)
            {
                // _ContentValue takes the selected item's text, while _columnm takes the combo's
                // Value. The two can differ.
                _ShImage._ContentValue = this.cmbEmp_Img.SelectedItem.ToString();
                _ShImage._columnm = cmbEmp_Img.Value.ToString();
                // An empty Value clears both bindings and skips getDBInfo. A non-empty Value keeps
                // them and calls getDBInfo.
                if (cmbEmp_Img.Value.ToString() == "")
                {
                    _ShImage._ContentValue = "";
                    _ShImage._columnm = "";
                }
                else
                {
                    getDBInfo();
                }
                _ShImage.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// Binds the selected image shape to the visitor column chosen in cmbVisit_Img, with the
        /// same clearing rule as the employee image handler.
        /// </summary>
        private void cmbVisit_Img_ValueChanged(object sender, EventArgs e)      //방문객DB(이미지) 적용
        {
            if (_ShImage != null)
            {
                _ShImage._ContentValue = this.cmbVisit_Img.SelectedItem.ToString();
                _ShImage._columnm = cmbVisit_Img.Value.ToString();
                if (cmbVisit_Img.Value.ToString() == "")
                {
                    _ShImage._ContentValue = "";
                    _ShImage._columnm = "";
                }
                else
                {
                    getDBInfo();
                }
                _ShImage.Refresh();
            }
            // This getDBInfo call runs on every change, even with no image selected or an empty
            // Value. With an image and a non-empty Value, getDBInfo therefore runs twice.
            getDBInfo();
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// Copies the typed content to the selected text box and to the selected barcode. The two
        /// checks are independent, so both are updated when both are set.
        /// </summary>
        private void txtCardTextUser_TextChanged(object sender, EventArgs e)     //텍스트 and 바코드 적용
        {
            if (_ShText != null)
            {
                _ShText.textContents = Content_text();
                _ShText.Refresh();
            }
            if (_ShBar != null)
            {
                // Content_text is called again for each use instead of being read once, so the
                // text box and the barcode each get the value from their own call.
                _ShBar.BarcodeContents = Content_text();
                if (Content_text() == "")
                {
                    // An empty content gives the barcode a single space rather than an empty
                    // string. The text box in the branch above receives the empty string
                    // unchanged.
                    _ShBar.BarcodeContents = " ";
                }
                _ShBar.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }

        /// <summary>
        /// Binds the selected text box and barcode to the employee column chosen in cmbEmplyeeDB.
        /// Each shape that is set is updated, and getDBInfo runs once per updated shape when the
        /// Value is not empty.
        /// </summary>
        private void cmbEmplyeeDB_ValueChanged(object sender, EventArgs e)    //사원DB 적용
        {
            if (_ShText != null)
            {
                _ShText._ContentValue = this.cmbEmplyeeDB.SelectedItem.ToString();
                // The text box shows the selected item's text as its contents, and _columnm holds
                // the combo's Value.
                _ShText.textContents = this.cmbEmplyeeDB.SelectedItem.ToString();
                _ShText._columnm = cmbEmplyeeDB.Value.ToString();
                // An empty Value clears _ContentValue and _columnm but leaves textContents as set
                // above.
                if (cmbEmplyeeDB.Value.ToString() == "")
                {
                    _ShText._ContentValue = "";
                    _ShText._columnm = "";
                }
                else
                {
                    getDBInfo();
                }
                _ShText.Refresh();
            }

            if (_ShBar != null)
            {
                // For the barcode both _ContentValue and _columnm come from Value, not from the
                // selected item text.
                _ShBar._ContentValue = this.cmbEmplyeeDB.Value.ToString();
                // The employee barcode shows the column Value with a "DB_" prefix, so a Value v is
                // drawn as "DB_v". An empty Value still leaves "DB_" as the barcode content.
                _ShBar.BarcodeContents = "DB_" + this.cmbEmplyeeDB.Value.ToString();
                _ShBar._columnm = cmbEmplyeeDB.Value.ToString();
                if (cmbEmplyeeDB.Value.ToString() == "")
                {
                    // With no column, the barcode's _ContentValue is a single space, while the
                    // text box's _ContentValue above becomes an empty string.
                    _ShBar._ContentValue = " ";
                    _ShBar._columnm = "";
                }
                else
                {
                    getDBInfo();
                }
                _ShBar.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        /// <summary>
        /// Binds the selected text box and barcode to the visitor column chosen in cmbVisitorDB,
        /// with the same steps as the employee handler apart from the barcode text.
        /// </summary>
        private void cmbVisitorDB_ValueChanged(object sender, EventArgs e)       // 방문객DB 적용
        {
            if (_ShText != null)
            {
                _ShText._ContentValue = this.cmbVisitorDB.SelectedItem.ToString();
                // As in the employee handler, the text box shows the selected item's text, and an
                // empty Value clears the bindings but not textContents.
                _ShText.textContents = this.cmbVisitorDB.SelectedItem.ToString();
                _ShText._columnm = cmbVisitorDB.Value.ToString();
                if (cmbVisitorDB.Value.ToString() == "")
                {
                    _ShText._ContentValue = "";
                    _ShText._columnm = "";
                }
                else
                {
                    getDBInfo();
                }
                _ShText.Refresh();
            }

            if (_ShBar != null)
            {
                _ShBar._ContentValue = this.cmbVisitorDB.Value.ToString();
                // Unlike the employee handler, the visitor barcode shows the bare Value with no
                // "DB_" prefix, so an empty Value leaves it empty.
                _ShBar.BarcodeContents = this.cmbVisitorDB.Value.ToString();
                _ShBar._columnm = cmbVisitorDB.Value.ToString();
                if (cmbVisitorDB.Value.ToString() == "")
                {
                    // With no column, the barcode's _ContentValue is set to a single space,
                    // matching the employee handler.
                    _ShBar._ContentValue = " ";
                    _ShBar._columnm = "";
                }
                else
                {
                    getDBInfo();
                }
                _ShBar.Refresh();
            }
            this.picCanvas1.Refresh();
            this.picCanvas2.Refresh();
        }
        #endregion
    }
}
