/*
 * Nudges card objects one unit to the left on the face chosen by SpaceSet. Six shape kinds are
 * covered, each held in its own dictionary: the plain set for face 1 and the _Back set for face 2.
 * For each kind, objects with ArrowState_Check set are first gathered by key and then moved in a
 * second pass. Each of them leaves a pre-move snapshot in one shared list, which is pushed to the
 * undo history once, at the end. When count_Sum is 1, objects without the flag are moved during
 * the first pass, each pushed as its own undo step. Every undo push is followed by Redo_Clear, and
 * the method ends by calling picSel_Visble and repainting both canvases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        #region 10. 설계 부분

        /// <summary>
        /// Takes no arguments and returns nothing; it works only on form state. SpaceSet and
        /// count_Sum decide what moves, the Dic* dictionaries supply the shapes, and the _ShLine,
        /// _ShRect, _ShCircle, _ShText, _ShImage and _ShBar fields are reused as the current item.
        /// After a call, each of those fields refers to the last shape of its kind that this method
        /// assigned to it.
        /// </summary>
        private void left_Move_ObJ()
        {
            {
                // Holds the keys of flagged objects for one shape kind at a time. Because it is an
                // untyped ArrayList, each key is boxed on Add and turned back into a number with
                // Convert.ToInt16 before the dictionary lookup.
                ArrayList selectedKeys = new ArrayList();
                // One list gathers the snapshots of flagged objects across all six kinds, so
                // moving a multi-object selection becomes a single undo entry pushed after the
                // last kind is done.
                List<Object> undoEntry = new List<object>();   //계속 실행을 위한 Redo, Undo 리스트     
                // i is the reverse-loop index shared by every kind. keyCount is kept equal to the
                // number of keys in selectedKeys, and each reverse loop starts at keyCount - 1, so
                // with nothing flagged those loops run zero times.
                Int32 i = 0;
                Int32 keyCount = 0;

                // Face 1 works on DicLine, DicRect, DicCircle, DicText, DicImage and DicBarcode
                // and stamps space_state 1 on every snapshot. A SpaceSet other than 1 or 2 moves
                // nothing and records no undo step, but still reaches the repaint at the end.
                if (SpaceSet == 1)
                {
                    // First pass over lines. Dictionary enumeration order decides the order in
                    // which keys are gathered, and no flagged line is moved yet.
                    foreach (Shape_Line v in DicLine.Values)
                    {
                        // A flagged line only has its key recorded here; its snapshot and its move
                        // happen in the reverse loop below.
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            // When count_Sum is exactly 1, each line without the flag is moved
                            // during this enumeration. For any other count_Sum, unflagged lines
                            // stay where they are.
                            if (count_Sum == 1)
                            {
                                // _ShLine is pointed at the current line so that the snapshot and
                                // the decrement below act on the same object.
                                _ShLine = v;
                                // For lines, rectangles and circles, the style argument of the
                                // snapshot constructor comes from Line_Style_Change on the live
                                // shape rather than from a stored field.
                                var q = Line_Style_Change(_ShLine);
                                // The snapshot is built before Left changes, so it holds the
                                // pre-move geometry. For a line at Left 10, it records 10 while
                                // the shape itself ends at 9.
                                Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue,
                                        _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this,
                                        _ShLine.setLineColor, q, _ShLine.setLineSize, _ShLine._Copystate);
                                // separate and Key are not constructor arguments, so they are
                                // copied onto the snapshot afterwards. Key is what links the
                                // snapshot to its dictionary entry.
                                snapshot.separate = _ShLine.separate;
                                snapshot.Key = _ShLine.Key;
                                //_ShLine.location를 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                // Marks the snapshot with face 1, the same face whose dictionaries
                                // this branch edits.
                                snapshot.space_state = 1;

                                // An unflagged move gets its own one-item list, so each such
                                // object becomes a separate undo step instead of joining
                                // undoEntry.
                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                // Each push is followed at once by Redo_Clear, so any redo history
                                // is dropped as soon as one object has moved. This pair repeats
                                // for every unflagged object.
                                undo_in(singleStep);
                                Redo_Clear();
                                // This code checks for no lower bound before the decrement.
                                _ShLine.Left = _ShLine.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    // Second pass, walking the gathered keys from last to first. With keys 3, 5
                    // and 8 gathered in that order, keyCount is 3 and i runs 2, 1, 0, so snapshots
                    // for 8, 5 and 3 are appended to undoEntry in that order.
                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        // The boxed key is converted with Convert.ToInt16 before the lookup. A key
                        // outside the Int16 range would make that call throw OverflowException.
                        _ShLine = DicLine[Convert.ToInt16(selectedKeys[i])];
                        var ts = Line_Style_Change(_ShLine);
                        // Same snapshot recipe as the unflagged case, also taken before the
                        // decrement. The difference is that it goes into the shared batch rather
                        // than becoming its own undo step.
                        Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue,
                            _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this,
                            _ShLine.setLineColor, ts, _ShLine.setLineSize, _ShLine._Copystate);
                        snapshot.separate = _ShLine.separate;
                        snapshot.Key = _ShLine.Key;
                        //_ShLine.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 1;
                        // The snapshot is only appended here; nothing reaches undo_in for flagged
                        // objects until all six kinds have been processed.
                        undoEntry.Add(snapshot);
                        _ShLine.Left = _ShLine.Left - 1;    //기존 x축 값에 -1 처리
                    }

                    //---------------Rectangle
                    keyCount = 0;
                    // The key list and counter are reset between shape kinds, because the reverse
                    // loop indexes selectedKeys by keyCount.
                    selectedKeys.Clear();

                    // Rectangles repeat the line pattern against DicRect. The counter and key list
                    // were reset just above, so keys from the line pass cannot be looked up here.
                    foreach (Shape_Rect v in DicRect.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            // count_Sum is tested again for every unflagged rectangle, with the
                            // same single-step undo push as for lines.
                            if (count_Sum == 1)
                            {
                                _ShRect = v;
                                var q = Line_Style_Change(_ShRect);
                                // Rectangle snapshots also carry setFillColor. Unlike lines, they
                                // have no separate value to copy afterwards; only Key is set.
                                Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue,
                                        _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this,
                                        _ShRect.setLineColor, _ShRect.setFillColor, q, _ShRect.setLineSize, _ShRect._Copystate);
                                snapshot.Key = _ShRect.Key;
                                //_ShRect.location를 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 1;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                // These single-object steps are pushed while the batch is still
                                // being built, so each one reaches undo_in before the final batch
                                // does.
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShRect.Left = _ShRect.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    // Only rectangle keys are visited here, looked up in DicRect from last
                    // gathered to first.
                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        _ShRect = DicRect[Convert.ToInt16(selectedKeys[i])];
                        var ts = Line_Style_Change(_ShRect);
                        Shape_Rect snapshot = new Shape_Rect(
                            _ShRect._total_index, _ShRect.zoomValue,
                            _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this,
                            _ShRect.setLineColor, _ShRect.setFillColor, ts, _ShRect.setLineSize, _ShRect._Copystate);
                        snapshot.Key = _ShRect.Key;
                        //_ShRect.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 1;
                        // Joins the same undoEntry that already holds any flagged lines, so lines
                        // and rectangles moved together undo as one step.
                        undoEntry.Add(snapshot);
                        _ShRect.Left = _ShRect.Left - 1;    //기존 x축 값에 -1 처리
                    }

                    //---------------Circle
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Circles repeat the pattern against DicCircle. Their constructor takes the
                    // same argument list as rectangles, including setFillColor and the
                    // Line_Style_Change result.
                    foreach (Shape_Circle v in DicCircle.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                // _ShCircle is reused as the current circle, so after this branch
                                // it refers to the last circle moved.
                                _ShCircle = v;
                                var q = Line_Style_Change(_ShCircle);
                                Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue,
                                        _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this,
                                        _ShCircle.setLineColor, _ShCircle.setFillColor, q, _ShCircle.setLineSize, _ShCircle._Copystate);
                                snapshot.Key = _ShCircle.Key;
                                //_ShCircle.location를 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 1;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShCircle.Left = _ShCircle.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    // Flagged circles are snapshotted and moved in reverse key order, adding to
                    // the shared batch.
                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        _ShCircle = DicCircle[Convert.ToInt16(selectedKeys[i])];
                        var ts = Line_Style_Change(_ShCircle);
                        Shape_Circle snapshot = new Shape_Circle(
                            _ShCircle._total_index, _ShCircle.zoomValue,
                            _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this,
                            _ShCircle.setLineColor, _ShCircle.setFillColor, ts, _ShCircle.setLineSize, _ShCircle._Copystate);
                        snapshot.Key = _ShCircle.Key;
                        //_ShCircle.location을 새로운 값으로 해서 Redo Data 정보 생성	
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 1;
                        undoEntry.Add(snapshot);
                        _ShCircle.Left = _ShCircle.Left - 1;    //기존 x축 값에 -1 처리
                    }

                    //---------------Text
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Text objects repeat the pattern against DicText but skip Line_Style_Change.
                    // Their snapshot instead copies textName, textSize, both colors, textContents,
                    // _b, _i, _u and the content fields _txtContentType, _ContentValue and
                    // _columnm.
                    foreach (Shape_Text v in DicText.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                _ShText = v;

                                // Built from the unmoved text object, so it keeps the old Left
                                // along with all of the text's content and formatting fields.
                                Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue,
                                          _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this,
                                          _ShText.textName, _ShText.textSize, _ShText.setTextColor,
                                          _ShText.textContents, _ShText.setTextBackColor,
                                          _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate,
                                          _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                                snapshot.Key = _ShText.Key;
                                //_ShText.location을 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 1;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShText.Left = _ShText.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    // Flagged text objects are looked up in DicText by converted key and moved
                    // after their snapshot is added to the batch.
                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        _ShText = DicText[Convert.ToInt16(selectedKeys[i])];

                        Shape_Text snapshot = new Shape_Text(
                            _ShText._total_index, _ShText.zoomValue,
                            _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this,
                          _ShText.textName, _ShText.textSize, _ShText.setTextColor,
                          _ShText.textContents, _ShText.setTextBackColor,
                          _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate,
                          _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                        snapshot.Key = _ShText.Key;
                        //_ShText.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 1;
                        undoEntry.Add(snapshot);
                        _ShText.Left = _ShText.Left - 1;    //기존 x축 값에 -1 처리	
                    }

                    //---------------Image
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Images repeat the pattern against DicImage. Their snapshot carries _simg,
                    // _Copystate and the content fields rather than any style value.
                    foreach (Shape_Image v in DicImage.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                _ShImage = v;


                                // The snapshot gets the same _simg object reference as the live
                                // image. Whether the image data itself is copied depends on the
                                // Shape_Image constructor.
                                Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue,
                                          _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this,
                                          _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                                snapshot.Key = _ShImage.Key;
                                //_ShImage.location을 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 1;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShImage.Left = _ShImage.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    // Flagged images are moved in reverse gathered order, each snapshot going into
                    // undoEntry first.
                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        _ShImage = DicImage[Convert.ToInt16(selectedKeys[i])];

                        Shape_Image snapshot = new Shape_Image(
                            _ShImage._total_index, _ShImage.zoomValue,
                            _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this,
                            _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                        snapshot.Key = _ShImage.Key;
                        //_ShImage.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 1;
                        undoEntry.Add(snapshot);
                        _ShImage.Left = _ShImage.Left - 1;    //기존 x축 값에 -1 처리	
                    }

                    //---------------Barcode
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Barcodes are the last kind on face 1. They use DicBarcode and copy
                    // BarcodeName, both colors, BarcodeContents and the content fields into the
                    // snapshot.
                    foreach (Shape_Barcode v in DicBarcode.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                _ShBar = v;


                                // Taken before the decrement, like every other snapshot, so
                                // undoing it can restore the old Left of this barcode.
                                Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index,
                                _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                                this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents,
                                _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType,
                                _ShBar._ContentValue, _ShBar._columnm);

                                snapshot.Key = _ShBar.Key;
                                //_ShBar.location을 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 1;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShBar.Left = _ShBar.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    // Flagged barcodes finish the batch; their snapshots are the last entries
                    // appended before the push below.
                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        _ShBar = DicBarcode[Convert.ToInt16(selectedKeys[i])];

                        Shape_Barcode snapshot = new Shape_Barcode(
                          _ShBar._total_index, _ShBar.zoomValue,
                          _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                          this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents,
                          _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType,
                          _ShBar._ContentValue, _ShBar._columnm);

                        snapshot.Key = _ShBar.Key;
                        //_ShBar.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 1;
                        undoEntry.Add(snapshot);
                        _ShBar.Left = _ShBar.Left - 1;    //기존 x축 값에 -1 처리	
                    }
                    // The batch is pushed only when at least one flagged object of any kind was
                    // moved, so a call with nothing flagged adds no empty undo entry. Any single
                    // steps from count_Sum 1 were pushed before this point.
                    if (undoEntry.Count != 0)
                    {
                        // One push covers every flagged object on the face, and the redo history
                        // is cleared right after it.
                        undo_in(undoEntry);
                        Redo_Clear();
                    }
                }

                // Face 2 mirrors face 1 against the _Back dictionaries and stamps space_state 2.
                // It uses the same two-pass flow, the same count_Sum rule and the same shared
                // undoEntry.
                if (SpaceSet == 2)
                {
                    // selectedKeys and keyCount still hold their initial empty values here, because only
                    // one of the two face branches runs per call.
                    foreach (Shape_Line v in DicLine_Back.Values)
                    {
                        // A flagged back-face line only has its key recorded here; it is moved in
                        // the reverse loop.
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                // Unflagged back-face lines are moved here only when count_Sum is
                                // 1, each with its own undo step.
                                _ShLine = v;
                                var q = Line_Style_Change(_ShLine);
                                Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue,
                                        _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this,
                                        _ShLine.setLineColor, q, _ShLine.setLineSize, _ShLine._Copystate);
                                snapshot.separate = _ShLine.separate;
                                snapshot.Key = _ShLine.Key;
                                //_ShLine.location를 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                // space_state 2 records that the snapshot belongs to the back
                                // face, matching the DicLine_Back entry it was taken from.
                                snapshot.space_state = 2;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShLine.Left = _ShLine.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    // Reverse pass over back-face line keys, appending their pre-move snapshots to
                    // the batch.
                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        // The lookup goes to DicLine_Back, so keys gathered here must come from
                        // that dictionary, which the first pass ensures.
                        _ShLine = DicLine_Back[Convert.ToInt16(selectedKeys[i])];
                        var ts = Line_Style_Change(_ShLine);
                        Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue,
                                    _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this,
                                    _ShLine.setLineColor, ts, _ShLine.setLineSize, _ShLine._Copystate);
                        snapshot.separate = _ShLine.separate;
                        snapshot.Key = _ShLine.Key;
                        //_ShLine.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 2;
                        undoEntry.Add(snapshot);
                        _ShLine.Left = _ShLine.Left - 1;    //기존 x축 값에 -1 처리
                    }

                    //---------------Rectangle
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Back-face rectangles from DicRect_Back. The counter and key list were reset
                    // first, so no line keys are left over.
                    foreach (Shape_Rect v in DicRect_Back.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                _ShRect = v;
                                var q = Line_Style_Change(_ShRect);
                                Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue,
                                        _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this,
                                        _ShRect.setLineColor, _ShRect.setFillColor, q, _ShRect.setLineSize, _ShRect._Copystate);
                                snapshot.Key = _ShRect.Key;
                                //_ShRect.location를 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 2;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShRect.Left = _ShRect.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        // Rectangle keys are looked up in DicRect_Back, last gathered first.
                        _ShRect = DicRect_Back[Convert.ToInt16(selectedKeys[i])];
                        var ts = Line_Style_Change(_ShRect);
                        Shape_Rect snapshot = new Shape_Rect(
                            _ShRect._total_index, _ShRect.zoomValue,
                            _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this,
                            _ShRect.setLineColor, _ShRect.setFillColor, ts, _ShRect.setLineSize, _ShRect._Copystate);
                        snapshot.Key = _ShRect.Key;
                        //_ShRect.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 2;
                        undoEntry.Add(snapshot);
                        _ShRect.Left = _ShRect.Left - 1;    //기존 x축 값에 -1 처리
                    }

                    //---------------Circle
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Back-face circles from DicCircle_Back, handled exactly like front-face
                    // circles apart from space_state.
                    foreach (Shape_Circle v in DicCircle_Back.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                _ShCircle = v;
                                var q = Line_Style_Change(_ShCircle);
                                Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue,
                                        _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this,
                                        _ShCircle.setLineColor, _ShCircle.setFillColor, q, _ShCircle.setLineSize, _ShCircle._Copystate);
                                snapshot.Key = _ShCircle.Key;
                                //_ShCircle.location를 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 2;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShCircle.Left = _ShCircle.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        // Each flagged back-face circle is snapshotted before its Left drops by
                        // one.
                        _ShCircle = DicCircle_Back[Convert.ToInt16(selectedKeys[i])];
                        var ts = Line_Style_Change(_ShCircle);
                        Shape_Circle snapshot = new Shape_Circle(
                            _ShCircle._total_index, _ShCircle.zoomValue,
                            _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this,
                            _ShCircle.setLineColor, _ShCircle.setFillColor, ts, _ShCircle.setLineSize, _ShCircle._Copystate);
                        snapshot.Key = _ShCircle.Key;
                        //_ShCircle.location을 새로운 값으로 해서 Redo Data 정보 생성	
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 2;
                        undoEntry.Add(snapshot);
                        _ShCircle.Left = _ShCircle.Left - 1;    //기존 x축 값에 -1 처리
                    }

                    //---------------Text
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Back-face text objects from DicText_Back, with the same text-specific
                    // snapshot fields and no Line_Style_Change call.
                    foreach (Shape_Text v in DicText_Back.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                _ShText = v;

                                Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue,
                                          _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this,
                                          _ShText.textName, _ShText.textSize, _ShText.setTextColor,
                                          _ShText.textContents, _ShText.setTextBackColor,
                                          _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate,
                                          _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                                snapshot.Key = _ShText.Key;
                                //_ShText.location을 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 2;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShText.Left = _ShText.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    // Flagged back-face text objects are added to the batch in reverse gathered
                    // order.
                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        _ShText = DicText_Back[Convert.ToInt16(selectedKeys[i])];

                        Shape_Text snapshot = new Shape_Text(
                            _ShText._total_index, _ShText.zoomValue,
                            _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this,
                          _ShText.textName, _ShText.textSize, _ShText.setTextColor,
                          _ShText.textContents, _ShText.setTextBackColor,
                          _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate,
                          _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);
                        snapshot.Key = _ShText.Key;
                        //_ShText.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 2;
                        undoEntry.Add(snapshot);
                        _ShText.Left = _ShText.Left - 1;    //기존 x축 값에 -1 처리	
                    }

                    //---------------Image
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Back-face images from DicImage_Back, with snapshots carrying _simg and the
                    // content fields.
                    foreach (Shape_Image v in DicImage_Back.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                _ShImage = v;


                                Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue,
                                          _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this,
                                          _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                                snapshot.Key = _ShImage.Key;
                                //_ShImage.location을 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 2;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShImage.Left = _ShImage.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        // Flagged back-face images are moved after their snapshot joins undoEntry.
                        _ShImage = DicImage_Back[Convert.ToInt16(selectedKeys[i])];

                        Shape_Image snapshot = new Shape_Image(
                            _ShImage._total_index, _ShImage.zoomValue,
                            _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this,
                            _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);
                        snapshot.Key = _ShImage.Key;
                        //_ShImage.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 2;
                        undoEntry.Add(snapshot);
                        _ShImage.Left = _ShImage.Left - 1;    //기존 x축 값에 -1 처리	
                    }

                    //---------------Barcode
                    keyCount = 0;
                    selectedKeys.Clear();

                    // Back-face barcodes from DicBarcode_Back are the final kind processed for
                    // face 2.
                    foreach (Shape_Barcode v in DicBarcode_Back.Values)
                    {
                        if (v.ArrowState_Check == true)
                        {
                            selectedKeys.Add(v.Key);
                            keyCount++;
                        }
                        else
                        {
                            if (count_Sum == 1)
                            {
                                _ShBar = v;


                                Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index,
                                _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                                this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents,
                                _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType,
                                _ShBar._ContentValue, _ShBar._columnm);

                                snapshot.Key = _ShBar.Key;
                                //_ShBar.location을 기존값으로 해서 Undo Data 정보 생성
                                snapshot.obj_state = "Left_1";
                                snapshot.space_state = 2;

                                List<Object> singleStep = new List<object>();
                                singleStep.Add(snapshot);
                                undo_in(singleStep);
                                Redo_Clear();
                                _ShBar.Left = _ShBar.Left - 1; //기존 x축 값에 -1 처리
                            }
                        }
                    }

                    for (i = keyCount - 1; i >= 0; i--)
                    {
                        // The last snapshots of the back-face batch are appended here, before the
                        // single push below.
                        _ShBar = DicBarcode_Back[Convert.ToInt16(selectedKeys[i])];

                        Shape_Barcode snapshot = new Shape_Barcode(
                          _ShBar._total_index, _ShBar.zoomValue,
                          _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom,
                          this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents,
                          _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType,
                          _ShBar._ContentValue, _ShBar._columnm);
                        snapshot.Key = _ShBar.Key;
                        //_ShBar.location을 새로운 값으로 해서 Redo Data 정보 생성
                        snapshot.obj_state = "Left_1";
                        snapshot.space_state = 2;
                        undoEntry.Add(snapshot);
                        _ShBar.Left = _ShBar.Left - 1;    //기존 x축 값에 -1 처리	
                    }
                    // As on face 1, the batch is pushed and redo cleared only when undoEntry holds
                    // at least one snapshot.
                    if (undoEntry.Count != 0)
                    {
                        undo_in(undoEntry);
                        Redo_Clear();

                    }
                }

            }
            // Runs after either face branch, and also when SpaceSet matched neither, so
            // picSel_Visble is called on every invocation.
            picSel_Visble();
            // Both canvases are repainted whichever face changed, so the moved objects are redrawn
            // at their new Left values.
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

        #endregion
    }
}
