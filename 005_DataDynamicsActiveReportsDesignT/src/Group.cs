// A group (tab) of the toolbox's bar (written from the callers in Toolbox.cs, Button.cs and GroupCollection.cs).
using System;
using System.Drawing;
using System.IO;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// A named group of tools; the bar shows the tools of its selected group.
	/// </summary>
	public class Group
	{
		string text = string.Empty;
		StringAlignment textAlignment = StringAlignment.Center;
		bool smallImages = true;
		bool flatLook;
		ToolCollection tools = new ToolCollection();
		Tool selectedTool;
		GroupListbar listControl;

		public string Text
		{
			get { return text; }
			set { text = value; Invalidate(); }
		}

		public StringAlignment TextAlignment
		{
			get { return textAlignment; }
			set { textAlignment = value; Invalidate(); }
		}

		/// <summary>True when the tools show their SmallImageId image, false for LargeImageId.</summary>
		public bool SmallImages
		{
			get { return smallImages; }
			set { smallImages = value; if (listControl != null) listControl.PerformLayout(); Invalidate(); }
		}

		public bool FlatLook
		{
			get { return flatLook; }
			set
			{
				flatLook = value;
				foreach (Tool tool in tools)
					tool.FlatLook = value;
			}
		}

		public ToolCollection Tools
		{
			get { return tools; }
		}

		/// <summary>
		/// The bar the group belongs to; its tools are moved into a collection bound to that bar.
		/// </summary>
		internal GroupListbar ListControl
		{
			get { return listControl; }
			set
			{
				listControl = value;
				ToolCollection old = tools;
				tools = new ToolCollection(value);
				foreach (Tool tool in old)
					tools.Add(tool);
			}
		}

		/// <summary>The armed tool, the one the next click on the design surface creates.</summary>
		public Tool SelectedTool
		{
			get { return selectedTool; }
			set
			{
				ClearChecked();
				selectedTool = value;
				Invalidate();
			}
		}

		internal void SetSelectedTool(Tool tool)
		{
			selectedTool = tool;
		}

		/// <summary>Unchecks every tool of the group and disarms the selected one.</summary>
		public void ClearChecked()
		{
			foreach (Tool tool in tools)
			{
				Button button = tool as Button;
				if (button != null && button.Checked)
					button.Checked = false;
			}
			selectedTool = null;
		}

		void Invalidate()
		{
			if (listControl != null)
				listControl.Invalidate();
		}

		internal void Save(BinaryWriter writer)
		{
			writer.Write(text ?? string.Empty);
			writer.Write((int) textAlignment);
			writer.Write(smallImages);
			writer.Write(tools.Count);
			foreach (Tool tool in tools)
			{
				writer.Write(tool.GetType().FullName);
				tool.Save(writer);
			}
		}

		internal void Load(BinaryReader reader)
		{
			text = reader.ReadString();
			textAlignment = (StringAlignment) reader.ReadInt32();
			smallImages = reader.ReadBoolean();
			tools.Clear();
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				Tool tool = (Tool) Activator.CreateInstance(GetType().Assembly.GetType(reader.ReadString(), true));
				tools.Add(tool);
				tool.Load(reader);
			}
		}
	}
}
