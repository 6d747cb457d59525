using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>
	/// Card-designer picture hosted in a PictureBox: an image file (content type 0) or the photo of an employee
	/// (1) or visitor (2) named by _columnm; a dotted frame while it has no image.
	/// </summary>
	public class Shape_Image : Shape_Base
	{
		public Image _simg;
		public int _imgContentType;
		public string _ContentValue;
		public string _columnm;

		public Shape_Image(int Total_num, float zoomState, int intSXPos, int intSYPos, int intEXPos, int intEYPos, RegNewCardForm CardForm,
			Image simg, string Copystate, int imgContentType, string ContentValue, string columnm)
			: base(Total_num, zoomState, intSXPos, intSYPos, intEXPos, intEYPos, CardForm, Copystate)
		{
			_simg = simg;
			_imgContentType = imgContentType;
			_ContentValue = ContentValue;
			_columnm = columnm;
		}

		public override Shape_Base Copy()
		{
			return new Shape_Image(_total_index, zoomValue, Left, Top, Right, Bottom, frmParent, _simg, _Copystate, _imgContentType, _ContentValue, _columnm);
		}

		protected override void Activate()
		{
			frmParent.ActiveObject_Image(this);
		}

		/// <summary>The picture frame being dragged (rubber band while drawing).</summary>
		public void Draw_Image(Graphics g)
		{
			Rectangle r = Normalize();
			using (Pen p = new Pen(Color.Black, 1))
			{
				p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				g.DrawRectangle(p, r);
			}
		}

		public void Shape_Image_Paint(object sender, PaintEventArgs e)
		{
			if (_simg == null)
			{
				using (Pen p = new Pen(Color.Black, 1))
				{
					p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
					e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
				}
			}
			else
			{
				e.Graphics.DrawImage(_simg, 0, 0, Width, Height);
			}
			Normalize();
			Record_Resize();
		}

		public void Shape_Image_MouseDown(object sender, MouseEventArgs e) { Shape_MouseDown(sender, e); }
		public void Shape_Image_MouseMove(object sender, MouseEventArgs e) { Shape_MouseMove(sender, e); }
		public void Shape_Image_MouseLeave(object sender, EventArgs e) { Shape_MouseLeave(sender, e); }
		public void Shape_Image_MouseUp(object sender, MouseEventArgs e) { Shape_MouseUp(sender, e); }
	}
}
