/*
 * Reverses the most recent card-design edit on the Undo stack and records the state it replaces so
 * the edit can be redone. btnUndo_Click pops one entry, a list of shape snapshots. When the first
 * snapshot is a move, it also pops the matching offset from Undo_Move or Undo_Key and pushes it
 * straight onto Redo_Move or Redo_Key. It then walks every snapshot and finds the live shape with
 * the same Key in the front or back dictionary chosen by space_state. It copies that shape into
 * redoEntry and reverts it according to obj_state: a one-pixel nudge back, subtraction of the
 * stored offset, restoration of the saved X position, removal of an added shape, or a rebuild of a
 * deleted one. Undo, Undo_Move and Undo_Key must be pushed in step, because an entry's offset is
 * read from the side stacks only through its first snapshot. Finally the snapshots go to redo_in,
 * both canvases repaint, and the buttons and tool state are reset.
 */
#region NAMESPACES

using System.Collections.Generic;
using System;
using System.Data;
using System.Windows.Forms;
using Neodynamic.WinControls.BarcodeProfessional;

using System.Drawing.Printing;
using Jalrevio.Enterprise.Report;
using Jalrevio.Enterprise.BaseForms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Security.Cryptography;
using Jalrevio.Enterprise.Properties;


#endregion

namespace Jalrevio.Enterprise.CARDS
{
    public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// Runs one undo step per click. All work on the popped entry sits inside one try block
        /// whose catch discards any exception, so a failed step still falls through to the closing
        /// steps that set btnUndo, the tool and the property panel. The fields _ShLine, _ShRect,
        /// _ShCircle, _ShText, _ShImage and _ShBar are the targets for nudges, moves and
        /// alignments. Each kind's block after its side branches uses the same field again to apply
        /// format values. The side stacks Undo_Move and Undo_Key are consumed here only when the
        /// entry's first snapshot is a move.
        /// </summary>
        private void btnUndo_Click(object sender, System.EventArgs e)
        {


            // DicObj_State is cleared to 0 at the very start, whether or not Undo holds anything.
            // It is set before any entry is examined, so it is 0 even when the step ends early in
            // the catch.
            DicObj_State = 0;

            // list holds the popped entry. redoEntry collects a snapshot of each shape's current
            // state before it is reverted; that becomes the redo entry.
            List<object> list = new List<object>();
            List<object> redoEntry = new List<object>();

			// undoKeys receives the popped keyboard offsets. redoKeys is a new two-point list pushed
			// to Redo_Key, so the redo stack never shares the list that was popped.
			List<System.Drawing.Point> redoKeys = new List<System.Drawing.Point>();
			List<System.Drawing.Point> undoKeys = new List<System.Drawing.Point>();

            // LineStyle is shared scratch space for the whole method. Every line, rectangle and
            // circle branch reassigns it from Line_Style_Change on the shape being copied
            // immediately before passing it to that shape's constructor. No value carries over
            // from one snapshot to the next. Text, image and barcode snapshots never read it.
            int LineStyle = 0;

            // With an empty Undo stack the whole restore is skipped. Only the closing steps run:
            // btnUndo is disabled, the tool returns to Arrow and the property panel is cleared.
            if (Undo.Count != 0)
            {
                // From here on, any exception ends the step and is swallowed by the empty catch
                // below. Examples are Pop on an empty side stack, an index past the end of a list,
                // a failed cast, a duplicate key on Dictionary.Add or an unknown barcode name in
                // Enum.Parse. Whatever was already reverted before the throw stays reverted. The
                // popped entry is not pushed back onto Undo, and redo_in is not reached.
                try
                {


                    // One entry is the list of snapshots pushed together for one action, possibly
                    // covering several shapes. Each snapshot has obj_state, the action to reverse,
                    // and space_state, 1 for the front canvas and 2 for the back. It also has Key,
                    // matched against the live shape it stands for. The snapshot objects
                    // themselves are never put back on a canvas, except as the source for
                    // rebuilding a deleted shape.
                    list = Undo.Pop();//가장최근도형객체값을 꺼내온후 임시객체list에 저장.

                    // Only the first snapshot decides whether an offset is taken from Undo_Move or
                    // Undo_Key, so the whole entry shares one offset, which the loop below applies
                    // to every shape. The kind is recognised by searching the full type name for
                    // the class name. An empty list makes list[0] throw
                    // ArgumentOutOfRangeException, ending the step.
                    if (list[0].GetType().ToString().IndexOf("Shape_Line") > 0)
                    {


                        Shape_Line ol = null;


                        // The cast follows the name test just made. Only obj_state of this first
                        // snapshot is read here, to pick which side stack, if any, to pop.
                        ol = (Shape_Line)list[0];

                        // A dragged move stores its displacement as one Point on Undo_Move. It is
                        // popped once into the field Move_Point, which every Move branch in the
                        // loop subtracts from its shape. The same Point is pushed onto Redo_Move
                        // so that redo can apply the displacement again.
                        if (ol.obj_state == "Move")
                        {
                            #region Move.
                            // Undo_Move must hold one point for each Move entry still on Undo. If
                            // it is empty, Pop throws InvalidOperationException and the step ends
                            // with the main entry already popped.
                            Move_Point = Undo_Move.Pop();//마지막이동시킨 갯수를 꺼낸다.
                            // Redo_Move receives the identical value, so Redo_Move stays
                            // one-for-one with the Move entries whose snapshots go into redoEntry.
                            Redo_Move.Push(Move_Point);//꺼낸마지막이동시킨 갯수를 Redo_move객체에 넣는다.
                            #endregion

                        }
						else if (ol.obj_state == "Move_Key" || ol.obj_state == "Pic_Move")
                        {
							#region Move_Key_Value.

							// Keyboard moves and canvas moves (Move_Key and Pic_Move) share
							// Undo_Key. Each item is a list whose index 0 is the Left/Top change
							// and whose index 1 is the Width/Height change. A list with fewer than
							// two points makes the indexer below throw.
							undoKeys = Undo_Key.Pop(); // 마지막 Key값들을 꺼낸다.

							// s는 좌표 변경값이다.
							// w는 크기 변경값이다.		
							for (int i = 0; i < 2; i++) // 횟수 2.
							{
								// The two-pass loop only routes index 0 to Move_Key_St and index 1
								// to Move_Key_Wh while copying both into redoKeys. Example:
								// undoKeys [(3,-2),(10,0)] gives Move_Key_St (3,-2), Move_Key_Wh
								// (10,0) and redoKeys [(3,-2),(10,0)].
								if (i == 0)
								{
									//s. 
									Move_Key_St = undoKeys[0];
									// Adding in pass order keeps redoKeys in the same index layout
									// as undoKeys: position change first, size change second.
									redoKeys.Add(Move_Key_St);
								}
								else
								{
									//w. 
									Move_Key_Wh = undoKeys[1];//넓이,높이 변경좌표.	
									// Second pass: any points beyond index 1 in undoKeys are never
									// read or carried over.
									redoKeys.Add(Move_Key_Wh);
								}
							}
							// Only the new two-point list is pushed. undoKeys is not reused after
							// its points are copied out, so later pushes to Redo_Key never share a
							// list with Undo_Key.
							Redo_Key.Push(redoKeys);//꺼낸마지막 Key를 Redo_key객체에 넣는다.

							#endregion
						} 
                    }
					else if (list[0].GetType().ToString().IndexOf("Shape_Rect") > 0)
					{


						// A rectangle as first snapshot gets the same offset handling as a line.
						// Its type only matters here for the cast that exposes obj_state.
						Shape_Rect or = null;

						or = (Shape_Rect)list[0];

						// A rectangle Move consumes one point from Undo_Move and forwards the same
						// point to Redo_Move. The loop then subtracts it from every moved shape in
						// the entry.
						if (or.obj_state == "Move")
						{
							#region Move.
							// This throws if Undo_Move was not pushed together with this entry.
							// The Undo entry has already been popped at that point.
							Move_Point = Undo_Move.Pop();//마지막이동시킨 갯수를 꺼낸다.
							Redo_Move.Push(Move_Point);//꺼낸마지막이동시킨 갯수를 Redo_move객체에 넣는다.
							#endregion
						}
						else if (or.obj_state == "Move_Key" || or.obj_state == "Pic_Move")
						{
							#region Move_Key_Value.

							// Position change at index 0 and size change at index 1 are expected,
							// as for lines.
							undoKeys = Undo_Key.Pop(); // 마지막 Key값들을 꺼낸다.

							// s는 좌표 변경값이다.
							// w는 크기 변경값이다.		
							for (int ii = 0; ii < 2; ii++) // 횟수 2.
							{
								// Example: undoKeys [(0,4),(0,-6)] sets Move_Key_St to (0,4) and
								// Move_Key_Wh to (0,-6). In the loop a rectangle at Top 24, Height
								// 44 is then taken back to Top 20, Height 50.
								if (ii == 0)
								{
									//s. 
									Move_Key_St = undoKeys[0];
									redoKeys.Add(Move_Key_St);
								}
								else
								{
									//w. 
									Move_Key_Wh = undoKeys[1];//넓이,높이 변경좌표.	
									redoKeys.Add(Move_Key_Wh);
								}
							}
							// Redo_Key gets the copied pair, not the popped list.
							Redo_Key.Push(redoKeys);//꺼낸마지막 Key를 Redo_key객체에 넣는다.

							#endregion
						}

					}
					else if (list[0].GetType().ToString().IndexOf("Shape_Circle") > 0)
					{


						// A circle as first snapshot follows the same rules. Whichever of Move or
						// Move_Key/Pic_Move it carries decides the side stack for the whole entry.
						Shape_Circle oc = null;

						oc = (Shape_Circle)list[0];
						// Circle Move: Undo_Move is popped into Move_Point and mirrored onto
						// Redo_Move.
						if (oc.obj_state == "Move")
						{
							#region Move.
							Move_Point = Undo_Move.Pop();//마지막이동시킨 갯수를 꺼낸다.
							Redo_Move.Push(Move_Point);//꺼낸마지막이동시킨 갯수를 Redo_move객체에 넣는다.
							#endregion
						}
						else if (oc.obj_state == "Move_Key" || oc.obj_state == "Pic_Move")
						{
							#region Move_Key_Value.

							// Circle Move_Key or Pic_Move: one two-point item is taken from
							// Undo_Key.
							undoKeys = Undo_Key.Pop(); // 마지막 Key값들을 꺼낸다.

							// s는 좌표 변경값이다.
							// w는 크기 변경값이다.		
							for (int ii = 0; ii < 2; ii++) // 횟수 2.
							{
								// Example: undoKeys [(-5,0),(0,0)] gives Move_Key_St (-5,0) and a
								// zero size change. A circle at Left 95 returns to Left 100 with
								// its size unchanged.
								if (ii == 0)
								{
									//s. 
									Move_Key_St = undoKeys[0];
									redoKeys.Add(Move_Key_St);
								}
								else
								{
									//w. 
									Move_Key_Wh = undoKeys[1];//넓이,높이 변경좌표.	
									redoKeys.Add(Move_Key_Wh);
								}
							}
							// The pair goes to Redo_Key in the same order.
							Redo_Key.Push(redoKeys);//꺼낸마지막 Key를 Redo_key객체에 넣는다.

							#endregion
						}
					}
					else if (list[0].GetType().ToString().IndexOf("Shape_Text") > 0)
					{


						// A text box as first snapshot is treated like the other kinds. Its
						// formatting is not looked at here, only obj_state.
						Shape_Text ot = null;


						ot = (Shape_Text)list[0];

						// Text Move: one Undo_Move point is consumed and mirrored to Redo_Move.
						if (ot.obj_state == "Move")
						{
							#region Move.
							Move_Point = Undo_Move.Pop();//마지막이동시킨 갯수를 꺼낸다.
							Redo_Move.Push(Move_Point);//꺼낸마지막이동시킨 갯수를 Redo_move객체에 넣는다.
							#endregion

						}
						else if (ot.obj_state == "Move_Key" || ot.obj_state == "Pic_Move")
						{
							#region Move_Key_Value.

							// Text Move_Key or Pic_Move: one item is taken from Undo_Key. Its two
							// points are read by index below.
							undoKeys = Undo_Key.Pop(); // 마지막 Key값들을 꺼낸다.

							// s는 좌표 변경값이다.
							// w는 크기 변경값이다.		
							for (int ii = 0; ii < 2; ii++) // 횟수 2.
							{
								// Example: undoKeys [(2,2),(8,4)] gives Move_Key_St (2,2) and
								// Move_Key_Wh (8,4). A text box at Left 12, Top 12, Width 108,
								// Height 34 then returns to Left 10, Top 10, Width 100, Height 30.
								if (ii == 0)
								{
									//s. 
									Move_Key_St = undoKeys[0];
									redoKeys.Add(Move_Key_St);
								}
								else
								{
									//w. 
									Move_Key_Wh = undoKeys[1];//넓이,높이 변경좌표.	
									redoKeys.Add(Move_Key_Wh);
								}
							}
							// The copied pair goes onto Redo_Key.
							Redo_Key.Push(redoKeys);//꺼낸마지막 Key를 Redo_key객체에 넣는다.

							#endregion
						}
					}
					else if (list[0].GetType().ToString().IndexOf("Shape_Image") > 0)
					{


						// An image as first snapshot follows the same rules.
						Shape_Image oq = null;


						oq = (Shape_Image)list[0];

						// Image Move: one Undo_Move point is consumed and mirrored.
						if (oq.obj_state == "Move")
						{
							#region Move.
							Move_Point = Undo_Move.Pop();//마지막이동시킨 갯수를 꺼낸다.
							Redo_Move.Push(Move_Point);//꺼낸마지막이동시킨 갯수를 Redo_move객체에 넣는다.
							#endregion

						}
						else if (oq.obj_state == "Move_Key" || oq.obj_state == "Pic_Move")
						{
							#region Move_Key_Value.

							// Image Move_Key or Pic_Move: one Undo_Key item, position then size.
							undoKeys = Undo_Key.Pop(); // 마지막 Key값들을 꺼낸다.

							// s는 좌표 변경값이다.
							// w는 크기 변경값이다.		
							for (int ii = 0; ii < 2; ii++) // 횟수 2.
							{
								// Example: undoKeys [(0,0),(20,15)] leaves the position unchanged
								// and undoes a resize. An image of 120 by 95 returns to 100 by 80.
								if (ii == 0)
								{
									//s. 
									Move_Key_St = undoKeys[0];
									redoKeys.Add(Move_Key_St);
								}
								else
								{
									//w. 
									Move_Key_Wh = undoKeys[1];//넓이,높이 변경좌표.	
									redoKeys.Add(Move_Key_Wh);
								}
							}
							// The copied pair goes onto Redo_Key.
							Redo_Key.Push(redoKeys);//꺼낸마지막 Key를 Redo_key객체에 넣는다.

							#endregion
						}
					}
					else if (list[0].GetType().ToString().IndexOf("Shape_Barcode") > 0)
					{


						// A barcode as first snapshot is the last kind checked. Any other first
						// type pops no side stack at all.
						Shape_Barcode oe = null;

						oe = (Shape_Barcode)list[0];

						// Barcode Move: one Undo_Move point is consumed and mirrored.
						if (oe.obj_state == "Move")
						{
							#region Move.
							Move_Point = Undo_Move.Pop();//마지막이동시킨 갯수를 꺼낸다.
							Redo_Move.Push(Move_Point);//꺼낸마지막이동시킨 갯수를 Redo_move객체에 넣는다.
							#endregion

						}
						else if (oe.obj_state == "Move_Key" || oe.obj_state == "Pic_Move")
						{
							#region Move_Key_Value.

							// Barcode Move_Key or Pic_Move: one Undo_Key item with two points.
							undoKeys = Undo_Key.Pop(); // 마지막 Key값들을 꺼낸다.

							// s는 좌표 변경값이다.
							// w는 크기 변경값이다.		
							for (int ii = 0; ii < 2; ii++) // 횟수 2.
							{
								// Example: undoKeys [(-1,-1),(0,0)] gives Move_Key_St (-1,-1). A
								// barcode at Left 29, Top 9 returns to Left 30, Top 10.
								if (ii == 0)
								{
									//s. 
									Move_Key_St = undoKeys[0];
									redoKeys.Add(Move_Key_St);
								}
								else
								{
									//w. 
									Move_Key_Wh = undoKeys[1];//넓이,높이 변경좌표.	
									redoKeys.Add(Move_Key_Wh);
								}
							}
							// The copied pair goes onto Redo_Key.
							Redo_Key.Push(redoKeys);//꺼낸마지막 Key를 Redo_key객체에 넣는다.

							#endregion
						}
					}





					// Walks every snapshot in the entry in order. For each one the kind is matched
					// by type name and its side is brought into view. Its live counterpart is then
					// found by Key, copied into redoEntry and reverted. Snapshots of different
					// kinds in one entry are each handled by their own branch, all using the
					// offset popped before the loop.
					for (int ie=0; ie<list.Count; ie++ )//list객체배열만큼 루프돌림
                    {




                        #region Shape_Line.
                        // Line branch. The same substring test decides the kind. Rect, Circle and
                        // Text follow as else-ifs, while the Image and Barcode tests further down
                        // are separate ifs. Since each type name matches only its own test, an
                        // element still reaches exactly one branch.
                        if (list[ie].GetType().ToString().IndexOf("Shape_Line") > 0)
                        {


                            Shape_Line ol = null;

                            // The snapshot is only read in this branch: its Key, obj_state,
                            // space_state and saved bounds drive the restore, and it never goes on
                            // a canvas itself.
                            ol = (Shape_Line)list[ie];

                            // space_state 1 is the front side (DicLine, picCanvas1). If only the
                            // back is on screen, the view is switched to dual so that the reverted
                            // line can be seen.
                            if (ol.space_state == 1)//해당도형객체가 first판에 있는 경우.
                            {
                                // rdoBack checked means the front canvas is hidden. Checking
                                // rdoDual and calling WorkSpace_reset changes the layout before
                                // any shape is touched, so the restore works on a visible canvas.
                                if (rdoBack.Checked)//Card판이 Front판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // Both CpSet and SpaceSet are set to 1 for a front shape. A
                                // space_state other than 1 or 2 leaves both as they were, and no
                                // dictionary is searched below.
                                CpSet = 1;//장치설정.
                                SpaceSet = 1;//판영역설정.

                            }
                            else if (ol.space_state == 2)//해당도형객체가 second판에 있는 경우.
                            {
                                // Back shape: the view switches to dual when only the front is
                                // shown.
                                if (rdoFront.Checked)//Card판이 Normal판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 2 for the back side before the
                                // lookup.
                                CpSet = 2;//장치설정.
                                SpaceSet = 2;//판영역설정.

                            }

                            // This runs for every line snapshot before the lookup, whatever its
                            // obj_state. The nudge, move and align reversals below change _ShLine
                            // rather than the dictionary value they matched.
                            ActiveObject_Line(ol);

                            // Front lookup. DicLine is scanned by comparing Key on each value
                            // rather than indexed directly.
                            if (ol.space_state == 1)//해당도형객체가 normal판에 있는 경우.
                            {
                                #region First_Shape.
                                // DicLine is enumerated through its Values. Every branch that
                                // removes from DicLine must break at once, because changing a
                                // Dictionary during enumeration makes the next MoveNext throw
                                // InvalidOperationException.
                                foreach (Shape_Line frontLine in DicLine.Values)
                                {
                                    // At most one value is expected to match, since DicLine is
                                    // keyed by the same Key. If none matches, no snapshot is taken
                                    // for Change, New, nudges, moves or Align. Del and
                                    // Pic_Separate are still handled after the loop.
                                    if (frontLine.Key == ol.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change: the current format is captured for redo and the
                                        // loop stops, with no reversal inside the loop.
                                        // Afterwards, the block guarded by _ShLine != null copies
                                        // the card-line color, style and size controls onto
                                        // _ShLine.
                                        if (ol.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            // LineStyle is recomputed from the live line, so the
                                            // snapshot carries the style it has now, before the
                                            // undo.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            // Snapshot of the live line as it is now: index, zoom,
                                            // bounds, color, computed style, size and copy state.
                                            // This is the state a later redo has to return to.
                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom, 
                                                    this, frontLine.setLineColor, LineStyle, frontLine.setLineSize,frontLine._Copystate);
                                            // separate is taken from the popped snapshot in this
                                            // branch. The Align and Pic_Separate branches take it
                                            // from the live line instead.
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            // Each snapshot is tagged with the same obj_state as
                                            // the action being undone, so the redo entry names the
                                            // action to repeat.
                                            _ShLine_new.obj_state = "Change";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // Stops after the single match. Nothing in this branch
                                            // changes DicLine, so the break only saves the
                                            // remaining comparisons.
                                            break;
                                        }
                                        else if (ol.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            // New: undoing an addition. The live line is captured
                                            // so that redo can add it back, then it leaves DicLine
                                            // and picCanvas1.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize,frontLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            _ShLine_new.obj_state = "New";
                                            redoEntry.Add(_ShLine_new);
                                            // setVisible_Line is given _ShLine before the field is
                                            // cleared. With _ShLine null, the format block after
                                            // the side branches is skipped for this snapshot, so
                                            // no control values are pushed onto a removed line.
                                            setVisible_Line(_ShLine);
                                            _ShLine = null;
                                            // Removing from DicLine in the middle of enumerating
                                            // DicLine.Values is only workable because the loop
                                            // breaks right after. Carrying on would make the
                                            // enumerator throw.
                                            DicLine.Remove(_ShLine_new.Key);
                                            // The live control is taken off the front canvas. The
                                            // copy in redoEntry was built from it with the
                                            // constructor and is a separate control, so it keeps
                                            // the line's data for redo.
                                            picCanvas1.Controls.Remove(frontLine);
                                            #endregion
                                            // The break is required, not just a shortcut: DicLine
                                            // was changed under the running foreach.
                                            break;
                                        }
                                        else if (ol.obj_state == "Left_1")
                                        {

                                            // Left_1 is reversed by adding 1 to Left. The copy is
                                            // taken first, so redo sees the position before this
                                            // one-pixel shift.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize,frontLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            _ShLine_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShLine_new);

                                            #endregion

                                            // The nudge is undone on the active shape _ShLine, not
                                            // on frontLine. No break follows; the loop goes on but
                                            // finds no other shape with this key.
                                            _ShLine.Left = _ShLine.Left + 1;
                                            // Repaints the line at its new place. Unlike Move,
                                            // Move_Key and Align, the one-pixel nudges are not
                                            // followed by Position_Value_Change_Line.
                                            _ShLine.Refresh();

                                        }
                                        else if (ol.obj_state == "Right_1")
                                        {

                                            // Right_1: the snapshot is taken from the current
                                            // position before the shift back.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize,frontLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            _ShLine_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // Right_1 is reversed by subtracting 1 from Left. A
                                            // line at Left 51 returns to 50. There is no break,
                                            // but nothing in DicLine changed, so iteration can go
                                            // on.
                                            _ShLine.Left = _ShLine.Left - 1;
                                            _ShLine.Refresh();
                                        }
                                        else if (ol.obj_state == "Up_1")
                                        {

                                            // Up_1: the snapshot is taken before Top is touched.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.
                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize,frontLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            _ShLine_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // Up_1 is reversed by adding 1 to Top, for example 19
                                            // back to 20.
                                            _ShLine.Top = _ShLine.Top + 1;
                                            _ShLine.Refresh();
                                        }
                                        else if (ol.obj_state == "Down_1")
                                        {

                                            // Down_1: the snapshot is taken before Top is touched.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize,frontLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            _ShLine_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // Down_1 is reversed by subtracting 1 from Top, for
                                            // example 21 back to 20.
                                            _ShLine.Top = _ShLine.Top - 1;
                                            _ShLine.Refresh();
                                        }
                                        else if (ol.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {

                                            // Move: the snapshot keeps the moved position for redo
                                            // before the line is shifted back.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize, frontLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            _ShLine_new.obj_state = "Move";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion

                                            // Move_Point was popped before the loop, so every
                                            // shape in the entry moves back by the same amount.
                                            // Example: Move_Point (30,-10) takes Left 130, Top 40
                                            // to Left 100, Top 50. If the first snapshot was not a
                                            // Move, Move_Point still holds whatever an earlier
                                            // step left in it.
                                            _ShLine.Left = _ShLine.Left - Move_Point.X;
                                            _ShLine.Top = _ShLine.Top - Move_Point.Y;
                                            _ShLine.Refresh();
                                            // Called after Refresh, so it receives the line at its
                                            // restored bounds.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (ol.obj_state == "Move_Key" || ol.obj_state == "Pic_Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {
                                            // Move_Key and Pic_Move share one branch: both are
                                            // reversed with the position and size pair popped from
                                            // Undo_Key.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize, frontLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            // The snapshot keeps which of the two actions it was,
                                            // so the redo entry stays tagged correctly although
                                            // the reversal is identical.
                                            if (ol.obj_state == "Move_Key")
                                            {
                                                _ShLine_new.obj_state = "Move_Key";
                                            }
                                            else if (ol.obj_state == "Pic_Move")
                                            {
                                                _ShLine_new.obj_state = "Pic_Move";
                                            }
                                            redoEntry.Add(_ShLine_new);
                                            #endregion

                                            // Position and size are reversed together. Example:
                                            // Move_Key_St (3,-2) and Move_Key_Wh (10,0) take Left
                                            // 53, Top 18, Width 70 to Left 50, Top 20, Width 60,
                                            // with Height unchanged.
                                            _ShLine.Left = _ShLine.Left - Move_Key_St.X;
                                            _ShLine.Top = _ShLine.Top - Move_Key_St.Y;
                                            _ShLine.Width = _ShLine.Width - Move_Key_Wh.X;
                                            _ShLine.Height = _ShLine.Height - Move_Key_Wh.Y;
                                            _ShLine.Refresh();
                                            // Runs once the line has been repainted at its
                                            // restored position and size.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (ol.obj_state == "Align")//정렬
                                        {
                                            // Align: the snapshot keeps the aligned position for
                                            // redo.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize,frontLine._Copystate);
                                            // separate comes from the live line here, unlike the
                                            // nudge and move branches.
                                            _ShLine_new.separate = frontLine.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 1;
                                            _ShLine_new.obj_state = "Align";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // Only the horizontal position is restored: Left
                                            // becomes the intXPos saved in the popped snapshot,
                                            // while Top, Width and Height keep their current
                                            // values. Example: a line aligned to Left 10 whose
                                            // snapshot holds intXPos 42 returns to Left 42.
                                            _ShLine.Left = ol.intXPos;
                                            _ShLine.Refresh();
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (ol.obj_state == "Pic_Separate")//판정리.
                                        {
                                            // Pic_Separate is undone in two stages. Here the live
                                            // line is captured for redo and removed. After the
                                            // loop a new line is built from the popped snapshot
                                            // and added in its place.
                                            LineStyle = Line_Style_Change(frontLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													frontLine._total_index, frontLine.zoomValue, frontLine.Left, frontLine.Top, frontLine.Right, frontLine.Bottom,
													this, frontLine.setLineColor, LineStyle, frontLine.setLineSize,frontLine._Copystate);
                                            // Key is copied from the live line, which equals
                                            // ol.Key because of the match above.
                                            _ShLine_new.separate = frontLine.separate;
                                            _ShLine_new.Key = frontLine.Key;
                                            _ShLine_new.space_state = 1;
                                            _ShLine_new.obj_state = "Pic_Separate";
                                            redoEntry.Add(_ShLine_new);
                                            // The removal matches New: the active line goes to
                                            // setVisible_Line, the field is cleared, and the entry
                                            // leaves DicLine and picCanvas1.
                                            setVisible_Line(_ShLine);
                                            _ShLine = null;
                                            DicLine.Remove(frontLine.Key);
                                            picCanvas1.Controls.Remove(frontLine);
                                            #endregion
                                            // The break is required because DicLine was just
                                            // changed during its own enumeration.
                                            break;
                                        }
                                    }
                                }

                                // Del is checked after the lookup loop because a deleted line is
                                // no longer in DicLine. The line is rebuilt from the popped
                                // snapshot ol itself, and the loop above found nothing to act on.
                                if (ol.obj_state == "Del")//삭제의 경우.
                                {
                                    // The style comes from ol, the only source of the deleted
                                    // line's data.
                                    LineStyle = Line_Style_Change(ol);
                                    #region Line_copy.

                                    // The constructor gets ol's stored bounds. The exact bounds
                                    // saved in intXPos, intYPos, intWidth and intHeight are
                                    // applied below, after the control is on the canvas.
                                    Shape_Line _ShLine_new = new Shape_Line(
											ol._total_index, ol.zoomValue, ol.Left, ol.Top, ol.Right, ol.Bottom,
											this, ol.setLineColor, LineStyle, ol.setLineSize, ol._Copystate);
                                    _ShLine_new.separate = ol.separate;
                                    _ShLine_new.Key = ol.Key;
                                    _ShLine_new.space_state = 1;
                                    _ShLine_new.obj_state = "Del";
                                    // The rebuilt control's BackColor is set to Color.Transparent
                                    // before it is shown.
                                    _ShLine_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // The same object goes into redoEntry and onto the canvas. The
                                    // redo entry for a restored deletion therefore refers to the
                                    // live control.
                                    redoEntry.Add(_ShLine_new);
                                    #endregion
                                    //복원시켜준다.
                                    DicLine.Add(_ShLine_new.Key, _ShLine_new);
                                    // The Dictionary.Add just before this throws ArgumentException
                                    // if the Key is already present, which ends the step in the
                                    // catch. On success the line joins picCanvas1.
                                    picCanvas1.Controls.Add(_ShLine_new);
                                    // A newly constructed control has no handlers attached here,
                                    // so the line's own Paint and mouse methods are wired up.
                                    // Without them the control would not run Shape_Line_Paint or
                                    // react to mouse input.
                                    _ShLine_new.Paint += new PaintEventHandler(_ShLine_new.Shape_Line_Paint);
                                    _ShLine_new.MouseDown += new MouseEventHandler(_ShLine_new.Shape_Line_MouseDown);
                                    _ShLine_new.MouseMove += new MouseEventHandler(_ShLine_new.Shape_Line_MouseMove);
                                    _ShLine_new.MouseLeave += new System.EventHandler(_ShLine_new.Shape_Line_MouseLeave);
                                    _ShLine_new.MouseUp += new MouseEventHandler(_ShLine_new.Shape_Line_MouseUp);
                                    // CpSet and Pic1_Draw_State are both set to 1 for the front.
                                    // The back Del branch sets CpSet to 2 and Pic2_Draw_State to
                                    // 1.
                                    CpSet = 1;//장치설정.
                                    Pic1_Draw_State = 1;

                                    // BringToFront puts the line on top of picCanvas1's z-order.
                                    // The saved bounds then replace those given to the
                                    // constructor.
                                    _ShLine_new.BringToFront();
                                    _ShLine_new.Left = ol.intXPos;
                                    _ShLine_new.Top = ol.intYPos;
                                    _ShLine_new.Width = ol.intWidth;
                                    _ShLine_new.Height = ol.intHeight;
                                    // Refresh runs after the final bounds are set, so the line
                                    // paints where it stood before the deletion.
                                    _ShLine_new.Refresh();
                                }
                                else if (ol.obj_state == "Pic_Separate")//판정리.
                                {
                                    // Second stage of Pic_Separate: the line removed inside the
                                    // loop is rebuilt from ol. This copy is not added to
                                    // redoEntry, since the snapshot taken inside the loop already
                                    // covers redo.
                                    LineStyle = Line_Style_Change(ol);
                                    #region Line_copy.

                                    Shape_Line _ShLine_new = new Shape_Line(
											ol._total_index, ol.zoomValue, ol.Left, ol.Top, ol.Right, ol.Bottom,
											this, ol.setLineColor, LineStyle, ol.setLineSize, ol._Copystate);
                                    // separate, Key and side come from the popped snapshot, so the
                                    // rebuilt line matches its state before the action.
                                    _ShLine_new.separate = ol.separate;
                                    _ShLine_new.Key = ol.Key;
                                    _ShLine_new.space_state = 1;
                                    _ShLine_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    _ShLine_new.obj_state = "Pic_Separate";
                                    #endregion
                                    //복원시켜준다.
                                    DicLine.Add(_ShLine_new.Key, _ShLine_new);
                                    // The line is registered in DicLine and placed on picCanvas1
                                    // with the same wiring as for Del. Add throws if the first
                                    // stage did not remove the old Key.
                                    picCanvas1.Controls.Add(_ShLine_new);
                                    // Its own Paint and mouse handlers are attached so the rebuilt
                                    // line draws and takes input like any other.
                                    _ShLine_new.Paint += new PaintEventHandler(_ShLine_new.Shape_Line_Paint);
                                    _ShLine_new.MouseDown += new MouseEventHandler(_ShLine_new.Shape_Line_MouseDown);
                                    _ShLine_new.MouseMove += new MouseEventHandler(_ShLine_new.Shape_Line_MouseMove);
                                    _ShLine_new.MouseLeave += new System.EventHandler(_ShLine_new.Shape_Line_MouseLeave);
                                    _ShLine_new.MouseUp += new MouseEventHandler(_ShLine_new.Shape_Line_MouseUp);
                                    // The same front-side values as Del: CpSet 1 and
                                    // Pic1_Draw_State 1.
                                    CpSet = 1;//장치설정.
                                    Pic1_Draw_State = 1;

                                    // The line is raised to the top of the z-order before its
                                    // bounds are set.
                                    _ShLine_new.BringToFront();
                                    // This Refresh runs before the saved bounds are applied, and
                                    // none follows them. The position call below receives the
                                    // final bounds.
                                    _ShLine_new.Refresh();
                                    _ShLine_new.Left = ol.intXPos;
                                    _ShLine_new.Top = ol.intYPos;
                                    _ShLine_new.Width = ol.intWidth;
                                    _ShLine_new.Height = ol.intHeight;
                                    // Position_Value_Change_Line gets the rebuilt line once Left,
                                    // Top, Width and Height hold the saved values.
                                    Position_Value_Change_Line(_ShLine_new);
                                }
                                #endregion

                            }
                            else if (ol.space_state == 2)//판영역선택한것이back일 경우.
                            {
                                #region Second_Shape.
                                // Back lookup: the same search runs over DicLine_Back, and
                                // removals go to picCanvas2.
                                foreach (Shape_Line backLine in DicLine_Back.Values)
                                {
                                    // The match is by Key. If no back line has it, only Del and
                                    // Pic_Separate do anything for this snapshot.
                                    if (backLine.Key == ol.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change on the back: the current format is snapshotted
                                        // and applied later from the card-line controls.
                                        if (ol.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            // The style is read from the live back line before
                                            // anything else happens.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

                                            // The copy captures the back line's present bounds and
                                            // format.
                                            Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize, backLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            // space_state 2 on the copy keeps the redo entry on
                                            // the back canvas.
                                            _ShLine_new.space_state = 2;
                                            _ShLine_new.obj_state = "Change";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // The single match is done, so the loop stops.
                                            break;
                                        }
                                        else if (ol.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            // New on the back: the line is captured, then removed
                                            // from DicLine_Back and picCanvas2.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize, backLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 2;
                                            _ShLine_new.obj_state = "New";
                                            redoEntry.Add(_ShLine_new);
                                            // The active line is passed on and cleared, so the
                                            // format block below is skipped.
                                            setVisible_Line(_ShLine);
                                            _ShLine = null;
                                            // DicLine_Back changes here while being enumerated.
                                            // The break two lines down is what keeps the
                                            // enumerator from throwing.
                                            DicLine_Back.Remove(_ShLine_new.Key);
                                            // The back control leaves picCanvas2, and its data
                                            // survives in the redoEntry copy.
                                            picCanvas2.Controls.Remove(backLine);
                                            #endregion
                                            // The break is required after the removal.
                                            break;
                                        }
                                        else if (ol.obj_state == "Left_1")
                                        {

                                            // Left_1 on the back: the snapshot is taken at the
                                            // nudged position.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize, backLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 2;
                                            _ShLine_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion

                                            // The back nudge is reversed on _ShLine by adding 1 to
                                            // Left, for example 29 to 30.
                                            _ShLine.Left = _ShLine.Left + 1;
                                            _ShLine.Refresh();

                                        }
                                        else if (ol.obj_state == "Right_1")
                                        {
                                            // Right_1 on the back: the snapshot is taken before
                                            // the shift.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize,backLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 2;
                                            _ShLine_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // One pixel is subtracted from Left, so 31 returns to
                                            // 30.
                                            _ShLine.Left = _ShLine.Left - 1;
                                            _ShLine.Refresh();
                                        }
                                        else if (ol.obj_state == "Up_1")
                                        {

                                            // Up_1 on the back: the snapshot is taken before the
                                            // shift.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize, backLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 2;
                                            _ShLine_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // Top grows by 1, so 59 returns to 60.
                                            _ShLine.Top = _ShLine.Top + 1;
                                            _ShLine.Refresh();
                                        }
                                        else if (ol.obj_state == "Down_1")
                                        {
                                            // Down_1 on the back: the snapshot is taken before the
                                            // shift.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize,backLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 2;
                                            _ShLine_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion
                                            // Top shrinks by 1, so 61 returns to 60.
                                            _ShLine.Top = _ShLine.Top - 1;
                                            _ShLine.Refresh();
                                        }
                                        else if (ol.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {

                                            // Move on the back: the snapshot keeps the dragged
                                            // position.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

											Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize,backLine._Copystate);
                                            _ShLine_new.separate = ol.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 2;
                                           
                                                // The tag is fixed to Move, the action the redo side
                                                // will repeat.
                                                _ShLine_new.obj_state = "Move";
                                            
                                            redoEntry.Add(_ShLine_new);
                                            #endregion

                                            // The shared Move_Point is subtracted. Example:
                                            // Move_Point (-15,25) takes Left 45, Top 85 back to
                                            // Left 60, Top 60.
                                            _ShLine.Left = _ShLine.Left - Move_Point.X;
                                            _ShLine.Top = _ShLine.Top - Move_Point.Y;
                                            _ShLine.Refresh();
                                            // This call receives the back line at its restored
                                            // position.
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (ol.obj_state == "Move_Key" || ol.obj_state == "Pic_Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
										{
											// Move_Key or Pic_Move on the back: the snapshot is
											// taken first, then position and size are reversed.
											LineStyle = Line_Style_Change(backLine);
											#region Line_copy.

											Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize, backLine._Copystate);
											_ShLine_new.separate = ol.separate;
											_ShLine_new.Key = ol.Key;
											_ShLine_new.space_state = 2;
											// The original tag is copied, keeping keyboard and
											// canvas moves apart in the redo entry.
											if (ol.obj_state == "Move_Key")
											{
												_ShLine_new.obj_state = "Move_Key";
											}
											else if (ol.obj_state == "Pic_Move")
											{
												_ShLine_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShLine_new);
											#endregion

											// Example: Move_Key_St (0,5) and Move_Key_Wh (-4,0)
											// take Top 65, Width 46 back to Top 60, Width 50.
											_ShLine.Left = _ShLine.Left - Move_Key_St.X;
											_ShLine.Top = _ShLine.Top - Move_Key_St.Y;
											_ShLine.Width = _ShLine.Width - Move_Key_Wh.X;
											_ShLine.Height = _ShLine.Height - Move_Key_Wh.Y;
											_ShLine.Refresh();
											// Runs once the back line is repainted with its
											// restored bounds.
											Position_Value_Change_Line(_ShLine);
										}
										else if (ol.obj_state == "Align")//정렬
                                        {

                                            // Align on the back: the snapshot keeps the aligned X.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize, backLine._Copystate);
                                            // separate comes from the live back line, as in the
                                            // front Align branch.
                                            _ShLine_new.separate = backLine.separate;
                                            _ShLine_new.Key = ol.Key;
                                            _ShLine_new.space_state = 2;
                                            _ShLine_new.obj_state = "Align";
                                            redoEntry.Add(_ShLine_new);
                                            #endregion

                                            // Only Left is put back, from the snapshot's intXPos.
                                            // The vertical position and size stay as aligned.
                                            _ShLine.Left = ol.intXPos;
                                            _ShLine.Refresh();
                                            Position_Value_Change_Line(_ShLine);
                                        }
                                        else if (ol.obj_state == "Pic_Separate")//판정리.
                                        {

                                            // Pic_Separate on the back, first stage: the live line
                                            // is captured and removed.
                                            LineStyle = Line_Style_Change(backLine);
                                            #region Line_copy.

                                            Shape_Line _ShLine_new = new Shape_Line(
													backLine._total_index, backLine.zoomValue, backLine.Left, backLine.Top, backLine.Right, backLine.Bottom,
													this, backLine.setLineColor, LineStyle, backLine.setLineSize,backLine._Copystate);
                                            // separate and Key are both taken from the matched
                                            // back line.
                                            _ShLine_new.separate = backLine.separate;
                                            _ShLine_new.Key = backLine.Key;
                                            _ShLine_new.space_state = 2;
                                            _ShLine_new.obj_state = "Pic_Separate";
                                            redoEntry.Add(_ShLine_new);
                                            // The active line is handed to setVisible_Line and
                                            // cleared before the removal.
                                            setVisible_Line(_ShLine);
                                            _ShLine = null;
                                            // DicLine_Back loses the entry during enumeration,
                                            // which the break below makes workable.
                                            DicLine_Back.Remove(backLine.Key);
                                            picCanvas2.Controls.Remove(backLine);
                                            #endregion
                                            // The break is required, because continuing the
                                            // foreach after Remove would throw.
                                            break;
                                        }


                                    }
                                }

                                // Back Del: the line is rebuilt from the popped snapshot, since no
                                // live counterpart exists.
                                if (ol.obj_state == "Del")//도형객체를 삭제시킨후 도형객체를 복원시킬경우 원래의 선태영 상태와 동기화 시키기위함.
                                {
                                    // The style is computed from ol for the rebuilt back line.
                                    LineStyle = Line_Style_Change(ol);
                                    #region Line_copy.

                                    // The constructor takes ol's stored data. The exact saved
                                    // bounds are applied after the control is on picCanvas2.
                                    Shape_Line _ShLine_new = new Shape_Line(
											ol._total_index, ol.zoomValue, ol.Left, ol.Top, ol.Right, ol.Bottom,
											this, ol.setLineColor, LineStyle, ol.setLineSize, ol._Copystate);
                                    _ShLine_new.separate = ol.separate;
                                    _ShLine_new.Key = ol.Key;
                                    _ShLine_new.space_state = 2;
                                    _ShLine_new.obj_state = "Del";
                                    // The rebuilt back control is made transparent like its front
                                    // counterpart.
                                    _ShLine_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // The same object is recorded for redo and shown on the
                                    // canvas.
                                    redoEntry.Add(_ShLine_new);
                                    #endregion
                                    DicLine_Back.Add(_ShLine_new.Key, _ShLine_new);
                                    // DicLine_Back.Add just above throws on a duplicate Key. If it
                                    // succeeds, the control joins the back canvas.
                                    picCanvas2.Controls.Add(_ShLine_new);
                                    // The handlers tie the rebuilt control to its own paint and
                                    // mouse methods.
                                    _ShLine_new.Paint += new PaintEventHandler(_ShLine_new.Shape_Line_Paint);
                                    _ShLine_new.MouseDown += new MouseEventHandler(_ShLine_new.Shape_Line_MouseDown);
                                    _ShLine_new.MouseMove += new MouseEventHandler(_ShLine_new.Shape_Line_MouseMove);
                                    _ShLine_new.MouseLeave += new System.EventHandler(_ShLine_new.Shape_Line_MouseLeave);
                                    _ShLine_new.MouseUp += new MouseEventHandler(_ShLine_new.Shape_Line_MouseUp);
                                    // Back-side values: CpSet 2 and Pic2_Draw_State 1.
                                    CpSet = 2;//장치설정.
                                    Pic2_Draw_State = 1;

                                    // The line is raised above the other back controls.
                                    _ShLine_new.BringToFront();
                                    // This first Refresh comes before the saved bounds are
                                    // applied.
                                    _ShLine_new.Refresh();
                                    _ShLine_new.Left = ol.intXPos;
                                    _ShLine_new.Top = ol.intYPos;
                                    _ShLine_new.Width = ol.intWidth;
                                    _ShLine_new.Height = ol.intHeight;
                                    // A second Refresh after the bounds, so the line paints at its
                                    // pre-deletion place.
                                    _ShLine_new.Refresh();
                                }
                                else if (ol.obj_state == "Pic_Separate")//판정리.
                                {
                                    // Back Pic_Separate, second stage: the line is rebuilt from ol
                                    // to replace the one removed inside the loop.
                                    LineStyle = Line_Style_Change(ol);
                                    #region Line_copy.

                                    Shape_Line _ShLine_new = new Shape_Line(
											ol._total_index, ol.zoomValue, ol.Left, ol.Top, ol.Right, ol.Bottom,
											this, ol.setLineColor, LineStyle, ol.setLineSize,ol._Copystate);
                                    // separate, Key and side are copied from the snapshot onto the
                                    // rebuilt line.
                                    _ShLine_new.separate = ol.separate;
                                    _ShLine_new.Key = ol.Key;
                                    _ShLine_new.space_state = 2;
                                    _ShLine_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    #endregion
                                    // The line is registered and placed on picCanvas2. Add throws
                                    // if the old Key is still present.
                                    DicLine_Back.Add(_ShLine_new.Key, _ShLine_new);
                                    picCanvas2.Controls.Add(_ShLine_new);
                                    // Paint and mouse handlers are wired to the new control.
                                    _ShLine_new.Paint += new PaintEventHandler(_ShLine_new.Shape_Line_Paint);
                                    _ShLine_new.MouseDown += new MouseEventHandler(_ShLine_new.Shape_Line_MouseDown);
                                    _ShLine_new.MouseMove += new MouseEventHandler(_ShLine_new.Shape_Line_MouseMove);
                                    _ShLine_new.MouseLeave += new System.EventHandler(_ShLine_new.Shape_Line_MouseLeave);
                                    _ShLine_new.MouseUp += new MouseEventHandler(_ShLine_new.Shape_Line_MouseUp);
                                    // CpSet 2 and Pic2_Draw_State 1, as for the back Del.
                                    CpSet = 2;//장치설정.
                                    Pic2_Draw_State = 1;

                                    // The line is brought to the top of the z-order, then
                                    // repainted once before the saved bounds are set.
                                    _ShLine_new.BringToFront();
                                    _ShLine_new.Refresh();
                                    _ShLine_new.Left = ol.intXPos;
                                    _ShLine_new.Top = ol.intYPos;
                                    _ShLine_new.Width = ol.intWidth;
                                    _ShLine_new.Height = ol.intHeight;
                                    // Position_Value_Change_Line receives the rebuilt back line
                                    // with its final bounds.
                                    Position_Value_Change_Line(_ShLine_new);

                                }
                                #endregion
                            }

                            // btnRedo is enabled after every line snapshot, even one with no match
                            // that added nothing to redoEntry.
                            btnRedo.Enabled = true;

                            // Skipped when _ShLine is null, for example after New or Pic_Separate
                            // cleared it. Otherwise the active line takes color, dash style and
                            // size from the card-line controls. This is how a Change entry gets
                            // its format back.
                            if (_ShLine != null)
                            {
                                _ShLine.setLineColor = txtCardLineColor.BackColor;
                                // SelectedIndex is cast straight to DashStyle, so the list order
                                // must follow the enum: index 0 gives Solid, 1 Dash, 2 Dot. An
                                // index of -1 becomes an undefined DashStyle value.
                                _ShLine.setLineStyle = (DashStyle)cmbCardLineStyle.SelectedIndex;
                                // Convert.ToInt32 on the decimal Value rounds half to even, so 2.5
                                // gives 2 and 3.5 gives 4.
                                _ShLine.setLineSize = Convert.ToInt32(udCardLineSize.Value);
                                // Called last, once the format fields are set on the line.
                                setVisible_Line(_ShLine);
                            }
                        }
                        #endregion
                        //
                        //
                        #region Shape_Rectangle.
                        else if (list[ie].GetType().ToString().IndexOf("Shape_Rect") > 0)
                        {


                            // Rectangle branch. It matches line handling except that the copy also
                            // carries setFillColor, there is no separate field, and Del is the
                            // only case handled after the loop.
                            Shape_Rect or = null;

                            or = (Shape_Rect)list[ie];

                            // Front rectangle: if only the back is on screen, the view goes to
                            // dual first.
                            if (or.space_state == 1)//판영역선택한것이front일 경우.
                            {
                                // rdoDual plus WorkSpace_reset makes the front canvas visible
                                // before the rectangle changes.
                                if (rdoBack.Checked)//Card판이 Front판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 1 for the front.
                                CpSet = 1;//장치설정.
                                SpaceSet = 1;
                            }
                            else if (or.space_state == 2)
                            {
                                // Back rectangle with only the front shown: the view switches to
                                // dual.
                                if (rdoFront.Checked)//Card판이 Normal판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 2 for the back.
                                CpSet = 2;//장치설정.
                                SpaceSet = 2;
                            }
                            // Called for every rectangle snapshot before the lookup. _ShRect is
                            // what the nudge, move and align branches change.
                            ActiveObject_Rect(or);

                            // Front lookup in DicRect, comparing Key on each value.
                            if (or.space_state == 1)//판영역선택한것이normal일 경우.
                            {
                                #region First_Shape.
                                // DicRect is enumerated, so the New branch must break immediately
                                // after its Remove.
                                foreach (Shape_Rect frontRect in DicRect.Values)
                                {
                                    // One match is expected. Without one, only a Del snapshot
                                    // still does anything.
                                    if (frontRect.Key == or.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change: the current rectangle is captured and the loop
                                        // stops. The format comes back in the block after the side
                                        // branches, from the card controls.
                                        if (or.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            // The style is recomputed from the live rectangle for
                                            // the snapshot.
                                            LineStyle = Line_Style_Change(frontRect);
                                            #region Rectangle_copy.
                                            // The copy carries both line and fill colors, so redo
                                            // can reapply the format as it is now.
                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 1;
                                            // The tag equals the action being undone.
                                            _ShRect_new.obj_state = "Change";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // Done after the single match.
                                            break;
                                        }
                                        else if (or.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            // New: the added rectangle is captured for redo, then
                                            // removed from DicRect and picCanvas1.
                                            LineStyle = Line_Style_Change(frontRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 1;
                                            _ShRect_new.obj_state = "New";
                                            redoEntry.Add(_ShRect_new);
                                            // The active rectangle goes to setVisible_Rect before
                                            // _ShRect is cleared. A null _ShRect skips the format
                                            // block below.
                                            setVisible_Rect(_ShRect);
                                            _ShRect = null;
                                            // Removal during enumeration of DicRect.Values. The
                                            // break after the Controls.Remove stops the foreach
                                            // before it can throw.
                                            DicRect.Remove(_ShRect_new.Key);

                                            // The live control leaves the canvas, and the redo
                                            // copy is a separate control.
                                            picCanvas1.Controls.Remove(frontRect);
                                            #endregion
                                            // The break is required after the removal.
                                            break;
                                        }
                                        else if (or.obj_state == "Left_1")
                                        {
                                            // Left_1: the snapshot is taken at the nudged
                                            // position.
                                            LineStyle = Line_Style_Change(frontRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 1;
                                            _ShRect_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // One pixel is added back to Left on the active
                                            // rectangle, for example 74 to 75.
                                            _ShRect.Left = _ShRect.Left + 1;
                                            _ShRect.Refresh();
                                        }
                                        else if (or.obj_state == "Right_1")
                                        {
                                            // Right_1: the snapshot is taken before the reversal.
                                            LineStyle = Line_Style_Change(frontRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 1;
                                            _ShRect_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // Left loses 1, so 76 returns to 75.
                                            _ShRect.Left = _ShRect.Left - 1;
                                            _ShRect.Refresh();
                                        }
                                        else if (or.obj_state == "Up_1")
                                        {
                                            // Up_1: the snapshot is taken before the reversal.
                                            LineStyle = Line_Style_Change(frontRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 1;
                                            _ShRect_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // Top gains 1, for example 9 to 10.
                                            _ShRect.Top = _ShRect.Top + 1;
                                            _ShRect.Refresh();
                                        }
                                        else if (or.obj_state == "Down_1")
                                        {
                                            // Down_1: the snapshot is taken before the reversal.
                                            LineStyle = Line_Style_Change(frontRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 1;
                                            _ShRect_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // Top loses 1, so 11 returns to 10.
                                            _ShRect.Top = _ShRect.Top - 1;
                                            _ShRect.Refresh();
                                        }
                                        else if (or.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {
                                            // Move: the snapshot keeps the dragged position.
                                            LineStyle = Line_Style_Change(frontRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 1;
                                            _ShRect_new.obj_state = "Move";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // The shared Move_Point is subtracted. Example:
                                            // Move_Point (12,8) takes Left 62, Top 38 back to Left
                                            // 50, Top 30.
                                            _ShRect.Left = _ShRect.Left - Move_Point.X;
                                            _ShRect.Top = _ShRect.Top - Move_Point.Y;
                                            _ShRect.Refresh();
                                            // Called after Refresh with the restored bounds.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                        else if (or.obj_state == "Move_Key" || or.obj_state == "Pic_Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {
                                            // Move_Key or Pic_Move: the snapshot is taken first,
                                            // then position and size are reversed.
                                            LineStyle = Line_Style_Change(frontRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 1;
                                            // The original tag is kept for redo.
                                            if (or.obj_state == "Move_Key")
                                            {
                                                _ShRect_new.obj_state = "Move_Key";
                                            }
                                            else if (or.obj_state == "Pic_Move")
                                            {
                                                _ShRect_new.obj_state = "Pic_Move";
                                            }
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // Example: Move_Key_St (5,5) and Move_Key_Wh (10,-10)
                                            // take Left 55, Top 55, Width 90, Height 70 back to
                                            // Left 50, Top 50, Width 80, Height 80.
                                            _ShRect.Left = _ShRect.Left - Move_Key_St.X;
                                            _ShRect.Top = _ShRect.Top - Move_Key_St.Y;
                                            _ShRect.Width = _ShRect.Width - Move_Key_Wh.X;
                                            _ShRect.Height = _ShRect.Height - Move_Key_Wh.Y;
                                            _ShRect.Refresh();
                                            // Runs after the repaint at the restored bounds.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                        else if (or.obj_state == "Align")//정렬
                                        {
                                            // Align: the style is computed for the snapshot of the
                                            // aligned rectangle.
                                            LineStyle = Line_Style_Change(frontRect);

                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													frontRect._total_index, frontRect.zoomValue, frontRect.Left, frontRect.Top, frontRect.Right, frontRect.Bottom,
													this, frontRect.setLineColor, frontRect.setFillColor, LineStyle, frontRect.setLineSize, frontRect._Copystate);

                                            // Key comes from the matched rectangle, which equals
                                            // or.Key.
                                            _ShRect_new.Key = frontRect.Key;
                                            _ShRect_new.space_state = 1;
                                            _ShRect_new.obj_state = "Align";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion

                                            // Only Left is restored, from intXPos. Top and size
                                            // keep their aligned values.
                                            _ShRect.Left = or.intXPos;
                                            _ShRect.Refresh();
                                            // The position call sees the restored Left.
                                            Position_Value_Change_Rect(_ShRect);
                                        }

                                    }
                                }

                                // Del: checked after the loop, because the deleted rectangle is no
                                // longer in DicRect. It is rebuilt from the snapshot or.
                                if (or.obj_state == "Del")//삭제의 경우.
                                {
                                    // The style is read from the snapshot, the only record of the
                                    // deleted rectangle.
                                    LineStyle = Line_Style_Change(or);
                                    #region Rectangle_copy.

                                    // The constructor takes or's stored data, including the fill
                                    // color. The exact saved bounds follow once the control is on
                                    // the canvas.
                                    Shape_Rect _ShRect_new = new Shape_Rect(
											or._total_index, or.zoomValue, or.Left, or.Top, or.Right, or.Bottom,
											this, or.setLineColor, or.setFillColor, LineStyle, or.setLineSize, or._Copystate);

                                    _ShRect_new.Key = or.Key;
                                    _ShRect_new.space_state = 1;
                                    _ShRect_new.obj_state = "Del";
                                    // The rebuilt control is made transparent before it is shown.
                                    _ShRect_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // The same object is recorded for redo and placed on the
                                    // canvas.
                                    redoEntry.Add(_ShRect_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicRect.Add(_ShRect_new.Key, _ShRect_new);
                                    // DicRect.Add just above throws on a duplicate Key, ending the
                                    // step. Otherwise the rectangle joins picCanvas1.
                                    picCanvas1.Controls.Add(_ShRect_new);
                                    // The new rectangle is wired to its own paint and mouse
                                    // methods.
                                    _ShRect_new.Paint += new PaintEventHandler(_ShRect_new.Shape_Rect_Paint);
                                    _ShRect_new.MouseDown += new MouseEventHandler(_ShRect_new.Shape_Rect_MouseDown);
                                    _ShRect_new.MouseMove += new MouseEventHandler(_ShRect_new.Shape_Rect_MouseMove);
                                    _ShRect_new.MouseLeave += new System.EventHandler(_ShRect_new.Shape_Rect_MouseLeave);
                                    _ShRect_new.MouseUp += new MouseEventHandler(_ShRect_new.Shape_Rect_MouseUp);
                                    // Front values: CpSet 1 and Pic1_Draw_State 1.
                                    CpSet = 1;//장치설정.
                                    Pic1_Draw_State = 1;

                                    // The rectangle is raised to the top, then given the saved
                                    // bounds.
                                    _ShRect_new.BringToFront();
                                    _ShRect_new.Left = or.intXPos;
                                    _ShRect_new.Top = or.intYPos;
                                    _ShRect_new.Width = or.intWidth;
                                    _ShRect_new.Height = or.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShRect_new.Refresh();
                                }
                                #endregion

                            }
                            else if (or.space_state == 2)//판영역선택한것이second일 경우.
                            {
                                #region Second_Shape.
                                // Back lookup in DicRect_Back, with removals on picCanvas2.
                                foreach (Shape_Rect backRect in DicRect_Back.Values)
                                {
                                    // The match is by Key. Without a match only Del acts.
                                    if (backRect.Key == or.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change on the back: only a snapshot here, and the format
                                        // is applied after the side branches.
                                        if (or.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            // The style is read from the live back rectangle.
                                            LineStyle = Line_Style_Change(backRect);
                                            #region Rectangle_copy.


                                            // The copy captures bounds, both colors, style and
                                            // size.
                                            Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize, backRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            // The side stays back in the redo entry.
                                            _ShRect_new.space_state = 2;
                                            _ShRect_new.obj_state = "Change";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // The single match is done.
                                            break;
                                        }
                                        else if (or.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            // New on the back: the rectangle is captured, then
                                            // removed from DicRect_Back and picCanvas2.
                                            LineStyle = Line_Style_Change(backRect);
                                            #region Rectangle_copy.
                                            Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize, backRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 2;
                                            _ShRect_new.obj_state = "New";
                                            redoEntry.Add(_ShRect_new);
                                            // The active rectangle is handed over and cleared, so
                                            // the format block is skipped.
                                            setVisible_Rect(_ShRect);
                                            _ShRect = null;
                                            // DicRect_Back changes during its own enumeration. The
                                            // break below keeps this from throwing.
                                            DicRect_Back.Remove(_ShRect_new.Key);

                                            // The back control leaves the canvas.
                                            picCanvas2.Controls.Remove(backRect);
                                            #endregion
                                            // The break is required after the removal.
                                            break;
                                        }
                                        else if (or.obj_state == "Left_1")
                                        {

                                            // Left_1 on the back: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(backRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize, backRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 2;
                                            _ShRect_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // One pixel is added to Left, for example 119 to 120.
                                            _ShRect.Left = _ShRect.Left + 1;
                                            _ShRect.Refresh();
                                        }
                                        else if (or.obj_state == "Right_1")
                                        {
                                            // Right_1 on the back: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(backRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize, backRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 2;
                                            _ShRect_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // One pixel is subtracted from Left, so 121 returns to
                                            // 120.
                                            _ShRect.Left = _ShRect.Left - 1;
                                            _ShRect.Refresh();
                                        }
                                        else if (or.obj_state == "Up_1")
                                        {
                                            // Up_1 on the back: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(backRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize, backRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 2;
                                            _ShRect_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // Top gains 1.
                                            _ShRect.Top = _ShRect.Top + 1;
                                            _ShRect.Refresh();
                                        }
                                        else if (or.obj_state == "Down_1")
                                        {
                                            // Down_1 on the back: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(backRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize, backRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 2;
                                            _ShRect_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // Top loses 1.
                                            _ShRect.Top = _ShRect.Top - 1;
                                            _ShRect.Refresh();
                                        }
                                        else if (or.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {

                                            // Move on the back: the snapshot is taken at the
                                            // dragged position.
                                            LineStyle = Line_Style_Change(backRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize, backRect._Copystate);

                                            _ShRect_new.Key = or.Key;
                                            _ShRect_new.space_state = 2;
                                            _ShRect_new.obj_state = "Move";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion
                                            // Example: Move_Point (0,-20) takes Top 60 back to 80
                                            // and leaves Left unchanged.
                                            _ShRect.Left = _ShRect.Left - Move_Point.X;
                                            _ShRect.Top = _ShRect.Top - Move_Point.Y;
                                            _ShRect.Refresh();
                                            // Runs with the back rectangle at its restored place.
                                            Position_Value_Change_Rect(_ShRect);
                                        }
										else if (or.obj_state == "Move_Key" || or.obj_state == "Pic_Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
										{
											// Move_Key or Pic_Move on the back: the snapshot is
											// taken first.
											LineStyle = Line_Style_Change(backRect);
											#region Rectangle_copy.

											Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize, backRect._Copystate);

											_ShRect_new.Key = or.Key;
											_ShRect_new.space_state = 2;
											// The original tag is copied.
											if (or.obj_state == "Move_Key")
											{
												_ShRect_new.obj_state = "Move_Key";
											}
											else if (or.obj_state == "Pic_Move")
											{
												_ShRect_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShRect_new);
											#endregion
											// Position, then size, are reversed by the Undo_Key
											// pair shared across the entry.
											_ShRect.Left = _ShRect.Left - Move_Key_St.X;
											_ShRect.Top = _ShRect.Top - Move_Key_St.Y;
											_ShRect.Width = _ShRect.Width - Move_Key_Wh.X;
											_ShRect.Height = _ShRect.Height - Move_Key_Wh.Y;
											_ShRect.Refresh();
											// Runs after the repaint at the restored bounds.
											Position_Value_Change_Rect(_ShRect);
										}
										else if (or.obj_state == "Align")//정렬
                                        {
                                            // Align on the back: the aligned state is snapshotted.
                                            LineStyle = Line_Style_Change(backRect);
                                            #region Rectangle_copy.

                                            Shape_Rect _ShRect_new = new Shape_Rect(
													backRect._total_index, backRect.zoomValue, backRect.Left, backRect.Top, backRect.Right, backRect.Bottom,
													this, backRect.setLineColor, backRect.setFillColor, LineStyle, backRect.setLineSize,backRect._Copystate);

                                            // Key comes from the live back rectangle.
                                            _ShRect_new.Key = backRect.Key;
                                            _ShRect_new.space_state = 2;
                                            _ShRect_new.obj_state = "Align";
                                            redoEntry.Add(_ShRect_new);
                                            #endregion

                                            // Only the X position from the snapshot is restored.
                                            _ShRect.Left = or.intXPos;
                                            _ShRect.Refresh();
                                            Position_Value_Change_Rect(_ShRect);
                                        }
                                    }
                                }

                                // Back Del: the rectangle is rebuilt from the snapshot.
                                if (or.obj_state == "Del")//삭제의 경우.
                                {
                                    // The style is read from the snapshot.
                                    LineStyle = Line_Style_Change(or);
                                    #region Rectangle_copy.

                                    // The constructor gets the snapshot's data, and the exact
                                    // saved bounds follow below.
                                    Shape_Rect _ShRect_new = new Shape_Rect(
											or._total_index, or.zoomValue, or.Left, or.Top, or.Right, or.Bottom,
											this, or.setLineColor, or.setFillColor, LineStyle, or.setLineSize, or._Copystate);

                                    _ShRect_new.Key = or.Key;
                                    _ShRect_new.space_state = 2;
                                    _ShRect_new.obj_state = "Del";
                                    // The rebuilt back control is made transparent.
                                    _ShRect_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // The same object goes to redo and onto the canvas.
                                    redoEntry.Add(_ShRect_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicRect_Back.Add(_ShRect_new.Key, _ShRect_new);
                                    // DicRect_Back.Add just above throws on a duplicate Key. If it
                                    // succeeds, the control joins picCanvas2.
                                    picCanvas2.Controls.Add(_ShRect_new);
                                    // The handlers attach the control's own paint and mouse
                                    // methods.
                                    _ShRect_new.Paint += new PaintEventHandler(_ShRect_new.Shape_Rect_Paint);
                                    _ShRect_new.MouseDown += new MouseEventHandler(_ShRect_new.Shape_Rect_MouseDown);
                                    _ShRect_new.MouseMove += new MouseEventHandler(_ShRect_new.Shape_Rect_MouseMove);
                                    _ShRect_new.MouseLeave += new System.EventHandler(_ShRect_new.Shape_Rect_MouseLeave);
                                    _ShRect_new.MouseUp += new MouseEventHandler(_ShRect_new.Shape_Rect_MouseUp);
                                    // Back values: CpSet 2 and Pic2_Draw_State 1.
                                    CpSet = 2;//장치설정.
                                    Pic2_Draw_State = 1;

                                    // The rectangle is raised, then given the saved bounds.
                                    _ShRect_new.BringToFront();
                                    _ShRect_new.Left = or.intXPos;
                                    _ShRect_new.Top = or.intYPos;
                                    _ShRect_new.Width = or.intWidth;
                                    _ShRect_new.Height = or.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShRect_new.Refresh();
                                }
                                #endregion
                            }
                            // btnRedo is enabled after each rectangle snapshot.
                            btnRedo.Enabled = true;
                            // Skipped when _ShRect was cleared by New. Otherwise style, size, line
                            // color and fill color are taken from the card controls, which
                            // restores the format for a Change entry.
                            if (_ShRect != null)
                            {
                                // Same index-to-DashStyle cast as for lines: index 3 gives
                                // DashDot.
                                _ShRect.setLineStyle = (DashStyle)cmbCardLineStyle.SelectedIndex;
                                // Half-to-even rounding applies to the decimal size, as for lines.
                                _ShRect.setLineSize = Convert.ToInt32(udCardLineSize.Value);
                                _ShRect.setLineColor = txtCardLineColor.BackColor;
                                // Unlike lines, the fill color is also taken from
                                // txtCardFillColor.
                                _ShRect.setFillColor = txtCardFillColor.BackColor;
                                // Called after all four format fields are set.
                                setVisible_Rect(_ShRect);
                            }
                        }
                        #endregion

                        //
                        //
                        #region Shape_Circle.
                        else if (list[ie].GetType().ToString().IndexOf("Shape_Circle") > 0)
                        {


                            // Circle branch. It is structured like the rectangle one, with fill
                            // color in the snapshot and Del as the only case handled after the
                            // loop.
                            Shape_Circle oc = null;

                            oc = (Shape_Circle)list[ie];

                            // Front circle: the view goes to dual if only the back is shown.
                            if (oc.space_state == 1)//판영역선택한것이front일 경우.
                            {
                                // The layout is reset before any circle changes, so the front
                                // canvas is visible.
                                if (rdoBack.Checked)//Card판이 Front판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 1.
                                CpSet = 1;//장치설정.
                                SpaceSet = 1;//판영역설정.
                            }
                            else if (oc.space_state == 2)
                            {
                                // Back circle with only the front shown: the view switches to
                                // dual.
                                if (rdoFront.Checked)//Card판이 Normal판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 2.
                                CpSet = 2;//장치설정.
                                SpaceSet = 2;//판영역설정.
                            }

                            // Called for every circle snapshot before the lookup. _ShCircle is
                            // what the reversals below change.
                            ActiveObject_Circle(oc);

                            // Front lookup in DicCircle.
                            if (oc.space_state == 1)//판영역선택한것이normal일 경우.
                            {
                                #region First_Shape.
                                // DicCircle is enumerated, so New must break immediately after
                                // removing from it.
                                foreach (Shape_Circle frontCircle in DicCircle.Values)
                                {
                                    // The match is on Key. With no match, only Del acts.
                                    if (frontCircle.Key == oc.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change: the circle is snapshotted, and the format is
                                        // applied after the side branches from the card controls.
                                        if (oc.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            // The style is computed from the live circle.
                                            LineStyle = Line_Style_Change(frontCircle);
                                            #region Circle_copy.
                                            // The copy keeps bounds, line and fill colors, style,
                                            // size and copy state.
                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize, frontCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 1;
                                            // The tag equals the action being undone.
                                            _ShCircle_new.obj_state = "Change";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // Stops after the single match.
                                            break;
                                        }
                                        else if (oc.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {

                                            // New: the added circle is captured for redo, then
                                            // leaves DicCircle and picCanvas1.
                                            LineStyle = Line_Style_Change(frontCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize, frontCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 1;
                                            _ShCircle_new.obj_state = "New";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // The active circle goes to setVisible_Circle, then
                                            // the field is cleared, so the format block below is
                                            // skipped.
                                            setVisible_Circle(_ShCircle);
                                            _ShCircle = null;
                                            // Removal during enumeration. The break two lines down
                                            // is what prevents the enumerator exception.
                                            DicCircle.Remove(_ShCircle_new.Key);
                                            // The live control leaves the front canvas.
                                            picCanvas1.Controls.Remove(frontCircle);
                                            // The break is required after the removal.
                                            break;

                                        }
                                        else if (oc.obj_state == "Left_1")
                                        {

                                            // Left_1: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(frontCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize, frontCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 1;
                                            _ShCircle_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // One pixel is added to Left, for example 199 to 200.
                                            _ShCircle.Left = _ShCircle.Left + 1;
                                            _ShCircle.Refresh();
                                        }
                                        else if (oc.obj_state == "Right_1")
                                        {

                                            // Right_1: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(frontCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize,frontCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 1;
                                            _ShCircle_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // One pixel is subtracted from Left.
                                            _ShCircle.Left = _ShCircle.Left - 1;
                                            _ShCircle.Refresh();
                                        }
                                        else if (oc.obj_state == "Up_1")
                                        {

                                            // Up_1: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(frontCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize, frontCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 1;
                                            _ShCircle_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // Top gains 1.
                                            _ShCircle.Top = _ShCircle.Top + 1;
                                            _ShCircle.Refresh();
                                        }
                                        else if (oc.obj_state == "Down_1")
                                        {

                                            // Down_1: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(frontCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize, frontCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 1;
                                            _ShCircle_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // Top loses 1.
                                            _ShCircle.Top = _ShCircle.Top - 1;
                                            _ShCircle.Refresh();
                                        }
                                        else if (oc.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {

                                            // Move: the dragged position is snapshotted for redo.
                                            LineStyle = Line_Style_Change(frontCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize, frontCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 1;
                                            _ShCircle_new.obj_state = "Move";
                                            redoEntry.Add(_ShCircle_new);

                                            #endregion

                                            // Example: Move_Point (-8,-8) takes Left 92, Top 92
                                            // back to Left 100, Top 100.
                                            _ShCircle.Left = _ShCircle.Left - Move_Point.X;
                                            _ShCircle.Top = _ShCircle.Top - Move_Point.Y;
                                            _ShCircle.Refresh();
                                            // Runs after the repaint at the restored position.
                                            Position_Value_Change_Circle(_ShCircle);
                                        }
										else if (oc.obj_state == "Move_Key" || oc.obj_state == "Pic_Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
										{
											// Move_Key or Pic_Move: the snapshot is taken first.
											LineStyle = Line_Style_Change(frontCircle);
											#region Circle_copy.

											Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize, frontCircle._Copystate);

											_ShCircle_new.Key = oc.Key;
											_ShCircle_new.space_state = 1;
											// The original tag is kept.
											if (oc.obj_state == "Move_Key")
											{
												_ShCircle_new.obj_state = "Move_Key";
											}
											else if (oc.obj_state == "Pic_Move")
											{
												_ShCircle_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShCircle_new);

											#endregion
											// Example: Move_Key_St (0,0) and Move_Key_Wh (6,6)
											// take a 46 by 46 circle back to 40 by 40 in place.
											_ShCircle.Left = _ShCircle.Left - Move_Key_St.X;
											_ShCircle.Top = _ShCircle.Top - Move_Key_St.Y;
											_ShCircle.Width = _ShCircle.Width - Move_Key_Wh.X;
											_ShCircle.Height = _ShCircle.Height - Move_Key_Wh.Y;
											_ShCircle.Refresh();
											// Runs after the repaint at the restored bounds.
											Position_Value_Change_Circle(_ShCircle);
										}
										else if (oc.obj_state == "Align")//정렬
                                        {

                                            // Align: the aligned state is snapshotted.
                                            LineStyle = Line_Style_Change(frontCircle);

                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													frontCircle._total_index, frontCircle.zoomValue, frontCircle.Left, frontCircle.Top, frontCircle.Right, frontCircle.Bottom,
													this, frontCircle.setLineColor, frontCircle.setFillColor, LineStyle, frontCircle.setLineSize, frontCircle._Copystate);

                                            // Key comes from the matched circle.
                                            _ShCircle_new.Key = frontCircle.Key;
                                            _ShCircle_new.space_state = 1;
                                            _ShCircle_new.obj_state = "Align";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion

                                            // Only Left returns to the saved intXPos.
                                            _ShCircle.Left = oc.intXPos;
                                            _ShCircle.Refresh();
                                            Position_Value_Change_Circle(_ShCircle);
                                        }

                                    }
                                }

                                // Del: the circle is rebuilt from the snapshot oc after the loop,
                                // since the deleted circle is not in DicCircle.
                                if (oc.obj_state == "Del")//삭제의 경우.
                                {
                                    // The style is read from the snapshot.
                                    LineStyle = Line_Style_Change(oc);
                                    #region Circle_copy.

                                    // The constructor gets the snapshot's data, and the exact
                                    // saved bounds are applied below.
                                    Shape_Circle _ShCircle_new = new Shape_Circle(
											oc._total_index, oc.zoomValue, oc.Left, oc.Top, oc.Right, oc.Bottom,
											this, oc.setLineColor, oc.setFillColor, LineStyle, oc.setLineSize, oc._Copystate);

                                    _ShCircle_new.Key = oc.Key;
                                    _ShCircle_new.space_state = 1;
                                    _ShCircle_new.obj_state = "Del";
                                    // The rebuilt control is made transparent.
                                    _ShCircle_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // One object serves both redo and the canvas.
                                    redoEntry.Add(_ShCircle_new);
                                    #endregion
                                    //복원시켜준다.
                                    DicCircle.Add(_ShCircle_new.Key, _ShCircle_new);
                                    // DicCircle.Add just above throws on a duplicate Key. If it
                                    // succeeds, the circle joins picCanvas1.
                                    picCanvas1.Controls.Add(_ShCircle_new);
                                    // The control's own paint and mouse handlers are attached.
                                    _ShCircle_new.Paint += new PaintEventHandler(_ShCircle_new.Shape_Circle_Paint);
                                    _ShCircle_new.MouseDown += new MouseEventHandler(_ShCircle_new.Shape_Circle_MouseDown);
                                    _ShCircle_new.MouseMove += new MouseEventHandler(_ShCircle_new.Shape_Circle_MouseMove);
                                    _ShCircle_new.MouseLeave += new System.EventHandler(_ShCircle_new.Shape_Circle_MouseLeave);
                                    _ShCircle_new.MouseUp += new MouseEventHandler(_ShCircle_new.Shape_Circle_MouseUp);
                                    // Front values: CpSet 1 and Pic1_Draw_State 1.
                                    CpSet = 1;//장치설정.
                                    Pic1_Draw_State = 1;

                                    // The circle is raised, then given the saved bounds.
                                    _ShCircle_new.BringToFront();
                                    _ShCircle_new.Left = oc.intXPos;
                                    _ShCircle_new.Top = oc.intYPos;
                                    _ShCircle_new.Width = oc.intWidth;
                                    _ShCircle_new.Height = oc.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShCircle_new.Refresh();
                                }
                                #endregion

                            }
                            else if (oc.space_state == 2)//판영역선택한것이log일 경우.
                            {
                                #region Second_Shape.
                                // Back lookup in DicCircle_Back, with removals on picCanvas2.
                                foreach (Shape_Circle backCircle in DicCircle_Back.Values)
                                {
                                    // The match is by Key.
                                    if (backCircle.Key == oc.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change on the back: snapshot only.
                                        if (oc.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            // The style is read from the live back circle.
                                            LineStyle = Line_Style_Change(backCircle);
                                            #region Circle_copy.

                                            // The copy captures the back circle as it is now.
                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize, backCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            // The side stays back for redo.
                                            _ShCircle_new.space_state = 2;
                                            _ShCircle_new.obj_state = "Change";
                                            redoEntry.Add(_ShCircle_new);

                                            #endregion
                                            // Done after the match.
                                            break;
                                        }
                                        else if (oc.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            // New on the back: capture, then removal from
                                            // DicCircle_Back and picCanvas2.
                                            LineStyle = Line_Style_Change(backCircle);
                                            #region Circle_copy.


                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize, backCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 2;
                                            _ShCircle_new.obj_state = "New";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // The active circle is handed over and cleared.
                                            setVisible_Circle(_ShCircle);
                                            _ShCircle = null;
                                            // Removal during enumeration, made workable by the
                                            // break below.
                                            DicCircle_Back.Remove(_ShCircle_new.Key);
                                            // The back control leaves the canvas.
                                            picCanvas2.Controls.Remove(backCircle);
                                            // The break is required after the removal.
                                            break;
                                        }
                                        else if (oc.obj_state == "Left_1")
                                        {
                                            // Left_1 on the back: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(backCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize,backCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 2;
                                            _ShCircle_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShCircle_new);

                                            #endregion
                                            // Left gains 1.
                                            _ShCircle.Left = _ShCircle.Left + 1;
                                            _ShCircle.Refresh();
                                        }
                                        else if (oc.obj_state == "Right_1")
                                        {
                                            // Right_1 on the back: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(backCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize, backCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 2;
                                            _ShCircle_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // Left loses 1.
                                            _ShCircle.Left = _ShCircle.Left - 1;
                                            _ShCircle.Refresh();
                                        }
                                        else if (oc.obj_state == "Up_1")
                                        {
                                            // Up_1 on the back: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(backCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize, backCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 2;
                                            _ShCircle_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // Top gains 1.
                                            _ShCircle.Top = _ShCircle.Top + 1;
                                            _ShCircle.Refresh();
                                        }
                                        else if (oc.obj_state == "Down_1")
                                        {
                                            // Down_1 on the back: the snapshot is taken first.
                                            LineStyle = Line_Style_Change(backCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize,backCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 2;
                                            _ShCircle_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion
                                            // Top loses 1.
                                            _ShCircle.Top = _ShCircle.Top - 1;
                                            _ShCircle.Refresh();
                                        }
                                        else if (oc.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {
                                            // Move on the back: the snapshot is taken at the
                                            // dragged position.
                                            LineStyle = Line_Style_Change(backCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize, backCircle._Copystate);

                                            _ShCircle_new.Key = oc.Key;
                                            _ShCircle_new.space_state = 2;
                                            _ShCircle_new.obj_state = "Move";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion

                                            // The shared Move_Point is subtracted from the active
                                            // circle.
                                            _ShCircle.Left = _ShCircle.Left - Move_Point.X;
                                            _ShCircle.Top = _ShCircle.Top - Move_Point.Y;
                                            _ShCircle.Refresh();
                                            // Runs after the repaint.
                                            Position_Value_Change_Circle(_ShCircle);
                                        }
										else if (oc.obj_state == "Move_Key" || oc.obj_state == "Pic_Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
										{
											// Move_Key or Pic_Move on the back: the snapshot is
											// taken first.
											LineStyle = Line_Style_Change(backCircle);
											#region Circle_copy.

											Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize, backCircle._Copystate);

											_ShCircle_new.Key = oc.Key;
											_ShCircle_new.space_state = 2;
											// The original tag is copied.
											if (oc.obj_state == "Move_Key")
											{
												_ShCircle_new.obj_state = "Move_Key";
											}
											else if (oc.obj_state == "Pic_Move")
											{
												_ShCircle_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShCircle_new);
											#endregion


											// Position and size are reversed with the pair from
											// Undo_Key.
											_ShCircle.Left = _ShCircle.Left - Move_Key_St.X;
											_ShCircle.Top = _ShCircle.Top - Move_Key_St.Y;
											_ShCircle.Width = _ShCircle.Width - Move_Key_Wh.X;
											_ShCircle.Height = _ShCircle.Height - Move_Key_Wh.Y;
											_ShCircle.Refresh();
											// Runs after the repaint at the restored bounds.
											Position_Value_Change_Circle(_ShCircle);
										}
										else if (oc.obj_state == "Align")//정렬
                                        {
                                            // Align on the back: the aligned state is snapshotted.
                                            LineStyle = Line_Style_Change(backCircle);
                                            #region Circle_copy.

                                            Shape_Circle _ShCircle_new = new Shape_Circle(
													backCircle._total_index, backCircle.zoomValue, backCircle.Left, backCircle.Top, backCircle.Right, backCircle.Bottom,
													this, backCircle.setLineColor, backCircle.setFillColor, LineStyle, backCircle.setLineSize,backCircle._Copystate);

                                            // Key comes from the live back circle.
                                            _ShCircle_new.Key = backCircle.Key;
                                            _ShCircle_new.space_state = 2;
                                            _ShCircle_new.obj_state = "Align";
                                            redoEntry.Add(_ShCircle_new);
                                            #endregion

                                            // Only the saved X is restored.
                                            _ShCircle.Left = oc.intXPos;
                                            _ShCircle.Refresh();
                                            Position_Value_Change_Circle(_ShCircle);
                                        }

                                    }
                                }

                                // Back Del: the circle is rebuilt from the snapshot.
                                if (oc.obj_state == "Del")//삭제의 경우.
                                {
                                    // The style is read from the snapshot.
                                    LineStyle = Line_Style_Change(oc);
                                    #region Circle_copy.

                                    // The constructor takes the snapshot's data.
                                    Shape_Circle _ShCircle_new = new Shape_Circle(
											oc._total_index, oc.zoomValue, oc.Left, oc.Top, oc.Right, oc.Bottom,
											this, oc.setLineColor, oc.setFillColor, LineStyle, oc.setLineSize,oc._Copystate);

                                    _ShCircle_new.Key = oc.Key;
                                    _ShCircle_new.space_state = 2;
                                    _ShCircle_new.obj_state = "Del";
                                    // The rebuilt control is made transparent.
                                    _ShCircle_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // The same object goes to redo and onto the canvas.
                                    redoEntry.Add(_ShCircle_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicCircle_Back.Add(_ShCircle_new.Key, _ShCircle_new);
                                    // DicCircle_Back.Add just above throws on a duplicate Key. If
                                    // it succeeds, the control joins picCanvas2.
                                    picCanvas2.Controls.Add(_ShCircle_new);
                                    // Paint and mouse handlers are attached.
                                    _ShCircle_new.Paint += new PaintEventHandler(_ShCircle_new.Shape_Circle_Paint);
                                    _ShCircle_new.MouseDown += new MouseEventHandler(_ShCircle_new.Shape_Circle_MouseDown);
                                    _ShCircle_new.MouseMove += new MouseEventHandler(_ShCircle_new.Shape_Circle_MouseMove);
                                    _ShCircle_new.MouseLeave += new System.EventHandler(_ShCircle_new.Shape_Circle_MouseLeave);
                                    _ShCircle_new.MouseUp += new MouseEventHandler(_ShCircle_new.Shape_Circle_MouseUp);
                                    // Back values: CpSet 2 and Pic2_Draw_State 1.
                                    CpSet = 2;//장치설정.
                                    Pic2_Draw_State = 1;

                                    // The circle is raised, then given the saved bounds.
                                    _ShCircle_new.BringToFront();
                                    _ShCircle_new.Left = oc.intXPos;
                                    _ShCircle_new.Top = oc.intYPos;
                                    _ShCircle_new.Width = oc.intWidth;
                                    _ShCircle_new.Height = oc.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShCircle_new.Refresh();
                                }
                                #endregion
                            }
                            // btnRedo is enabled after each circle snapshot.
                            btnRedo.Enabled = true;
                            // Skipped when _ShCircle was cleared by New. Otherwise the card
                            // controls supply style, size, line color and fill color.
                            if (_ShCircle != null)
                            {
                                // Same SelectedIndex-to-DashStyle cast as for lines and
                                // rectangles.
                                _ShCircle.setLineStyle = (DashStyle)cmbCardLineStyle.SelectedIndex;
                                _ShCircle.setLineSize = Convert.ToInt32(udCardLineSize.Value);
                                _ShCircle.setLineColor = txtCardLineColor.BackColor;
                                // Fill color comes from txtCardFillColor, as for rectangles.
                                _ShCircle.setFillColor = txtCardFillColor.BackColor;
                                // Called once the format fields are set.
                                setVisible_Circle(_ShCircle);
                            }
                        }
                        #endregion
                        //
                        //
                        #region Shape_Text.
                        else if (list[ie].GetType().ToString().IndexOf("Shape_Text") > 0)
                        {


                            // Text branch. Snapshots rebuild bold, italic and underline flags from
                            // fontst, and the format restore after the side branches reads the
                            // popped snapshot instead of the card controls.
                            Shape_Text ot = null;


                            ot = (Shape_Text)list[ie];

                            // Front text: the view goes to dual if only the back is shown.
                            if (ot.space_state == 1)//판영역선택한것이front일 경우.
                            {
                                // The layout is reset before the text box changes.
                                if (rdoBack.Checked)//Card판이 Front판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 1.
                                CpSet = 1;//장치설정.
                                SpaceSet = 1;
                            }
                            else if (ot.space_state == 2)//판영역선택한것이back일 경우.
                            {
                                // Back text with only the front shown: the view switches to dual.
                                if (rdoFront.Checked)//Card판이 Normal판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 2.
                                CpSet = 2;//장치설정.
                                SpaceSet = 2;
                            }

                            // Called for every text snapshot before the handlers are detached and
                            // before the lookup. _ShText is what the reversals change.
                            ActiveObject_Text(ot);

                            // The three font check boxes lose their CheckedChanged handlers for
                            // the rest of this text snapshot, so setting Checked in the restore
                            // block does not run chkFontB_CheckedChanged and the others. Removing
                            // with a new delegate works because delegate removal matches on target
                            // and method, not on the instance.
                            chkFontB.CheckedChanged -= new System.EventHandler(chkFontB_CheckedChanged);
                            chkFontI.CheckedChanged -= new System.EventHandler(chkFontI_CheckedChanged);
                            chkFontU.CheckedChanged -= new System.EventHandler(chkFontU_CheckedChanged);

                            // The try exists only for its finally. An exception still propagates
                            // to the outer catch, but only after the handlers are back.
                            try
                            {
                            // Front lookup in DicText.
                            if (ot.space_state == 1)//판영역선택한것이normal일 경우.
                            {
                                #region First_Shape.
                                // DicText is enumerated, so New must break right after its Remove.
                                foreach (Shape_Text frontText in DicText.Values)
                                {
                                    // The match is by Key. With no match, only Del acts.
                                    if (frontText.Key == ot.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change on text: the current text box is snapshotted and
                                        // the loop stops. Its format is restored after the side
                                        // branches from the popped snapshot ot.
                                        if (ot.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            #region Text_copy.
                                            // The copy takes font name, size, colors, contents,
                                            // flags and the content fields from the live text box.
                                            // The three flags passed in are then overwritten from
                                            // fontst just below.
                                            Shape_Text _ShText_new = new Shape_Text(
													frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
													this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
													frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

                                            // The flags are derived from fontst by comparing
                                            // against every exact combination that contains Bold.
                                            // Example: Bold|Underline sets _b, the Italic test
                                            // fails and clears _i and _u, then the Underline test
                                            // sets _u again, giving b, no i, u. A style with any
                                            // other bit, such as Strikeout, matches no list and
                                            // ends with all three false.
                                            if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                // The else branches also clear _i and _u, but the
                                                // two checks below set them again, so the final
                                                // flags depend only on fontst.
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            // Example: Italic alone leaves _b false and sets _i;
                                            // the Underline test then fails and leaves _u false.
                                            if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            // The underline test runs last, so its result always
                                            // stands. For example Bold|Italic|Underline gives all
                                            // three true.
                                            if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }

                                            // The Key and side from the snapshot, and the Change
                                            // tag, complete the redo copy.
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 1;
                                            _ShText_new.obj_state = "Change";
                                            redoEntry.Add(_ShText_new);
                                            #endregion
                                            // Stops after the single match.
                                            break;
                                        }
                                        else if (ot.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {

                                            // New: the added text box is captured in full, with
                                            // its flags derived as for Change, before removal.
                                            Shape_Text _ShText_new = new Shape_Text(
													frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
													this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
													frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

                                            // Same fontst-to-flags derivation: for fontst Regular
                                            // all three end false.
                                            if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }

                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 1;
                                            _ShText_new.obj_state = "New";
                                            redoEntry.Add(_ShText_new);
                                            // The active text box goes to setVisible_Text before
                                            // _ShText is cleared. The restore block after the side
                                            // branches is then skipped.
                                            setVisible_Text(_ShText);
                                            _ShText = null;
                                            // DicText changes during its own enumeration. The
                                            // break below stops the foreach before it can throw.
                                            DicText.Remove(_ShText_new.Key);

                                            // The live control leaves picCanvas1.
                                            picCanvas1.Controls.Remove(frontText);
                                            // The break is required after the removal.
                                            break;

                                        }
                                        else if (ot.obj_state == "Left_1")
                                        {

                                            #region Text_copy.

                                            // Left_1: the text box is snapshotted with flags
                                            // derived from fontst, then nudged back.
                                            Shape_Text _ShText_new = new Shape_Text(
													frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
													this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
													frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

                                            // Derivation of _b from the exact Bold combinations.
                                            if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            // Derivation of _i from the exact Italic combinations.
                                            if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            // Derivation of _u from the exact Underline
                                            // combinations.
                                            if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 1;
                                            _ShText_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShText_new);

                                            #endregion

                                            // One pixel is added to Left, so 39 returns to 40.
                                            _ShText.Left = _ShText.Left + 1;
                                            _ShText.Refresh();

                                        }
                                        else if (ot.obj_state == "Right_1")
                                        {

                                            #region Text_copy.

                                            // Right_1: the snapshot is taken first.
                                            Shape_Text _ShText_new = new Shape_Text(
													frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
													this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
													frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

                                            // The same three-step flag derivation.
                                            if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 1;
                                            _ShText_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShText_new);

                                            #endregion
                                            // Left loses 1.
                                            _ShText.Left = _ShText.Left - 1;
                                            _ShText.Refresh();
                                        }
                                        else if (ot.obj_state == "Up_1")
                                        {

                                            #region Text_copy.

                                            // Up_1: the snapshot is taken first.
                                            Shape_Text _ShText_new = new Shape_Text(
													frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
													this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
													frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

                                            // The same three-step flag derivation.
                                            if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 1;
                                            _ShText_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShText_new);

                                            #endregion
                                            // Top gains 1.
                                            _ShText.Top = _ShText.Top + 1;
                                            _ShText.Refresh();
                                        }
                                        else if (ot.obj_state == "Down_1")
                                        {

                                            #region Text_copy.

                                            // Down_1: the snapshot is taken first.
                                            Shape_Text _ShText_new = new Shape_Text(
													frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
													this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
													frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

                                            // The same three-step flag derivation.
                                            if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 1;
                                            _ShText_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShText_new);

                                            #endregion
                                            // Top loses 1.
                                            _ShText.Top = _ShText.Top - 1;
                                            _ShText.Refresh();
                                        }
                                        else if (ot.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {

                                            #region Text_copy.

                                            // Move: the dragged text box is snapshotted for redo.
                                            Shape_Text _ShText_new = new Shape_Text(
													frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
													this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
													frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

                                            // The same three-step flag derivation.
                                            if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 1;
                                            _ShText_new.obj_state = "Move";
                                            redoEntry.Add(_ShText_new);

                                            #endregion

                                            // Example: Move_Point (25,0) takes Left 65 back to 40
                                            // and leaves Top unchanged.
                                            _ShText.Left = _ShText.Left - Move_Point.X;
                                            _ShText.Top = _ShText.Top - Move_Point.Y;
                                            _ShText.Refresh();
                                            // Runs after the repaint at the restored position.
                                            Position_Value_Change_Text(_ShText);

                                        }
                                    else if (ot.obj_state == "Move_Key" || ot.obj_state == "Pic_Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
									{
                                        #region Text_copy.

                                        // Move_Key or Pic_Move: the snapshot is taken first, with
                                        // flags derived from fontst.
                                        Shape_Text _ShText_new = new Shape_Text(
												frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
												this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
												frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

										// The same three-step flag derivation.
										if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
										{
											_ShText_new._b = true;
										}
										else
										{
											_ShText_new._b = false;
											_ShText_new._i = false;
											_ShText_new._u = false;
										}

										if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
										{
											_ShText_new._i = true;
										}
										else
										{
											_ShText_new._i = false;
											_ShText_new._u = false;
										}

										if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
										{
											_ShText_new._u = true;
										}
										else
										{
											_ShText_new._u = false;
										}
										_ShText_new.Key = ot.Key;
										_ShText_new.space_state = 1;
										// The original tag is preserved for redo.
										if (ot.obj_state == "Move_Key")
										{
											_ShText_new.obj_state = "Move_Key";
										}
										else if (ot.obj_state == "Pic_Move")
										{
											_ShText_new.obj_state = "Pic_Move";
										}
										redoEntry.Add(_ShText_new);

										#endregion

										// Position and size are reversed by the two Undo_Key
										// points shared by the entry.
										_ShText.Left = _ShText.Left - Move_Key_St.X;
										_ShText.Top = _ShText.Top - Move_Key_St.Y;
										_ShText.Width = _ShText.Width - Move_Key_Wh.X;
										_ShText.Height = _ShText.Height - Move_Key_Wh.Y;
										_ShText.Refresh();
										// Runs after the repaint at the restored bounds.
										Position_Value_Change_Text(_ShText);

									}
										else if (ot.obj_state == "Align")//정렬
                                        {

                                            #region Text_copy.

                                            // Align: the aligned text box is snapshotted.
                                            Shape_Text _ShText_new = new Shape_Text(
													frontText._total_index, frontText.zoomValue, frontText.Left, frontText.Top, frontText.Right, frontText.Bottom,
													this, frontText.textName, frontText.textSize, frontText.setTextColor, frontText.textContents, frontText.setTextBackColor,
													frontText._b, frontText._i, frontText._u, frontText._Copystate, frontText._txtContentType, frontText._ContentValue, frontText._columnm);

                                            // The same three-step flag derivation.
                                            if (frontText.fontst == FontStyle.Bold || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Italic || frontText.fontst == (FontStyle.Bold | FontStyle.Italic) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (frontText.fontst == FontStyle.Underline || frontText.fontst == (FontStyle.Bold | FontStyle.Underline) || frontText.fontst == (FontStyle.Italic | FontStyle.Underline) || frontText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            // Key comes from the matched text box.
                                            _ShText_new.Key = frontText.Key;
                                            _ShText_new.space_state = 1;
                                            _ShText_new.obj_state = "Align";
                                            redoEntry.Add(_ShText_new);

                                            #endregion

                                            // Only Left returns to the saved intXPos.
                                            _ShText.Left = ot.intXPos;
                                            _ShText.Refresh();
                                            Position_Value_Change_Text(_ShText);
                                        }

                                    }
                                }

                                // Del: checked after the loop. The deleted text box is rebuilt
                                // from ot, since DicText no longer holds it.
                                if (ot.obj_state == "Del")//삭제의 경우.
                                {

                                    #region Text_copy.

                                    // The constructor gets every stored text field of the
                                    // snapshot.
                                    Shape_Text _ShText_new = new Shape_Text(
											ot._total_index, ot.zoomValue, ot.Left, ot.Top, ot.Right, ot.Bottom,
											this, ot.textName, ot.textSize, ot.setTextColor, ot.textContents, ot.setTextBackColor,
											ot._b, ot._i, ot._u, ot._Copystate, ot._txtContentType, ot._ContentValue, ot._columnm);

                                    // The flags of the rebuilt box are derived from the snapshot's
                                    // fontst, not taken from its stored _b, _i and _u.
                                    if (ot.fontst == FontStyle.Bold || ot.fontst == (FontStyle.Bold | FontStyle.Italic) || ot.fontst == (FontStyle.Bold | FontStyle.Underline) || ot.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                    {
                                        _ShText_new._b = true;
                                    }
                                    else
                                    {
                                        _ShText_new._b = false;
                                        _ShText_new._i = false;
                                        _ShText_new._u = false;
                                    }

                                    // Italic derivation for the rebuilt box.
                                    if (ot.fontst == FontStyle.Italic || ot.fontst == (FontStyle.Bold | FontStyle.Italic) || ot.fontst == (FontStyle.Italic | FontStyle.Underline) || ot.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                    {
                                        _ShText_new._i = true;
                                    }
                                    else
                                    {
                                        _ShText_new._i = false;
                                        _ShText_new._u = false;
                                    }

                                    // Underline derivation for the rebuilt box.
                                    if (ot.fontst == FontStyle.Underline || ot.fontst == (FontStyle.Bold | FontStyle.Underline) || ot.fontst == (FontStyle.Italic | FontStyle.Underline) || ot.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                    {
                                        _ShText_new._u = true;
                                    }
                                    else
                                    {
                                        _ShText_new._u = false;
                                    }
                                    _ShText_new.Key = ot.Key;
                                    _ShText_new.space_state = 1;
                                    _ShText_new.obj_state = "Del";
                                    // The rebuilt control is made transparent.
                                    _ShText_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // One object serves both redo and the canvas.
                                    redoEntry.Add(_ShText_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicText.Add(_ShText_new.Key, _ShText_new);
                                    // DicText.Add just above throws on a duplicate Key. If it
                                    // succeeds, the text box joins picCanvas1.
                                    picCanvas1.Controls.Add(_ShText_new);
                                    // The control's own paint and mouse handlers are attached.
                                    _ShText_new.Paint += new PaintEventHandler(_ShText_new.Shape_Text_Paint);
                                    _ShText_new.MouseDown += new MouseEventHandler(_ShText_new.Shape_Text_MouseDown);
                                    _ShText_new.MouseMove += new MouseEventHandler(_ShText_new.Shape_Text_MouseMove);
                                    _ShText_new.MouseLeave += new EventHandler(_ShText_new.Shape_Text_MouseLeave);
                                    _ShText_new.MouseUp += new MouseEventHandler(_ShText_new.Shape_Text_MouseUp);
                                    // Front values: CpSet 1 and Pic1_Draw_State 1.
                                    CpSet = 1;//장치설정.
                                    Pic1_Draw_State = 1;

                                    // The text box is raised, then given the saved bounds.
                                    _ShText_new.BringToFront();
                                    _ShText_new.Left = ot.intXPos;
                                    _ShText_new.Top = ot.intYPos;
                                    _ShText_new.Width = ot.intWidth;
                                    _ShText_new.Height = ot.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShText_new.Refresh();
                                }
                                #endregion

                            }
                            else if (ot.space_state == 2)//판영역선택한것이 back일 경우.
                            {
                                #region Second_Shape.
                                // Back lookup in DicText_Back, with removals on picCanvas2.
                                foreach (Shape_Text backText in DicText_Back.Values)
                                {
                                    // The match is by Key.
                                    if (backText.Key == ot.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change on the back: snapshot only.
                                        if (ot.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            #region Text_copy.

                                            // The copy takes every text field of the live back
                                            // text box.
                                            Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

                                            // Bold derivation from the back box's fontst.
                                            if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            // Italic derivation.
                                            if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            // Underline derivation, which decides _u last.
                                            if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            // The side stays back for redo.
                                            _ShText_new.space_state = 2;
                                            _ShText_new.obj_state = "Change";
                                            redoEntry.Add(_ShText_new);

                                            #endregion
                                            // Done after the match.
                                            break;
                                        }
                                        else if (ot.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {

                                            // New on the back: capture, then removal.
                                            Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

                                            // The same three-step flag derivation.
                                            if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }

                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 2;
                                            _ShText_new.obj_state = "New";
                                            redoEntry.Add(_ShText_new);
                                            // The active text box is handed over and cleared, so
                                            // the restore block is skipped.
                                            setVisible_Text(_ShText);
                                            _ShText = null;
                                            // DicText_Back changes while being enumerated, which
                                            // the break below makes workable.
                                            DicText_Back.Remove(_ShText_new.Key);

                                            // The back control leaves picCanvas2.
                                            picCanvas2.Controls.Remove(backText);
                                            // The break is required after the removal.
                                            break;

                                        }
                                        else if (ot.obj_state == "Left_1")
                                        {

                                            #region Text_copy.

                                            // Left_1 on the back: the snapshot is taken first.
                                            Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

                                            // The same three-step flag derivation.
                                            if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 2;
                                            _ShText_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShText_new);

                                            #endregion
                                            // Left gains 1.
                                            _ShText.Left = _ShText.Left + 1;
                                            _ShText.Refresh();
                                        }
                                        else if (ot.obj_state == "Right_1")
                                        {

                                            #region Text_copy.

                                            // Right_1 on the back: the snapshot is taken first.
                                            Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

                                            // The same three-step flag derivation.
                                            if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 2;
                                            _ShText_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShText_new);

                                            #endregion
                                            // Left loses 1.
                                            _ShText.Left = _ShText.Left - 1;
                                            _ShText.Refresh();
                                        }
                                        else if (ot.obj_state == "Up_1")
                                        {

                                            #region Text_copy.

                                            // Up_1 on the back: the snapshot is taken first.
                                            Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

                                            // The same three-step flag derivation.
                                            if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 2;
                                            _ShText_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShText_new);

                                            #endregion
                                            // Top gains 1.
                                            _ShText.Top = _ShText.Top + 1;
                                            _ShText.Refresh();
                                        }
                                        else if (ot.obj_state == "Down_1")
                                        {

                                            #region Text_copy.

                                            // Down_1 on the back: the snapshot is taken first.
                                            Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

                                            // The same three-step flag derivation.
                                            if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 2;
                                            _ShText_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShText_new);

                                            #endregion
                                            // Top loses 1.
                                            _ShText.Top = _ShText.Top - 1;
                                            _ShText.Refresh();
                                        }
                                        else if (ot.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {

                                            #region Text_copy.

                                            // Move on the back: the snapshot is taken at the
                                            // dragged position.
                                            Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

                                            // The same three-step flag derivation.
                                            if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            _ShText_new.Key = ot.Key;
                                            _ShText_new.space_state = 2;
                                            _ShText_new.obj_state = "Move";
                                            redoEntry.Add(_ShText_new);

                                            #endregion

                                            // The shared Move_Point is subtracted.
                                            _ShText.Left = _ShText.Left - Move_Point.X;
                                            _ShText.Top = _ShText.Top - Move_Point.Y;
                                            _ShText.Refresh();
                                            // Runs after the repaint.
                                            Position_Value_Change_Text(_ShText);
                                        }
										else if (ot.obj_state == "Move_Key" || ot.obj_state == "Pic_Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
										{

											#region Text_copy.

											// Move_Key or Pic_Move on the back: the snapshot is
											// taken first.
											Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

											// The same three-step flag derivation.
											if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
											{
												_ShText_new._b = true;
											}
											else
											{
												_ShText_new._b = false;
												_ShText_new._i = false;
												_ShText_new._u = false;
											}

											if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
											{
												_ShText_new._i = true;
											}
											else
											{
												_ShText_new._i = false;
												_ShText_new._u = false;
											}

											if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
											{
												_ShText_new._u = true;
											}
											else
											{
												_ShText_new._u = false;
											}
											_ShText_new.Key = ot.Key;
											_ShText_new.space_state = 2;
											// The original tag is preserved.
											if (ot.obj_state == "Move_Key")
											{
												_ShText_new.obj_state = "Move_Key";
											}
											else if (ot.obj_state == "Pic_Move")
											{
												_ShText_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShText_new);

											#endregion

											// Position and size are reversed with the Undo_Key
											// pair.
											_ShText.Left = _ShText.Left - Move_Key_St.X;
											_ShText.Top = _ShText.Top - Move_Key_St.Y;
											_ShText.Width = _ShText.Width - Move_Key_Wh.X;
											_ShText.Height = _ShText.Height - Move_Key_Wh.Y;
											_ShText.Refresh();
											// Runs after the repaint at the restored bounds.
											Position_Value_Change_Text(_ShText);
										}
										else if (ot.obj_state == "Align")//정렬
                                        {

                                            #region Text_copy.

                                            // Align on the back: the aligned state is snapshotted.
                                            Shape_Text _ShText_new = new Shape_Text(
													backText._total_index, backText.zoomValue, backText.Left, backText.Top, backText.Right, backText.Bottom,
													this, backText.textName, backText.textSize, backText.setTextColor, backText.textContents, backText.setTextBackColor,
													backText._b, backText._i, backText._u, backText._Copystate, backText._txtContentType, backText._ContentValue, backText._columnm);

                                            // The same three-step flag derivation.
                                            if (backText.fontst == FontStyle.Bold || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._b = true;
                                            }
                                            else
                                            {
                                                _ShText_new._b = false;
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Italic || backText.fontst == (FontStyle.Bold | FontStyle.Italic) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._i = true;
                                            }
                                            else
                                            {
                                                _ShText_new._i = false;
                                                _ShText_new._u = false;
                                            }

                                            if (backText.fontst == FontStyle.Underline || backText.fontst == (FontStyle.Bold | FontStyle.Underline) || backText.fontst == (FontStyle.Italic | FontStyle.Underline) || backText.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                            {
                                                _ShText_new._u = true;
                                            }
                                            else
                                            {
                                                _ShText_new._u = false;
                                            }
                                            // Key comes from the live back text box.
                                            _ShText_new.Key = backText.Key;
                                            _ShText_new.space_state = 2;
                                            _ShText_new.obj_state = "Align";
                                            redoEntry.Add(_ShText_new);

                                            #endregion

                                            // Only the saved X is restored.
                                            _ShText.Left = ot.intXPos;
                                            _ShText.Refresh();
                                            Position_Value_Change_Text(_ShText);
                                        }

                                    }
                                }

                                // Back Del: the text box is rebuilt from the snapshot ot.
                                if (ot.obj_state == "Del")//삭제의 경우.
                                {

                                    #region Text_copy.

                                    // The constructor gets every stored field of the snapshot.
                                    Shape_Text _ShText_new = new Shape_Text(
											ot._total_index, ot.zoomValue, ot.Left, ot.Top, ot.Right, ot.Bottom,
											this, ot.textName, ot.textSize, ot.setTextColor, ot.textContents, ot.setTextBackColor,
											ot._b, ot._i, ot._u, ot._Copystate, ot._txtContentType, ot._ContentValue, ot._columnm);

                                    // The flags are rederived from the snapshot's fontst.
                                    if (ot.fontst == FontStyle.Bold || ot.fontst == (FontStyle.Bold | FontStyle.Italic) || ot.fontst == (FontStyle.Bold | FontStyle.Underline) || ot.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                    {
                                        _ShText_new._b = true;
                                    }
                                    else
                                    {
                                        _ShText_new._b = false;
                                        _ShText_new._i = false;
                                        _ShText_new._u = false;
                                    }

                                    // Italic derivation.
                                    if (ot.fontst == FontStyle.Italic || ot.fontst == (FontStyle.Bold | FontStyle.Italic) || ot.fontst == (FontStyle.Italic | FontStyle.Underline) || ot.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                    {
                                        _ShText_new._i = true;
                                    }
                                    else
                                    {
                                        _ShText_new._i = false;
                                        _ShText_new._u = false;
                                    }

                                    // Underline derivation.
                                    if (ot.fontst == FontStyle.Underline || ot.fontst == (FontStyle.Bold | FontStyle.Underline) || ot.fontst == (FontStyle.Italic | FontStyle.Underline) || ot.fontst == (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline))
                                    {
                                        _ShText_new._u = true;
                                    }
                                    else
                                    {
                                        _ShText_new._u = false;
                                    }
                                    _ShText_new.Key = ot.Key;
                                    _ShText_new.space_state = 2;
                                    _ShText_new.obj_state = "Del";
                                    // The rebuilt control is made transparent.
                                    _ShText_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // The same object goes to redo and onto the canvas.
                                    redoEntry.Add(_ShText_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicText_Back.Add(_ShText_new.Key, _ShText_new);
                                    // DicText_Back.Add just above throws on a duplicate Key. If it
                                    // succeeds, the box joins picCanvas2.
                                    picCanvas2.Controls.Add(_ShText_new);
                                    // The control's own paint and mouse handlers are attached.
                                    _ShText_new.Paint += new PaintEventHandler(_ShText_new.Shape_Text_Paint);
                                    _ShText_new.MouseDown += new MouseEventHandler(_ShText_new.Shape_Text_MouseDown);
                                    _ShText_new.MouseMove += new MouseEventHandler(_ShText_new.Shape_Text_MouseMove);
                                    _ShText_new.MouseLeave += new EventHandler(_ShText_new.Shape_Text_MouseLeave);
                                    _ShText_new.MouseUp += new MouseEventHandler(_ShText_new.Shape_Text_MouseUp);
                                    // Back values: CpSet 2 and Pic2_Draw_State 1.
                                    CpSet = 2;//장치설정.
                                    Pic2_Draw_State = 1;

                                    // The text box is raised, then given the saved bounds.
                                    _ShText_new.BringToFront();
                                    _ShText_new.Left = ot.intXPos;
                                    _ShText_new.Top = ot.intYPos;
                                    _ShText_new.Width = ot.intWidth;
                                    _ShText_new.Height = ot.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShText_new.Refresh();

                                }
                                #endregion
                            }
                            // btnRedo is enabled after each text snapshot.
                            btnRedo.Enabled = true;

                            // Skipped when _ShText was cleared by New. Otherwise the active text
                            // box takes font name, size, colors and style from the popped snapshot
                            // ot rather than from the controls, which reverses a Change directly.
                            // It also runs for nudges and moves, where those values are simply
                            // written back.
                            if (_ShText != null)
                            {
                                _ShText.textName = ot.textName;
                                _ShText.textSize = ot.textSize;
                                // The font-size control is set to the restored size. Its
                                // CheckedChanged-free update is not affected by the detached
                                // handlers, which only cover the three check boxes.
                                cmbCardFontSize.Value = _ShText.textSize;
                                _ShText.setTextColor = ot.setTextColor;
                                _ShText.setTextBackColor = ot.setTextBackColor;
                                // fontst starts from Regular and is built up with |= from the
                                // snapshot's flags, so no bit from the previous style survives.
                                _ShText.fontst = FontStyle.Regular;

                                if (ot._b == true && ot._i == false && ot._u == false)
                                {
                                    // Bold only.
                                    _ShText.fontst |= FontStyle.Bold;
                                    chkFontB.Checked = true;
                                    chkFontI.Checked = false;
                                    chkFontU.Checked = false;
                                }
                                else if (ot._b == true && ot._i == true && ot._u == false)
                                {
                                    // Bold and Italic.
                                    _ShText.fontst |= FontStyle.Bold;
                                    _ShText.fontst |= FontStyle.Italic;
                                    chkFontB.Checked = true;
                                    chkFontI.Checked = true;
                                    chkFontU.Checked = false;
                                }
                                else if (ot._b == true && ot._i == false && ot._u == true)
                                {
                                    // Bold and Underline.
                                    _ShText.fontst |= FontStyle.Bold;
                                    _ShText.fontst |= FontStyle.Underline;
                                    chkFontB.Checked = true;
                                    chkFontI.Checked = false;
                                    chkFontU.Checked = true;
                                }
                                else if (ot._b == true && ot._i == true && ot._u == true)
                                {
                                    // All three bits.
                                    _ShText.fontst |= FontStyle.Bold;
                                    _ShText.fontst |= FontStyle.Italic;
                                    _ShText.fontst |= FontStyle.Underline;
                                    chkFontB.Checked = true;
                                    chkFontI.Checked = true;
                                    chkFontU.Checked = true;
                                }
                                else if (ot._b == false && ot._i == true && ot._u == false)
                                {
                                    // Italic only.
                                    _ShText.fontst |= FontStyle.Italic;
                                    chkFontB.Checked = false;
                                    chkFontI.Checked = true;
                                    chkFontU.Checked = false;
                                }
                                else if (ot._b == false && ot._i == true && ot._u == true)
                                {
                                    // Italic and Underline.
                                    _ShText.fontst |= FontStyle.Italic;
                                    _ShText.fontst |= FontStyle.Underline;
                                    chkFontB.Checked = false;
                                    chkFontI.Checked = true;
                                    chkFontU.Checked = true;
                                }
                                else if (ot._b == false && ot._i == false && ot._u == true)
                                {
                                    // Underline only.
                                    _ShText.fontst |= FontStyle.Underline;
                                    chkFontB.Checked = false;
                                    chkFontI.Checked = false;
                                    chkFontU.Checked = true;
                                }
                                else
                                {
                                    // All flags false: Regular style and all three boxes cleared.
                                    _ShText.fontst = FontStyle.Regular;
                                    chkFontB.Checked = false;
                                    chkFontI.Checked = false;
                                    chkFontU.Checked = false;
                                }

                                // Called after fontst and the check boxes agree with the snapshot.
                                setVisible_Text(_ShText);
                            }


                            }
                            finally
                            {
                            // Handlers are re-attached on every path, including when an exception
                            // is thrown above.
                            chkFontB.CheckedChanged += new System.EventHandler(chkFontB_CheckedChanged);
                            // Re-attached together with chkFontB, so the three boxes react to the
                            // user again once the restore is done.
                            chkFontI.CheckedChanged += new System.EventHandler(chkFontI_CheckedChanged);
                            chkFontU.CheckedChanged += new System.EventHandler(chkFontU_CheckedChanged);
                            }
                        }
                        #endregion
                        //
                        //
                        #region Shape_Image.

                        if (list[ie].GetType().ToString().IndexOf("Shape_Image") > 0)
                        {


                            // Image branch, run through a separate if rather than the else-if
                            // chain. Image snapshots carry the picture and content fields but no
                            // colors or style. Del is the only case handled after the loop.
                            Shape_Image oq = null;


                            oq = (Shape_Image)list[ie];

                            // Front image: the view goes to dual if only the back is shown.
                            if (oq.space_state == 1)//판영역선택한것이front일 경우.
                            {
                                // The layout is reset before the image changes.
                                if (rdoBack.Checked)//Card판이 Front판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 1.
                                CpSet = 1;//장치설정.
                                SpaceSet = 1;
                            }
                            else if (oq.space_state == 2)
                            {
                                // Back image with only the front shown: the view switches to dual.
                                if (rdoFront.Checked)//Card판이 Normal판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 2.
                                CpSet = 2;//장치설정.
                                SpaceSet = 2;
                            }

                            // Called for every image snapshot before the lookup. _ShImage is what
                            // the reversals change.
                            ActiveObject_Image(oq);

                            // Front lookup in DicImage.
                            if (oq.space_state == 1)//판영역선택한것이normal일 경우.
                            {
                                #region First_Shape.
                                // DicImage is enumerated, so New must break right after its
                                // Remove.
                                foreach (Shape_Image frontImage in DicImage.Values)
                                {
                                    // The match is by Key.
                                    if (frontImage.Key == oq.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change: the image is snapshotted and the loop stops. The
                                        // block after the side branches only passes _ShImage to
                                        // setVisible_Image, applying no format values.
                                        if (oq.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            #region Image_copy.
                                            // The copy takes the current picture _simg, bounds,
                                            // copy state and content fields.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 1;
                                            _ShImage_new.obj_state = "Change";
                                            redoEntry.Add(_ShImage_new);
                                            #endregion
                                            // Done after the match.
                                            break;
                                        }
                                        else if (oq.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            #region Image_copy.
                                            // New: capture, then removal from DicImage and
                                            // picCanvas1.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 1;
                                            _ShImage_new.obj_state = "New";
                                            redoEntry.Add(_ShImage_new);
                                            // The active image goes to setVisible_Image before the
                                            // field is cleared.
                                            setVisible_Image(_ShImage);
                                            _ShImage = null;
                                            // Removal during enumeration. The break after the
                                            // canvas removal is what keeps the foreach from
                                            // throwing.
                                            DicImage.Remove(_ShImage_new.Key);

                                            // The live control leaves the front canvas.
                                            picCanvas1.Controls.Remove(frontImage);
                                            #endregion
                                            // The break is required after the removal.
                                            break;
                                        }
                                        else if (oq.obj_state == "Left_1")
                                        {

                                            #region Image_copy.

                                            // Left_1: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 1;
                                            _ShImage_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion

                                            // One pixel is added to Left.
                                            _ShImage.Left = _ShImage.Left + 1;
                                            _ShImage.Refresh();

                                        }
                                        else if (oq.obj_state == "Right_1")
                                        {

                                            #region Image_copy.

                                            // Right_1: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 1;
                                            _ShImage_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion
                                            // Left loses 1.
                                            _ShImage.Left = _ShImage.Left - 1;
                                            _ShImage.Refresh();
                                        }
                                        else if (oq.obj_state == "Up_1")
                                        {

                                            #region Image_copy.

                                            // Up_1: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);


                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 1;
                                            _ShImage_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion
                                            // Top gains 1.
                                            _ShImage.Top = _ShImage.Top + 1;
                                            _ShImage.Refresh();
                                        }
                                        else if (oq.obj_state == "Down_1")
                                        {

                                            #region Image_copy.

                                            // Down_1: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);


                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 1;
                                            _ShImage_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShImage_new);
                                            #endregion
                                            // Top loses 1.
                                            _ShImage.Top = _ShImage.Top - 1;
                                            _ShImage.Refresh();
                                        }
                                        else if (oq.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {
                                            #region Image_copy.

                                            // Move: the dragged image is snapshotted.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 1;
                                            _ShImage_new.obj_state = "Move";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion

                                            // Example: Move_Point (40,40) takes Left 140, Top 90
                                            // back to Left 100, Top 50.
                                            _ShImage.Left = _ShImage.Left - Move_Point.X;
                                            _ShImage.Top = _ShImage.Top - Move_Point.Y;
                                            _ShImage.Refresh();
                                            // Runs after the repaint at the restored position.
                                            Position_Value_Change_Img(_ShImage);

                                        }
                                        else if (oq.obj_state == "Move_Key" || oq.obj_state == "Pic_Move")
										{
                                            #region Image_copy.

                                            // Move_Key or Pic_Move: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);

                                            _ShImage_new.Key = oq.Key;
											_ShImage_new.space_state = 1;
											// The original tag is preserved.
											if (oq.obj_state == "Move_Key")
											{
												_ShImage_new.obj_state = "Move_Key";
											}
											else if (oq.obj_state == "Pic_Move")
											{
												_ShImage_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShImage_new);

											#endregion

											// Position and size are reversed with the Undo_Key
											// pair.
											_ShImage.Left = _ShImage.Left - Move_Key_St.X;
											_ShImage.Top = _ShImage.Top - Move_Key_St.Y;
											_ShImage.Width = _ShImage.Width - Move_Key_Wh.X;
											_ShImage.Height = _ShImage.Height - Move_Key_Wh.Y;
											_ShImage.Refresh();
											// Runs after the repaint at the restored bounds.
											Position_Value_Change_Img(_ShImage);

										}
                                        else if (oq.obj_state == "Align")//정렬
                                        {

                                            #region Image_copy.

                                            // Align: the aligned image is snapshotted.
                                            Shape_Image _ShImage_new = new Shape_Image(
													frontImage._total_index, frontImage.zoomValue, frontImage.Left, frontImage.Top, frontImage.Right, frontImage.Bottom,
													this, frontImage._simg, frontImage._Copystate, frontImage._imgContentType, frontImage._ContentValue, frontImage._columnm);

                                            // Key comes from the matched image.
                                            _ShImage_new.Key = frontImage.Key;
                                            _ShImage_new.space_state = 1;
                                            _ShImage_new.obj_state = "Align";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion

                                            // Only Left returns to the saved intXPos.
                                            _ShImage.Left = oq.intXPos;
                                            _ShImage.Refresh();
                                            Position_Value_Change_Img(_ShImage);
                                        }

                                    }
                                }

                                // Del: the image is rebuilt from the snapshot oq after the loop.
                                if (oq.obj_state == "Del")//삭제의 경우.
                                {

                                    #region Image_copy.

                                    // The constructor gets the snapshot's picture and content
                                    // fields.
                                    Shape_Image _ShImage_new = new Shape_Image(
											oq._total_index, oq.zoomValue, oq.Left, oq.Top, oq.Right, oq.Bottom,
											this, oq._simg, oq._Copystate, oq._imgContentType, oq._ContentValue, oq._columnm);

                                    _ShImage_new.Key = oq.Key;
                                    _ShImage_new.space_state = 1;
                                    _ShImage_new.obj_state = "Del";
                                    // The rebuilt control is made transparent.
                                    _ShImage_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // One object serves both redo and the canvas.
                                    redoEntry.Add(_ShImage_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicImage.Add(_ShImage_new.Key, _ShImage_new);
                                    // DicImage.Add just above throws on a duplicate Key. If it
                                    // succeeds, the image joins picCanvas1.
                                    picCanvas1.Controls.Add(_ShImage_new);
                                    // The control's own paint and mouse handlers are attached.
                                    _ShImage_new.Paint += new PaintEventHandler(_ShImage_new.Shape_Image_Paint);
                                    _ShImage_new.MouseDown += new MouseEventHandler(_ShImage_new.Shape_Image_MouseDown);
                                    _ShImage_new.MouseMove += new MouseEventHandler(_ShImage_new.Shape_Image_MouseMove);
                                    _ShImage_new.MouseLeave += new System.EventHandler(_ShImage_new.Shape_Image_MouseLeave);
                                    _ShImage_new.MouseUp += new MouseEventHandler(_ShImage_new.Shape_Image_MouseUp);
                                    // Front values: CpSet 1 and Pic1_Draw_State 1.
                                    CpSet = 1;//장치설정.
                                    Pic1_Draw_State = 1;

                                    // The image is raised, then given the saved bounds.
                                    _ShImage_new.BringToFront();
                                    _ShImage_new.Left = oq.intXPos;
                                    _ShImage_new.Top = oq.intYPos;
                                    _ShImage_new.Width = oq.intWidth;
                                    _ShImage_new.Height = oq.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShImage_new.Refresh();
                                }
                                #endregion

                            }
                            else if (oq.space_state == 2)
                            {
                                #region Second_Shape.
                                // Back lookup in DicImage_Back, with removals on picCanvas2.
                                foreach (Shape_Image backImage in DicImage_Back.Values)
                                {
                                    // The match is by Key.
                                    if (backImage.Key == oq.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change on the back: snapshot only.
                                        if (oq.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            #region Image_copy.

                                            // The copy takes the live back image as it is now.
                                            Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 2;
                                            _ShImage_new.obj_state = "Change";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion
                                            // Done after the match.
                                            break;
                                        }
                                        else if (oq.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            #region Image_copy.


                                            // New on the back: capture, then removal.
                                            Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 2;
                                            _ShImage_new.obj_state = "New";
                                            redoEntry.Add(_ShImage_new);
                                            #endregion
                                            // The active image is handed over and cleared.
                                            setVisible_Image(_ShImage);
                                            _ShImage = null;
                                            // DicImage_Back changes while enumerated, which the
                                            // break below makes workable.
                                            DicImage_Back.Remove(_ShImage_new.Key);
                                            // The back control leaves the canvas.
                                            picCanvas2.Controls.Remove(backImage);
                                            // The break is required after the removal.
                                            break;
                                        }
                                        else if (oq.obj_state == "Left_1")
                                        {

                                            #region Image_copy.

                                            // Left_1 on the back: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 2;
                                            _ShImage_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion
                                            // Left gains 1.
                                            _ShImage.Left = _ShImage.Left + 1;
                                            _ShImage.Refresh();
                                        }
                                        else if (oq.obj_state == "Right_1")
                                        {

                                            #region Image_copy.

                                            // Right_1 on the back: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 2;
                                            _ShImage_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion
                                            // Left loses 1.
                                            _ShImage.Left = _ShImage.Left - 1;
                                            _ShImage.Refresh();
                                        }
                                        else if (oq.obj_state == "Up_1")
                                        {

                                            #region Image_copy.

                                            // Up_1 on the back: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 2;
                                            _ShImage_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion
                                            // Top gains 1.
                                            _ShImage.Top = _ShImage.Top + 1;
                                            _ShImage.Refresh();
                                        }
                                        else if (oq.obj_state == "Down_1")
                                        {

                                            #region Image_copy.

                                            // Down_1 on the back: the snapshot is taken first.
                                            Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 2;
                                            _ShImage_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion
                                            // Top loses 1.
                                            _ShImage.Top = _ShImage.Top - 1;
                                            _ShImage.Refresh();
                                        }
                                        else if (oq.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {
                                            #region Image_copy.

                                            // Move on the back: the snapshot is taken at the
                                            // dragged position.
                                            Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

                                            _ShImage_new.Key = oq.Key;
                                            _ShImage_new.space_state = 2;
                                            _ShImage_new.obj_state = "Move";
                                            redoEntry.Add(_ShImage_new);

                                            #endregion

                                            // The shared Move_Point is subtracted.
                                            _ShImage.Left = _ShImage.Left - Move_Point.X;
                                            _ShImage.Top = _ShImage.Top - Move_Point.Y;
                                            _ShImage.Refresh();
                                            // Runs after the repaint.
                                            Position_Value_Change_Img(_ShImage);
                                        }
										else if (oq.obj_state == "Move_Key" || oq.obj_state == "Pic_Move")
										{
											#region Image_copy.

											// Move_Key or Pic_Move on the back: the snapshot is
											// taken first.
											Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

											_ShImage_new.Key = oq.Key;
											_ShImage_new.space_state = 2;
											// The original tag is preserved.
											if (oq.obj_state == "Move_Key")
											{
												_ShImage_new.obj_state = "Move_Key";
											}
											else if (oq.obj_state == "Pic_Move")
											{
												_ShImage_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShImage_new);

											#endregion

											// Position and size are reversed with the Undo_Key
											// pair.
											_ShImage.Left = _ShImage.Left - Move_Key_St.X;
											_ShImage.Top = _ShImage.Top - Move_Key_St.Y;
											_ShImage.Width = _ShImage.Width - Move_Key_Wh.X;
											_ShImage.Height = _ShImage.Height - Move_Key_Wh.Y;
											_ShImage.Refresh();
											// Runs after the repaint at the restored bounds.
											Position_Value_Change_Img(_ShImage);
										}

										else if (oq.obj_state == "Align")//정렬
                                        {

                                            #region Image_copy.

                                            // Align on the back: the aligned state is snapshotted.
                                            Shape_Image _ShImage_new = new Shape_Image(
													backImage._total_index, backImage.zoomValue, backImage.Left, backImage.Top, backImage.Right, backImage.Bottom,
													this, backImage._simg, backImage._Copystate, backImage._imgContentType, backImage._ContentValue, backImage._columnm);

                                            // Key comes from the live back image.
                                            _ShImage_new.Key = backImage.Key;
                                            _ShImage_new.space_state = 2;
                                            _ShImage_new.obj_state = "Align";
                                            redoEntry.Add(_ShImage_new);
                                            #endregion

                                            // Only the saved X is restored.
                                            _ShImage.Left = oq.intXPos;
                                            _ShImage.Refresh();
                                            Position_Value_Change_Img(_ShImage);
                                        }

                                    }
                                }

                                // Back Del: the image is rebuilt from the snapshot.
                                if (oq.obj_state == "Del")//삭제의 경우.
                                {

                                    #region Image_copy.

                                    // The constructor takes the snapshot's picture and content
                                    // fields.
                                    Shape_Image _ShImage_new = new Shape_Image(
											oq._total_index, oq.zoomValue, oq.Left, oq.Top, oq.Right, oq.Bottom,
											this, oq._simg, oq._Copystate, oq._imgContentType, oq._ContentValue, oq._columnm);

                                    _ShImage_new.Key = oq.Key;
                                    _ShImage_new.space_state = 2;
                                    _ShImage_new.obj_state = "Del";
                                    // The rebuilt control is made transparent.
                                    _ShImage_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // The same object goes to redo and onto the canvas.
                                    redoEntry.Add(_ShImage_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicImage_Back.Add(_ShImage_new.Key, _ShImage_new);
                                    // DicImage_Back.Add just above throws on a duplicate Key. If
                                    // it succeeds, the control joins picCanvas2.
                                    picCanvas2.Controls.Add(_ShImage_new);
                                    // Paint and mouse handlers are attached.
                                    _ShImage_new.Paint += new PaintEventHandler(_ShImage_new.Shape_Image_Paint);
                                    _ShImage_new.MouseDown += new MouseEventHandler(_ShImage_new.Shape_Image_MouseDown);
                                    _ShImage_new.MouseMove += new MouseEventHandler(_ShImage_new.Shape_Image_MouseMove);
                                    _ShImage_new.MouseLeave += new System.EventHandler(_ShImage_new.Shape_Image_MouseLeave);
                                    _ShImage_new.MouseUp += new MouseEventHandler(_ShImage_new.Shape_Image_MouseUp);
                                    // Back values: CpSet 2 and Pic2_Draw_State 1.
                                    CpSet = 2;//장치설정.
                                    Pic2_Draw_State = 1;

                                    // The image is raised, then given the saved bounds.
                                    _ShImage_new.BringToFront();
                                    _ShImage_new.Left = oq.intXPos;
                                    _ShImage_new.Top = oq.intYPos;
                                    _ShImage_new.Width = oq.intWidth;
                                    _ShImage_new.Height = oq.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShImage_new.Refresh();
                                }
                                #endregion
                            }
                            // btnRedo is enabled after each image snapshot.
                            btnRedo.Enabled = true;
                            // Skipped when _ShImage was cleared by New. Images take no values from
                            // the controls; the active one is only handed to setVisible_Image.
                            if (_ShImage != null)
                            {
                                setVisible_Image(_ShImage);
                            }
                        }
                        #endregion



                        #region Shape_Barcode
                        // Barcode branch, also a separate if. Barcode snapshots carry symbology,
                        // colors, contents and content fields. Del is the only case handled after
                        // the loop.
                        if (list[ie].GetType().ToString().IndexOf("Shape_Barcode") > 0)
                        {


                            Shape_Barcode oe = null;

                            oe = (Shape_Barcode)list[ie];

                            // Front barcode: the view goes to dual if only the back is shown.
                            if (oe.space_state == 1)//판영역선택한것이front일 경우.
                            {
                                // The layout is reset before the barcode changes.
                                if (rdoBack.Checked)//Card판이 Front판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 1.
                                CpSet = 1;//장치설정.
                                SpaceSet = 1;
                            }
                            else if (oe.space_state == 2)
                            {
                                // Back barcode with only the front shown: the view switches to
                                // dual.
                                if (rdoFront.Checked)//Card판이 Normal판영역에 있을경우.
                                {
                                    rdoDual.Checked = true;
                                    WorkSpace_reset();
                                }
                                // CpSet and SpaceSet are set to 2.
                                CpSet = 2;//장치설정.
                                SpaceSet = 2;
                            }
                            // Called for every barcode snapshot before the lookup. _ShBar is what
                            // the reversals change.
                            ActiveObject_Barcode(oe);


                            // Front lookup in DicBarcode.
                            if (oe.space_state == 1)//판영역선택한것이normal일 경우.
                            {
                                #region First_Shape.
                                // DicBarcode is enumerated, so New must break right after its
                                // Remove.
                                foreach (Shape_Barcode frontBarcode in DicBarcode.Values)
                                {
                                    // The match is by Key.
                                    if (frontBarcode.Key == oe.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change: the barcode is snapshotted and the loop stops.
                                        // The block after the side branches applies color and
                                        // symbology from the barcode controls.
                                        if (oe.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            #region Barcode_copy.


                                            // The copy takes symbology, colors, contents, copy
                                            // state and content fields from the live barcode.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 1;
                                            _ShBar_new.obj_state = "Change"; ;
                                            redoEntry.Add(_ShBar_new);
                                            #endregion
                                            // Done after the match.
                                            break;
                                        }
                                        else if (oe.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            #region Barcode_copy.
                                            // New: capture, then removal from DicBarcode and
                                            // picCanvas1.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 1;
                                            _ShBar_new.obj_state = "New";
                                            redoEntry.Add(_ShBar_new);
                                            #endregion
                                            // The active barcode goes to setVisible_Barcode before
                                            // the field is cleared, so the format block is
                                            // skipped.
                                            setVisible_Barcode(_ShBar);
                                            _ShBar = null;
                                            // Removal during enumeration. The break after the
                                            // canvas removal stops the foreach in time.
                                            DicBarcode.Remove(_ShBar_new.Key);

                                            // The live control leaves the front canvas.
                                            picCanvas1.Controls.Remove(frontBarcode);
                                            // The break is required after the removal.
                                            break;
                                        }
                                        else if (oe.obj_state == "Left_1")
                                        {
                                            #region Barcode_copy.

                                            // Left_1: the snapshot is taken first.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 1;
                                            _ShBar_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShBar_new);
                                            #endregion
                                            // One pixel is added to Left.
                                            _ShBar.Left = _ShBar.Left + 1;
                                            _ShBar.Refresh();
                                        }
                                        else if (oe.obj_state == "Right_1")
                                        {
                                            #region Barcode_copy.

                                            // Right_1: the snapshot is taken first.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);


                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 1;
                                            _ShBar_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShBar_new);
                                            #endregion
                                            // Left loses 1.
                                            _ShBar.Left = _ShBar.Left - 1;
                                            _ShBar.Refresh();
                                        }
                                        else if (oe.obj_state == "Up_1")
                                        {
                                            #region Barcode_copy.

                                            // Up_1: the snapshot is taken first.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 1;
                                            _ShBar_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion
                                            // Top gains 1.
                                            _ShBar.Top = _ShBar.Top + 1;
                                            _ShBar.Refresh();
                                        }
                                        else if (oe.obj_state == "Down_1")
                                        {
                                            #region Barcode_copy.

                                            // Down_1: the snapshot is taken first.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 1;
                                            _ShBar_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion
                                            // Top loses 1.
                                            _ShBar.Top = _ShBar.Top - 1;
                                            _ShBar.Refresh();
                                        }
                                        else if (oe.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {

                                            #region Barcode_copy.

                                            // Move: the dragged barcode is snapshotted.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 1;
                                            _ShBar_new.obj_state = "Move";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion

                                            // Example: Move_Point (-10,5) takes Left 20, Top 35
                                            // back to Left 30, Top 30.
                                            _ShBar.Left = _ShBar.Left - Move_Point.X;
                                            _ShBar.Top = _ShBar.Top - Move_Point.Y;
                                            _ShBar.Refresh();
                                            // Runs after the repaint at the restored position.
                                            Position_Value_Change_Bar(_ShBar);
                                        }
										else if (oe.obj_state == "Move_Key" || oe.obj_state == "Pic_Move")
										{
											#region Barcode_copy.

											// Move_Key or Pic_Move: the snapshot is taken first.
											Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);

											_ShBar_new.Key = oe.Key;
											_ShBar_new.space_state = 1;
											// The original tag is preserved.
											if (oe.obj_state == "Move_Key")
											{
												_ShBar_new.obj_state = "Move_Key";
											}
											else if (oe.obj_state == "Pic_Move")
											{
												_ShBar_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShBar_new);

											#endregion

											// Position and size are reversed with the Undo_Key
											// pair.
											_ShBar.Left = _ShBar.Left - Move_Key_St.X;
											_ShBar.Top = _ShBar.Top - Move_Key_St.Y;
											_ShBar.Width = _ShBar.Width - Move_Key_Wh.X;
											_ShBar.Height = _ShBar.Height - Move_Key_Wh.Y;
											_ShBar.Refresh();
											// Runs after the repaint at the restored bounds.
											Position_Value_Change_Bar(_ShBar);
										}

                                        else if (oe.obj_state == "Align")//정렬
                                        {

                                            #region Barcode_copy.
                                            // Align: the aligned barcode is snapshotted.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													frontBarcode._total_index, frontBarcode.zoomValue, frontBarcode.Left, frontBarcode.Top, frontBarcode.Right, frontBarcode.Bottom,
													this, frontBarcode.BarcodeName, frontBarcode.BarcodeColor, frontBarcode.BarcodeContents, frontBarcode.BarcodeBackColor, frontBarcode._Copystate,
													frontBarcode._BarContentType, frontBarcode._ContentValue, frontBarcode._columnm);

                                            // Key comes from the matched barcode.
                                            _ShBar_new.Key = frontBarcode.Key;
                                            _ShBar_new.space_state = 1;
                                            _ShBar_new.obj_state = "Align";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion

                                            // Only Left returns to the saved intXPos.
                                            _ShBar.Left = oe.intXPos;
                                            _ShBar.Refresh();
                                            Position_Value_Change_Bar(_ShBar);
                                        }

                                    }
                                }

                                // Del: the barcode is rebuilt from the snapshot oe after the loop.
                                if (oe.obj_state == "Del")//삭제의 경우.
                                {

                                    #region Barcode_copy.

                                    // The constructor gets the snapshot's symbology, colors,
                                    // contents and content fields.
                                    Shape_Barcode _ShBar_new = new Shape_Barcode(
											oe._total_index, oe.zoomValue, oe.Left, oe.Top, oe.Right, oe.Bottom,
											this, oe.BarcodeName, oe.BarcodeColor, oe.BarcodeContents, oe.BarcodeBackColor, oe._Copystate,
											oe._BarContentType, oe._ContentValue, oe._columnm);

                                    _ShBar_new.Key = oe.Key;
                                    _ShBar_new.space_state = 1;
                                    _ShBar_new.obj_state = "Del";
                                    // The rebuilt control is made transparent.
                                    _ShBar_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // One object serves both redo and the canvas.
                                    redoEntry.Add(_ShBar_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicBarcode.Add(_ShBar_new.Key, _ShBar_new);
                                    // DicBarcode.Add just above throws on a duplicate Key. If it
                                    // succeeds, the barcode joins picCanvas1.
                                    picCanvas1.Controls.Add(_ShBar_new);
                                    // The control's own paint and mouse handlers are attached.
                                    _ShBar_new.Paint += new PaintEventHandler(_ShBar_new.Shape_Barcode_Paint);
                                    _ShBar_new.MouseDown += new MouseEventHandler(_ShBar_new.Shape_Barcode_MouseDown);
                                    _ShBar_new.MouseMove += new MouseEventHandler(_ShBar_new.Shape_Barcode_MouseMove);
                                    _ShBar_new.MouseLeave += new System.EventHandler(_ShBar_new.Shape_Barcode_MouseLeave);
                                    _ShBar_new.MouseUp += new MouseEventHandler(_ShBar_new.Shape_Barcode_MouseUp);
                                    // Front values: CpSet 1 and Pic1_Draw_State 1.
                                    CpSet = 1;//장치설정.
                                    Pic1_Draw_State = 1;

                                    // The barcode is raised, then given the saved bounds.
                                    _ShBar_new.BringToFront();
                                    _ShBar_new.Left = oe.intXPos;
                                    _ShBar_new.Top = oe.intYPos;
                                    _ShBar_new.Width = oe.intWidth;
                                    _ShBar_new.Height = oe.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShBar_new.Refresh();
                                }
                                #endregion

                            }
                            else if (oe.space_state == 2)
                            {
                                #region Second_Shape.
                                // Back lookup in DicBarcode_Back, with removals on picCanvas2.
                                foreach (Shape_Barcode backBarcode in DicBarcode_Back.Values)
                                {
                                    // The match is by Key.
                                    if (backBarcode.Key == oe.Key)//도형객체 식별KEY일치할경우.
                                    {
                                        // Change on the back: snapshot only.
                                        if (oe.obj_state == "Change")//서식변경일 경우 이전객체 구조체 그대로 저장.
                                        {
                                            #region Barcode_copy.
                                            // The copy takes the live back barcode as it is now.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 2;
                                            _ShBar_new.obj_state = "Change";
                                            redoEntry.Add(_ShBar_new);
                                            #endregion
                                            // Done after the match.
                                            break;
                                        }
                                        else if (oe.obj_state == "New")//추가일 경우 이전객체 구조체 그대로 저장후 기존도형삭제.
                                        {
                                            #region Barcode_copy.

                                            // New on the back: capture, then removal.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 2;
                                            _ShBar_new.obj_state = "New";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion
                                            // The active barcode is handed over and cleared.
                                            setVisible_Barcode(_ShBar);
                                            _ShBar = null;
                                            // DicBarcode_Back changes while enumerated, which the
                                            // break below makes workable.
                                            DicBarcode_Back.Remove(_ShBar_new.Key);
                                            // The back control leaves the canvas.
                                            picCanvas2.Controls.Remove(backBarcode);
                                            // The break is required after the removal.
                                            break;
                                        }
                                        else if (oe.obj_state == "Left_1")
                                        {
                                            #region Barcode_copy.

                                            // Left_1 on the back: the snapshot is taken first.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 2;
                                            _ShBar_new.obj_state = "Left_1";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion
                                            // Left gains 1.
                                            _ShBar.Left = _ShBar.Left + 1;
                                            _ShBar.Refresh();
                                        }
                                        else if (oe.obj_state == "Right_1")
                                        {
                                            #region Barcode_copy.

                                            // Right_1 on the back: the snapshot is taken first.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);


                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 2;
                                            _ShBar_new.obj_state = "Right_1";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion
                                            // Left loses 1.
                                            _ShBar.Left = _ShBar.Left - 1;
                                            _ShBar.Refresh();
                                        }
                                        else if (oe.obj_state == "Up_1")
                                        {
                                            #region Barcode_copy.

                                            // Up_1 on the back: the snapshot is taken first.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 2;
                                            _ShBar_new.obj_state = "Up_1";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion
                                            // Top gains 1.
                                            _ShBar.Top = _ShBar.Top + 1;
                                            _ShBar.Refresh();
                                        }
                                        else if (oe.obj_state == "Down_1")
                                        {
                                            #region Barcode_copy.

                                            // Down_1 on the back: the snapshot is taken first.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 2;
                                            _ShBar_new.obj_state = "Down_1";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion
                                            // Top loses 1.
                                            _ShBar.Top = _ShBar.Top - 1;
                                            _ShBar.Refresh();
                                        }
                                        else if (oe.obj_state == "Move")//이동의 경우 마우스 이동좌표만큼 다시이동해놓는다.
                                        {

                                            #region Barcode_copy.

                                            // Move on the back: the snapshot is taken at the
                                            // dragged position.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);

                                            _ShBar_new.Key = oe.Key;
                                            _ShBar_new.space_state = 2;
                                            _ShBar_new.obj_state = "Move";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion

                                            // The shared Move_Point is subtracted.
                                            _ShBar.Left = _ShBar.Left - Move_Point.X;
                                            _ShBar.Top = _ShBar.Top - Move_Point.Y;
                                            _ShBar.Refresh();
                                            // Runs after the repaint.
                                            Position_Value_Change_Bar(_ShBar);

                                        }
										else if (oe.obj_state == "Move_Key" || oe.obj_state == "Pic_Move")
										{
											#region Barcode_copy.

											// Move_Key or Pic_Move on the back: the snapshot is
											// taken first.
											Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);

											_ShBar_new.Key = oe.Key;
											_ShBar_new.space_state = 2;
											// The original tag is preserved.
											if (oe.obj_state == "Move_Key")
											{
												_ShBar_new.obj_state = "Move_Key";
											}
											else if (oe.obj_state == "Pic_Move")
											{
												_ShBar_new.obj_state = "Pic_Move";
											}
											redoEntry.Add(_ShBar_new);

											#endregion

											// Position and size are reversed with the Undo_Key
											// pair.
											_ShBar.Left = _ShBar.Left - Move_Key_St.X;
											_ShBar.Top = _ShBar.Top - Move_Key_St.Y;
											_ShBar.Width = _ShBar.Width - Move_Key_Wh.X;
											_ShBar.Height = _ShBar.Height - Move_Key_Wh.Y;
											_ShBar.Refresh();
											// Runs after the repaint at the restored bounds.
											Position_Value_Change_Bar(_ShBar);

										}

                                        else if (oe.obj_state == "Align")//정렬
                                        {

                                            #region Barcode_copy.
                                            // Align on the back: the aligned state is snapshotted.
                                            Shape_Barcode _ShBar_new = new Shape_Barcode(
													backBarcode._total_index, backBarcode.zoomValue, backBarcode.Left, backBarcode.Top, backBarcode.Right, backBarcode.Bottom,
													this, backBarcode.BarcodeName, backBarcode.BarcodeColor, backBarcode.BarcodeContents, backBarcode.BarcodeBackColor, backBarcode._Copystate,
													backBarcode._BarContentType, backBarcode._ContentValue, backBarcode._columnm);

                                            // Key comes from the live back barcode.
                                            _ShBar_new.Key = backBarcode.Key;
                                            _ShBar_new.space_state = 2;
                                            _ShBar_new.obj_state = "Align";
                                            redoEntry.Add(_ShBar_new);

                                            #endregion

                                            // Only the saved X is restored.
                                            _ShBar.Left = oe.intXPos;
                                            _ShBar.Refresh();
                                            Position_Value_Change_Bar(_ShBar);

                                        }

                                    }
                                }

                                // Back Del: the barcode is rebuilt from the snapshot.
                                if (oe.obj_state == "Del")//삭제의 경우.
                                {

                                    #region Barcode_copy.

                                    // The constructor takes the snapshot's symbology, colors and
                                    // content fields.
                                    Shape_Barcode _ShBar_new = new Shape_Barcode(
											oe._total_index, oe.zoomValue, oe.Left, oe.Top, oe.Right, oe.Bottom,
											this, oe.BarcodeName, oe.BarcodeColor, oe.BarcodeContents, oe.BarcodeBackColor, oe._Copystate,
											oe._BarContentType, oe._ContentValue, oe._columnm);

                                    _ShBar_new.Key = oe.Key;
                                    _ShBar_new.space_state = 2;
                                    // The tag marks the copy as a deletion for redo.
                                    _ShBar_new.obj_state = "Del";
                                    // The rebuilt control is made transparent.
                                    _ShBar_new.BackColor = System.Drawing.Color.Transparent;//투명색으로 바꿔어준다.
                                    // The same object goes to redo and onto the canvas.
                                    redoEntry.Add(_ShBar_new);

                                    #endregion
                                    //복원시켜준다.
                                    DicBarcode_Back.Add(_ShBar_new.Key, _ShBar_new);
                                    // DicBarcode_Back.Add just above throws on a duplicate Key. If
                                    // it succeeds, the control joins picCanvas2.
                                    picCanvas2.Controls.Add(_ShBar_new);
                                    // Paint and mouse handlers are attached.
                                    _ShBar_new.Paint += new PaintEventHandler(_ShBar_new.Shape_Barcode_Paint);
                                    _ShBar_new.MouseDown += new MouseEventHandler(_ShBar_new.Shape_Barcode_MouseDown);
                                    _ShBar_new.MouseMove += new MouseEventHandler(_ShBar_new.Shape_Barcode_MouseMove);
                                    _ShBar_new.MouseLeave += new System.EventHandler(_ShBar_new.Shape_Barcode_MouseLeave);
                                    _ShBar_new.MouseUp += new MouseEventHandler(_ShBar_new.Shape_Barcode_MouseUp);
                                    // Back values: CpSet 2 and Pic2_Draw_State 1.
                                    CpSet = 2;//장치설정.
                                    Pic2_Draw_State = 1;

                                    // The barcode is raised, then given the saved bounds.
                                    _ShBar_new.BringToFront();
                                    _ShBar_new.Left = oe.intXPos;
                                    _ShBar_new.Top = oe.intYPos;
                                    _ShBar_new.Width = oe.intWidth;
                                    _ShBar_new.Height = oe.intHeight;
                                    // The repaint happens after the final bounds.
                                    _ShBar_new.Refresh();
                                }
                                #endregion
                            }
                            // btnRedo is enabled after each barcode snapshot.
                            btnRedo.Enabled = true;
                            // Skipped when _ShBar was cleared by New. Otherwise the barcode color
                            // comes from txtBarColor and the symbology from the cmbBarcode
                            // selection.
                            if (_ShBar != null)
                            {
                                _ShBar.BarcodeColor = txtBarColor.BackColor;
                                // Enum.Parse with ignoreCase true turns the selected item's text
                                // into a Symbology value. An unknown name throws ArgumentException
                                // and a null SelectedItem throws NullReferenceException; either
                                // ends the step in the catch.
                                _ShBar.BarcodeName = (Symbology)Enum.Parse(typeof(Symbology), cmbBarcode.SelectedItem.ToString(), true);
                                // Called after both barcode fields are set.
                                setVisible_Barcode(_ShBar);
                            }
                        }
                        #endregion
                        //
                        //
                    }

                    // redo_in is reached only when at least one snapshot was copied. An entry
                    // whose shapes all failed to match, other than Del, leaves no redo entry even
                    // though btnRedo was enabled.
                    if (redoEntry.Count != 0)//값이있을경우.
                    {
                        // The whole list of copies goes to redo_in as one unit, in the same order
                        // as the undone snapshots.
                        redo_in(redoEntry);
                    }
                    // Both canvases repaint whichever side was changed, so shapes restored on
                    // either side show at once.
                    picCanvas1.Refresh();

                    picCanvas2.Refresh();


                }
                catch(System.Exception)
                {
                }
            }


            // Checked after the try block, so it runs even when the step ended in the catch. The
            // button stays enabled while older entries remain.
            if (Undo.Count == 0)//새로운값이없을경우.
            {
                btnUndo.Enabled = false;
            }
            // The tool returns to Arrow after every click, whether or not anything was undone.
            toolStatus = Tool_Status.Arrow;
            // Update_Button runs after btnUndo's state is settled.
            Update_Button();
            // Property_Null and the focus move to pnlCVSProperty come last, after all shapes and
            // buttons are updated.
            Property_Null();
            pnlCVSProperty.Select();

        }
    }
}
