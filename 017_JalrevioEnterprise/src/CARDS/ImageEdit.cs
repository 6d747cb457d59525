using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.CARDS
{
	/// <summary>
	/// Crops a picture for a card background: the picture is shown fitted into 500 x 500, a marker rectangle
	/// (Image_Rect) with the card's proportions is moved over it and resized by its corner handle, and OK keeps
	/// the part under the marker, scaled to the card size, as Preview_image.
	/// </summary>
	public class ImageEdit : Form
	{
		private const int Area = 500;
		private readonly PictureBox picImage = new PictureBox();
		private readonly PictureBox picHandle = new PictureBox();
		private readonly Button btnOK = new Button();
		private readonly Button btnCancel = new Button();
		private readonly int cardWidth;
		private readonly int cardHeight;
		private Image_Rect rect;
		private Image source;
		private Rectangle shown;
		private string imagePath = "";
		private Bitmap preview;
		private bool handleDown;
		private Point handlePoint;

		public ImageEdit(int width, int height)
		{
			cardWidth = Math.Max(1, width);
			cardHeight = Math.Max(1, height);
			Text = "Image";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(Area + 16, Area + 52);
			picImage.Bounds = new Rectangle(8, 8, Area, Area);
			picImage.SizeMode = PictureBoxSizeMode.Zoom;
			picImage.BackColor = Color.Gray;
			picImage.Paint += new PaintEventHandler(picImage_Paint);
			picHandle.Size = new Size(8, 8);
			picHandle.BackColor = Color.Yellow;
			picHandle.Cursor = Cursors.SizeNWSE;
			picHandle.MouseDown += (s, e) => { handleDown = true; handlePoint = e.Location; };
			picHandle.MouseMove += new MouseEventHandler(picHandle_MouseMove);
			picHandle.MouseUp += (s, e) => { handleDown = false; };
			btnOK.Text = "OK";
			btnOK.Bounds = new Rectangle(Area - 152, Area + 18, 75, 26);
			btnOK.Click += new EventHandler(btnOK_Click);
			btnCancel.Text = "Cancel";
			btnCancel.Bounds = new Rectangle(Area - 67, Area + 18, 75, 26);
			btnCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = btnOK;
			CancelButton = btnCancel;
			Controls.AddRange(new Control[] { picImage, btnOK, btnCancel });
		}

		/// <summary>The picture file; setting it loads the picture and puts the marker, as large as fits, in its middle.</summary>
		public string ImagePath
		{
			get { return imagePath; }
			set
			{
				imagePath = value ?? "";
				if (imagePath == "")
					return;
				source = Image.FromFile(imagePath);
				picImage.Image = source;
				float scale = Math.Min((float)Area / source.Width, (float)Area / source.Height);
				Size size = new Size(Math.Max(1, (int)(source.Width * scale)), Math.Max(1, (int)(source.Height * scale)));
				shown = new Rectangle((Area - size.Width) / 2, (Area - size.Height) / 2, size.Width, size.Height);
				float fit = Math.Min((float)shown.Width / cardWidth, (float)shown.Height / cardHeight);
				int w = Math.Max(6, (int)(cardWidth * fit)), h = Math.Max(6, (int)(cardHeight * fit));
				int x = shown.X + (shown.Width - w) / 2, y = shown.Y + (shown.Height - h) / 2;
				if (rect != null)
					picImage.Controls.Remove(rect);
				rect = new Image_Rect(x, y, x + w, y + h, this);
				rect.Bounds = new Rectangle(x, y, w, h);
				rect.BackColor = Color.Transparent;
				rect.Paint += new PaintEventHandler(rect.Image_Rect_Paint);
				rect.MouseDown += new MouseEventHandler(rect.Image_Rect_MouseDown);
				rect.MouseMove += new MouseEventHandler(rect.Image_Rect_MouseMove);
				rect.MouseUp += new MouseEventHandler(rect.Image_Rect_MouseUp);
				rect.MouseLeave += new EventHandler(rect.Image_Rect_MouseLeave);
				picImage.Controls.Add(rect);
				picImage.Controls.Add(picHandle);
				MoveRect(rect);
			}
		}

		/// <summary>The cropped picture at the card size, once OK was pressed.</summary>
		public Bitmap Preview_image
		{
			get { return preview; }
		}

		private void picImage_Paint(object sender, PaintEventArgs e)
		{
			if (rect == null)
				return;
			rect.ptStart = rect.Location;
			rect.ptEnd = new Point(rect.Right, rect.Bottom);
			rect.Draw_Rectangle(e.Graphics);
		}

		/// <summary>The marker was clicked.</summary>
		public void ActiveObject_Rect(Image_Rect r)
		{
			rect = r;
			picHandle.BringToFront();
		}

		/// <summary>The marker moved or changed size: it is kept on the picture and the handle follows its corner.</summary>
		public void MoveRect(Image_Rect r)
		{
			if (r.Width > shown.Width || r.Height > shown.Height)
			{
				float fit = Math.Min((float)shown.Width / r.Width, (float)shown.Height / r.Height);
				r.Size = new Size(Math.Max(6, (int)(r.Width * fit)), Math.Max(6, (int)(r.Height * fit)));
			}
			r.Left = Math.Max(shown.Left, Math.Min(r.Left, shown.Right - r.Width));
			r.Top = Math.Max(shown.Top, Math.Min(r.Top, shown.Bottom - r.Height));
			picHandle.Location = new Point(r.Right - 4, r.Bottom - 4);
			picHandle.BringToFront();
			picImage.Invalidate();
		}

		/// <summary>Dragging the corner handle resizes the marker, keeping the card's proportions.</summary>
		private void picHandle_MouseMove(object sender, MouseEventArgs e)
		{
			if (!handleDown || rect == null)
				return;
			int dx = e.X - handlePoint.X;
			int dy = dx * cardHeight / cardWidth;
			if (dx == 0 && dy == 0)
				return;
			rect.SetSelectPosition_Rect(1, dx, dy);
			MoveRect(rect);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (source != null && rect != null)
			{
				float scale = (float)source.Width / shown.Width;
				RectangleF from = new RectangleF((rect.Left - shown.Left) * scale, (rect.Top - shown.Top) * scale, rect.Width * scale, rect.Height * scale);
				preview = new Bitmap(cardWidth, cardHeight);
				using (Graphics g = Graphics.FromImage(preview))
					g.DrawImage(source, new RectangleF(0, 0, cardWidth, cardHeight), from, GraphicsUnit.Pixel);
			}
			DialogResult = DialogResult.OK;
		}
	}
}
