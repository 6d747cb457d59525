/*
 * Shifts shapes on the card one unit to the right and records undo snapshots before each shift.
 * SpaceSet chooses the side to work on: the front dictionaries with space_state 1, or the _Back
 * dictionaries with space_state 2. Each shape kind is handled the same way, in this order: lines,
 * rectangles, circles, text, images and barcodes. Flagged shapes (ArrowState_Check) are collected
 * by key and moved after the scan of their kind, and their snapshots are gathered into one undo
 * entry. When count_Sum is 1, each unflagged shape is instead moved at once and gets its own undo
 * step. Both canvases are redrawn at the end.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using DataDynamics.ActiveReports.Viewer;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using DataDynamics.ActiveReports;
using Jalrevio.Enterprise;
using WebCamLib;
using Jalrevio.Enterprise.BaseForms;
using System.Data.OleDb;
using Infragistics.Shared;
using Infragistics.Win.UltraWinToolTip;




namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {

        /*체크된 오브젝트의 우측으로 이동*/
        private void right_Move_ObJ()
        {

            // Gathers the snapshots of every flagged shape on the chosen side, across all six
            // kinds, so they reach undo_in as one entry. It is a List<object> because it holds
            // Shape_Line, Shape_Rect, Shape_Circle, Shape_Text, Shape_Image and Shape_Barcode
            // snapshots side by side.
            List<object> undoEntry = new List<object>();
            // Holds the keys of the flagged shapes of the kind being scanned. It is reused for
            // each kind and cleared after it. Keys are stored as objects and turned back into
            // Int16 dictionary keys when they are looked up.
            ArrayList selectedKeys = new ArrayList();
            
           
            // Receives the result of Line_Style_Change for the line, rectangle and circle
            // snapshots. The text, image and barcode constructors take no style value, so those
            // kinds leave it alone.
            int LineStyle = 0; //수직수평
            // Counts the flagged shapes of the current kind. It sets the start index of the
            // reverse loop that moves them.
            int keyCount = 0;


            #region 표면우
            // 1 selects the front dictionaries and 2 the back ones. With any other value neither
            // block runs, nothing moves, and only the selection refresh and the canvas redraw
            // below take place.
            if (SpaceSet == 1)
            {
                // Each line follows one of two paths. A flagged line has its key saved for the
                // second pass. An unflagged line, when count_Sum is 1, is snapshotted and moved
                // right away.
                foreach (Shape_Line a in DicLine.Values)
                {
                    if (a.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(a.Key);
                        keyCount++;
                    }
                    else
                    {
                        // Unflagged lines move only while count_Sum equals 1. For any other value
                        // they keep their position and leave no undo record.
                        if (count_Sum == 1)
                        {
                            // Line_Style_Change and the constructor below both read the shape
                            // through the _ShLine field. After the method returns, the field still
                            // refers to the last line handled.
                            this._ShLine = a;
                            LineStyle = Line_Style_Change(_ShLine);

                            // The snapshot is taken before Left changes, so it holds the old
                            // position. For example, a line at Left 40 gives a snapshot at 40, and
                            // the live line then goes to 41.
                            Shape_Line snapshot = new Shape_Line(_ShLine._total_index,_ShLine.zoomValue,_ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, LineStyle, _ShLine.setLineSize, _ShLine._Copystate);
                            
                            // separate is not among the constructor arguments, so it is copied by
                            // hand. Without this line the snapshot would keep whatever the
                            // constructor gives it.
                            snapshot.separate = _ShLine.separate;

                            // Copying the Key makes the snapshot carry the same dictionary key as
                            // the live line it was taken from.
                            snapshot.Key = _ShLine.Key;

                            // Tags the snapshot with the action name "Right_1". space_state 1
                            // marks it as a front-side record.
                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 1;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // Pushed right away as its own step, not added to undoEntry.
                            undo_in(singleStep);
                            // Every undo_in in this method is followed by Redo_Clear, so any move
                            // drops the existing redo history.
                            Redo_Clear();



                            // Only Left is assigned here. The snapshot taken above keeps the
                            // pre-move Left, Top, Right and Bottom.
                            _ShLine.Left = _ShLine.Left+1;

                        }
                    }
                }


                // Flagged lines are moved only after the scan, walking the collected keys from
                // last to first. keyCount always equals selectedKeys.Count here, so i runs from
                // Count-1 down to 0.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // Convert.ToInt16 turns the stored object back into the dictionary key. The
                    // key was read from DicLine's own values earlier in this call, so the lookup
                    // finds the same line.
                    this._ShLine = DicLine[Convert.ToInt16(selectedKeys[i])];

                    LineStyle = Line_Style_Change(_ShLine);
                    // The same snapshot as in the single-step branch. Here it goes into the shared
                    // undoEntry rather than into its own list.
                    Shape_Line snapshot = new Shape_Line(_ShLine._total_index,_ShLine.zoomValue,_ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, LineStyle, _ShLine.setLineSize, _ShLine._Copystate);


                    snapshot.separate = _ShLine.separate;

                    snapshot.Key = _ShLine.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 1;


                    // Held back until every kind on this side is processed, so all flagged moves
                    // undo together.
                    undoEntry.Add(snapshot);

                  
                    // Applied after the snapshot, so the recorded Left is one less than the new
                    // value.
                    _ShLine.Left = _ShLine.Left+1;
                }
                // Reset before the next kind; the loop bound depends on this counter matching
                // selectedKeys.
                keyCount = 0;
                selectedKeys.Clear();






                // Rectangles follow the same two paths as lines. Flagged ones are keyed for later,
                // and unflagged ones are moved at once when count_Sum is 1.
                foreach (Shape_Rect b in DicRect.Values)
                {
                    if (b.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(b.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShRect = b;
                            LineStyle = Line_Style_Change(_ShRect);
                            // Unlike the line snapshot, this constructor also takes the fill
                            // color. No separate value is copied afterwards for rectangles.
                            Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, LineStyle, _ShRect.setLineSize, _ShRect._Copystate);

                            

                            // The key links the snapshot to its entry in DicRect.
                            snapshot.Key = _ShRect.Key;

                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 1;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // This step is pushed during the scan, so it comes before the grouped
                            // entry pushed at the end of this side.
                            undo_in(singleStep);
                            Redo_Clear();


                            // The pre-move coordinates were captured in the snapshot just before
                            // this increment.
                            _ShRect.Left = _ShRect.Left+1;
                        }
                    }
                }


                // Walks the rectangle keys from the last collected to the first. With no flagged
                // rectangles keyCount is 0 and the loop does not run.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // The key was taken from DicRect's values during the scan above, so this
                    // lookup returns that same rectangle.
                    this._ShRect = DicRect[Convert.ToInt16(selectedKeys[i])];
                    LineStyle = Line_Style_Change(_ShRect);
                    Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, LineStyle, _ShRect.setLineSize, _ShRect._Copystate);

                    

                    snapshot.Key = _ShRect.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 1;


                    // Joins the line snapshots already in undoEntry from this side.
                    undoEntry.Add(snapshot);


                    // Each flagged rectangle moves exactly one unit per call, whatever the number
                    // of other shapes moved.
                    _ShRect.Left = _ShRect.Left+1;

                }
                keyCount = 0;
                // The list must be empty before the circle scan, because the circle loop reads
                // keys by index from 0 up to keyCount - 1.
                selectedKeys.Clear();




                // Circles follow the same pattern as rectangles, with their own keys kept in
                // selectedKeys.
                foreach (Shape_Circle c in DicCircle.Values)
                {
                    if (c.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(c.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShCircle = c;

                            LineStyle = Line_Style_Change(_ShCircle);
                            // Circles take the same constructor arguments as rectangles: line
                            // color, fill color, style, size and copy state.
                            Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, LineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);

                            


                            snapshot.Key = _ShCircle.Key;
                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 1;




                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // When count_Sum is 1 and three circles are unflagged, this runs three
                            // times, leaving three one-snapshot undo steps.
                            undo_in(singleStep);
                            Redo_Clear();


                            // Left is raised by one. For example, 100 becomes 101, while the
                            // snapshot keeps 100.
                            _ShCircle.Left = _ShCircle.Left+1;
                        }
                    }
                }

                // Reverse walk over the flagged circle keys. The snapshots land in undoEntry in
                // the reverse of their collection order.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // The lookup goes through DicCircle because the keys in selectedKeys now come
                    // from circles only.
                    this._ShCircle = DicCircle[Convert.ToInt16(selectedKeys[i])];


                    LineStyle = Line_Style_Change(_ShCircle);
                    Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, LineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);

                   


                    snapshot.Key = _ShCircle.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 1;




                    // Adds to the same entry as the flagged lines and rectangles before it.
                    undoEntry.Add(snapshot);

                    _ShCircle.Left = _ShCircle.Left+1;

                }
                keyCount = 0;
                // Reset for the text scan, which starts again from index 0.
                selectedKeys.Clear();








                // Text shapes are scanned with the same flagged or unflagged split.
                // Line_Style_Change is not called for them.
                foreach (Shape_Text d in DicText.Values)
                {
                    if (d.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(d.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShText = d;
                            // The text snapshot copies the font name, size, colors, contents, the
                            // _b, _i and _u values, the content type, the content value and
                            // _columnm, along with the coordinates taken before the move.
                            Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);

                           



                            // The key ties the snapshot to its entry in DicText.
                            snapshot.Key = _ShText.Key;

                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 1;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // A separate undo step for this one unflagged text shape, followed at
                            // once by clearing redo.
                            undo_in(singleStep);
                            Redo_Clear();


                            // Moved after its snapshot was stored, so undo data always reflects
                            // the old Left.
                            _ShText.Left = _ShText.Left + 1;

                        }
                    }
                }
                // Processes the flagged text keys from last to first, with keyCount matching the
                // list size.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // The Int16 conversion matches the key type used for DicText lookups.
                    this._ShText = DicText[Convert.ToInt16(selectedKeys[i])];


                    // Built from the same fields as the single-step text snapshot, with the Left
                    // value from before the move.
                    Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u,_ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);




                    snapshot.Key = _ShText.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 1;




                    // Flagged text snapshots join the grouped entry, not an individual undo step.
                    undoEntry.Add(snapshot);



                    // The shift is the same one unit used for every kind.
                    _ShText.Left = _ShText.Left+1;
                }
                keyCount = 0;
                selectedKeys.Clear();



                
                // Images follow the same pattern. Their snapshot takes the _simg image along with
                // the content fields.
                foreach (Shape_Image e in DicImage.Values)
                {
                    if (e.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(e.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShImage = e;
                            // The _simg value is passed as it is held by the live shape. No
                            // Line_Style_Change call is needed for images.
                            Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);

                            



                            snapshot.Key = _ShImage.Key;

                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 1;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // An individual undo step for an unflagged image, handled only when
                            // count_Sum is 1.
                            undo_in(singleStep);
                            Redo_Clear();


                            _ShImage.Left = _ShImage.Left+1;

                        }
                    }
                }
                // Reverse pass over the flagged image keys, which are collected only from
                // DicImage.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // The key came from DicImage's values during the scan, so it is present there.
                    this._ShImage = DicImage[Convert.ToInt16(selectedKeys[i])];

                    Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);



                   
                    snapshot.Key = _ShImage.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 1;




                    // Added to undoEntry with the other flagged snapshots of the front side.
                    undoEntry.Add(snapshot);


                    // Left grows by one after the snapshot has stored the old value.
                    _ShImage.Left = _ShImage.Left+1;
                }
                keyCount = 0;
                selectedKeys.Clear();


                // Last kind on the front; after it undoEntry holds every flagged snapshot for this
                // side.
                foreach (Shape_Barcode f in DicBarcode.Values)
                {
                    // Barcodes are the last kind scanned on the front. Their snapshot takes the
                    // barcode name, colors, contents and content fields.
                    if (f.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(f.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShBar = f;
                            // Records the barcode's pre-move coordinates and properties before
                            // Left is increased below.
                            Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom, this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                            

                            snapshot.Key = _ShBar.Key;


                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 1;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // Like the other unflagged branches, this pushes its own step and
                            // clears redo immediately.
                            undo_in(singleStep);
                            Redo_Clear();


                            _ShBar.Left = _ShBar.Left + 1;

                        }
                    }
                }
                // Moves the flagged barcodes, last collected first.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // Reads the barcode back from DicBarcode using the key collected in the scan.
                    this._ShBar = DicBarcode[Convert.ToInt16(selectedKeys[i])];
                    Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom, this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                    

                    snapshot.Key = _ShBar.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 1;




                    // The last addition to the front-side grouped entry.
                    undoEntry.Add(snapshot);


                    // After this line every flagged shape on the front has moved one unit right.
                    _ShBar.Left = _ShBar.Left + 1;
                }
                keyCount = 0;
                selectedKeys.Clear();

                // The grouped entry is pushed only if at least one shape was flagged. For example,
                // two flagged rectangles and one flagged text shape give one entry of three
                // snapshots. When nothing was flagged, no empty step is added.
                if (undoEntry.Count != 0)
                {
                    // Pushed after any single steps from the scan, so it is the most recent entry
                    // passed to undo_in for this call.
                    undo_in(undoEntry);
                    Redo_Clear();
                }
            }
            #endregion


            #region 뒷면우
            // Back side. It mirrors the front block but uses the _Back dictionaries and
            // space_state 2. undoEntry is still empty here because SpaceSet cannot be both 1 and 2.
            if (SpaceSet == 2)
            {
                // Back-side lines follow the same split as on the front, but are read from
                // DicLine_Back.
                foreach (Shape_Line a in DicLine_Back.Values)
                {
                    if (a.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(a.Key);
                        keyCount++;
                    }
                    else
                    {
                        // As on the front, unflagged back lines move only when count_Sum equals 1.
                        if (count_Sum == 1)
                        {
                            this._ShLine = a;
                            // Line_Style_Change reads the line through the _ShLine field, which
                            // now refers to a back-side line.
                            LineStyle = Line_Style_Change(_ShLine);
                            

                            Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, LineStyle, _ShLine.setLineSize, _ShLine._Copystate);


                            snapshot.separate = _ShLine.separate;

                            snapshot.Key = _ShLine.Key;

                            snapshot.obj_state = "Right_1";
                            // space_state 2 marks this snapshot as a back-side record.
                            snapshot.space_state = 2;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // An individual undo step for one unflagged back line, followed by
                            // clearing redo.
                            undo_in(singleStep);
                            Redo_Clear();



                            _ShLine.Left = _ShLine.Left+1;


                        }
                    }
                }


                // Reverse pass over the flagged back lines, bounded by keyCount.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // The lookup uses DicLine_Back because the keys were collected from that
                    // dictionary.
                    this._ShLine = DicLine_Back[Convert.ToInt16(selectedKeys[i])];

                    LineStyle = Line_Style_Change(_ShLine);
                    Shape_Line snapshot = new Shape_Line(_ShLine._total_index, _ShLine.zoomValue, _ShLine.Left, _ShLine.Top, _ShLine.Right, _ShLine.Bottom, this, _ShLine.setLineColor, LineStyle, _ShLine.setLineSize, _ShLine._Copystate);


                    // separate is copied by hand here too, since the constructor does not take it.
                    snapshot.separate = _ShLine.separate;

                    snapshot.Key = _ShLine.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 2;


                    // Starts filling the back side's grouped entry.
                    undoEntry.Add(snapshot);


                    _ShLine.Left = _ShLine.Left+1;
                }
                keyCount = 0;
                // Cleared so the back rectangle scan starts with an empty key list.
                selectedKeys.Clear();






                // Back rectangles: flagged ones are keyed, and unflagged ones move at once when
                // count_Sum is 1.
                foreach (Shape_Rect b in DicRect_Back.Values)
                {
                    if (b.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(b.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShRect = b;
                            LineStyle = Line_Style_Change(_ShRect);
                            Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, LineStyle, _ShRect.setLineSize, _ShRect._Copystate);




                            snapshot.Key = _ShRect.Key;

                            snapshot.obj_state = "Right_1";
                            // Tagged as a back-side move.
                            snapshot.space_state = 2;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            undo_in(singleStep);
                            Redo_Clear();


                            _ShRect.Left = _ShRect.Left+1;
                        }
                    }
                }


                // Moves the flagged back rectangles, last collected first.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // The key was read from DicRect_Back's values during this call's scan.
                    this._ShRect = DicRect_Back[Convert.ToInt16(selectedKeys[i])];
                    LineStyle = Line_Style_Change(_ShRect);
                    Shape_Rect snapshot = new Shape_Rect(_ShRect._total_index, _ShRect.zoomValue, _ShRect.Left, _ShRect.Top, _ShRect.Right, _ShRect.Bottom, this, _ShRect.setLineColor, _ShRect.setFillColor, LineStyle, _ShRect.setLineSize, _ShRect._Copystate);

                    snapshot.Key = _ShRect.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 2;



                    // Grouped with the flagged back lines.
                    undoEntry.Add(snapshot);



                    _ShRect.Left = _ShRect.Left+1;

                }
                keyCount = 0;
                // Reset for the back circle scan.
                selectedKeys.Clear();




                // Back circles use the same fields and flow as front circles, with space_state 2.
                foreach (Shape_Circle c in DicCircle_Back.Values)
                {
                    if (c.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(c.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShCircle = c;

                            LineStyle = Line_Style_Change(_ShCircle);
                            Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, LineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);




                            snapshot.Key = _ShCircle.Key;
                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 2;




                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // Its own undo step, pushed while the scan is still running.
                            undo_in(singleStep);
                            Redo_Clear();




                            _ShCircle.Left = _ShCircle.Left+1;

                        }
                    }
                }

                // Reverse pass over the flagged back circles.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // Looks up the circle in DicCircle_Back with the converted key.
                    this._ShCircle = DicCircle_Back[Convert.ToInt16(selectedKeys[i])];


                    LineStyle = Line_Style_Change(_ShCircle);
                    Shape_Circle snapshot = new Shape_Circle(_ShCircle._total_index, _ShCircle.zoomValue, _ShCircle.Left, _ShCircle.Top, _ShCircle.Right, _ShCircle.Bottom, this, _ShCircle.setLineColor, _ShCircle.setFillColor, LineStyle, _ShCircle.setLineSize, _ShCircle._Copystate);
                     




                    snapshot.Key = _ShCircle.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 2;




                    // Joins the grouped back-side entry.
                    undoEntry.Add(snapshot);
                    


                    _ShCircle.Left = _ShCircle.Left+1;

                }
                keyCount = 0;
                // Reset before the back text scan.
                selectedKeys.Clear();

                




                // Back text shapes: the same snapshot fields as front text, tagged with
                // space_state 2.
                foreach (Shape_Text d in DicText_Back.Values)
                {
                    if (d.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(d.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShText = d;
                            // Captures the text shape before its Left is raised.
                            Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);





                            snapshot.Key = _ShText.Key;

                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 2;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // An individual step for an unflagged back text shape.
                            undo_in(singleStep);
                            Redo_Clear();


                            _ShText.Left = _ShText.Left + 1;

                        }
                    }
                }
                // Moves the flagged back text shapes in reverse collection order.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // The key came from DicText_Back, so the lookup finds the same shape.
                    this._ShText = DicText_Back[Convert.ToInt16(selectedKeys[i])];


                    Shape_Text snapshot = new Shape_Text(_ShText._total_index, _ShText.zoomValue, _ShText.Left, _ShText.Top, _ShText.Right, _ShText.Bottom, this, _ShText.textName, _ShText.textSize, _ShText.setTextColor, _ShText.textContents, _ShText.setTextBackColor, _ShText._b, _ShText._i, _ShText._u, _ShText._Copystate, _ShText._txtContentType, _ShText._ContentValue, _ShText._columnm);



                    
                    snapshot.Key = _ShText.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 2;




                    // Added to the grouped back entry.
                    undoEntry.Add(snapshot);



                    _ShText.Left = _ShText.Left+1;
                }
                keyCount = 0;
                // Reset before the back image scan.
                selectedKeys.Clear();




                // Back images follow the front image pattern, using the _Back dictionary.
                foreach (Shape_Image e in DicImage_Back.Values)
                {
                    if (e.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(e.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShImage = e;
                            Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);





                            snapshot.Key = _ShImage.Key;

                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 2;


                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // Pushes the single back-image snapshot as its own undo step.
                            undo_in(singleStep);
                            Redo_Clear();


                            _ShImage.Left = _ShImage.Left+1;

                        }
                    }
                }
                // Reverse pass over the flagged back images.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // Reads the image from DicImage_Back with the Int16 key.
                    this._ShImage = DicImage_Back[Convert.ToInt16(selectedKeys[i])];

                    Shape_Image snapshot = new Shape_Image(_ShImage._total_index, _ShImage.zoomValue, _ShImage.Left, _ShImage.Top, _ShImage.Right, _ShImage.Bottom, this, _ShImage._simg, _ShImage._Copystate, _ShImage._imgContentType, _ShImage._ContentValue, _ShImage._columnm);




                    
                    snapshot.Key = _ShImage.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 2;




                    // Grouped with the earlier back-side snapshots.
                    undoEntry.Add(snapshot);




                    _ShImage.Left = _ShImage.Left+1;
                }
                keyCount = 0;
                // Reset before the last back kind, the barcodes.
                selectedKeys.Clear();



                // Back barcodes are the final kind. After them, undoEntry holds every flagged
                // back-side snapshot.
                foreach (Shape_Barcode f in DicBarcode_Back.Values)
                {
                    if (f.ArrowState_Check) //화살표에 위치한 버튼이 무브된 버튼이면
                    {
                        selectedKeys.Add(f.Key);
                        keyCount++;
                    }
                    else
                    {
                        if (count_Sum == 1)
                        {
                            this._ShBar = f;
                            Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom, this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);



                           
                            snapshot.Key = _ShBar.Key;


                            snapshot.obj_state = "Right_1";
                            snapshot.space_state = 2;

                            
                            List<object> singleStep = new List<object>();
                            singleStep.Add(snapshot);
                            // An individual step for an unflagged back barcode.
                            undo_in(singleStep);
                            Redo_Clear();


                            _ShBar.Left = _ShBar.Left + 1;

                        }
                    }
                }
                // Moves the flagged back barcodes, last collected first.
                for (int i = keyCount - 1; i >= 0; i--)
                {
                    // Reads the barcode from DicBarcode_Back using the key collected above.
                    this._ShBar = DicBarcode_Back[Convert.ToInt16(selectedKeys[i])];
                    Shape_Barcode snapshot = new Shape_Barcode(_ShBar._total_index, _ShBar.zoomValue, _ShBar.Left, _ShBar.Top, _ShBar.Right, _ShBar.Bottom, this, _ShBar.BarcodeName, _ShBar.BarcodeColor, _ShBar.BarcodeContents, _ShBar.BarcodeBackColor, _ShBar._Copystate, _ShBar._BarContentType, _ShBar._ContentValue, _ShBar._columnm);

                    


                    snapshot.Key = _ShBar.Key;

                    snapshot.obj_state = "Right_1";
                    snapshot.space_state = 2;




                    // The last addition to the back-side grouped entry.
                    undoEntry.Add(snapshot);


                    _ShBar.Left = _ShBar.Left + 1;
                }
                keyCount = 0;
                selectedKeys.Clear();

                // As on the front, one grouped undo step is pushed only when at least one back
                // shape was flagged.
                if (undoEntry.Count != 0)
                {
                    undo_in(undoEntry);
                    Redo_Clear();
                }
            }
            #endregion



            //이동 후 체크된 오브젝트를 다시 보이게
            picSel_Visble();
            // Both canvases are redrawn whichever side was moved, including when no shape changed
            // position.
            picCanvas1.Refresh();
            picCanvas2.Refresh();
        }

    }

}
