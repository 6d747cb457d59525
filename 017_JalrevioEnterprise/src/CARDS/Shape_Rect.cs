using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>Card-designer rectangle hosted in a PictureBox: fill, then an inset outline.</summary>
	public class Shape_Rect : Shape_Base
	{
		public Color setLineColor = Color.Black;
		public Color setFillColor = Color.Transparent;
		public int setLineSize;
		public DashStyle setLineStyle;

		public Shape_Rect(int Total_num, float zoomState, int intSXPos, int intSYPos, int intEXPos, int intEYPos, RegNewCardForm CardForm,
			Color setLine, Color SetFill, int LineSt, int LineSz, string Copystate)
			: base(Total_num, zoomState, intSXPos, intSYPos, intEXPos, intEYPos, CardForm, Copystate)
		{
			setLineColor = setLine;
			setFillColor = SetFill;
			setLineSize = LineSz;
			setLineStyle = ToDashStyle(LineSt);
		}

		public override Shape_Base Copy()
		{
			return new Shape_Rect(_total_index, zoomValue, Left, Top, Right, Bottom, frmParent, setLineColor, setFillColor, frmParent.Line_Style_Change(this), setLineSize, _Copystate);
		}

		protected override void Activate()
		{
			frmParent.ActiveObject_Rect(this);
		}

		/// <summary>The rectangle being dragged (rubber band while drawing).</summary>
		public void Draw_Rectangle(Graphics g)
		{
			Rectangle r = Normalize();
			using (Pen p = new Pen(setLineColor, setLineSize))
			{
				p.DashStyle = setLineStyle;
				g.DrawRectangle(p, r);
			}
		}

		public void Shape_Rect_Paint(object sender, PaintEventArgs e)
		{
			using (Pen p = new Pen(setLineColor, setLineSize))
			using (SolidBrush brush = new SolidBrush(setFillColor))
			{
				p.Alignment = PenAlignment.Inset;
				p.DashStyle = setLineStyle;
				e.Graphics.FillRectangle(brush, 0, 0, Width - 1, Height - 1);
				e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
			}
			Normalize();
			Record_Resize();
		}

		public void Shape_Rect_MouseDown(object sender, MouseEventArgs e) { Shape_MouseDown(sender, e); }
		public void Shape_Rect_MouseMove(object sender, MouseEventArgs e) { Shape_MouseMove(sender, e); }
		public void Shape_Rect_MouseLeave(object sender, EventArgs e) { Shape_MouseLeave(sender, e); }
		public void Shape_Rect_MouseUp(object sender, MouseEventArgs e) { Shape_MouseUp(sender, e); }
	}
}
