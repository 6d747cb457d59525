using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace DataDynamics.ActiveReports.Design.Toolbox
{
	/// <summary>
	/// Collection of Toolbox tools that will appear in the GroupListbar.
	/// </summary>
	[Serializable()]
	[EditorAttribute(typeof(ToolsTypeEditor),typeof(UITypeEditor))]
	public class ToolCollection : CollectionBase
	{
		
		// parentControl is a reference to the control that contains the group.
		private GroupListbar parentControl;

		/// <summary>
		/// Initializes a new instance of the ToolCollection class.
		/// </summary>
		/// <param name="control">The GroupListbar that the collection belongs to.</param>
		public ToolCollection(GroupListbar control)
			:base()
		{
			// The parameterless constructor leaves this null, so inserted tools then get a null
			// ListControl and no relayout happens.
			this.parentControl = control;
		}

		/// <summary>
		/// Initializes a new instance of the ToolCollection class.
		/// </summary>
		public ToolCollection():base()
		{
		}


		/// <summary>
		/// Occurs when Item at specified index gets needed.
		/// </summary>
		public Tool this[int index]{
			get{
					if (List.Count < 1) 
						return null ;
					// An empty list returns null for any index, but a non-empty list still throws
					// for an index out of range.
					return (Tool)List[index] ;
			}
		}//End Indexer

		/// <summary>
		/// Occurs when Item with specified name gets needed.
		/// </summary>
		public Tool this[string name]{
			get{
				int count = List.Count;
				if (count <1) 
					return null ;
				Tool item;
				#region For
				for (int i = 0 ; i < count ; ++i)
				{
					item = List[i] as Tool;
					// Comparison is exact and culture-sensitive; a tool with null Text throws
					// here, and a null name never matches a non-null Text.
					if (item.Text.CompareTo(name) == 0) 
						return item;
				}//End For 
				#endregion
				// Only the first tool with a matching Text is returned, so duplicate names hide
				// later tools.
				return null;
			}
		}//End Item By Name

		/// <summary>
		/// Copies all of the elements of the collection to the 
		/// specified array as an array of <see cref="Tool">Toolbox item</see> class instances.
		/// </summary>
		/// <param name="groups">Destination array.</param>
		/// <param name="index">Index in the destination array.</param>
		public void CopyTo(Tool[] groups, int index){
			List.CopyTo (groups, index);
		}//End Method 

		/// <summary>
		/// Determine whether the collection contains the specified object.
		/// </summary>
		/// <param name="value">An object to look for in the collection.</param>
		/// <returns><b>true</b> if the item is in the collection, 
		/// <b>false</b> otherwise</returns>
		public bool Contains(Tool value){
			return List.Contains(value);
		}//End Method

		/// <summary>
		/// Determines the index of a specified object in the collection.
		/// </summary>
		/// <param name="value">An object to look for in the collection.</param>
		/// <returns>The index of the searched object, -1 
		/// if the item is not found.</returns>
		public int IndexOf(Tool value){
			return List.IndexOf(value);
		}//End Method

		/// <summary>
		/// Add an object to the collection.
		/// </summary>
		/// <param name="value">The object to be added.</param>
		/// <returns>Integer representing the index of the new object.</returns>
		public int Add(Tool value){
			return List.Add(value);
		}//End Method

		/// <summary>
		/// Adds an array of <see cref="Tool">Toolbox item</see> instances 
		/// to list.
		/// </summary>
		/// <param name="values">Tool array to add.</param>
		public void AddRange(Tool[] values)
		{
			if (values == null) 
				throw new ArgumentNullException () ;
			// Items are added one at a time, so each one triggers its own layout and repaint, and
			// a failure partway leaves the earlier items added.
			foreach (Tool value in values) 
				List.Add (value) ;
		}//End Method

		/// <summary>
		/// Insert a Tool object to the collection.
		/// </summary>
		/// <param name="index">The zero-based index at which value should be inserted.</param>
		/// <param name="value">Tool to insert.</param>
		public void Insert(int index, Tool value){
			List.Insert(index, value) ;
		}//End Method

		/// <summary>
		/// Removes the first occurrence of a specific object from the collection.
		/// </summary>
		/// <param name="value">The object to remove from the collection.</param> 
		public void Remove(Tool value){
			List.Remove(value);
		}//End Method
		#region Overridden methods
		/// <summary>
		/// Runs before the item is stored, so every tool added through Add, AddRange or Insert
		/// points back at this control; a non-Tool value throws here and is not added.
		/// </summary>
		protected override void OnInsert(int index, object value){
			((Tool)value).ListControl = this.parentControl ;
		}

		/// <summary>
		/// Layout runs before Invalidate so the repaint uses the new positions.
		/// </summary>
		protected override void OnInsertComplete(int index, object value){
			if (this.parentControl!=null) {
				this.parentControl.PerformLayout() ;
				this.parentControl.Invalidate();
			}
		}

		protected override void OnRemoveComplete(int index, object value){
			if (this.parentControl!=null) {
				this.parentControl.PerformLayout() ;
				this.parentControl.Invalidate() ;
			}
		}
		#region From CollectionBase
		protected override void OnClearComplete(){
			if (this.parentControl!=null) {
				this.parentControl.PerformLayout() ;
				this.parentControl.Invalidate();
			}
		}
		#endregion
		#endregion
	}//End class
}//End namespace
