using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>
	/// Card-designer line hosted in a PictureBox. The line runs through its box in one of four directions
	/// (separate: 1/6 horizontal, 2/7 rising, 3/8 vertical, 4/9 falling), as pic1_Draw prints it.
	/// </summary>
	public class Shape_Line : Shape_Base
	{
		public Color setLineColor = Color.Black;
		public int setLineSize;
		public DashStyle setLineStyle;
		public int separate;

		public Shape_Line(int Total_num, float zoomState, int intSXPos, int intSYPos, int intEXPos, int intEYPos, RegNewCardForm CardForm,
			Color setLine, int LineSt, int LineSz, string Copystate)
			: base(Total_num, zoomState, intSXPos, intSYPos, intEXPos, intEYPos, CardForm, Copystate)
		{
			setLineColor = setLine;
			setLineSize = LineSz;
			setLineStyle = ToDashStyle(LineSt);
		}

		public override Shape_Base Copy()
		{
			Shape_Line s = new Shape_Line(_total_index, zoomValue, Left, Top, Right, Bottom, frmParent, setLineColor, frmParent.Line_Style_Change(this), setLineSize, _Copystate);
			s.separate = separate;
			return s;
		}

		protected override void Activate()
		{
			frmParent.ActiveObject_Line(this);
		}

		/// <summary>Direction of a line dragged from start to end: 1 horizontal, 2 rising, 3 vertical, 4 falling.</summary>
		public static int Direction(Point start, Point end)
		{
			int dx = end.X - start.X, dy = end.Y - start.Y;
			if (Math.Abs(dy) * 3 <= Math.Abs(dx)) return 1;
			if (Math.Abs(dx) * 3 <= Math.Abs(dy)) return 3;
			return (dx > 0) == (dy > 0) ? 4 : 2;
		}

		/// <summary>The line being dragged, from start to end (rubber band while drawing).</summary>
		public void Draw_Line(Graphics g)
		{
			Normalize();
			using (Pen p = new Pen(setLineColor, setLineSize))
			{
				p.DashStyle = setLineStyle;
				g.DrawLine(p, ptStart, ptEnd);
			}
		}

		/// <summary>The end points of the line inside a box of the given bounds.</summary>
		public static Point[] Ends(int separate, Rectangle r, int lineSize)
		{
			switch (separate)
			{
				case 1: case 6: return new[] { new Point(r.Left, r.Top + lineSize / 2), new Point(r.Right, r.Top + lineSize / 2) };
				case 2: case 7: return new[] { new Point(r.Left, r.Bottom), new Point(r.Right, r.Top) };
				case 3: case 8: return new[] { new Point(r.Left + r.Width / 2, r.Top), new Point(r.Left + r.Width / 2, r.Bottom) };
				case 4: case 9: return new[] { new Point(r.Left, r.Top), new Point(r.Right, r.Bottom) };
				default: return null;
			}
		}

		public void Shape_Line_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			Point[] ends = Ends(separate, new Rectangle(0, 0, Width - 1, Height - 1), setLineSize);
			if (ends != null)
			{
				using (Pen p = new Pen(setLineColor, setLineSize))
				{
					p.DashStyle = setLineStyle;
					e.Graphics.DrawLine(p, ends[0], ends[1]);
				}
			}
			Normalize();
			Record_Resize();
		}

		public void Shape_Line_MouseDown(object sender, MouseEventArgs e) { Shape_MouseDown(sender, e); }
		public void Shape_Line_MouseMove(object sender, MouseEventArgs e) { Shape_MouseMove(sender, e); }
		public void Shape_Line_MouseLeave(object sender, EventArgs e) { Shape_MouseLeave(sender, e); }
		public void Shape_Line_MouseUp(object sender, MouseEventArgs e) { Shape_MouseUp(sender, e); }
	}
}
