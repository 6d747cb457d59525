/*
 * A Button variant that paints only its image and text, with no button frame for checked, pressed
 * or hover states, and that underlines the text while the pointer hovers. It reuses the layout
 * Button.CalcSize caches, read through Button's internal accessors. Url is stored but not drawn,
 * and it is not part of the serialized data.
 */
using System.Drawing;
using System.Runtime.Serialization;

using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// A button that is drawn as a link and underlined while hovered.
	/// </summary>
	public class LinkButton : Button , ISerializable
	{
		public LinkButton()
		{			
		}

		/// <summary>
		/// Reads the same keys as Button's serialization constructor; the base part is built
		/// through Button's parameterless constructor.
		/// </summary>
		protected LinkButton(SerializationInfo info , StreamingContext context)
		{
			Text = info.GetString("text");
			Enabled = info.GetBoolean("enabled");
			Visible = info.GetBoolean("visible");
			ForeColor = Color.FromArgb(info.GetInt32("forecolor"));
			HorizontalPadding = info.GetInt32("horizontalPadding");
			VerticalPadding = info.GetInt32("verticalPadding");			
			SmallImageId = info.GetInt32("toolSmallImageId");
			LargeImageId = info.GetInt32("toolLargeImageId");
		}
		void ISerializable.GetObjectData(SerializationInfo info , StreamingContext context)
		{			
			info.AddValue("text" , Text);
			info.AddValue("enabled" , Enabled);
			info.AddValue("visible" , Visible);
			info.AddValue("forecolor" , ForeColor.ToArgb());
			info.AddValue("horizontalPadding" , HorizontalPadding);
			info.AddValue("verticalPadding" , VerticalPadding);
			info.AddValue("toolSmallImageId" , SmallImageId);
			info.AddValue("toolLargeImageId" , LargeImageId);
		}

		private string url;

		public string Url
		{
			get{ return url; }
			set{ url = value; }
		}

		/// <summary>
		/// Matches Button.Draw except that no ControlPaint frame is drawn, so Checked and Pressed
		/// leave no visible trace. The cached image and rectangles come from the last CalcSize.
		/// </summary>
		public override void  Draw(Graphics graphics, System.Drawing.PointF location)
		{
			RectangleF bounds = Bounds;
			bounds.Offset(location);

			if (!graphics.IsVisible(bounds))
				return;

			RectangleF imageBounds = this.ImageBounds;
			RectangleF textBounds = this.ButtonTextBounds;
			imageBounds.Offset(bounds.Location);
			textBounds.Offset(bounds.Location);

			if (Image != null)
			{
				imageBounds.Inflate(-2f , -2f);
				if (Enabled)
					graphics.DrawImage(Image , imageBounds);
				else
					ControlPaint.DrawImageDisabled(graphics ,Image , (int) imageBounds.Left ,
						(int) imageBounds.Top , Color.Transparent);
			}

			StringFormat format = StringFormat.GenericDefault;
			format.LineAlignment = ButtonTextLineAlignment;
			format.Alignment = ButtonTextAlignment;
			format.FormatFlags = 0;

			Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText);
			if (Hover)
			{
				//Underline
				Font font = new Font(Font, FontStyle.Underline);				
				graphics.DrawString(Text, font, brush, textBounds, format);				
				font.Dispose();
			}
			else
				graphics.DrawString(Text , Font , brush , textBounds , format);				

			brush.Dispose();
		}
	}
}
