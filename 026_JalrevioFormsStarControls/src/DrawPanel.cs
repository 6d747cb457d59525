/*
 * A panel that draws a grid of black lines every GridGrap pixels from its Paint handler, which
 * InitializeComponent wires up. Changing RuntimeDrawGrid or GridGrap invalidates the panel so the
 * grid is redrawn, and only the container constructor also turns on the user painting styles.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jalrevio.Forms.StarControls
{
	public class DrawPanel : System.Windows.Forms.Panel
	{
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit einem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawPanel_Paint);
		}
		#endregion

		[DefaultValue(typeof(bool), "True"),Description("Drawing grid at runtime")]
		public bool RuntimeDrawGrid
		{
			get{return bDrawGridRuntime;}
			set{bDrawGridRuntime = value; this.Invalidate();}
		}

		[Description("Grid Grap Size"),DefaultValue(typeof(int), "8")]
		public int GridGrap
		{
			get{return gridGrap;}
			set{gridGrap = value; this.Invalidate();}
		}

		private System.ComponentModel.IContainer components = null;
		bool bDrawGridRuntime = true;

		int gridGrap = 8;
		Pen pen = new Pen(Color.Black);

		public DrawPanel()
		{
			InitializeComponent();
		}

		public DrawPanel(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
		}

		/// <summary>
		/// Draws the grid lines every GridGrap pixels across the panel while RuntimeDrawGrid is set.
		/// </summary>
		private void DrawPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// A zero or negative gap would never advance the loops below, so painting stops here,
			// as it does when the grid is switched off.
			if( !bDrawGridRuntime || gridGrap <= 0 )
				return;

			// Lines start one gap in from the edge: with a gap of 8 and a client width of 30,
			// vertical lines fall at x 8, 16 and 24.
			for( int x = gridGrap; x < this.ClientSize.Width; x += gridGrap )
				e.Graphics.DrawLine(pen, x, 0, x, this.ClientSize.Height);
			for( int y = gridGrap; y < this.ClientSize.Height; y += gridGrap )
				e.Graphics.DrawLine(pen, 0, y, this.ClientSize.Width, y);
		}
	}
}
