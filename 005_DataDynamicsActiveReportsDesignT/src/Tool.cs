// Base of the toolbox's tools (written from the callers in Button.cs, LinkButton.cs, ToolCollection.cs and Toolbox.cs).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// An item of a <see cref="Group"/>: keeps its look, its place in the bar and its hit-test area.
	/// </summary>
	public abstract class Tool
	{
		string text = string.Empty;
		bool enabled = true;
		bool visible = true;
		Font font;
		Color foreColor = SystemColors.ControlText;
		Color pressedColor = SystemColors.ControlDark;
		Color highLightColor = SystemColors.Highlight;
		int horizontalPadding = 3;
		int verticalPadding = 3;
		int smallImageId = -1;
		int largeImageId = -1;
		bool flatLook;
		PointF location = PointF.Empty;
		SizeF size = SizeF.Empty;
		GroupListbar listControl;

		public string Text
		{
			get { return text; }
			set { text = value; Relayout(); }
		}

		public bool Enabled
		{
			get { return enabled; }
			set { enabled = value; Invalidate(); }
		}

		public bool Visible
		{
			get { return visible; }
			set { visible = value; Relayout(); }
		}

		public Font Font
		{
			get { return font ?? (listControl != null ? listControl.Font : Control.DefaultFont); }
			set { font = value; Relayout(); }
		}

		public Color ForeColor
		{
			get { return foreColor; }
			set { foreColor = value; Invalidate(); }
		}

		public Color PressedColor
		{
			get { return pressedColor; }
			set { pressedColor = value; Invalidate(); }
		}

		public Color HighLightColor
		{
			get { return highLightColor; }
			set { highLightColor = value; Invalidate(); }
		}

		public int HorizontalPadding
		{
			get { return horizontalPadding; }
			set { horizontalPadding = value; Relayout(); }
		}

		public int VerticalPadding
		{
			get { return verticalPadding; }
			set { verticalPadding = value; Relayout(); }
		}

		public int SmallImageId
		{
			get { return smallImageId; }
			set { smallImageId = value; Relayout(); }
		}

		public int LargeImageId
		{
			get { return largeImageId; }
			set { largeImageId = value; Relayout(); }
		}

		public bool FlatLook
		{
			get { return flatLook; }
			set { flatLook = value; Invalidate(); }
		}

		public object Tag { get; set; }

		/// <summary>Top-left corner in the coordinates of the bar.</summary>
		public PointF Location
		{
			get { return location; }
			set { location = value; }
		}

		public SizeF Size
		{
			get { return size; }
			set { size = value; }
		}

		public RectangleF Bounds
		{
			get { return new RectangleF(location, size); }
		}

		/// <summary>Hit-test area, relative to the tool (set by CalcSize).</summary>
		protected PointF PointHitTest { get; set; }
		protected SizeF SizeHitTest { get; set; }

		/// <summary>Mouse state kept by the bar.</summary>
		public bool Hover { get; internal set; }
		public bool Pressed { get; internal set; }

		internal GroupListbar ListControl
		{
			get { return listControl; }
			set { listControl = value; }
		}

		/// <summary>The bar that shows the tool.</summary>
		public GroupListbar ParentControl
		{
			get { return listControl; }
		}

		/// <summary>The group whose tools hold this one.</summary>
		public Group Group
		{
			get
			{
				if (listControl == null)
					return null;
				foreach (Group group in listControl.Groups)
					if (group.Tools.Contains(this))
						return group;
				return null;
			}
		}

		internal virtual RectangleF TextBounds
		{
			get { return Bounds; }
		}

		public bool HitTest(PointF point)
		{
			RectangleF area = new RectangleF(PointHitTest, SizeHitTest);
			area.Offset(location);
			return area.Contains(point);
		}

		public void Invalidate()
		{
			if (listControl != null)
				listControl.Invalidate(Rectangle.Ceiling(Bounds));
		}

		void Relayout()
		{
			if (listControl != null)
			{
				listControl.PerformLayout();
				listControl.Invalidate();
			}
		}

		internal virtual void Save(BinaryWriter writer)
		{
			writer.Write(text ?? string.Empty);
			writer.Write(enabled);
			writer.Write(visible);
			writer.Write(foreColor.ToArgb());
			writer.Write(horizontalPadding);
			writer.Write(verticalPadding);
			writer.Write(smallImageId);
			writer.Write(largeImageId);
		}

		internal virtual void Load(BinaryReader reader)
		{
			text = reader.ReadString();
			enabled = reader.ReadBoolean();
			visible = reader.ReadBoolean();
			foreColor = Color.FromArgb(reader.ReadInt32());
			horizontalPadding = reader.ReadInt32();
			verticalPadding = reader.ReadInt32();
			smallImageId = reader.ReadInt32();
			largeImageId = reader.ReadInt32();
		}

		public abstract Tool Clone();
		public abstract SizeF CalcSize(Graphics graphics, RectangleF bounds);
		public abstract void Draw(Graphics graphics, PointF location);
	}
}
