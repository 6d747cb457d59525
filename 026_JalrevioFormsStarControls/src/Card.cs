/*
 * A panel that clips itself to a rounded rectangle and outlines it on every paint. OnPaint first
 * rebuilds the control's Region from a closed path of four corner arcs joined by straight edges,
 * then draws the border with the shared pen. Setting BorderColor, Edge or BackColor invalidates
 * the panel so the next paint uses the new value.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Jalrevio.Forms.StarControls
{
	public class Card : System.Windows.Forms.Panel
	{
		private Color backColor = Color.White;
		private Color borderColor = Color.Black;
		private static float penWidth = 2;
		/// <summary>
		/// Width and height of each corner's bounding square, so the corner radius is half this
		/// value.
		/// </summary>
		int edge = 30;

		/// <summary>
		/// The static width is initialised before this instance field, so the pen
		/// starts black and 2 wide.
		/// </summary>
		Pen pen = new Pen(Color.Black, penWidth);
		int gridSpacing = 10;
		[Browsable(true)]
		public Color BorderColor
		{
			get{return borderColor;}
			set
			{
				borderColor = value;
				pen.Dispose();
				// The old pen is disposed before being replaced so its GDI handle is not left
				// behind.
				pen = new Pen(borderColor, penWidth);
				this.Invalidate();
			}
		}

		[Browsable(true)]
		public int Edge
		{
			get{return edge;}
			set
			{
				edge = value;
				this.Invalidate();
			}
		}

		[Browsable(true), DefaultValue(typeof(Color), "White")]
		public override Color BackColor
		{
			get{return backColor;}
			set
			{
				backColor = value;
				base.BackColor = backColor;
				this.Invalidate();
			}
		}

		private Rectangle GetLeftUpper(int e)
		{
			return new Rectangle(0,          0,           e, e);
		}

		private Rectangle GetRightUpper(int e)
		{
			// With Width 200 and Edge 30 this gives the square at x 170, y 0, 30 by 30.
			return new Rectangle(this.Width - e, 0,            e, e);
		}

		private Rectangle GetLeftLower(int e)
		{
			return new Rectangle(0,          this.Height - e, e, e);
		}

		private Rectangle GetRightLower(int e)
		{
			return new Rectangle(this.Width - e, this.Height - e, e, e);
		}

		private void ExtendedDraw(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;

			// Corners and edges are added clockwise from the upper left, so the path joins them
			// into one closed outline.
			GraphicsPath path = new GraphicsPath();
			path.StartFigure();
			path.AddArc(	GetLeftUpper(Edge), 180, 90);
			path.AddLine(	Edge, 0, this.Width - Edge, 0);

			path.AddArc(	GetRightUpper(Edge), 270, 90);
			path.AddLine(	this.Width, Edge, this.Width, this.Height - Edge);
			
			path.AddArc(	GetRightLower(Edge), 0, 90);
			path.AddLine(	this.Width - Edge, this.Height, Edge, this.Height);

			path.AddArc(	GetLeftLower(Edge), 90, 90);
			path.AddLine( 0, this.Height - Edge, 0, Edge);

			path.CloseFigure();

			// The previous Region is disposed only after the new one is assigned, so the control
			// never holds a disposed region; on the first paint it is null.
			Region oldRegion = this.Region;
			this.Region = new Region(path);
			path.Dispose();
			if (oldRegion != null) oldRegion.Dispose();
		}

		private void DrawSingleBorder(Graphics g)
		{
			// Right and bottom arcs are shifted one pixel in to match the rectangle drawn to Width
			// - 1 and Height - 1, which keeps the outline inside the last pixel row and column.
			g.DrawArc(		pen, new Rectangle(	0,						0,						Edge,	Edge), 180,	90);
			g.DrawArc(		pen, new Rectangle(	this.Width - Edge - 1,	0,						Edge,	Edge), 270,	90);
			g.DrawArc(		pen, new Rectangle(	this.Width - Edge - 1,	this.Height - Edge - 1,	Edge,	Edge),   0,	90);
			g.DrawArc(		pen, new Rectangle(	0,						this.Height - Edge- 1,	Edge,	Edge),  90,	90);
			g.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);			
		}

		private void Draw3DBorder(Graphics g)
		{
		}

		private void DrawBorder(Graphics g)
		{
			DrawSingleBorder(g);
		}

		private void DrawGrid(Graphics g)
		{
		}

		private void SaveSnapshot()
		{
			Bitmap m = new Bitmap(this.Width, this.Height);
		}

		#region user-code

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			ExtendedDraw(e);
			DrawBorder(e.Graphics);		
			DrawGrid(e.Graphics);
		}

		private System.ComponentModel.IContainer components = null;

		public Card()
		{
			InitializeComponent();
		}

		public Card(System.ComponentModel.IContainer container)
		{
			// Adding the card to the container ties its disposal to the container's.
			container.Add(this);
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// The pen is released only on explicit disposal, not from the finalizer path.
			if( disposing ) pen.Dispose();
			if( disposing && components != null ) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
