/*
 * A toolbox tool that lays out and paints an optional image plus text, with the image placed on
 * any side of the text. CalcSize must run before Draw: it picks the image from the parent
 * control's small or large ImageList, measures the text, and caches the image and both rectangles
 * in fields that Draw, TextBounds and the internal accessors read. The alignment setters ask the
 * parent to lay out again, so CalcSize recomputes those fields. State persists two ways:
 * ISerializable keys for the general tool properties, and Save/Load binary streams that append the
 * three alignments after the base data.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	#region Button

	/// <summary>
	/// A button in a <see cref="Toolbox"/>.
	/// </summary>
	[Serializable]
	public class Button : Tool , ISerializable
	{
		public Button()
		{

		}

		/// <summary>
		/// Rebuilds a button from the same eight keys that GetObjectData writes. The alignments,
		/// ButtonStyle and Checked are not in this data, so they keep their field defaults. The
		/// fore color travels as an ARGB int.
		/// </summary>
		protected Button(SerializationInfo info , StreamingContext context)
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
		/// <summary>
		/// The key names here must match the serialization constructor exactly, because each
		/// SerializationInfo getter there throws when its key is missing.
		/// </summary>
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

		// Fields.
		Image image = null;
		/// <summary>
		/// The layout rectangles below are written by CalcSize and are relative to the tool's own
		/// top-left corner. Draw and TextBounds offset copies of them to an absolute position.
		/// </summary>
		ImageAlignment buttonImageAlignment = ImageAlignment.Left;
		StringAlignment buttonTextAlignment = StringAlignment.Near;
		StringAlignment buttonTextLineAlignment = StringAlignment.Center;
		RectangleF imageBounds = RectangleF.Empty;
		RectangleF buttonTextBounds = RectangleF.Empty;
		ButtonStyle buttonButtonStyle = ButtonStyle.Normal;
		bool isChecked = false;
		/// <summary>
		/// The image is assigned only in CalcSize, so it is null until CalcSize has run, and it
		/// stays null when no image list entry matches the id.
		/// </summary>
		internal Image Image { get { return image; } }
		internal RectangleF ImageBounds { get { return imageBounds; } }
		internal RectangleF ButtonTextBounds { get { return buttonTextBounds; } }
		internal StringAlignment ButtonTextAlignment { get { return buttonTextAlignment; } }
		internal StringAlignment ButtonTextLineAlignment { get { return buttonTextLineAlignment; } }

		/// <summary>
		/// Works on a copy offset by Location, so the cached buttonTextBounds stays tool-relative.
		/// </summary>
		internal override RectangleF TextBounds
		{
			get 
			{
				RectangleF textBounds = buttonTextBounds;
				textBounds.Offset(Location); 
				return textBounds;
			}
		}

		/// <summary>
		/// Base data is written first and then the three alignments as ints. Load must read them
		/// back in exactly this order, or the enum values land in the wrong fields.
		/// </summary>
		internal override void Save(BinaryWriter writer)
		{
			base.Save (writer);
			writer.Write((int) buttonImageAlignment);
			writer.Write((int) buttonTextAlignment);
			writer.Write((int) buttonTextLineAlignment);
		}

		internal override void Load(BinaryReader reader)
		{
			base.Load (reader);
			buttonImageAlignment = (ImageAlignment) reader.ReadInt32();
			buttonTextAlignment = (StringAlignment) reader.ReadInt32();
			buttonTextLineAlignment = (StringAlignment) reader.ReadInt32();
		}

		[
		DefaultValue(typeof(ImageAlignment) , "Left") , 
		Category("Behavior")
		]		
		public ImageAlignment ImageAlignment
		{
			get { return buttonImageAlignment; }
			set 
			{ 
				// An equal value skips all work. When the button is attached to a parent,
				// PerformLayout lets the parent recompute sizes through CalcSize and Invalidate
				// repaints. A detached button only stores the value.
				if (buttonImageAlignment != value)
				{
					buttonImageAlignment = value;
					if (ParentControl != null)
					{
						ParentControl.PerformLayout();
						ParentControl.Invalidate();
					}
				}
			}
		}
		
		[
		DefaultValue(typeof(StringAlignment),"Near") , 
		Category("Behavior")
		]
		public StringAlignment TextAlignment
		{
			get { return buttonTextAlignment; }
			set 
			{ 
				if (buttonTextAlignment != value)
				{
					buttonTextAlignment = value;
					if (ParentControl != null)
					{
						ParentControl.PerformLayout();
						ParentControl.Invalidate();
					}
				}
			}
		}

		[
		DefaultValue(typeof(StringAlignment) , "Center") , 
		Category("Behavior")
		]
		public StringAlignment TextLineAlignment
		{
			get { return buttonTextLineAlignment; }
			set 
			{ 
				if (buttonTextLineAlignment != value)
				{
					buttonTextLineAlignment = value;
					if (ParentControl != null)
					{
						ParentControl.PerformLayout();
						ParentControl.Invalidate();
					}
				}
			}
		}

		[
		Category("Behavior"),
		DefaultValue(typeof(ButtonStyle), "Normal")
		]
		public ButtonStyle ButtonStyle
		{
			get { return buttonButtonStyle; }
			set 
			{ 
				// Only a repaint is requested here, with no layout pass, unlike the alignment
				// setters.
				if (buttonButtonStyle != value) 
				{
					buttonButtonStyle = value;
					Invalidate();
				}
			}
		}

		[
		DefaultValue(false),
		Category("Behavior")
		]
		public bool Checked
		{			
			get { return isChecked; }
			set
			{
				// Setting true calls the group's ClearChecked and SetSelectedTool every time, even
				// if the button is already checked, and it needs a non-null Group. Setting false
				// leaves the group untouched.
				if (value == true)
				{
					Group.ClearChecked();
					Group.SetSelectedTool(this);
				}
				// The field is updated and the parent repainted only on an actual change.
				if (isChecked != value)
				{
					isChecked = value;
					if (ParentControl != null)
						ParentControl.Invalidate();
				}
			}
		}

		/// <summary>
		/// Produces a new button carrying the appearance settings and image ids. The two text
		/// alignments are copied straight into the fields, bypassing their setters.
		/// </summary>
		public override Tool Clone()
		{						
			Button b = new Button();
			b.Font = Font;
			b.Enabled = Enabled;
			b.Visible = Visible;
			b.ForeColor = ForeColor;
			b.PressedColor = PressedColor;
			b.HighLightColor = HighLightColor;
			b.HorizontalPadding = HorizontalPadding;
			b.VerticalPadding = VerticalPadding;
			b.ImageAlignment = ImageAlignment;
			b.LargeImageId = LargeImageId;
			b.SmallImageId = SmallImageId;
			b.Text = Text;
			b.buttonTextAlignment = buttonTextAlignment;
			b.buttonTextLineAlignment = buttonTextLineAlignment;
			b.FlatLook = FlatLook;
			
			return b;
		}

		/// <summary>
		/// Computes the tool's size, the tool-relative image and text rectangles, and the hit-test
		/// point and size. The bounds argument is the space the parent offers. With empty bounds
		/// the text is measured unwrapped, and the width is never smaller than bounds.Width. The
		/// result is stored in Size and also returned.
		/// </summary>
		public override SizeF CalcSize(Graphics graphics , RectangleF bounds)
		{
			SizeF controlSize = SizeF.Empty;
			imageBounds = RectangleF.Empty;
			buttonTextBounds = RectangleF.Empty;
			
			// Get the image and calculate the image bounds (use the ImageList from the ParentControl)			
			image = null;
			// The group's SmallImages flag selects the small list. With no group, the large list
			// is used. A negative or out-of-range id leaves the image null. ParentControl must be
			// non-null here.
			if (Group != null && Group.SmallImages)
			{
				if (ParentControl.SmallImages != null && SmallImageId >= 0 && SmallImageId < ParentControl.SmallImages.Images.Count)
					image = ParentControl.SmallImages.Images[SmallImageId];				
			}
			else
			{
				if (ParentControl.LargeImages != null && LargeImageId >= 0 && LargeImageId < ParentControl.LargeImages.Images.Count)
					image = ParentControl.LargeImages.Images[LargeImageId];
			}

			if (image != null)
			{				
				// For a 16x16 image, Inflate(2,2) gives location (-2,-2) and size 20x20: a 2-pixel
				// margin on each side that Draw removes again before painting.
				imageBounds.Size = image.Size;
				imageBounds.Inflate(2f,2f);
			}

			// Get the text size
			StringFormat format = StringFormat.GenericDefault;
			format.LineAlignment = buttonTextLineAlignment;
			format.Alignment = buttonTextAlignment;
			format.FormatFlags = 0;
			SizeF textSize = SizeF.Empty;
			// Empty bounds measure the text without a width limit. Otherwise the text wraps at
			// bounds.Width, using the same alignments Draw uses.
			if (Rectangle.Empty == bounds)
				textSize = graphics.MeasureString(Text , Font);
			else
				textSize = graphics.MeasureString(Text , Font , (int) bounds.Width , format);
			buttonTextBounds.Size = textSize;

			// Local variables
			float tempInt = 0f;
			float offsetX = 0f;
			float offsetY = 0f;
			float width = 0f;
			float height = 0f;
			float temp = 0f;

			switch (buttonImageAlignment)
			{
				case ImageAlignment.Left :				
#region ImageAlignment.Left
					// Image left of text. With a 16x16 image, text 50x13, VerticalPadding 2,
					// HorizontalPadding 3 and bounds width 100: width = 18+50+4 = 72, raised to
					// 100; height = max(13,16)+6 = 22; the image moves from (-2,-2) to (1,0); the
					// text starts at (23,2) and is 100-(20+9) = 71 wide and max(13,20) = 20 high.
					controlSize.Width = 
						((image != null) ? image.Width + VerticalPadding : 0) +
						buttonTextBounds.Width + 2 * VerticalPadding;
					controlSize.Width = Math.Max(controlSize.Width , bounds.Width);
					controlSize.Height = Math.Max(buttonTextBounds.Height , 
						(image != null) ? image.Height : 0) + 2 * HorizontalPadding;

					imageBounds.Offset(HorizontalPadding , VerticalPadding);
					buttonTextBounds.Offset(imageBounds.Width + HorizontalPadding , VerticalPadding);
					if (!bounds.IsEmpty)
						buttonTextBounds.Width = bounds.Width - (imageBounds.Width + 3 * HorizontalPadding);
					buttonTextBounds.Height = Math.Max(buttonTextBounds.Height , imageBounds.Height);

					// The hit area starts at the image. Its width grows to reach the end of the
					// text wherever the alignment puts it, and Far uses the whole control.
					PointHitTest = imageBounds.Location;
					switch (buttonTextAlignment)
					{
						case StringAlignment.Near :
							SizeHitTest = new SizeF(textSize.Width + imageBounds.Width +
								HorizontalPadding , buttonTextBounds.Height);
							break;
						case StringAlignment.Center :
							// Centred text ends half the spare width past its own width. For
							// example, 71 wide with text 50 gives 10.5+50 = 60.5.
							tempInt = (buttonTextBounds.Width - textSize.Width) / 2 + textSize.Width; 
							SizeHitTest = new SizeF(tempInt + imageBounds.Width + 
								HorizontalPadding , buttonTextBounds.Height);
							break;
						case StringAlignment.Far :
							SizeHitTest = controlSize;
							break;
					}
#endregion
					break;
				case ImageAlignment.Top :
#region ImageAlignment.Top
					// Image above text. With the same numbers: width = max(18, 54) = 54, raised to
					// 100; height = 13+16+9 = 38; the image X = (100-20)/2 = 40 and Y = 2; the
					// text Y = 0+20+4 = 24 and spans the full 100.
					controlSize.Width = Math.Max((float)((image != null) ? image.Width + VerticalPadding : 0) , 
						buttonTextBounds.Width + 2 * VerticalPadding);
					controlSize.Width = Math.Max(controlSize.Width , bounds.Width);
					controlSize.Height = buttonTextBounds.Height + ((image != null) ? image.Height : 0) +
						3 * HorizontalPadding;

					imageBounds.X = (controlSize.Width - imageBounds.Width) / 2;
					imageBounds.Y = VerticalPadding;
					buttonTextBounds.Width = controlSize.Width;
					// The text rectangle spans the full width, so the StringFormat alignment
					// positions the text inside it.
					buttonTextBounds.Y += imageBounds.Height + 2 * VerticalPadding;

					offsetX = imageBounds.X;
					offsetY = VerticalPadding;
					width = imageBounds.Width;
					height = controlSize.Height;

					// Widens the hit rectangle from the image to where the text sits. In the Top
					// example with centred text, temp = (100-50)/2 = 25 < 40, so the hit area
					// starts at 25 and is 50 wide.
					switch (buttonTextAlignment)
					{
						case StringAlignment.Near :
							offsetX = HorizontalPadding;
							if (offsetX + textSize.Width > imageBounds.Right)
								width = textSize.Width;
							else width = imageBounds.Right - offsetX; 
							break;
						case StringAlignment.Center :
							temp = (controlSize.Width - textSize.Width) / 2;
							if (temp < offsetX)
							{
								offsetX = temp;
								width = textSize.Width;
							}
							break;
						case StringAlignment.Far :
							tempInt = controlSize.Width - HorizontalPadding - textSize.Width;
							if (tempInt < offsetX) offsetX = tempInt;
							width = controlSize.Width - offsetX;
							break;
					}
			
					SizeHitTest = new SizeF(width , height);
					PointHitTest = new PointF(offsetX , offsetY);
#endregion
					break;
				case ImageAlignment.Right :
#region ImageAlignment.Right
					controlSize.Width = 
						((image != null) ? image.Width + VerticalPadding : 0) +
						buttonTextBounds.Width + 2 * VerticalPadding;
					controlSize.Width = Math.Max(controlSize.Width , bounds.Width);
					controlSize.Height = Math.Max(buttonTextBounds.Height , 
						(image != null) ? image.Height : 0) + 2 * HorizontalPadding;

					// Image right of text: the image is anchored to bounds.Right minus the
					// padding, its inflated width and 1. The text keeps the remaining width on the
					// left.
					imageBounds.X = bounds.Right;
					imageBounds.Offset(-(HorizontalPadding + imageBounds.Width + 1) , VerticalPadding);
					buttonTextBounds.X = HorizontalPadding;
					buttonTextBounds.Y = VerticalPadding;
					buttonTextBounds.Width = bounds.Width - (imageBounds.Width + 3 * HorizontalPadding);	
					buttonTextBounds.Height = Math.Max(buttonTextBounds.Height , imageBounds.Height);

					// Near uses the full control. Center and Far measure back from the right edge
					// so the area covers the image and the visible text.
					switch (buttonTextAlignment)
					{
						case StringAlignment.Near :
							SizeHitTest = controlSize;
							PointHitTest = new PointF(HorizontalPadding , VerticalPadding);
							break;
						case StringAlignment.Center :
							width = (buttonTextBounds.Width - textSize.Width) / 2 + textSize.Width +
								imageBounds.Width + HorizontalPadding;
							height = buttonTextBounds.Height;
							SizeHitTest = new SizeF(width , height);
							PointHitTest = new PointF(controlSize.Width - width , VerticalPadding);
							break;
						case StringAlignment.Far :
							width = textSize.Width + imageBounds.Width + HorizontalPadding;
							SizeHitTest = new SizeF(width , buttonTextBounds.Height);
							PointHitTest = new PointF(controlSize.Width - width , VerticalPadding);
							break;
					}
#endregion
					break;
				case ImageAlignment.Bottom :
#region ImageAlignment.Bottom
					// Mirrors the Top case with the text above the image: the text sits at
					// VerticalPadding and the image below it at text height plus two paddings.
					controlSize.Width = Math.Max((float)((image != null) ? image.Width + VerticalPadding : 0) , 
						buttonTextBounds.Width + 2 * VerticalPadding);
					controlSize.Width = Math.Max(controlSize.Width , bounds.Width);					
					controlSize.Height = buttonTextBounds.Height + ((image != null) ? image.Height : 0) +
						3 * HorizontalPadding;

					imageBounds.X = (controlSize.Width - imageBounds.Width) / 2;
					imageBounds.Y = buttonTextBounds.Height + 2 * VerticalPadding;					
					buttonTextBounds.Width = controlSize.Width;
					buttonTextBounds.Y = VerticalPadding;
					
					offsetX = imageBounds.X;						
					offsetY = VerticalPadding;
					width = imageBounds.Width;
					height = controlSize.Height;					

					switch (buttonTextAlignment)
					{
						case StringAlignment.Near :
							offsetX = HorizontalPadding;
							if (offsetX + textSize.Width > imageBounds.Right)
								width = textSize.Width;
							else width = imageBounds.Right - offsetX; 							
							break;
						case StringAlignment.Center :
							temp = (controlSize.Width - textSize.Width) / 2;
							if (temp < offsetX)
							{
								offsetX = temp;
								width = textSize.Width;
							}
							break;
						case StringAlignment.Far :
							tempInt = controlSize.Width - HorizontalPadding - textSize.Width;
							if (tempInt < offsetX) offsetX = tempInt;
							width = controlSize.Width - offsetX;
							break;
					}
			
					SizeHitTest = new SizeF(width , height);
					PointHitTest = new PointF(offsetX , offsetY);						
#endregion
					break;
			}

			// The width shrinks by 2 before it is stored, so Size and the return value agree. The
			// hit size is then set to the whole control size.
			controlSize.Width -= 2;
			Size = controlSize;
			SizeHitTest = controlSize;
			return Size;
		}

		/// <summary>
		/// Paints using the layout cached by the last CalcSize and returns early when the tool's
		/// bounds fall outside the visible clip.
		/// </summary>
		public override void Draw(Graphics graphics , PointF location)
		{
			RectangleF bounds = Bounds;
			bounds.Offset(location);

			if (!graphics.IsVisible(bounds))
				return;

			RectangleF imageBounds = this.imageBounds;
			RectangleF textBounds = this.buttonTextBounds;
			imageBounds.Offset(bounds.Location);
			textBounds.Offset(bounds.Location);
			// The checked frame wins over pressed and hover, and pressed wins over hover. An idle,
			// unchecked button gets no frame at all.
			if (isChecked)
				ControlPaint.DrawButton(graphics , Rectangle.Round(bounds) , ButtonState.Checked);
			else if (Hover || Pressed)
			{
				if (Pressed)
					ControlPaint.DrawButton(graphics , Rectangle.Round(bounds) , ButtonState.Pushed);
				else if (Hover)
					ControlPaint.DrawButton(graphics , Rectangle.Round(bounds) , ButtonState.Normal);				
			}

			if (image != null)
			{
				// Shrinking by 2 undoes the margin CalcSize added, so the image is drawn at its
				// own size. The disabled variant is placed at the same top-left corner.
				imageBounds.Inflate(-2f , -2f);
				if (Enabled)
					graphics.DrawImage(image , imageBounds);
				else
					ControlPaint.DrawImageDisabled(graphics ,image , (int) imageBounds.Left ,
						(int) imageBounds.Top , Color.Transparent);
			}

			StringFormat format = StringFormat.GenericDefault;
			format.LineAlignment = buttonTextLineAlignment;
			format.Alignment = buttonTextAlignment;
			format.FormatFlags = 0;

			// Disabled text uses the system gray text color. The brush is created per call and
			// disposed right after drawing.
			Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText);
			graphics.DrawString(Text , Font , brush , textBounds , format);				
			brush.Dispose();
		}
	}

	#endregion
}
