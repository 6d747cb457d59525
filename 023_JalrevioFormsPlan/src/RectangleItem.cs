/*
 * A rectangle drawing item. It fills its bounds with a faint tint of the line colour, outlines it
 * with the line pen, and lets the base class draw the caption and handles.
 */
namespace Jalrevio.Forms.Plan
{
	public class RectangleItem : DrawingItemBase
	{
		public RectangleItem(System.Drawing.PointF location, System.Drawing.SizeF size, System.Drawing.Color lineColor)
			: base(location, System.Drawing.Color.Black, lineColor)
		{
			this.Size = size;
		}

		internal override void DrawItem(System.Drawing.Graphics gp)
		{
			// Alpha 20 of 255 is about 8% opacity. The brush is created and disposed on each
			// paint.
			using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(20, this.LineColor)))
			{
				gp.FillRectangle(brush, this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height);
				gp.DrawRectangle(this.LinePen, this.Location.X, this.Location.Y, this.Size.Width, this.Size.Height);
			}

			base.DrawItem(gp);
		}

		public override char DrawingTypeCode
		{
			get
			{
				return 'R';
			}
		}
	}
}
