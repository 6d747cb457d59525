// The list bar the Toolbox derives from (written from the callers in Toolbox.cs, Tool.cs, Group.cs and the collections):
// group headers stacked top and bottom, the selected group's tools between them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	public class GroupListbar : Control
	{
		GroupCollection groups;
		Group selected;
		ImageList smallImages;
		ImageList largeImages;
		Tool hoverTool;

		public event GroupChangedEventHandler GroupChanged;
		public event ToolClickEventHandler ToolClick;

		public GroupListbar()
		{
			groups = new GroupCollection(this);
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		public GroupCollection Groups
		{
			get { return groups; }
		}

		/// <summary>The open group; null shows the first group.</summary>
		public Group Selected
		{
			get { return selected ?? (groups.Count > 0 ? groups[0] : null); }
			set
			{
				if (selected == value)
					return;
				selected = value;
				PerformLayout();
				Invalidate();
				if (GroupChanged != null)
					GroupChanged(this, new GroupChangedEventArgs(value));
			}
		}

		public ImageList SmallImages
		{
			get { return smallImages; }
			set { smallImages = value; PerformLayout(); Invalidate(); }
		}

		public ImageList LargeImages
		{
			get { return largeImages; }
			set { largeImages = value; PerformLayout(); Invalidate(); }
		}

		int HeaderHeight
		{
			get { return Font.Height + 8; }
		}

		/// <summary>Header rectangle of the group at the index: headers up to the open group at the top, the rest at the bottom.</summary>
		Rectangle HeaderBounds(int index)
		{
			int open = Selected == null ? groups.Count - 1 : groups.IndexOf(Selected);
			int y = index <= open ? index * HeaderHeight : ClientSize.Height - (groups.Count - index) * HeaderHeight;
			return new Rectangle(0, y, ClientSize.Width, HeaderHeight);
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			Group group = Selected;
			if (group == null)
				return;
			float y = HeaderBounds(groups.IndexOf(group)).Bottom;
			using (Bitmap bitmap = new Bitmap(1, 1))
			using (Graphics graphics = Graphics.FromImage(bitmap))
			{
				foreach (Tool tool in group.Tools)
				{
					if (!tool.Visible)
						continue;
					tool.Location = new PointF(0, y);
					tool.CalcSize(graphics, new RectangleF(0, 0, Math.Max(ClientSize.Width, 1), Math.Max(ClientSize.Height, 1)));
					y += tool.Size.Height;
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			for (int i = 0; i < groups.Count; i++)
			{
				Rectangle header = HeaderBounds(i);
				ControlPaint.DrawButton(e.Graphics, header, groups[i].FlatLook ? ButtonState.Flat : ButtonState.Normal);
				StringFormat format = new StringFormat();
				format.Alignment = groups[i].TextAlignment;
				format.LineAlignment = StringAlignment.Center;
				using (Brush brush = new SolidBrush(ForeColor))
					e.Graphics.DrawString(groups[i].Text, Font, brush, header, format);
			}
			Group group = Selected;
			if (group == null)
				return;
			foreach (Tool tool in group.Tools)
				if (tool.Visible)
					tool.Draw(e.Graphics, PointF.Empty);
		}

		Tool ToolAt(Point point)
		{
			Group group = Selected;
			if (group == null)
				return null;
			foreach (Tool tool in group.Tools)
				if (tool.Visible && tool.HitTest(point))
					return tool;
			return null;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Tool tool = ToolAt(e.Location);
			if (tool == hoverTool)
				return;
			if (hoverTool != null)
			{
				hoverTool.Hover = false;
				hoverTool.Invalidate();
			}
			hoverTool = tool;
			if (tool != null)
			{
				tool.Hover = true;
				tool.Invalidate();
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			if (hoverTool != null)
			{
				hoverTool.Hover = false;
				hoverTool.Invalidate();
				hoverTool = null;
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			for (int i = 0; i < groups.Count; i++)
			{
				if (HeaderBounds(i).Contains(e.Location))
				{
					Selected = groups[i];
					return;
				}
			}
			Tool tool = ToolAt(e.Location);
			if (tool != null && tool.Enabled)
			{
				tool.Pressed = true;
				tool.Invalidate();
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Group group = Selected;
			if (group == null)
				return;
			foreach (Tool tool in group.Tools)
			{
				if (!tool.Pressed)
					continue;
				tool.Pressed = false;
				tool.Invalidate();
				if (!tool.HitTest(e.Location))
					continue;
				Button button = tool as Button;
				if (button != null && button.ButtonStyle == ButtonStyle.Check)
					button.Checked = !button.Checked;
				if (ToolClick != null)
					ToolClick(this, new ToolClickEventArgs(tool));
			}
		}
	}
}
