/*
 * Common base for shapes drawn on the plan: rectangle, ellipse and picture. It owns the pen and
 * the text brush, and draws the caption and the eight selection handles after a subclass has drawn
 * its shape. It also works out the scaled pixel area the item covers on screen. Subclasses fill in
 * DrawItem and then call base.DrawItem, so the text and handles are drawn on top of the shape.
 */
namespace Jalrevio.Forms.Plan
{
	/// <summary>
	/// These codes match what RectangleItem, EllipseItem and PictureItem return from
	/// DrawingTypeCode.
	/// </summary>
	public struct DrawingTypeCodes
	{
		public const char Rectangle = 'R';

		public const char Ellipse = 'E';

		public const char Picture = 'P';
	}

	internal enum DrawingItemTypes : byte
	{
		None,
		Rectangle,
		Ellipse,
		Picture
	}

	public abstract class DrawingItemBase : ItemBase
	{
		/// <summary>
		/// Side length of a square selection handle in plan units. Integer division makes the
		/// half-length 3, so each handle sits 3 units out from its anchor point.
		/// </summary>
		private const int CONST_SELECT_OUTER_RECT_LENGTH = 6;

		private System.Drawing.Pen _linePen;
		private System.Drawing.SolidBrush _textBrush;

		private string _key;
		private int _zoneId;

		public abstract char DrawingTypeCode { get; }

		protected DrawingItemBase()
			: this(new System.Drawing.PointF(0, 0), System.Drawing.Color.Black, System.Drawing.Color.Black)
		{

		}

		/// <summary>
		/// The pen and brush are created before LineColor is set. The setter then sees the same
		/// colour and keeps them, so the text colour starts equal to the line colour.
		/// </summary>
		protected DrawingItemBase(System.Drawing.PointF location, System.Drawing.Color foreColor, System.Drawing.Color lineColor)
		{
			_linePen = new System.Drawing.Pen(lineColor);
			_textBrush = new System.Drawing.SolidBrush(lineColor);

			this.Location = location;
			this.LineColor = lineColor;
			this.TextVisible = true;
		}

		internal override void DrawItem(System.Drawing.Graphics gp)
		{
			// The caption uses the canvas font and the current text brush, laid out in the base
			// class's TextBounds.
			if (this.TextVisible)
				gp.DrawString(base.Text, this.Area.Canvas.Font, _textBrush, base.TextBounds);

			// Draws eight 6x6 squares, at the four corners and the four edge midpoints: white fill
			// first, then a LinePen outline. For Location (10,20) and Size (100,50), the top-left
			// handle starts at (7,17), the top-middle at (57,17) and the bottom-right at (107,67).
			if (this.Selected)
			{
				gp.FillRectangles(System.Drawing.Brushes.White,
					new System.Drawing.RectangleF[]{
						new System.Drawing.RectangleF(this.Location.X - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
						new System.Drawing.RectangleF(this.Location.X + this.Size.Width / 2 - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
						new System.Drawing.RectangleF(this.Location.X + this.Size.Width - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
						new System.Drawing.RectangleF(this.Location.X - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height / 2 - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
						new System.Drawing.RectangleF(this.Location.X + this.Size.Width - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height / 2 - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
						new System.Drawing.RectangleF(this.Location.X - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
						new System.Drawing.RectangleF(this.Location.X + this.Size.Width / 2 - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
						new System.Drawing.RectangleF(this.Location.X + this.Size.Width - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), });

				gp.DrawRectangles(this.LinePen, new System.Drawing.RectangleF[]{
					new System.Drawing.RectangleF(this.Location.X - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
					new System.Drawing.RectangleF(this.Location.X + this.Size.Width / 2 - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
					new System.Drawing.RectangleF(this.Location.X + this.Size.Width - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
					new System.Drawing.RectangleF(this.Location.X - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height / 2 - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
					new System.Drawing.RectangleF(this.Location.X + this.Size.Width - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height / 2 - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
					new System.Drawing.RectangleF(this.Location.X - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
					new System.Drawing.RectangleF(this.Location.X + this.Size.Width / 2 - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), 
					new System.Drawing.RectangleF(this.Location.X + this.Size.Width - CONST_SELECT_OUTER_RECT_LENGTH / 2, this.Location.Y + this.Size.Height - CONST_SELECT_OUTER_RECT_LENGTH / 2, CONST_SELECT_OUTER_RECT_LENGTH, CONST_SELECT_OUTER_RECT_LENGTH), });
			}
		}

		protected System.Drawing.Pen LinePen
		{
			get
			{
				return _linePen;
			}
		}

		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Black")]
		public System.Drawing.Color LineColor
		{
			get
			{
				return _linePen.Color;
			}
			set
			{
				// A new pen replaces the old one, and the text colour is set to match. Changing
				// TextColor on its own afterwards recolours only the text.
				if (_linePen.Color != value)
				{
					if (_linePen != null)
					{
						_linePen.Dispose();
						_linePen = null;
					}

					_linePen = new System.Drawing.Pen(value);
					this.TextColor = value;
				}
			}
		}

		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Black")]
		public System.Drawing.Color TextColor
		{
			get
			{
				return _textBrush.Color;
			}
			set
			{
				if (_textBrush.Color != value)
				{
					if (_textBrush != null)
					{
						_textBrush.Dispose();
						_textBrush = null;
					}

					_textBrush = new System.Drawing.SolidBrush(value);
				}
			}
		}

		internal override string Key
		{
			get
			{
				return _key;
			}
			set
			{
				_key = value;
			}
		}

		/// <summary>
		/// The shape's box is grown by half a handle on each side, so handles drawn outside the
		/// shape are included. The caption's padded box is added when the text is shown. The result
		/// is scaled by Area.ScaleRatio: the origin is floored, and the size is rounded up plus 2
		/// pixels. Example: Location (10,20), Size (100,50), no text, ratio 1 gives left 7, top 17,
		/// width 106 and height 56, which becomes Rectangle(7,17,108,58).
		/// </summary>
		internal override System.Drawing.Rectangle DrawBounds
		{
			get
			{
				float left = this.Location.X - CONST_SELECT_OUTER_RECT_LENGTH / 2;
				float top = this.Location.Y - CONST_SELECT_OUTER_RECT_LENGTH / 2;
				float width = this.Size.Width + CONST_SELECT_OUTER_RECT_LENGTH;
				float height = this.Size.Height + CONST_SELECT_OUTER_RECT_LENGTH;

				if (this.TextVisible)
				{
					if (width < this.TextBoundsIncludePadding.Width)
						width = this.TextBoundsIncludePadding.Width;

					height = height + this.TextBoundsIncludePadding.Y + this.TextBoundsIncludePadding.Height;

					// If the caption starts further left than the shape, the box moves left. The
					// next step then recomputes the width so the box still reaches the shape's
					// right edge plus 3.
					if (this.TextBoundsIncludePadding.X < left)
						left = this.TextBoundsIncludePadding.X;

					width = System.Math.Max(width, this.Location.X + this.Size.Width + CONST_SELECT_OUTER_RECT_LENGTH / 2 - left);
				}

				// Flooring the origin and rounding the size up by 2 keeps fractional edges inside
				// the integer rectangle after scaling.
				return new System.Drawing.Rectangle(
					System.Convert.ToInt32(System.Math.Floor(left * this.Area.ScaleRatio.X)),
					System.Convert.ToInt32(System.Math.Floor(top * this.Area.ScaleRatio.Y)),
					System.Convert.ToInt32(System.Math.Ceiling(width * this.Area.ScaleRatio.X)) + 2,
					System.Convert.ToInt32(System.Math.Ceiling(height * this.Area.ScaleRatio.Y)) + 2);
			}
		}

		public int ZoneId
		{
			get
			{
				return _zoneId;
			}
			set
			{
				_zoneId = value;
			}
		}
	}
}
