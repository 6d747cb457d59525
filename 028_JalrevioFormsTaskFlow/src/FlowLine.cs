/*
 * Paints a thick straight connector, vertical or horizontal, as a gradient band outlined in black
 * with a square or arrow cap at each end. Setting the direction or a cap rebuilds the brush and
 * both pens in RefreshDrawTool and then repaints, while OnPaint only uses the tools already built.
 * OnSizeChanged pins the cross thickness to 34 pixels. WS_EX_TRANSPARENT and an empty background
 * paint keep the control see-through.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using SystemLineCap = System.Drawing.Drawing2D.LineCap;

namespace Jalrevio.Forms.TaskFlow
{
	/// <summary>
	/// 直线，用于流程控制中，指示流程方向
	/// </summary>
	public sealed class FlowLine : Control
	{
		#region Direction and LineCap Enums
		public enum Direction
		{
			Vertical = 0,
			Horizontal
		}

		/// <summary>
		/// Arrow代表面向Control的左侧或上侧。
		/// </summary>
		public enum LineCap
		{
			/// <summary>
			/// Represents a square line cap.
			/// </summary>
			Square = 0,

			/// <summary>
			/// Represents an arrow-shaped anchor at the beginning or end of a line.
			/// </summary>
			ArrowAnchor = 1
		}
		#endregion

		/// <summary>
		/// Pen width of the band, and also how far in from the top or left edge the line's centre
		/// lies, so the band covers pixels 8 to 24 of the 34-pixel thickness.
		/// </summary>
		private const int LINE_WIDTH = 16;
		/// <summary>
		/// The outline pen is 17 wide against the band's 16, so half a pixel of black shows on each
		/// side.
		/// </summary>
		private const int BORDER_WIDTH = 1;
		private const int WS_EX_TRANSPARENT = 0x20;

		private Direction _direction;

		private LineCap _startCap;
		private LineCap _endCap;

		private LinearGradientBrush _lineBrush;
		private Pen _linePen;
		private Pen _borderPen;
		#region Contructor and Destructor

		/// <summary>
		/// Releases the brush and pens whatever the value of disposing, then the designer
		/// container.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (_lineBrush != null)
			{
				_lineBrush.Dispose();
				_lineBrush = null;
			}

			if (_linePen != null)
			{
				_linePen.Dispose();
				_linePen = null;
			}

			if (_borderPen != null)
			{
				_borderPen.Dispose();
				_borderPen = null;
			}

			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code
		// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FlowLine
			// 
			this.Name = "FlowLine";
			this.Size = new System.Drawing.Size(34, 100);
			this.ResumeLayout(false);
		}
		#endregion

		public FlowLine()
		{
			InitializeComponent();

			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			// Builds the tools for the default vertical line with square caps, so OnPaint finds
			// them set from the first paint.
			RefreshDrawTool(false);
		}
		#endregion

		#region Private Method
		/// <summary>
		/// Any value outside the two members falls back to Square.
		/// </summary>
		private SystemLineCap ConvertToSystemLineCap(LineCap lineCap)
		{
			SystemLineCap systemLineCap = SystemLineCap.Square;

			switch (lineCap)
			{
				case LineCap.Square:
					systemLineCap = SystemLineCap.Square;
					break;

				case LineCap.ArrowAnchor:
					systemLineCap = SystemLineCap.ArrowAnchor;
					break;
			}

			return systemLineCap;
		}

		/// <summary>
		/// Disposes and replaces the brush and both pens from the current direction, size and caps.
		/// The outline pen gets the same caps so that its arrow grows along with the band's. Pass
		/// true to repaint at once.
		/// </summary>
		private void RefreshDrawTool(bool redraw)
		{
			if (_lineBrush != null)
			{
				_lineBrush.Dispose();
				_lineBrush = null;
			}

			if (_direction == Direction.Horizontal)
			{
				// An angle of 90 degrees runs the gradient from top to bottom over a 16-pixel
				// band; angle 0 below runs it from left to right.
				_lineBrush = new LinearGradientBrush(new Rectangle(0, 0, this.Width, LINE_WIDTH), Color.DarkGray, Color.Lavender, 90);
			}
			else
			{
				_lineBrush = new LinearGradientBrush(new Rectangle(0, 0, LINE_WIDTH, this.Height), Color.DarkGray, Color.Lavender, 0f);
			}

			if (_linePen != null)
			{
				_linePen.Dispose();
				_linePen = null;
			}

			_linePen = new Pen(_lineBrush, LINE_WIDTH);

			if (_borderPen != null)
			{
				_borderPen.Dispose();
				_borderPen = null;
			}

			_borderPen = new Pen(Color.Black, LINE_WIDTH + BORDER_WIDTH);

			SystemLineCap systemStartCap = ConvertToSystemLineCap(_startCap);

			_linePen.StartCap = systemStartCap;
			_borderPen.StartCap = systemStartCap;

			SystemLineCap systemEndCap = ConvertToSystemLineCap(_endCap);

			_linePen.EndCap = systemEndCap;
			_borderPen.EndCap = systemEndCap;

			if (redraw)
			{
				this.Refresh();
			}
		}
		#endregion

		#region System Override
		/// <summary>
		/// Draws the wider outline first and then the band over it along the centre line, 1 pixel
		/// in from each end.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			Point startPoint, endPoint;

			if (this._direction == Direction.Horizontal)
			{
				startPoint = new Point(1, LINE_WIDTH);
				endPoint = new Point(Width - 1, LINE_WIDTH);

				// An arrow end stretches the outline by one pixel so a black edge shows past the
				// arrow tip. For example, a width of 100 with an arrow end cap draws the outline
				// to x = 100 and the band to x = 99.
				e.Graphics.DrawLine(_borderPen, (_startCap == LineCap.ArrowAnchor ? startPoint.X - 1 : startPoint.X), startPoint.Y,
					(_endCap == LineCap.ArrowAnchor ? endPoint.X + 1 : endPoint.X), endPoint.Y);
			}
			else
			{
				startPoint = new Point(LINE_WIDTH, 1);
				endPoint = new Point(LINE_WIDTH, Height - 1);

				e.Graphics.DrawLine(_borderPen, startPoint.X, (_startCap == LineCap.ArrowAnchor ? startPoint.Y - 1 : startPoint.Y),
					endPoint.X, (_endCap == LineCap.ArrowAnchor ? endPoint.Y + 1 : endPoint.Y));
			}

			e.Graphics.DrawLine(_linePen, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y);
		}

		/// <summary>
		/// Forces the cross size to 2 × 16 + 2 × 1 = 34, so a horizontal line resized to 200 × 50
		/// becomes 200 × 34. The nested SizeChanged sets an equal size, so the recursion ends
		/// there.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			if (this._direction == Direction.Horizontal)
			{
				Size = new Size(Width, 2 * LINE_WIDTH + 2 * BORDER_WIDTH);
			}
			else
			{
				Size = new Size(2 * LINE_WIDTH + 2 * BORDER_WIDTH, Height);
			}
		}
		#endregion

        [DefaultValue(typeof(Direction), "Vertical")]
		public Direction LineDirection
		{
			get { return _direction; }
			set
			{
				_direction = value;
				RefreshDrawTool(true);
			}
		}

		/// <summary>
		/// Width when horizontal, Height when vertical. Set it after LineDirection, because the
		/// setter picks the axis from the current direction.
		/// </summary>
		public int LineLength
		{
			get
			{
				return (_direction == Direction.Horizontal) ? Width : Height;
			}

			set
			{
				if (_direction == Direction.Horizontal)
				{
					Width = value;
				}
				else
				{
					Height = value;
				}

				this.Refresh();
			}
		}

        [DefaultValue(typeof(LineCap), "Square")]
		public LineCap StartCap
		{
			get { return _startCap; }

			set
			{
				_startCap = value;
				RefreshDrawTool(true);
			}
		}

        [DefaultValue(typeof(LineCap), "Square")]
		public LineCap EndCap
		{
			get { return _endCap; }

			set
			{
				_endCap = value;
				RefreshDrawTool(true);
			}
		}

		#region Transparent Config
		// 为了使OnPaintBackground事件失效
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams param = base.CreateParams;
				param.ExStyle |= WS_EX_TRANSPARENT;
				return param;
			}
		}

		// 为了使OnPaintBackground事件失效
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{ }
		#endregion
	}
}
