using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Forms.StarControls
{
	/// <summary>Units a Ruler counts in.</summary>
	public enum enumScaleMode
	{
		Pixel,
		Inch,
		Centimeter
	}

	/// <summary>
	/// Ruler drawn along the control's longer side: a labelled major tick every MajorInterval units
	/// of ScaleMode and ten minor ticks between them.
	/// </summary>
	public class Ruler : Control
	{
		private enumScaleMode _scaleMode = enumScaleMode.Pixel;
		private int _majorInterval = 100;

		public Ruler()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
			BackColor = Color.White;
			Font = new Font("Tahoma", 7F);
		}

		public enumScaleMode ScaleMode
		{
			get { return _scaleMode; }
			set { _scaleMode = value; Invalidate(); }
		}

		public int MajorInterval
		{
			get { return _majorInterval; }
			set { _majorInterval = Math.Max(1, value); Invalidate(); }
		}

		/// <summary>Pixels per unit of ScaleMode at the given resolution.</summary>
		public static float PixelsPerUnit(enumScaleMode mode, float dpi)
		{
			switch (mode)
			{
				case enumScaleMode.Inch: return dpi;
				case enumScaleMode.Centimeter: return dpi / 2.54F;
				default: return 1F;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			bool horizontal = Width >= Height;
			int length = horizontal ? Width : Height;
			int depth = horizontal ? Height : Width;
			float major = PixelsPerUnit(_scaleMode, g.DpiX) * _majorInterval;
			float minor = major / 10F;
			using (Pen pen = new Pen(ForeColor))
			using (Brush brush = new SolidBrush(ForeColor))
			{
				for (int i = 0; i * minor <= length; i++)
				{
					float pos = i * minor;
					int tick = i % 10 == 0 ? depth : (i % 5 == 0 ? depth / 2 : depth / 4);
					if (horizontal)
						g.DrawLine(pen, pos, depth, pos, depth - tick);
					else
						g.DrawLine(pen, depth, pos, depth - tick, pos);
					if (i % 10 == 0 && i > 0)
					{
						string label = Convert.ToString(i / 10 * _majorInterval);
						if (horizontal)
							g.DrawString(label, Font, brush, pos + 1, 0);
						else
							g.DrawString(label, Font, brush, 0, pos + 1);
					}
				}
			}
		}
	}
}
