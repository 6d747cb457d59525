using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>
	/// Card-designer text box hosted in a PictureBox: fixed text (content type 0) or the sample value of an
	/// employee (1) or visitor (2) field named by _columnm, in the chosen font, colours and alignment.
	/// </summary>
	public class Shape_Text : Shape_Base
	{
		public string textName;
		public int textSize;
		public Color setTextColor = Color.Black;
		public string textContents;
		public Color setTextBackColor = Color.Transparent;
		public bool _b, _i, _u;
		public FontStyle fontst;
		public StringFormat _align = new StringFormat();
		public int _txtContentType;
		public string _ContentValue;
		public string _columnm;

		public Shape_Text(int Total_num, float zoomState, int intSXPos, int intSYPos, int intEXPos, int intEYPos, RegNewCardForm CardForm,
			string TextName, int TextSize, Color TextColor, string TextContents, Color TextBackColor, bool b, bool i, bool u,
			string Copystate, int txtContentType, string ContentValue, string columnm)
			: base(Total_num, zoomState, intSXPos, intSYPos, intEXPos, intEYPos, CardForm, Copystate)
		{
			textName = TextName;
			textSize = TextSize;
			setTextColor = TextColor;
			textContents = TextContents;
			setTextBackColor = TextBackColor;
			_b = b;
			_i = i;
			_u = u;
			fontst = (b ? FontStyle.Bold : 0) | (i ? FontStyle.Italic : 0) | (u ? FontStyle.Underline : 0);
			_txtContentType = txtContentType;
			_ContentValue = ContentValue;
			_columnm = columnm;
		}

		/// <summary>Vertical alignment (OBJALINGHEIGHT): 0 top, 1 middle, 2 bottom.</summary>
		public int _txtHNum
		{
			get { return (int)_align.LineAlignment; }
			set { _align.LineAlignment = (StringAlignment)value; }
		}

		/// <summary>Horizontal alignment (OBJALIGNWIDTH): 0 left, 1 centre, 2 right.</summary>
		public int _txtVNum
		{
			get { return (int)_align.Alignment; }
			set { _align.Alignment = (StringAlignment)value; }
		}

		public override Shape_Base Copy()
		{
			Shape_Text s = new Shape_Text(_total_index, zoomValue, Left, Top, Right, Bottom, frmParent, textName, textSize, setTextColor, textContents,
				setTextBackColor, _b, _i, _u, _Copystate, _txtContentType, _ContentValue, _columnm);
			s.fontst = fontst;
			s._txtHNum = _txtHNum;
			s._txtVNum = _txtVNum;
			return s;
		}

		protected override void Activate()
		{
			frmParent.ActiveObject_Text(this);
		}

		/// <summary>The text box being dragged (rubber band while drawing).</summary>
		public void Draw_Text(Graphics g)
		{
			Rectangle r = Normalize();
			using (Pen p = new Pen(Color.Black, 1))
			{
				p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				g.DrawRectangle(p, r);
			}
		}

		/// <summary>The font drawn: textName (Arial when none) at textSize (at least 1) in fontst.</summary>
		public Font Text_Font()
		{
			if (textSize <= 0)
				textSize = 1;
			string name = string.IsNullOrEmpty(textName) ? "Arial" : textName;
			return new Font(name, (float)textSize * zoomValue, fontst);
		}

		public void Shape_Text_Paint(object sender, PaintEventArgs e)
		{
			using (SolidBrush back = new SolidBrush(setTextBackColor))
			using (SolidBrush fore = new SolidBrush(setTextColor))
			using (Font font = Text_Font())
			{
				e.Graphics.FillRectangle(back, 0, 0, Width, Height);
				e.Graphics.DrawString(textContents, font, fore, new RectangleF(0, 0, Width, Height), _align);
			}
			Normalize();
			Record_Resize();
		}

		public void Shape_Text_MouseDown(object sender, MouseEventArgs e) { Shape_MouseDown(sender, e); }
		public void Shape_Text_MouseMove(object sender, MouseEventArgs e) { Shape_MouseMove(sender, e); }
		public void Shape_Text_MouseLeave(object sender, EventArgs e) { Shape_MouseLeave(sender, e); }
		public void Shape_Text_MouseUp(object sender, MouseEventArgs e) { Shape_MouseUp(sender, e); }
	}
}
