/*
 * Shifts drawing shapes on the card canvas up by one unit and records each shift for undo.
 * SpaceSet chooses whether the front dictionaries or the _Back dictionaries are walked, and each
 * of the six shape kinds (line, rect, circle, text, image, barcode) is handled in turn. Shapes
 * flagged by ArrowState_Check are first collected by key and then moved in a second loop, and
 * their pre-move snapshots go into one shared undo entry that is pushed after the barcode pass.
 * Unflagged shapes are moved only when count_Sum equals 1, each pushed as its own undo step at
 * once. Each undo push is followed by Redo_Clear, and the method ends by calling picSel_Visble and
 * repainting both canvases.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win; 
using System.Collections.Generic;
using Jalrevio.Enterprise.BaseForms;
using System.Data.OracleClient;

using Infragistics.Win.UltraWinStatusBar;
using System.Drawing.Printing;
namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Reads SpaceSet, count_Sum and the shape dictionaries, and writes the form fields
        /// _ShLine, _ShRect, _ShCircle, _ShText, _ShImage and _ShBar, which still point at the last
        /// shape handled when the method returns. When SpaceSet is neither 1 nor 2, no shape is
        /// moved and no undo entry is made, but the canvases are still refreshed.
        /// </summary>
        private void up_Move_ObJ()
        {
            // Holds the keys of flagged shapes for one shape kind at a time. It is a non-generic
            // ArrayList, so the keys come back as object and must be converted before they can
            // index the dictionaries.
            System.Collections.ArrayList selectedKeys = new System.Collections.ArrayList();
            // Collects the pre-move snapshots of every flagged shape across all six kinds, so that
            // one undo step reverses the whole group move. It is never cleared between kinds,
            // which is what lets line, rect, circle, text, image and barcode snapshots share a
            // single entry.
            List<object> undoEntry = new List<object>();
            // Receives the result of Line_Style_Change, which is passed as the style argument when
            // a line, rect or circle snapshot is built. Text, image and barcode snapshots do not
            // use it.
            int line_flg = 0;
            // Counts the keys added to selectedKeys for the current kind of shape and serves as the upper
            // bound of the second loop. It must be reset to 0 together with selectedKeys.Clear(), or the
            // next loop would read stale or out-of-range indexes.
            int keyCount = 0;
            #region 앞면작업
            // Front-face pass: walks DicLine, DicRect, DicCircle, DicText, DicImage and
            // DicBarcode, and tags every snapshot with space_state 1.
            if (SpaceSet == 1)
            {
                #region Line작성

                // First loop over the lines: a flagged line only has its key recorded here, and
                // its move is deferred to the loop below. An unflagged line is moved within this
                // loop only when count_Sum is 1.
                foreach (Shape_Line _ShLine_back in DicLine.Values)
                {
                    if (_ShLine_back.ArrowState_Check)
                    {
                        selectedKeys.Add(_ShLine_back.Key);
                        keyCount++;
                    }
                    else
                    {
                        // When count_Sum is 1, every unflagged line is moved in this loop. Each of
                        // those moves gets its own undo step rather than joining the shared
                        // undoEntry.
                        if (count_Sum == 1)
                        {
                            _ShLine = _ShLine_back;
                            // Called before the snapshot is built, so the style value stored with
                            // the undo copy matches the line as it is now.
                            line_flg = Line_Style_Change(_ShLine);
                            // The snapshot copies position, zoom, colour, size and copy state from
                            // the live line before Top changes. For example, with Top at 40 the
                            // snapshot keeps 40 while the live line moves to 39, which is the
                            // value undo needs to put back.
                            Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, line_flg, _ShLine.setLineSize, _ShLine._Copystate);
                            snapshot.separate = _ShLine.separate;
                            snapshot.Key = _ShLine.Key;
                            // Tags the snapshot as coming from an upward move; the undo code is
                            // expected to read this together with space_state.
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 1;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // Wraps the one snapshot in its own list because undo_in takes a list.
                            // Each unflagged line therefore becomes a separate undo step.
                            undo_in(singleStep);
                            // A fresh action was just recorded, so any redo history left from
                            // earlier undos is dropped right away.
                            Redo_Clear();

                            // Only Top is decremented here. Left, Right and Bottom are not touched
                            // by this method, and the decrement has to come after the snapshot
                            // above.
                            _ShLine.Top = _ShLine.Top - 1;
                        }
                    }
                }

                // Moves the flagged lines, walking the recorded keys from last to first. With keys
                // collected as 3, 7, 9, the snapshots enter undoEntry in the order 9, 7, 3.
                for (int i = keyCount - 1; i >= 0; i--)
                {

                    // The key is converted to Int16 because selectedKeys stores it boxed as object. A key
                    // missing from the dictionary would throw KeyNotFoundException here.
                    _ShLine = DicLine[Convert.ToInt16(selectedKeys[i])];
                    // Same style lookup as in the single-step branch, done per line so each
                    // snapshot carries that line's own value.
                    line_flg = Line_Style_Change(_ShLine);
                    Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, line_flg, _ShLine.setLineSize, _ShLine._Copystate);
                    snapshot.separate = _ShLine.separate;
                    snapshot.Key = _ShLine.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 1;
                    // Unlike the branch in the first loop, the snapshot is only queued here. The
                    // shared entry is pushed once, after the barcode pass.
                    undoEntry.Add(snapshot);
                    // The move follows the snapshot, so the queued copy keeps the original Top.
                    _ShLine.Top = _ShLine.Top - 1;

                }
                // Resets both the counter and the key list before the next kind. Otherwise the
                // rect loop would start with line keys and look them up in DicRect.
                keyCount = 0;
                selectedKeys.Clear();
                #endregion

                #region Rect그리기
                // Rects follow the same two-loop pattern as lines; their snapshot also carries the
                // fill colour.
                foreach (Shape_Rect _ShRect_back in DicRect.Values)
                {
                    if (_ShRect_back.ArrowState_Check)
                    {
                        selectedKeys.Add(_ShRect_back.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            _ShRect = _ShRect_back;
                            line_flg = Line_Style_Change(_ShRect);
                            // Built from the live rect before its Top changes; unlike the line
                            // snapshot, separate is not copied.
                            Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, line_flg, _ShRect.setLineSize, _ShRect._Copystate);
                            snapshot.Key = _ShRect.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 1;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShRect.Top = _ShRect.Top - 1;
                        }
                    }
                }


                // Moves flagged rects in reverse key order and adds their snapshots to the same
                // undoEntry that already holds any line snapshots.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShRect = DicRect[Convert.ToInt16(selectedKeys[i])];
                    line_flg = Line_Style_Change(_ShRect);
                    Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, line_flg, _ShRect.setLineSize, _ShRect._Copystate);
                    snapshot.Key = _ShRect.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 1;
                    undoEntry.Add(snapshot);
                    _ShRect.Top = _ShRect.Top - 1;

                }
                // Clears the rect keys so the circle pass starts from an empty list and a zero
                // count.
                keyCount = 0;
                selectedKeys.Clear();
                #endregion
               
                #region 원 그리기
                // Circles repeat the rect steps against DicCircle, with a line colour, a fill
                // colour and the style value from Line_Style_Change.
                foreach (Shape_Circle _Shcircle_back in DicCircle.Values)
                {
                    if (_Shcircle_back.ArrowState_Check)
                    {
                        selectedKeys.Add(_Shcircle_back.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            _ShCircle = _Shcircle_back;
                            line_flg = Line_Style_Change(_ShCircle);
                            Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, line_flg, _ShCircle.setLineSize, _ShCircle._Copystate);
                            snapshot.Key = _ShCircle.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 1;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShCircle.Top = _ShCircle.Top - 1;
                        }
                    }
                }

                // Flagged circles are moved here; a key recorded above but missing from DicCircle
                // would throw during the lookup.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShCircle = DicCircle[Convert.ToInt16(selectedKeys[i])];
                    line_flg = Line_Style_Change(_ShCircle);
                    Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, line_flg, _ShCircle.setLineSize, _ShCircle._Copystate);
                    snapshot.Key = _ShCircle.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 1;
                    undoEntry.Add(snapshot);
                    _ShCircle.Top = _ShCircle.Top - 1;

                }
                keyCount = 0;
                selectedKeys.Clear();

                #endregion
                
                #region 텍스트 그리기
                // Text shapes follow the same pattern but skip Line_Style_Change. Their snapshot
                // carries font name, size, colours, contents, bold/italic/underline flags and
                // content-binding fields.
                foreach (Shape_Text _Shtext_ID in DicText.Values)
                {
                    if (_Shtext_ID.ArrowState_Check)
                    {
                        selectedKeys.Add(_Shtext_ID.Key);
                        keyCount++;
                    }
                    else
                    {

                        if (count_Sum == 1)
                        {
                            _ShText = _Shtext_ID;
                            // The text snapshot copies every constructor argument from the live
                            // shape, so undo can restore the content and styling as well as the
                            // position.
                            Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                            snapshot.Key = _ShText.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 1;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShText.Top = _ShText.Top - 1;
                        }
                    }
                }

                // Moves flagged text shapes and queues their snapshots, continuing the shared undo
                // entry.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShText = DicText[Convert.ToInt16(selectedKeys[i])];
                    Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                    snapshot.Key = _ShText.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 1;
                    undoEntry.Add(snapshot);
                    _ShText.Top = _ShText.Top - 1;
                }
                // Reset before the image pass, for the same reason as after the other kinds.
                keyCount = 0;
                selectedKeys.Clear();
                #endregion
                
                #region 이미지
                // Images follow the same pattern; their snapshot carries the image object and its
                // content-binding fields.
                foreach (Shape_Image _Shimage_Id in DicImage.Values)
                {
                    if (_Shimage_Id.ArrowState_Check)
                    {
                        selectedKeys.Add(_Shimage_Id.Key);
                        keyCount++;
                    }
                    else
                    {

                        if (count_Sum == 1)
                        {
                            _ShImage = _Shimage_Id;
                            // Passes the live shape's _simg into the snapshot; whether the image
                            // data is duplicated is up to the Shape_Image constructor.
                            Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                            snapshot.Key = _ShImage.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 1;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShImage.Top = _ShImage.Top - 1;
                        }
                    }
                }

                // Moves flagged images and adds their snapshots to undoEntry.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShImage = DicImage[Convert.ToInt16(selectedKeys[i])];
                    Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                    snapshot.Key = _ShImage.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 1;
                    undoEntry.Add(snapshot);
                    _ShImage.Top = _ShImage.Top - 1;
                }
                keyCount = 0;
                selectedKeys.Clear();

                #endregion
                
                #region 바코드
                // Barcodes are the last kind in the front pass. Once they are handled, undoEntry
                // holds the snapshots of every flagged shape on this face.
                foreach (Shape_Barcode _BarImgList in DicBarcode.Values)
                {
                    if (_BarImgList.ArrowState_Check)
                    {
                        selectedKeys.Add(_BarImgList.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            _ShBar = _BarImgList;
                            // The barcode snapshot keeps name, colours, contents and binding
                            // fields, so undo can rebuild the barcode at its old Top.
                            Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom, this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                            snapshot.Key = _ShBar.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 1;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShBar.Top = _ShBar.Top - 1;
                        }
                    }
                }


                // Moves flagged barcodes; their keys are not cleared afterwards, and the method
                // ends once this face is done.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShBar = DicBarcode[Convert.ToInt16(selectedKeys[i])];
                    Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom, this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                    snapshot.Key = _ShBar.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 1;
                    undoEntry.Add(snapshot);
                    _ShBar.Top = _ShBar.Top - 1;
                }

                // Pushes the group entry only when at least one flagged shape was moved. An empty
                // list would otherwise become an undo step that changes nothing, and would also
                // wipe redo history.
                if (undoEntry.Count != 0)
                {
                    undo_in(undoEntry);//undo기능이 동작 할경우에 앞면지울경우 판단하여 undo_in실행여부 결정
                    Redo_Clear();//새로운 개체 만들경우 redo_list자워야함
                }

                #endregion

            }
            #endregion
            #region 뒷면작업
            // Same steps as the front face, but over the _Back dictionaries, with space_state set
            // to 2 so undo targets the back face. selectedKeys and keyCount are already empty here, because
            // every block of the front pass ends by clearing them.
            if (SpaceSet == 2)
            {
                #region Line작성

                // Back-face lines: same two-loop handling as the front, but reading DicLine_Back.
                foreach (Shape_Line _ShLine_back in DicLine_Back.Values)
                {
                    if (_ShLine_back.ArrowState_Check)
                    {
                        selectedKeys.Add(_ShLine_back.Key);
                        keyCount++;
                    }
                    else
                    {
                        // As on the front, unflagged back lines move only when count_Sum is 1,
                        // each as its own undo step tagged with space_state 2.
                        if (count_Sum == 1)
                        {
                            _ShLine = _ShLine_back;
                            line_flg = Line_Style_Change(_ShLine);
                            Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, line_flg, _ShLine.setLineSize, _ShLine._Copystate);
                            snapshot.separate = _ShLine.separate;
                            snapshot.Key = _ShLine.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 2;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();

                            _ShLine.Top = _ShLine.Top - 1;
                        }
                    }
                }

                // Flagged back lines are looked up in DicLine_Back by their recorded keys and
                // moved in reverse order.
                for (int i = keyCount - 1; i >= 0; i--)
                {

                    _ShLine = DicLine_Back[Convert.ToInt16(selectedKeys[i])];
                    line_flg = Line_Style_Change(_ShLine);
                    Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, line_flg, _ShLine.setLineSize, _ShLine._Copystate);
                    snapshot.separate = _ShLine.separate;
                    snapshot.Key = _ShLine.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 2;
                    undoEntry.Add(snapshot);

                    _ShLine.Top = _ShLine.Top - 1;

                }
                keyCount = 0;
                selectedKeys.Clear();
                #endregion
                
                #region Rect그리기
                // Back-face rects, same handling as the front but reading DicRect_Back and tagging
                // space_state 2.
                foreach (Shape_Rect _ShRect_back in DicRect_Back.Values)
                {
                    if (_ShRect_back.ArrowState_Check)
                    {
                        selectedKeys.Add(_ShRect_back.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            _ShRect = _ShRect_back;
                            line_flg = Line_Style_Change(_ShRect);
                            Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, line_flg, _ShRect.setLineSize, _ShRect._Copystate);
                            snapshot.Key = _ShRect.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 2;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShRect.Top = _ShRect.Top - 1;
                        }
                    }


                }


                // Moves flagged back rects; their snapshots join the line snapshots already in
                // undoEntry.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShRect = DicRect_Back[Convert.ToInt16(selectedKeys[i])];
                    line_flg = Line_Style_Change(_ShRect);
                    Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, line_flg, _ShRect.setLineSize, _ShRect._Copystate);
                    snapshot.Key = _ShRect.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 2;
                    undoEntry.Add(snapshot);
                    _ShRect.Top = _ShRect.Top - 1;

                }
                keyCount = 0;
                selectedKeys.Clear();
                #endregion
                
                #region 원 그리기
                // Back-face circles, read from DicCircle_Back.
                foreach (Shape_Circle _Shcircle_back in DicCircle_Back.Values)
                {
                    if (_Shcircle_back.ArrowState_Check)
                    {
                        selectedKeys.Add(_Shcircle_back.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            _ShCircle = _Shcircle_back;
                            line_flg = Line_Style_Change(_ShCircle);
                            Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, line_flg, _ShCircle.setLineSize, _ShCircle._Copystate);
                            snapshot.Key = _ShCircle.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 2;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShCircle.Top = _ShCircle.Top - 1;
                        }
                    }
                }

                // Flagged back circles are moved and queued into the shared entry.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShCircle = DicCircle_Back[Convert.ToInt16(selectedKeys[i])];
                    line_flg = Line_Style_Change(_ShCircle);
                    Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, line_flg, _ShCircle.setLineSize, _ShCircle._Copystate);
                    snapshot.Key = _ShCircle.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 2;
                    undoEntry.Add(snapshot);
                    _ShCircle.Top = _ShCircle.Top - 1;

                }
                keyCount = 0;
                selectedKeys.Clear();

                #endregion
                
                #region 텍스트 그리기
                // Back-face text shapes, read from DicText_Back; no style value is computed for
                // them.
                foreach (Shape_Text _Shtext_ID in DicText_Back.Values)
                {
                    if (_Shtext_ID.ArrowState_Check)
                    {
                        selectedKeys.Add(_Shtext_ID.Key);
                        keyCount++;
                    }
                    else
                    {

                        if (count_Sum == 1)
                        {
                            _ShText = _Shtext_ID;
                            Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                            snapshot.Key = _ShText.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 2;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShText.Top = _ShText.Top - 1;
                        }
                    }
                }

                // Moves flagged back text shapes and queues their snapshots.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShText = DicText_Back[Convert.ToInt16(selectedKeys[i])];
                    Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                    snapshot.Key = _ShText.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 2;
                    undoEntry.Add(snapshot);
                    _ShText.Top = _ShText.Top - 1;
                }
                keyCount = 0;
                selectedKeys.Clear();
                #endregion
                
                #region 이미지
                // Back-face images, read from DicImage_Back.
                foreach (Shape_Image _Shimage_Id in DicImage_Back.Values)
                {
                    if (_Shimage_Id.ArrowState_Check)
                    {
                        selectedKeys.Add(_Shimage_Id.Key);
                        keyCount++;
                    }
                    else
                    {

                        if (count_Sum == 1)
                        {
                            _ShImage = _Shimage_Id;
                            Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                            snapshot.Key = _ShImage.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 2;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShImage.Top = _ShImage.Top - 1;
                        }
                    }
                }

                // Flagged back images are moved in reverse key order.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShImage = DicImage_Back[Convert.ToInt16(selectedKeys[i])];
                    Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                    snapshot.Key = _ShImage.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 2;
                    undoEntry.Add(snapshot);
                    _ShImage.Top = _ShImage.Top - 1;
                }
                keyCount = 0;
                selectedKeys.Clear();

                #endregion
                
                #region 바코드
                // Back-face barcodes close the pass; after this loop undoEntry holds every flagged
                // back shape's snapshot.
                foreach (Shape_Barcode _BarImgList in DicBarcode_Back.Values)
                {
                    if (_BarImgList.ArrowState_Check)
                    {
                        selectedKeys.Add(_BarImgList.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            _ShBar = _BarImgList;
                            Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom, this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                            snapshot.Key = _ShBar.Key;
                            snapshot.obj_state = "Up_1";
                            snapshot.space_state = 2;
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();
                            _ShBar.Top = _ShBar.Top - 1;
                        }
                    }
                }


                // Moves flagged back barcodes and queues their snapshots before the group push
                // below.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    _ShBar = DicBarcode_Back[Convert.ToInt16(selectedKeys[i])];
                    Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom, this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);
                    snapshot.Key = _ShBar.Key;
                    snapshot.obj_state = "Up_1";
                    snapshot.space_state = 2;
                    undoEntry.Add(snapshot);
                    _ShBar.Top = _ShBar.Top - 1;
                }

                // As on the front, the shared entry is pushed only when it is not empty, so a move
                // with no flagged shapes leaves the undo and redo lists as they were.
                if (undoEntry.Count != 0)
                {
                    undo_in(undoEntry);//undo기능이 동작 할경우에 뒷면지울경우 판단하여 undo_in실행여부 결정
                    Redo_Clear();//새로운 개체 만들경우 redo_list자워야함
                }

                #endregion

            }
            #endregion

            // Called after every Top change, so it sees the shapes in their new positions.
            picSel_Visble();

            // Both canvases are repainted whichever face was edited, so the new positions show on
            // the face being worked on.
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }
    }
}
