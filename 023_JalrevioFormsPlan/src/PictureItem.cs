/*
 * A picture drawn on the plan. The image is stretched to the item's size, and the caption and
 * selection handles are drawn on top with black line and text colours.
 */
namespace Jalrevio.Forms.Plan
{
	public sealed class PictureItem : DrawingItemBase
	{
		private System.Drawing.Image _image;

		public PictureItem(System.Drawing.PointF location, System.Drawing.SizeF size, System.Drawing.Image image)
			: base(location, System.Drawing.Color.Black, System.Drawing.Color.Black)
		{
			_image = image;
			this.Size = size;
		}

		internal override void DrawItem(System.Drawing.Graphics gp)
		{
			// Draws into Location and Size, so the image's own aspect ratio is not kept when the
			// size differs.
			gp.DrawImage(_image, this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height);

			base.DrawItem(gp);
		}

		public override char DrawingTypeCode
		{
			get
			{
				return 'P';
			}
		}

		public System.Drawing.Image Image
		{
			get
			{
				return _image;
			}
		}
	}
}
