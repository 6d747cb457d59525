/*
 * A label that paints its text in bold just above a one-pixel line along its bottom edge. The text
 * height is measured whenever the text changes and is used in OnPaint to place the text, and the
 * brush is rebuilt when the fore colour changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Forms.StarControls
{
	public class Titler : System.Windows.Forms.Label
	{
		#region private members
		private const float _lineHeight = 1;
		private const int _heightTextToLine = 1;
		private SolidBrush _textBrush;
		private SizeF _textSize;
		private Pen _linePen;
		#endregion

		#region construction / destruction
		public Titler()
		{
			_textBrush = new SolidBrush(this.ForeColor);
			_linePen = new Pen(Color.FromArgb(171, 193, 222), 1);
		}

		protected override void Dispose(bool disposing)
		{
			if(_textBrush != null)
			{
				_textBrush.Dispose();
				_textBrush = null;
			}
			if(_linePen != null)
			{
				_linePen.Dispose();
				_linePen = null;
			}
			base.Dispose (disposing);
		}
		#endregion
		#region overrides
		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged (e);
			if(_textBrush != null)
				_textBrush.Dispose();
			_textBrush = new SolidBrush(this.ForeColor);
		}
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged (e);
			using(Graphics g = this.CreateGraphics())
				_textSize = g.MeasureString(this.Text, this.Font);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Font font = new Font(Font, FontStyle.Bold);
			// With Height 20 and a measured text height of 15, the text starts at y 3 and the line
			// is drawn at y 19.
			e.Graphics.DrawString(Text, font, _textBrush, 0, Height -_lineHeight - _heightTextToLine - _textSize.Height);
			e.Graphics.DrawLine(_linePen, 0, Height - _lineHeight, Width, Height - _lineHeight);
			font.Dispose();
		}
		#endregion
	}
}
