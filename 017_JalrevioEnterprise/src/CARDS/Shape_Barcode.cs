using System;
using System.Drawing;
using System.Windows.Forms;
using Neodynamic.WinControls.BarcodeProfessional;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>
	/// Card-designer barcode hosted in a PictureBox: BarcodeContents (fixed, or the sample value of an employee
	/// or visitor field named by _columnm) drawn in the BarcodeName symbology, bars in BarcodeColor on
	/// BarcodeBackColor, filling the box.
	/// </summary>
	public class Shape_Barcode : Shape_Base
	{
		public Symbology BarcodeName;
		public Color BarcodeColor = Color.Black;
		public string BarcodeContents;
		public Color BarcodeBackColor = Color.White;
		public int _BarContentType;
		public string _ContentValue;
		public string _columnm;
		/// <summary>Set while the loaded person's value cannot be drawn in the symbology.</summary>
		public bool DBError_State;

		public Shape_Barcode(int Total_num, float zoomState, int intSXPos, int intSYPos, int intEXPos, int intEYPos, RegNewCardForm CardForm,
			Symbology barcodeName, Color barcodeColor, string barcodeContents, Color barcodeBackColor, string Copystate,
			int BarContentType, string ContentValue, string columnm)
			: base(Total_num, zoomState, intSXPos, intSYPos, intEXPos, intEYPos, CardForm, Copystate)
		{
			BarcodeName = barcodeName;
			BarcodeColor = barcodeColor;
			BarcodeContents = barcodeContents;
			BarcodeBackColor = barcodeBackColor;
			_BarContentType = BarContentType;
			_ContentValue = ContentValue;
			_columnm = columnm;
		}

		/// <summary>The barcode at the shape's size, or null while the contents cannot be drawn in the symbology.</summary>
		public Image barcodeImage
		{
			get
			{
				if (Width <= 0 || Height <= 0)
					return null;
				using (BarcodeProfessional bc = new BarcodeProfessional())
				{
					bc.Symbology = BarcodeName;
					bc.Code = BarcodeContents;
					bc.BarColor = BarcodeColor;
					bc.BackColor = BarcodeBackColor == Color.Transparent ? Color.White : BarcodeBackColor;
					try
					{
						return bc.GetBarcodeImage(Width, Height);
					}
					catch (ArgumentException)
					{
						return null;
					}
				}
			}
		}

		public override Shape_Base Copy()
		{
			return new Shape_Barcode(_total_index, zoomValue, Left, Top, Right, Bottom, frmParent, BarcodeName, BarcodeColor, BarcodeContents,
				BarcodeBackColor, _Copystate, _BarContentType, _ContentValue, _columnm);
		}

		protected override void Activate()
		{
			frmParent.ActiveObject_Barcode(this);
		}

		/// <summary>The barcode frame being dragged (rubber band while drawing).</summary>
		public void Draw_Barcode(Graphics g)
		{
			Rectangle r = Normalize();
			using (Pen p = new Pen(Color.Black, 1))
			{
				p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
				g.DrawRectangle(p, r);
			}
		}

		public void Shape_Barcode_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.Clear(Color.White);
			Image img = barcodeImage;
			if (img != null)
			{
				e.Graphics.DrawImage(img, 0, 0);
				img.Dispose();
			}
			Normalize();
			Record_Resize();
		}

		public void Shape_Barcode_MouseDown(object sender, MouseEventArgs e) { Shape_MouseDown(sender, e); }
		public void Shape_Barcode_MouseMove(object sender, MouseEventArgs e) { Shape_MouseMove(sender, e); }
		public void Shape_Barcode_MouseLeave(object sender, EventArgs e) { Shape_MouseLeave(sender, e); }
		public void Shape_Barcode_MouseUp(object sender, MouseEventArgs e) { Shape_MouseUp(sender, e); }
	}
}
