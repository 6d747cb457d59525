using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>
	/// What the card-designer shapes (line, rectangle, text, image, barcode) share with Shape_Circle: the
	/// start/end points of a drag, the bounds at zoom 1 (init_*), the selection flags, dragging with the mouse,
	/// resizing by handle and the snapshots pushed to the parent form's undo stacks.
	/// </summary>
	public abstract class Shape_Base : PictureBox
	{
		public int _key;
		public Point ptStart;
		public Point ptEnd;
		public Point PT;
		public Point PTE;
		public int intXPos;
		public int intYPos;
		public int intWidth;
		public int intHeight;
		public float zoomValue;
		public int init_Left, init_Top, init_Width, init_Height;
		public int _total_index;
		public bool ArrowState_Check;
		public int mouseX;
		public int mouseY;
		public int space_state;
		public bool point_state;
		public bool state;
		public string _Copystate = "";
		public string obj_state = "";

		protected RegNewCardForm frmParent;
		private bool mousedown;
		private int intmousedownX;
		private int intmousedownY;
		private int downLeft, downTop, downWidth, downHeight;

		/// <summary>The last pair of coordinates is the end point: width = end - start.</summary>
		protected Shape_Base(int Total_num, float zoomState, int intSXPos, int intSYPos, int intEXPos, int intEYPos, RegNewCardForm CardForm, string Copystate)
		{
			SizeMode = PictureBoxSizeMode.Zoom;
			zoomValue = zoomState;
			ptStart = new Point(intSXPos, intSYPos);
			ptEnd = new Point(intEXPos, intEYPos);
			intXPos = intSXPos;
			intYPos = intSYPos;
			intWidth = intEXPos - intSXPos;
			intHeight = intEYPos - intSYPos;
			frmParent = CardForm;
			_Copystate = Copystate;
			_total_index = Total_num;
		}

		public int Key
		{
			get { return _key; }
			set { _key = value; }
		}

		/// <summary>Line style codes as the card design rows keep them: 0 Solid, 1 Dash, 2 Dot, 3 DashDot.</summary>
		public static DashStyle ToDashStyle(int LineSt)
		{
			switch (LineSt)
			{
				case 1: return DashStyle.Dash;
				case 2: return DashStyle.Dot;
				case 3: return DashStyle.DashDot;
				default: return DashStyle.Solid;
			}
		}

		/// <summary>A new shape of the same kind and properties at this one's current bounds (an undo snapshot).</summary>
		public abstract Shape_Base Copy();

		/// <summary>Tells the parent form this shape was clicked (ActiveObject_Line, ...).</summary>
		protected abstract void Activate();

		/// <summary>
		/// Normalises the dragged rectangle (start and end may be any two opposite corners) into intXPos,
		/// intYPos, intWidth, intHeight, and refreshes the bounds at zoom 1.
		/// </summary>
		protected Rectangle Normalize()
		{
			intXPos = Math.Min(ptStart.X, ptEnd.X);
			intYPos = Math.Min(ptStart.Y, ptEnd.Y);
			intWidth = Math.Abs(ptEnd.X - ptStart.X);
			intHeight = Math.Abs(ptEnd.Y - ptStart.Y);
			init_Left = Convert.ToInt32(this.Left / zoomValue);
			init_Top = Convert.ToInt32(this.Top / zoomValue);
			init_Width = Convert.ToInt32(this.Width / zoomValue);
			init_Height = Convert.ToInt32(this.Height / zoomValue);
			return new Rectangle(intXPos, intYPos, intWidth, intHeight);
		}

		private Shape_Base Snapshot(int space, string objState)
		{
			Shape_Base s = Copy();
			s.Key = this.Key;
			s.space_state = space;
			s.obj_state = objState;
			return s;
		}

		/// <summary>Pushes a resize step (position and size deltas since the last snapshot) while the shape is being resized.</summary>
		protected void Record_Resize()
		{
			if (this.ArrowState_Check || !this.state)
				return;
			if (downLeft == this.Left && downTop == this.Top && downWidth == this.Width && downHeight == this.Height)
				return;
			Shape_Base obj = Copy();
			obj.Key = this.Key;
			obj.obj_state = "Move_Key";
			obj.space_state = frmParent.SpaceSet == 1 || frmParent.SpaceSet == 2 ? frmParent.SpaceSet : 0;
			PT = new Point(this.Left - downLeft, this.Top - downTop);
			PTE = new Point(this.Width - downWidth, this.Height - downHeight);
			downLeft = this.Left;
			downTop = this.Top;
			downWidth = this.Width;
			downHeight = this.Height;
			frmParent.Undo_Key.Push(new List<Point> { PT, PTE });
			frmParent.Redo_Clear();
			frmParent.undo_in(new List<object> { obj });
		}

		public void Shape_MouseDown(object sender, MouseEventArgs e)
		{
			mousedown = true;
			this.Capture = true;
			intmousedownX = e.X;
			intmousedownY = e.Y;
			downLeft = this.Left;
			downTop = this.Top;
			downWidth = this.Width;
			downHeight = this.Height;
			this.Refresh();
			frmParent.CpSet = frmParent.Side_Of(this);
			Activate();

			// One undo entry holds a snapshot of every selected shape of the active side, so one undo restores the group.
			List<object> list = new List<object>();
			int side = frmParent.SpaceSet;
			if (frmParent.count_Sum > 1 && (side == 1 || side == 2))
			{
				foreach (Shape_Base obj in frmParent.Selectable_Shapes(side))
				{
					if (obj.ArrowState_Check)
						list.Add(obj.Snapshot(side, "Move"));
				}
				foreach (Shape_Circle obj in (side == 1 ? frmParent.DicCircle : frmParent.DicCircle_Back).Values)
				{
					if (obj.ArrowState_Check)
					{
						Shape_Circle circle = new Shape_Circle(obj._total_index, obj.zoomValue, obj.Left, obj.Top, obj.Right, obj.Bottom, frmParent,
							obj.setLineColor, obj.setFillColor, frmParent.Line_Style_Change(obj), obj.setLineSize, obj._Copystate);
						circle.Key = obj.Key;
						circle.space_state = side;
						circle.obj_state = "Move";
						list.Add(circle);
					}
				}
			}
			if (!this.ArrowState_Check || frmParent.count_Sum == 1)
				list.Add(Snapshot(side == 1 || side == 2 ? side : 0, "Move"));
			frmParent.undo_in(list);
		}

		public void Shape_MouseMove(object sender, MouseEventArgs e)
		{
			if (!frmParent.Ctrl_state)
			{
				this.Cursor = Cursors.SizeAll;
				if (mousedown)
				{
					this.Left += e.X - intmousedownX;
					this.Top += e.Y - intmousedownY;
					mouseX = e.X - intmousedownX;
					mouseY = e.Y - intmousedownY;
					frmParent.Move_Shape(this, mouseX, mouseY);
				}
			}
			frmParent.Refresh();
		}

		public void Shape_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Arrow;
		}

		public void Shape_MouseUp(object sender, MouseEventArgs e)
		{
			mousedown = false;
			this.Capture = false;
			frmParent.SetPosition_Shape(this);
			int L0 = this.Left - downLeft;
			int L1 = this.Top - downTop;
			if (L0 == 0 && L1 == 0)
			{
				// A click without a move takes back the snapshot pushed on mouse down.
				if (frmParent.Undo.Count != 0)
				{
					List<object> top = frmParent.Undo.Peek();
					Shape_Base sb = top[0] as Shape_Base;
					Shape_Circle sc = top[0] as Shape_Circle;
					if ((sb != null && sb.obj_state == "Move") || (sc != null && sc.obj_state == "Move"))
						frmParent.Undo.Pop();
				}
			}
			else
			{
				PT = new Point(L0, L1);
				frmParent.Undo_Move.Push(PT);
				frmParent.Redo_Clear();
			}
		}

		/// <summary>
		/// Resize by handle: 0 top-left, 1 bottom-right, 2 bottom-left, 3 top-right; the opposite edge stays put.
		/// Width and height never go below 5 px.
		/// </summary>
		public void SetSelectPosition(int nSelectPos, int nX, int nY)
		{
			switch (nSelectPos)
			{
				case 0:
					this.Left += nX;
					this.Top += nY;
					this.Width -= nX;
					this.Height -= nY;
					break;
				case 1:
					this.Height += nY;
					this.Width += nX;
					break;
				case 2:
					this.Left += nX;
					this.Height += nY;
					this.Width -= nX;
					break;
				case 3:
					this.Top += nY;
					this.Height -= nY;
					this.Width += nX;
					break;
			}
			if (this.Height < 5) this.Height = 5;
			if (this.Width < 5) this.Width = 5;
		}
	}
}
