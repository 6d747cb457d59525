/*
 * An ellipse drawing item. It fills its bounds with a faint tint of the line colour, outlines it
 * with the line pen, and leaves the caption and selection handles to the base class.
 */
namespace Jalrevio.Forms.Plan
{
	public sealed class EllipseItem : DrawingItemBase
	{
		public EllipseItem(System.Drawing.PointF location, System.Drawing.SizeF size, System.Drawing.Color lineColor)
			: base(location, System.Drawing.Color.Black, lineColor)
		{
			this.Size = size;
		}

		internal override void DrawItem(System.Drawing.Graphics gp)
		{
			// Alpha 20 of 255 gives roughly 8% opacity, so plan content under the shape stays
			// visible. The brush is disposed after each draw.
			using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(20, this.LineColor)))
			{
				gp.FillEllipse(brush, this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height);
				gp.DrawEllipse(this.LinePen, this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height);
			}

			base.DrawItem(gp);
		}

		public override char DrawingTypeCode
		{
			get
			{
				return 'E';
			}
		}
	}
}
