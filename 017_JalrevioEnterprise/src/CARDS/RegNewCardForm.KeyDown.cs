/*
 * Turns key presses on the card design form into editing actions. Delete removes the selected
 * shape from the front canvas (SpaceSet 1) or the back canvas (SpaceSet 2). The arrow keys nudge
 * shapes one pixel at a time, Enter in the database search box runs the search, and Ctrl+C/V/X run
 * the copy, paste and cut buttons. Pressing Ctrl moves the current single selection into the
 * multi-selection dictionaries. Every branch reads the same form state (toolStatus, SpaceSet,
 * bSelectObject, count_Sum and the _ShLine.._ShBar references), and single-shape edits push a
 * snapshot through undo_in and then Redo_Clear before changing the shape.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Neodynamic.WinControls.BarcodeProfessional;
using WebCamLib;



namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseForms.BaseChildAuthActionExplorableForm
    {
        #region 객체삭제
        /// <summary>
        /// Looks at the key code first, then at toolStatus, then at which input control has focus,
        /// and only then acts on the shape held in the matching _Sh reference. A focus guard that
        /// hits a coordinate, size or search field returns at once, so the key stays with that
        /// control and the canvas is not touched. A break only leaves the inner switch. The copy,
        /// paste, cut and Ctrl checks further down test other key codes, so for Delete and the
        /// arrow keys they never match and the handler simply ends.
        /// </summary>
        private void RegNewCardForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete has one case per tool. The Arrow tool can remove several kinds of shape in
            // one press. Every other tool removes only the one shape type it edits and records
            // that removal for undo.
            if (e.KeyCode == Keys.Delete)
            {
                // One list is created per Delete press. Each tool case adds at most one snapshot
                // to it before handing it to undo_in, so a single undo step stands for a single
                // removed shape.
                List<object> cmd = new List<object>();

                // toolStatus decides which _Sh reference is the target. Every path that acts on a
                // shape sets it back to Tool_Status.Arrow afterwards and calls Update_Button so
                // the toolbar matches.
                switch (toolStatus)
                {
                    // In Arrow mode the handler does not know the shape type in advance. It checks
                    // each of the six _Sh references in turn, and more than one branch can run if
                    // several are non-null at once.
                    case Tool_Status.Arrow:
                        //(이벤트처리) shapeLine 화살표 선택
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            // With a coordinate, size or line-width box focused, Delete is meant
                            // to edit that box's text, so the handler returns before any shape is
                            // touched.
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || btnLineColorSelect.Focused)
                        {
                            // With the line style combo or the colour button focused, Delete
                            // removes nothing. It drops all six shape references, which ends the
                            // current selection without touching the dictionaries or the canvas
                            // controls.
                            _ShLine = null;
                            _ShRect = null;
                            _ShCircle = null;
                            _ShText = null;
                            _ShImage = null;
                            _ShBar = null;

                            // Setting toolStatus before Update_Button matters, because
                            // Update_Button is called to bring the tool buttons in line with the
                            // new state.
                            toolStatus = Tool_Status.Arrow;
                            Update_Button();

                            return;
                        }
                        else
                        {
                            //체크 객체 삭제

                            if (SpaceSet == 1)
                            {
                                // bSelectObject false sends the press to del_ObJ, which handles
                                // the case where no single shape is the current target (the Korean
                                // comment above refers to checked objects). When it is true, each
                                // non-null reference is handled by type below.
                                if (bSelectObject == false)
                                {
                                    // Only del_ObJ runs here. The per-type removal code below is
                                    // skipped entirely.
                                    del_ObJ();
                                }
                                else
                                {
                                    //1 page 삭제
                                    if (_ShLine != null)
                                    {

                                        //코너삭제
                                        if (_ShLine.ArrowState_Check != true)
                                        {

                                            // Removal goes by the shape's Key, so the dictionary
                                            // entry and the control on picCanvas1 are dropped as a
                                            // pair. A shape left in only one of them would still
                                            // be drawn, or still be stored, without the other.
                                            DicLine.Remove(_ShLine.Key);
                                            // Removing the control from picCanvas1.Controls is
                                            // what takes the line off the front canvas on screen.
                                            picCanvas1.Controls.Remove(_ShLine);

                                            // All-zero arguments with false hide the selection
                                            // frame, so no handles are left around the removed
                                            // line.
                                            SelectVisible(false, 0, 0, 0, 0);

                                            // setVisible_Line is handed the shape that was just
                                            // removed, so whatever it updates reflects that line
                                            // one last time. The handler then moves on to the
                                            // other shape references.
                                            setVisible_Line(_ShLine);
                                        }
                                        else
                                        {
                                            // A line that is already flagged ArrowState_Check is
                                            // not removed directly. del_ObJ takes over instead,
                                            // and it can run again further down if other
                                            // references are flagged too.
                                            del_ObJ();
                                        }
                                    }

                                    // Separate if blocks, not else-if. A rectangle reference is
                                    // handled even when a line was handled just above, so one
                                    // Delete press can act on several referenced shapes.
                                    if (_ShRect != null)
                                    {
                                        //사각형삭제	
                                        if (_ShRect.ArrowState_Check != true)
                                        {
                                            // Same pairing as for lines, using the rectangle
                                            // dictionary for the front canvas. Key is the link
                                            // between the stored entry and the visible control.
                                            DicRect.Remove(_ShRect.Key);
                                            picCanvas1.Controls.Remove(_ShRect);

                                            // The selection frame is hidden before setVisible_Rect
                                            // runs, matching the order used for every other shape
                                            // type.
                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Rect(_ShRect);

                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }

                                    // The circle is handled on its own condition, in the same
                                    // remove-hide-refresh order as the shapes above.
                                    if (_ShCircle != null)
                                    {
                                        //원삭제
                                        if (_ShCircle.ArrowState_Check != true)
                                        {
                                            // DicCircle is the front-canvas store, so a circle is
                                            // removed from it only while SpaceSet is 1.
                                            DicCircle.Remove(_ShCircle.Key);
                                            picCanvas1.Controls.Remove(_ShCircle);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Circle(_ShCircle);

                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }


                                    // Text objects follow the same rule. One that is not
                                    // ArrowState_Check is removed directly, and one that is
                                    // flagged goes to del_ObJ.
                                    if (_ShText != null)
                                    {
                                        //텍스트삭제
                                        if (_ShText.ArrowState_Check != true)
                                        {
                                            // Removing the entry from DicText by Key keeps the
                                            // stored text objects in step with the controls still
                                            // on picCanvas1.
                                            DicText.Remove(_ShText.Key);
                                            picCanvas1.Controls.Remove(_ShText);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Text(_ShText);
                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }

                                    // Image shapes follow the same pattern. This Arrow path leaves
                                    // btnWebCam as it is, unlike the Image-tool delete further
                                    // down.
                                    if (_ShImage != null)
                                    {
                                        //이미지삭제
                                        if (_ShImage.ArrowState_Check != true)
                                        {
                                            // DicImage and picCanvas1 are changed together, so the
                                            // image disappears from storage and from the screen in
                                            // one step.
                                            DicImage.Remove(_ShImage.Key);
                                            picCanvas1.Controls.Remove(_ShImage);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Image(_ShImage);
                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }

                                    // A single _ShBar reference holds both 1D and 2D barcodes, so
                                    // this one block covers every barcode on the front canvas.
                                    if (_ShBar != null)
                                    {
                                        //바코드삭제
                                        if (_ShBar.ArrowState_Check != true)
                                        {
                                            // DicBarcode is shared by both barcode kinds. The
                                            // entry goes by Key, whichever symbology the barcode
                                            // uses.
                                            DicBarcode.Remove(_ShBar.Key);
                                            picCanvas1.Controls.Remove(_ShBar);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Barcode(_ShBar);
                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }
                                }
                            }

                            // This is an independent if, but SpaceSet is not changed in between,
                            // so at most one of the two page blocks runs. A SpaceSet other than 1
                            // or 2 removes nothing, though the repaint and tool reset after it
                            // still happen.
                            if (SpaceSet == 2)
                            {
                                // The back page uses the same del_ObJ hand-off when there is no
                                // single target.
                                if (bSelectObject == false)
                                {
                                    del_ObJ();
                                }
                                else
                                {
                                    //2 page 삭제
                                    if (_ShLine != null)
                                    {

                                        //코너삭제
                                        if (_ShLine.ArrowState_Check != true)
                                        {
                                            // The back canvas keeps its own set of dictionaries
                                            // with the _Back suffix. Removing a line from DicLine
                                            // here would leave the back-page entry in place.
                                            DicLine_Back.Remove(_ShLine.Key);
                                            picCanvas2.Controls.Remove(_ShLine);

                                            // Hiding the selection frame uses the same call for
                                            // either page, since the frame is not tied to one
                                            // canvas here.
                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Line(_ShLine);

                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }

                                    if (_ShRect != null)
                                    {
                                        //사각형삭제
                                        if (_ShRect.ArrowState_Check != true)
                                        {
                                            // The rectangle goes from DicRect_Back and picCanvas2
                                            // as a pair, mirroring the front-page code above.
                                            DicRect_Back.Remove(_ShRect.Key);
                                            picCanvas2.Controls.Remove(_ShRect);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Rect(_ShRect);
                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }

                                    if (_ShCircle != null)
                                    {
                                        //원삭제
                                        if (_ShCircle.ArrowState_Check != true)
                                        {
                                            // The back-page circle store is changed together with
                                            // picCanvas2 so the two cannot drift apart.
                                            DicCircle_Back.Remove(_ShCircle.Key);
                                            picCanvas2.Controls.Remove(_ShCircle);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Circle(_ShCircle);
                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }

                                    if (_ShText != null)
                                    {
                                        //텍스트삭제
                                        if (_ShText.ArrowState_Check != true)
                                        {
                                            // A text object on the back page is removed from
                                            // DicText_Back. The text itself travels only with the
                                            // control being removed.
                                            DicText_Back.Remove(_ShText.Key);
                                            picCanvas2.Controls.Remove(_ShText);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Text(_ShText);
                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }

                                    if (_ShImage != null)
                                    {
                                        //이미지삭제
                                        if (_ShImage.ArrowState_Check != true)
                                        {
                                            // The back-page image is removed from DicImage_Back
                                            // and picCanvas2. btnWebCam is left as it is here as
                                            // well.
                                            DicImage_Back.Remove(_ShImage.Key);
                                            picCanvas2.Controls.Remove(_ShImage);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Image(_ShImage);
                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }

                                    if (_ShBar != null)
                                    {
                                        //바코드삭제
                                        if (_ShBar.ArrowState_Check != true)
                                        {
                                            // The back-page barcode store is DicBarcode_Back,
                                            // shared by 1D and 2D barcodes just like its
                                            // front-page counterpart.
                                            DicBarcode_Back.Remove(_ShBar.Key);
                                            picCanvas2.Controls.Remove(_ShBar);

                                            SelectVisible(false, 0, 0, 0, 0);

                                            setVisible_Barcode(_ShBar);
                                        }
                                        else
                                        {
                                            del_ObJ();
                                        }
                                    }
                                }
                            }
                        }

                        // One repaint covers every removal made above, whichever branches ran.
                        Invalidate();

                        // Even after a del_ObJ-only path the tool goes back to Arrow and the
                        // buttons are refreshed, so the toolbar never shows a stale tool.
                        toolStatus = Tool_Status.Arrow;
                        Update_Button();

                        break;
                    // The Line tool deletes only _ShLine. Unlike the Arrow path, it first records
                    // an undo snapshot so the removal can be reversed.
                    case Tool_Status.Line:
                        //(이벤트처리) 선 지우기
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            // Coordinate, size and line-width boxes keep the Delete key for text
                            // editing.
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || btnLineColorSelect.Focused)
                        {
                            // Only the line reference is cleared here, because this tool works on
                            // lines alone. The dictionaries and the canvas are left unchanged.
                            _ShLine = null;

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();

                            return;
                        }
                        else
                        {
                            // With no current selection there is nothing to delete. The break
                            // leaves the tool unchanged and skips the repaint.
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                // Front page: snapshot first, then remove. The copy has to be
                                // built while _ShLine still holds its final position and style.
                                if (SpaceSet == 1)
                                {
                                    int lineStyle = 0;
                                    // Line_Style_Change turns the line's current style into the
                                    // int that the Shape_Line constructor takes. The value is read
                                    // from _ShLine itself, not from the style combo box.
                                    lineStyle = Line_Style_Change(_ShLine);

                                    // The snapshot is a separate Shape_Line that copies index,
                                    // zoom, the four bounds, colour, style, width and copy state.
                                    // It is the undo stack, not the live control, that holds this
                                    // copy after the original is removed.
                                    Shape_Line LL = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                                    // separate is copied by hand because the constructor does not
                                    // take it. Without this line the restored line would lose that
                                    // setting.
                                    LL.separate = _ShLine.separate;
                                    // Copying Key lets the undo code find or re-create the entry
                                    // under the same dictionary key as the deleted line.
                                    LL.Key = _ShLine.Key;
                                    // The "Del" state tells the undo code how to read this
                                    // snapshot. The arrow keys use Left_1, Right_1, Up_1 and
                                    // Down_1 in the same field.
                                    LL.obj_state = "Del";
                                    // space_state 1 records that the line came from the front
                                    // canvas, so the matching dictionary and canvas can be chosen
                                    // when it is undone.
                                    LL.space_state = 1;
                                    cmd.Add(LL);
                                    // undo_in takes the whole list as one step. Here the list
                                    // holds exactly one snapshot.
                                    undo_in(cmd);
                                    // A new edit clears the redo history, so an older redo cannot
                                    // be replayed over a canvas that has changed since.
                                    Redo_Clear();

                                    // The live line leaves DicLine and picCanvas1 only after the
                                    // snapshot is stored. Reversing this order would copy bounds
                                    // from a shape that is already gone.
                                    DicLine.Remove(_ShLine.Key);
                                    picCanvas1.Controls.Remove(_ShLine);
                                }
                                if (SpaceSet == 2)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShLine);

                                    // Same snapshot as on the front page. Only the target store
                                    // and canvas differ.
                                    Shape_Line LL = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                                    LL.separate = _ShLine.separate;
                                    LL.Key = _ShLine.Key;
                                    LL.obj_state = "Del";
                                    // space_state 2 marks the snapshot as a back-canvas object, so
                                    // an undo puts it back into the _Back dictionary and onto
                                    // picCanvas2.
                                    LL.space_state = 2;
                                    cmd.Add(LL);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // Removal on the back page goes through DicLine_Back and
                                    // picCanvas2.
                                    DicLine_Back.Remove(_ShLine.Key);
                                    picCanvas2.Controls.Remove(_ShLine);
                                }

                                // This cleanup runs after whichever page block matched, so it is
                                // written once instead of in each page branch.
                                SelectVisible(false, 0, 0, 0, 0);
                                setVisible_Line(_ShLine);

                                // Invalidate repaints the form once the control is gone.
                                Invalidate();

                                // After a delete the tool falls back to Arrow, so the next key
                                // press no longer aims at the removed line.
                                toolStatus = Tool_Status.Arrow;
                                Update_Button();
                            }
                        }

                        break;
                    // The Rectangle tool also treats btnColorSelect as a focus that cancels the
                    // delete, since rectangles have a fill colour as well as a line colour.
                    case Tool_Status.Rectangle:
                        //(이벤트처리) 사각형 지우기
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            // Only the rectangle reference is cleared. The shape stays on the
                            // canvas and in DicRect or DicRect_Back.
                            _ShRect = null;

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();

                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (SpaceSet == 1)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShRect);

                                    // The rectangle snapshot also carries setFillColor next to the
                                    // line colour, style and width. Unlike a line, no separate
                                    // field has to be copied afterwards.
                                    Shape_Rect rect = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom,
                                        this, _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);
                                    rect.Key = _ShRect.Key;
                                    // "Del" with space_state marks a removal on the page given by
                                    // SpaceSet, the same scheme the line branch uses.
                                    rect.obj_state = "Del";
                                    rect.space_state = 1;
                                    cmd.Add(rect);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // The rectangle goes from DicRect and picCanvas1 only after
                                    // undo_in has its copy.
                                    DicRect.Remove(_ShRect.Key);
                                    picCanvas1.Controls.Remove(_ShRect);
                                }


                                if (SpaceSet == 2)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShRect);

                                    Shape_Rect rect = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom,
                                        this, _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);
                                    rect.Key = _ShRect.Key;
                                    rect.obj_state = "Del";
                                    rect.space_state = 2;
                                    cmd.Add(rect);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // On the back page the rectangle is removed from DicRect_Back
                                    // and picCanvas2.
                                    DicRect_Back.Remove(_ShRect.Key);
                                    picCanvas2.Controls.Remove(_ShRect);
                                }

                                // The selection frame is hidden and setVisible_Rect is told about
                                // the removed rectangle before the repaint.
                                SelectVisible(false, 0, 0, 0, 0);
                                setVisible_Rect(_ShRect);

                                Invalidate();

                                toolStatus = Tool_Status.Arrow;
                                Update_Button();
                            }
                        }

                        break;
                    // Circle deletion follows the rectangle rules exactly, including the same
                    // three focus controls that cancel the delete.
                    case Tool_Status.Circle:
                        //(이벤트처리) 원 지우기
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            _ShCircle = null;

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();

                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (SpaceSet == 1)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShCircle);

                                    // Shape_Circle takes the same arguments as Shape_Rect, so the
                                    // snapshot keeps line colour, fill colour, style, width and
                                    // copy state.
                                    Shape_Circle circle = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom,
                                        this, _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);
                                    circle.Key = _ShCircle.Key;
                                    circle.obj_state = "Del";
                                    circle.space_state = 1;
                                    cmd.Add(circle);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // The front-page circle is removed from DicCircle and
                                    // picCanvas1 after its snapshot has been queued.
                                    DicCircle.Remove(_ShCircle.Key);
                                    picCanvas1.Controls.Remove(_ShCircle);
                                }
                                if (SpaceSet == 2)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShCircle);

                                    Shape_Circle circle = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom,
                                        this, _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);
                                    circle.Key = _ShCircle.Key;
                                    circle.obj_state = "Del";
                                    circle.space_state = 2;
                                    cmd.Add(circle);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // The back-page circle is removed from DicCircle_Back and
                                    // picCanvas2.
                                    DicCircle_Back.Remove(_ShCircle.Key);
                                    picCanvas2.Controls.Remove(_ShCircle);
                                }
                                SelectVisible(false, 0, 0, 0, 0);
                                setVisible_Circle(_ShCircle);

                                Invalidate();

                                toolStatus = Tool_Status.Arrow;
                                Update_Button();
                            }
                        }

                        break;
                    // The Text tool has its own focus lists. The font size box and the user text
                    // box keep Delete for typing, while the font name, text colour and colour
                    // button cancel the text selection instead.
                    case Tool_Status.Text:
                        //(이벤트처리) 텍스트 지우기
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || cmbCardFontSize.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused)
                        {
                            // Only _ShText is cleared, so the text object stays where it is and
                            // the tool returns to Arrow.
                            _ShText = null;

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();

                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (SpaceSet == 1)
                                {

                                    // The text snapshot carries font name and size, colours,
                                    // contents, the _b/_i/_u flags, copy state and the three
                                    // content fields. No Line_Style_Change call is needed because
                                    // text has no line style.
                                    Shape_Text txt = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom,
                                        this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor,
                                _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                                    txt.Key = _ShText.Key;
                                    // The undo entry is a full copy of the text object, so undoing
                                    // restores its contents and formatting together with its
                                    // place.
                                    txt.obj_state = "Del";
                                    txt.space_state = 1;
                                    cmd.Add(txt);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // The text is removed from DicText and picCanvas1 once its
                                    // snapshot is in the undo stack.
                                    DicText.Remove(_ShText.Key);
                                    picCanvas1.Controls.Remove(_ShText);
                                }

                                if (SpaceSet == 2)
                                {

                                    Shape_Text txt = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom,
                                        this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor,
                                _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                                    txt.Key = _ShText.Key;
                                    txt.obj_state = "Del";
                                    txt.space_state = 2;
                                    cmd.Add(txt);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // The back-page text leaves DicText_Back and picCanvas2.
                                    DicText_Back.Remove(_ShText.Key);
                                    picCanvas2.Controls.Remove(_ShText);
                                }

                                SelectVisible(false, 0, 0, 0, 0);
                                setVisible_Text(_ShText);

                                Invalidate();

                                toolStatus = Tool_Status.Arrow;
                                Update_Button();
                            }
                        }

                        break;
                    // The Image tool uses the line and colour controls plus the colour button to
                    // cancel, with the same coordinate guard as the other shapes.
                    case Tool_Status.Image:
                        //(이벤트처리) 이미지 지우기
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            // Only _ShImage is cleared. The image control stays on the canvas.
                            _ShImage = null;

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();

                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {

                                if (SpaceSet == 1)
                                {
                                    // The image snapshot keeps _simg together with the
                                    // content-type, content-value and _columnm fields, so an undo
                                    // can rebuild the picture and its data link.
                                    Shape_Image img = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right,
                                        _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                                    img.Key = _ShImage.Key;
                                    img.obj_state = "Del";
                                    img.space_state = 1;
                                    cmd.Add(img);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    DicImage.Remove(_ShImage.Key);
                                    picCanvas1.Controls.Remove(_ShImage);
                                    // btnWebCam is disabled once the image is removed, so that
                                    // button cannot act on an image that is no longer there.
                                    btnWebCam.Enabled = false;

                                    
                                }

                                if (SpaceSet == 2)
                                {

                                    Shape_Image img = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom,
                                        this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                                    img.Key = _ShImage.Key;
                                    img.obj_state = "Del";
                                    img.space_state = 2;
                                    cmd.Add(img);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // Back-page image removal mirrors the front page, including
                                    // turning off btnWebCam.
                                    DicImage_Back.Remove(_ShImage.Key);
                                    picCanvas2.Controls.Remove(_ShImage);
                                    btnWebCam.Enabled = false;

                                    
                                }


                                SelectVisible(false, 0, 0, 0, 0);
                                // setVisible_Image gets the removed image so whatever it updates
                                // is refreshed after the delete.
                                setVisible_Image(_ShImage);

                                Invalidate();

                                toolStatus = Tool_Status.Arrow;

                                Update_Button();
                            }
                        }

                        break;
                    // Bar1D works on _ShBar. Its cancel list is the text-style set (font name,
                    // text colour, colour button), not the line-style set.
                    case Tool_Status.Bar1D:
                        //(이벤트처리) 1D바코드 지우기
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused)
                        {
                            // Clearing _ShBar drops the barcode selection without deleting
                            // anything.
                            _ShBar = null;

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();

                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                
                                if (SpaceSet == 1)
                                {

                                    // The barcode snapshot copies name, colours, contents, copy
                                    // state and the content-type, content-value and _columnm
                                    // fields. There is no line style to convert.
                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                                        this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor,
                                        _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Del";
                                    bar.space_state = 1;
                                    cmd.Add(bar);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // The barcode is removed from DicBarcode and picCanvas1 after
                                    // its snapshot has been queued.
                                    DicBarcode.Remove(_ShBar.Key);
                                    picCanvas1.Controls.Remove(_ShBar);
                                }

                                if (SpaceSet == 2)
                                {

                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                                        this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor,
                                        _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Del";
                                    bar.space_state = 2;
                                    cmd.Add(bar);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // On the back page the barcode is removed from DicBarcode_Back
                                    // and picCanvas2.
                                    DicBarcode_Back.Remove(_ShBar.Key);
                                    picCanvas2.Controls.Remove(_ShBar);
                                }

                                SelectVisible(false, 0, 0, 0, 0);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                                toolStatus = Tool_Status.Arrow;
                                Update_Button();
                            }
                        }


                        break;
                    // Bar2D code matches Bar1D word for word. Both barcode tools act on the same
                    // _ShBar reference and the same barcode dictionaries.
                    case Tool_Status.Bar2D:
                        //(이벤트처리) PDF417바코드 지우기
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused)
                        {
                            // As with Bar1D, only the barcode reference is cleared and the tool
                            // goes back to Arrow.
                            _ShBar = null;

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();

                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (SpaceSet == 1)
                                {

                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                                        this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor,
                                        _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Del";
                                    bar.space_state = 1;
                                    cmd.Add(bar);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    // A 2D barcode is stored in DicBarcode next to 1D ones, so
                                    // removal by Key does not need to know which kind it is.
                                    DicBarcode.Remove(_ShBar.Key);
                                    picCanvas1.Controls.Remove(_ShBar);
                                }

                                if (SpaceSet == 2)
                                {

                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                                        this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor,
                                        _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Del";
                                    bar.space_state = 2;
                                    cmd.Add(bar);
                                    undo_in(cmd);
                                    Redo_Clear();

                                    DicBarcode_Back.Remove(_ShBar.Key);
                                    picCanvas2.Controls.Remove(_ShBar);
                                }

                                SelectVisible(false, 0, 0, 0, 0);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                                toolStatus = Tool_Status.Arrow;
                                Update_Button();
                            }
                        }
                        break;
                    // Any other tool makes Delete do nothing. No repaint and no tool change
                    // happen.
                    default:
                        break;
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                // With more than one shape in the multi-selection, the tool is forced to Arrow so
                // the Arrow case below moves the whole group rather than one shape.
                if (count_Sum > 1)
                {
                    toolStatus = Tool_Status.Arrow;
                    Update_Button();
                }

                // The arrow-key switches share one layout. The Arrow tool delegates the move to a
                // helper, and the shape tools move their own shape by one pixel and record an undo
                // snapshot.
                switch (toolStatus)
                {
                    case Tool_Status.Arrow:
                        // While a coordinate or size box is focused, Left moves the caret there
                        // instead of moving shapes.
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            // bSelectObject is cleared before left_Move_ObJ, so the move works
                            // through the helper's path and not through the single-selection path
                            // of the shape tools.
                            bSelectObject = false;

                            if (SpaceSet == 1)
                            {
                                // The same helper is called for both pages. A SpaceSet other than
                                // 1 or 2 moves nothing but still repaints and resets the tool.
                                left_Move_ObJ();
                            }

                            if (SpaceSet == 2)
                            {
                                left_Move_ObJ();
                            }


                            // The repaint comes after the move so the new positions are drawn.
                            Invalidate();

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();
                        }

                        break;
                    // The Line tool also returns when its own style, width or colour controls have
                    // focus, so Left can change those controls' values instead.
                    case Tool_Status.Line:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                           || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                // No selected line means nothing to move. The break skips the
                                // repaint.
                                break;
                            }
                            else
                            {

                                // The snapshot and the move happen only when a line is referenced.
                                // SetPosition_Line and setVisible_Line below run in either case.
                                if (_ShLine != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShLine);

                                    // The copy is made before Left changes, so it holds the old
                                    // position. For example, a line at Left 120 is saved with Left
                                    // 120 while the live control moves to 119.
                                    Shape_Line LL = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                                    LL.separate = _ShLine.separate;
                                    LL.Key = _ShLine.Key;
                                    // "Left_1" labels the undo entry as a one-pixel move to the
                                    // left, so the undo code knows which step this snapshot
                                    // reverses.
                                    LL.obj_state = "Left_1";
                                    // Moves record SpaceSet itself, not a fixed 1 or 2, because
                                    // this one block serves both pages.
                                    LL.space_state = SpaceSet;

                                    // Each key press builds its own list, so a held arrow key
                                    // makes one undo step per repeat. Ten repeats give ten entries
                                    // and a shift of ten pixels.
                                    List<object> cmd_l = new List<object>();

                                    cmd_l.Add(LL);

                                    // Undo is recorded first and redo is cleared second, the same
                                    // order as for deletes.
                                    undo_in(cmd_l);
                                    Redo_Clear();


                                    // The actual move. Left drops by one, for example from 120 to
                                    // 119, with no check against the canvas edge.
                                    _ShLine.Left = _ShLine.Left - 1;

                                }

                                // SetPosition_Line runs after the move, so whatever it updates
                                // sees the new Left.
                                SetPosition_Line(_ShLine);
                                // setVisible_Line is called after the position update, so what it
                                // shows matches the moved line.
                                setVisible_Line(_ShLine);

                                Invalidate();

                            }
                        }

                        break;
                    // The Rectangle tool also lets btnColorSelect keep the key.
                    case Tool_Status.Rectangle:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {

                                if (_ShRect != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShRect);

                                    // The rectangle snapshot, with its fill colour, is built
                                    // before the move so undo can put the rectangle back at the
                                    // old Left.
                                    Shape_Rect rect = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this,
                                        _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);
                                    rect.Key = _ShRect.Key;
                                    rect.obj_state = "Left_1";
                                    rect.space_state = SpaceSet;

                                    List<object> cmd_r = new List<object>();
                                    cmd_r.Add(rect);
                                    undo_in(cmd_r);
                                    Redo_Clear();


                                    // Left drops by one. The copy made just above keeps the value
                                    // before the move.
                                    _ShRect.Left = _ShRect.Left - 1;
                                }
                                // The position sync runs after the move, the same order as for
                                // lines.
                                SetPosition_Rect(_ShRect);
                                setVisible_Rect(_ShRect);

                                Invalidate();

                            }
                        }

                        break;
                    // Circles use the rectangle's focus rules and the same snapshot-then-move
                    // order.
                    case Tool_Status.Circle:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShCircle != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShCircle);

                                    Shape_Circle circle = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this,
                                        _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);
                                    circle.Key = _ShCircle.Key;
                                    circle.obj_state = "Left_1";
                                    circle.space_state = SpaceSet;

                                    List<object> cmd_r = new List<object>();
                                    cmd_r.Add(circle);
                                    undo_in(cmd_r);
                                    Redo_Clear();

                                    // Left drops by one on the live circle. The snapshot keeps the
                                    // old value for undo.
                                    _ShCircle.Left = _ShCircle.Left - 1;

                                }
                                SetPosition_Circle(_ShCircle);
                                setVisible_Circle(_ShCircle);

                                Invalidate();

                            }
                        }

                        break;
                    // The Text tool lets the user text box, the font controls, the text colour and
                    // the employee and visitor DB combos keep the arrow key. tbxCardTextUser
                    // appears in two of the guards, and either one is enough to return.
                    case Tool_Status.Text:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || cmbCardFontSize.Focused || btnColorSelect.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShText != null)
                                {
                                    // The text snapshot is built before the move and carries the
                                    // full formatting and content fields.
                                    Shape_Text txt = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this,
                                        _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                                    txt.Key = _ShText.Key;
                                    txt.obj_state = "Left_1";
                                    txt.space_state = SpaceSet;

                                    List<object> cmd_t = new List<object>();
                                    cmd_t.Add(txt);
                                    undo_in(cmd_t);
                                    Redo_Clear();

                                    // Left drops by one for the text object. SetPosition_Text then
                                    // picks up the new value.
                                    _ShText.Left = _ShText.Left - 1;

                                }
                                SetPosition_Text(_ShText);
                                setVisible_Text(_ShText);

                                Invalidate();


                            }
                        }

                        break;
                    // For images, the file box and the two image-source combos (cmbEmp_Img,
                    // cmbVisit_Img) join the style and colour controls that keep the arrow key.
                    case Tool_Status.Image:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused || tbxCardImgFile.Focused || cmbEmp_Img.Focused || cmbVisit_Img.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShImage != null)
                                {
                                    // The image snapshot keeps the bitmap reference and content
                                    // fields, built before the move.
                                    Shape_Image img = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                                    img.Key = _ShImage.Key;
                                    img.obj_state = "Left_1";
                                    img.space_state = SpaceSet;

                                    List<object> cmd_i = new List<object>();
                                    cmd_i.Add(img);
                                    undo_in(cmd_i);
                                    Redo_Clear();

                                    // Left drops by one. SetPosition_Image and setVisible_Image
                                    // then work from the new position.
                                    _ShImage.Left = _ShImage.Left - 1;

                                }
                                SetPosition_Image(_ShImage);
                                setVisible_Image(_ShImage);

                                Invalidate();

                            }
                        }

                        break;
                    // For Bar1D, the barcode type combo cmbBarcode and the DB combos join the
                    // text-style controls that keep the arrow key.
                    case Tool_Status.Bar1D:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused || cmbBarcode.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShBar != null)
                                {
                                    // The barcode snapshot is built before the move so undo has
                                    // the old Left.
                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom
                                        , this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Left_1";
                                    bar.space_state = SpaceSet;

                                    List<object> cmd_b = new List<object>();
                                    cmd_b.Add(bar);
                                    undo_in(cmd_b);
                                    Redo_Clear();

                                    // Left drops by one. SetPosition_Barcode below syncs whatever
                                    // depends on it.
                                    _ShBar.Left = _ShBar.Left - 1;
                                }
                                SetPosition_Barcode(_ShBar);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                            }
                        }

                        break;
                    // Bar2D shares Bar1D's focus rules and acts on the same _ShBar.
                    case Tool_Status.Bar2D:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused || cmbBarcode.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShBar != null)
                                {
                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom
                                        , this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor,
                                        _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Left_1";
                                    bar.space_state = SpaceSet;

                                    List<object> cmd_b = new List<object>();
                                    cmd_b.Add(bar);
                                    undo_in(cmd_b);
                                    Redo_Clear();

                                    // Same one-pixel move as the Bar1D branch, recorded as Left_1
                                    // for the current page.
                                    _ShBar.Left = _ShBar.Left - 1;

                                }
                                SetPosition_Barcode(_ShBar);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                            }
                        }

                        break;
                    default:
                        break;
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                // A group of two or more shapes forces the Arrow tool here too, so Right moves the
                // whole selection through right_Move_ObJ.
                if (count_Sum > 1)
                {
                    toolStatus = Tool_Status.Arrow;
                    Update_Button();
                }

                switch (toolStatus)
                {
                    case Tool_Status.Arrow:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            // Clearing bSelectObject first means right_Move_ObJ runs without a
                            // single shape marked as selected.
                            bSelectObject = false;

                            if (SpaceSet == 1)
                            {
                                // Both pages use the same helper. Which canvas it works on is not
                                // decided in this handler.
                                right_Move_ObJ();
                            }
                            if (SpaceSet == 2)
                            {
                                right_Move_ObJ();
                            }

                            // The repaint and the tool reset follow the helper call, mirroring the
                            // Left branch.
                            Invalidate();

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();
                        }

                        break;
                    case Tool_Status.Line:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {

                                if (_ShLine != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShLine);

                                    // The line is copied, with separate, before its Left goes up.
                                    Shape_Line LL = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                                    LL.separate = _ShLine.separate;
                                    LL.Key = _ShLine.Key;
                                    // "Right_1" lets undo reverse a one-pixel move to the right.
                                    LL.obj_state = "Right_1";
                                    LL.space_state = SpaceSet;

                                    List<object> cmd_l = new List<object>();
                                    cmd_l.Add(LL);
                                    undo_in(cmd_l);
                                    Redo_Clear();

                                    // Left rises by one, for example from 120 to 121. The snapshot
                                    // still holds 120.
                                    _ShLine.Left = _ShLine.Left + 1;
                                }

                                SetPosition_Line(_ShLine);
                                setVisible_Line(_ShLine);

                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Rectangle:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShRect != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShRect);

                                    Shape_Rect rect = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this,
                                       _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);

                                    rect.Key = _ShRect.Key;
                                    rect.obj_state = "Right_1";
                                    rect.space_state = SpaceSet;

                                    List<object> cmd_r = new List<object>();
                                    cmd_r.Add(rect);
                                    undo_in(cmd_r);
                                    Redo_Clear();

                                    // The rectangle moves one pixel right after its snapshot is
                                    // queued.
                                    _ShRect.Left = _ShRect.Left + 1;

                                }

                                SetPosition_Rect(_ShRect);
                                setVisible_Rect(_ShRect);


                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Circle:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                // This branch has no else around the move. The null check alone
                                // guards it, and SetPosition_Circle and setVisible_Circle run only
                                // when a circle is referenced.
                                break;
                            }
                            if (_ShCircle != null)
                            {
                                int lineStyle = 0;
                                lineStyle = Line_Style_Change(_ShCircle);

                                // The circle snapshot is built before Left changes.
                                Shape_Circle circle = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this,
                                    _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);

                                circle.Key = _ShCircle.Key;
                                circle.obj_state = "Right_1";
                                circle.space_state = SpaceSet;

                                List<object> cmd_r = new List<object>();
                                cmd_r.Add(circle);
                                undo_in(cmd_r);
                                Redo_Clear();

                                // Left rises by one. The sync calls right after use the new value.
                                _ShCircle.Left = _ShCircle.Left + 1;

                                SetPosition_Circle(_ShCircle);
                                setVisible_Circle(_ShCircle);
                            }

                            // The repaint runs even when no circle was referenced, as long as
                            // bSelectObject was true.
                            Invalidate();

                           
                        }

                        break;
                    case Tool_Status.Text:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || cmbCardFontSize.Focused || btnColorSelect.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShText != null)
                                {
                                    // The text snapshot is queued before the text object moves one
                                    // pixel right.
                                    Shape_Text txt = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this,
                                        _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                                    txt.Key = _ShText.Key;
                                    txt.obj_state = "Right_1";
                                    txt.space_state = SpaceSet;

                                    List<object> cmd_t = new List<object>();
                                    cmd_t.Add(txt);
                                    undo_in(cmd_t);
                                    Redo_Clear();

                                    // Left rises by one for the text object.
                                    _ShText.Left = _ShText.Left + 1;
                                }
                                SetPosition_Text(_ShText);
                                setVisible_Text(_ShText);

                                Invalidate();
                                
                            }
                        }

                        break;
                    case Tool_Status.Image:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused || tbxCardImgFile.Focused || cmbEmp_Img.Focused || cmbVisit_Img.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShImage != null)
                                {
                                    // The image snapshot is queued before the one-pixel move.
                                    Shape_Image img = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                                    img.Key = _ShImage.Key;
                                    img.obj_state = "Right_1";
                                    img.space_state = SpaceSet;

                                    List<object> cmd_i = new List<object>();
                                    cmd_i.Add(img);
                                    undo_in(cmd_i);
                                    Redo_Clear();

                                    // Left rises by one for the image.
                                    _ShImage.Left = _ShImage.Left + 1;
                                }
                                SetPosition_Image(_ShImage);
                                setVisible_Image(_ShImage);

                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Bar1D:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused || cmbBarcode.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShBar != null)
                                {

                                    // The 1D barcode snapshot is queued before the move, with its
                                    // state set to Right_1 below.
                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom
                                        , this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate,
                                        _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Right_1";
                                    bar.space_state = SpaceSet;

                                    List<object> cmd_b = new List<object>();
                                    cmd_b.Add(bar);
                                    undo_in(cmd_b);
                                    Redo_Clear();

                                    // Left rises by one for the barcode.
                                    _ShBar.Left = _ShBar.Left + 1;
                                }
                                SetPosition_Barcode(_ShBar);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Bar2D:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused || cmbBarcode.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShBar != null)
                                {

                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom
                                        , this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate,
                                        _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Right_1";
                                    bar.space_state = SpaceSet;

                                    List<object> cmd_b = new List<object>();
                                    cmd_b.Add(bar);
                                    undo_in(cmd_b);
                                    Redo_Clear();

                                    // Same one-pixel move right for a 2D barcode, since it is the
                                    // same _ShBar reference.
                                    _ShBar.Left = _ShBar.Left + 1;
                                }
                                SetPosition_Barcode(_ShBar);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                        
                            }
                        }

                        break;
                    default:
                        break;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up uses the same group rule. Two or more selected shapes force the Arrow tool
                // and up_Move_ObJ.
                if (count_Sum > 1)
                {
                    toolStatus = Tool_Status.Arrow;
                    Update_Button();
                }

                switch (toolStatus)
                {
                    case Tool_Status.Arrow:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            // bSelectObject is cleared before the helper call, as in the Left and
                            // Right branches.
                            bSelectObject = false;
                            if (SpaceSet == 1)
                            {
                                // up_Move_ObJ handles the group move. Both SpaceSet values call it
                                // the same way.
                                up_Move_ObJ();
                            }
                            if (SpaceSet == 2)
                            {
                                up_Move_ObJ();
                            }

                            Invalidate();

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();
                        }
                        break;
                    case Tool_Status.Line:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShLine != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShLine);

                                    // The line snapshot keeps the old Top before the vertical
                                    // move.
                                    Shape_Line LL = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                                    LL.separate = _ShLine.separate;
                                    LL.Key = _ShLine.Key;
                                    // "Up_1" lets undo reverse a one-pixel move up.
                                    LL.obj_state = "Up_1";
                                    LL.space_state = SpaceSet;

                                    List<object> cmd_l = new List<object>();
                                    cmd_l.Add(LL);
                                    undo_in(cmd_l);
                                    Redo_Clear();

                                    // Top drops by one, for example from 40 to 39. Smaller Top
                                    // values sit higher on the canvas in WinForms coordinates.
                                    _ShLine.Top = _ShLine.Top - 1;
                                }

                                SetPosition_Line(_ShLine);
                                setVisible_Line(_ShLine);

                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Rectangle:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShRect != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShRect);

                                    // The rectangle snapshot is built before Top changes.
                                    Shape_Rect rect = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this,
                                        _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);

                                    rect.Key = _ShRect.Key;
                                    rect.obj_state = "Up_1";
                                    rect.space_state = SpaceSet;

                                    List<object> cmd_r = new List<object>();
                                    cmd_r.Add(rect);
                                    undo_in(cmd_r);
                                    Redo_Clear();

                                    // Top drops by one for the rectangle.
                                    _ShRect.Top = _ShRect.Top - 1;
                                }

                                SetPosition_Rect(_ShRect);
                                setVisible_Rect(_ShRect);


                                Invalidate();
                            }
                        }

                        break;
                    case Tool_Status.Circle:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShCircle != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShCircle);

                                    Shape_Circle circle = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this,
                                       _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);

                                    circle.Key = _ShCircle.Key;
                                    circle.obj_state = "Up_1";
                                    circle.space_state = SpaceSet;

                                    List<object> cmd_r = new List<object>();
                                    cmd_r.Add(circle);
                                    undo_in(cmd_r);
                                    Redo_Clear();

                                    // Top drops by one for the circle after its snapshot has been
                                    // queued.
                                    _ShCircle.Top = _ShCircle.Top - 1;
                                }

                                SetPosition_Circle(_ShCircle);
                                setVisible_Circle(_ShCircle);


                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Text:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || cmbCardFontSize.Focused || btnColorSelect.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShText != null)
                                {
                                    Shape_Text txt = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this,
                                        _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm );
                                    txt.Key = _ShText.Key;
                                    txt.obj_state = "Up_1";
                                    txt.space_state = SpaceSet;

                                    List<object> cmd_t = new List<object>();
                                    cmd_t.Add(txt);
                                    undo_in(cmd_t);
                                    Redo_Clear();

                                    // Top drops by one for the text object. SetPosition_Text then
                                    // syncs it.
                                    _ShText.Top = _ShText.Top - 1;
                                }

                                SetPosition_Text(_ShText);
                                setVisible_Text(_ShText);

                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Image:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused || tbxCardImgFile.Focused || cmbEmp_Img.Focused || cmbVisit_Img.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShImage != null)
                                {
                                    Shape_Image img = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this,
                                        _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);

                                    img.Key = _ShImage.Key;
                                    img.obj_state = "Up_1";
                                    img.space_state = SpaceSet;

                                    List<object> cmd_i = new List<object>();
                                    cmd_i.Add(img);
                                    undo_in(cmd_i);
                                    Redo_Clear();

                                    // Top drops by one for the image.
                                    _ShImage.Top = _ShImage.Top - 1;
                                }

                                SetPosition_Image(_ShImage);
                                setVisible_Image(_ShImage);

                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Bar1D:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused || cmbBarcode.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShBar != null)
                                {
                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                                        this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate,
                                        _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Up_1";
                                    bar.space_state = SpaceSet;

                                    List<object> cmd_b = new List<object>();
                                    cmd_b.Add(bar);
                                    undo_in(cmd_b);
                                    Redo_Clear();

                                    // Top drops by one for the 1D barcode.
                                    _ShBar.Top = _ShBar.Top - 1;
                                }

                                SetPosition_Barcode(_ShBar);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                            }
                        }

                        break;
                    // For Bar2D the first guard leaves out tbxCardTextUser, but the second guard
                    // lists it, so a focused user text box still keeps the key.
                    case Tool_Status.Bar2D:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused || cmbBarcode.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShBar != null)
                                {
                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                                        this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate,
                                        _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Up_1";
                                    bar.space_state = SpaceSet;

                                    List<object> cmd_b = new List<object>();
                                    cmd_b.Add(bar);
                                    undo_in(cmd_b);
                                    Redo_Clear();

                                    // Top drops by one for the 2D barcode, recorded as Up_1.
                                    _ShBar.Top = _ShBar.Top - 1;
                                }

                                SetPosition_Barcode(_ShBar);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                            }
                        }

                        break;
                    default:
                        break;
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down follows the same rule. With two or more shapes selected, the Arrow tool and
                // down_Move_ObJ take over.
                if (count_Sum > 1)
                {
                    toolStatus = Tool_Status.Arrow;
                    Update_Button();
                }

                switch (toolStatus)
                {
                    case Tool_Status.Arrow:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || udCardLineSize.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            // The single-selection flag is cleared before the group move helper
                            // runs.
                            bSelectObject = false;
                            if (SpaceSet == 1)
                            {
                                // down_Move_ObJ is called for either page. Other SpaceSet values
                                // skip the move.
                                down_Move_ObJ();
                            }
                            if (SpaceSet == 2)
                            {
                                down_Move_ObJ();
                            }

                            Invalidate();

                            toolStatus = Tool_Status.Arrow;
                            Update_Button();
                        }
                        break;
                    case Tool_Status.Line:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShLine != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShLine);

                                    // The line snapshot keeps the old Top before the downward
                                    // move.
                                    Shape_Line LL = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, lineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                                    LL.separate = _ShLine.separate;
                                    LL.Key = _ShLine.Key;
                                    // "Down_1" lets undo reverse a one-pixel move down.
                                    LL.obj_state = "Down_1";
                                    LL.space_state = SpaceSet;

                                    List<object> cmd_l = new List<object>();
                                    cmd_l.Add(LL);
                                    undo_in(cmd_l);
                                    Redo_Clear();

                                    // Top rises by one, for example from 40 to 41, which moves the
                                    // line down the canvas.
                                    _ShLine.Top = _ShLine.Top + 1;

                                }

                                SetPosition_Line(_ShLine);
                                setVisible_Line(_ShLine);

                                Invalidate();

                            }
                        }

                        break;
                    case Tool_Status.Rectangle:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShRect != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShRect);

                                    Shape_Rect rect = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this,
                                        _ShRect.setLineColor, _ShRect.setFillColor, lineStyle, _ShRect.setLineSize, _ShRect._Copystate);

                                    rect.Key = _ShRect.Key;
                                    rect.obj_state = "Down_1";
                                    rect.space_state = SpaceSet;

                                    List<object> cmd_r = new List<object>();
                                    cmd_r.Add(rect);
                                    undo_in(cmd_r);
                                    Redo_Clear();

                                    // Top rises by one for the rectangle after its snapshot has
                                    // been queued.
                                    _ShRect.Top = _ShRect.Top + 1;

                                }

                                SetPosition_Rect(_ShRect);
                                setVisible_Rect(_ShRect);

                                Invalidate();


                            }
                        }

                        break;
                    case Tool_Status.Circle:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShCircle != null)
                                {
                                    int lineStyle = 0;
                                    lineStyle = Line_Style_Change(_ShCircle);

                                    Shape_Circle circle = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this,
                                        _ShCircle.setLineColor, _ShCircle.setFillColor, lineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);

                                    circle.Key = _ShCircle.Key;
                                    circle.obj_state = "Down_1";
                                    circle.space_state = SpaceSet;

                                    List<object> cmd_r = new List<object>();
                                    cmd_r.Add(circle);
                                    undo_in(cmd_r);
                                    Redo_Clear();

                                    // Top rises by one for the circle.
                                    _ShCircle.Top = _ShCircle.Top + 1;

                                }

                                SetPosition_Circle(_ShCircle);
                                setVisible_Circle(_ShCircle);

                                Invalidate();

                                
                            }
                        }

                        break;
                    case Tool_Status.Text:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || cmbCardFontSize.Focused || btnColorSelect.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShText != null)
                                {
                                    Shape_Text txt = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this,
                                            _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                                    txt.Key = _ShText.Key;
                                    txt.obj_state = "Down_1";
                                    txt.space_state = SpaceSet;

                                    List<object> cmd_t = new List<object>();
                                    cmd_t.Add(txt);
                                    undo_in(cmd_t);
                                    Redo_Clear();

                                    // Top rises by one for the text object.
                                    _ShText.Top = _ShText.Top + 1;

                                }

                                SetPosition_Text(_ShText);
                                setVisible_Text(_ShText);

                                Invalidate();

                                
                            }
                        }

                        break;
                    case Tool_Status.Image:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardLineStyle.Focused || udCardLineSize.Focused || btnLineColorSelect.Focused || btnColorSelect.Focused || tbxCardImgFile.Focused || cmbEmp_Img.Focused || cmbVisit_Img.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShImage != null)
                                {
                                    Shape_Image img = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this,
                                       _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);

                                    img.Key = _ShImage.Key;
                                    img.obj_state = "Down_1";
                                    img.space_state = SpaceSet;

                                    List<object> cmd_i = new List<object>();
                                    cmd_i.Add(img);
                                    undo_in(cmd_i);
                                    Redo_Clear();

                                    // Top rises by one for the image. SetPosition_Image and
                                    // setVisible_Image follow.
                                    _ShImage.Top = _ShImage.Top + 1;

                                }
                                SetPosition_Image(_ShImage);
                                setVisible_Image(_ShImage);

                                Invalidate();

                                
                            }
                        }

                        break;
                    case Tool_Status.Bar1D:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused || tbxCardTextUser.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused || cmbBarcode.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShBar != null)
                                {
                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom
                                        , this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Down_1";
                                    bar.space_state = SpaceSet;

                                    List<object> cmd_b = new List<object>();
                                    cmd_b.Add(bar);
                                    undo_in(cmd_b);
                                    Redo_Clear();

                                    // Top rises by one for the 1D barcode.
                                    _ShBar.Top = _ShBar.Top + 1;
                                }

                                SetPosition_Barcode(_ShBar);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                                
                            }
                        }

                        break;
                    case Tool_Status.Bar2D:
                        if (txtCardStartX.Focused || txtCardStartY.Focused || txtCardEndX.Focused
                            || txtCardEndY.Focused || txtCardWidth.Focused || txtCardHeight.Focused)
                        {
                            return;
                        }
                        else if (cmbCardFontName.Focused || txtCardTextColor.Focused || btnColorSelect.Focused || cmbBarcode.Focused || tbxCardTextUser.Focused || cmbEmplyeeDB.Focused || cmbVisitorDB.Focused)
                        {
                            return;
                        }
                        else if (cmbSearchType.Focused || tbxDescription.Focused || cmbCompanyName.Focused || tbxDBSearch.Focused || tbxDesignName.Focused)
                        {
                            return;
                        }
                        else
                        {
                            if (bSelectObject == false)
                            {
                                break;
                            }
                            else
                            {
                                if (_ShBar != null)
                                {
                                    Shape_Barcode bar = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom
                                        , this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor
                                        , _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                                    bar.Key = _ShBar.Key;
                                    bar.obj_state = "Down_1";
                                    bar.space_state = SpaceSet;

                                    List<object> cmd_b = new List<object>();
                                    cmd_b.Add(bar);
                                    undo_in(cmd_b);
                                    Redo_Clear();

                                    // Top rises by one for the 2D barcode, recorded as Down_1 for
                                    // the current page.
                                    _ShBar.Top = _ShBar.Top + 1;
                                }

                                SetPosition_Barcode(_ShBar);
                                setVisible_Barcode(_ShBar);

                                Invalidate();

                            
                            }
                        }

                        break;
                    default:
                        break;
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                //검색엔터
                if (tbxDBSearch.Focused)
                {
                    // Enter in the search box calls the search button's click handler directly
                    // with the button as sender, so the result is the same as clicking it.
                    btnSearchDB_Click(btnSearchDB, new EventArgs());
                }
                else
                {
                    // Enter anywhere else is ignored here. The code after this point only reacts
                    // to C, V, X and the Ctrl key itself, none of which is Enter.
                    return;
                }
            }

            //복사 붙여넣기 잘라내기 단축키
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Ctrl+C is left to the focused control when it is a name, description, search,
                // coordinate, canvas-size or image-adjustment box, so normal text copy still works
                // there.
                if (!tbxDesignName.Focused && !tbxDescription.Focused && !tbxDBSearch.Focused
                    && !txtCardStartX.Focused && !txtCardStartY.Focused && !txtCardEndX.Focused
                    && !txtCardEndY.Focused && !txtCardWidth.Focused && !txtCardHeight.Focused
                    && !tbxCVSWidth.Focused && !tbxCVSHeight.Focused && !tbxBrightness.Focused
                    && !tbxContrast.Focused && !tbxSaturat.Focused && !tbxTransparency.Focused)
                {

                    // A second check covers the image file box, the user text box and the width
                    // and font-size inputs. btnCopy.Enabled is also required, so the shortcut
                    // cannot copy when the toolbar button would not allow it.
                    if (!tbxCardImgFile.Focused && !tbxCardTextUser.Focused && !udCardLineSize.Focused && !cmbCardFontSize.Focused && btnCopy.Enabled)
                    {
                        // The shortcut calls the toolbar button's click handler directly, so
                        // copying has only one implementation.
                        btnCopy_Click(btnCopy, new EventArgs());
                    }

                }
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                // Ctrl+V uses the same list of text inputs as Ctrl+C, so pasting into those boxes
                // stays normal text paste.
                if (!tbxDesignName.Focused && !tbxDescription.Focused && !tbxDBSearch.Focused
                    && !txtCardStartX.Focused && !txtCardStartY.Focused && !txtCardEndX.Focused
                    && !txtCardEndY.Focused && !txtCardWidth.Focused && !txtCardHeight.Focused
                    && !tbxCVSWidth.Focused && !tbxCVSHeight.Focused && !tbxBrightness.Focused
                    && !tbxContrast.Focused && !tbxSaturat.Focused && !tbxTransparency.Focused)
                {
                    // The paste button must be enabled, so the shortcut follows the same rule as
                    // the toolbar button.
                    if (!tbxCardImgFile.Focused && !tbxCardTextUser.Focused && !udCardLineSize.Focused && !cmbCardFontSize.Focused && btnPaste.Enabled)
                    {
                        // Paste runs through btnPaste_Click with the button as sender.
                        btnPaste_Click(btnPaste, new EventArgs());
                    }

                }
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                // Ctrl+X is blocked in the same text inputs as copy and paste.
                if (!tbxDesignName.Focused && !tbxDescription.Focused && !tbxDBSearch.Focused
                    && !txtCardStartX.Focused && !txtCardStartY.Focused && !txtCardEndX.Focused
                    && !txtCardEndY.Focused && !txtCardWidth.Focused && !txtCardHeight.Focused
                    && !tbxCVSWidth.Focused && !tbxCVSHeight.Focused && !tbxBrightness.Focused
                    && !tbxContrast.Focused && !tbxSaturat.Focused && !tbxTransparency.Focused)
                {
                    // Cut needs btnCut.Enabled, so a disabled cut button also disables the
                    // shortcut.
                    if (!tbxCardImgFile.Focused && !tbxCardTextUser.Focused && !udCardLineSize.Focused && !cmbCardFontSize.Focused && btnCut.Enabled)
                    {
                        // Cut is handed to btnCut_Click, so the shortcut and the button share one
                        // code path.
                        btnCut_Click(btnCut, new EventArgs());
                    }

                }
            }

            // Ctrl_state is set on the first press of the Ctrl key itself, so the
            // repeated KeyDown events of a held Ctrl key do not run this block again and add the
            // same object to the selection dictionaries twice.
            if (e.KeyValue == (int)Keys.ControlKey && Ctrl_state != true)
            {
                // The flag is set before any selection work, so a repeat KeyDown of the held Ctrl
                // key returns here as a no-op.
                Ctrl_state = true;

                // count_Sum 0 means nothing is in the multi-selection yet. The shape currently
                // held in a single-selection reference becomes its first member.
                if (count_Sum == 0)
                {

                    // Each shape type has its own if. If more than one reference is set, every one
                    // of them is added in turn.
                    if (_ShLine != null)
                    {
                        // Select_Obj_Clear runs before each add. When several references are set,
                        // it runs once for each of them before that shape is added.
                        Select_Obj_Clear();
                        // ArrowState_Check marks the line as part of the multi-selection. The
                        // Delete handling in Arrow mode then sends such a line to del_ObJ instead
                        // of removing it directly.
                        _ShLine.ArrowState_Check = true;
                        // The line is stored in DicL under its Key, the same key used in the
                        // canvas dictionaries.
                        DicL.Add(_ShLine.Key, _ShLine);

                        // DicObj_State copies CpSet only when CpSet is 1 or 2. Any other value
                        // leaves DicObj_State as it was.
                        if (CpSet == 1)
                        {
                            DicObj_State = 1;
                        }
                        else if (CpSet == 2)
                        {
                            DicObj_State = 2;
                        }

                        // count_L counts selected lines and count_Sum counts all selected shapes.
                        // A count_Sum above 1 is what later forces the Arrow tool on arrow keys.
                        count_L += 1;
                        count_Sum += 1;

                        // setVisible_Line is called first for ShLine and then for _ShLine, so both
                        // references are refreshed after the selection changes.
                        setVisible_Line(ShLine);
                        setVisible_Line(_ShLine);

                        // Edit_Enable and Edit_Enable_2 are called after the counters change, so
                        // anything they enable reflects the new selection.
                        Edit_Enable();
                        Edit_Enable_2();


                    }

                    // Rectangles join the multi-selection the same way, through DicR, count_R and
                    // count_Sum.
                    if (_ShRect != null)
                    {
                        Select_Obj_Clear();
                        _ShRect.ArrowState_Check = true;
                        // DicR holds selected rectangles keyed by Key.
                        DicR.Add(_ShRect.Key, _ShRect);

                        if (CpSet == 1)
                        {
                            DicObj_State = 1;
                        }
                        else if (CpSet == 2)
                        {
                            DicObj_State = 2;
                        }

                        // count_R and count_Sum each go up by one for the rectangle.
                        count_R += 1;
                        count_Sum += 1;

                        setVisible_Rect(ShRect);
                        setVisible_Rect(_ShRect);

                        Edit_Enable();
                        Edit_Enable_2();
                    }

                    // Circles join through DicC and count_C.
                    if (_ShCircle != null)
                    {
                        Select_Obj_Clear();
                        _ShCircle.ArrowState_Check = true;
                        // DicC holds selected circles keyed by Key.
                        DicC.Add(_ShCircle.Key, _ShCircle);

                        if (CpSet == 1)
                        {
                            DicObj_State = 1;
                        }
                        else if (CpSet == 2)
                        {
                            DicObj_State = 2;
                        }

                        count_C += 1;
                        count_Sum += 1;

                        setVisible_Circle(ShCircle);
                        setVisible_Circle(_ShCircle);

                        Edit_Enable();
                        Edit_Enable_2();
                    }

                    // Text objects join through DicT and count_T.
                    if (_ShText != null)
                    {
                        Select_Obj_Clear();
                        _ShText.ArrowState_Check = true;
                        DicT.Add(_ShText.Key, _ShText);

                        if (CpSet == 1)
                        {
                            DicObj_State = 1;
                        }
                        else if (CpSet == 2)
                        {
                            DicObj_State = 2;
                        }

                        count_T += 1;
                        count_Sum += 1;

                        setVisible_Text(ShText);
                        setVisible_Text(_ShText);

                        Edit_Enable();
                        Edit_Enable_2();
                    }

                    // Images join through DicI and count_I. Both image references are refreshed
                    // afterwards.
                    if (_ShImage != null)
                    {
                        Select_Obj_Clear();
                        _ShImage.ArrowState_Check = true;
                        DicI.Add(_ShImage.Key, _ShImage);

                        if (CpSet == 1)
                        {
                            DicObj_State = 1;
                        }
                        else if (CpSet == 2)
                        {
                            DicObj_State = 2;
                        }

                        count_I += 1;
                        count_Sum += 1;

                        setVisible_Image(ShImage); setVisible_Image(_ShImage);

                        Edit_Enable();
                        Edit_Enable_2();
                    }

                    // Barcodes, 1D or 2D, join through DicB and count_B.
                    if (_ShBar != null)
                    {
                        Select_Obj_Clear();
                        _ShBar.ArrowState_Check = true;
                        DicB.Add(_ShBar.Key, _ShBar);

                        if (CpSet == 1)
                        {
                            DicObj_State = 1;
                        }
                        else if (CpSet == 2)
                        {
                            DicObj_State = 2;
                        }

                        // count_B and count_Sum each go up by one for the barcode.
                        count_B += 1;
                        count_Sum += 1;



                        setVisible_Barcode(ShBar);
                        setVisible_Barcode(_ShBar);

                        Edit_Enable();
                        Edit_Enable_2();
                    }

                    // bSelectObject is set to true even when no reference was set and nothing was
                    // added.
                    bSelectObject = true;
                }
                else
                {
                    // With a multi-selection already present, pressing Ctrl only resets the tool
                    // to Arrow. Further shapes are not added here.
                    toolStatus = Tool_Status.Arrow;
                    Update_Button();
                }
            }
        }
        #endregion
    }
}
