/*
 * Replays the newest group of recorded shape edits on two canvases, picCanvas1 for the front side
 * and picCanvas2 for the back. btnRedo_Click pops one group from Redo and moves that group's drag
 * delta or start/size pair from Redo_Move or Redo_Key onto Undo_Move or Undo_Key. It then walks
 * the group: each record switches the workspace to its side and goes to ActiveObject_*, the live
 * control with the same Key is snapshotted, and the recorded action is applied again. The
 * snapshots go to undo_in as one group, both canvases repaint, and the buttons, tool and property
 * panel are reset. The _Sh* fields, Move_Point, Move_Key_St and Move_Key_Wh carry state between
 * these steps, so the delta must be popped before the loop reads it.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Shared;
using System.Collections.Generic;
using System.Drawing.Imaging;
using Infragistics.Win;
using System.Drawing;
using Neodynamic.WinControls.BarcodeProfessional;
using System.Drawing.Drawing2D;
using System.Xml.XPath;
using System.Xml.Xsl;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Click handler for redo. It changes shapes only when Redo holds a group, yet it always
        /// ends by setting the tool to Arrow and calling Update_Button, Property_Null and
        /// pnlCVSProperty.Select. A failure inside the try is swallowed. An Undo_Move or Undo_Key
        /// push made before the failure stays in place, even though the group's snapshots never
        /// reach undo_in.
        /// </summary>
        private void btnRedo_Click(object sender, EventArgs e)
        {
            // Reset before Redo is even checked, so a click with nothing to redo still clears it.
            DicObj_State = 0;

            // Receives the popped group. The loop below acts only on elements whose type name
            // contains Shape_Line, Shape_Rect, Shape_Circle, Shape_Text, Shape_Image or
            // Shape_Barcode; any other element is passed over.
            List<object> objSet = new List<object>();
            // Gathers one snapshot for each record that found its live control or created one.
            // Each snapshot is taken from the control before this redo moves or deletes it. The
            // list goes to undo_in only when it is not empty.
            List<object> objSetS = new List<object>();

            // A fresh list for Undo_Key. It receives the same two points that PointSet2 brings
            // from Redo_Key, so the two stacks never hold the same list object.
            List<Point> PointSet = new List<Point>();
            // The pair popped from Redo_Key: index 0 is later added to Left and Top, index 1 to
            // Width and Height.
            List<Point> PointSet2 = new List<Point>();

            // Int result of Line_Style_Change, overwritten for each line, rect or circle copy the
            // loop builds; text, image and barcode copies do not use it.
            int temp = 0;

            // With an empty Redo the whole try is skipped and control goes straight to the button
            // updates, where btnRedo is disabled.
            if (Redo.Count != 0)
            {
                // The stack pops, casts, list reads, dictionary adds and the barcode enum parse
                // all sit inside this try, so a failure in any of them lands in the catch below.
                try
                {
                    // The entry leaves Redo before its contents are checked. An empty list throws
                    // at objSet[0]. Any exception from here down jumps to the catch, so the
                    // rest of the try is skipped, including undo_in and the canvas refreshes. The
                    // button updates after the try still run.
                    objSet = Redo.Pop();
                    // Only the group's first element decides whether a delta is popped, and at
                    // most one is popped per click. Every later Move record reuses Move_Point, and
                    // every Move_Key or Pic_Move record reuses Move_Key_St and Move_Key_Wh.
                    // IndexOf > 0 needs the short name to sit past the first character of the full
                    // type name, as a namespace prefix places it.
                    if (objSet[0].GetType().ToString().IndexOf("Shape_Line") > 0)
                    {
                        Shape_Line S = null;
                        // The cast serves only to read obj_state here; the shape itself is handled
                        // again by the loop further down.
                        S = (Shape_Line)objSet[0];

                        // A drag keeps a single Point delta, while Move_Key and Pic_Move keep a
                        // start/size pair. Change, Del, the one-pixel nudges, Align, Pic_Separate
                        // and New pop nothing here.
                        if (S.obj_state == "Move")
                        {
                            // Takes the newest delta from Redo_Move into the Move_Point field. If
                            // Pop fails, the catch runs with the group already gone from Redo.
                            Move_Point = Redo_Move.Pop();
                            // The same delta goes onto Undo_Move. The loop adds it to the shape: a
                            // delta of (12, -4) takes a shape at Left 100, Top 60 to Left 112, Top
                            // 56.
                            Undo_Move.Push(Move_Point);
                        }
                        else if (S.obj_state == "Move_Key" || S.obj_state == "Pic_Move")
                        {
                            // Takes the newest start/size pair. A list holding fewer than two
                            // points makes the read of index 1 throw into the catch.
                            PointSet2 = Redo_Key.Pop();

                            // Two passes. The first copies index 0 into Move_Key_St and the second
                            // copies index 1 into Move_Key_Wh; each is appended to PointSet in
                            // that order.
                            for (int i = 0; i < 2; i++)
                            {
                                if (i == 0)
                                {
                                    // Start offset, later added to the shape's Left and Top.
                                    Move_Key_St = PointSet2[0];
                                    PointSet.Add(Move_Key_St);
                                }
                                else
                                {
                                    // Size change, later added to Width and Height: (10, 0) widens
                                    // the shape by 10 pixels and keeps its height.
                                    Move_Key_Wh = PointSet2[1];
                                    PointSet.Add(Move_Key_Wh);
                                }
                            }

                            // PointSet now reads [start, size] in the order popped. It is pushed
                            // once per click, so Undo_Key gains one pair for the whole group.
                            Undo_Key.Push(PointSet);
                        }
                    }
                    else if (objSet[0].GetType().ToString().IndexOf("Shape_Rect") > 0)
                    {
                        // A rect at the head of the group is treated like a line: its obj_state
                        // alone chooses between the single delta, the pair, or nothing.
                        Shape_Rect S = null;
                        S = (Shape_Rect)objSet[0];
                        // Move pops one delta, and Move_Key or Pic_Move pops a pair. Any other
                        // state leaves both Redo_Move and Redo_Key untouched.
                        if (S.obj_state == "Move")
                        {
                            // Move_Point is a field, so the value popped here stays readable by
                            // every Move record later in the loop, whatever that record's type.
                            Move_Point = Redo_Move.Pop();
                            // Undo_Move receives the same value that was just popped.
                            Undo_Move.Push(Move_Point);
                        }
                        else if (S.obj_state == "Move_Key" || S.obj_state == "Pic_Move")
                        {
                            // The pair belongs to the whole group rather than to this rect alone;
                            // every Move_Key or Pic_Move record in the group applies it.
                            PointSet2 = Redo_Key.Pop();
                            for (int i = 0; i < 2; i++)
                            {
                                if (i == 0)
                                {
                                    // Index 0, the start offset.
                                    Move_Key_St = PointSet2[0];
                                    PointSet.Add(Move_Key_St);
                                }
                                else
                                {
                                    // Index 1, the size change.
                                    Move_Key_Wh = PointSet2[1];
                                    PointSet.Add(Move_Key_Wh);
                                }
                            }
                            // One push of the copied pair per click.
                            Undo_Key.Push(PointSet);

                        }
                    }
                    else if (objSet[0].GetType().ToString().IndexOf("Shape_Circle") > 0)
                    {
                        // Circle at the head: the same state test, the same stacks and the same
                        // fields as for lines and rects.
                        Shape_Circle S = null;
                        S = (Shape_Circle)objSet[0];
                        // Only the head's state matters; a circle group whose later records carry
                        // other states still pops according to this one.
                        if (S.obj_state == "Move")
                        {
                            // Single delta for a dragged circle group.
                            Move_Point = Redo_Move.Pop();
                            // Mirrored onto Undo_Move.
                            Undo_Move.Push(Move_Point);
                        }
                        else if (S.obj_state == "Move_Key" || S.obj_state == "Pic_Move")
                        {
                            // Start/size pair for a Move_Key or Pic_Move circle group.
                            PointSet2 = Redo_Key.Pop();
                            for (int i = 0; i < 2; i++)
                            {
                                if (i == 0)
                                {
                                    Move_Key_St = PointSet2[0];
                                    PointSet.Add(Move_Key_St);
                                }
                                else
                                {
                                    Move_Key_Wh = PointSet2[1];
                                    PointSet.Add(Move_Key_Wh);
                                }
                            }
                            // The copied pair goes onto Undo_Key.
                            Undo_Key.Push(PointSet);
                        }
                    }
                    else if (objSet[0].GetType().ToString().IndexOf("Shape_Text") > 0)
                    {
                        // Text at the head follows the same rule. No font data is involved in
                        // choosing the delta.
                        Shape_Text S = null;
                        S = (Shape_Text)objSet[0];
                        // Move pops from Redo_Move; Move_Key and Pic_Move pop from Redo_Key.
                        if (S.obj_state == "Move")
                        {
                            // Delta for a dragged text group.
                            Move_Point = Redo_Move.Pop();
                            Undo_Move.Push(Move_Point);
                        }
                        else if (S.obj_state == "Move_Key" || S.obj_state == "Pic_Move")
                        {
                            // Pair for a Move_Key or Pic_Move text group.
                            PointSet2 = Redo_Key.Pop();
                            for (int i = 0; i < 2; i++)
                            {
                                if (i == 0)
                                {
                                    Move_Key_St = PointSet2[0];
                                    PointSet.Add(Move_Key_St);
                                }
                                else
                                {
                                    Move_Key_Wh = PointSet2[1];
                                    PointSet.Add(Move_Key_Wh);
                                }
                            }
                            // Pushed to Undo_Key as a new list.
                            Undo_Key.Push(PointSet);
                        }
                    }
                    else if (objSet[0].GetType().ToString().IndexOf("Shape_Image") > 0)
                    {
                        // Image at the head: same delta handling as the other shapes.
                        Shape_Image S = null;
                        S = (Shape_Image)objSet[0];
                        // The head image's state picks which stack, if any, is popped.
                        if (S.obj_state == "Move")
                        {
                            // Delta for a dragged image group.
                            Move_Point = Redo_Move.Pop();
                            Undo_Move.Push(Move_Point);
                        }
                        else if (S.obj_state == "Move_Key" || S.obj_state == "Pic_Move")
                        {
                            // Pair for a Move_Key or Pic_Move image group.
                            PointSet2 = Redo_Key.Pop();
                            for (int i = 0; i < 2; i++)
                            {
                                if (i == 0)
                                {
                                    Move_Key_St = PointSet2[0];
                                    PointSet.Add(Move_Key_St);
                                }
                                else
                                {
                                    Move_Key_Wh = PointSet2[1];
                                    PointSet.Add(Move_Key_Wh);
                                }
                            }
                            // Copied pair onto Undo_Key.
                            Undo_Key.Push(PointSet);
                        }
                    }
                    else if (objSet[0].GetType().ToString().IndexOf("Shape_Barcode") > 0)
                    {
                        // Last of the head checks. A head whose type name contains none of the six
                        // names pops nothing, and Move records later in the group then reuse
                        // whatever Move_Point and Move_Key values an earlier click left.
                        Shape_Barcode S = null;
                        S = (Shape_Barcode)objSet[0];
                        // Barcode head, same state test.
                        if (S.obj_state == "Move")
                        {
                            // Delta for a dragged barcode group.
                            Move_Point = Redo_Move.Pop();
                            Undo_Move.Push(Move_Point);
                        }
                        else if (S.obj_state == "Move_Key" || S.obj_state == "Pic_Move")
                        {
                            // Pair for a Move_Key or Pic_Move barcode group.
                            PointSet2 = Redo_Key.Pop();
                            for (int i = 0; i < 2; i++)
                            {
                                if (i == 0)
                                {
                                    Move_Key_St = PointSet2[0];
                                    PointSet.Add(Move_Key_St);
                                }
                                else
                                {
                                    Move_Key_Wh = PointSet2[1];
                                    PointSet.Add(Move_Key_Wh);
                                }
                            }
                            // Copied pair onto Undo_Key; from here on, the loop only reads the
                            // popped values.
                            Undo_Key.Push(PointSet);
                        }
                    }
                    // Walks each record of the group in order. For each record the branch is
                    // chosen by type name (IndexOf >= 0 here, unlike the head check), then by
                    // space_state, 1 for front or 2 for back, and then by obj_state. A record that
                    // fits none of them is passed over without error.
                    for (int i = 0; i < objSet.Count; i++)
                    {
                        //Line 부터
                        if (objSet[i].GetType().ToString().IndexOf("Shape_Line") >= 0)
                        {
                            // SSS is the recorded line from the group, not the control on the
                            // canvas; the live one is looked up below by comparing Key across
                            // DicLine or DicLine_Back.
                            Shape_Line SSS = null;
                            SSS = (Shape_Line)objSet[i];
                            // 앞면
                            if (SSS.space_state == 1)
                            {
                                // While rdoBack is checked, a front record first switches to
                                // rdoDual and calls WorkSpace_reset, before any front shape is
                                // touched.
                                if (rdoBack.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet both become 1 for a front record. In a group
                                // that mixes sides, they end at the side of the last record
                                // handled.
                                CpSet = 1;
                                SpaceSet = 1;
                            }
                            else if (SSS.space_state == 2)// 뒷면
                            {
                                // While rdoFront is checked, a back record first switches to
                                // rdoDual and calls WorkSpace_reset.
                                if (rdoFront.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Both become 2 for a back record.
                                CpSet = 2;
                                SpaceSet = 2;
                            }
                            // Runs before the state branches, and those branches then edit
                            // _ShLine, not the dictionary entry B. The nudges, moves and aligns
                            // therefore reach the intended line only when _ShLine is that line; a
                            // null _ShLine throws into the catch.
                            ActiveObject_Line(SSS);

                            #region Line
                            // Front lines live in DicLine and on picCanvas1.
                            if (SSS.space_state == 1)
                            {
                                // A Change record alters nothing inside this branch; it only
                                // snapshots the line as it stands. The property copy in the tail
                                // block after the branches is the step that changes _ShLine.
                                if (SSS.obj_state == "Change")
                                {
                                    // Linear search of DicLine.Values by Key; the break ends it at
                                    // the first match. With no match, no snapshot is made.
                                    foreach (Shape_Line B in DicLine.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Line_Style_Change reads the live line B; its int
                                            // result is passed to the constructor between the line
                                            // color and the line size.
                                            temp = Line_Style_Change(B);
                                            // A copy of B as it is now, built from its total
                                            // index, zoom value, bounds, line color, style value,
                                            // line size and copy state. It is a new object and is
                                            // not put on any canvas.
                                            Shape_Line LINE_SET_CHANGE = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);

                                            // separate, Key and space_state are taken from the
                                            // record while the geometry came from B, so the
                                            // snapshot joins the redo entry's identity to the
                                            // line's current look.
                                            LINE_SET_CHANGE.separate = SSS.separate;
                                            LINE_SET_CHANGE.Key = SSS.Key;
                                            LINE_SET_CHANGE.space_state = 1;
                                            // The state name tells which action the snapshot
                                            // belongs to.
                                            LINE_SET_CHANGE.obj_state = "Change";
                                            // One snapshot for the matched record.
                                            objSetS.Add(LINE_SET_CHANGE);

                                            // A matched Key is handled once and the scan stops.
                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Del record: snapshot the line, then take it off the front
                                    // side.
                                    foreach (Shape_Line B in DicLine.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Style value for the copy, read from B while B still
                                            // exists.
                                            temp = Line_Style_Change(B);
                                            // The snapshot is built while B is still in DicLine
                                            // and on the canvas, so it keeps B's last bounds.
                                            Shape_Line LINE_SET_DEL = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_DEL.separate = SSS.separate;
                                            LINE_SET_DEL.Key = SSS.Key;
                                            LINE_SET_DEL.space_state = 1;
                                            LINE_SET_DEL.obj_state = "Del";
                                            objSetS.Add(LINE_SET_DEL);
                                            // setVisible_Line is handed _ShLine while it still
                                            // holds its value, before the field is cleared on the
                                            // next line.
                                            setVisible_Line(_ShLine);
                                            // With _ShLine null, the tail block after these
                                            // branches skips its property copy for this record.
                                            _ShLine = null;
                                            // Removes by the snapshot's Key, which was set from
                                            // SSS.Key and equals B.Key.
                                            DicLine.Remove(LINE_SET_DEL.Key);
                                            // Takes B off picCanvas1's child controls;
                                            // ControlCollection.Remove does not dispose it.
                                            picCanvas1.Controls.Remove(B);
                                            // Leaves the foreach right after DicLine.Remove, so
                                            // the enumerator never advances over the changed
                                            // collection, which a Dictionary's enumerator would
                                            // reject with an exception.
                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Left_1 record: snapshot, then shift one pixel left.
                                    foreach (Shape_Line B in DicLine.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot with B's Left before the shift; a line at
                                            // Left 120 is recorded at 120.
                                            Shape_Line LINE_SET_LEFT = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_LEFT.separate = SSS.separate;
                                            LINE_SET_LEFT.Key = SSS.Key;
                                            LINE_SET_LEFT.space_state = 1;
                                            LINE_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(LINE_SET_LEFT);
                                            // The shift goes to _ShLine, not to B: Left 120
                                            // becomes 119.
                                            _ShLine.Left = _ShLine.Left - 1;
                                            // Repaints the shifted line at once.
                                            _ShLine.Refresh();

                                            // Stops after the single matching Key.
                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Right_1 record, the mirror of Left_1.
                                    foreach (Shape_Line B in DicLine.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot taken before the shift.
                                            Shape_Line LINE_SET_RIGHT = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_RIGHT.separate = SSS.separate;
                                            LINE_SET_RIGHT.Key = SSS.Key;
                                            LINE_SET_RIGHT.space_state = 1;
                                            LINE_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(LINE_SET_RIGHT);
                                            // Left 120 becomes 121.
                                            _ShLine.Left = _ShLine.Left + 1;
                                            _ShLine.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Up_1 record: shift one pixel up.
                                    foreach (Shape_Line B in DicLine.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot keeps the old Top.
                                            Shape_Line LINE_SET_UP = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_UP.separate = SSS.separate;
                                            LINE_SET_UP.Key = SSS.Key;
                                            LINE_SET_UP.space_state = 1;
                                            LINE_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(LINE_SET_UP);
                                            // Top 45 becomes 44; Left is untouched.
                                            _ShLine.Top = _ShLine.Top - 1;
                                            _ShLine.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Down_1 record: shift one pixel down.
                                    foreach (Shape_Line B in DicLine.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot keeps the old Top.
                                            Shape_Line LINE_SET_DOWN = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_DOWN.separate = SSS.separate;
                                            LINE_SET_DOWN.Key = SSS.Key;
                                            LINE_SET_DOWN.space_state = 1;
                                            LINE_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(LINE_SET_DOWN);
                                            // Top 45 becomes 46.
                                            _ShLine.Top = _ShLine.Top + 1;
                                            _ShLine.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // No break in this loop for Move, Move_Key, Pic_Move or Align,
                                    // so all of DicLine is scanned and the Key test picks the
                                    // match. These states and Pic_Separate are handled here. A New
                                    // record fits none of the tests, makes no snapshot here, and
                                    // is handled by the block after.
                                    foreach (Shape_Line B in DicLine.Values)
                                    {
                                        // Drag record: applies the single delta popped at the top
                                        // of the method.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            temp = Line_Style_Change(B);
                                            // The snapshot holds Left and Top from before the
                                            // delta.
                                            Shape_Line LINE_SET_MOVE = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_MOVE.separate = SSS.separate;
                                            LINE_SET_MOVE.Key = SSS.Key;
                                            LINE_SET_MOVE.space_state = 1;
                                            LINE_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(LINE_SET_MOVE);
                                            // Adds the delta: with Move_Point (12, -4), a line at
                                            // Left 100, Top 60 ends at 112, 56. Width and height
                                            // stay as they were.
                                            _ShLine.Left = _ShLine.Left + Move_Point.X;
                                            _ShLine.Top = _ShLine.Top + Move_Point.Y;
                                            _ShLine.Refresh();
                                            // Called with the moved line after it is repainted.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key and Pic_Move share one branch and are
                                            // applied identically.
                                            temp = Line_Style_Change(B);
                                            Shape_Line LINE_SET_KEY = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_KEY.separate = SSS.separate;
                                            LINE_SET_KEY.Key = SSS.Key;
                                            LINE_SET_KEY.space_state = 1;
                                            // The snapshot keeps the record's own state name. Only
                                            // Move_Key or Pic_Move can reach this branch, so
                                            // exactly one of the two assignments runs.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                LINE_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                LINE_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(LINE_SET_KEY);
                                            // The start offset moves the line and the size change
                                            // resizes it: with Move_Key_St (5, -3) and Move_Key_Wh
                                            // (10, 0), Left 100, Top 50, Width 40, Height 2 become
                                            // 105, 47, 50, 2.
                                            _ShLine.Left = _ShLine.Left + Move_Key_St.X;
                                            _ShLine.Top = _ShLine.Top + Move_Key_St.Y;
                                            _ShLine.Width = _ShLine.Width + Move_Key_Wh.X;
                                            _ShLine.Height = _ShLine.Height + Move_Key_Wh.Y;
                                            _ShLine.Refresh();
                                            // Called with the adjusted line after its repaint.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align record: an absolute X position rather than a
                                            // delta.
                                            temp = Line_Style_Change(B);
                                            Shape_Line LINE_SET_ALIGN = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            // In this branch, separate comes from B rather than
                                            // from the record.
                                            LINE_SET_ALIGN.separate = B.separate;
                                            LINE_SET_ALIGN.Key = SSS.Key;
                                            LINE_SET_ALIGN.space_state = 1;
                                            LINE_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(LINE_SET_ALIGN);
                                            // Left becomes the recorded intXPos, for example 30,
                                            // whatever it was before; Top, Width and Height are
                                            // untouched.
                                            _ShLine.Left = SSS.intXPos;
                                            _ShLine.Refresh();
                                            // Called after the aligned line repaints.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Pic_Separate")
                                        {
                                            // Pic_Separate record, first half: the existing line
                                            // with this Key is removed, and the block after this
                                            // loop rebuilds one from the record.
                                            temp = Line_Style_Change(B);
                                            Shape_Line LINE_SET_SEPARATE = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            // Here separate and Key both come from B.
                                            LINE_SET_SEPARATE.separate = B.separate;
                                            LINE_SET_SEPARATE.Key = B.Key;
                                            LINE_SET_SEPARATE.space_state = 1;
                                            LINE_SET_SEPARATE.obj_state = "Pic_Separate";
                                            objSetS.Add(LINE_SET_SEPARATE);
                                            // Same removal order as Del: setVisible_Line with the
                                            // old _ShLine, then clearing it, dictionary removal
                                            // and canvas removal.
                                            setVisible_Line(_ShLine);
                                            _ShLine = null;
                                            DicLine.Remove(B.Key);
                                            picCanvas1.Controls.Remove(B);
                                            // Required after DicLine.Remove for the same reason as
                                            // in Del: the enumerator must not advance over the
                                            // changed collection.
                                            break;
                                        }
                                    }
                                }
                                // New record: the line exists only in the record, so it is built
                                // from SSS and put on the front canvas.
                                if (SSS.obj_state == "New")
                                {
                                    // Line_Style_Change reads the record itself here, as no live
                                    // line exists yet.
                                    temp = Line_Style_Change(SSS);
                                    // Bounds, color, size and copy state all come from the record.
                                    Shape_Line LINE_SET_NEW = new Shape_Line(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.setLineColor, temp, SSS.setLineSize, SSS._Copystate);

                                    LINE_SET_NEW.separate = SSS.separate;
                                    LINE_SET_NEW.Key = SSS.Key;
                                    LINE_SET_NEW.space_state = 1;
                                    LINE_SET_NEW.obj_state = "New";
                                    // Transparent background for the new control.
                                    LINE_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                    // Unlike the other branches, the object added to objSetS is
                                    // the live control itself, so the undo group and the canvas
                                    // share one instance.
                                    objSetS.Add(LINE_SET_NEW);
                                    // Add throws when DicLine already holds this Key. The
                                    // exception goes to the catch before the control reaches the
                                    // canvas, and objSetS is then dropped.
                                    DicLine.Add(LINE_SET_NEW.Key, LINE_SET_NEW);
                                    // The control becomes a child of picCanvas1.
                                    this.picCanvas1.Controls.Add(LINE_SET_NEW);
                                    // Wires Paint, MouseDown, MouseMove, MouseLeave and MouseUp to
                                    // the line's own Shape_Line_ handler methods; this block is
                                    // the only place in this method that wires them for a new
                                    // line.
                                    LINE_SET_NEW.Paint += new PaintEventHandler(LINE_SET_NEW.Shape_Line_Paint);
                                    LINE_SET_NEW.MouseDown += new MouseEventHandler(LINE_SET_NEW.Shape_Line_MouseDown);
                                    LINE_SET_NEW.MouseMove += new MouseEventHandler(LINE_SET_NEW.Shape_Line_MouseMove);
                                    LINE_SET_NEW.MouseLeave += new EventHandler(LINE_SET_NEW.Shape_Line_MouseLeave);
                                    LINE_SET_NEW.MouseUp += new MouseEventHandler(LINE_SET_NEW.Shape_Line_MouseUp);
                                    // CpSet 1 and Pic1_Draw_State 1 are set for the front side.
                                    CpSet = 1;
                                    Pic1_Draw_State = 1;

                                    // Moves the new line to the top of the canvas's z-order.
                                    LINE_SET_NEW.BringToFront();
                                    // Final position and size come from the record's intXPos,
                                    // intYPos, intWidth and intHeight. They are set once the
                                    // control is on picCanvas1, and the line is repainted
                                    // afterwards.
                                    LINE_SET_NEW.Left = SSS.intXPos;
                                    LINE_SET_NEW.Top = SSS.intYPos;
                                    LINE_SET_NEW.Width = SSS.intWidth;
                                    LINE_SET_NEW.Height = SSS.intHeight;
                                    LINE_SET_NEW.Refresh();
                                }
                                else if (SSS.obj_state == "Pic_Separate")
                                {
                                    // Pic_Separate, second half: runs after the loop above,
                                    // whether or not that loop found and removed a line with this
                                    // Key.
                                    temp = Line_Style_Change(SSS);
                                    Shape_Line LINE_SET_SEP = new Shape_Line(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.setLineColor, temp, SSS.setLineSize, SSS._Copystate);
                                    // Key, space_state, separate and the state name are set from
                                    // the record.
                                    LINE_SET_SEP.Key = SSS.Key;
                                    LINE_SET_SEP.space_state = 1;
                                    LINE_SET_SEP.BackColor = System.Drawing.Color.Transparent;
                                    LINE_SET_SEP.separate = SSS.separate;
                                    LINE_SET_SEP.obj_state = "Pic_Separate";
                                    // Throws into the catch if DicLine still holds this Key; the
                                    // removal above frees the Key whenever it found the line.
                                    DicLine.Add(LINE_SET_SEP.Key, LINE_SET_SEP);
                                    this.picCanvas1.Controls.Add(LINE_SET_SEP);
                                    LINE_SET_SEP.Paint += new PaintEventHandler(LINE_SET_SEP.Shape_Line_Paint);
                                    LINE_SET_SEP.MouseDown += new MouseEventHandler(LINE_SET_SEP.Shape_Line_MouseDown);
                                    LINE_SET_SEP.MouseMove += new MouseEventHandler(LINE_SET_SEP.Shape_Line_MouseMove);
                                    LINE_SET_SEP.MouseLeave += new EventHandler(LINE_SET_SEP.Shape_Line_MouseLeave);
                                    LINE_SET_SEP.MouseUp += new MouseEventHandler(LINE_SET_SEP.Shape_Line_MouseUp);
                                    // The same front-side values as for New.
                                    CpSet = 1;
                                    Pic1_Draw_State = 1;

                                    // Brought to front and repainted before its position and size
                                    // are set, the reverse of the New order.
                                    LINE_SET_SEP.BringToFront();
                                    LINE_SET_SEP.Refresh();
                                    LINE_SET_SEP.Left = SSS.intXPos;
                                    LINE_SET_SEP.Top = SSS.intYPos;
                                    LINE_SET_SEP.Width = SSS.intWidth;
                                    LINE_SET_SEP.Height = SSS.intHeight;
                                    // Position_Value_Change_Line gets the rebuilt control, not
                                    // _ShLine. The rebuilt line is not added to objSetS; only the
                                    // snapshot of the removed one was.
                                    Position_Value_Change_Line(LINE_SET_SEP);
                                }
                            }
                            // 뒷면
                            else if (SSS.space_state == 2)
                            {
                                // Back-side Change: the same snapshot-only step, searching
                                // DicLine_Back.
                                if (SSS.obj_state == "Change")
                                {
                                    // Back lines live in DicLine_Back, searched by Key in the same
                                    // way.
                                    foreach (Shape_Line B in DicLine_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Style value read from the live back line.
                                            temp = Line_Style_Change(B);
                                            // Copy of the back line's current state.
                                            Shape_Line LINE_SET_CHANGE = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);

                                            LINE_SET_CHANGE.separate = SSS.separate;
                                            LINE_SET_CHANGE.Key = SSS.Key;
                                            // space_state 2 marks the snapshot as a back record.
                                            LINE_SET_CHANGE.space_state = 2;
                                            LINE_SET_CHANGE.obj_state = "Change";
                                            objSetS.Add(LINE_SET_CHANGE);

                                            // First match ends the scan.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Back-side Del: the same order of steps, but against
                                    // DicLine_Back and picCanvas2.
                                    foreach (Shape_Line B in DicLine_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot made while B is still present.
                                            Shape_Line LINE_SET_DEL = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_DEL.separate = SSS.separate;
                                            LINE_SET_DEL.Key = SSS.Key;
                                            LINE_SET_DEL.space_state = 2;
                                            LINE_SET_DEL.obj_state = "Del";
                                            objSetS.Add(LINE_SET_DEL);
                                            // setVisible_Line with the old _ShLine, then the field
                                            // is cleared so the tail block skips this line.
                                            setVisible_Line(_ShLine);
                                            _ShLine = null;
                                            // Removes from DicLine_Back by the record's Key.
                                            DicLine_Back.Remove(LINE_SET_DEL.Key);
                                            // Detaches B from picCanvas2, the back canvas.
                                            picCanvas2.Controls.Remove(B);
                                            // Ends the scan right after the collection changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Back-side Left_1.
                                    foreach (Shape_Line B in DicLine_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot with the pre-shift Left.
                                            Shape_Line LINE_SET_LEFT = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_LEFT.separate = SSS.separate;
                                            LINE_SET_LEFT.Key = SSS.Key;
                                            LINE_SET_LEFT.space_state = 2;
                                            LINE_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(LINE_SET_LEFT);
                                            // Left 7 becomes 6 on the back canvas.
                                            _ShLine.Left = _ShLine.Left - 1;
                                            // Immediate repaint.
                                            _ShLine.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Back-side Right_1.
                                    foreach (Shape_Line B in DicLine_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the shift.
                                            Shape_Line LINE_SET_RIGHT = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_RIGHT.separate = SSS.separate;
                                            LINE_SET_RIGHT.Key = SSS.Key;
                                            LINE_SET_RIGHT.space_state = 2;
                                            LINE_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(LINE_SET_RIGHT);
                                            // Left 7 becomes 8.
                                            _ShLine.Left = _ShLine.Left + 1;
                                            _ShLine.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Back-side Up_1.
                                    foreach (Shape_Line B in DicLine_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot keeps the old Top.
                                            Shape_Line LINE_SET_UP = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_UP.separate = SSS.separate;
                                            LINE_SET_UP.Key = SSS.Key;
                                            LINE_SET_UP.space_state = 2;
                                            LINE_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(LINE_SET_UP);
                                            // Top 10 becomes 9; no clamping is applied, so Top 0
                                            // would become -1.
                                            _ShLine.Top = _ShLine.Top - 1;
                                            _ShLine.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Back-side Down_1.
                                    foreach (Shape_Line B in DicLine_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the shift.
                                            Shape_Line LINE_SET_DOWN = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_DOWN.separate = SSS.separate;
                                            LINE_SET_DOWN.Key = SSS.Key;
                                            LINE_SET_DOWN.space_state = 2;
                                            LINE_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(LINE_SET_DOWN);
                                            // Top 10 becomes 11.
                                            _ShLine.Top = _ShLine.Top + 1;
                                            _ShLine.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Back-side scan for Move, Move_Key, Pic_Move, Align and
                                    // Pic_Separate; as on the front, only Pic_Separate breaks out.
                                    foreach (Shape_Line B in DicLine_Back.Values)
                                    {
                                        // Drag record on the back.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot with Left and Top before the drag.
                                            Shape_Line LINE_SET_MOVE = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_MOVE.separate = SSS.separate;
                                            LINE_SET_MOVE.Key = SSS.Key;
                                            LINE_SET_MOVE.space_state = 2;
                                            LINE_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(LINE_SET_MOVE);
                                            // Back-side drag: Move_Point (-8, 20) turns Left 50,
                                            // Top 30 into 42, 50.
                                            _ShLine.Left = _ShLine.Left + Move_Point.X;
                                            _ShLine.Top = _ShLine.Top + Move_Point.Y;
                                            _ShLine.Refresh();
                                            // Called with the moved back line.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Keyboard-style or Pic_Move record on the back,
                                            // applied the same way for both.
                                            temp = Line_Style_Change(B);
                                            Shape_Line LINE_SET_KEY = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            LINE_SET_KEY.separate = SSS.separate;
                                            LINE_SET_KEY.Key = SSS.Key;
                                            LINE_SET_KEY.space_state = 2;
                                            // The snapshot repeats the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                LINE_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                LINE_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(LINE_SET_KEY);

                                            // With Move_Key_St (0, 4) and Move_Key_Wh (-6, 6),
                                            // Left 20, Top 10, Width 80, Height 3 become 20, 14,
                                            // 74, 9.
                                            _ShLine.Left = _ShLine.Left + Move_Key_St.X;
                                            _ShLine.Top = _ShLine.Top + Move_Key_St.Y;
                                            _ShLine.Width = _ShLine.Width + Move_Key_Wh.X;
                                            _ShLine.Height = _ShLine.Height + Move_Key_Wh.Y;
                                            _ShLine.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Back-side Align.
                                            temp = Line_Style_Change(B);
                                            Shape_Line LINE_SET_ALIGN = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            // separate taken from B, as in the front Align.
                                            LINE_SET_ALIGN.separate = B.separate;
                                            LINE_SET_ALIGN.Key = SSS.Key;
                                            LINE_SET_ALIGN.space_state = 2;
                                            LINE_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(LINE_SET_ALIGN);
                                            // Absolute X: intXPos 15 sets Left to 15.
                                            _ShLine.Left = SSS.intXPos;
                                            _ShLine.Refresh();
                                            // Called after the aligned line repaints.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Pic_Separate")
                                        {
                                            // Back-side Pic_Separate, first half: remove the
                                            // existing line.
                                            temp = Line_Style_Change(B);
                                            Shape_Line LINE_SET_SEPARATE = new Shape_Line(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, temp, B.setLineSize, B._Copystate);
                                            // Key and separate both from B.
                                            LINE_SET_SEPARATE.separate = B.separate;
                                            LINE_SET_SEPARATE.Key = B.Key;
                                            LINE_SET_SEPARATE.space_state = 2;
                                            LINE_SET_SEPARATE.obj_state = "Pic_Separate";
                                            objSetS.Add(LINE_SET_SEPARATE);
                                            // Old _ShLine to setVisible_Line, then cleared.
                                            setVisible_Line(_ShLine);
                                            _ShLine = null;
                                            // Removal from DicLine_Back frees the Key for the
                                            // rebuild below.
                                            DicLine_Back.Remove(B.Key);
                                            picCanvas2.Controls.Remove(B);
                                            // Leaves before the enumerator advances.
                                            break;
                                        }
                                    }
                                }
                                // Back-side New: built from the record and put on picCanvas2.
                                if (SSS.obj_state == "New")
                                {
                                    // Style value from the record.
                                    temp = Line_Style_Change(SSS);
                                    Shape_Line LINE_SET_NEW = new Shape_Line(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.setLineColor, temp, SSS.setLineSize, SSS._Copystate);
                                    LINE_SET_NEW.separate = SSS.separate;
                                    LINE_SET_NEW.Key = SSS.Key;
                                    // Marked as a back record.
                                    LINE_SET_NEW.space_state = 2;
                                    LINE_SET_NEW.obj_state = "New";
                                    LINE_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                    // The live control itself is added to objSetS.
                                    objSetS.Add(LINE_SET_NEW);
                                    // Add throws on a duplicate Key in DicLine_Back, sending
                                    // control to the catch.
                                    DicLine_Back.Add(LINE_SET_NEW.Key, LINE_SET_NEW);
                                    // Child of picCanvas2.
                                    this.picCanvas2.Controls.Add(LINE_SET_NEW);
                                    // Wires the new line's own paint and mouse handlers.
                                    LINE_SET_NEW.Paint += new PaintEventHandler(LINE_SET_NEW.Shape_Line_Paint);
                                    LINE_SET_NEW.MouseDown += new MouseEventHandler(LINE_SET_NEW.Shape_Line_MouseDown);
                                    LINE_SET_NEW.MouseMove += new MouseEventHandler(LINE_SET_NEW.Shape_Line_MouseMove);
                                    LINE_SET_NEW.MouseLeave += new EventHandler(LINE_SET_NEW.Shape_Line_MouseLeave);
                                    LINE_SET_NEW.MouseUp += new MouseEventHandler(LINE_SET_NEW.Shape_Line_MouseUp);
                                    // CpSet 2 and Pic2_Draw_State 1 are set for the back side.
                                    CpSet = 2;
                                    Pic2_Draw_State = 1;

                                    // Top of the z-order.
                                    LINE_SET_NEW.BringToFront();
                                    // Placement from the record's intXPos, intYPos, intWidth and
                                    // intHeight.
                                    LINE_SET_NEW.Left = SSS.intXPos;
                                    LINE_SET_NEW.Top = SSS.intYPos;
                                    LINE_SET_NEW.Width = SSS.intWidth;
                                    LINE_SET_NEW.Height = SSS.intHeight;
                                    LINE_SET_NEW.Refresh();
                                }
                                else if (SSS.obj_state == "Pic_Separate")
                                {
                                    // Back-side Pic_Separate, second half: a new line built from
                                    // the record under the same Key.
                                    temp = Line_Style_Change(SSS);
                                    Shape_Line LINE_SET_SEP = new Shape_Line(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.setLineColor, temp, SSS.setLineSize, SSS._Copystate);
                                    // separate and Key come from the record.
                                    LINE_SET_SEP.separate = SSS.separate;
                                    LINE_SET_SEP.Key = SSS.Key;
                                    LINE_SET_SEP.space_state = 2;
                                    LINE_SET_SEP.BackColor = System.Drawing.Color.Transparent;
                                    // Throws into the catch if DicLine_Back still holds this Key.
                                    DicLine_Back.Add(LINE_SET_SEP.Key, LINE_SET_SEP);
                                    this.picCanvas2.Controls.Add(LINE_SET_SEP);
                                    LINE_SET_SEP.Paint += new PaintEventHandler(LINE_SET_SEP.Shape_Line_Paint);
                                    LINE_SET_SEP.MouseDown += new MouseEventHandler(LINE_SET_SEP.Shape_Line_MouseDown);
                                    LINE_SET_SEP.MouseMove += new MouseEventHandler(LINE_SET_SEP.Shape_Line_MouseMove);
                                    LINE_SET_SEP.MouseLeave += new EventHandler(LINE_SET_SEP.Shape_Line_MouseLeave);
                                    LINE_SET_SEP.MouseUp += new MouseEventHandler(LINE_SET_SEP.Shape_Line_MouseUp);
                                    // Back-side values, as for New.
                                    CpSet = 2;
                                    Pic2_Draw_State = 1;

                                    // Brought to front and repainted before it is placed.
                                    LINE_SET_SEP.BringToFront();
                                    LINE_SET_SEP.Refresh();
                                    LINE_SET_SEP.Left = SSS.intXPos;
                                    LINE_SET_SEP.Top = SSS.intYPos;
                                    LINE_SET_SEP.Width = SSS.intWidth;
                                    LINE_SET_SEP.Height = SSS.intHeight;
                                    // Called with the rebuilt back line, which is not added to
                                    // objSetS.
                                    Position_Value_Change_Line(LINE_SET_SEP);

                                }
                            }
                            // Enabled once per line record, even when nothing matched, and before
                            // undo_in has run.
                            btnUndo.Enabled = true;

                            // Skipped after Del or Pic_Separate, both of which null _ShLine, and
                            // whenever _ShLine was already null.
                            if (_ShLine != null)
                            {
                                // Whatever the branch, the panel's current line color, style and
                                // size are written onto _ShLine; for a Change record this is the
                                // step that changes the line.
                                _ShLine.setLineColor = txtCardLineColor.BackColor;
                                // SelectedIndex is cast straight to DashStyle: 0 Solid, 1 Dash, 2
                                // Dot, 3 DashDot, 4 DashDotDot, 5 Custom.
                                _ShLine.setLineStyle = (System.Drawing.Drawing2D.DashStyle)cmbCardLineStyle.SelectedIndex;
                                // Convert.ToInt32 turns the editor's value into the integer line
                                // size.
                                _ShLine.setLineSize = Convert.ToInt32(udCardLineSize.Value);
                                // Called last, after the three properties are set.
                                setVisible_Line(_ShLine);
                            }
                        }
                        #endregion

                        #region Rect
                        //Rect
                        else if (objSet[i].GetType().ToString().IndexOf("Shape_Rect") >= 0)
                        {
                            // Recorded rect; the live one is found by Key in DicRect or
                            // DicRect_Back. Rect snapshots carry no separate value, and there is
                            // no Pic_Separate branch.
                            Shape_Rect SSS = null;
                            SSS = (Shape_Rect)objSet[i];
                            // 앞면
                            if (SSS.space_state == 1)
                            {
                                // Same side switch as for lines: a front record with rdoBack
                                // checked turns on rdoDual first.
                                if (rdoBack.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Front: both values become 1.
                                CpSet = 1;
                                SpaceSet = 1;
                            }
                            else if (SSS.space_state == 2)// 뒷면
                            {
                                // A back record with rdoFront checked switches to rdoDual first.
                                if (rdoFront.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Back: both values become 2.
                                CpSet = 2;
                                SpaceSet = 2;
                            }
                            // ActiveObject_Rect runs first. The branches then edit _ShRect, and a
                            // null _ShRect throws into the catch.
                            ActiveObject_Rect(SSS);
                            // Front rects: DicRect and picCanvas1.
                            if (SSS.space_state == 1)
                            {
                                // Change: snapshot only; the rect tail block applies the panel
                                // values.
                                if (SSS.obj_state == "Change")
                                {
                                    // Linear search by Key, ended by the break.
                                    foreach (Shape_Rect B in DicRect.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Line_Style_Change accepts the rect too; its result
                                            // goes between the fill color and the line size in the
                                            // Shape_Rect constructor.
                                            temp = Line_Style_Change(B);
                                            // Copy of the rect, including both line and fill
                                            // colors.
                                            Shape_Rect RECT_SET_CHANGE = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);

                                            // Key, space_state and the state name come from the
                                            // record; nothing else is overwritten.
                                            RECT_SET_CHANGE.Key = SSS.Key;
                                            RECT_SET_CHANGE.space_state = 1;
                                            RECT_SET_CHANGE.obj_state = "Change";
                                            // One snapshot per matched rect.
                                            objSetS.Add(RECT_SET_CHANGE);

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Del: snapshot, then remove from DicRect and picCanvas1.
                                    foreach (Shape_Rect B in DicRect.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before removal.
                                            Shape_Rect RECT_SET_DEL = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_DEL.Key = SSS.Key;
                                            RECT_SET_DEL.space_state = 1;
                                            RECT_SET_DEL.obj_state = "Del";
                                            objSetS.Add(RECT_SET_DEL);
                                            // setVisible_Rect receives _ShRect before it is
                                            // cleared.
                                            setVisible_Rect(_ShRect);
                                            // A null _ShRect makes the rect tail skip its property
                                            // copy.
                                            _ShRect = null;
                                            // Removal by the record's Key.
                                            DicRect.Remove(RECT_SET_DEL.Key);
                                            // Off the front canvas; the control is not disposed
                                            // here.
                                            picCanvas1.Controls.Remove(B);

                                            // Required right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Left_1 on a front rect.
                                    foreach (Shape_Rect B in DicRect.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot keeps the old Left.
                                            Shape_Rect RECT_SET_LEFT = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_LEFT.Key = SSS.Key;
                                            RECT_SET_LEFT.space_state = 1;
                                            RECT_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(RECT_SET_LEFT);
                                            // Left 64 becomes 63 on _ShRect.
                                            _ShRect.Left = _ShRect.Left - 1;
                                            _ShRect.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Right_1 on a front rect.
                                    foreach (Shape_Rect B in DicRect.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot keeps the old Left.
                                            Shape_Rect RECT_SET_RIGHT = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_RIGHT.Key = SSS.Key;
                                            RECT_SET_RIGHT.space_state = 1;
                                            RECT_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(RECT_SET_RIGHT);
                                            // Left 64 becomes 65.
                                            _ShRect.Left = _ShRect.Left + 1;
                                            _ShRect.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Up_1 on a front rect.
                                    foreach (Shape_Rect B in DicRect.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot keeps the old Top.
                                            Shape_Rect RECT_SET_UP = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_UP.Key = SSS.Key;
                                            RECT_SET_UP.space_state = 1;
                                            RECT_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(RECT_SET_UP);
                                            // Top 22 becomes 21.
                                            _ShRect.Top = _ShRect.Top - 1;
                                            _ShRect.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Down_1 on a front rect.
                                    foreach (Shape_Rect B in DicRect.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot keeps the old Top.
                                            Shape_Rect RECT_SET_DOWN = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_DOWN.Key = SSS.Key;
                                            RECT_SET_DOWN.space_state = 1;
                                            RECT_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(RECT_SET_DOWN);
                                            // Top 22 becomes 23.
                                            _ShRect.Top = _ShRect.Top + 1;
                                            _ShRect.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Scans all of DicRect without a break. Only Move, Move_Key,
                                    // Pic_Move and Align are handled; a Pic_Separate record on a
                                    // rect matches nothing, makes no snapshot and leaves the rect
                                    // as it is.
                                    foreach (Shape_Rect B in DicRect.Values)
                                    {
                                        // Drag record for a front rect.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the delta is added.
                                            Shape_Rect RECT_SET_MOVE = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_MOVE.Key = SSS.Key;
                                            RECT_SET_MOVE.space_state = 1;
                                            RECT_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(RECT_SET_MOVE);
                                            // Move_Point (3, 3) takes Left 10, Top 10 to 13, 13.
                                            _ShRect.Left = _ShRect.Left + Move_Point.X;
                                            _ShRect.Top = _ShRect.Top + Move_Point.Y;
                                            _ShRect.Refresh();
                                            // Called with the moved rect.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key and Pic_Move, applied alike.
                                            temp = Line_Style_Change(B);
                                            Shape_Rect RECT_SET_KEY = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_KEY.Key = SSS.Key;
                                            RECT_SET_KEY.space_state = 1;
                                            // The snapshot keeps whichever of the two names the
                                            // record had.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                RECT_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                RECT_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(RECT_SET_KEY);

                                            // Move_Key_St (-2, 0) and Move_Key_Wh (4, 4) turn Left
                                            // 30, Top 30, Width 50, Height 20 into 28, 30, 54, 24.
                                            _ShRect.Left = _ShRect.Left + Move_Key_St.X;
                                            _ShRect.Top = _ShRect.Top + Move_Key_St.Y;
                                            _ShRect.Width = _ShRect.Width + Move_Key_Wh.X;
                                            _ShRect.Height = _ShRect.Height + Move_Key_Wh.Y;
                                            _ShRect.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a front rect.
                                            temp = Line_Style_Change(B);
                                            Shape_Rect RECT_SET_ALIGN = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            // Key taken from B; B.Key equals SSS.Key here, so the
                                            // result is the same.
                                            RECT_SET_ALIGN.Key = B.Key;
                                            RECT_SET_ALIGN.space_state = 1;
                                            RECT_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(RECT_SET_ALIGN);
                                            // Left set to the recorded intXPos; Top is kept.
                                            _ShRect.Left = SSS.intXPos;
                                            _ShRect.Refresh();
                                            // Called after the aligned rect repaints.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                    }
                                }
                                // New rect: built from the record and placed on the front canvas.
                                // This test follows the whole state chain, and only New matches
                                // it.
                                if (SSS.obj_state == "New")
                                {
                                    // Style value from the record.
                                    temp = Line_Style_Change(SSS);
                                    // Line and fill colors, size and copy state come from the
                                    // record.
                                    Shape_Rect RECT_SET_NEW = new Shape_Rect(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.setLineColor, SSS.setFillColor, temp, SSS.setLineSize, SSS._Copystate);
                                    RECT_SET_NEW.Key = SSS.Key;
                                    RECT_SET_NEW.space_state = 1;
                                    RECT_SET_NEW.obj_state = "New";
                                    // Transparent background.
                                    RECT_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                    // The live control itself goes into objSetS.
                                    objSetS.Add(RECT_SET_NEW);
                                    // A duplicate Key in DicRect throws into the catch before the
                                    // canvas add.
                                    DicRect.Add(RECT_SET_NEW.Key, RECT_SET_NEW);
                                    // Child of picCanvas1.
                                    this.picCanvas1.Controls.Add(RECT_SET_NEW);
                                    // Wires the rect's own Shape_Rect_ paint and mouse handlers.
                                    RECT_SET_NEW.Paint += new PaintEventHandler(RECT_SET_NEW.Shape_Rect_Paint);
                                    RECT_SET_NEW.MouseDown += new MouseEventHandler(RECT_SET_NEW.Shape_Rect_MouseDown);
                                    RECT_SET_NEW.MouseMove += new MouseEventHandler(RECT_SET_NEW.Shape_Rect_MouseMove);
                                    RECT_SET_NEW.MouseLeave += new EventHandler(RECT_SET_NEW.Shape_Rect_MouseLeave);
                                    RECT_SET_NEW.MouseUp += new MouseEventHandler(RECT_SET_NEW.Shape_Rect_MouseUp);
                                    // Front-side values.
                                    CpSet = 1;
                                    Pic1_Draw_State = 1;

                                    // Top of the z-order.
                                    RECT_SET_NEW.BringToFront();
                                    // Placement and size from the record.
                                    RECT_SET_NEW.Left = SSS.intXPos;
                                    RECT_SET_NEW.Top = SSS.intYPos;
                                    RECT_SET_NEW.Width = SSS.intWidth;
                                    RECT_SET_NEW.Height = SSS.intHeight;
                                    RECT_SET_NEW.Refresh();

                                }
                            }
                            else if (SSS.space_state == 2)
                            {
                                // Back-side Change on a rect: snapshot only.
                                if (SSS.obj_state == "Change")
                                {
                                    // Searches DicRect_Back by Key.
                                    foreach (Shape_Rect B in DicRect_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Style value from the live back rect.
                                            temp = Line_Style_Change(B);
                                            // Copy of the back rect's current state.
                                            Shape_Rect RECT_SET_CHANGE = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);

                                            RECT_SET_CHANGE.Key = SSS.Key;
                                            // Marked as back.
                                            RECT_SET_CHANGE.space_state = 2;
                                            RECT_SET_CHANGE.obj_state = "Change";
                                            objSetS.Add(RECT_SET_CHANGE);

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Back-side Del on a rect.
                                    foreach (Shape_Rect B in DicRect_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before removal.
                                            Shape_Rect RECT_SET_DEL = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_DEL.Key = SSS.Key;
                                            RECT_SET_DEL.space_state = 2;
                                            RECT_SET_DEL.obj_state = "Del";
                                            objSetS.Add(RECT_SET_DEL);
                                            // Old _ShRect to setVisible_Rect, then cleared.
                                            setVisible_Rect(_ShRect);
                                            _ShRect = null;
                                            // Removal from DicRect_Back.
                                            DicRect_Back.Remove(RECT_SET_DEL.Key);
                                            // Off picCanvas2.
                                            picCanvas2.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Back-side Left_1.
                                    foreach (Shape_Rect B in DicRect_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the shift.
                                            Shape_Rect RECT_SET_LEFT = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_LEFT.Key = SSS.Key;
                                            RECT_SET_LEFT.space_state = 2;
                                            RECT_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(RECT_SET_LEFT);
                                            // Left 5 becomes 4.
                                            _ShRect.Left = _ShRect.Left - 1;
                                            _ShRect.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Back-side Right_1.
                                    foreach (Shape_Rect B in DicRect_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the shift.
                                            Shape_Rect RECT_SET_RIGHT = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_RIGHT.Key = SSS.Key;
                                            RECT_SET_RIGHT.space_state = 2;
                                            RECT_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(RECT_SET_RIGHT);
                                            // Left 5 becomes 6.
                                            _ShRect.Left = _ShRect.Left + 1;
                                            _ShRect.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Back-side Up_1.
                                    foreach (Shape_Rect B in DicRect_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the shift.
                                            Shape_Rect RECT_SET_UP = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_UP.Key = SSS.Key;
                                            RECT_SET_UP.space_state = 2;
                                            RECT_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(RECT_SET_UP);
                                            // Top 18 becomes 17.
                                            _ShRect.Top = _ShRect.Top - 1;
                                            _ShRect.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Back-side Down_1.
                                    foreach (Shape_Rect B in DicRect_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the shift.
                                            Shape_Rect RECT_SET_DOWN = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_DOWN.Key = SSS.Key;
                                            RECT_SET_DOWN.space_state = 2;
                                            RECT_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(RECT_SET_DOWN);
                                            // Top 18 becomes 19.
                                            _ShRect.Top = _ShRect.Top + 1;
                                            _ShRect.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Back-side scan for Move, Move_Key, Pic_Move and Align.
                                    foreach (Shape_Rect B in DicRect_Back.Values)
                                    {
                                        // Drag record on a back rect.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the drag.
                                            Shape_Rect RECT_SET_MOVE = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_MOVE.Key = SSS.Key;
                                            RECT_SET_MOVE.space_state = 2;
                                            RECT_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(RECT_SET_MOVE);
                                            // Move_Point (-5, 0) takes Left 40 to 35 and keeps
                                            // Top.
                                            _ShRect.Left = _ShRect.Left + Move_Point.X;
                                            _ShRect.Top = _ShRect.Top + Move_Point.Y;
                                            _ShRect.Refresh();
                                            // Called with the moved rect.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a back rect.
                                            temp = Line_Style_Change(B);
                                            Shape_Rect RECT_SET_KEY = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            RECT_SET_KEY.Key = SSS.Key;
                                            RECT_SET_KEY.space_state = 2;
                                            // The snapshot keeps the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                RECT_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                RECT_SET_KEY.obj_state = "Pic_Move";

                                            }
                                            objSetS.Add(RECT_SET_KEY);

                                            // Move_Key_St (1, 1) and Move_Key_Wh (0, -2) turn Left
                                            // 10, Top 10, Width 30, Height 30 into 11, 11, 30, 28.
                                            _ShRect.Left = _ShRect.Left + Move_Key_St.X;
                                            _ShRect.Top = _ShRect.Top + Move_Key_St.Y;
                                            _ShRect.Width = _ShRect.Width + Move_Key_Wh.X;
                                            _ShRect.Height = _ShRect.Height + Move_Key_Wh.Y;
                                            _ShRect.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a back rect.
                                            temp = Line_Style_Change(B);
                                            Shape_Rect RECT_SET_ALIGN = new Shape_Rect(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            // Key from B, equal to the record's.
                                            RECT_SET_ALIGN.Key = B.Key;
                                            RECT_SET_ALIGN.space_state = 2;
                                            RECT_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(RECT_SET_ALIGN);
                                            // Absolute X from intXPos.
                                            _ShRect.Left = SSS.intXPos;
                                            _ShRect.Refresh();
                                            // Called after the repaint.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                    }
                                }
                                // Back-side New rect.
                                if (SSS.obj_state == "New")
                                {
                                    // Style value from the record.
                                    temp = Line_Style_Change(SSS);
                                    // All construction values come from the record.
                                    Shape_Rect RECT_SET_NEW = new Shape_Rect(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.setLineColor, SSS.setFillColor, temp, SSS.setLineSize, SSS._Copystate);
                                    RECT_SET_NEW.Key = SSS.Key;
                                    RECT_SET_NEW.space_state = 2;
                                    RECT_SET_NEW.obj_state = "New";
                                    // Transparent background.
                                    RECT_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                    // The live control goes into objSetS.
                                    objSetS.Add(RECT_SET_NEW);
                                    // A duplicate Key in DicRect_Back throws into the catch.
                                    DicRect_Back.Add(RECT_SET_NEW.Key, RECT_SET_NEW);
                                    // Child of picCanvas2.
                                    this.picCanvas2.Controls.Add(RECT_SET_NEW);
                                    // Wires the rect's own paint and mouse handlers.
                                    RECT_SET_NEW.Paint += new PaintEventHandler(RECT_SET_NEW.Shape_Rect_Paint);
                                    RECT_SET_NEW.MouseDown += new MouseEventHandler(RECT_SET_NEW.Shape_Rect_MouseDown);
                                    RECT_SET_NEW.MouseMove += new MouseEventHandler(RECT_SET_NEW.Shape_Rect_MouseMove);
                                    RECT_SET_NEW.MouseLeave += new EventHandler(RECT_SET_NEW.Shape_Rect_MouseLeave);
                                    RECT_SET_NEW.MouseUp += new MouseEventHandler(RECT_SET_NEW.Shape_Rect_MouseUp);
                                    // Back-side values.
                                    CpSet = 2;
                                    Pic2_Draw_State = 1;

                                    // Top of the z-order.
                                    RECT_SET_NEW.BringToFront();
                                    // Placement and size from the record.
                                    RECT_SET_NEW.Left = SSS.intXPos;
                                    RECT_SET_NEW.Top = SSS.intYPos;
                                    RECT_SET_NEW.Width = SSS.intWidth;
                                    RECT_SET_NEW.Height = SSS.intHeight;
                                    RECT_SET_NEW.Refresh();
                                }

                            }
                            // Enabled for each rect record, matched or not.
                            btnUndo.Enabled = true;

                            // Skipped when a Del nulled _ShRect or when it was already null.
                            if (_ShRect != null)
                            {
                                // Style index cast to DashStyle, as for lines.
                                _ShRect.setLineStyle = (System.Drawing.Drawing2D.DashStyle)cmbCardLineStyle.SelectedIndex;
                                // Integer size from the editor value.
                                _ShRect.setLineSize = Convert.ToInt32(udCardLineSize.Value);
                                // Panel line color.
                                _ShRect.setLineColor = txtCardLineColor.BackColor;
                                // Unlike the line tail, the rect tail also copies txtCardFillColor
                                // into setFillColor.
                                _ShRect.setFillColor = txtCardFillColor.BackColor;
                                // Called after all four properties are set.
                                setVisible_Rect(_ShRect);
                            }
                        }
                        #endregion

                        #region Circle
                        // Circle
                        else if (objSet[i].GetType().ToString().IndexOf("Shape_Circle") >= 0)
                        {
                            // Recorded circle; the live one is found by Key in DicCircle or
                            // DicCircle_Back. Circle records also have no Pic_Separate branch.
                            Shape_Circle SSS = null;
                            SSS = (Shape_Circle)objSet[i];

                            // 앞면
                            if (SSS.space_state == 1)
                            {
                                // Front record while rdoBack is checked: rdoDual on, then
                                // WorkSpace_reset.
                                if (rdoBack.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Front: both values become 1.
                                CpSet = 1;
                                SpaceSet = 1;
                            }
                            else if (SSS.space_state == 2)              // 뒷면
                            {
                                // Back record while rdoFront is checked: rdoDual on, then
                                // WorkSpace_reset.
                                if (rdoFront.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Back: both values become 2.
                                CpSet = 2;
                                SpaceSet = 2;
                            }
                            // ActiveObject_Circle runs first; the branches edit _ShCircle, and a
                            // null _ShCircle throws into the catch.
                            ActiveObject_Circle(SSS);

                            // Front circles: DicCircle and picCanvas1.
                            if (SSS.space_state == 1)
                            {
                                // Change: snapshot only; the circle tail applies the panel values.
                                if (SSS.obj_state == "Change")
                                {
                                    // Linear search by Key.
                                    foreach (Shape_Circle B in DicCircle.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Line_Style_Change reads the live circle.
                                            temp = Line_Style_Change(B);
                                            // Copy with line and fill colors, style value, size
                                            // and copy state.
                                            Shape_Circle CIRCLE_SET_CHANGE = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);

                                            // Identity fields from the record.
                                            CIRCLE_SET_CHANGE.Key = SSS.Key;
                                            CIRCLE_SET_CHANGE.space_state = 1;
                                            CIRCLE_SET_CHANGE.obj_state = "Change";
                                            objSetS.Add(CIRCLE_SET_CHANGE);

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Del on a front circle.
                                    foreach (Shape_Circle B in DicCircle.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before removal.
                                            Shape_Circle CIRCLE_SET_DEL = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_DEL.Key = SSS.Key;
                                            CIRCLE_SET_DEL.space_state = 1;
                                            CIRCLE_SET_DEL.obj_state = "Del";
                                            objSetS.Add(CIRCLE_SET_DEL);
                                            // Old _ShCircle to setVisible_Circle.
                                            setVisible_Circle(_ShCircle);
                                            // Cleared, so the circle tail is skipped.
                                            _ShCircle = null;
                                            // Removal by Key.
                                            DicCircle.Remove(CIRCLE_SET_DEL.Key);
                                            // Off picCanvas1.
                                            picCanvas1.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Left_1 on a front circle.
                                    foreach (Shape_Circle B in DicCircle.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the shift.
                                            Shape_Circle CIRCLE_SET_LEFT = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_LEFT.Key = SSS.Key;
                                            CIRCLE_SET_LEFT.space_state = 1;
                                            CIRCLE_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(CIRCLE_SET_LEFT);
                                            // Left 33 becomes 32.
                                            _ShCircle.Left = _ShCircle.Left - 1;
                                            _ShCircle.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Right_1 on a front circle.
                                    foreach (Shape_Circle B in DicCircle.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_RIGHT = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_RIGHT.Key = SSS.Key;
                                            CIRCLE_SET_RIGHT.space_state = 1;
                                            CIRCLE_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(CIRCLE_SET_RIGHT);
                                            // Left 33 becomes 34.
                                            _ShCircle.Left = _ShCircle.Left + 1;
                                            _ShCircle.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Up_1 on a front circle.
                                    foreach (Shape_Circle B in DicCircle.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_UP = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_UP.Key = SSS.Key;
                                            CIRCLE_SET_UP.space_state = 1;
                                            CIRCLE_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(CIRCLE_SET_UP);
                                            // Top 9 becomes 8.
                                            _ShCircle.Top = _ShCircle.Top - 1;
                                            _ShCircle.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Down_1 on a front circle.
                                    foreach (Shape_Circle B in DicCircle.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_DOWN = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_DOWN.Key = SSS.Key;
                                            CIRCLE_SET_DOWN.space_state = 1;
                                            CIRCLE_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(CIRCLE_SET_DOWN);
                                            // Top 9 becomes 10.
                                            _ShCircle.Top = _ShCircle.Top + 1;
                                            _ShCircle.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Scan without a break for Move, Move_Key, Pic_Move and Align;
                                    // New is handled inside this same else after the loop.
                                    foreach (Shape_Circle B in DicCircle.Values)
                                    {
                                        // Drag record for a front circle.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            // Style value from the live circle.
                                            temp = Line_Style_Change(B);
                                            // Snapshot before the drag.
                                            Shape_Circle CIRCLE_SET_MOVE = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_MOVE.Key = SSS.Key;
                                            CIRCLE_SET_MOVE.space_state = 1;
                                            CIRCLE_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(CIRCLE_SET_MOVE);
                                            // Move_Point (0, 7) keeps Left and takes Top 40 to 47.
                                            _ShCircle.Left = _ShCircle.Left + Move_Point.X;
                                            _ShCircle.Top = _ShCircle.Top + Move_Point.Y;
                                            _ShCircle.Refresh();
                                            // Called with the moved circle.
                                            Position_Value_Change_Circle(_ShCircle);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a front circle.
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_KEY = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_KEY.Key = SSS.Key;
                                            CIRCLE_SET_KEY.space_state = 1;
                                            // Snapshot keeps the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                CIRCLE_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                CIRCLE_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(CIRCLE_SET_KEY);

                                            // Move_Key_St (2, 2) and Move_Key_Wh (6, 6) turn a 40
                                            // by 40 circle at (10, 10) into a 46 by 46 one at (12,
                                            // 12).
                                            _ShCircle.Left = _ShCircle.Left + Move_Key_St.X;
                                            _ShCircle.Top = _ShCircle.Top + Move_Key_St.Y;
                                            _ShCircle.Width = _ShCircle.Width + Move_Key_Wh.X;
                                            _ShCircle.Height = _ShCircle.Height + Move_Key_Wh.Y;
                                            _ShCircle.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Circle(_ShCircle);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a front circle.
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_ALIGN = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            // Key from B, equal to the record's.
                                            CIRCLE_SET_ALIGN.Key = B.Key;
                                            CIRCLE_SET_ALIGN.space_state = 1;
                                            CIRCLE_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(CIRCLE_SET_ALIGN);
                                            // Left becomes intXPos.
                                            _ShCircle.Left = SSS.intXPos;
                                            _ShCircle.Refresh();
                                            // Called after the repaint.
                                            Position_Value_Change_Circle(_ShCircle);
                                        }
                                    }
                                    // Here New sits inside the else, not after the state chain as
                                    // for lines and rects. New records always reach the else,
                                    // since none of the named states match them, so the effect is
                                    // the same.
                                    if (SSS.obj_state == "New")
                                    {
                                        // Style value from the record.
                                        temp = Line_Style_Change(SSS);
                                        // All construction values come from the record.
                                        Shape_Circle CIRCLE_SET_NEW = new Shape_Circle(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.setLineColor, SSS.setFillColor, temp, SSS.setLineSize, SSS._Copystate);
                                        CIRCLE_SET_NEW.Key = SSS.Key;
                                        CIRCLE_SET_NEW.space_state = 1;
                                        CIRCLE_SET_NEW.obj_state = "New";
                                        // Transparent background.
                                        CIRCLE_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                        // The live control goes into objSetS.
                                        objSetS.Add(CIRCLE_SET_NEW);
                                        // A duplicate Key in DicCircle throws into the catch.
                                        DicCircle.Add(CIRCLE_SET_NEW.Key, CIRCLE_SET_NEW);
                                        // Child of picCanvas1.
                                        this.picCanvas1.Controls.Add(CIRCLE_SET_NEW);
                                        // Wires the circle's own Shape_Circle_ handlers.
                                        CIRCLE_SET_NEW.Paint += new PaintEventHandler(CIRCLE_SET_NEW.Shape_Circle_Paint);
                                        CIRCLE_SET_NEW.MouseDown += new MouseEventHandler(CIRCLE_SET_NEW.Shape_Circle_MouseDown);
                                        CIRCLE_SET_NEW.MouseMove += new MouseEventHandler(CIRCLE_SET_NEW.Shape_Circle_MouseMove);
                                        CIRCLE_SET_NEW.MouseLeave += new EventHandler(CIRCLE_SET_NEW.Shape_Circle_MouseLeave);
                                        CIRCLE_SET_NEW.MouseUp += new MouseEventHandler(CIRCLE_SET_NEW.Shape_Circle_MouseUp);
                                        // Front-side values.
                                        CpSet = 1;
                                        Pic1_Draw_State = 1;

                                        // Top of the z-order.
                                        CIRCLE_SET_NEW.BringToFront();
                                        // Placement and size from the record.
                                        CIRCLE_SET_NEW.Left = SSS.intXPos;
                                        CIRCLE_SET_NEW.Top = SSS.intYPos;
                                        CIRCLE_SET_NEW.Width = SSS.intWidth;
                                        CIRCLE_SET_NEW.Height = SSS.intHeight;
                                        CIRCLE_SET_NEW.Refresh();

                                    }
                                }
                            }
                            else if (SSS.space_state == 2)
                            {
                                // Back-side Change on a circle: snapshot only.
                                if (SSS.obj_state == "Change")
                                {
                                    // Searches DicCircle_Back.
                                    foreach (Shape_Circle B in DicCircle_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Style value from the live back circle.
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_CHANGE = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);

                                            CIRCLE_SET_CHANGE.Key = SSS.Key;
                                            // Marked as back.
                                            CIRCLE_SET_CHANGE.space_state = 2;
                                            CIRCLE_SET_CHANGE.obj_state = "Change";
                                            objSetS.Add(CIRCLE_SET_CHANGE);

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Back-side Del on a circle.
                                    foreach (Shape_Circle B in DicCircle_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            // Snapshot before removal.
                                            Shape_Circle CIRCLE_SET_DEL = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_DEL.Key = SSS.Key;
                                            CIRCLE_SET_DEL.space_state = 2;
                                            CIRCLE_SET_DEL.obj_state = "Del";
                                            objSetS.Add(CIRCLE_SET_DEL);
                                            // Old _ShCircle to setVisible_Circle.
                                            setVisible_Circle(_ShCircle);
                                            // Cleared, so the tail skips it.
                                            _ShCircle = null;
                                            // Removal from DicCircle_Back.
                                            DicCircle_Back.Remove(CIRCLE_SET_DEL.Key);
                                            // Off picCanvas2.
                                            picCanvas2.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Back-side Left_1.
                                    foreach (Shape_Circle B in DicCircle_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_LEFT = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_LEFT.Key = SSS.Key;
                                            CIRCLE_SET_LEFT.space_state = 2;
                                            CIRCLE_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(CIRCLE_SET_LEFT);
                                            // Left 0 becomes -1; no clamping is applied.
                                            _ShCircle.Left = _ShCircle.Left - 1;
                                            _ShCircle.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Back-side Right_1.
                                    foreach (Shape_Circle B in DicCircle_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_RIGHT = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_RIGHT.Key = SSS.Key;
                                            CIRCLE_SET_RIGHT.space_state = 2;
                                            CIRCLE_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(CIRCLE_SET_RIGHT);
                                            // Left 0 becomes 1.
                                            _ShCircle.Left = _ShCircle.Left + 1;
                                            _ShCircle.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Back-side Up_1.
                                    foreach (Shape_Circle B in DicCircle_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_UP = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_UP.Key = SSS.Key;
                                            CIRCLE_SET_UP.space_state = 2;
                                            CIRCLE_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(CIRCLE_SET_UP);
                                            // Top 12 becomes 11.
                                            _ShCircle.Top = _ShCircle.Top - 1;
                                            _ShCircle.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Back-side Down_1.
                                    foreach (Shape_Circle B in DicCircle_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_DOWN = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_DOWN.Key = SSS.Key;
                                            CIRCLE_SET_DOWN.space_state = 2;
                                            CIRCLE_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(CIRCLE_SET_DOWN);
                                            // Top 12 becomes 13.
                                            _ShCircle.Top = _ShCircle.Top + 1;
                                            _ShCircle.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Back-side scan; New is handled inside this else after the
                                    // loop.
                                    foreach (Shape_Circle B in DicCircle_Back.Values)
                                    {
                                        // Drag record on a back circle.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_MOVE = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_MOVE.Key = SSS.Key;
                                            CIRCLE_SET_MOVE.space_state = 2;
                                            CIRCLE_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(CIRCLE_SET_MOVE);
                                            // Move_Point (4, -4) takes Left 60, Top 20 to 64, 16.
                                            _ShCircle.Left = _ShCircle.Left + Move_Point.X;
                                            _ShCircle.Top = _ShCircle.Top + Move_Point.Y;
                                            _ShCircle.Refresh();
                                            // Called with the moved circle.
                                            Position_Value_Change_Circle(_ShCircle);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a back circle.
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_KEY = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            CIRCLE_SET_KEY.Key = SSS.Key;
                                            CIRCLE_SET_KEY.space_state = 2;
                                            // Snapshot keeps the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                CIRCLE_SET_KEY.obj_state = "Move_Key";
                                            }else if (SSS.obj_state == "Pic_Move")
                                            {
                                                CIRCLE_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(CIRCLE_SET_KEY);

                                            // Move_Key_St (-1, 0) and Move_Key_Wh (2, 0) turn Left
                                            // 15, Width 20 into 14, 22; Top and Height stay.
                                            _ShCircle.Left = _ShCircle.Left + Move_Key_St.X;
                                            _ShCircle.Top = _ShCircle.Top + Move_Key_St.Y;
                                            _ShCircle.Width = _ShCircle.Width + Move_Key_Wh.X;
                                            _ShCircle.Height = _ShCircle.Height + Move_Key_Wh.Y;
                                            _ShCircle.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Circle(_ShCircle);

                                        } else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a back circle.
                                            temp = Line_Style_Change(B);
                                            Shape_Circle CIRCLE_SET_ALIGN = new Shape_Circle(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.setLineColor, B.setFillColor, temp, B.setLineSize, B._Copystate);
                                            // Key from B.
                                            CIRCLE_SET_ALIGN.Key = B.Key;
                                            CIRCLE_SET_ALIGN.space_state = 2;
                                            CIRCLE_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(CIRCLE_SET_ALIGN);
                                            // Left set to intXPos.
                                            _ShCircle.Left = SSS.intXPos;
                                            _ShCircle.Refresh();
                                            Position_Value_Change_Circle(_ShCircle);
                                        }
                                    }
                                    // Back-side New circle, nested in the else like the front one.
                                    if (SSS.obj_state == "New")
                                    {
                                        // Style value from the record.
                                        temp = Line_Style_Change(SSS);
                                        // All construction values come from the record.
                                        Shape_Circle CIRCLE_SET_NEW = new Shape_Circle(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.setLineColor, SSS.setFillColor, temp, SSS.setLineSize, SSS._Copystate);
                                        CIRCLE_SET_NEW.Key = SSS.Key;
                                        CIRCLE_SET_NEW.space_state = 2;
                                        CIRCLE_SET_NEW.obj_state = "New";
                                        // Transparent background.
                                        CIRCLE_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                        // The live control goes into objSetS.
                                        objSetS.Add(CIRCLE_SET_NEW);
                                        // A duplicate Key in DicCircle_Back throws into the catch.
                                        DicCircle_Back.Add(CIRCLE_SET_NEW.Key, CIRCLE_SET_NEW);
                                        // Child of picCanvas2.
                                        this.picCanvas2.Controls.Add(CIRCLE_SET_NEW);
                                        // Wires the circle's own handlers.
                                        CIRCLE_SET_NEW.Paint += new PaintEventHandler(CIRCLE_SET_NEW.Shape_Circle_Paint);
                                        CIRCLE_SET_NEW.MouseDown += new MouseEventHandler(CIRCLE_SET_NEW.Shape_Circle_MouseDown);
                                        CIRCLE_SET_NEW.MouseMove += new MouseEventHandler(CIRCLE_SET_NEW.Shape_Circle_MouseMove);
                                        CIRCLE_SET_NEW.MouseLeave += new EventHandler(CIRCLE_SET_NEW.Shape_Circle_MouseLeave);
                                        CIRCLE_SET_NEW.MouseUp += new MouseEventHandler(CIRCLE_SET_NEW.Shape_Circle_MouseUp);
                                        // Back-side values.
                                        CpSet = 2;
                                        Pic2_Draw_State = 1;

                                        // Top of the z-order.
                                        CIRCLE_SET_NEW.BringToFront();
                                        // Placement and size from the record.
                                        CIRCLE_SET_NEW.Left = SSS.intXPos;
                                        CIRCLE_SET_NEW.Top = SSS.intYPos;
                                        CIRCLE_SET_NEW.Width = SSS.intWidth;
                                        CIRCLE_SET_NEW.Height = SSS.intHeight;
                                        CIRCLE_SET_NEW.Refresh();
                                    }
                                }
                            }
                            // Enabled for each circle record, matched or not.
                            btnUndo.Enabled = true;


                            // Skipped after a Del, or when _ShCircle was null.
                            if (_ShCircle != null)
                            {
                                // Style index cast to DashStyle.
                                _ShCircle.setLineStyle = (System.Drawing.Drawing2D.DashStyle)cmbCardLineStyle.SelectedIndex;
                                // Integer size from the editor value.
                                _ShCircle.setLineSize = Convert.ToInt32(udCardLineSize.Value);
                                // Panel line color.
                                _ShCircle.setLineColor = txtCardLineColor.BackColor;
                                // Panel fill color, as for rects.
                                _ShCircle.setFillColor = txtCardFillColor.BackColor;
                                // Called after the properties are set.
                                setVisible_Circle(_ShCircle);
                            }
                        }
                        #endregion

                        #region Text
                        //Text 부터 시작 ////
                        else if (objSet[i].GetType().ToString().IndexOf("Shape_Text") >= 0)
                        {
                            Shape_Text SSS = null;
                            // Recorded text; the live one is found by Key in DicText or
                            // DicText_Back. Text copies take no Line_Style_Change value; they
                            // carry font name, size, colors, contents, the bold/italic/underline
                            // flags and content fields instead.
                            SSS = (Shape_Text)objSet[i];
                            // 앞면
                            if (SSS.space_state == 1)
                            {
                                // Front record while rdoBack is checked: rdoDual on, then
                                // WorkSpace_reset.
                                if (rdoBack.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Front: both values become 1.
                                CpSet = 1;
                                SpaceSet = 1;
                            }
                            else if (SSS.space_state == 2)              // 뒷면
                            {
                                // Back record while rdoFront is checked: rdoDual on, then
                                // WorkSpace_reset.
                                if (rdoFront.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Back: both values become 2.
                                CpSet = 2;
                                SpaceSet = 2;
                            }
                            // From here until the += lines after the tail block, the bold, italic
                            // and underline CheckedChanged handlers are detached. This way,
                            // setting chkFontB/I/U.Checked while restoring the text does not run
                            // them. Removing a newly built EventHandler works because delegates
                            // compare equal by target and method. Every path from here must reach
                            // those += lines or the outer catch, which adds the handlers back.
                            ActiveObject_Text(SSS);
                            // 폰트 체크박스 관련 메소드 OFF
                            chkFontB.CheckedChanged -= new EventHandler(chkFontB_CheckedChanged);
                            // Italic handler detached.
                            chkFontI.CheckedChanged -= new EventHandler(chkFontI_CheckedChanged);
                            // Underline handler detached.
                            chkFontU.CheckedChanged -= new EventHandler(chkFontU_CheckedChanged);
                            // Front texts: DicText and picCanvas1.
                            if (SSS.space_state == 1)
                            {
                                // Change: snapshot only here. Unlike the line, rect and barcode
                                // tails, the text tail takes its values from the record, so it is
                                // the record's font, size and colors that land on _ShText.
                                if (SSS.obj_state == "Change")
                                {
                                    // Linear search by Key.
                                    foreach (Shape_Text B in DicText.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // The constructor gets B._b, B._i and B._u, but the
                                            // three chains below overwrite those flags from
                                            // B.fontst.
                                            Shape_Text TEXT_SET_CHANGE = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // First chain: _b becomes true when fontst is exactly
                                            // Bold, Bold|Italic, Bold|Underline or
                                            // Bold|Italic|Underline. Any other value clears all
                                            // three flags, and the next two chains then decide _i
                                            // and _u again.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_CHANGE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_CHANGE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._b = true;
                                            }else
                                            {
                                                // These clears are later overwritten by the italic
                                                // and underline chains, so each flag's final value
                                                // comes from its own chain.
                                                TEXT_SET_CHANGE._b = false;
                                                TEXT_SET_CHANGE._i = false;
                                                TEXT_SET_CHANGE._u = false;
                                            }

                                            // Second chain: _i becomes true for Italic,
                                            // Bold|Italic, Italic|Underline or
                                            // Bold|Italic|Underline; otherwise _i and _u are
                                            // cleared.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_CHANGE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_CHANGE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._i = true;
                                            }else
                                            {
                                                // Clearing _u here is undone by the third chain
                                                // whenever Underline is present.
                                                TEXT_SET_CHANGE._i = false;
                                                TEXT_SET_CHANGE._u = false;
                                            }

                                            // Third chain: _u becomes true for any of the four
                                            // exact combinations that hold Underline; otherwise
                                            // false. Example: fontst Bold|Italic gives _b true, _i
                                            // true, _u false.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._u = true;
                                            }else
                                            {
                                                // Final say on the underline flag.
                                                TEXT_SET_CHANGE._u = false;
                                            }

                                            // Key, side and state name from the record.
                                            TEXT_SET_CHANGE.Key = SSS.Key;
                                            TEXT_SET_CHANGE.space_state = 1;
                                            TEXT_SET_CHANGE.obj_state = "Change";
                                            // One snapshot per matched text.
                                            objSetS.Add(TEXT_SET_CHANGE);

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Del on a front text.
                                    foreach (Shape_Text B in DicText.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Copy of the live text before removal.
                                            Shape_Text TEXT_SET_DEL = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Regular, value 0: no chain matches, so all
                                            // three flags end false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_DEL._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DEL._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._b = true;
                                            }else
                                            {
                                                // Reached whenever Bold is absent or the style
                                                // carries an unlisted bit.
                                                TEXT_SET_DEL._b = false;
                                                TEXT_SET_DEL._i = false;
                                                TEXT_SET_DEL._u = false;
                                            }

                                            // Italic flag from fontst.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DEL._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DEL._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._i = true;
                                            }else
                                            {
                                                TEXT_SET_DEL._i = false;
                                                TEXT_SET_DEL._u = false;
                                            }

                                            // Underline flag from fontst.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._u = true;
                                            }
                                            else
                                            {
                                                // Underline absent or unlisted combination.
                                                TEXT_SET_DEL._u = false;
                                            }


                                            // Identity fields from the record.
                                            TEXT_SET_DEL.Key = SSS.Key;
                                            TEXT_SET_DEL.space_state = 1;
                                            TEXT_SET_DEL.obj_state = "Del";
                                            objSetS.Add(TEXT_SET_DEL);
                                            // setVisible_Text receives _ShText before it is
                                            // cleared.
                                            setVisible_Text(_ShText);
                                            // A null _ShText makes the text tail skip the font and
                                            // checkbox restore.
                                            _ShText = null;
                                            // Removal from DicText by Key.
                                            DicText.Remove(TEXT_SET_DEL.Key);
                                            // Off picCanvas1.
                                            picCanvas1.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Left_1 on a front text.
                                    foreach (Shape_Text B in DicText.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift; flags follow from fontst
                                            // below.
                                            Shape_Text TEXT_SET_LEFT = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Italic alone: chain one falls to its else,
                                            // chain two sets _i, chain three clears _u, giving
                                            // false, true, false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_LEFT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_LEFT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._b = true;
                                            }else
                                            {
                                                // Bold absent: all three cleared for now.
                                                TEXT_SET_LEFT._b = false;
                                                TEXT_SET_LEFT._i = false;
                                                TEXT_SET_LEFT._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_LEFT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_LEFT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._i = true;
                                            }else
                                            {
                                                TEXT_SET_LEFT._i = false;
                                                TEXT_SET_LEFT._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._u = true;
                                            }else
                                            {
                                                TEXT_SET_LEFT._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_LEFT.Key = SSS.Key;
                                            TEXT_SET_LEFT.space_state = 1;
                                            TEXT_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(TEXT_SET_LEFT);

                                            // Left 80 becomes 79 on _ShText.
                                            _ShText.Left = _ShText.Left - 1;
                                            _ShText.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Right_1 on a front text.
                                    foreach (Shape_Text B in DicText.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Text TEXT_SET_RIGHT = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Underline alone: chains one and two fall
                                            // to their else, chain three sets _u, giving false,
                                            // false, true.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_RIGHT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_RIGHT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._b = true;
                                            }else
                                            {
                                                // Bold absent.
                                                TEXT_SET_RIGHT._b = false;
                                                TEXT_SET_RIGHT._i = false;
                                                TEXT_SET_RIGHT._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_RIGHT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_RIGHT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._i = true;
                                            }else
                                            {
                                                TEXT_SET_RIGHT._i = false;
                                                TEXT_SET_RIGHT._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._u = true;
                                            }else
                                            {
                                                TEXT_SET_RIGHT._u = false;
                                            }


                                            // Identity fields from the record.
                                            TEXT_SET_RIGHT.Key = SSS.Key;
                                            TEXT_SET_RIGHT.space_state = 1;
                                            TEXT_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(TEXT_SET_RIGHT);
                                            // Left 80 becomes 81.
                                            _ShText.Left = _ShText.Left + 1;
                                            _ShText.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Up_1 on a front text.
                                    foreach (Shape_Text B in DicText.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Text TEXT_SET_UP = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold|Underline: _b true, then chain two's
                                            // else clears _i and _u, then chain three sets _u
                                            // again, giving true, false, true.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_UP._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_UP._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._b = true;
                                            }else
                                            {
                                                TEXT_SET_UP._b = false;
                                                TEXT_SET_UP._i = false;
                                                TEXT_SET_UP._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_UP._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_UP._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._i = true;
                                            }else
                                            {
                                                TEXT_SET_UP._i = false;
                                                TEXT_SET_UP._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._u = true;
                                            }else
                                            {
                                                TEXT_SET_UP._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_UP.Key = SSS.Key;
                                            TEXT_SET_UP.space_state = 1;
                                            TEXT_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(TEXT_SET_UP);
                                            // Top 14 becomes 13.
                                            _ShText.Top = _ShText.Top - 1;
                                            _ShText.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Down_1 on a front text.
                                    foreach (Shape_Text B in DicText.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Text TEXT_SET_DOWN = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Italic|Underline: false from chain one's
                                            // else, then _i true, then _u true.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_DOWN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DOWN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._b = true;
                                            }else
                                            {
                                                TEXT_SET_DOWN._b = false;
                                                TEXT_SET_DOWN._i = false;
                                                TEXT_SET_DOWN._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DOWN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DOWN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._i = true;
                                            }else
                                            {
                                                TEXT_SET_DOWN._i = false;
                                                TEXT_SET_DOWN._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._u = true;
                                            }else
                                            {
                                                TEXT_SET_DOWN._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_DOWN.Key = SSS.Key;
                                            TEXT_SET_DOWN.space_state = 1;
                                            TEXT_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(TEXT_SET_DOWN);
                                            // Top 14 becomes 15.
                                            _ShText.Top = _ShText.Top + 1;
                                            _ShText.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Scan without a break for Move, Move_Key, Pic_Move and Align;
                                    // New is handled inside this else after the loop.
                                    foreach (Shape_Text B in DicText.Values)
                                    {
                                        // Drag record for a front text.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            // Snapshot before the drag.
                                            Shape_Text TEXT_SET_MOVE = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold|Italic|Underline: each chain's fourth
                                            // test matches, so all three flags end true.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_MOVE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_MOVE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._b = true;
                                            }else
                                            {
                                                TEXT_SET_MOVE._b = false;
                                                TEXT_SET_MOVE._i = false;
                                                TEXT_SET_MOVE._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_MOVE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_MOVE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._i = true;
                                            }else
                                            {
                                                TEXT_SET_MOVE._i = false;
                                                TEXT_SET_MOVE._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._u = true;
                                            }else
                                            {
                                                TEXT_SET_MOVE._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_MOVE.Key = SSS.Key;
                                            TEXT_SET_MOVE.space_state = 1;
                                            TEXT_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(TEXT_SET_MOVE);
                                            // Move_Point (-10, 5) takes Left 50, Top 50 to 40, 55.
                                            _ShText.Left = _ShText.Left + Move_Point.X;
                                            _ShText.Top = _ShText.Top + Move_Point.Y;
                                            _ShText.Refresh();
                                            // Called with the moved text.
                                            Position_Value_Change_Text(_ShText);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a front text.
                                            Shape_Text TEXT_SET_KEY = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold alone: _b true, then chain two's else
                                            // clears _i and _u, and chain three's else keeps _u
                                            // false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_KEY._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_KEY._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._b = true;
                                            }else
                                            {
                                                TEXT_SET_KEY._b = false;
                                                TEXT_SET_KEY._i = false;
                                                TEXT_SET_KEY._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_KEY._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_KEY._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._i = true;
                                            }else
                                            {
                                                TEXT_SET_KEY._i = false;
                                                TEXT_SET_KEY._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._u = true;
                                            }else
                                            {
                                                TEXT_SET_KEY._u = false;
                                            }

                                            // Key and side from the record.
                                            TEXT_SET_KEY.Key = SSS.Key;
                                            TEXT_SET_KEY.space_state = 1;
                                            // Snapshot keeps the record's own state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                TEXT_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                TEXT_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(TEXT_SET_KEY);

                                            // Move_Key_St (3, 3) and Move_Key_Wh (-3, 0) keep the
                                            // right edge fixed: Left 20 and Width 60 become 23 and
                                            // 57.
                                            _ShText.Left = _ShText.Left + Move_Key_St.X;
                                            _ShText.Top = _ShText.Top + Move_Key_St.Y;
                                            _ShText.Width = _ShText.Width + Move_Key_Wh.X;
                                            _ShText.Height = _ShText.Height + Move_Key_Wh.Y;
                                            _ShText.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Text(_ShText);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a front text.
                                            Shape_Text TEXT_SET_ALIGN = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold|Italic|Strikeout: the extra bit
                                            // matches no listed combination, so every chain falls
                                            // to its else and all three flags end false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_ALIGN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_ALIGN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._b = true;
                                            }else
                                            {
                                                TEXT_SET_ALIGN._b = false;
                                                TEXT_SET_ALIGN._i = false;
                                                TEXT_SET_ALIGN._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_ALIGN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_ALIGN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._i = true;
                                            }else
                                            {
                                                TEXT_SET_ALIGN._i = false;
                                                TEXT_SET_ALIGN._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._u = true;
                                            }else
                                            {
                                                TEXT_SET_ALIGN._u = false;
                                            }


                                            // Key from B, equal to the record's.
                                            TEXT_SET_ALIGN.Key = B.Key;
                                            TEXT_SET_ALIGN.space_state = 1;
                                            TEXT_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(TEXT_SET_ALIGN);
                                            // Left becomes intXPos.
                                            _ShText.Left = SSS.intXPos;
                                            _ShText.Refresh();
                                            // Called after the repaint.
                                            Position_Value_Change_Text(_ShText);
                                        }
                                    }
                                    // New front text, nested in the else like circles; New records
                                    // always get here.
                                    if (SSS.obj_state == "New")
                                    {
                                        // Built entirely from the record's fields.
                                        Shape_Text TEXT_SET_NEW = new Shape_Text(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.textName, SSS.textSize, SSS.setTextColor, SSS.textContents, SSS.setTextBackColor, SSS._b, SSS._i, SSS._u, SSS._Copystate, SSS._txtContentType, SSS._ContentValue, SSS._columnm);

                                        // Flags come from SSS.fontst by the same three chains.
                                        // Bold|Italic gives true, true, false.
                                        if (SSS.fontst == (System.Drawing.FontStyle.Bold))
                                        {
                                            TEXT_SET_NEW._b = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                        {
                                            TEXT_SET_NEW._b = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                        {
                                            TEXT_SET_NEW._b = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                        {
                                            TEXT_SET_NEW._b = true;
                                        }else
                                        {
                                            TEXT_SET_NEW._b = false;
                                            TEXT_SET_NEW._i = false;
                                            TEXT_SET_NEW._u = false;
                                        }

                                        // Italic check on the record.
                                        if (SSS.fontst == (System.Drawing.FontStyle.Italic))
                                        {
                                            TEXT_SET_NEW._i = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                        {
                                            TEXT_SET_NEW._i = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                        {
                                            TEXT_SET_NEW._i = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                        {
                                            TEXT_SET_NEW._i = true;
                                        }else
                                        {
                                            TEXT_SET_NEW._i = false;
                                            TEXT_SET_NEW._u = false;
                                        }

                                        // Underline check on the record.
                                        if (SSS.fontst == (System.Drawing.FontStyle.Underline))
                                        {
                                            TEXT_SET_NEW._u = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                        {
                                            TEXT_SET_NEW._u = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                        {
                                            TEXT_SET_NEW._u = true;
                                        }
                                        else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                        {
                                            TEXT_SET_NEW._u = true;
                                        }else
                                        {
                                            TEXT_SET_NEW._u = false;
                                        }

                                        // Identity fields from the record.
                                        TEXT_SET_NEW.Key = SSS.Key;
                                        TEXT_SET_NEW.space_state = 1;
                                        TEXT_SET_NEW.obj_state = "New";
                                        // Transparent background.
                                        TEXT_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                        // The live control goes into objSetS.
                                        objSetS.Add(TEXT_SET_NEW);
                                        // A duplicate Key in DicText throws into the catch, where
                                        // the font handlers are restored.
                                        DicText.Add(TEXT_SET_NEW.Key, TEXT_SET_NEW);
                                        // Child of picCanvas1.
                                        this.picCanvas1.Controls.Add(TEXT_SET_NEW);
                                        // Wires the text's own Shape_Text_ handlers.
                                        TEXT_SET_NEW.Paint += new PaintEventHandler(TEXT_SET_NEW.Shape_Text_Paint);
                                        TEXT_SET_NEW.MouseDown += new MouseEventHandler(TEXT_SET_NEW.Shape_Text_MouseDown);
                                        TEXT_SET_NEW.MouseMove += new MouseEventHandler(TEXT_SET_NEW.Shape_Text_MouseMove);
                                        TEXT_SET_NEW.MouseLeave += new EventHandler(TEXT_SET_NEW.Shape_Text_MouseLeave);
                                        TEXT_SET_NEW.MouseUp += new MouseEventHandler(TEXT_SET_NEW.Shape_Text_MouseUp);
                                        // Front-side values.
                                        CpSet = 1;
                                        Pic1_Draw_State = 1;

                                        // Top of the z-order.
                                        TEXT_SET_NEW.BringToFront();
                                        // Placement and size from the record.
                                        TEXT_SET_NEW.Left = SSS.intXPos;
                                        TEXT_SET_NEW.Top = SSS.intYPos;
                                        TEXT_SET_NEW.Width = SSS.intWidth;
                                        TEXT_SET_NEW.Height = SSS.intHeight;
                                        TEXT_SET_NEW.Refresh();

                                    }
                                }
                            }
                            else if (SSS.space_state == 2)
                            {
                                // Back-side Change on a text: snapshot only, with the tail
                                // restoring the record's styling.
                                if (SSS.obj_state == "Change")
                                {
                                    // Searches DicText_Back.
                                    foreach (Shape_Text B in DicText_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Copy of the live back text.
                                            Shape_Text TEXT_SET_CHANGE = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Italic|Underline|Strikeout: no listed
                                            // combination matches, so all three flags end false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_CHANGE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_CHANGE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._b = true;
                                            }else
                                            {
                                                // Bold absent or unlisted.
                                                TEXT_SET_CHANGE._b = false;
                                                TEXT_SET_CHANGE._i = false;
                                                TEXT_SET_CHANGE._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_CHANGE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_CHANGE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._i = true;
                                            }else
                                            {
                                                TEXT_SET_CHANGE._i = false;
                                                TEXT_SET_CHANGE._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_CHANGE._u = true;
                                            }else
                                            {
                                                TEXT_SET_CHANGE._u = false;
                                            }

                                            // Marked as back.
                                            TEXT_SET_CHANGE.Key = SSS.Key;
                                            TEXT_SET_CHANGE.space_state = 2;
                                            TEXT_SET_CHANGE.obj_state = "Change";
                                            objSetS.Add(TEXT_SET_CHANGE);

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Back-side Del on a text.
                                    foreach (Shape_Text B in DicText_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before removal.
                                            Shape_Text TEXT_SET_DEL = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold|Italic: true, true, and then false
                                            // from chain three's else.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_DEL._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DEL._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._b = true;
                                            }else
                                            {
                                                // Bold absent.
                                                TEXT_SET_DEL._b = false;
                                                TEXT_SET_DEL._i = false;
                                                TEXT_SET_DEL._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DEL._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DEL._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._i = true;
                                            }else
                                            {
                                                TEXT_SET_DEL._i = false;
                                                TEXT_SET_DEL._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DEL._u = true;
                                            }else
                                            {
                                                TEXT_SET_DEL._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_DEL.Key = SSS.Key;
                                            TEXT_SET_DEL.space_state = 2;
                                            TEXT_SET_DEL.obj_state = "Del";
                                            objSetS.Add(TEXT_SET_DEL);
                                            // Old _ShText to setVisible_Text.
                                            setVisible_Text(_ShText);
                                            // Cleared, so the tail skips the restore.
                                            _ShText = null;
                                            // Removal from DicText_Back.
                                            DicText_Back.Remove(TEXT_SET_DEL.Key);
                                            // Off picCanvas2.
                                            picCanvas2.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Back-side Left_1 on a text.
                                    foreach (Shape_Text B in DicText_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Text TEXT_SET_LEFT = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Underline alone: false, false, true.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_LEFT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_LEFT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._b = true;
                                            }else
                                            {
                                                TEXT_SET_LEFT._b = false;
                                                TEXT_SET_LEFT._i = false;
                                                TEXT_SET_LEFT._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_LEFT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_LEFT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._i = true;
                                            }else
                                            {
                                                TEXT_SET_LEFT._i = false;
                                                TEXT_SET_LEFT._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_LEFT._u = true;
                                            }else
                                            {
                                                TEXT_SET_LEFT._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_LEFT.Key = SSS.Key;
                                            TEXT_SET_LEFT.space_state = 2;
                                            TEXT_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(TEXT_SET_LEFT);
                                            // Left 3 becomes 2.
                                            _ShText.Left = _ShText.Left - 1;
                                            _ShText.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Back-side Right_1 on a text.
                                    foreach (Shape_Text B in DicText_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Text TEXT_SET_RIGHT = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold|Underline: true, false, true.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_RIGHT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_RIGHT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._b = true;
                                            }else
                                            {
                                                TEXT_SET_RIGHT._b = false;
                                                TEXT_SET_RIGHT._i = false;
                                                TEXT_SET_RIGHT._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_RIGHT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_RIGHT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._i = true;
                                            }else
                                            {
                                                TEXT_SET_RIGHT._i = false;
                                                TEXT_SET_RIGHT._u = false;
                                            }

                                            // Underline check.
                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_RIGHT._u = true;
                                            }else
                                            {
                                                TEXT_SET_RIGHT._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_RIGHT.Key = SSS.Key;
                                            TEXT_SET_RIGHT.space_state = 2;
                                            TEXT_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(TEXT_SET_RIGHT);
                                            // Left 3 becomes 4.
                                            _ShText.Left = _ShText.Left + 1;
                                            _ShText.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Back-side Up_1 on a text.
                                    foreach (Shape_Text B in DicText_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Text TEXT_SET_UP = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold|Italic|Underline: all true.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_UP._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_UP._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._b = true;
                                            }else
                                            {
                                                TEXT_SET_UP._b = false;
                                                TEXT_SET_UP._i = false;
                                                TEXT_SET_UP._u = false;
                                            }

                                            // Italic check.
                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_UP._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_UP._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._i = true;
                                            }else
                                            {
                                                TEXT_SET_UP._i = false;
                                                TEXT_SET_UP._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_UP._u = true;
                                            }else
                                            {
                                                TEXT_SET_UP._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_UP.Key = SSS.Key;
                                            TEXT_SET_UP.space_state = 2;
                                            TEXT_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(TEXT_SET_UP);
                                            // Top 70 becomes 69.
                                            _ShText.Top = _ShText.Top - 1;
                                            _ShText.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Back-side Down_1 on a text.
                                    foreach (Shape_Text B in DicText_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Text TEXT_SET_DOWN = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Italic alone: false, true, false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_DOWN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DOWN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._b = true;
                                            }else
                                            {
                                                TEXT_SET_DOWN._b = false;
                                                TEXT_SET_DOWN._i = false;
                                                TEXT_SET_DOWN._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DOWN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_DOWN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._i = true;
                                            }else
                                            {
                                                TEXT_SET_DOWN._i = false;
                                                TEXT_SET_DOWN._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_DOWN._u = true;
                                            }else
                                            {
                                                TEXT_SET_DOWN._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_DOWN.Key = SSS.Key;
                                            TEXT_SET_DOWN.space_state = 2;
                                            TEXT_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(TEXT_SET_DOWN);
                                            // Top 70 becomes 71.
                                            _ShText.Top = _ShText.Top + 1;
                                            _ShText.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Back-side scan; the New test follows this else rather than
                                    // sitting inside it, unlike the front text.
                                    foreach (Shape_Text B in DicText_Back.Values)
                                    {
                                        // Drag record on a back text.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            // Snapshot before the drag.
                                            Shape_Text TEXT_SET_MOVE = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Regular: all three flags false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_MOVE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_MOVE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._b = true;
                                            }else
                                            {
                                                TEXT_SET_MOVE._b = false;
                                                TEXT_SET_MOVE._i = false;
                                                TEXT_SET_MOVE._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_MOVE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_MOVE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._i = true;
                                            }else
                                            {
                                                TEXT_SET_MOVE._i = false;
                                                TEXT_SET_MOVE._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_MOVE._u = true;
                                            }else
                                            {
                                                TEXT_SET_MOVE._u = false;
                                            }

                                            // Identity fields from the record.
                                            TEXT_SET_MOVE.Key = SSS.Key;
                                            TEXT_SET_MOVE.space_state = 2;
                                            TEXT_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(TEXT_SET_MOVE);
                                            // Move_Point (6, 6) takes Left 0, Top 0 to 6, 6.
                                            _ShText.Left = _ShText.Left + Move_Point.X;
                                            _ShText.Top = _ShText.Top + Move_Point.Y;
                                            _ShText.Refresh();
                                            // Called with the moved text.
                                            Position_Value_Change_Text(_ShText);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a back text.
                                            Shape_Text TEXT_SET_KEY = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold|Italic: true, true, false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_KEY._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_KEY._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._b = true;
                                            }else
                                            {
                                                TEXT_SET_KEY._b = false;
                                                TEXT_SET_KEY._i = false;
                                                TEXT_SET_KEY._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_KEY._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_KEY._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._i = true;
                                            }else
                                            {
                                                TEXT_SET_KEY._i = false;
                                                TEXT_SET_KEY._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_KEY._u = true;
                                            }else
                                            {
                                                TEXT_SET_KEY._u = false;
                                            }


                                            // Key and side from the record.
                                            TEXT_SET_KEY.Key = SSS.Key;
                                            TEXT_SET_KEY.space_state = 2;
                                            // Snapshot keeps the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                TEXT_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                TEXT_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(TEXT_SET_KEY);

                                            // Move_Key_St (0, -2) and Move_Key_Wh (0, 4) turn Top
                                            // 10, Height 20 into 8, 24.
                                            _ShText.Left = _ShText.Left + Move_Key_St.X;
                                            _ShText.Top = _ShText.Top + Move_Key_St.Y;
                                            _ShText.Width = _ShText.Width + Move_Key_Wh.X;
                                            _ShText.Height = _ShText.Height + Move_Key_Wh.Y;
                                            _ShText.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Text(_ShText);

                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a back text.
                                            Shape_Text TEXT_SET_ALIGN = new Shape_Text(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.textName, B.textSize, B.setTextColor, B.textContents, B.setTextBackColor, B._b, B._i, B._u, B._Copystate, B._txtContentType, B._ContentValue, B._columnm);

                                            // Trace for Bold alone: true, false, false.
                                            if (B.fontst == (System.Drawing.FontStyle.Bold))
                                            {
                                                TEXT_SET_ALIGN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_ALIGN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._b = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._b = true;
                                            }else
                                            {
                                                TEXT_SET_ALIGN._b = false;
                                                TEXT_SET_ALIGN._i = false;
                                                TEXT_SET_ALIGN._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_ALIGN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                            {
                                                TEXT_SET_ALIGN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._i = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._i = true;
                                            }else
                                            {
                                                TEXT_SET_ALIGN._i = false;
                                                TEXT_SET_ALIGN._u = false;
                                            }

                                            if (B.fontst == (System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._u = true;
                                            }
                                            else if (B.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                            {
                                                TEXT_SET_ALIGN._u = true;
                                            }else
                                            {
                                                TEXT_SET_ALIGN._u = false;
                                            }


                                            // Key from B.
                                            TEXT_SET_ALIGN.Key = B.Key;
                                            TEXT_SET_ALIGN.space_state = 2;
                                            TEXT_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(TEXT_SET_ALIGN);
                                            // Left becomes intXPos.
                                            _ShText.Left = SSS.intXPos;
                                            _ShText.Refresh();
                                            // Called after the repaint.
                                            Position_Value_Change_Text(_ShText);
                                        }
                                    }
                                }
                                // Back-side New text, tested after the whole state chain.
                                if (SSS.obj_state == "New")
                                {
                                    // Built from the record.
                                    Shape_Text TEXT_SET_NEW = new Shape_Text(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.textName, SSS.textSize, SSS.setTextColor, SSS.textContents, SSS.setTextBackColor, SSS._b, SSS._i, SSS._u, SSS._Copystate, SSS._txtContentType, SSS._ContentValue, SSS._columnm);

                                    // Trace for Underline alone on the record: false, false, true.
                                    if (SSS.fontst == (System.Drawing.FontStyle.Bold))
                                    {
                                        TEXT_SET_NEW._b = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                    {
                                        TEXT_SET_NEW._b = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                    {
                                        TEXT_SET_NEW._b = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                    {
                                        TEXT_SET_NEW._b = true;
                                    }else
                                    {
                                        TEXT_SET_NEW._b = false;
                                        TEXT_SET_NEW._i = false;
                                        TEXT_SET_NEW._u = false;
                                    }

                                    if (SSS.fontst == (System.Drawing.FontStyle.Italic))
                                    {
                                        TEXT_SET_NEW._i = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))
                                    {
                                        TEXT_SET_NEW._i = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                    {
                                        TEXT_SET_NEW._i = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                    {
                                        TEXT_SET_NEW._i = true;
                                    }else
                                    {
                                        TEXT_SET_NEW._i = false;
                                        TEXT_SET_NEW._u = false;
                                    }

                                    if (SSS.fontst == (System.Drawing.FontStyle.Underline))
                                    {
                                        TEXT_SET_NEW._u = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))
                                    {
                                        TEXT_SET_NEW._u = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                    {
                                        TEXT_SET_NEW._u = true;
                                    }
                                    else if (SSS.fontst == (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))
                                    {
                                        TEXT_SET_NEW._u = true;
                                    }else
                                    {
                                        TEXT_SET_NEW._u = false;
                                    }


                                    // Identity fields from the record.
                                    TEXT_SET_NEW.Key = SSS.Key;
                                    TEXT_SET_NEW.space_state = 2;
                                    TEXT_SET_NEW.obj_state = "New";
                                    // Transparent background.
                                    TEXT_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                    // The live control goes into objSetS.
                                    objSetS.Add(TEXT_SET_NEW);
                                    // A duplicate Key in DicText_Back throws into the catch.
                                    DicText_Back.Add(TEXT_SET_NEW.Key, TEXT_SET_NEW);
                                    // Child of picCanvas2.
                                    this.picCanvas2.Controls.Add(TEXT_SET_NEW);
                                    // Wires the text's own handlers.
                                    TEXT_SET_NEW.Paint += new PaintEventHandler(TEXT_SET_NEW.Shape_Text_Paint);
                                    TEXT_SET_NEW.MouseDown += new MouseEventHandler(TEXT_SET_NEW.Shape_Text_MouseDown);
                                    TEXT_SET_NEW.MouseMove += new MouseEventHandler(TEXT_SET_NEW.Shape_Text_MouseMove);
                                    TEXT_SET_NEW.MouseLeave += new EventHandler(TEXT_SET_NEW.Shape_Text_MouseLeave);
                                    TEXT_SET_NEW.MouseUp += new MouseEventHandler(TEXT_SET_NEW.Shape_Text_MouseUp);
                                    // Back-side values.
                                    CpSet = 2;
                                    Pic2_Draw_State = 1;

                                    // Top of the z-order.
                                    TEXT_SET_NEW.BringToFront();
                                    // Placement and size from the record.
                                    TEXT_SET_NEW.Left = SSS.intXPos;
                                    TEXT_SET_NEW.Top = SSS.intYPos;
                                    TEXT_SET_NEW.Width = SSS.intWidth;
                                    TEXT_SET_NEW.Height = SSS.intHeight;
                                    TEXT_SET_NEW.Refresh();
                                }
                            }
                            // Enabled for each text record, matched or not.
                            btnUndo.Enabled = true;

                            // Skipped after a Del, or when _ShText was null; the handlers are
                            // still reattached below.
                            if (_ShText != null)
                            {
                                // Font name and size are copied from the record, not from the
                                // panel; textContents is not copied.
                                _ShText.textName = SSS.textName;
                                _ShText.textSize = SSS.textSize;
                                // The size box is set from the value just assigned, so it shows
                                // the record's size.
                                cmbCardFontSize.Value = _ShText.textSize;
                                // Text and background colors from the record.
                                _ShText.setTextColor = SSS.setTextColor;
                                _ShText.setTextBackColor = SSS.setTextBackColor;
                                // Starts from Regular so the OR steps below build the style from
                                // nothing.
                                _ShText.fontst = System.Drawing.FontStyle.Regular;
                                // The seven branches cover every combination of the record's three
                                // flags except all false, which the final else takes. In each
                                // branch, fontst and the three checkboxes are set to the same
                                // flags.
                                if (SSS._b == true && SSS._i == false && SSS._u == false)
                                {
                                    // Bold only.
                                    _ShText.fontst |= FontStyle.Bold;
                                    chkFontB.Checked = true;
                                    chkFontI.Checked = false;
                                    chkFontU.Checked = false;
                                }
                                else if (SSS._b == true && SSS._i == true && SSS._u == false)
                                {
                                    // Bold and italic.
                                    _ShText.fontst |= FontStyle.Bold;
                                    _ShText.fontst |= FontStyle.Italic;
                                    chkFontB.Checked = true;
                                    chkFontI.Checked = true;
                                    chkFontU.Checked = false;
                                }
                                else if (SSS._b == true && SSS._i == false && SSS._u == true)
                                {
                                    // Bold and underline.
                                    _ShText.fontst |= FontStyle.Bold;
                                    _ShText.fontst |= FontStyle.Underline;
                                    chkFontB.Checked = true;
                                    chkFontI.Checked = false;
                                    chkFontU.Checked = true;
                                }
                                else if (SSS._b == true && SSS._i == true && SSS._u == true)
                                {
                                    // All three: fontst becomes Bold|Italic|Underline.
                                    _ShText.fontst |= FontStyle.Bold;
                                    _ShText.fontst |= FontStyle.Italic;
                                    _ShText.fontst |= FontStyle.Underline;
                                    chkFontB.Checked = true;
                                    chkFontI.Checked = true;
                                    chkFontU.Checked = true;
                                }
                                else if (SSS._b == false && SSS._i == true && SSS._u == false)
                                {
                                    // Italic only.
                                    _ShText.fontst |= FontStyle.Italic;
                                    chkFontB.Checked = false;
                                    chkFontI.Checked = true;
                                    chkFontU.Checked = false;
                                }
                                else if (SSS._b == false && SSS._i == true && SSS._u == true)
                                {
                                    // Italic and underline.
                                    _ShText.fontst |= FontStyle.Italic;
                                    _ShText.fontst |= FontStyle.Underline;
                                    chkFontB.Checked = false;
                                    chkFontI.Checked = true;
                                    chkFontU.Checked = true;
                                }
                                else if (SSS._b == false && SSS._i == false && SSS._u == true)
                                {
                                    // Underline only.
                                    _ShText.fontst |= FontStyle.Underline;
                                    chkFontB.Checked = false;
                                    chkFontI.Checked = false;
                                    chkFontU.Checked = true;
                                }
                                else
                                {
                                    // All flags false: plain style and all boxes unchecked.
                                    _ShText.fontst = FontStyle.Regular;
                                    chkFontB.Checked = false;
                                    chkFontI.Checked = false;
                                    chkFontU.Checked = false;
                                }
                                // Called after fontst and the checkboxes are set.
                                setVisible_Text(_ShText);

                            }

                            // 폰트 체크박스 관련 메소드 ON
                            chkFontB.CheckedChanged += new EventHandler(chkFontB_CheckedChanged);
                            // Reattached on every path that completes the text branch, including
                            // when _ShText was null.
                            chkFontI.CheckedChanged += new EventHandler(chkFontI_CheckedChanged);
                            // Underline handler reattached last.
                            chkFontU.CheckedChanged += new EventHandler(chkFontU_CheckedChanged);
                        }
                        #endregion

                        #region Image
                        //Image 부터 시작 ////
                        else if (objSet[i].GetType().ToString().IndexOf("Shape_Image") >= 0)
                        {
                            Shape_Image SSS = null;
                            // Recorded image; the live one is found by Key in DicImage or
                            // DicImage_Back. Image copies carry _simg, copy state and content
                            // fields, with no style value.
                            SSS = (Shape_Image)objSet[i];
                            // 앞면
                            if (SSS.space_state == 1)
                            {
                                // Front record while rdoBack is checked: rdoDual on, then
                                // WorkSpace_reset.
                                if (rdoBack.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Front: both values become 1.
                                CpSet = 1;
                                SpaceSet = 1;
                            }
                            else if (SSS.space_state == 2)              // 뒷면
                            {
                                // Back record while rdoFront is checked: rdoDual on, then
                                // WorkSpace_reset.
                                if (rdoFront.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Back: both values become 2.
                                CpSet = 2;
                                SpaceSet = 2;
                            }
                            // ActiveObject_Image runs first; the branches edit _ShImage, and a
                            // null _ShImage throws into the catch.
                            ActiveObject_Image(SSS);
                            // Front images: DicImage and picCanvas1.
                            if (SSS.space_state == 1)
                            {
                                // Change: snapshot only. The image tail copies no properties, so
                                // nothing else happens to the image.
                                if (SSS.obj_state == "Change")
                                {
                                    // Linear search by Key.
                                    foreach (Shape_Image B in DicImage.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Copy of the live image, built from B's _simg and
                                            // content fields.
                                            Shape_Image IMAGE_SET_CHANGE = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);

                                            // Identity fields from the record.
                                            IMAGE_SET_CHANGE.Key = SSS.Key;
                                            IMAGE_SET_CHANGE.space_state = 1;
                                            IMAGE_SET_CHANGE.obj_state = "Change";
                                            // One snapshot per matched image.
                                            objSetS.Add(IMAGE_SET_CHANGE);

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Del on a front image.
                                    foreach (Shape_Image B in DicImage.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before removal.
                                            Shape_Image IMAGE_SET_DEL = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_DEL.Key = SSS.Key;
                                            IMAGE_SET_DEL.space_state = 1;
                                            IMAGE_SET_DEL.obj_state = "Del";
                                            objSetS.Add(IMAGE_SET_DEL);
                                            // Old _ShImage to setVisible_Image.
                                            setVisible_Image(_ShImage);
                                            // Cleared, so the image tail skips it.
                                            _ShImage = null;
                                            // Removal from DicImage.
                                            DicImage.Remove(IMAGE_SET_DEL.Key);
                                            // Off picCanvas1.
                                            picCanvas1.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Left_1 on a front image.
                                    foreach (Shape_Image B in DicImage.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Image IMAGE_SET_LEFT = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_LEFT.Key = SSS.Key;
                                            IMAGE_SET_LEFT.space_state = 1;
                                            IMAGE_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(IMAGE_SET_LEFT);
                                            // Left 200 becomes 199.
                                            _ShImage.Left = _ShImage.Left - 1;
                                            _ShImage.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Right_1 on a front image.
                                    foreach (Shape_Image B in DicImage.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Image IMAGE_SET_RIGHT = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_RIGHT.Key = SSS.Key;
                                            IMAGE_SET_RIGHT.space_state = 1;
                                            IMAGE_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(IMAGE_SET_RIGHT);
                                            // Left 200 becomes 201.
                                            _ShImage.Left = _ShImage.Left + 1;
                                            _ShImage.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Up_1 on a front image.
                                    foreach (Shape_Image B in DicImage.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Image IMAGE_SET_UP = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_UP.Key = SSS.Key;
                                            IMAGE_SET_UP.space_state = 1;
                                            IMAGE_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(IMAGE_SET_UP);
                                            // Top 100 becomes 99.
                                            _ShImage.Top = _ShImage.Top - 1;
                                            _ShImage.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Down_1 on a front image.
                                    foreach (Shape_Image B in DicImage.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Image IMAGE_SET_DOWN = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_DOWN.Key = SSS.Key;
                                            IMAGE_SET_DOWN.space_state = 1;
                                            IMAGE_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(IMAGE_SET_DOWN);
                                            // Top 100 becomes 101.
                                            _ShImage.Top = _ShImage.Top + 1;
                                            _ShImage.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Scan without a break for Move, Move_Key, Pic_Move and Align;
                                    // New is handled inside this else.
                                    foreach (Shape_Image B in DicImage.Values)
                                    {
                                        // Drag record for a front image.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            // Snapshot before the drag.
                                            Shape_Image IMAGE_SET_MOVE = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_MOVE.Key = SSS.Key;
                                            IMAGE_SET_MOVE.space_state = 1;
                                            IMAGE_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(IMAGE_SET_MOVE);
                                            // Move_Point (25, 0) takes Left 0 to 25 and keeps Top.
                                            _ShImage.Left = _ShImage.Left + Move_Point.X;
                                            _ShImage.Top = _ShImage.Top + Move_Point.Y;
                                            _ShImage.Refresh();
                                            // Called with the moved image.
                                            Position_Value_Change_Img(_ShImage);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a front image.
                                            Shape_Image IMAGE_SET_KEY = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_KEY.Key = SSS.Key;
                                            IMAGE_SET_KEY.space_state = 1;
                                            // Snapshot keeps the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                IMAGE_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                IMAGE_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(IMAGE_SET_KEY);

                                            // Move_Key_St (-5, -5) and Move_Key_Wh (10, 10) grow a
                                            // 100 by 80 image at (50, 50) to 110 by 90 at (45,
                                            // 45).
                                            _ShImage.Left = _ShImage.Left + Move_Key_St.X;
                                            _ShImage.Top = _ShImage.Top + Move_Key_St.Y;
                                            _ShImage.Width = _ShImage.Width + Move_Key_Wh.X;
                                            _ShImage.Height = _ShImage.Height + Move_Key_Wh.Y;
                                            _ShImage.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Img(_ShImage);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a front image.
                                            Shape_Image IMAGE_SET_ALIGN = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            // Key from B.
                                            IMAGE_SET_ALIGN.Key = B.Key;
                                            IMAGE_SET_ALIGN.space_state = 1;
                                            IMAGE_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(IMAGE_SET_ALIGN);
                                            // Left becomes intXPos.
                                            _ShImage.Left = SSS.intXPos;
                                            _ShImage.Refresh();
                                            // Called after the repaint.
                                            Position_Value_Change_Img(_ShImage);
                                        }
                                    }
                                    // New front image, nested in the else.
                                    if (SSS.obj_state == "New")
                                    {
                                        // Built from the record's _simg and content fields.
                                        Shape_Image IMAGE_SET_NEW = new Shape_Image(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS._simg, SSS._Copystate, SSS._imgContentType, SSS._ContentValue, SSS._columnm);
                                        IMAGE_SET_NEW.Key = SSS.Key;
                                        IMAGE_SET_NEW.space_state = 1;
                                        IMAGE_SET_NEW.obj_state = "New";
                                        // Transparent background.
                                        IMAGE_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                        // The live control goes into objSetS.
                                        objSetS.Add(IMAGE_SET_NEW);
                                        // A duplicate Key in DicImage throws into the catch.
                                        DicImage.Add(IMAGE_SET_NEW.Key, IMAGE_SET_NEW);
                                        // Child of picCanvas1.
                                        this.picCanvas1.Controls.Add(IMAGE_SET_NEW);
                                        // Wires the image's own Shape_Image_ handlers.
                                        IMAGE_SET_NEW.Paint += new PaintEventHandler(IMAGE_SET_NEW.Shape_Image_Paint);
                                        IMAGE_SET_NEW.MouseDown += new MouseEventHandler(IMAGE_SET_NEW.Shape_Image_MouseDown);
                                        IMAGE_SET_NEW.MouseMove += new MouseEventHandler(IMAGE_SET_NEW.Shape_Image_MouseMove);
                                        IMAGE_SET_NEW.MouseLeave += new EventHandler(IMAGE_SET_NEW.Shape_Image_MouseLeave);
                                        IMAGE_SET_NEW.MouseUp += new MouseEventHandler(IMAGE_SET_NEW.Shape_Image_MouseUp);
                                        // Front-side values.
                                        CpSet = 1;
                                        Pic1_Draw_State = 1;

                                        // Top of the z-order.
                                        IMAGE_SET_NEW.BringToFront();
                                        // Placement and size from the record.
                                        IMAGE_SET_NEW.Left = SSS.intXPos;
                                        IMAGE_SET_NEW.Top = SSS.intYPos;
                                        IMAGE_SET_NEW.Width = SSS.intWidth;
                                        IMAGE_SET_NEW.Height = SSS.intHeight;
                                        IMAGE_SET_NEW.Refresh();
                                    }
                                }
                            }
                            else if (SSS.space_state == 2)
                            {
                                // Back-side Change on an image: snapshot only.
                                if (SSS.obj_state == "Change")
                                {
                                    // Searches DicImage_Back.
                                    foreach (Shape_Image B in DicImage_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Copy of the live back image.
                                            Shape_Image IMAGE_SET_CHANGE = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);

                                            IMAGE_SET_CHANGE.Key = SSS.Key;
                                            IMAGE_SET_CHANGE.space_state = 2;
                                            IMAGE_SET_CHANGE.obj_state = "Change";
                                            objSetS.Add(IMAGE_SET_CHANGE);

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Back-side Del on an image.
                                    foreach (Shape_Image B in DicImage_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before removal.
                                            Shape_Image IMAGE_SET_DEL = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_DEL.Key = SSS.Key;
                                            IMAGE_SET_DEL.space_state = 2;
                                            IMAGE_SET_DEL.obj_state = "Del";
                                            objSetS.Add(IMAGE_SET_DEL);
                                            // Old _ShImage to setVisible_Image.
                                            setVisible_Image(_ShImage);
                                            // Cleared, so the tail skips it.
                                            _ShImage = null;
                                            // Removal from DicImage_Back.
                                            DicImage_Back.Remove(IMAGE_SET_DEL.Key);
                                            // Off picCanvas2.
                                            picCanvas2.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Back-side Left_1.
                                    foreach (Shape_Image B in DicImage_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Image IMAGE_SET_LEFT = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_LEFT.Key = SSS.Key;
                                            IMAGE_SET_LEFT.space_state = 2;
                                            IMAGE_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(IMAGE_SET_LEFT);
                                            // Left 90 becomes 89.
                                            _ShImage.Left = _ShImage.Left - 1;
                                            _ShImage.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Back-side Right_1.
                                    foreach (Shape_Image B in DicImage_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Image IMAGE_SET_RIGHT = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_RIGHT.Key = SSS.Key;
                                            IMAGE_SET_RIGHT.space_state = 2;
                                            IMAGE_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(IMAGE_SET_RIGHT);
                                            // Left 90 becomes 91.
                                            _ShImage.Left = _ShImage.Left + 1;
                                            _ShImage.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Back-side Up_1.
                                    foreach (Shape_Image B in DicImage_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Image IMAGE_SET_UP = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_UP.Key = SSS.Key;
                                            IMAGE_SET_UP.space_state = 2;
                                            IMAGE_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(IMAGE_SET_UP);
                                            // Top 2 becomes 1.
                                            _ShImage.Top = _ShImage.Top - 1;
                                            _ShImage.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Back-side Down_1.
                                    foreach (Shape_Image B in DicImage_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Image IMAGE_SET_DOWN = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_DOWN.Key = SSS.Key;
                                            IMAGE_SET_DOWN.space_state = 2;
                                            IMAGE_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(IMAGE_SET_DOWN);
                                            // Top 2 becomes 3.
                                            _ShImage.Top = _ShImage.Top + 1;
                                            _ShImage.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Back-side scan; New is handled inside this else.
                                    foreach (Shape_Image B in DicImage_Back.Values)
                                    {
                                        // Drag record on a back image.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            Shape_Image IMAGE_SET_MOVE = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_MOVE.Key = SSS.Key;
                                            IMAGE_SET_MOVE.space_state = 2;
                                            IMAGE_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(IMAGE_SET_MOVE);
                                            // Move_Point (-3, -3) takes Left 10, Top 10 to 7, 7.
                                            _ShImage.Left = _ShImage.Left + Move_Point.X;
                                            _ShImage.Top = _ShImage.Top + Move_Point.Y;
                                            _ShImage.Refresh();
                                            // Called with the moved image.
                                            Position_Value_Change_Img(_ShImage);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a back image.
                                            Shape_Image IMAGE_SET_KEY = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            IMAGE_SET_KEY.Key = SSS.Key;
                                            IMAGE_SET_KEY.space_state = 2;
                                            // Snapshot keeps the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                IMAGE_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                IMAGE_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(IMAGE_SET_KEY);

                                            // Move_Key_St (0, 0) and Move_Key_Wh (-20, -10) shrink
                                            // a 100 by 50 image to 80 by 40 in place.
                                            _ShImage.Left = _ShImage.Left + Move_Key_St.X;
                                            _ShImage.Top = _ShImage.Top + Move_Key_St.Y;
                                            _ShImage.Width = _ShImage.Width + Move_Key_Wh.X;
                                            _ShImage.Height = _ShImage.Height + Move_Key_Wh.Y;
                                            _ShImage.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Img(_ShImage);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a back image.
                                            Shape_Image IMAGE_SET_ALIGN = new Shape_Image(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B._simg, B._Copystate, B._imgContentType, B._ContentValue, B._columnm);
                                            // Key from B.
                                            IMAGE_SET_ALIGN.Key = B.Key;
                                            IMAGE_SET_ALIGN.space_state = 2;
                                            IMAGE_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(IMAGE_SET_ALIGN);
                                            // Left becomes intXPos.
                                            _ShImage.Left = SSS.intXPos;
                                            _ShImage.Refresh();
                                            Position_Value_Change_Img(_ShImage);
                                        }
                                    }
                                    // Back-side New image, nested in the else.
                                    if (SSS.obj_state == "New")
                                    {
                                        // Built from the record.
                                        Shape_Image IMAGE_SET_NEW = new Shape_Image(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS._simg, SSS._Copystate, SSS._imgContentType, SSS._ContentValue, SSS._columnm);
                                        IMAGE_SET_NEW.Key = SSS.Key;
                                        IMAGE_SET_NEW.space_state = 2;
                                        IMAGE_SET_NEW.obj_state = "New";
                                        // Transparent background.
                                        IMAGE_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                        // The live control goes into objSetS.
                                        objSetS.Add(IMAGE_SET_NEW);
                                        // A duplicate Key in DicImage_Back throws into the catch.
                                        DicImage_Back.Add(IMAGE_SET_NEW.Key, IMAGE_SET_NEW);
                                        // Child of picCanvas2.
                                        this.picCanvas2.Controls.Add(IMAGE_SET_NEW);
                                        // Wires the image's own handlers.
                                        IMAGE_SET_NEW.Paint += new PaintEventHandler(IMAGE_SET_NEW.Shape_Image_Paint);
                                        IMAGE_SET_NEW.MouseDown += new MouseEventHandler(IMAGE_SET_NEW.Shape_Image_MouseDown);
                                        IMAGE_SET_NEW.MouseMove += new MouseEventHandler(IMAGE_SET_NEW.Shape_Image_MouseMove);
                                        IMAGE_SET_NEW.MouseLeave += new EventHandler(IMAGE_SET_NEW.Shape_Image_MouseLeave);
                                        IMAGE_SET_NEW.MouseUp += new MouseEventHandler(IMAGE_SET_NEW.Shape_Image_MouseUp);
                                        // Back-side values.
                                        CpSet = 2;
                                        Pic2_Draw_State = 1;

                                        // Top of the z-order.
                                        IMAGE_SET_NEW.BringToFront();
                                        // Placement and size from the record.
                                        IMAGE_SET_NEW.Left = SSS.intXPos;
                                        IMAGE_SET_NEW.Top = SSS.intYPos;
                                        IMAGE_SET_NEW.Width = SSS.intWidth;
                                        IMAGE_SET_NEW.Height = SSS.intHeight;
                                        IMAGE_SET_NEW.Refresh();
                                    }
                                }
                            }
                            // Enabled for each image record, matched or not.
                            btnUndo.Enabled = true;

                            // Skipped after a Del, or when _ShImage was null.
                            if (_ShImage != null)
                            {
                                // The only step of the image tail; no panel values are copied.
                                setVisible_Image(_ShImage);
                            }
                        }
                        #endregion

                        #region Barcode
                        //Barcode 부터 시작 ////
                        else if (objSet[i].GetType().ToString().IndexOf("Shape_Barcode") >= 0)
                        {
                            Shape_Barcode SSS = null;
                            // Recorded barcode; the live one is found by Key in DicBarcode or
                            // DicBarcode_Back. Barcode copies carry symbology, colors, contents
                            // and content fields.
                            SSS = (Shape_Barcode)objSet[i];
                            // 앞면
                            if (SSS.space_state == 1)
                            {
                                // Front record while rdoBack is checked: rdoDual on, then
                                // WorkSpace_reset.
                                if (rdoBack.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Front: both values become 1.
                                CpSet = 1;
                                SpaceSet = 1;
                            }
                            else if (SSS.space_state == 2)              // 뒷면
                            {
                                // Back record while rdoFront is checked: rdoDual on, then
                                // WorkSpace_reset.
                                if (rdoFront.Checked)
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Back: both values become 2.
                                CpSet = 2;
                                SpaceSet = 2;
                            }
                            // ActiveObject_Barcode runs first; the branches edit _ShBar, and a
                            // null _ShBar throws into the catch.
                            ActiveObject_Barcode(SSS);
                            // Front barcodes: DicBarcode and picCanvas1.
                            if (SSS.space_state == 1)
                            {
                                // Change: snapshot only; the barcode tail then applies the panel's
                                // color and symbology.
                                if (SSS.obj_state == "Change")
                                {
                                    // Linear search by Key.
                                    foreach (Shape_Barcode B in DicBarcode.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Copy of the live barcode's symbology, colors,
                                            // contents and content fields.
                                            Shape_Barcode BARCODE_SET_CHANGE = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);

                                            // Identity fields from the record.
                                            BARCODE_SET_CHANGE.Key = SSS.Key;
                                            BARCODE_SET_CHANGE.space_state = 1;
                                            BARCODE_SET_CHANGE.obj_state = "Change";
                                            // One snapshot per matched barcode.
                                            objSetS.Add(BARCODE_SET_CHANGE);

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Del on a front barcode.
                                    foreach (Shape_Barcode B in DicBarcode.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before removal.
                                            Shape_Barcode BARCODE_SET_DEL = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_DEL.Key = SSS.Key;
                                            BARCODE_SET_DEL.space_state = 1;
                                            BARCODE_SET_DEL.obj_state = "Del";
                                            objSetS.Add(BARCODE_SET_DEL);
                                            // Old _ShBar to setVisible_Barcode.
                                            setVisible_Barcode(_ShBar);
                                            // Cleared, so the barcode tail is skipped, including
                                            // its enum parse.
                                            _ShBar = null;
                                            // Removal from DicBarcode.
                                            DicBarcode.Remove(BARCODE_SET_DEL.Key);
                                            // Off picCanvas1.
                                            picCanvas1.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Left_1 on a front barcode.
                                    foreach (Shape_Barcode B in DicBarcode.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before the shift.
                                            Shape_Barcode BARCODE_SET_LEFT = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_LEFT.Key = SSS.Key;
                                            BARCODE_SET_LEFT.space_state = 1;
                                            BARCODE_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(BARCODE_SET_LEFT);
                                            // Left 150 becomes 149.
                                            _ShBar.Left = _ShBar.Left - 1;
                                            _ShBar.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Right_1 on a front barcode.
                                    foreach (Shape_Barcode B in DicBarcode.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Barcode BARCODE_SET_RIGHT = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_RIGHT.Key = SSS.Key;
                                            BARCODE_SET_RIGHT.space_state = 1;
                                            BARCODE_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(BARCODE_SET_RIGHT);
                                            // Left 150 becomes 151.
                                            _ShBar.Left = _ShBar.Left + 1;
                                            _ShBar.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Up_1 on a front barcode.
                                    foreach (Shape_Barcode B in DicBarcode.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Barcode BARCODE_SET_UP = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_UP.Key = SSS.Key;
                                            BARCODE_SET_UP.space_state = 1;
                                            BARCODE_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(BARCODE_SET_UP);
                                            // Top 60 becomes 59.
                                            _ShBar.Top = _ShBar.Top - 1;
                                            _ShBar.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Down_1 on a front barcode.
                                    foreach (Shape_Barcode B in DicBarcode.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Barcode BARCODE_SET_DOWN = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_DOWN.Key = SSS.Key;
                                            BARCODE_SET_DOWN.space_state = 1;
                                            BARCODE_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(BARCODE_SET_DOWN);
                                            // Top 60 becomes 61.
                                            _ShBar.Top = _ShBar.Top + 1;
                                            _ShBar.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Scan without a break for Move, Move_Key, Pic_Move and Align;
                                    // New is handled inside this else.
                                    foreach (Shape_Barcode B in DicBarcode.Values)
                                    {
                                        // Drag record for a front barcode.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            // Snapshot before the drag.
                                            Shape_Barcode BARCODE_SET_MOVE = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_MOVE.Key = SSS.Key;
                                            BARCODE_SET_MOVE.space_state = 1;
                                            BARCODE_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(BARCODE_SET_MOVE);
                                            // Move_Point (0, -15) takes Top 60 to 45 and keeps
                                            // Left.
                                            _ShBar.Left = _ShBar.Left + Move_Point.X;
                                            _ShBar.Top = _ShBar.Top + Move_Point.Y;
                                            _ShBar.Refresh();
                                            // Called with the moved barcode.
                                            Position_Value_Change_Bar(_ShBar);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a front barcode.
                                            Shape_Barcode BARCODE_SET_KEY = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_KEY.Key = SSS.Key;
                                            BARCODE_SET_KEY.space_state = 1;
                                            // Snapshot keeps the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                BARCODE_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                BARCODE_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(BARCODE_SET_KEY);

                                            // Move_Key_St (2, 0) and Move_Key_Wh (-2, 0) keep the
                                            // right edge: Left 10 and Width 120 become 12 and 118.
                                            _ShBar.Left = _ShBar.Left + Move_Key_St.X;
                                            _ShBar.Top = _ShBar.Top + Move_Key_St.Y;
                                            _ShBar.Width = _ShBar.Width + Move_Key_Wh.X;
                                            _ShBar.Height = _ShBar.Height + Move_Key_Wh.Y;
                                            _ShBar.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Bar(_ShBar);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a front barcode.
                                            Shape_Barcode BARCODE_SET_ALIGN = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            // Key from B.
                                            BARCODE_SET_ALIGN.Key = B.Key;
                                            BARCODE_SET_ALIGN.space_state = 1;
                                            BARCODE_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(BARCODE_SET_ALIGN);
                                            // Left becomes intXPos.
                                            _ShBar.Left = SSS.intXPos;
                                            _ShBar.Refresh();
                                            // Called after the repaint.
                                            Position_Value_Change_Bar(_ShBar);
                                        }
                                    }
                                    // New front barcode, nested in the else.
                                    if (SSS.obj_state == "New")
                                    {
                                        // Built from the record.
                                        Shape_Barcode BARCODE_SET_NEW = new Shape_Barcode(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.BarcodeName, SSS.BarcodeColor, SSS.BarcodeContents, SSS.BarcodeBackColor, SSS._Copystate, SSS._BarContentType, SSS._ContentValue, SSS._columnm);
                                        BARCODE_SET_NEW.Key = SSS.Key;
                                        BARCODE_SET_NEW.space_state = 1;
                                        BARCODE_SET_NEW.obj_state = "New";
                                        // Transparent background.
                                        BARCODE_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                        // The live control goes into objSetS.
                                        objSetS.Add(BARCODE_SET_NEW);
                                        // A duplicate Key in DicBarcode throws into the catch.
                                        DicBarcode.Add(BARCODE_SET_NEW.Key, BARCODE_SET_NEW);
                                        // Child of picCanvas1.
                                        this.picCanvas1.Controls.Add(BARCODE_SET_NEW);
                                        // Wires the barcode's own Shape_Barcode_ handlers.
                                        BARCODE_SET_NEW.Paint += new PaintEventHandler(BARCODE_SET_NEW.Shape_Barcode_Paint);
                                        BARCODE_SET_NEW.MouseDown += new MouseEventHandler(BARCODE_SET_NEW.Shape_Barcode_MouseDown);
                                        BARCODE_SET_NEW.MouseMove += new MouseEventHandler(BARCODE_SET_NEW.Shape_Barcode_MouseMove);
                                        BARCODE_SET_NEW.MouseLeave += new EventHandler(BARCODE_SET_NEW.Shape_Barcode_MouseLeave);
                                        BARCODE_SET_NEW.MouseUp += new MouseEventHandler(BARCODE_SET_NEW.Shape_Barcode_MouseUp);
                                        // Front-side values.
                                        CpSet = 1;
                                        Pic1_Draw_State = 1;

                                        // Top of the z-order.
                                        BARCODE_SET_NEW.BringToFront();
                                        // Placement and size from the record.
                                        BARCODE_SET_NEW.Left = SSS.intXPos;
                                        BARCODE_SET_NEW.Top = SSS.intYPos;
                                        BARCODE_SET_NEW.Width = SSS.intWidth;
                                        BARCODE_SET_NEW.Height = SSS.intHeight;
                                        BARCODE_SET_NEW.Refresh();
                                    }
                                }
                            }
                            else if (SSS.space_state == 2)
                            {
                                // Back-side Change on a barcode: snapshot only.
                                if (SSS.obj_state == "Change")
                                {
                                    // Searches DicBarcode_Back.
                                    foreach (Shape_Barcode B in DicBarcode_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Copy of the live back barcode.
                                            Shape_Barcode BARCODE_SET_CHANGE = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);

                                            BARCODE_SET_CHANGE.Key = SSS.Key;
                                            BARCODE_SET_CHANGE.space_state = 2;
                                            BARCODE_SET_CHANGE.obj_state = "Change";
                                            // One snapshot per match.
                                            objSetS.Add(BARCODE_SET_CHANGE);

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Del")
                                {
                                    // Back-side Del on a barcode.
                                    foreach (Shape_Barcode B in DicBarcode_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            // Snapshot before removal.
                                            Shape_Barcode BARCODE_SET_DEL = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_DEL.Key = SSS.Key;
                                            BARCODE_SET_DEL.space_state = 2;
                                            BARCODE_SET_DEL.obj_state = "Del";
                                            objSetS.Add(BARCODE_SET_DEL);
                                            // Old _ShBar to setVisible_Barcode.
                                            setVisible_Barcode(_ShBar);
                                            // Cleared, so the tail is skipped.
                                            _ShBar = null;
                                            // Removal from DicBarcode_Back.
                                            DicBarcode_Back.Remove(BARCODE_SET_DEL.Key);
                                            // Off picCanvas2.
                                            picCanvas2.Controls.Remove(B);
                                            // Leaves right after the dictionary changed.
                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Left_1")
                                {
                                    // Back-side Left_1.
                                    foreach (Shape_Barcode B in DicBarcode_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Barcode BARCODE_SET_LEFT = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_LEFT.Key = SSS.Key;
                                            BARCODE_SET_LEFT.space_state = 2;
                                            BARCODE_SET_LEFT.obj_state = "Left_1";
                                            objSetS.Add(BARCODE_SET_LEFT);
                                            // Left 1 becomes 0.
                                            _ShBar.Left = _ShBar.Left - 1;
                                            _ShBar.Refresh();

                                            break;
                                        }
                                    }

                                }
                                else if (SSS.obj_state == "Right_1")
                                {
                                    // Back-side Right_1.
                                    foreach (Shape_Barcode B in DicBarcode_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Barcode BARCODE_SET_RIGHT = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_RIGHT.Key = SSS.Key;
                                            BARCODE_SET_RIGHT.space_state = 2;
                                            BARCODE_SET_RIGHT.obj_state = "Right_1";
                                            objSetS.Add(BARCODE_SET_RIGHT);
                                            // Left 1 becomes 2.
                                            _ShBar.Left = _ShBar.Left + 1;
                                            _ShBar.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Up_1")
                                {
                                    // Back-side Up_1.
                                    foreach (Shape_Barcode B in DicBarcode_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Barcode BARCODE_SET_UP = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_UP.Key = SSS.Key;
                                            BARCODE_SET_UP.space_state = 2;
                                            BARCODE_SET_UP.obj_state = "Up_1";
                                            objSetS.Add(BARCODE_SET_UP);
                                            // Top 30 becomes 29.
                                            _ShBar.Top = _ShBar.Top - 1;
                                            _ShBar.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else if (SSS.obj_state == "Down_1")
                                {
                                    // Back-side Down_1.
                                    foreach (Shape_Barcode B in DicBarcode_Back.Values)
                                    {
                                        if (B.Key == SSS.Key)
                                        {
                                            Shape_Barcode BARCODE_SET_DOWN = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_DOWN.Key = SSS.Key;
                                            BARCODE_SET_DOWN.space_state = 2;
                                            BARCODE_SET_DOWN.obj_state = "Down_1";
                                            objSetS.Add(BARCODE_SET_DOWN);
                                            // Top 30 becomes 31.
                                            _ShBar.Top = _ShBar.Top + 1;
                                            _ShBar.Refresh();

                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Back-side scan; New is handled inside this else.
                                    foreach (Shape_Barcode B in DicBarcode_Back.Values)
                                    {
                                        // Drag record on a back barcode.
                                        if (B.Key == SSS.Key && SSS.obj_state == "Move")
                                        {
                                            Shape_Barcode BARCODE_SET_MOVE = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_MOVE.Key = SSS.Key;
                                            BARCODE_SET_MOVE.space_state = 2;
                                            BARCODE_SET_MOVE.obj_state = "Move";
                                            objSetS.Add(BARCODE_SET_MOVE);
                                            // Move_Point (9, 9) takes Left 1, Top 1 to 10, 10.
                                            _ShBar.Left = _ShBar.Left + Move_Point.X;
                                            _ShBar.Top = _ShBar.Top + Move_Point.Y;
                                            _ShBar.Refresh();
                                            // Called with the moved barcode.
                                            Position_Value_Change_Bar(_ShBar);
                                        }
                                        else if (B.Key == SSS.Key && (SSS.obj_state == "Move_Key" || SSS.obj_state == "Pic_Move"))
                                        {
                                            // Move_Key or Pic_Move on a back barcode.
                                            Shape_Barcode BARCODE_SET_KEY = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            BARCODE_SET_KEY.Key = SSS.Key;
                                            BARCODE_SET_KEY.space_state = 2;
                                            // Snapshot keeps the record's state name.
                                            if (SSS.obj_state == "Move_Key")
                                            {
                                                BARCODE_SET_KEY.obj_state = "Move_Key";
                                            }
                                            else if (SSS.obj_state == "Pic_Move")
                                            {
                                                BARCODE_SET_KEY.obj_state = "Pic_Move";
                                            }
                                            objSetS.Add(BARCODE_SET_KEY);

                                            // Move_Key_St (0, 0) and Move_Key_Wh (0, 12) make a
                                            // barcode 40 high 52 high in place.
                                            _ShBar.Left = _ShBar.Left + Move_Key_St.X;
                                            _ShBar.Top = _ShBar.Top + Move_Key_St.Y;
                                            _ShBar.Width = _ShBar.Width + Move_Key_Wh.X;
                                            _ShBar.Height = _ShBar.Height + Move_Key_Wh.Y;
                                            _ShBar.Refresh();
                                            // Called after the resize.
                                            Position_Value_Change_Bar(_ShBar);
                                        }
                                        else if (B.Key == SSS.Key && SSS.obj_state == "Align")
                                        {
                                            // Align on a back barcode.
                                            Shape_Barcode BARCODE_SET_ALIGN = new Shape_Barcode(B._total_index, B.zoomValue, B.Left, B.Top, B.Right, B.Bottom, this, B.BarcodeName, B.BarcodeColor, B.BarcodeContents, B.BarcodeBackColor, B._Copystate, B._BarContentType, B._ContentValue, B._columnm);
                                            // Key from B.
                                            BARCODE_SET_ALIGN.Key = B.Key;
                                            BARCODE_SET_ALIGN.space_state = 2;
                                            BARCODE_SET_ALIGN.obj_state = "Align";
                                            objSetS.Add(BARCODE_SET_ALIGN);
                                            // Left becomes intXPos.
                                            _ShBar.Left = SSS.intXPos;
                                            _ShBar.Refresh();
                                            Position_Value_Change_Bar(_ShBar);
                                        }
                                    }
                                    // Back-side New barcode, nested in the else.
                                    if (SSS.obj_state == "New")
                                    {
                                        // Built from the record.
                                        Shape_Barcode BARCODE_SET_NEW = new Shape_Barcode(SSS._total_index, SSS.zoomValue, SSS.Left, SSS.Top, SSS.Right, SSS.Bottom, this, SSS.BarcodeName, SSS.BarcodeColor, SSS.BarcodeContents, SSS.BarcodeBackColor, SSS._Copystate, SSS._BarContentType, SSS._ContentValue, SSS._columnm);
                                        BARCODE_SET_NEW.Key = SSS.Key;
                                        BARCODE_SET_NEW.space_state = 2;
                                        BARCODE_SET_NEW.obj_state = "New";
                                        // Transparent background.
                                        BARCODE_SET_NEW.BackColor = System.Drawing.Color.Transparent;
                                        // The live control goes into objSetS.
                                        objSetS.Add(BARCODE_SET_NEW);
                                        // A duplicate Key in DicBarcode_Back throws into the
                                        // catch.
                                        DicBarcode_Back.Add(BARCODE_SET_NEW.Key, BARCODE_SET_NEW);
                                        // Child of picCanvas2.
                                        this.picCanvas2.Controls.Add(BARCODE_SET_NEW);
                                        // Wires the barcode's own handlers.
                                        BARCODE_SET_NEW.Paint += new PaintEventHandler(BARCODE_SET_NEW.Shape_Barcode_Paint);
                                        BARCODE_SET_NEW.MouseDown += new MouseEventHandler(BARCODE_SET_NEW.Shape_Barcode_MouseDown);
                                        BARCODE_SET_NEW.MouseMove += new MouseEventHandler(BARCODE_SET_NEW.Shape_Barcode_MouseMove);
                                        BARCODE_SET_NEW.MouseLeave += new EventHandler(BARCODE_SET_NEW.Shape_Barcode_MouseLeave);
                                        BARCODE_SET_NEW.MouseUp += new MouseEventHandler(BARCODE_SET_NEW.Shape_Barcode_MouseUp);
                                        // Back-side values.
                                        CpSet = 2;
                                        Pic2_Draw_State = 1;

                                        // Top of the z-order.
                                        BARCODE_SET_NEW.BringToFront();
                                        // Placement and size from the record.
                                        BARCODE_SET_NEW.Left = SSS.intXPos;
                                        BARCODE_SET_NEW.Top = SSS.intYPos;
                                        BARCODE_SET_NEW.Width = SSS.intWidth;
                                        BARCODE_SET_NEW.Height = SSS.intHeight;
                                        BARCODE_SET_NEW.Refresh();
                                    }
                                }
                            }
                            // Enabled for each barcode record, matched or not.
                            btnUndo.Enabled = true;

                            // Skipped after a Del, or when _ShBar was null.
                            if (_ShBar != null)
                            {
                                // Panel barcode color onto _ShBar.
                                _ShBar.BarcodeColor = txtBarColor.BackColor;
                                // Enum.Parse with ignoreCase true turns the combo's selected text
                                // into a Symbology value of the barcode library. A null
                                // SelectedItem, or text that names no Symbology, throws into the
                                // catch.
                                _ShBar.BarcodeName = (Neodynamic.WinControls.BarcodeProfessional.Symbology)Enum.Parse(typeof(Neodynamic.WinControls.BarcodeProfessional.Symbology), cmbBarcode.SelectedItem.ToString(), true);
                                // Called after color and symbology are set.
                                setVisible_Barcode(_ShBar);
                            }
                        }
                        #endregion
                    }
                    // Empty when no record matched a live control and none created one, for
                    // example a Move record whose Key is no longer in its dictionary; undo_in is
                    // then skipped.
                    if (objSetS.Count != 0)
                    {
                        // The snapshots go to undo_in as one list, in the order the records were
                        // handled.
                        undo_in(objSetS);
                    }
                    // Both canvases repaint, whichever side the group touched.
                    picCanvas1.Refresh();
                    // Back canvas repaint.
                    picCanvas2.Refresh();
                }
                catch (System.Exception)
                {
                    // Remove first, then add. If the failure hit while the text branch had the
                    // handlers detached, the removal finds nothing and the add restores each one.
                    // If it hit elsewhere, the pair removes and re-adds. Either way each handler
                    // ends up subscribed once, given it was subscribed once before the click.
                    chkFontB.CheckedChanged -= new EventHandler(chkFontB_CheckedChanged);
                    chkFontI.CheckedChanged -= new EventHandler(chkFontI_CheckedChanged);
                    chkFontU.CheckedChanged -= new EventHandler(chkFontU_CheckedChanged);
                    // Re-adding after the removals leaves a single subscription per checkbox.
                    chkFontB.CheckedChanged += new EventHandler(chkFontB_CheckedChanged);
                    chkFontI.CheckedChanged += new EventHandler(chkFontI_CheckedChanged);
                    chkFontU.CheckedChanged += new EventHandler(chkFontU_CheckedChanged);
                }



            }
            // Checked after the try, so a failed redo also disables the button when Redo is now
            // empty.
            if (Redo.Count == 0)
            {
                // No groups left to redo.
                btnRedo.Enabled = false;

            }
            // Every redo click, with or without a group, returns to the arrow tool.
            toolStatus = Tool_Status.Arrow;
            // Called after the tool mode is set.
            Update_Button();
            // Runs even after a failed redo.
            Property_Null();
            // Focus moves to pnlCVSProperty as the last step.
            pnlCVSProperty.Select();
        }

    }
}
