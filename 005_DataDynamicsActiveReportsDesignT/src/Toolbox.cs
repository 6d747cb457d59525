/*
 * Implements the designer's IToolboxService on top of GroupListbar. Each group acts as a category
 * matched by its Text, and each ToolboxItem is wrapped in a checkable Button whose Tag holds the
 * item. The selected item is read from the selected group's SelectedTool. Items cross drag and
 * clipboard boundaries inside a DataObject, and SetCursor sets the cursor on a design surface
 * supplied through the constructor or DesignSurface. Most overloads that take an IDesignerHost
 * ignore the host and behave like the versions without it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace DataDynamics.ActiveReports.Design.Toolbox
{
	#region Toolbox

	/// <summary>
	/// A toolbox control that provides the designer's toolbox service.
	/// </summary>
	[Serializable , ToolboxItem(true)]
	public sealed class Toolbox : GroupListbar , IToolboxService
	{
		public Toolbox()
		{}

		/// <summary>
		/// Read only by SetCursor; while it is null, SetCursor does nothing and returns false.
		/// </summary>
		private Control designSurface;
		internal Toolbox(Control designSurface)
		{
			this.designSurface = designSurface;
		}

		internal Control DesignSurface
		{			
			set { designSurface = value; }
		}

		#region IToolboxService Members

		[Browsable(false)]
		public CategoryNameCollection CategoryNames
		{
			// Category names follow the order of Groups, one per group, duplicates included.
			get 
			{ 								
				string[] names = new string[Groups.Count];
				int index = 0;
				foreach (Group group in Groups)
				{
					names[index] = group.Text;
					index++;
				}
				CategoryNameCollection collection =  new CategoryNameCollection(names);
				return collection;
			}
		}

		[Browsable(false) , DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SelectedCategory 
		{
			// Returns an empty string, not null, when no group is selected. The setter picks the
			// first group whose Text matches, and an unknown name leaves the selection unchanged.
			get 
			{ 
				if (Selected == null)
					return string.Empty;
				else return Selected.Text; 
			}
			set 
			{ 
				foreach (Group group in Groups)
				{
					if (group.Text == value)
					{
						this.Selected = group;
						break;
					}
				}
			}
		}

		public void AddCreator(ToolboxItemCreatorCallback creator, string format, IDesignerHost host)
		{
			throw new System.Exception("The method or operation is not implemented.");
		}

		public void AddCreator(ToolboxItemCreatorCallback creator, string format)
		{			
			throw new System.Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Finds the group by Text or appends a new one with that name. Unlike AddToolboxItem(item,
		/// category), it adds the tool without checking for an existing tool of the same text.
		/// </summary>
		public void AddLinkedToolboxItem(ToolboxItem toolboxItem, string category, IDesignerHost host)
		{
			#region Add tool with a specific category

			Group group = null;
			Button tool = new Button();
			tool.Text = toolboxItem.DisplayName;
			tool.ButtonStyle = ButtonStyle.Check;			
			tool.Tag = toolboxItem;						

			// Give the tool an image
			if (SmallImages == null)
				SmallImages = new System.Windows.Forms.ImageList();
			// The bitmap is added to the shared small image list with magenta as the transparent
			// color, and the returned list index becomes the tool's image id.
			tool.SmallImageId = SmallImages.Images.Add(toolboxItem.Bitmap , Color.Magenta);

			foreach (Group grp in Groups)
			{
				if (grp.Text == category)
				{
					group = grp;
					break;
				}
			}
			if (group == null)
			{
				group = new ActiveReports.Design.Toolbox.Group();
				group.Text = category; 
				group.TextAlignment = StringAlignment.Near;
				this.Groups.Add(group);
			}
			group.Tools.Add(tool);
			#endregion
		}

		/// <summary>
		/// Goes into the first group, or a new group named "General" when there are none. No image
		/// is added for the tool.
		/// </summary>
		public void AddLinkedToolboxItem(ToolboxItem toolboxItem, IDesignerHost host)
		{
			#region Add tool to the first group
			Button tool = new Button();
			tool.Text = toolboxItem.DisplayName;
			tool.ButtonStyle = ButtonStyle.Check;			
			tool.Tag = toolboxItem;						
			
			if (Groups.Count > 0)
				Groups[0].Tools.Add(tool);
			else
			{
				Group group = new ActiveReports.Design.Toolbox.Group();
				group.Text = "General";
				this.Groups.Add(group);
				Groups[0].Tools.Add(tool);
			}		
			#endregion
		}

		public void AddToolboxItem(ToolboxItem toolboxItem, string category)
		{
			#region Add a tool with a specific category
			Group group = null;
			Button tool = new Button();
			tool.Text = toolboxItem.DisplayName;
			tool.ButtonStyle = ButtonStyle.Check;						
			tool.Tag = toolboxItem;

			// Give the tool an image
			if (SmallImages == null)
				SmallImages = new System.Windows.Forms.ImageList();
			tool.SmallImageId = SmallImages.Images.Add(toolboxItem.Bitmap , Color.Magenta);

			foreach (Group grp in Groups)
			{
				if (grp.Text == category)
				{
					group = grp;
					break;
				}
			}
			if (group == null)
			{
				group = new ActiveReports.Design.Toolbox.Group();
				group.Text = category;
				group.TextAlignment = StringAlignment.Near;
				this.Groups.Add(group);
			}	

			// If the tool don't already exist add it to the group
			if (group.Tools[tool.Text] == null)
				group.Tools.Add(tool);						
			#endregion
		}

		public void AddToolboxItem(ToolboxItem toolboxItem)
		{
			Button tool = new Button();
			tool.Text = toolboxItem.DisplayName;
			tool.ButtonStyle = ButtonStyle.Check;						
			tool.Tag = toolboxItem;

			if (Groups.Count > 0)
				Groups[0].Tools.Add(tool);
			else
			{
				Group group = new ActiveReports.Design.Toolbox.Group();
				group.Text = "General";
				this.Groups.Add(group);
				Groups[0].Tools.Add(tool);
			}		
		}

		/// <summary>
		/// Only a DataObject holding a ToolboxItem yields an item; any other object, or a
		/// DataObject without one, gives null.
		/// </summary>
		public ToolboxItem DeserializeToolboxItem(object serializedObject, IDesignerHost host)
		{
			if (serializedObject is DataObject)
			{
				DataObject dataObject = serializedObject as DataObject;

				return dataObject.GetData(typeof(ToolboxItem)) as ToolboxItem;
			}

			return null;
		}

		public ToolboxItem DeserializeToolboxItem(object serializedObject)
		{
			if (serializedObject is DataObject)
			{
				DataObject dataObject = serializedObject as DataObject;

				return dataObject.GetData(typeof(ToolboxItem)) as ToolboxItem;
			}

			return null;
		}

		public ToolboxItem GetSelectedToolboxItem(IDesignerHost host)
		{
			return GetSelectedToolboxItem();
		}

		/// <summary>
		/// Follows the selected group to its selected tool and then to the tool's Tag; a missing
		/// link at any step returns null.
		/// </summary>
		public ToolboxItem GetSelectedToolboxItem()
		{
			if (Selected == null) return null;			
			Tool tool = Selected.SelectedTool;
			if (tool == null) return null;
			return tool.Tag as ToolboxItem;						
		}

		/// <summary>
		/// Returns null for an unknown category. A tool whose Tag is not a ToolboxItem becomes a
		/// null entry.
		/// </summary>
		public ToolboxItemCollection GetToolboxItems(string category, IDesignerHost host)
		{
			Group group = null;
			foreach (Group grp in Groups)
			{
				if (grp.Text == category)
				{
					group = grp;
					break;
				}
			}
			if (group != null)
			{
				int count = group.Tools.Count;
				ToolboxItem[] items = new ToolboxItem[count];
				for (int i = 0 ; i < count ; ++i)
					items[i] = group.Tools[i].Tag as ToolboxItem;
				return new ToolboxItemCollection(items);
			}
			return null;
		}


		public ToolboxItemCollection GetToolboxItems(string category)
		{
			Group group = null;
			foreach (Group grp in Groups)
			{
				if (grp.Text == category)
				{
					group = grp;
					break;
				}
			}
			if (group != null)
			{
				int count = group.Tools.Count;
				ToolboxItem[] items = new ToolboxItem[count];
				for (int i = 0 ; i < count ; ++i)
					items[i] = group.Tools[i].Tag as ToolboxItem;
				return new ToolboxItemCollection(items);
			}
			return null;
		}

		/// <summary>
		/// Flattens every group in order. When there are no tools at all, it returns null rather
		/// than an empty collection.
		/// </summary>
		public ToolboxItemCollection GetToolboxItems(IDesignerHost host)
		{
			ArrayList items = new ArrayList();
			ToolboxItem[] t = null;
			foreach (Group group in Groups)
			{
				int count = group.Tools.Count;
				for (int i = 0 ; i < count ; ++i)
					items.Add(group.Tools[i].Tag as ToolboxItem);
			}
			if (items.Count > 0)
			{
				t = new ToolboxItem[items.Count];
				items.CopyTo(t);
				return new ToolboxItemCollection(t);
			}
			return null;
		}

		public ToolboxItemCollection GetToolboxItems()
		{
			int count;
			ArrayList items = new ArrayList();
			ToolboxItem[] t = null;
			foreach (Group group in Groups)
			{
				count = group.Tools.Count;
				for (int i = 0 ; i < count ; ++i)
					items.Add(group.Tools[i].Tag as ToolboxItem);
			}
			if (items.Count > 0)
			{
				t = new ToolboxItem[items.Count];
				items.CopyTo(t);
				return new ToolboxItemCollection(t);
			}
			return null;
		}

		/// <summary>
		/// No serialized object is ever reported as supported.
		/// </summary>
		public bool IsSupported(object serializedObject, ICollection filterAttributes)
		{
			return false;
		}

		public bool IsSupported(object serializedObject, IDesignerHost host)
		{
			return false;
		}

		/// <summary>
		/// True only for a DataObject that holds ToolboxItem data.
		/// </summary>
		public bool IsToolboxItem(object serializedObject, IDesignerHost host)
		{
			DataObject data = serializedObject as System.Windows.Forms.DataObject;
			if (data != null)
				return data.GetDataPresent(typeof(ToolboxItem));
			return false;		
		}

		public bool IsToolboxItem(object serializedObject)
		{
			System.Windows.Forms.DataObject data = serializedObject as System.Windows.Forms.DataObject;
			if (data != null)
				return data.GetDataPresent(typeof(ToolboxItem));
			return false;
		}

		public void RemoveCreator(string format, IDesignerHost host)
		{
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		public void RemoveCreator(string format)
		{
			throw new System.NotImplementedException("The method or operation is not implemented.");
		}

		/// <summary>
		/// Only the first group with the category name is searched, and only the first tool whose
		/// text equals the item's display name is removed. Returning right after Remove stops the
		/// enumeration over the changed collection.
		/// </summary>
		public void RemoveToolboxItem(ToolboxItem toolboxItem, string category)
		{			
			// Search the right group
			foreach (Group group in Groups)
			{
				if (group.Text == category)
				{
					// Search the right tool
					foreach (Tool tool in group.Tools)
					{											
						if (toolboxItem.DisplayName.CompareTo(tool.Text) == 0)
						{
							// Remove the item
							group.Tools.Remove(tool);
							return;
						}
					}

					break;
				}
			}
		}

		/// <summary>
		/// Searches only the currently selected group; with no selection nothing is removed.
		/// </summary>
		public void RemoveToolboxItem(ToolboxItem toolboxItem)
		{
			if (Selected == null)
				return;
			// Remove the item from the selected group
			foreach (Tool tool in Selected.Tools)
			{
				if (toolboxItem.DisplayName.CompareTo(tool.Text) == 0)
				{
					// Remove the item
					Selected.Tools.Remove(tool);
					return;
				}
			}
		}
		
		/// <summary>
		/// Expects a selected group, since ClearChecked is called on Selected directly.
		/// </summary>
		public void SelectedToolboxItemUsed()
		{
			Selected.ClearChecked();
		}

		/// <summary>
		/// A null item yields null instead of an empty DataObject.
		/// </summary>
		public object SerializeToolboxItem(ToolboxItem toolboxItem)
		{
			DataObject dataObject = null;
			if (toolboxItem != null)
				dataObject = new DataObject(toolboxItem);
			return dataObject;
		}

		/// <summary>
		/// Shows a cross only when a group is selected and has a selected tool, otherwise the
		/// default cursor.
		/// </summary>
		public bool SetCursor()
		{			
			if (designSurface != null)
			{
				if (Selected == null)
					designSurface.Cursor = Cursors.Default;
				else if (Selected.SelectedTool == null)
					designSurface.Cursor = Cursors.Default;
				else
					designSurface.Cursor = Cursors.Cross;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The selected group is searched first, then all groups in order, matching by display
		/// name. The fallback opens the group the match was found in.
		/// </summary>
		public void SetSelectedToolboxItem(ToolboxItem toolboxItem)
		{
			if (Selected != null)
			{
				foreach (Tool tool in Selected.Tools)
				{
					if (tool.Text == toolboxItem.DisplayName)
					{
						Selected.SelectedTool = tool;
						return;
					}
				}
			}
			foreach (Group group in this.Groups)
			{
				foreach (Tool tool in group.Tools)
				{
					if (tool.Text == toolboxItem.DisplayName)
					{
						// The group is selected first so that the tool becomes the selected tool
						// of the group that contains it.
						Selected = group;
						Selected.SelectedTool = tool;
						return;
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Following the ShouldSerialize naming pattern, returning false keeps the designer from
		/// persisting Items.
		/// </summary>
		private bool ShouldSerializeItems()
		{
			return false;
		}

	}

	#endregion
}
