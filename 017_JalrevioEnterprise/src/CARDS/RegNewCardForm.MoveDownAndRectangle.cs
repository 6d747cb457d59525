/*
 * Moves shapes on the card canvas one unit down with undo support, and finalizes a rectangle
 * control after it is drawn or copied. Both methods choose between the front-side collections
 * (DicLine, DicRect and so on, shown on picCanvas1) and the back-side "_Back" collections (shown
 * on picCanvas2) by testing SpaceSet for 1 or 2. Before any shape's Top changes, a snapshot of its
 * current geometry and styling is built and handed to undo_in, so undo can restore the earlier
 * state. Redo_Clear runs after each undo push in the move method. Shared form fields such as
 * _ShLine, _ShRect and ShRect act as scratch slots and are left pointing at the last shape
 * handled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Jalrevio.Enterprise.CARDS;
using Neodynamic.WinControls.BarcodeProfessional;

namespace Jalrevio.Enterprise.CARDS
{
	public partial class RegNewCardForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
	{

		/// <summary>
		/// Shifts shapes down by one unit in each of the six shape collections of the active side.
		/// Checked shapes are gathered first and moved as a group with a single combined undo
		/// entry. Each snapshot records the pre-move state tagged "Down_1" plus the side number in
		/// space_state. After both side branches, the selection markers and both canvases are
		/// repainted.
		/// </summary>
		private void down_Move_ObJ()
		{
			// Style codes returned by Line_Style_Change are held here and passed to the Line, Rect
			// and Circle snapshot constructors. Text, image and barcode snapshots take no style
			// code.
			int Line_State = 0;
			int Rect_State = 0;
			int Circle_State = 0;


			// Keys of checked shapes for the shape kind being processed. The list is cleared and
			// reused at the start of each later region.
			System.Collections.ArrayList selectedKeys = new System.Collections.ArrayList();
			// Collects snapshots of every checked shape across all six kinds on the active side.
			// It is pushed once at the end of the branch, so a single undo reverts the whole group
			// move.
			List<object> undoEntry = new List<object>();
			// Counts the keys gathered in selectedKeys for the current shape kind. The second loop of
			// each region walks exactly this many entries, so the counter and the list must stay
			// in step.
			int keyCount = 0;
			// Side 1 works on the front collections. Every snapshot built here sets space_state to
			// 1.
			if (this.SpaceSet == 1)
			{
				#region Line
				// Membership is decided by ArrowState_Check. Checked shapes are only recorded here
				// and moved in the reverse loop below, because they must share one undo entry.
				foreach (Shape_Line Ob in this.DicLine.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						// When count_Sum is 1, an unchecked shape is moved on the spot. It gets
						// its own one-item undo entry and Redo_Clear is called, instead of joining
						// undoEntry.
						if (count_Sum == 1)
						{
							this._ShLine = Ob;
							Line_State = Line_Style_Change(this._ShLine);
							// The snapshot copies the position before the move, so undo can put
							// the line back at the old Top. Besides the constructor arguments, it
							// also copies separate and Key.
							Shape_Line snapshot = new Shape_Line(this._ShLine._total_index,
												   this._ShLine.zoomValue,
												   this._ShLine.Left,
												   this._ShLine.Top,
												   this._ShLine.Right,
												   this._ShLine.Bottom,
												   this,
												   this._ShLine.setLineColor,
												   Line_State,
												   this._ShLine.setLineSize,
												   this._ShLine._Copystate);

							snapshot.separate = this._ShLine.separate;
							snapshot.Key = this._ShLine.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 1;

							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							// undo_in receives a list even for one shape, which matches the
							// multi-shape entry pushed at the end.
							this.undo_in(singleStep);
							this.Redo_Clear();

							// One unit down. For example, a line with Top 40 ends at 41, while its
							// snapshot keeps 40.
							this._ShLine.Top = this._ShLine.Top + 1;
						}
					}
				}
				// Walks the gathered keys from last to first, so snapshots enter undoEntry in
				// reverse collection order. With keyCount 3, the indexes visited are 2, 1, 0.
				for (int i = keyCount - 1; i >= 0; i--)
				{
					// Each key is converted with Convert.ToInt16 before indexing, so the stored
					// Key must fit in a 16-bit value. A key absent from DicLine would throw
					// KeyNotFoundException, which this method does not catch.
					this._ShLine = this.DicLine[Convert.ToInt16(selectedKeys[i])];
					Line_State = Line_Style_Change(this._ShLine);
					Shape_Line snapshot = new Shape_Line(this._ShLine._total_index,
													    this._ShLine.zoomValue,
													    this._ShLine.Left,
													    this._ShLine.Top,
													    this._ShLine.Right,
													    this._ShLine.Bottom,
													    this,
													    this._ShLine.setLineColor,
													    Line_State,
													    this._ShLine.setLineSize,
													    this._ShLine._Copystate);
					snapshot.separate = this._ShLine.separate;
					snapshot.Key = this._ShLine.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state=1;

					// The snapshot is added before Top changes, so it keeps the pre-move
					// coordinates.
					undoEntry.Add(snapshot);
					this._ShLine.Top = this._ShLine.Top + 1;
				}
				#endregion

				#region Rect

				// Resets the counter and list from the line pass. Otherwise line keys would be
				// looked up in DicRect.
				keyCount = 0;
				selectedKeys.Clear();

				foreach (Shape_Rect Ob in this.DicRect.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShRect = Ob;
							// Rectangles also pass through Line_Style_Change. Their snapshot
							// additionally copies setFillColor but not separate.
							Rect_State = Line_Style_Change(this._ShRect);
							Shape_Rect snapshot = new Shape_Rect(this._ShRect._total_index,
													this._ShRect.zoomValue,
													this._ShRect.Left,
													this._ShRect.Top,
													this._ShRect.Right,
													this._ShRect.Bottom,
													this,
													this._ShRect.setLineColor,
													this._ShRect.setFillColor,
													Rect_State,
													this._ShRect.setLineSize,
													this._ShRect._Copystate);
							snapshot.Key = this._ShRect.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 1;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShRect.Top = this._ShRect.Top + 1;
						}
					}
				}
				// Same reverse walk as for lines. Each rectangle's snapshot is appended to the
				// shared undoEntry before it moves down.
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShRect = this.DicRect[Convert.ToInt16(selectedKeys[i])];
					Rect_State = Line_Style_Change(this._ShRect);
					Shape_Rect snapshot = new Shape_Rect(this._ShRect._total_index,
														   this._ShRect.zoomValue,
														   this._ShRect.Left,
														   this._ShRect.Top,
														   this._ShRect.Right,
														   this._ShRect.Bottom,
														   this,
														   this._ShRect.setLineColor,
														   this._ShRect.setFillColor,
														   Rect_State,
														   this._ShRect.setLineSize,
														   this._ShRect._Copystate);
					snapshot.Key = this._ShRect.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 1;
					undoEntry.Add(snapshot);
					this._ShRect.Top = this._ShRect.Top + 1;
				}
				#endregion

				#region Circle
				keyCount = 0;
				selectedKeys.Clear();
				// Circles follow the rectangle pattern: line color, fill color, style code and
				// line size are copied into the snapshot.
				foreach (Shape_Circle Ob in this.DicCircle.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShCircle = Ob;
							Circle_State = Line_Style_Change(this._ShCircle);
							Shape_Circle snapshot = new Shape_Circle(this._ShCircle._total_index,
												   this._ShCircle.zoomValue,
												   this._ShCircle.Left,
												   this._ShCircle.Top,
												   this._ShCircle.Right,
												   this._ShCircle.Bottom,
												   this,
												   this._ShCircle.setLineColor,
												   this._ShCircle.setFillColor,
												   Circle_State,
												   this._ShCircle.setLineSize,
												   this._ShCircle._Copystate);
							snapshot.Key = this._ShCircle.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 1;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShCircle.Top = this._ShCircle.Top + 1;
						}
					}
				}
				// Checked circles are moved as part of the same group entry as the lines and
				// rectangles.
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShCircle = this.DicCircle[Convert.ToInt16(selectedKeys[i])];
					Circle_State = Line_Style_Change(this._ShCircle);
					Shape_Circle snapshot = new Shape_Circle(this._ShCircle._total_index,
														   this._ShCircle.zoomValue,
														   this._ShCircle.Left,
														   this._ShCircle.Top,
														   this._ShCircle.Right,
														   this._ShCircle.Bottom,
														   this,
														   this._ShCircle.setLineColor,
														   this._ShCircle.setFillColor,
														   Circle_State,
														   this._ShCircle.setLineSize,
														   this._ShCircle._Copystate);
					snapshot.Key = this._ShCircle.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 1;
					undoEntry.Add(snapshot);
					this._ShCircle.Top = this._ShCircle.Top + 1;
				}
				#endregion


				#region Text
				keyCount = 0;
				selectedKeys.Clear();
				// Text shapes take no style code. Their snapshot instead copies font name and
				// size, colors, contents, the _b, _i and _u flags, and the content-binding fields
				// _txtContentType, _ContentValue and _columnm.
				foreach (Shape_Text Ob in this.DicText.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShText = Ob;
							// Built from the unchecked text's current values, then pushed alone
							// before its Top is increased.
							Shape_Text snapshot = new Shape_Text(this._ShText._total_index,
													this._ShText.zoomValue,
													this._ShText.Left,
													this._ShText.Top,
													this._ShText.Right,
													this._ShText.Bottom,
													this,
													this._ShText.textName,
													this._ShText.textSize,
													this._ShText.setTextColor,
													this._ShText.textContents,
													this._ShText.setTextBackColor,
													this._ShText._b,
													this._ShText._i,
													this._ShText._u,
													this._ShText._Copystate,
													this._ShText._txtContentType,
													this._ShText._ContentValue,
													this._ShText._columnm);
							snapshot.Key = this._ShText.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 1;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShText.Top = this._ShText.Top + 1;
						}
					}
				}
				// Reverse walk over checked text shapes, adding each snapshot to undoEntry before
				// moving it.
				for (int i = keyCount - 1; i >= 0; i--)
				{

					this._ShText = this.DicText[Convert.ToInt16(selectedKeys[i])];
					Shape_Text snapshot = new Shape_Text(this._ShText._total_index,
														   this._ShText.zoomValue,
														   this._ShText.Left,
														   this._ShText.Top,
														   this._ShText.Right,
														   this._ShText.Bottom,
														   this,
														   this._ShText.textName,
														   this._ShText.textSize,
														   this._ShText.setTextColor,
														   this._ShText.textContents,
														   this._ShText.setTextBackColor,
														   this._ShText._b,
														   this._ShText._i,
														   this._ShText._u,
														   this._ShText._Copystate,
														   this._ShText._txtContentType,
														   this._ShText._ContentValue,
														   this._ShText._columnm);
					snapshot.Key = this._ShText.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 1;
					undoEntry.Add(snapshot);
					this._ShText.Top = this._ShText.Top + 1;
				}
				#endregion


				#region Image
				keyCount = 0;
				selectedKeys.Clear();
				// Image snapshots carry the _simg value together with the content-type,
				// content-value and column fields.
				foreach (Shape_Image Ob in this.DicImage.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShImage = Ob;

							Shape_Image snapshot = new Shape_Image(this._ShImage._total_index,
													 this._ShImage.zoomValue,
													 this._ShImage.Left,
													 this._ShImage.Top,
													 this._ShImage.Right,
													 this._ShImage.Bottom,
													 this,
													 this._ShImage._simg,
													 this._ShImage._Copystate,
													 this._ShImage._imgContentType,
													 this._ShImage._ContentValue,
													 this._ShImage._columnm);
							snapshot.Key = this._ShImage.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 1;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShImage.Top = this._ShImage.Top + 1;
						}
					}
				}
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShImage = this.DicImage[Convert.ToInt16(selectedKeys[i])];

					Shape_Image snapshot = new Shape_Image(this._ShImage._total_index,
														   this._ShImage.zoomValue,
														   this._ShImage.Left,
														   this._ShImage.Top,
														   this._ShImage.Right,
														   this._ShImage.Bottom,
														   this,
														   this._ShImage._simg,
														   this._ShImage._Copystate,
														   this._ShImage._imgContentType,
														   this._ShImage._ContentValue,
														   this._ShImage._columnm);
					snapshot.Key = this._ShImage.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 1;
					undoEntry.Add(snapshot);
					this._ShImage.Top = this._ShImage.Top + 1;
				}
				#endregion


				#region Barcode
				keyCount = 0;
				selectedKeys.Clear();
				// Barcode snapshots carry name, colors, contents and the content-binding fields.
				foreach (Shape_Barcode Ob in this.DicBarcode.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShBar = Ob;

							Shape_Barcode snapshot = new Shape_Barcode(this._ShBar._total_index,
																  this._ShBar.zoomValue,
																  this._ShBar.Left,
																  this._ShBar.Top,
																  this._ShBar.Right,
																  this._ShBar.Bottom,
																  this,
																  this._ShBar.BarcodeName,
																  this._ShBar.BarcodeColor,
																  this._ShBar.BarcodeContents,
																  this._ShBar.BarcodeBackColor,
																  this._ShBar._Copystate,
																  this._ShBar._BarContentType,
																  this._ShBar._ContentValue,
																  this._ShBar._columnm);

							snapshot.Key = this._ShBar.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 1;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShBar.Top = this._ShBar.Top + 1;
						}
					}
				}
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShBar = this.DicBarcode[Convert.ToInt16(selectedKeys[i])];


					Shape_Barcode snapshot = new Shape_Barcode(this._ShBar._total_index,
														   this._ShBar.zoomValue,
														   this._ShBar.Left,
														   this._ShBar.Top,
														   this._ShBar.Right,
														   this._ShBar.Bottom,
														   this,
														   this._ShBar.BarcodeName,
														   this._ShBar.BarcodeColor,
														   this._ShBar.BarcodeContents,
														   this._ShBar.BarcodeBackColor,
														   this._ShBar._Copystate,
														   this._ShBar._BarContentType,
														   this._ShBar._ContentValue,
														   this._ShBar._columnm);
					snapshot.Key = this._ShBar.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 1;
					undoEntry.Add(snapshot);
					this._ShBar.Top = this._ShBar.Top + 1;
				}
				#endregion
				// Nothing is pushed when no shape on this side was checked, so an empty move
				// leaves the undo and redo history untouched. Unchecked shapes moved under
				// count_Sum 1 were already pushed one by one above.
				if (undoEntry.Count != 0)
				{
					this.undo_in(undoEntry);
					this.Redo_Clear();
				}
			}



			// Side 2 repeats the same six passes against the "_Back" collections, with space_state
			// set to 2 in every snapshot.
			if (this.SpaceSet == 2)
			{
				#region Line
				// keyCount and selectedKeys are not reset before this pass, unlike the later
				// regions of this branch.
				foreach (Shape_Line Ob in this.DicLine_Back.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShLine = Ob;
							Line_State = Line_Style_Change(this._ShLine);
							Shape_Line snapshot = new Shape_Line(this._ShLine._total_index,
												   this._ShLine.zoomValue,
												   this._ShLine.Left,
												   this._ShLine.Top,
												   this._ShLine.Right,
												   this._ShLine.Bottom,
												   this,
												   this._ShLine.setLineColor,
												   Line_State,
												   this._ShLine.setLineSize,
												   this._ShLine._Copystate);

							snapshot.separate = this._ShLine.separate;
							snapshot.Key = this._ShLine.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 2;

							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShLine.Top = this._ShLine.Top + 1;
						}
					}
				}
				// Lookups in this branch go to DicLine_Back, so the keys gathered above must come
				// from the back collection.
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShLine = this.DicLine_Back[Convert.ToInt16(selectedKeys[i])];
					Line_State = Line_Style_Change(this._ShLine);
					Shape_Line snapshot = new Shape_Line(this._ShLine._total_index,
													    this._ShLine.zoomValue,
													    this._ShLine.Left,
													    this._ShLine.Top,
													    this._ShLine.Right,
													    this._ShLine.Bottom,
													    this,
													    this._ShLine.setLineColor,
													    Line_State,
													    this._ShLine.setLineSize,
													    this._ShLine._Copystate);
					snapshot.separate = this._ShLine.separate;
					snapshot.Key = this._ShLine.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 2;

					undoEntry.Add(snapshot);
					this._ShLine.Top = this._ShLine.Top + 1;
				}
				#endregion

				#region Rect

				// Reset between shape kinds, as on the front side.
				keyCount = 0;
				selectedKeys.Clear();

				foreach (Shape_Rect Ob in this.DicRect_Back.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShRect = Ob;
							Rect_State = Line_Style_Change(this._ShRect);
							Shape_Rect snapshot = new Shape_Rect(this._ShRect._total_index,
													this._ShRect.zoomValue,
													this._ShRect.Left,
													this._ShRect.Top,
													this._ShRect.Right,
													this._ShRect.Bottom,
													this,
													this._ShRect.setLineColor,
													this._ShRect.setFillColor,
													Rect_State,
													this._ShRect.setLineSize,
													this._ShRect._Copystate);
							snapshot.Key = this._ShRect.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 2;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShRect.Top = this._ShRect.Top + 1;
						}
					}
				}
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShRect = this.DicRect_Back[Convert.ToInt16(selectedKeys[i])];
					Rect_State = Line_Style_Change(this._ShRect);
					Shape_Rect snapshot = new Shape_Rect(this._ShRect._total_index,
														   this._ShRect.zoomValue,
														   this._ShRect.Left,
														   this._ShRect.Top,
														   this._ShRect.Right,
														   this._ShRect.Bottom,
														   this,
														   this._ShRect.setLineColor,
														   this._ShRect.setFillColor,
														   Rect_State,
														   this._ShRect.setLineSize,
														   this._ShRect._Copystate);
					snapshot.Key = this._ShRect.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 2;
					undoEntry.Add(snapshot);
					this._ShRect.Top = this._ShRect.Top + 1;
				}
				#endregion

				#region Circle
				keyCount = 0;
				selectedKeys.Clear();
				foreach (Shape_Circle Ob in this.DicCircle_Back.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShCircle = Ob;
							Circle_State = Line_Style_Change(this._ShCircle);
							Shape_Circle snapshot = new Shape_Circle(this._ShCircle._total_index,
												   this._ShCircle.zoomValue,
												   this._ShCircle.Left,
												   this._ShCircle.Top,
												   this._ShCircle.Right,
												   this._ShCircle.Bottom,
												   this,
												   this._ShCircle.setLineColor,
												   this._ShCircle.setFillColor,
												   Circle_State,
												   this._ShCircle.setLineSize,
												   this._ShCircle._Copystate);
							snapshot.Key = this._ShCircle.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 2;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShCircle.Top = this._ShCircle.Top + 1;
						}
					}
				}
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShCircle = this.DicCircle_Back[Convert.ToInt16(selectedKeys[i])];
					Circle_State = Line_Style_Change(this._ShCircle);
					Shape_Circle snapshot = new Shape_Circle(this._ShCircle._total_index,
														   this._ShCircle.zoomValue,
														   this._ShCircle.Left,
														   this._ShCircle.Top,
														   this._ShCircle.Right,
														   this._ShCircle.Bottom,
														   this,
														   this._ShCircle.setLineColor,
														   this._ShCircle.setFillColor,
														   Circle_State,
														   this._ShCircle.setLineSize,
														   this._ShCircle._Copystate);
					snapshot.Key = this._ShCircle.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 2;
					undoEntry.Add(snapshot);
					this._ShCircle.Top = this._ShCircle.Top + 1;
				}
				#endregion


				#region Text
				keyCount = 0;
				selectedKeys.Clear();
				// Back-side text shapes, handled the same way as on the front.
				foreach (Shape_Text Ob in this.DicText_Back.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShText = Ob;
							Shape_Text snapshot = new Shape_Text(this._ShText._total_index,
													this._ShText.zoomValue,
													this._ShText.Left,
													this._ShText.Top,
													this._ShText.Right,
													this._ShText.Bottom,
													this,
													this._ShText.textName,
													this._ShText.textSize,
													this._ShText.setTextColor,
													this._ShText.textContents,
													this._ShText.setTextBackColor,
													this._ShText._b,
													this._ShText._i,
													this._ShText._u,
													this._ShText._Copystate,
													this._ShText._txtContentType,
													this._ShText._ContentValue,
													this._ShText._columnm);
							snapshot.Key = this._ShText.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 2;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShText.Top = this._ShText.Top + 1;
						}
					}
				}
				for (int i = keyCount - 1; i >= 0; i--)
				{

					this._ShText = this.DicText_Back[Convert.ToInt16(selectedKeys[i])];
					Shape_Text snapshot = new Shape_Text(this._ShText._total_index,
														   this._ShText.zoomValue,
														   this._ShText.Left,
														   this._ShText.Top,
														   this._ShText.Right,
														   this._ShText.Bottom,
														   this,
														   this._ShText.textName,
														   this._ShText.textSize,
														   this._ShText.setTextColor,
														   this._ShText.textContents,
														   this._ShText.setTextBackColor,
														   this._ShText._b,
														   this._ShText._i,
														   this._ShText._u,
														   this._ShText._Copystate,
														   this._ShText._txtContentType,
														   this._ShText._ContentValue,
														   this._ShText._columnm);
					snapshot.Key = this._ShText.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 2;
					undoEntry.Add(snapshot);
					this._ShText.Top = this._ShText.Top + 1;
				}
				#endregion


				#region Image
				keyCount = 0;
				selectedKeys.Clear();
				foreach (Shape_Image Ob in this.DicImage_Back.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShImage = Ob;

							Shape_Image snapshot = new Shape_Image(this._ShImage._total_index,
													 this._ShImage.zoomValue,
													 this._ShImage.Left,
													 this._ShImage.Top,
													 this._ShImage.Right,
													 this._ShImage.Bottom,
													 this,
													 this._ShImage._simg,
													 this._ShImage._Copystate,
													 this._ShImage._imgContentType,
													 this._ShImage._ContentValue,
													 this._ShImage._columnm);
							snapshot.Key = this._ShImage.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 2;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShImage.Top = this._ShImage.Top + 1;
						}
					}
				}
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShImage = this.DicImage_Back[Convert.ToInt16(selectedKeys[i])];

					Shape_Image snapshot = new Shape_Image(this._ShImage._total_index,
														   this._ShImage.zoomValue,
														   this._ShImage.Left,
														   this._ShImage.Top,
														   this._ShImage.Right,
														   this._ShImage.Bottom,
														   this,
														   this._ShImage._simg,
														   this._ShImage._Copystate,
														   this._ShImage._imgContentType,
														   this._ShImage._ContentValue,
														   this._ShImage._columnm);
					snapshot.Key = this._ShImage.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 2;
					undoEntry.Add(snapshot);
					this._ShImage.Top = this._ShImage.Top + 1;
				}
				#endregion


				#region Barcode
				keyCount = 0;
				selectedKeys.Clear();
				// Back-side barcodes. This is the last pass before the combined undo entry is
				// pushed.
				foreach (Shape_Barcode Ob in this.DicBarcode_Back.Values)
				{
					if (Ob.ArrowState_Check == true)
					{
						selectedKeys.Add(Ob.Key);
						keyCount++;
					}
					else
					{
						if (count_Sum == 1)
						{
							this._ShBar = Ob;

							Shape_Barcode snapshot = new Shape_Barcode(this._ShBar._total_index,
																  this._ShBar.zoomValue,
																  this._ShBar.Left,
																  this._ShBar.Top,
																  this._ShBar.Right,
																  this._ShBar.Bottom,
																  this,
																  this._ShBar.BarcodeName,
																  this._ShBar.BarcodeColor,
																  this._ShBar.BarcodeContents,
																  this._ShBar.BarcodeBackColor,
																  this._ShBar._Copystate,
																  this._ShBar._BarContentType,
																  this._ShBar._ContentValue,
																  this._ShBar._columnm);

							snapshot.Key = this._ShBar.Key;
							snapshot.obj_state = "Down_1";
							snapshot.space_state = 2;
							List<object> singleStep = new List<object>();
							singleStep.Add(snapshot);

							this.undo_in(singleStep);
							this.Redo_Clear();

							this._ShBar.Top = this._ShBar.Top + 1;
						}
					}
				}
				for (int i = keyCount - 1; i >= 0; i--)
				{
					this._ShBar = this.DicBarcode_Back[Convert.ToInt16(selectedKeys[i])];


					Shape_Barcode snapshot = new Shape_Barcode(this._ShBar._total_index,
														   this._ShBar.zoomValue,
														   this._ShBar.Left,
														   this._ShBar.Top,
														   this._ShBar.Right,
														   this._ShBar.Bottom,
														   this,
														   this._ShBar.BarcodeName,
														   this._ShBar.BarcodeColor,
														   this._ShBar.BarcodeContents,
														   this._ShBar.BarcodeBackColor,
														   this._ShBar._Copystate,
														   this._ShBar._BarContentType,
														   this._ShBar._ContentValue,
														   this._ShBar._columnm);
					snapshot.Key = this._ShBar.Key;
					snapshot.obj_state = "Down_1";
					snapshot.space_state = 2;
					undoEntry.Add(snapshot);
					this._ShBar.Top = this._ShBar.Top + 1;
				}
				#endregion
				// Pushes the back-side group entry only when at least one checked shape was moved.
				if (undoEntry.Count != 0)
				{
					this.undo_in(undoEntry);
					this.Redo_Clear();
				}
			}

			// Runs after either branch, whatever SpaceSet is. It updates the selection display and
			// repaints both canvases, even though only one side changed.
			picSel_Visble();
			this.picCanvas1.Refresh();
			this.picCanvas2.Refresh();
		}


		/// <summary>
		/// Places ShRect from its int position and size fields, then takes one of three paths by
		/// CopySet. "R0" keeps a freshly drawn rectangle only if it is large enough. "R1" and "R2"
		/// register a copied rectangle under new indexes and push a "New" undo snapshot. Any
		/// exception inside the try is shown in a message box, and steps already done stay in
		/// effect.
		/// </summary>
		private void MakeRectangle_Control()
		{
			// The control's bounds come from ShRect's own intXPos, intYPos, intWidth and
			// intHeight, which must be set before this call.
			this.ShRect.Left = ShRect.intXPos;
			this.ShRect.Top = ShRect.intYPos;
			this.ShRect.Width = ShRect.intWidth;
			this.ShRect.Height = ShRect.intHeight;
			this.ShRect.BackColor = Color.Transparent;

			// setSize_Rect runs before the branch, so every CopySet path sees the adjusted size.
			setSize_Rect(this.ShRect);

			try
			{
				#region 그리기

				if (this.CopySet == "R0") //새로그리기
				{
					// Width and Height are integers, so this keeps rectangles of at least 3 by 3.
					// A 2-by-5 drag fails the test and is dropped.
					if (this.ShRect.Width >= 2.5 && this.ShRect.Height >= 2.5)
					{

						this.ShRect.BorderStyle = System.Windows.Forms.BorderStyle.None;
						this.ShRect.setLineStyle = System.Drawing.Drawing2D.DashStyle.Solid;
						this.ShRect.setLineSize = 1;

						// Uses Rect_index as it stands, without incrementing it. Dictionary.Add
						// throws ArgumentException if that key already exists, and the catch below
						// reports it.
						if (this.SpaceSet == 1)
						{
							this.ShRect.Key = this.Rect_index;
							this.DicRect.Add(this.Rect_index, this.ShRect);
							this.picCanvas1.Controls.Add(this.ShRect);
							this.picCanvas1.Refresh();
						}
						if (this.SpaceSet == 2)
						{
							this.ShRect.Key = this.Rect_index_Back;
							this.DicRect_Back.Add(this.Rect_index_Back, this.ShRect);
							this.picCanvas2.Controls.Add(this.ShRect);
							this.picCanvas2.Refresh();
						}

						// Handlers are attached after the control is placed on a canvas. Each
						// event is routed to the rectangle's own methods.
						this.ShRect.Paint += new System.Windows.Forms.PaintEventHandler(this.ShRect.Shape_Rect_Paint);
						this.ShRect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShRect.Shape_Rect_MouseDown);
						this.ShRect.MouseMove += new MouseEventHandler(this.ShRect.Shape_Rect_MouseMove);
						this.ShRect.MouseLeave += new System.EventHandler(this.ShRect.Shape_Rect_MouseLeave);
						this.ShRect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShRect.Shape_Rect_MouseUp);

						if (this.SpaceSet == 1)
						{
							this.Pic1_Draw_State = 1;
						}
						if (this.SpaceSet == 2)
						{
							this.Pic2_Draw_State = 1;
						}
						// Clearing ShRect after raising the control means the next drawing starts
						// from a new object.
						this.ShRect.BringToFront();
						this.ShRect = null;

					}
					else
					{
						// A too-small rectangle was never added to a dictionary or canvas, so
						// releasing the reference is enough to discard it.
						this.ShRect = null;
					}
				}
				else if (this.CopySet == "R1") // 최초 복사
				{
					// Both the per-kind index and the overall index are incremented before use, so
					// a first copy never reuses the key of the shape it came from.
					if (this.SpaceSet == 1)
					{
						this.Rect_index++;
						this.ShRect.Key = this.Rect_index;

						this.Total_index++;
						this.ShRect._total_index = this.Total_index;


						this.DicRect.Add(this.Rect_index, this.ShRect);
						this.picCanvas1.Controls.Add(this.ShRect);

						int Rect_State = 0;
						Rect_State = Line_Style_Change(this.ShRect);
						// Captured after the control is added, tagged "New" with space_state 1.
						// Undo can then identify the created rectangle by Key and side.
						Shape_Rect snapshot = new Shape_Rect(this.ShRect._total_index,
											   this.ShRect.zoomValue,
											   this.ShRect.Left,
											   this.ShRect.Top,
											   this.ShRect.Right,
											   this.ShRect.Bottom,
											   this,
											   this.ShRect.setLineColor,
											   this.ShRect.setFillColor,
											   Rect_State,
											   this.ShRect.setLineSize,
											   this.ShRect._Copystate);
						snapshot.BackColor = Color.Transparent;
						snapshot.Key = this.ShRect.Key;
						snapshot.space_state = 1;
						snapshot.obj_state = "New";
						List<object> singleStep = new List<object>();
						singleStep.Add(snapshot);

						// Unlike the move method, this path pushes the undo entry without calling
						// Redo_Clear.
						this.undo_in(singleStep);

						this.ShRect.BringToFront();
						this.picCanvas1.Refresh();
						this.Pic1_Draw_State = 1;
					}
					if (this.SpaceSet == 2)
					{
						// The back side has its own Rect_index_Back and Total_index_Back counters,
						// independent of the front ones.
						this.Rect_index_Back++;
						this.ShRect.Key = this.Rect_index_Back;

						this.Total_index_Back++;
						this.ShRect._total_index = this.Total_index_Back;

						this.DicRect_Back.Add(this.Rect_index_Back, this.ShRect);
						this.picCanvas2.Controls.Add(this.ShRect);

						int Rect_State = 0;
						Rect_State = Line_Style_Change(this.ShRect);
						Shape_Rect snapshot = new Shape_Rect(this.ShRect._total_index,
											   this.ShRect.zoomValue,
											   this.ShRect.Left,
											   this.ShRect.Top,
											   this.ShRect.Right,
											   this.ShRect.Bottom,
											   this,
											   this.ShRect.setLineColor,
											   this.ShRect.setFillColor,
											   Rect_State,
											   this.ShRect.setLineSize,
											   this.ShRect._Copystate);
						snapshot.BackColor = Color.Transparent;
						snapshot.Key = this.ShRect.Key;
						snapshot.space_state = 2;
						snapshot.obj_state = "New";
						List<object> singleStep = new List<object>();
						singleStep.Add(snapshot);

						this.undo_in(singleStep);

						this.ShRect.BringToFront();
						this.picCanvas2.Refresh();
						this.Pic2_Draw_State = 1;
					}
					// These handlers are attached after the side branches run, so they are wired
					// even when SpaceSet is neither 1 nor 2.
					this.ShRect.Paint += new System.Windows.Forms.PaintEventHandler(this.ShRect.Shape_Rect_Paint);
					this.ShRect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShRect.Shape_Rect_MouseDown);
					this.ShRect.MouseMove += new MouseEventHandler(this.ShRect.Shape_Rect_MouseMove);
					this.ShRect.MouseLeave += new System.EventHandler(this.ShRect.Shape_Rect_MouseLeave);
					this.ShRect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShRect.Shape_Rect_MouseUp);
					// After the first copy, later calls take the "R2" path and offset each copy
					// from the original position.
					this.CopySet = "R2";
				}
				else if (this.CopySet == "R2") //횟수 복사
				{
					// Each further copy is shifted right and down by 5 units per CopyCount. For
					// example, with intXPos 100, intYPos 60 and CopyCount 3, the copy lands at
					// Left 115, Top 75.
					this.ShRect.Left = this.ShRect.intXPos + (this.CopyCount * 5);
					this.ShRect.Top = this.ShRect.intYPos + (this.CopyCount * 5);
					if (this.SpaceSet == 1)
					{
						this.Rect_index++;
						this.ShRect.Key = this.Rect_index;
						this.Total_index++;
						this.ShRect._total_index = this.Total_index;
						// Index bookkeeping matches the "R1" path: increment, assign Key and
						// _total_index, then add to the dictionary and canvas.
						this.DicRect.Add(this.Rect_index, this.ShRect);
						this.picCanvas1.Controls.Add(this.ShRect);

						int Rect_State = 0;
						Rect_State = Line_Style_Change(this.ShRect);
						Shape_Rect snapshot = new Shape_Rect(this.ShRect._total_index,
											   this.ShRect.zoomValue,
											   this.ShRect.Left,
											   this.ShRect.Top,
											   this.ShRect.Right,
											   this.ShRect.Bottom,
											   this,
											   this.ShRect.setLineColor,
											   this.ShRect.setFillColor,
											   Rect_State,
											   this.ShRect.setLineSize,
											   this.ShRect._Copystate);
						snapshot.BackColor = Color.Transparent;
						snapshot.Key = this.ShRect.Key;
						snapshot.space_state = 1;
						snapshot.obj_state = "New";
						List<object> singleStep = new List<object>();
						singleStep.Add(snapshot);

						this.undo_in(singleStep);

						this.ShRect.BringToFront();
						this.picCanvas1.Refresh();
						this.Pic1_Draw_State = 1;
					}
					if (this.SpaceSet == 2)
					{
						this.Rect_index_Back++;
						this.ShRect.Key = this.Rect_index_Back;

						this.Total_index_Back++;
						this.ShRect._total_index = this.Total_index_Back;

						this.DicRect_Back.Add(this.Rect_index_Back, this.ShRect);
						this.picCanvas2.Controls.Add(this.ShRect);

						int Rect_State = 0;
						Rect_State = Line_Style_Change(this.ShRect);
						Shape_Rect snapshot = new Shape_Rect(this.ShRect._total_index,
											   this.ShRect.zoomValue,
											   this.ShRect.Left,
											   this.ShRect.Top,
											   this.ShRect.Right,
											   this.ShRect.Bottom,
											   this,
											   this.ShRect.setLineColor,
											   this.ShRect.setFillColor,
											   Rect_State,
											   this.ShRect.setLineSize,
											   this.ShRect._Copystate);
						snapshot.BackColor = Color.Transparent;
						snapshot.Key = this.ShRect.Key;
						snapshot.space_state = 2;
						snapshot.obj_state = "New";
						List<object> singleStep = new List<object>();
						singleStep.Add(snapshot);

						this.undo_in(singleStep);

						this.ShRect.BringToFront();
						this.picCanvas2.Refresh();
						this.Pic2_Draw_State = 1;
					}
					this.ShRect.Paint += new System.Windows.Forms.PaintEventHandler(this.ShRect.Shape_Rect_Paint);
					this.ShRect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShRect.Shape_Rect_MouseDown);
					this.ShRect.MouseMove += new MouseEventHandler(this.ShRect.Shape_Rect_MouseMove);
					this.ShRect.MouseLeave += new System.EventHandler(this.ShRect.Shape_Rect_MouseLeave);
					this.ShRect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShRect.Shape_Rect_MouseUp);
					// CopySet stays "R2", so repeated copies keep using the offset path.
					this.CopySet = "R2";

				}
				#endregion
			}
			catch (Exception ex)
			{
				// Only the exception message is shown. Changes made before the failure, such as a
				// dictionary entry or canvas control, are not rolled back.
				MessageBox.Show(ex.Message);
			}
		}



	}
}
